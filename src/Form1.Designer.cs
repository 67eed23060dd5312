namespace ChineseTextToSpeech
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.btnHint = new System.Windows.Forms.Button();
            this.btnMatchGame = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Font = new System.Drawing.Font("DFKai-SB", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.richTextBox1.Location = new System.Drawing.Point(12, 12);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(600, 300);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // btnHint
            // 
            this.btnHint.Font = new System.Drawing.Font("DFKai-SB", 16F);
            this.btnHint.Location = new System.Drawing.Point(12, 324);
            this.btnHint.Name = "btnHint";
            this.btnHint.Size = new System.Drawing.Size(150, 45);
            this.btnHint.TabIndex = 1;
            this.btnHint.Text = "提示";
            this.btnHint.UseVisualStyleBackColor = true;
            this.btnHint.Click += new System.EventHandler(this.btnHint_Click);
            // 
            // btnMatchGame
            // 
            this.btnMatchGame.Font = new System.Drawing.Font("DFKai-SB", 16F);
            this.btnMatchGame.Location = new System.Drawing.Point(180, 324);
            this.btnMatchGame.Name = "btnMatchGame";
            this.btnMatchGame.Size = new System.Drawing.Size(150, 45);
            this.btnMatchGame.TabIndex = 2;
            this.btnMatchGame.Text = "配對遊戲";
            this.btnMatchGame.UseVisualStyleBackColor = true;
            this.btnMatchGame.Click += new System.EventHandler(this.btnMatchGame_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "txt files (*.txt)|*.txt";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 381);
            this.Controls.Add(this.btnMatchGame);
            this.Controls.Add(this.btnHint);
            this.Controls.Add(this.richTextBox1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button btnHint;
        private System.Windows.Forms.Button btnMatchGame;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
