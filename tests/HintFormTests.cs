/*
 * Tests the hint window: clicking the rich text box inside a parenthesised zhuyin annotation fills
 * two button rows, clicking outside one leaves the rows as they were, and a row button plays its
 * mp3 from soundData.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ChineseTextToSpeech.Tests
{
    public class HintFormTests : GameFixture
    {
        /// <summary>
        /// Gives the control texts in panel order, so a whole row compares as one array.
        /// </summary>
        private static string[] Row(Form form, string panel) =>
            Get<FlowLayoutPanel>(form, panel).Controls.Cast<Control>().Select(c => c.Text).ToArray();

        [Fact]
        public void ClickInsideAnAnnotationBuildsSoundButtons()
        {
            var hint = new HintForm2();
            hint.richTextBox1.Text = "好鳥(ㄋㄧㄠˇ)";
            hint.Show();

            hint.richTextBox1.SelectionStart = 0;
            Call(hint.richTextBox1, "OnClick", System.EventArgs.Empty);
            Assert.Empty(Row(hint, "flowLayoutPanel1"));

            // Index 4 is inside (ㄋㄧㄠˇ). Row one splits it symbol by symbol and row two into
            // initial and toned final, and each row ends with the whole annotation.
            hint.richTextBox1.SelectionStart = 4;
            Call(hint.richTextBox1, "OnClick", System.EventArgs.Empty);
            Assert.Equal(new[] { "ㄋ", "ㄧ", "ㄠˇ", "ㄋㄧㄠˇ" }, Row(hint, "flowLayoutPanel1"));
            Assert.Equal(new[] { "ㄋ", "ㄧㄠˇ", "ㄋㄧㄠˇ" }, Row(hint, "flowLayoutPanel2"));
            Assert.True(Get<FlowLayoutPanel>(hint, "flowLayoutPanel2").Visible);

            // Clicks outside an annotation (before any "(", between two, in an unclosed one) keep the rows.
            hint.richTextBox1.Text = "a 你(ㄋㄧˇ) 好(ㄏㄠˇ) 鳥(ㄋㄧㄠˇ";
            // Index 0 is before any "(", index 8 is just after the first ")", and index 19 is
            // inside the unclosed last annotation.
            foreach (var outside in new[] { 0, 8, 19 })
            {
                hint.richTextBox1.SelectionStart = outside;
                Call(hint.richTextBox1, "OnClick", System.EventArgs.Empty);
                Assert.Equal(new[] { "ㄋ", "ㄧㄠˇ", "ㄋㄧㄠˇ" }, Row(hint, "flowLayoutPanel2"));
            }

            ((Button) Get<FlowLayoutPanel>(hint, "flowLayoutPanel2").Controls[1]).PerformClick();
            Assert.Equal(Path.Combine(Application.StartupPath, "soundData", "ㄧㄠˇ.mp3"), Played());
            hint.Dispose();
        }
    }
}
