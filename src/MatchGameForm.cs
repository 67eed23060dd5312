/*
 * Runs a drag-and-drop matching game. A lesson text file is parsed into Quiz records, and up to
 * matchGameTestCount of them are dealt onto numbered tile buttons and picture boxes. The pupil
 * drops each tile on the picture that carries the same Quiz. One of six loaders, chosen by a radio
 * button, reads Form1.currentFile and fills two shared lists: distinctQuizList, with one Quiz per
 * non-blank line, for normal mode, and groupList, with one group of distinct keywords per line,
 * for group mode. btnStart_Click deals the page that starts at startIndex, and button_MouseUp
 * scores each drop, records misses in wrongList and calls btnStart_Click again once every tile of
 * the round is hidden at -700. The options are read from the application Settings in Load and
 * written back in FormClosed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;

namespace ChineseTextToSpeech
{
    public partial class MatchGameForm : Form
    {
        /// <summary>
        /// One generator for the whole form, used only to choose which dealt slots swap places when
        /// a round is laid out.
        /// </summary>
        Random rnd=new Random();
        /// <summary>
        /// The full per-line list as last loaded. btnStart_Click copies it back into
        /// distinctQuizList on 重新開始, after a retry round has replaced distinctQuizList with the
        /// missed quizzes. Its Count also feeds the total in label1 and the normal-mode finish
        /// message.
        /// </summary>
        private IEnumerable<Quiz> distinctQuizListOld;
        /// <summary>
        /// The list the current round is dealt from: one Quiz per lesson line in normal mode, the
        /// current line's group in group mode, or the distinct missed quizzes during a retry.
        /// startIndex is an offset into it.
        /// </summary>
        private IEnumerable<Quiz> distinctQuizList;
        /// <summary>
        /// Assigned the same List object as groupList, not a copy, so the Clear at the top of each
        /// loader empties it too.
        /// </summary>
        private List<IEnumerable<Quiz>> groupListOld;
        /// <summary>
        /// Offset of the next page in distinctQuizList. btnStart_Click advances it by
        /// matchGameTestCount per page, and a value at or past the list's Count tells
        /// button_MouseUp that the list is used up.
        /// </summary>
        private int startIndex = 0;
        /// <summary>
        /// Which entry of groupList group mode is playing. button_MouseUp steps it after a group is
        /// finished with no misses and sets it back to 0 after the last group.
        /// </summary>
        private int startGroupIndex = 0;
        /// <summary>
        /// One entry per non-blank lesson line, each holding that line's quizzes with one Quiz kept
        /// per distinct keyword.
        /// </summary>
        private List<IEnumerable<Quiz>> groupList = new List<IEnumerable<Quiz>>();
        /// <summary>
        /// Tiles per round, from 3 to 8 as offered by the testCountRdo buttons. It also sets how
        /// many tiles the finish check in button_MouseUp inspects. Load replaces this default with
        /// the saved value.
        /// </summary>
        private int matchGameTestCount = 8;
        /// <summary>
        /// Each failed drop appends the tile's Quiz, so a word missed twice is in the list twice.
        /// The retry prompt groups the list by keyWordStr before counting or replaying it.
        /// </summary>
        private List<Quiz> wrongList = new List<Quiz>();
        /// <summary>
        /// Timing restarts only when the user clicks btnStart. Internal calls to btnStart_Click
        /// pass a null sender and leave the watch running, so the finish message covers a whole
        /// run.
        /// </summary>
        private Stopwatch sw = new Stopwatch();

        public MatchGameForm()
        {
            InitializeComponent();
        }

        private void customButton1_Click(object sender, EventArgs e)
        {
        }

        private void MatchGameForm_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // If the saved value differs from the current one, setting Checked fires the handler
            // before the picture boxes have their child buttons. The handler's try block absorbs
            // the resulting index error, and Load calls the handler again once the children exist.
            this.pictureReadPhraseChk.Checked = global::ChineseTextToSpeech.Properties.Settings.Default.matchGamePictureReadPhrase;
            this.pictureShowSentenceChk.Checked = global::ChineseTextToSpeech.Properties.Settings.Default.matchGamePictureShowSentence;

            // Saved modes 1 to 6 map to the six loaders in the same order FormClosed writes them.
            // Checking a radio button fires its CheckedChanged handler, which reads the lesson
            // file at once. Any other value leaves the designer default, getLongestRdo, checked.
            if (global::ChineseTextToSpeech.Properties.Settings.Default.matchGameRepeatKeyWordMode == 1)
            {
                this.getLongestRdo.Checked = true;
            }
            else if (global::ChineseTextToSpeech.Properties.Settings.Default.matchGameRepeatKeyWordMode == 2)
            {
                this.getShortestRdo.Checked = true;
            }
            else if (global::ChineseTextToSpeech.Properties.Settings.Default.matchGameRepeatKeyWordMode == 3)
            {
                this.getFirstRdo.Checked = true;
            }
            else if (global::ChineseTextToSpeech.Properties.Settings.Default.matchGameRepeatKeyWordMode == 4)
            {
                this.getSecondRdo.Checked = true;
            }
            else if (global::ChineseTextToSpeech.Properties.Settings.Default.matchGameRepeatKeyWordMode == 5)
            {
                this.getThirdRdo.Checked = true;
            }
            else if (global::ChineseTextToSpeech.Properties.Settings.Default.matchGameRepeatKeyWordMode == 6)
            {
                this.getLastRdo.Checked = true;
            }
            else
            {
            }

            // Mode 1 is normal play; any other saved value selects group mode.
            if (global::ChineseTextToSpeech.Properties.Settings.Default.matchGameTestMode == 1)
            {
                this.normalReadModeRdo.Checked = true;
            }
            else
            {
                this.groupReadModeRdo.Checked = true;
            }
            // The saved count must be 3 to 8, because the radio button is looked up by name and
            // only those testCountRdo controls exist. Any other value makes the lookup return
            // null, and setting Checked on it throws.
            matchGameTestCount = global::ChineseTextToSpeech.Properties.Settings.Default.matchGameTestCount;
            ((RadioButton) groupBox2.Controls["testCountRdo" + matchGameTestCount]).Checked = true;

            // Adds three children to each picture box in a fixed order, and later code reaches
            // them only by index. Controls[0] is the phrase speaker, Controls[1] the sentence
            // speaker and Controls[2] the sentence text box. Reordering these Add calls would
            // break the checkbox handlers and the text set in btnStart_Click.
            for (int i = 1; i <= 8; i++)
            {
                var pictureBox = panel1.Controls["pictureBox" + i] as CustomPictureBox;
                var showPhraseBtn = new Button();
                // The icon is loaded by a relative path, so it must be in the working directory;
                // Image.FromFile throws if it is missing.
                showPhraseBtn.Image = Image.FromFile("speakPhrase.png");
                showPhraseBtn.Height = showPhraseBtn.Width = 32;
                pictureBox.Controls.Add(showPhraseBtn);
                showPhraseBtn.Click += this.btnPhrase_Click;

                var showSentenceBtn = new Button();
                showSentenceBtn.Image = Image.FromFile("speakSentence.png");
                showSentenceBtn.Height = showSentenceBtn.Width = 32;
                // Both buttons are 32 pixels wide, so this puts the sentence button flush with the
                // picture box's right edge, while the phrase button stays at the left.
                showSentenceBtn.Left = pictureBox.Width - showPhraseBtn.Width;
                pictureBox.Controls.Add(showSentenceBtn);
                showSentenceBtn.Click += this.btnSentence_Click;

                var showSentenceRichTextbox = new RichTextBox();
                showSentenceRichTextbox.ReadOnly = true;
                showSentenceRichTextbox.Font = new Font("標楷體", 16);
                // Starts below the 32-pixel row of speaker buttons and fills the rest of the
                // picture box, less 2 pixels each way.
                showSentenceRichTextbox.Top = showPhraseBtn.Height;
                showSentenceRichTextbox.Width = pictureBox.Width - 2;
                showSentenceRichTextbox.Height = pictureBox.Height - 2 - showPhraseBtn.Height;
                pictureBox.Controls.Add(showSentenceRichTextbox);
            }
            // Each tile gets one speaker button as its Controls[0]. phraseReadChk_CheckedChanged
            // toggles it by that index, and btnPhrase2_Click finds the Quiz through the button's
            // Parent tile.
            for (int i = 1; i <= 8; i++)
            {
                var objBtn = panel1.Controls["button" + i] as Button;
                var showPhraseBtn = new Button();
                showPhraseBtn.Image = Image.FromFile("speakPhrase.png");
                showPhraseBtn.Height = showPhraseBtn.Width = 32;
                objBtn.Controls.Add(showPhraseBtn);
                showPhraseBtn.Click += this.btnPhrase2_Click;
            }

            // The handler is wired with MouseClick rather than CheckedChanged, and after the saved
            // count was checked above. So restoring the radio button did not run the handler, and
            // matchGameTestCount keeps the value just read from Settings.
            for (int i = 3; i <= 8; i++)
            {
                var testCountBtn = ((RadioButton) groupBox2.Controls["testCountRdo" + i]);
                testCountBtn.MouseClick += new MouseEventHandler(this.testCountRdo_MouseClick);
            }

            // Mode 1 reads the whole sentence and mode 2 reads it with the answer masked. Other
            // values keep the designer default, pictReadPartRdo.
            if (global::ChineseTextToSpeech.Properties.Settings.Default.matchGamePictureReadMode == 1)
            {
                this.pictReadAllRdo.Checked = true;
            }
            else if(global::ChineseTextToSpeech.Properties.Settings.Default.matchGamePictureReadMode == 2)
            {
                this.pictReadPartRdo.Checked = true;
            }
            else
            {
            }
            this.phraseReadChk.Checked = global::ChineseTextToSpeech.Properties.Settings.Default.matchGamePhraseRead;
            // Called directly because CheckedChanged fires only when the value changes. Restoring
            // a value equal to the default would otherwise leave the speaker buttons in their
            // default visibility.
            this.phraseReadChk_CheckedChanged(null, null);

            this.pictureReadChk.Checked = global::ChineseTextToSpeech.Properties.Settings.Default.matchGamePictureRead;
            this.pictureReadChk_CheckedChanged(null, null);

            pictReadAllRdo.Visible = pictureReadChk.Checked;
            pictReadPartRdo.Visible = pictureReadChk.Checked;

            // Stored before btnStart_Click hides this picture at -700, so the end-of-list screen
            // in button_MouseUp can put it back.
            this.initialPictureBox.originalLocation = this.initialPictureBox.Location;

            this.Top = 0;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            // Pairs tile i with picture box i as a match. The tile's drop target is the picture
            // box with the same number, and btnStart_Click gives both the same Quiz.
            for (int i = 1; i <= 8; i++)
            {
                var pictureBox = panel1.Controls["pictureBox" + i] as CustomPictureBox;
                pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                var objBtn = panel1.Controls["button" + i] as CustomButton;
                // Home positions must be captured before the move to -700 below. Otherwise a tile
                // snapping back after a miss would return to the hidden position.
                objBtn.originalLocation = new Point(objBtn.Left, objBtn.Top);
                pictureBox.originalLocation = new Point(pictureBox.Left, pictureBox.Top);
                objBtn.Draggable(true);
                objBtn.MouseUp += this.button_MouseUp;
                objBtn.MouseDown += this.button_MouseDown;
                objBtn.dropTarget = pictureBox;
                // -700 is the hidden position used throughout. button_MouseUp treats a tile there
                // as matched, and btnStart_Click moves dealt pairs back to their home positions.
                objBtn.Top = pictureBox.Top = -700;
                pictureBox.MouseDown += this.pictureBox_MouseDown;
            }
            // Applies the restored checkbox now that every picture box has its text box child.
            this.pictureShowSentenceChk_CheckedChanged(null, null);

            // Loads the lesson for the restored mode. getLongestRdo is checked by the designer, so
            // restoring it fires no event and this call is its only load. The other modes were
            // already loaded by the event when they were checked above, and they load again here.
            // getShortestRdo has no branch here and is loaded only by that event.
            if (this.getLongestRdo.Checked)
            {
                this.getLongestSentence();
            }
            else if (this.getFirstRdo.Checked)
            {
                this.getFirstSentence();
            }
            else if (this.getSecondRdo.Checked)
            {
                this.getSecondSentence();
            }
            else if(this.getThirdRdo.Checked)
            {
                this.getThirdSentence();
            }
            else if (this.getLastRdo.Checked)
            {
                this.getLastSentence();
            }
            else
            {
            }
            // Runs this handler again now that each picture box has its Controls[0]. The earlier
            // call, made while the checkbox was restored, came before the buttons were added.
            pictureReadPhraseChk_CheckedChanged(null, null);
        }

        /// <summary>
        /// Parses the lesson file into Quiz records and keeps each line's longest shown sentence as
        /// that line's normal-mode quiz. Precondition: Form1.currentFile refers to a readable file;
        /// File.ReadAllLines throws otherwise.
        /// </summary>
        private void getLongestSentence()
        {
            var shuffledDistinctQuizList = new List<Quiz>();
            // Clearing groupList also empties groupListOld, which refers to the same list.
            this.groupList.Clear();

            string[] readText = File.ReadAllLines(Form1.currentFile.FullName);
            foreach (string s in readText)
            {
                var quizListPerLine = new List<Quiz>();
                // A line holds comma-separated entries. Blank entries are skipped, and a line with
                // no entries adds nothing to either list.
                var photoSentences = s.Split(',');
                foreach (string photoSentence in photoSentences) {
                    if (photoSentence.Trim().Length > 0) {
                        var quiz = new Quiz();
                        quizListPerLine.Add(quiz);
                        
                        // Entries have the form keyword#photo@left_right. Cutting from the first #
                        // and then from any @ or _ and removing ^ leaves the keyword: for
                        // AB#p1@xxABxx_yyCDyy that is AB.
                        quiz.keyWordStr = Regex.Replace(photoSentence, "#.+", string.Empty);
                        quiz.keyWordStr = Regex.Replace(quiz.keyWordStr, "@.+", string.Empty);
                        quiz.keyWordStr = Regex.Replace(quiz.keyWordStr, @"\^", string.Empty);
                        quiz.keyWordStr = Regex.Replace(quiz.keyWordStr, @"_.+", string.Empty);

                        // The greedy .+# removes everything up to the last #, and the cuts that
                        // follow remove the sentence part. The example gives p1, which is used as
                        // the image file name or as the search term.
                        quiz.photoStr = Regex.Replace(photoSentence, ".+#", string.Empty);
                        quiz.photoStr = Regex.Replace(quiz.photoStr, @"@.+", string.Empty);
                        quiz.photoStr = Regex.Replace(quiz.photoStr, @"\^", string.Empty);
                        quiz.photoStr = Regex.Replace(quiz.photoStr, @"_.+", string.Empty);
                        
                        // Keeps only the text after the last @, with ^ removed; for the example
                        // that is xxABxx_yyCDyy. Without an @, all the text after # remains.
                        var sentenceStr = Regex.Replace(photoSentence, ".+#", string.Empty);
                        sentenceStr = Regex.Replace(sentenceStr, ".+@", string.Empty);
                        sentenceStr = Regex.Replace(sentenceStr, @"\^", string.Empty);

                        // An underscore separates the shown sentence (left) from the spoken one
                        // (right). Only the first two pieces are used, so any text after a second
                        // underscore is ignored.
                        if (sentenceStr.Contains("_"))
                        {
                            var sentenceStrLeft = sentenceStr.Split('_')[0];
                            var sentenceStrRight = sentenceStr.Split('_')[1];
                            quiz.sentenceStrLeft = sentenceStrLeft;
                            quiz.sentenceStrRight = sentenceStrRight;
                            // The spoken form is taken from the same position in the right
                            // sentence. AB sits at index 2 of xxABxx, so pronounceStr is
                            // yyCDyy.Substring(2, 2), which is CD. This works only when the two
                            // sentences line up character by character, and a right sentence too
                            // short to hold that span takes the per-character path below.
                            var keyWordIndex = sentenceStrLeft.IndexOf(quiz.keyWordStr);
                            if (keyWordIndex != -1 && keyWordIndex + quiz.keyWordStr.Length <= sentenceStrRight.Length)
                            {
                                quiz.pronounceStr = sentenceStrRight.Substring(keyWordIndex, quiz.keyWordStr.Length);
                            }
                            else
                            {
                                // When the keyword is not a contiguous part of the left sentence,
                                // or the right one is too short, each of its characters is looked
                                // up on its own, and the right-hand character at the same index is
                                // appended. A character that is not found (index -1), or that has
                                // no right-hand character, makes Substring throw, and the catch
                                // skips it. pronounceStr can then be shorter than the keyword, or
                                // stay null.
                                foreach (var c in quiz.keyWordStr)
                                {
                                    try
                                    {
                                        var index = sentenceStrLeft.IndexOf(c);
                                        quiz.pronounceStr += sentenceStrRight.Substring(index, 1);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without an underscore, the keyword is spoken as written and the one
                            // sentence is used for both display and speech.
                            quiz.pronounceStr = quiz.keyWordStr;
                            quiz.sentenceStrLeft = sentenceStr;
                            quiz.sentenceStrRight = sentenceStr;
                        }
                    }
                            }
                            if (quizListPerLine.Count > 0) {
                    // Each line adds one groupList entry holding one Quiz per distinct keyword,
                    // the one with the longest shown sentence. The sequence is passed through
                    // Shuffle before it is stored.
                    this.groupList.Add(
                        quizListPerLine.GroupBy(quiz => quiz.keyWordStr)
                            .Select(
                                group => group
                                    .OrderByDescending(quiz => quiz.sentenceStrLeft.Length)
                                    .First()).Shuffle());
                    // Chooses the line's normal-mode quiz. After an ascending sort by
                    // shown-sentence length, the last element is the longest. OrderBy is stable,
                    // so among equal lengths the later entry on the line wins.
                    shuffledDistinctQuizList.Add(quizListPerLine.OrderBy(q => q.sentenceStrLeft.Length).ElementAt(quizListPerLine.Count - 1));
                            }
                        }
            // Both Old fields keep the freshly loaded state, for the 重新開始 path in btnStart_Click.
            this.groupListOld = this.groupList;
            this.distinctQuizList = shuffledDistinctQuizList.Shuffle();
            this.distinctQuizListOld = this.distinctQuizList;
            // The count is one per non-blank line, which is how many pairs a normal-mode run
            // deals.
            label1.Text = "本單元一共有" + this.distinctQuizListOld.Count() + "個配對題!";
        }

        /// <summary>
        /// Parses entries exactly as getLongestSentence does. The only difference is which entry
        /// becomes the line's normal-mode quiz.
        /// </summary>
        private void getShortestSentence()
        {
            var shuffledDistinctQuizList = new List<Quiz>();
            this.groupList.Clear();

            string[] readText = File.ReadAllLines(Form1.currentFile.FullName);
            foreach (string s in readText)
            {
                var quizListPerLine = new List<Quiz>();
                var photoSentences = s.Split(',');
                foreach (string photoSentence in photoSentences)
                {
                    if (photoSentence.Trim().Length > 0)
                    {
                        var quiz = new Quiz();
                        quizListPerLine.Add(quiz);

                        quiz.keyWordStr = Regex.Replace(photoSentence, "#.+", string.Empty);
                        quiz.keyWordStr = Regex.Replace(quiz.keyWordStr, @"@.+", string.Empty);
                        quiz.keyWordStr = Regex.Replace(quiz.keyWordStr, @"\^", string.Empty);
                        quiz.keyWordStr = Regex.Replace(quiz.keyWordStr, @"_.+", string.Empty);

                        quiz.photoStr = Regex.Replace(photoSentence, ".+#", string.Empty);
                        quiz.photoStr = Regex.Replace(quiz.photoStr, @"@.+", string.Empty);
                        quiz.photoStr = Regex.Replace(quiz.photoStr, @"\^", string.Empty);
                        quiz.photoStr = Regex.Replace(quiz.photoStr, @"_.+", string.Empty);

                        var sentenceStr = Regex.Replace(photoSentence, ".+#", string.Empty);
                        sentenceStr = Regex.Replace(sentenceStr, ".+@", string.Empty);
                        sentenceStr = Regex.Replace(sentenceStr, @"\^", string.Empty);

                        if (sentenceStr.Contains("_"))
                        {
                            var sentenceStrLeft = sentenceStr.Split('_')[0];
                            var sentenceStrRight = sentenceStr.Split('_')[1];
                            quiz.sentenceStrLeft = sentenceStrLeft;
                            quiz.sentenceStrRight = sentenceStrRight;
                            var keyWordIndex = sentenceStrLeft.IndexOf(quiz.keyWordStr);
                            if (keyWordIndex != -1 && keyWordIndex + quiz.keyWordStr.Length <= sentenceStrRight.Length)
                            {
                                quiz.pronounceStr = sentenceStrRight.Substring(keyWordIndex, quiz.keyWordStr.Length);
                            }
                            else
                            {
                                foreach (var c in quiz.keyWordStr)
                                {
                                    try
                                    {
                                        var index = sentenceStrLeft.IndexOf(c);
                                        quiz.pronounceStr += sentenceStrRight.Substring(index, 1);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                        else
                        {
                            quiz.pronounceStr = quiz.keyWordStr;
                            quiz.sentenceStrLeft = sentenceStr;
                            quiz.sentenceStrRight = sentenceStr;
                        }
                    }
                }
                if (quizListPerLine.Count > 0)
                {
                    // Within each keyword this still keeps the entry with the longest shown
                    // sentence, just as getLongestSentence does.
                    this.groupList.Add(
                        quizListPerLine.GroupBy(quiz => quiz.keyWordStr)
                            .Select(
                                group => group
                                    .OrderByDescending(quiz => quiz.sentenceStrLeft.Length)
                                    .First()).Shuffle());
                    // After the ascending sort, ElementAt(0) is the shortest shown sentence. Among
                    // equal lengths it is the earliest entry on the line, since OrderBy is stable.
                    shuffledDistinctQuizList.Add(quizListPerLine.OrderBy(q => q.sentenceStrLeft.Length).ElementAt(0));
                }
            }
            this.groupListOld = this.groupList;
            this.distinctQuizList = shuffledDistinctQuizList.Shuffle();
            this.distinctQuizListOld = this.distinctQuizList;
            label1.Text = "本單元一共有" + this.distinctQuizListOld.Count() + "個配對題!";
        }

        /// <summary>
        /// Parses entries exactly as getLongestSentence does, but chooses entries by their position
        /// on the line instead of by sentence length.
        /// </summary>
        private void getFirstSentence()
        {
            var shuffledDistinctQuizList = new List<Quiz>();
            this.groupList.Clear();

            string[] readText = File.ReadAllLines(Form1.currentFile.FullName);
            foreach (string s in readText)
            {
                var quizListPerLine = new List<Quiz>();
                var photoSentences = s.Split(',');
                foreach (string photoSentence in photoSentences)
                {
                    if (photoSentence.Trim().Length > 0)
                    {
                        var quiz = new Quiz();
                        quizListPerLine.Add(quiz);

                        quiz.keyWordStr = Regex.Replace(photoSentence, "#.+", string.Empty);
                        quiz.keyWordStr = Regex.Replace(quiz.keyWordStr, @"@.+", string.Empty);
                        quiz.keyWordStr = Regex.Replace(quiz.keyWordStr, @"\^", string.Empty);
                        quiz.keyWordStr = Regex.Replace(quiz.keyWordStr, @"_.+", string.Empty);

                        quiz.photoStr = Regex.Replace(photoSentence, ".+#", string.Empty);
                        quiz.photoStr = Regex.Replace(quiz.photoStr, @"@.+", string.Empty);
                        quiz.photoStr = Regex.Replace(quiz.photoStr, @"\^", string.Empty);
                        quiz.photoStr = Regex.Replace(quiz.photoStr, @"_.+", string.Empty);

                        var sentenceStr = Regex.Replace(photoSentence, ".+#", string.Empty);
                        sentenceStr = Regex.Replace(sentenceStr, ".+@", string.Empty);
                        sentenceStr = Regex.Replace(sentenceStr, @"\^", string.Empty);

                        if (sentenceStr.Contains("_"))
                        {
                            var sentenceStrLeft = sentenceStr.Split('_')[0];
                            var sentenceStrRight = sentenceStr.Split('_')[1];
                            quiz.sentenceStrLeft = sentenceStrLeft;
                            quiz.sentenceStrRight = sentenceStrRight;
                            var keyWordIndex = sentenceStrLeft.IndexOf(quiz.keyWordStr);
                            if (keyWordIndex != -1 && keyWordIndex + quiz.keyWordStr.Length <= sentenceStrRight.Length)
                            {
                                quiz.pronounceStr = sentenceStrRight.Substring(keyWordIndex, quiz.keyWordStr.Length);
                            }
                            else
                            {
                                foreach (var c in quiz.keyWordStr)
                                {
                                    try
                                    {
                                        var index = sentenceStrLeft.IndexOf(c);
                                        quiz.pronounceStr += sentenceStrRight.Substring(index, 1);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                        else
                        {
                            quiz.pronounceStr = quiz.keyWordStr;
                            quiz.sentenceStrLeft = sentenceStr;
                            quiz.sentenceStrRight = sentenceStr;
                        }
                    }
                }
                if (quizListPerLine.Count > 0)
                {
                    // The line's first entry becomes its normal-mode quiz.
                    shuffledDistinctQuizList.Add(quizListPerLine.ElementAt(0));
                    // GroupBy keeps source order inside each group, so First returns the earliest
                    // entry for every keyword.
                    this.groupList.Add(
                            quizListPerLine.GroupBy(quiz => quiz.keyWordStr)
                                .Select(
                                    group => group
                                        .First()).Shuffle());
                }
            }
            this.groupListOld = this.groupList;
            this.distinctQuizList = shuffledDistinctQuizList.Shuffle();
            this.distinctQuizListOld = this.distinctQuizList;
            label1.Text = "本單元一共有" + this.distinctQuizListOld.Count() + "個配對題!";
        }

        /// <summary>
        /// Same parsing as getLongestSentence; here the line's second entry becomes its normal-mode
        /// quiz.
        /// </summary>
        private void getSecondSentence()
        {
            var shuffledDistinctQuizList = new List<Quiz>();
            this.groupList.Clear();

            string[] readText = File.ReadAllLines(Form1.currentFile.FullName);
            foreach (string s in readText)
            {
                var quizListPerLine = new List<Quiz>();

                var photoSentences = s.Split(',');
                foreach (string photoSentence in photoSentences)
                {
                    if (photoSentence.Trim().Length > 0)
                    {
                        var quiz = new Quiz();
                        quizListPerLine.Add(quiz);

                        quiz.keyWordStr = Regex.Replace(photoSentence, "#.+", string.Empty);
                        quiz.keyWordStr = Regex.Replace(quiz.keyWordStr, @"@.+", string.Empty);
                        quiz.keyWordStr = Regex.Replace(quiz.keyWordStr, @"\^", string.Empty);
                        quiz.keyWordStr = Regex.Replace(quiz.keyWordStr, @"_.+", string.Empty);

                        quiz.photoStr = Regex.Replace(photoSentence, ".+#", string.Empty);
                        quiz.photoStr = Regex.Replace(quiz.photoStr, @"@.+", string.Empty);
                        quiz.photoStr = Regex.Replace(quiz.photoStr, @"\^", string.Empty);
                        quiz.photoStr = Regex.Replace(quiz.photoStr, @"_.+", string.Empty);

                        var sentenceStr = Regex.Replace(photoSentence, ".+#", string.Empty);
                        sentenceStr = Regex.Replace(sentenceStr, ".+@", string.Empty);
                        sentenceStr = Regex.Replace(sentenceStr, @"\^", string.Empty);

                        if (sentenceStr.Contains("_"))
                        {
                            var sentenceStrLeft = sentenceStr.Split('_')[0];
                            var sentenceStrRight = sentenceStr.Split('_')[1];
                            quiz.sentenceStrLeft = sentenceStrLeft;
                            quiz.sentenceStrRight = sentenceStrRight;
                            var keyWordIndex = sentenceStrLeft.IndexOf(quiz.keyWordStr);
                            if (keyWordIndex != -1 && keyWordIndex + quiz.keyWordStr.Length <= sentenceStrRight.Length)
                            {
                                quiz.pronounceStr = sentenceStrRight.Substring(keyWordIndex, quiz.keyWordStr.Length);
                            }
                            else
                            {
                                foreach (var c in quiz.keyWordStr)
                                {
                                    try
                                    {
                                        var index = sentenceStrLeft.IndexOf(c);
                                        quiz.pronounceStr += sentenceStrRight.Substring(index, 1);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                        else
                        {
                            quiz.pronounceStr = quiz.keyWordStr;
                            quiz.sentenceStrLeft = sentenceStr;
                            quiz.sentenceStrRight = sentenceStr;
                        }
                    }
                }
                if (quizListPerLine.Count > 0)
                {
                    // A line with a single entry falls back to that entry instead of indexing past
                    // the end.
                    if (quizListPerLine.Count == 1)
                    {
                        shuffledDistinctQuizList.Add(quizListPerLine.ElementAt(0));
                    }
                    else
                    {
                        shuffledDistinctQuizList.Add(quizListPerLine.ElementAt(1));
                    }
                    this.groupList.Add(
                            quizListPerLine.GroupBy(quiz => quiz.keyWordStr)
                                .Select(
                                    group => group
                                        .First()).Shuffle());
                }
            }
            this.groupListOld = this.groupList;
            this.distinctQuizList = shuffledDistinctQuizList.Shuffle();
            this.distinctQuizListOld = this.distinctQuizList;
            label1.Text = "本單元一共有" + this.distinctQuizListOld.Count() + "個配對題!";
        }

        private void getThirdSentence()
        {
            var shuffledDistinctQuizList = new List<Quiz>();
            this.groupList.Clear();

            string[] readText = File.ReadAllLines(Form1.currentFile.FullName);
            foreach (string s in readText)
            {
                var quizListPerLine = new List<Quiz>();

                var photoSentences = s.Split(',');
                foreach (string photoSentence in photoSentences)
                {
                    if (photoSentence.Trim().Length > 0)
                    {
                        var quiz = new Quiz();
                        quizListPerLine.Add(quiz);

                        quiz.keyWordStr = Regex.Replace(photoSentence, "#.+", string.Empty);
                        quiz.keyWordStr = Regex.Replace(quiz.keyWordStr, @"@.+", string.Empty);
                        quiz.keyWordStr = Regex.Replace(quiz.keyWordStr, @"\^", string.Empty);
                        quiz.keyWordStr = Regex.Replace(quiz.keyWordStr, @"_.+", string.Empty);

                        quiz.photoStr = Regex.Replace(photoSentence, ".+#", string.Empty);
                        quiz.photoStr = Regex.Replace(quiz.photoStr, @"@.+", string.Empty);
                        quiz.photoStr = Regex.Replace(quiz.photoStr, @"\^", string.Empty);
                        quiz.photoStr = Regex.Replace(quiz.photoStr, @"_.+", string.Empty);

                        var sentenceStr = Regex.Replace(photoSentence, ".+#", string.Empty);
                        sentenceStr = Regex.Replace(sentenceStr, ".+@", string.Empty);
                        sentenceStr = Regex.Replace(sentenceStr, @"\^", string.Empty);

                        if (sentenceStr.Contains("_"))
                        {
                            var sentenceStrLeft = sentenceStr.Split('_')[0];
                            var sentenceStrRight = sentenceStr.Split('_')[1];
                            quiz.sentenceStrLeft = sentenceStrLeft;
                            quiz.sentenceStrRight = sentenceStrRight;
                            var keyWordIndex = sentenceStrLeft.IndexOf(quiz.keyWordStr);
                            if (keyWordIndex != -1 && keyWordIndex + quiz.keyWordStr.Length <= sentenceStrRight.Length)
                            {
                                quiz.pronounceStr = sentenceStrRight.Substring(keyWordIndex, quiz.keyWordStr.Length);
                            }
                            else
                            {
                                foreach (var c in quiz.keyWordStr)
                                {
                                    try
                                    {
                                        var index = sentenceStrLeft.IndexOf(c);
                                        quiz.pronounceStr += sentenceStrRight.Substring(index, 1);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                        else
                        {
                            quiz.pronounceStr = quiz.keyWordStr;
                            quiz.sentenceStrLeft = sentenceStr;
                            quiz.sentenceStrRight = sentenceStr;
                        }
                    }
                }
                // Takes index 2 when the line has three or more entries. With two entries it falls
                // back to index 1, and with one entry to index 0.
                if (quizListPerLine.Count > 0)
                {
                    if (quizListPerLine.Count == 1)
                    {
                        shuffledDistinctQuizList.Add(quizListPerLine.ElementAt(0));
                    }
                    else if (quizListPerLine.Count == 2)
                    {
                        shuffledDistinctQuizList.Add(quizListPerLine.ElementAt(1));
                    }
                    else
                    {
                        shuffledDistinctQuizList.Add(quizListPerLine.ElementAt(2));
                    }
                    this.groupList.Add(
                            quizListPerLine.GroupBy(quiz => quiz.keyWordStr)
                                .Select(
                                    group => group
                                        .First()).Shuffle());
                }
            }
            this.groupListOld = this.groupList;
            this.distinctQuizList = shuffledDistinctQuizList.Shuffle();
            this.distinctQuizListOld = this.distinctQuizList;
            label1.Text = "本單元一共有" + this.distinctQuizListOld.Count() + "個配對題!";
        }

        private void getLastSentence()
        {
            var shuffledDistinctQuizList = new List<Quiz>();
            this.groupList.Clear();

            string[] readText = File.ReadAllLines(Form1.currentFile.FullName);
            foreach (string s in readText)
            {
                var quizListPerLine = new List<Quiz>();

                var photoSentences = s.Split(',');
                foreach (string photoSentence in photoSentences)
                {
                    if (photoSentence.Trim().Length > 0)
                    {
                        var quiz = new Quiz();
                        quizListPerLine.Add(quiz);

                        quiz.keyWordStr = Regex.Replace(photoSentence, "#.+", string.Empty);
                        quiz.keyWordStr = Regex.Replace(quiz.keyWordStr, @"@.+", string.Empty);
                        quiz.keyWordStr = Regex.Replace(quiz.keyWordStr, @"\^", string.Empty);
                        quiz.keyWordStr = Regex.Replace(quiz.keyWordStr, @"_.+", string.Empty);

                        quiz.photoStr = Regex.Replace(photoSentence, ".+#", string.Empty);
                        quiz.photoStr = Regex.Replace(quiz.photoStr, @"@.+", string.Empty);
                        quiz.photoStr = Regex.Replace(quiz.photoStr, @"\^", string.Empty);
                        quiz.photoStr = Regex.Replace(quiz.photoStr, @"_.+", string.Empty);

                        var sentenceStr = Regex.Replace(photoSentence, ".+#", string.Empty);
                        sentenceStr = Regex.Replace(sentenceStr, ".+@", string.Empty);
                        sentenceStr = Regex.Replace(sentenceStr, @"\^", string.Empty);

                        if (sentenceStr.Contains("_"))
                        {
                            var sentenceStrLeft = sentenceStr.Split('_')[0];
                            var sentenceStrRight = sentenceStr.Split('_')[1];
                            quiz.sentenceStrLeft = sentenceStrLeft;
                            quiz.sentenceStrRight = sentenceStrRight;
                            var keyWordIndex = sentenceStrLeft.IndexOf(quiz.keyWordStr);
                            if (keyWordIndex != -1 && keyWordIndex + quiz.keyWordStr.Length <= sentenceStrRight.Length)
                            {
                                quiz.pronounceStr = sentenceStrRight.Substring(keyWordIndex, quiz.keyWordStr.Length);
                            }
                            else
                            {
                                foreach (var c in quiz.keyWordStr)
                                {
                                    try
                                    {
                                        var index = sentenceStrLeft.IndexOf(c);
                                        quiz.pronounceStr += sentenceStrRight.Substring(index, 1);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                        else
                        {
                            quiz.pronounceStr = quiz.keyWordStr;
                            quiz.sentenceStrLeft = sentenceStr;
                            quiz.sentenceStrRight = sentenceStr;
                        }
                    }
                }
                if (quizListPerLine.Count > 0) {
                    // Count - 1 is the line's last entry; with a single entry that is index 0.
                    shuffledDistinctQuizList.Add(quizListPerLine.ElementAt(quizListPerLine.Count - 1));
                    this.groupList.Add(
                            quizListPerLine.GroupBy(quiz => quiz.keyWordStr)
                                .Select(
                                    group => group
                                        .First()).Shuffle());
                }
            }
            this.groupListOld = this.groupList;
            this.distinctQuizList = shuffledDistinctQuizList.Shuffle();
            this.distinctQuizListOld = this.distinctQuizList;
            label1.Text = "本單元一共有" + this.distinctQuizListOld.Count() + "個配對題!";
        }
        /// <summary>
        /// Handles the speaker button on a word tile. The sender's Parent is the tile, and the
        /// tile's Quiz supplies the pronunciation. Cancelling queued speech first makes repeated
        /// taps restart the speech instead of piling up.
        /// </summary>
        private void btnPhrase2_Click(object sender, EventArgs e)
        {
            var btn = ((Button) sender).Parent as CustomButton;
            Form1.speaker.SpeakAsyncCancelAll();
            Form1.speaker.SpeakAsync(btn.quiz.pronounceStr);
        }

        /// <summary>
        /// Handles the sentence speaker on a picture box. It speaks sentenceStrRight, the spoken
        /// form, not the shown sentence.
        /// </summary>
        private void btnSentence_Click(object sender, EventArgs e)
        {
            var pictureBox = ((Button) sender).Parent as CustomPictureBox;
            Form1.speaker.SpeakAsyncCancelAll();
            var readSentence = pictureBox.quiz.sentenceStrRight;
            // In partial mode the answer is replaced by 。 marks, so the speech pauses where the
            // word belongs.
            // A null pronounceStr, left by a loader that found no spoken word, has nothing to mask.
            if (pictReadPartRdo.Checked && pictureBox.quiz.pronounceStr != null)
            {
                if (readSentence.Contains(pictureBox.quiz.pronounceStr))
                {
                    var maskStr = "";
                    // The loop runs Length + 1 times, so a two-character pronunciation becomes
                    // three 。 marks: yyCDyy is spoken as yy。。。yy.
                    for (int i = 0; i <= pictureBox.quiz.pronounceStr.Length; i++)
                    {
                        maskStr += "。";
                    }
                    readSentence = readSentence.Replace(pictureBox.quiz.pronounceStr, maskStr);
                }
                else
                {
                    // When the pronunciation is not contiguous in the sentence, each of its
                    // characters is masked wherever it occurs.
                    foreach (var c in pictureBox.quiz.pronounceStr)
                    {
                        readSentence = readSentence.Replace(c, '。');
                    }
                }
            }
            // If masking leaves nothing but 。 marks, as with a sentence that was only the word,
            // the word itself is spoken instead of silence.
            if (readSentence.Replace("。", "").Length == 0)
            {
                Form1.speaker.SpeakAsync(pictureBox.quiz.pronounceStr);
            }
            else
            {
                Form1.speaker.SpeakAsync(readSentence);
            }
        }

        /// <summary>
        /// Handles the phrase speaker at the picture box's top-left corner and reads the box's Quiz
        /// pronunciation.
        /// </summary>
        private void btnPhrase_Click(object sender, EventArgs e) {
            var pictureBox = ((Button) sender).Parent as CustomPictureBox;
            Form1.speaker.SpeakAsyncCancelAll();
            Form1.speaker.SpeakAsync(pictureBox.quiz.pronounceStr);
        }

        /// <summary>
        /// Takes the count from the last character of the radio button's text, so each text must
        /// end in a single digit. A two-digit count would be read as its last digit.
        /// </summary>
        private void testCountRdo_MouseClick(object sender, MouseEventArgs e)
        {
            var rdo = sender as RadioButton;
            var num = rdo.Text[rdo.Text.Length - 1];
            // The new count takes effect on the next page dealt. Save writes the settings as they
            // stand, which do not include this count; FormClosed stores it.
            matchGameTestCount = Convert.ToInt16(num.ToString());
            global::ChineseTextToSpeech.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Clicking a picture reads its phrase or its spoken sentence, depending on groupBox1's
        /// radio buttons. The third option, pictureBoxReadNoneRdo, which the designer checks, stays
        /// silent.
        /// </summary>
        private void pictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            var pictureBox = sender as CustomPictureBox;
            if (pictureBoxReadPhraseRdo.Checked)
            {
                Form1.speaker.SpeakAsyncCancelAll();
                Form1.speaker.SpeakAsync(pictureBox.quiz.pronounceStr);
            }
            else if (pictureBoxReadSentenceRdo.Checked)
            {
                Form1.speaker.SpeakAsyncCancelAll();
                Form1.speaker.SpeakAsync(pictureBox.quiz.sentenceStrRight);
            }
            else
            {
            }
        }

        // Bring selected button to front when mouse down
        void button_MouseDown(object sender, MouseEventArgs e)
        {
            var button = sender as CustomButton;
            // Index 0 is the top of panel1's z-order, so the dragged tile passes over the pictures
            // and the other tiles.
            panel1.Controls.SetChildIndex(button, 0);
        }

        /// <summary>
        /// Scores a drop and decides what comes next. A tile that CollideWith reports as
        /// overlapping its own dropTarget is a hit, and the tile and its picture both go to -700.
        /// Otherwise, a tile that moved at all is sent home and its Quiz is logged in wrongList. A
        /// click that did not move the tile costs nothing.
        /// </summary>
        void button_MouseUp(object sender, MouseEventArgs e)
        {
            var button = sender as CustomButton;
            if (button.CollideWith(button.dropTarget))
            {
                button.Top = -700;
                button.dropTarget.Top = -700;
                // The sound file is named by a relative path, so it is looked up in the working
                // directory.
                Form1.sndPlayer.SoundLocation = "success.wav";
                Form1.sndPlayer.Play();
            }
            else if (button.Location != button.originalLocation)
            {
                button.Left = button.originalLocation.X;
                button.Top = button.originalLocation.Y;
                Form1.sndPlayer.SoundLocation = "wrong.wav";
                Form1.sndPlayer.Play();
                wrongList.Add(button.quiz);
            }
            // The round is complete when tiles 1 to matchGameTestCount are all at -700. On a short
            // page, the tiles that were not dealt still hold -700 from Load or from their last
            // hit, so they count as done.
            bool allButtonHit = true;
            for (int i = 1; i <= matchGameTestCount; i++)
            {
                if (panel1.Controls["button" + i].Top != -700)
                {
                    allButtonHit = false;
                    break;
                }
            }
            if (allButtonHit)
            {
                // startIndex already points past this page, so a value at or past Count means the
                // current list is used up; in group mode that list is the current group. Example:
                // with 10 quizzes and 4 per round, pages start at 0, 4 and 8, and after the third
                // page startIndex is 12.
                if (startIndex >= this.distinctQuizList.Count())
                {
                    initialPictureBox.Image = Image.FromFile("allCorrect.png");
                    initialPictureBox.Location = initialPictureBox.originalLocation;
                    Form1.sndPlayer.SoundLocation = "applause.wav";
                    Form1.sndPlayer.Play();
                    if (this.wrongList.Count() > 0)
                    {
                        // Each missed keyword is counted once, however often it was missed,
                        // because the list is grouped by keyWordStr first.
                        var numOfDistinctKeyWord = this.wrongList.GroupBy(quiz => quiz.keyWordStr)
                            .Select(
                                group => group
                                    .First()).Count();
                        var result =
                            MessageBox.Show("剛才錯了" + numOfDistinctKeyWord + "題，你要繼續精熟它們嗎？", "繼續測驗或重新開始？",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            // The retry list replaces distinctQuizList. distinctQuizListOld and
                            // groupList are left as they are, for a later 重新開始.
                            this.distinctQuizList =
                                this.wrongList.GroupBy(quiz => quiz.keyWordStr)
                                    .Select(
                                        group => group
                                            .First()).Shuffle();
                            this.wrongList.Clear();
                            // In group mode, the text 繼續群組測驗 stops btnStart_Click from overwriting
                            // the retry list with the current group.
                            if (this.groupReadModeRdo.Checked)
                            {
                                btnStart.Text = "繼續群組測驗";
                            }
                            else
                            {
                                btnStart.Text = "開始測驗";
                            }
                            startIndex = 0;
                            // The null sender keeps the stopwatch running through the retry.
                            btnStart_Click(null, null);
                        }
                        else
                        {
                            // Declining the retry drops the misses and waits for the user to press
                            // 重新開始.
                            this.wrongList.Clear();
                            btnStart.Text = "重新開始";
                            btnStart.Visible = true;
                        }
                    }
                    else
                    {
                        // Normal mode with no misses left ends the run: the time is shown, and the
                        // settings panels and label come back to fixed positions on screen.
                        if (this.normalReadModeRdo.Checked)
                        {
                            this.sw.Stop();
                            TimeSpan ts = this.sw.Elapsed;
                            // Minutes and Seconds are the components of the elapsed TimeSpan,
                            // formatted without leading zeros.
                            string elapsedTime = String.Format("你總共花了{0:0}分{1:0}秒，完成了這" + this.distinctQuizListOld.Count() + "題",
                                ts.Minutes, ts.Seconds);
                            MessageBox.Show(elapsedTime);

                            groupBox2.Top = 352;
                            groupBox4.Top = 318;
                            groupBox5.Top = 121;
                            label1.Top = 520;

                            this.wrongList.Clear();
                            btnStart.Text = "重新開始";
                            btnStart.Visible = true;
                        }

                        // Group mode moves on to the next line's group. After the last group it
                        // resets both indexes, reports the time and ends the run the way normal
                        // mode does.
                        if (this.groupReadModeRdo.Checked)
                        {
                            this.startGroupIndex++;
                            if (this.startGroupIndex >= this.groupList.Count())
                            {
                                this.startGroupIndex = 0;
                                this.startIndex = 0;
                                this.sw.Stop();
                                TimeSpan ts = this.sw.Elapsed;
                                string elapsedTime = String.Format("你總共花了{0:0}分{1:0}秒，完成了這" + this.groupList.Sum(group => group.Count()) + "題",
                                    ts.Minutes, ts.Seconds);
                                MessageBox.Show(elapsedTime);

                                groupBox2.Top = 352;
                                groupBox4.Top = 318;
                                groupBox5.Top = 121;
                                label1.Top = 520;

                                this.wrongList.Clear();
                                btnStart.Text = "重新開始";
                                btnStart.Visible = true;
                            }
                            else
                            {
                                // startIndex restarts at 0 for the new group, and the text 開始測驗
                                // makes btnStart_Click deal from groupList at startGroupIndex.
                                startIndex = 0;
                                btnStart.Text = "開始測驗";
                                btnStart_Click(null, null);
                            }
                        }
                    }
                    // Returns so the code below does not deal another page from a list that is
                    // used up.
                    return;
                }
                // Quizzes remain in the current list, so the next page is dealt. The null sender
                // keeps the stopwatch running, and a group-mode retry keeps its 繼續群組測驗 marker.
                if (btnStart.Text != "繼續群組測驗") btnStart.Text = "開始測驗";
                btnStart_Click(null, null);
            }
        }

        /// <summary>
        /// Runs a web image search for photoStr and returns the src of the first img element with a
        /// fixed class marker. Settings values 1 and 2 build the same query. Any other value leaves
        /// the URL empty, and WebRequest.Create throws. Every failure here surfaces as an exception
        /// caught in btnStart_Click.
        /// </summary>
        private string GetThumbUrl(string photoStr)
        {
            string html = "";
            string urlpath = "";
            if (Properties.Settings.Default.defaultWebBrowser == 1)
            {
                urlpath = "https://www.google.com/search?q=" + photoStr + "&tbm=isch";
            }
            else if (Properties.Settings.Default.defaultWebBrowser == 2)
            {
                urlpath = "https://www.google.com/search?q=" + photoStr + "&tbm=isch";
            }
            else
            {
            }
            
            // GetResponse throws on a failed request or an error status, leaving btnStart_Click's
            // catch to handle the failure.
            HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(urlpath);
            HttpWebResponse webResp = (HttpWebResponse)webReq.GetResponse();

            using (Stream stream = webResp.GetResponseStream())
            {
                if (stream == null) return "";
                using (StreamReader sr = new StreamReader(stream))
                {
                    html = sr.ReadToEnd();
                }
            }
            string url = "";
            int startIndex;
            int endIndex;
            if (Properties.Settings.Default.defaultWebBrowser == 1)
            {
                // If the marker is missing, IndexOf returns -1, and the next search with that
                // start index throws.
                startIndex = html.IndexOf("img class=\"t0fcAb\"", System.StringComparison.Ordinal);
                startIndex = html.IndexOf("src", startIndex, System.StringComparison.Ordinal);
                // Skips the five characters src=" so the result starts at the URL's first
                // character.
                startIndex = startIndex + 5;
                // The URL ends at the next double quote, which closes the attribute.
                endIndex = html.IndexOf("\"", startIndex, System.StringComparison.Ordinal);
                url = html.Substring(startIndex, endIndex - startIndex);
            }
            else if(Properties.Settings.Default.defaultWebBrowser == 2)
            {
                startIndex = html.IndexOf("img class=\"t0fcAb\"", System.StringComparison.Ordinal);
                startIndex = html.IndexOf("src", startIndex, System.StringComparison.Ordinal);
                startIndex = startIndex + 5;
                endIndex = html.IndexOf("\"", startIndex, System.StringComparison.Ordinal);
                url = html.Substring(startIndex, endIndex - startIndex);
            }
            else
            {
            }
            return url;
        }

        /// <summary>
        /// Downloads the image at url and returns at most its first 100000 bytes, so a larger file
        /// comes back cut short. A null response stream gives null, and new MemoryStream(null) in
        /// btnStart_Click then throws inside that method's catch.
        /// </summary>
        private byte[] GetImage(string url)
        {
            HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(url);
            HttpWebResponse webResp = (HttpWebResponse)webReq.GetResponse();

            using (Stream stream = webResp.GetResponseStream())
            {
                if (stream == null) return null;
                using (BinaryReader br = new BinaryReader(stream))
                {
                    return br.ReadBytes(100000);
                }
            }
        }
        /// <summary>
        /// Deals one page: up to matchGameTestCount tile-and-picture pairs from distinctQuizList,
        /// starting at startIndex. The Start button calls it, and button_MouseUp calls it with a
        /// null sender for every later page, retry and group. The button's text chooses between
        /// restart, retry and plain next-page behaviour.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Only a real click resets and starts the timer, so the finish message covers the
            // whole run across internal calls.
            if (sender != null)
            {
                this.sw.Reset();
                this.sw.Start();
            }
            // Hides the start picture, the settings panels and the label off-screen during play.
            // button_MouseUp brings them back at the end of a run.
            initialPictureBox.Top = -700;
            groupBox2.Top = -700;
            groupBox4.Top = -700;
            groupBox5.Top = -700;
            label1.Top = -700;

            // A restart goes back to the full loaded lists and starts again from page 0.
            if (btnStart.Text == "重新開始")
            {
                this.distinctQuizList = this.distinctQuizListOld;
                this.distinctQuizList = this.distinctQuizList.Shuffle();
                this.startIndex = 0;

                this.groupList = this.groupListOld;
                for (int i = 0; i < this.groupList.Count(); i++)
                {
                    this.groupList[i] = this.groupList.ElementAt(i).Shuffle();
                }
            }
            btnStart.Visible = false;

            // Group mode deals from the current line's group. During a retry, marked by the text
            // 繼續群組測驗, the retry list is kept instead.
            if (this.groupReadModeRdo.Checked)
            {
                if (btnStart.Text == "繼續群組測驗")
                {
                }
                else {
                    this.distinctQuizList = this.groupList.ElementAt(this.startGroupIndex);
                }
                
            }

            // startIndex is advanced by the full count even when fewer quizzes remain. That is how
            // button_MouseUp sees the list as used up after the last, shorter page.
            var selectedP = distinctQuizList.Skip(startIndex).Take(matchGameTestCount);
            startIndex = startIndex + matchGameTestCount;
            // Only the first selectedP.Count() slots are filled. The remaining tiles and pictures
            // keep their previous Quiz and stay where they are.
            for (int i = 1; i <= selectedP.Count(); i++)
            {
                var objBtn = panel1.Controls["button" + i] as CustomButton;
                var pictureBox = panel1.Controls["pictureBox" + i] as CustomPictureBox;

                // Tile i and picture box i get the same Quiz, which makes picture box i the right
                // drop target for tile i.
                objBtn.quiz = selectedP.ElementAt(i - 1);
                pictureBox.quiz = selectedP.ElementAt(i - 1);
                objBtn.Text = selectedP.ElementAt(i - 1).keyWordStr;
                // The font shrinks as the keyword grows: one character is 60 point, two are 30 and
                // three to six are 20. Longer words get 24 point with AutoSize, so the tile grows
                // to fit. Empty text matches no branch and keeps the previous font.
                if (objBtn.Text.Length >= 3 && objBtn.Text.Length <= 6)
                {
                    objBtn.Width = 110;
                    objBtn.Height = 110;
                    objBtn.Font = new Font("標楷體", 20);
                    objBtn.AutoSize = false;
                }
                else if (objBtn.Text.Length > 6)
                {
                    objBtn.Width = 110;
                    objBtn.Height = 110;
                    objBtn.Font = new Font("標楷體", 24);
                    objBtn.AutoSize = true;
                }
                else if (objBtn.Text.Length == 2)
                {
                    objBtn.Width = 110;
                    objBtn.Height = 110;
                    objBtn.Font = new Font("標楷體", 30);
                    objBtn.AutoSize = false;
                }
                else if (objBtn.Text.Length == 1)
                {
                    objBtn.Width = 110;
                    objBtn.Height = 110;
                    objBtn.Font = new Font("標楷體", 60);
                    objBtn.AutoSize = false;
                }
                else
                {
                }

                // Looks for the picture next to the lesson file, named after photoStr and tried as
                // .jpg, .jpeg, .gif and then .png. A web image is fetched only when none of these
                // exists.
                var fileInfo = Form1.currentFile;
                var photoNum = selectedP.ElementAt(i - 1).photoStr;
                // The previous round's image is freed first, so any failure, local or on the web,
                // which is swallowed, leaves the picture box empty.
                var oldImage = pictureBox.Image;
                pictureBox.Image = null;
                oldImage?.Dispose();
                try
                {
                    if (File.Exists(Path.Combine(fileInfo.DirectoryName, photoNum + ".jpg")))
                    {
                        pictureBox.Image =
                            Image.FromFile(Path.Combine(fileInfo.DirectoryName, photoNum + ".jpg"));
                    }
                    else if (File.Exists(Path.Combine(fileInfo.DirectoryName, photoNum + ".jpeg")))
                    {
                        pictureBox.Image =
                            Image.FromFile(Path.Combine(fileInfo.DirectoryName, photoNum + ".jpeg"));
                    }
                    else if (File.Exists(Path.Combine(fileInfo.DirectoryName, photoNum + ".gif")))
                    {
                        pictureBox.Image =
                            Image.FromFile(Path.Combine(fileInfo.DirectoryName, photoNum + ".gif"));
                    }
                    else if (File.Exists(Path.Combine(fileInfo.DirectoryName, photoNum + ".png")))
                    {
                        pictureBox.Image =
                            Image.FromFile(Path.Combine(fileInfo.DirectoryName, photoNum + ".png"));
                    }
                    else
                    {
                        var url = this.GetThumbUrl(selectedP.ElementAt(i - 1).photoStr);
                        var bytes = this.GetImage(url);
                        using (var ms = new MemoryStream(bytes))
                        {
                            pictureBox.Image = Image.FromStream(ms);
                        }
                    }
                }
                catch (Exception)
                {
                }
                // Dealt pairs leave -700 and return to their home positions. These may be spots
                // swapped and recorded in earlier rounds.
                objBtn.Left = objBtn.originalLocation.X;
                objBtn.Top = objBtn.originalLocation.Y;

                pictureBox.Left = pictureBox.originalLocation.X;
                pictureBox.Top = pictureBox.originalLocation.Y;


                
                // Fills Controls[2], the sentence text box, with the shown sentence and the
                // keyword blanked out. With keyword AB, xxABxx becomes xx□□xx, one □ per
                // character.
                var maskStr = "";
                if (pictureBox.quiz.sentenceStrLeft.Contains(pictureBox.quiz.keyWordStr))
                {
                    foreach (var c in pictureBox.quiz.keyWordStr)
                    {
                        maskStr += "□";
                    }
                    pictureBox.Controls[2].Text = pictureBox.quiz.sentenceStrLeft.Replace(pictureBox.quiz.keyWordStr, maskStr);
                }
                else
                {
                    // When the keyword is not contiguous in the sentence, every occurrence of each
                    // of its characters is blanked instead.
                    maskStr = pictureBox.quiz.sentenceStrLeft;
                    foreach (var c in pictureBox.quiz.keyWordStr)
                    {
                        maskStr = maskStr.Replace(c, '□');
                    }
                    pictureBox.Controls[2].Text = maskStr;
                }
            }
            // Mixes positions among the dealt slots. Each pass swaps slot i's location with a slot
            // chosen by rnd, separately for pictures and for tiles, so pairs do not stay lined up.
            // The new locations are written back as originalLocation, so a missed drop snaps back
            // to the shuffled spot.
            for (int i = 1; i <= selectedP.Count(); i++)
            {
                var p = panel1.Controls["pictureBox" + i].Location;
                var rdm = rnd.Next(1, selectedP.Count() + 1);
                panel1.Controls["pictureBox" + i].Location = panel1.Controls["pictureBox" + rdm].Location;
                panel1.Controls["pictureBox" + rdm].Location = p;

                (panel1.Controls["pictureBox" + i] as CustomPictureBox).originalLocation = panel1.Controls["pictureBox" + i].Location;
                (panel1.Controls["pictureBox" + rdm] as CustomPictureBox).originalLocation = panel1.Controls["pictureBox" + rdm].Location;

                p = panel1.Controls["button" + i].Location;
                rdm = rnd.Next(1, selectedP.Count() + 1);
                panel1.Controls["button" + i].Location = panel1.Controls["button" + rdm].Location;
                panel1.Controls["button" + rdm].Location = p;

                (panel1.Controls["button" + i] as CustomButton).originalLocation = panel1.Controls["button" + i].Location;
                (panel1.Controls["button" + rdm] as CustomButton).originalLocation = panel1.Controls["button" + rdm].Location;
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panel1_Paint_1(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Writes every option back to Settings with the numbering Load reads, then saves. A radio
        /// group with nothing checked leaves its previous saved value.
        /// </summary>
        private void MatchGameForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            global::ChineseTextToSpeech.Properties.Settings.Default.matchGamePictureReadPhrase = this.pictureReadPhraseChk.Checked;
            global::ChineseTextToSpeech.Properties.Settings.Default.matchGamePictureShowSentence = this.pictureShowSentenceChk.Checked;

            if (this.pictReadAllRdo.Checked)
            {
                global::ChineseTextToSpeech.Properties.Settings.Default.matchGamePictureReadMode = 1;
            }
            else if (this.pictReadPartRdo.Checked)
            {
                global::ChineseTextToSpeech.Properties.Settings.Default.matchGamePictureReadMode = 2;
            }
            else
            {
            }

            if (this.getLongestRdo.Checked)
            {
                global::ChineseTextToSpeech.Properties.Settings.Default.matchGameRepeatKeyWordMode = 1;
            }
            else if (this.getShortestRdo.Checked)
            {
                global::ChineseTextToSpeech.Properties.Settings.Default.matchGameRepeatKeyWordMode = 2;
            }
            else if (this.getFirstRdo.Checked)
            {
                global::ChineseTextToSpeech.Properties.Settings.Default.matchGameRepeatKeyWordMode = 3;
            }
            else if (this.getSecondRdo.Checked)
            {
                global::ChineseTextToSpeech.Properties.Settings.Default.matchGameRepeatKeyWordMode = 4;
            }
            else if (this.getThirdRdo.Checked)
            {
                global::ChineseTextToSpeech.Properties.Settings.Default.matchGameRepeatKeyWordMode = 5;
            }
            else if (this.getLastRdo.Checked)
            {
                global::ChineseTextToSpeech.Properties.Settings.Default.matchGameRepeatKeyWordMode = 6;
            }
            else
            {
            }

            if (this.normalReadModeRdo.Checked)
            {
                global::ChineseTextToSpeech.Properties.Settings.Default.matchGameTestMode = 1;
            }
            else
            {
                global::ChineseTextToSpeech.Properties.Settings.Default.matchGameTestMode = 2;
            }

            global::ChineseTextToSpeech.Properties.Settings.Default.matchGameTestCount = this.matchGameTestCount;
            global::ChineseTextToSpeech.Properties.Settings.Default.matchGamePhraseRead = phraseReadChk.Checked;
            global::ChineseTextToSpeech.Properties.Settings.Default.matchGamePictureRead = pictureReadChk.Checked;

            global::ChineseTextToSpeech.Properties.Settings.Default.Save();

            // Each Image is disposed in its own try block. A picture box that never got an image
            // has a null Image, which throws, and one failure must not skip the rest.
            try
            {
                this.pictureBox1.Image.Dispose();
            }
            catch (Exception)
            {
            }
            try
            {
                this.pictureBox2.Image.Dispose();
            }
            catch (Exception)
            {
            }
            try
            {
                this.pictureBox3.Image.Dispose();
            }
            catch (Exception)
            {
            }
            try
            {
                this.pictureBox4.Image.Dispose();
            }
            catch (Exception)
            {
            }
            try
            {
                this.pictureBox5.Image.Dispose();
            }
            catch (Exception)
            {
            }
            try
            {
                this.pictureBox6.Image.Dispose();
            }
            catch (Exception)
            {
            }
            try
            {
                this.pictureBox7.Image.Dispose();
            }
            catch (Exception)
            {
            }
            try
            {
                this.pictureBox8.Image.Dispose();
            }
            catch (Exception)
            {
            }
            GC.Collect();
        }

        /// <summary>
        /// Shows or hides the speaker button on every tile, the Controls[0] added in Load. All
        /// eight tiles are set, whatever the round size.
        /// </summary>
        private void phraseReadChk_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 1; i <= 8; i++)
            {
                panel1.Controls["button" + i].Controls[0].Visible = phraseReadChk.Checked;
            }
        }

        /// <summary>
        /// Controls[1] of each picture box is the sentence speaker button. The whole-or-partial
        /// reading choice is visible only while that button is.
        /// </summary>
        private void pictureReadChk_CheckedChanged(object sender, EventArgs e)
        {
            pictReadAllRdo.Visible = pictureReadChk.Checked;
            pictReadPartRdo.Visible = pictureReadChk.Checked;
            for (int i = 1; i <= 8; i++)
            {
                panel1.Controls["pictureBox" + i].Controls[1].Visible = pictureReadChk.Checked;
            }
        }

        private void pictReadAllRdo_CheckedChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Each loader radio button reloads the lesson file as soon as it becomes checked. The
        /// handler also runs for the button being unchecked, which the Checked test ignores.
        /// </summary>
        private void getLongestRdo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.getLongestRdo.Checked)
            {
                this.getLongestSentence();
            }
        }

        private void getFirstRdo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.getFirstRdo.Checked)
            {
                this.getFirstSentence();
            }
        }

        private void getSecondRdo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.getSecondRdo.Checked)
            {
                this.getSecondSentence();
            }
        }

        private void getThirdRdo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.getThirdRdo.Checked)
            {
                this.getThirdSentence();
            }
        }

        private void getLastRdo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.getLastRdo.Checked)
            {
                this.getLastSentence();
            }
        }

        private void getShortestRdo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.getShortestRdo.Checked)
            {
                this.getShortestSentence();
            }
        }

        private void pictReadPartRdo_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The try covers the call fired while Load restores the checkbox, before any picture box
        /// has a Controls[2]. That index error is swallowed, and Load applies the value again
        /// later.
        /// </summary>
        private void pictureShowSentenceChk_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                for (int i = 1; i <= 8; i++)
                {
                    panel1.Controls["pictureBox" + i].Controls[2].Visible = pictureShowSentenceChk.Checked;
                }
            }catch(Exception)
            {
            }
        }

        private void normalReadModeRdo_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Controls[0] is the phrase speaker button. The try around each box lets the early call
        /// from Load pass before the buttons exist.
        /// </summary>
        private void pictureReadPhraseChk_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 1; i <= 8; i++)
            {
                try
                {
                    panel1.Controls["pictureBox" + i].Controls[0].Visible = pictureReadPhraseChk.Checked;
                }
                catch (Exception)
                {
                }
            }
        }

    }
}
