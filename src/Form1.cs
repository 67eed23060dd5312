/*
 * The main window. The user types or pastes text with zhuyin annotations into the rich text box;
 * 提示 opens HintForm2 with that text, and 配對遊戲 asks for a lesson file and plays the matching
 * game on it. The static members are shared with the other forms: the lesson file MatchGameForm
 * reads, the speech synthesizer and the player for the game's sound effects.
 */
using System;
using System.IO;
using System.Media;
using System.Speech.Synthesis;
using System.Windows.Forms;

namespace ChineseTextToSpeech
{
    public partial class Form1 : Form
    {
        public static FileInfo currentFile;
        public static SpeechSynthesizer speaker = new SpeechSynthesizer();
        public static SoundPlayer sndPlayer = new SoundPlayer();

        public Form1()
        {
            InitializeComponent();
        }

        private void btnHint_Click(object sender, EventArgs e)
        {
            var hintForm = new HintForm2();
            hintForm.richTextBox1.Text = richTextBox1.Text;
            hintForm.Show();
        }

        private void btnMatchGame_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                currentFile = new FileInfo(openFileDialog1.FileName);
                using (var matchGameForm = new MatchGameForm())
                {
                    matchGameForm.ShowDialog();
                }
            }
        }
    }
}
