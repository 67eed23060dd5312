/*
 * Plays whole rounds of the matching game through the fixture. Each lesson line holds entries of
 * the form keyword#photo@sentence, separated by ",", where "^" may mark the keyword and "_" begins
 * a spoken sentence. Each test writes the lines to a file, opens and starts the form, then drags
 * tiles onto their pictures or off into empty space. Assertions read the dealt tiles and their
 * pictures, the last sound location and "speak:" line, the texts of the closed message boxes, and
 * private lists, fields and radio buttons by reflection.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ChineseTextToSpeech.Tests
{
    public class MatchGameTests : GameFixture
    {
        /// <summary>
        /// Two entries share the photo term tiger, 虎 appears inside 老虎's sentence, and 老虎's
        /// sentence is its keyword alone; the pairing and masking checks below rely on these
        /// overlaps.
        /// </summary>
        private static readonly string[] fourLines =
            { "蘋果#apple@紅紅的蘋果", "香蕉#banana@猴子吃香蕉", "虎#tiger@老虎在山上", "老虎#tiger@老虎" };

        /// <summary>
        /// This must run before Open, because the form is built inside Open; the fixture resets the
        /// settings for every test.
        /// </summary>
        private MatchGameForm OpenWithCount(int count, params string[] lines)
        {
            Properties.Settings.Default.matchGameTestCount = count;
            return Open(lines);
        }

        [Fact]
        public void StartDealsOnePageWithPicturesAndMaskedSentences()
        {
            // Only banana has an image file beside the lesson, so only its picture can show the
            // 40-pixel width checked below.
            using (var photo = new Bitmap(40, 30)) photo.Save(Path.Combine(lessonDir, "banana.png"), ImageFormat.Png);
            var form = OpenWithCount(3, fourLines);

            Start(form);

            var tiles = DealtTiles(form).ToList();
            Assert.Equal(3, tiles.Count);
            // A tile and its drop target share one Quiz object, so each page is a set of matched
            // pairs.
            Assert.All(tiles, t => Assert.Equal(t.quiz, t.dropTarget.quiz));
            Assert.All(tiles, t => Assert.Equal(t.quiz.keyWordStr, t.Text));
            // Single-character keywords get a 60-point font and longer ones 30.
            Assert.All(tiles, t => Assert.Equal(t.Text.Length == 1 ? 60 : 30, t.Font.Size));
            foreach (var tile in tiles)
            {
                var picture = tile.dropTarget;
                // The third picture child shows the sentence with the keyword's characters masked
                // by □. In 老虎在山上, 虎 masks only that character, and a sentence that is just the
                // keyword becomes □□.
                var masked = new Dictionary<string, string>
                    { { "蘋果", "紅紅的□□" }, { "香蕉", "猴子吃□□" }, { "虎", "老□在山上" }, { "老虎", "□□" } };
                Assert.Equal(masked[tile.Text], picture.Controls[2].Text);
                if (tile.Text == "香蕉") Assert.Equal(40, picture.Image.Width);
            }
        }

        [Fact]
        public void DropOnOwnPictureHidesBothAndMissSendsTileHome()
        {
            var form = OpenWithCount(3, fourLines.Take(3).ToArray());
            Start(form);
            var tiles = DealtTiles(form).ToList();
            var wrongList = Get<List<Quiz>>(form, "wrongList");

            // The first drop lands on another pair's picture. The tile returns to where it
            // started, wrong.wav is set, and the tile's Quiz goes into wrongList.
            var home = tiles[0].Location;
            Drag(tiles[0], tiles[1].dropTarget.Location);
            Assert.Equal(home, tiles[0].Location);
            Assert.Equal("wrong.wav", Form1.sndPlayer.SoundLocation);
            Assert.Equal(new[] { tiles[0].quiz }, wrongList);

            // Dropping the tile at its own home must leave wrongList at a single entry.
            Drag(tiles[0], tiles[0].Location);
            Assert.Single(wrongList);

            // A drop on its own picture moves both controls to Top -700, the hidden row that
            // DealtTiles filters out.
            Drag(tiles[0], tiles[0].dropTarget.Location);
            Assert.Equal(-700, tiles[0].Top);
            Assert.Equal(-700, tiles[0].dropTarget.Top);
            Assert.Equal("success.wav", Form1.sndPlayer.SoundLocation);
        }

        /// <summary>
        /// ToList takes the page first, because matching its last tile deals the next page while
        /// the loop is still running.
        /// </summary>
        private static void MatchAll(Form form)
        {
            foreach (var tile in DealtTiles(form).ToList()) Drag(tile, tile.dropTarget.Location);
        }

        [Fact]
        public void CleanRunDealsTheNextPageThenShowsTimeAndRestarts()
        {
            var form = OpenWithCount(3, fourLines);
            Start(form);
            var firstPage = DealtTiles(form).Select(t => t.Text).ToList();

            MatchAll(form);
            var secondPage = DealtTiles(form).Select(t => t.Text).ToList();
            // Four entries at three per page give a page of three and then a page of one. Together
            // the two pages hold every keyword exactly once.
            Assert.Equal(fourLines.Select(l => l.Split('#')[0]).OrderBy(k => k), firstPage.Concat(secondPage).OrderBy(k => k));

            // Answer is armed before the final matches, because the closing message box is modal
            // and would block the test until closed.
            Answer(DialogResult.OK);
            MatchAll(form);
            // The caption before "|" is empty, and the count covers all four entries across both
            // pages.
            Assert.StartsWith("|你總共花了0分0秒，完成了這4題", messages.Single());
            Assert.Equal("applause.wav", Form1.sndPlayer.SoundLocation);
            var btnStart = Get<Button>(form, "btnStart");
            Assert.Equal("重新開始", btnStart.Text);
            Assert.True(btnStart.Visible);

            Start(form);
            Assert.Equal(3, DealtTiles(form).Count());
        }

        [Fact]
        public void MissesAreOfferedAgainOnYesAndRestartIsOfferedOnNo()
        {
            var form = OpenWithCount(3, fourLines.Take(3).ToArray());
            Start(form);
            var missed = DealtTiles(form).First();
            // Two drags 400 pixels to the right drop the same tile on no picture. The prompt later
            // reports 1題, so this tile counts once.
            Drag(missed, new Point(missed.Left + 400, missed.Top));
            Drag(missed, new Point(missed.Left + 400, missed.Top));

            // Yes makes the next page hold only the missed words.
            Answer(DialogResult.Yes);
            MatchAll(form);
            Assert.Equal("繼續測驗或重新開始？|剛才錯了1題，你要繼續精熟它們嗎？", messages.Single());
            Assert.Equal(new[] { missed.quiz.keyWordStr }, DealtTiles(form).Select(t => t.Text));

            var again = DealtTiles(form).Single();
            // This tile is missed again on the retry page, and No then ends the run with no tiles
            // dealt and the restart button shown.
            Drag(again, new Point(again.Left + 400, again.Top));
            Answer(DialogResult.No);
            MatchAll(form);
            Assert.Equal(2, messages.Count);
            Assert.Empty(DealtTiles(form));
            Assert.Equal("重新開始", Get<Button>(form, "btnStart").Text);
        }

        [Fact]
        public void GroupModeDealsOneLineAtATime()
        {
            // Mode 2 deals one lesson line at a time. The first line repeats 甲, so it yields only
            // two tiles even though the count allows 3.
            Properties.Settings.Default.matchGameTestMode = 2;
            var form = OpenWithCount(3, "甲#a@甲一,乙#b@乙一,甲#a@甲二", "丙#c@丙一");

            Start(form);
            Assert.Equal(new[] { "乙", "甲" }, DealtTiles(form).Select(t => t.Text).OrderBy(k => k));

            MatchAll(form);
            // The second line is its own page, although one more tile would fit the count.
            Assert.Equal(new[] { "丙" }, DealtTiles(form).Select(t => t.Text));

            Answer(DialogResult.OK);
            MatchAll(form);
            Assert.Single(messages);
            Assert.Equal("重新開始", Get<Button>(form, "btnStart").Text);
        }

        [Fact]
        public void GroupRetryDealsEveryMissedWordPageByPage()
        {
            Properties.Settings.Default.matchGameTestMode = 2;
            // Six entries on one line at a count of 3 split into two pages. Missing three tiles on
            // the first page and one on the second gives four missed words, which Yes must deal
            // again as three and then one.
            var form = OpenWithCount(3, "甲#a@甲一,乙#b@乙一,丙#c@丙一,丁#d@丁一,戊#e@戊一,己#f@己一");
            Start(form);
            var missed = new List<string>();
            for (int page = 0; page < 2; page++)
            {
                foreach (var tile in DealtTiles(form).Take(3 - 2 * page).ToList())
                {
                    Drag(tile, new Point(tile.Left + 400, tile.Top));
                    missed.Add(tile.Text);
                }
                if (page == 1) Answer(DialogResult.Yes);
                MatchAll(form);
            }

            var retried = DealtTiles(form).Select(t => t.Text).ToList();
            Assert.Equal(3, retried.Count);
            MatchAll(form);
            retried.AddRange(DealtTiles(form).Select(t => t.Text));
            Assert.Equal(missed.OrderBy(k => k), retried.OrderBy(k => k));
        }

        [Theory]
        [InlineData("getLongestRdo", "甲五五五")]
        [InlineData("getShortestRdo", "甲四")]
        [InlineData("getFirstRdo", "甲一一")]
        [InlineData("getSecondRdo", "甲二二二")]
        [InlineData("getThirdRdo", "甲三三")]
        [InlineData("getLastRdo", "甲六")]
        public void EachLoaderPicksItsEntryPerLine(string loader, string expected)
        {
            // The six 甲 entries differ only in their sentences. Ties fall to different ends: among
            // the two four-character sentences the longest loader keeps the later 甲五五五, and among
            // the two two-character ones the shortest keeps the earlier 甲四.
            var form = Open("甲#p@甲一一,甲#p@甲二二二,甲#p@甲三三,甲#p@甲四,甲#p@甲五五五,甲#p@甲六", "乙#q@乙");
            // This forces a change of checked state first, so that checking the loader under test,
            // getSecondRdo included, always changes the selection.
            Get<RadioButton>(form, "getSecondRdo").Checked = loader != "getSecondRdo";
            Get<RadioButton>(form, loader).Checked = true;

            var picked = Get<IEnumerable<Quiz>>(form, "distinctQuizList").Select(q => q.sentenceStrLeft);
            Assert.Equal(new[] { expected, "乙" }, picked.OrderByDescending(s => s.Length));
            // groupList holds one group per lesson line.
            Assert.Equal(2, Get<List<IEnumerable<Quiz>>>(form, "groupList").Count);
        }

        [Fact]
        public void EntriesSplitIntoKeywordPhotoAndShownAndSpokenSentences()
        {
            var form = Open("蘋果#apple@我愛吃^蘋果_我愛吃平果", "紅果#red@紅紅的果子_ABCDE", "花草#p@小花_xy", "老虎#tiger@老虎在山上", "西瓜#w@吃西瓜_AB");

            var quizzes = Get<IEnumerable<Quiz>>(form, "distinctQuizList").ToDictionary(q => q.keyWordStr);
            var apple = quizzes["蘋果"];
            // The ^ is dropped from the shown sentence, and the text after _ becomes the spoken
            // sentence.
            Assert.Equal(new[] { "apple", "我愛吃蘋果", "我愛吃平果", "平果" },
                new[] { apple.photoStr, apple.sentenceStrLeft, apple.sentenceStrRight, apple.pronounceStr });
            // Each keyword character is taken at its first position in the shown sentence, and the
            // spoken character at that position is kept. 紅 at 0 and 果 at 3 give AD; 草, absent from
            // 小花, adds nothing, and 瓜 at 2 lies past the end of AB.
            Assert.Equal("AD", quizzes["紅果"].pronounceStr);
            Assert.Equal("y", quizzes["花草"].pronounceStr);
            Assert.Equal("B", quizzes["西瓜"].pronounceStr);
            var tiger = quizzes["老虎"];
            // With no _, the spoken sentence equals the shown one and the spoken form is the
            // keyword itself.
            Assert.Equal(new[] { "tiger", "老虎在山上", "老虎在山上", "老虎" },
                new[] { tiger.photoStr, tiger.sentenceStrLeft, tiger.sentenceStrRight, tiger.pronounceStr });
        }

        [Fact]
        public void SentenceSpeakerMasksTheSpokenWord()
        {
            var form = OpenWithCount(5, "蘋果#apple@我愛吃蘋果_我愛吃平果", "紅果#red@紅紅的果子_ABCDE", "老虎#tiger@老虎", "虎#t@老虎在山上", "香蕉#b@吃香蕉_吃");
            Start(form);
            var speakers = DealtTiles(form).ToDictionary(t => t.Text, t => (Button) t.dropTarget.Controls[1]);

            var spoken = new Dictionary<string, string>();
            foreach (var pair in speakers)
            {
                pair.Value.PerformClick();
                spoken[pair.Key] = Spoken();
            }
            // For 紅果, the A and D of ABCDE each become 。, giving 。BC。E. 老虎's sentence is the
            // keyword alone and is read unmasked, and 香蕉's spoken form is empty, so 吃 is read as
            // written.
            Assert.Equal("我愛吃。。。", spoken["蘋果"]);
            Assert.Equal("。BC。E", spoken["紅果"]);
            Assert.Equal("老虎", spoken["老虎"]);
            Assert.Equal("吃", spoken["香蕉"]);

            // pictReadAllRdo reads the whole spoken sentence with nothing masked.
            Get<RadioButton>(form, "pictReadAllRdo").Checked = true;
            speakers["虎"].PerformClick();
            Assert.Equal("老虎在山上", Spoken());
        }

        [Fact]
        public void PhraseSpeakersAndPictureClicksReadAsChosen()
        {
            var form = OpenWithCount(3, "蘋果#apple@我愛吃蘋果_我愛吃平果");
            Start(form);
            var tile = DealtTiles(form).Single();
            var picture = tile.dropTarget;

            ((Button) tile.Controls[0]).PerformClick();
            Assert.Equal("平果", Spoken());
            ((Button) picture.Controls[0]).PerformClick();
            Assert.Equal("平果", Spoken());

            // With the settings as reset, a picture click speaks nothing. The phrase option reads
            // the spoken form and the sentence option reads the spoken sentence.
            var click = new MouseEventArgs(MouseButtons.Left, 1, 50, 50, 0);
            Call(picture, "OnMouseDown", click);
            Assert.Null(Spoken());
            Get<RadioButton>(form, "pictureBoxReadPhraseRdo").Checked = true;
            Call(picture, "OnMouseDown", click);
            Assert.Equal("平果", Spoken());
            Get<RadioButton>(form, "pictureBoxReadSentenceRdo").Checked = true;
            Call(picture, "OnMouseDown", click);
            Assert.Equal("我愛吃平果", Spoken());
        }

        [Fact]
        public void OptionsShowTheirControlsAndAreRestoredOnTheNextOpen()
        {
            var form = OpenWithCount(8, fourLines);
            var count5 = Get<RadioButton>(form, "testCountRdo5");
            count5.Checked = true;
            // The click event is raised besides setting Checked, as a real user click would do.
            Call(count5, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            foreach (var name in new[] { "phraseReadChk", "pictureReadChk", "pictureReadPhraseChk", "pictureShowSentenceChk" })
                Get<CheckBox>(form, name).Checked = false;
            foreach (var name in new[] { "pictReadAllRdo", "getFirstRdo", "groupReadModeRdo" })
                Get<RadioButton>(form, name).Checked = true;

            // Unchecking the four boxes hides the tile's speaker button and all three picture
            // children, and pictReadPartRdo ends up hidden too.
            Assert.False(Tile(form, 1).Controls[0].Visible);
            var picture = Tile(form, 1).dropTarget;
            Assert.False(picture.Controls[0].Visible || picture.Controls[1].Visible || picture.Controls[2].Visible);
            Assert.False(Get<RadioButton>(form, "pictReadPartRdo").Visible);
            form.Close();

            // The next Open in the same test must bring back the count, each chosen radio button
            // and each cleared check box, and keep the sentence label hidden.
            form = Open(fourLines);
            Assert.Equal(5, Get<int>(form, "matchGameTestCount"));
            foreach (var name in new[] { "testCountRdo5", "pictReadAllRdo", "getFirstRdo", "groupReadModeRdo" })
                Assert.True(Get<RadioButton>(form, name).Checked, name);
            foreach (var name in new[] { "phraseReadChk", "pictureReadChk", "pictureReadPhraseChk", "pictureShowSentenceChk" })
                Assert.False(Get<CheckBox>(form, name).Checked, name);
            Assert.False(Tile(form, 1).dropTarget.Controls[2].Visible);
        }
    }
}
