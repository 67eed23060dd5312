/*
 * Turns a click inside a bracketed annotation in the rich text box into rows of sound buttons. The
 * click handler finds the nearest "(" before the caret and the next ")" and passes the text
 * between them to ShowBigZhuyin. That method rebuilds both flow panels: the first gives each
 * symbol its own button with any following tone mark attached, and the second also joins ㄧ, ㄨ or ㄩ
 * with the symbol after it. Each row ends with a button for the whole annotation. Every button
 * shares one handler that plays an mp3 named after its text, through the player created when the
 * form loads.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ChineseTextToSpeech
{
    public partial class HintForm2 : Form
    {
        /// <summary>
        /// Created in HintForm2_Load and shared by all buttons, so each click replaces whatever
        /// sound was set before.
        /// </summary>
        WMPLib.WindowsMediaPlayer wplayer;
        public HintForm2()
        {
            InitializeComponent();
        }       

        private void richTextBox1_Click(object sender, EventArgs e)
        {
            // A caret at the very end has no character after it, and the Substring below would
            // throw.
            if (richTextBox1.SelectionStart == richTextBox1.TextLength )
            {
                return;
            }
            string clickedChar = richTextBox1.Text.Substring(richTextBox1.SelectionStart, 1);
            
            // Clicks on a character in the regex range, or on "(" itself, show nothing.
            if (System.Text.RegularExpressions.Regex.IsMatch(clickedChar, "[䄀-龥]") || clickedChar=="(") return;
            
            
            //判斷點擊位置是否在()位置
            int caret = richTextBox1.SelectionStart;
            // a walks left to the nearest "(", and b walks right to the next ")" unless the caret
            // already sits on one. Reaching either end of the text, or a "(" on the way right,
            // means the click is outside an annotation, and it is ignored.
            int a = caret, b = caret;
            while (true)
            {
                a--;
                if (a < 0) return;
                if (richTextBox1.Text.Substring(a, 1) == "(") break;
            }
            if (richTextBox1.Text.Substring(b, 1) == ")")
            {
                
            }
            else
            {
                if (b < richTextBox1.TextLength)
                {
                    while (true)
                    {
                        b++;
                        if (b >= richTextBox1.TextLength || richTextBox1.Text.Substring(b, 1) == "(") return;
                        if (richTextBox1.Text.Substring(b, 1) == ")") break;
                    }
                }
            }
            
            // For "你(ㄋㄧˇ)" with the caret on ㄧ (index 3), a stops at 1 and b at 5, so Substring(2,
            // 3) gives "ㄋㄧˇ".
            string zhuyin = richTextBox1.Text.Substring(a + 1, b - a -1);
            ShowBigZhuyin(zhuyin);
        }
        void ShowBigZhuyin(string zhuyin)
        {
            // Dispose takes each old button off the panel and frees it, with the font made for it below.
            foreach (var old in flowLayoutPanel1.Controls.Cast<Control>().ToList()) { old.Font.Dispose(); old.Dispose(); }
            flowLayoutPanel1.Controls.Clear();
            // Each symbol gets a button, and a following ˊ, ˇ or ˋ is added to it and skipped, so
            // "ㄋㄧㄠˇ" gives ㄋ, ㄧ, ㄠˇ.
            for (int i = 0; i < zhuyin.Length; i++)
            {
                Button b2 = new Button();
                b2.Click += btn_Click;
                b2.AutoSize = true;
                b2.Text = zhuyin[i].ToString();
                
                if (i < zhuyin.Length - 1)
                {
                    if (zhuyin[i + 1].ToString() == "ˊ" || zhuyin[i + 1].ToString() == "ˇ" || zhuyin[i + 1].ToString() == "ˋ")
                    {
                        b2.Text += zhuyin[i + 1].ToString();
                        i += 1;
                    }
                }
                b2.Font = new Font("標楷體", 16);
                b2.Height = b2.Width = 15;
                flowLayoutPanel1.Controls.Add(b2);
            }
            // A final button holds the whole annotation and plays the complete syllable.
            Button b3 = new Button();
            b3.Click += btn_Click;
            b3.AutoSize = true;
            b3.Text = zhuyin;
            b3.Font = new Font("標楷體", 16);
            b3.Height = b3.Width = 15;
            flowLayoutPanel1.Controls.Add(b3);


            foreach (var old in flowLayoutPanel2.Controls.Cast<Control>().ToList()) { old.Font.Dispose(); old.Dispose(); }
            flowLayoutPanel2.Controls.Clear();
            // Here ㄧ, ㄨ or ㄩ takes the next symbol plus any tone mark after it, so "ㄋㄧㄠˇ" gives ㄋ,
            // ㄧㄠˇ.
            for (int i = 0; i < zhuyin.Length; i++)
            {
                Button b2 = new Button();
                b2.Click += btn_Click;
                b2.AutoSize = true;
                b2.Text = zhuyin[i].ToString();

                if (i < zhuyin.Length - 1)
                {
                    if (b2.Text == "ㄧ" || b2.Text == "ㄨ" || b2.Text == "ㄩ")
                    {
                        b2.Text += zhuyin[i + 1].ToString();
                        i += 1;
                        if (i < zhuyin.Length - 1)
                        {
                            if (zhuyin[i + 1].ToString() == "ˊ" || zhuyin[i + 1].ToString() == "ˇ" || zhuyin[i + 1].ToString() == "ˋ")
                            {
                                b2.Text += zhuyin[i + 1].ToString();
                                i += 1;
                            }
                        }
                    }
                    else
                    {
                        if (zhuyin[i + 1].ToString() == "ˊ" || zhuyin[i + 1].ToString() == "ˇ" || zhuyin[i + 1].ToString() == "ˋ")
                        {
                            b2.Text += zhuyin[i + 1].ToString();
                            i += 1;
                        }
                    }
                    
                }
                b2.Font = new Font("標楷體", 14);
                b2.Height = b2.Width = 15;
                flowLayoutPanel2.Controls.Add(b2);
            }
            Button b4 = new Button();
            b4.Click += btn_Click;
            b4.AutoSize = true;
            b4.Text = zhuyin;
            b4.Font = new Font("標楷體", 14);
            b4.Height = b4.Width = 15; 
            flowLayoutPanel2.Controls.Add(b4);
            //當只有兩個，而且前面一個是拆開的音標合起來，後面是聽音按鈕時，將後面的聽音按鈕刪除
            if (flowLayoutPanel1.Controls.Count == 2)
            {
                // A single-part annotation such as "ㄚ" yields one part button and one whole button
                // with the same text, so the second is dropped.
                if (flowLayoutPanel1.Controls[1].Text == flowLayoutPanel1.Controls[0].Text)
                {
                    flowLayoutPanel1.Controls[1].Font.Dispose();
                    flowLayoutPanel1.Controls[1].Dispose();
                }
            }
            if (flowLayoutPanel2.Controls.Count == 2)
            {
                if (flowLayoutPanel2.Controls[1].Text == flowLayoutPanel2.Controls[0].Text)
                {
                    flowLayoutPanel2.Controls[1].Font.Dispose();
                    flowLayoutPanel2.Controls[1].Dispose();
                }
            }
            // The second row only ever merges more than the first, so equal counts mean nothing
            // was joined and both rows hold the same buttons.
            if (flowLayoutPanel1.Controls.Count == flowLayoutPanel2.Controls.Count)
            {
                flowLayoutPanel2.Visible = false;
            }
            else
            {
                flowLayoutPanel2.Visible = true;
            }

            //當長度到1，不顯示此區
            if (flowLayoutPanel2.Controls.Count == 1)
            {
                flowLayoutPanel2.Visible = false;
            }

        }
        private void btn_Click(object sender, EventArgs e)
        {
            Button but = sender as Button;
            // The sound file is soundData\<button text>.mp3 under the program folder, for example
            // "ㄧㄠˇ.mp3".
            wplayer.URL = System.IO.Path.Combine(Application.StartupPath, "soundData", but.Text + ".mp3");
            wplayer.controls.play();
        }
        private void HintForm2_Load(object sender, EventArgs e)
        {
            wplayer = new WMPLib.WindowsMediaPlayer();
            
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
    }
