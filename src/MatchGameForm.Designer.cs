namespace ChineseTextToSpeech
{
    partial class MatchGameForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatchGameForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnStart = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBoxReadNoneRdo = new System.Windows.Forms.RadioButton();
            this.pictureBoxReadSentenceRdo = new System.Windows.Forms.RadioButton();
            this.pictureBoxReadPhraseRdo = new System.Windows.Forms.RadioButton();
            this.phraseReadChk = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.testCountRdo8 = new System.Windows.Forms.RadioButton();
            this.testCountRdo7 = new System.Windows.Forms.RadioButton();
            this.testCountRdo6 = new System.Windows.Forms.RadioButton();
            this.testCountRdo3 = new System.Windows.Forms.RadioButton();
            this.testCountRdo5 = new System.Windows.Forms.RadioButton();
            this.testCountRdo4 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureReadChk = new System.Windows.Forms.CheckBox();
            this.normalReadModeRdo = new System.Windows.Forms.RadioButton();
            this.groupReadModeRdo = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictReadPartRdo = new System.Windows.Forms.RadioButton();
            this.pictReadAllRdo = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.getLastRdo = new System.Windows.Forms.RadioButton();
            this.getSecondRdo = new System.Windows.Forms.RadioButton();
            this.getFirstRdo = new System.Windows.Forms.RadioButton();
            this.getShortestRdo = new System.Windows.Forms.RadioButton();
            this.getLongestRdo = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.pictureShowSentenceChk = new System.Windows.Forms.CheckBox();
            this.pictureReadPhraseChk = new System.Windows.Forms.CheckBox();
            this.getThirdRdo = new System.Windows.Forms.RadioButton();
            this.initialPictureBox = new ChineseTextToSpeech.CustomPictureBox();
            this.button8 = new ChineseTextToSpeech.CustomButton();
            this.button4 = new ChineseTextToSpeech.CustomButton();
            this.button6 = new ChineseTextToSpeech.CustomButton();
            this.button7 = new ChineseTextToSpeech.CustomButton();
            this.button2 = new ChineseTextToSpeech.CustomButton();
            this.button3 = new ChineseTextToSpeech.CustomButton();
            this.button5 = new ChineseTextToSpeech.CustomButton();
            this.button1 = new ChineseTextToSpeech.CustomButton();
            this.pictureBox4 = new ChineseTextToSpeech.CustomPictureBox();
            this.pictureBox3 = new ChineseTextToSpeech.CustomPictureBox();
            this.pictureBox8 = new ChineseTextToSpeech.CustomPictureBox();
            this.pictureBox6 = new ChineseTextToSpeech.CustomPictureBox();
            this.pictureBox7 = new ChineseTextToSpeech.CustomPictureBox();
            this.pictureBox2 = new ChineseTextToSpeech.CustomPictureBox();
            this.pictureBox5 = new ChineseTextToSpeech.CustomPictureBox();
            this.pictureBox1 = new ChineseTextToSpeech.CustomPictureBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.initialPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button8);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button6);
            this.panel1.Controls.Add(this.button7);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.pictureBox8);
            this.panel1.Controls.Add(this.pictureBox6);
            this.panel1.Controls.Add(this.pictureBox7);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox5);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(3, 40);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1338, 758);
            this.panel1.TabIndex = 12;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint_1);
            // 
            // btnStart
            // 
            this.btnStart.Font = new System.Drawing.Font("Microsoft JhengHei", 32F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnStart.Location = new System.Drawing.Point(1115, 626);
            this.btnStart.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(191, 146);
            this.btnStart.TabIndex = 11;
            this.btnStart.Text = "開始測驗";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBoxReadNoneRdo);
            this.groupBox1.Controls.Add(this.pictureBoxReadSentenceRdo);
            this.groupBox1.Controls.Add(this.pictureBoxReadPhraseRdo);
            this.groupBox1.Location = new System.Drawing.Point(485, 146);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Size = new System.Drawing.Size(128, 105);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "圖片念讀方式";
            // 
            // pictureBoxReadNoneRdo
            // 
            this.pictureBoxReadNoneRdo.AutoSize = true;
            this.pictureBoxReadNoneRdo.Checked = true;
            this.pictureBoxReadNoneRdo.Location = new System.Drawing.Point(9, 26);
            this.pictureBoxReadNoneRdo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBoxReadNoneRdo.Name = "pictureBoxReadNoneRdo";
            this.pictureBoxReadNoneRdo.Size = new System.Drawing.Size(73, 19);
            this.pictureBoxReadNoneRdo.TabIndex = 2;
            this.pictureBoxReadNoneRdo.TabStop = true;
            this.pictureBoxReadNoneRdo.Text = "不念讀";
            this.pictureBoxReadNoneRdo.UseVisualStyleBackColor = true;
            // 
            // pictureBoxReadSentenceRdo
            // 
            this.pictureBoxReadSentenceRdo.AutoSize = true;
            this.pictureBoxReadSentenceRdo.Location = new System.Drawing.Point(9, 76);
            this.pictureBoxReadSentenceRdo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBoxReadSentenceRdo.Name = "pictureBoxReadSentenceRdo";
            this.pictureBoxReadSentenceRdo.Size = new System.Drawing.Size(73, 19);
            this.pictureBoxReadSentenceRdo.TabIndex = 1;
            this.pictureBoxReadSentenceRdo.Text = "念句子";
            this.pictureBoxReadSentenceRdo.UseVisualStyleBackColor = true;
            // 
            // pictureBoxReadPhraseRdo
            // 
            this.pictureBoxReadPhraseRdo.AutoSize = true;
            this.pictureBoxReadPhraseRdo.Location = new System.Drawing.Point(9, 51);
            this.pictureBoxReadPhraseRdo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBoxReadPhraseRdo.Name = "pictureBoxReadPhraseRdo";
            this.pictureBoxReadPhraseRdo.Size = new System.Drawing.Size(73, 19);
            this.pictureBoxReadPhraseRdo.TabIndex = 0;
            this.pictureBoxReadPhraseRdo.Text = "念語詞";
            this.pictureBoxReadPhraseRdo.UseVisualStyleBackColor = true;
            // 
            // phraseReadChk
            // 
            this.phraseReadChk.AutoSize = true;
            this.phraseReadChk.Location = new System.Drawing.Point(876, 9);
            this.phraseReadChk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.phraseReadChk.Name = "phraseReadChk";
            this.phraseReadChk.Size = new System.Drawing.Size(89, 19);
            this.phraseReadChk.TabIndex = 14;
            this.phraseReadChk.Text = "語詞念讀";
            this.phraseReadChk.UseVisualStyleBackColor = true;
            this.phraseReadChk.CheckedChanged += new System.EventHandler(this.phraseReadChk_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.testCountRdo8);
            this.groupBox2.Controls.Add(this.testCountRdo7);
            this.groupBox2.Controls.Add(this.testCountRdo6);
            this.groupBox2.Controls.Add(this.testCountRdo3);
            this.groupBox2.Controls.Add(this.testCountRdo5);
            this.groupBox2.Controls.Add(this.testCountRdo4);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft JhengHei", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.groupBox2.Location = new System.Drawing.Point(508, 456);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Size = new System.Drawing.Size(347, 211);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "配對題數設定";
            // 
            // testCountRdo8
            // 
            this.testCountRdo8.AutoSize = true;
            this.testCountRdo8.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.testCountRdo8.Location = new System.Drawing.Point(216, 136);
            this.testCountRdo8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.testCountRdo8.Name = "testCountRdo8";
            this.testCountRdo8.Size = new System.Drawing.Size(73, 63);
            this.testCountRdo8.TabIndex = 7;
            this.testCountRdo8.Text = "8";
            this.testCountRdo8.UseVisualStyleBackColor = true;
            // 
            // testCountRdo7
            // 
            this.testCountRdo7.AutoSize = true;
            this.testCountRdo7.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.testCountRdo7.Location = new System.Drawing.Point(132, 136);
            this.testCountRdo7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.testCountRdo7.Name = "testCountRdo7";
            this.testCountRdo7.Size = new System.Drawing.Size(73, 63);
            this.testCountRdo7.TabIndex = 6;
            this.testCountRdo7.Text = "7";
            this.testCountRdo7.UseVisualStyleBackColor = true;
            // 
            // testCountRdo6
            // 
            this.testCountRdo6.AutoSize = true;
            this.testCountRdo6.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.testCountRdo6.Location = new System.Drawing.Point(48, 136);
            this.testCountRdo6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.testCountRdo6.Name = "testCountRdo6";
            this.testCountRdo6.Size = new System.Drawing.Size(73, 63);
            this.testCountRdo6.TabIndex = 5;
            this.testCountRdo6.Text = "6";
            this.testCountRdo6.UseVisualStyleBackColor = true;
            // 
            // testCountRdo3
            // 
            this.testCountRdo3.AutoSize = true;
            this.testCountRdo3.Checked = true;
            this.testCountRdo3.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.testCountRdo3.Location = new System.Drawing.Point(48, 81);
            this.testCountRdo3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.testCountRdo3.Name = "testCountRdo3";
            this.testCountRdo3.Size = new System.Drawing.Size(73, 63);
            this.testCountRdo3.TabIndex = 2;
            this.testCountRdo3.TabStop = true;
            this.testCountRdo3.Text = "3";
            this.testCountRdo3.UseVisualStyleBackColor = true;
            // 
            // testCountRdo5
            // 
            this.testCountRdo5.AutoSize = true;
            this.testCountRdo5.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.testCountRdo5.Location = new System.Drawing.Point(216, 81);
            this.testCountRdo5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.testCountRdo5.Name = "testCountRdo5";
            this.testCountRdo5.Size = new System.Drawing.Size(73, 63);
            this.testCountRdo5.TabIndex = 1;
            this.testCountRdo5.Text = "5";
            this.testCountRdo5.UseVisualStyleBackColor = true;
            // 
            // testCountRdo4
            // 
            this.testCountRdo4.AutoSize = true;
            this.testCountRdo4.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.testCountRdo4.Location = new System.Drawing.Point(135, 81);
            this.testCountRdo4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.testCountRdo4.Name = "testCountRdo4";
            this.testCountRdo4.Size = new System.Drawing.Size(73, 63);
            this.testCountRdo4.TabIndex = 0;
            this.testCountRdo4.Text = "4";
            this.testCountRdo4.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft JhengHei", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(471, 704);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 59);
            this.label1.TabIndex = 17;
            this.label1.Text = "label1";
            // 
            // pictureReadChk
            // 
            this.pictureReadChk.AutoSize = true;
            this.pictureReadChk.Location = new System.Drawing.Point(7, 11);
            this.pictureReadChk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureReadChk.Name = "pictureReadChk";
            this.pictureReadChk.Size = new System.Drawing.Size(119, 19);
            this.pictureReadChk.TabIndex = 14;
            this.pictureReadChk.Text = "圖片念讀句子";
            this.pictureReadChk.UseVisualStyleBackColor = true;
            this.pictureReadChk.CheckedChanged += new System.EventHandler(this.pictureReadChk_CheckedChanged);
            // 
            // normalReadModeRdo
            // 
            this.normalReadModeRdo.AutoSize = true;
            this.normalReadModeRdo.Checked = true;
            this.normalReadModeRdo.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.normalReadModeRdo.Location = new System.Drawing.Point(36, 59);
            this.normalReadModeRdo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.normalReadModeRdo.Name = "normalReadModeRdo";
            this.normalReadModeRdo.Size = new System.Drawing.Size(203, 54);
            this.normalReadModeRdo.TabIndex = 18;
            this.normalReadModeRdo.TabStop = true;
            this.normalReadModeRdo.Text = "一般模式";
            this.normalReadModeRdo.UseVisualStyleBackColor = true;
            this.normalReadModeRdo.CheckedChanged += new System.EventHandler(this.normalReadModeRdo_CheckedChanged);
            // 
            // groupReadModeRdo
            // 
            this.groupReadModeRdo.AutoSize = true;
            this.groupReadModeRdo.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.groupReadModeRdo.Location = new System.Drawing.Point(36, 114);
            this.groupReadModeRdo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.groupReadModeRdo.Name = "groupReadModeRdo";
            this.groupReadModeRdo.Size = new System.Drawing.Size(203, 54);
            this.groupReadModeRdo.TabIndex = 18;
            this.groupReadModeRdo.Text = "群組模式";
            this.groupReadModeRdo.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pictReadPartRdo);
            this.groupBox3.Controls.Add(this.pictReadAllRdo);
            this.groupBox3.Controls.Add(this.pictureReadChk);
            this.groupBox3.Location = new System.Drawing.Point(12, -4);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.groupBox3.Size = new System.Drawing.Size(343, 36);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            // 
            // pictReadPartRdo
            // 
            this.pictReadPartRdo.AutoSize = true;
            this.pictReadPartRdo.Checked = true;
            this.pictReadPartRdo.Location = new System.Drawing.Point(240, 11);
            this.pictReadPartRdo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pictReadPartRdo.Name = "pictReadPartRdo";
            this.pictReadPartRdo.Size = new System.Drawing.Size(88, 19);
            this.pictReadPartRdo.TabIndex = 15;
            this.pictReadPartRdo.TabStop = true;
            this.pictReadPartRdo.Text = "念讀部份";
            this.pictReadPartRdo.UseVisualStyleBackColor = true;
            this.pictReadPartRdo.CheckedChanged += new System.EventHandler(this.pictReadPartRdo_CheckedChanged);
            // 
            // pictReadAllRdo
            // 
            this.pictReadAllRdo.AutoSize = true;
            this.pictReadAllRdo.Location = new System.Drawing.Point(141, 11);
            this.pictReadAllRdo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pictReadAllRdo.Name = "pictReadAllRdo";
            this.pictReadAllRdo.Size = new System.Drawing.Size(88, 19);
            this.pictReadAllRdo.TabIndex = 15;
            this.pictReadAllRdo.Text = "念讀全部";
            this.pictReadAllRdo.UseVisualStyleBackColor = true;
            this.pictReadAllRdo.CheckedChanged += new System.EventHandler(this.pictReadAllRdo_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.getLastRdo);
            this.groupBox4.Controls.Add(this.getThirdRdo);
            this.groupBox4.Controls.Add(this.getSecondRdo);
            this.groupBox4.Controls.Add(this.getFirstRdo);
            this.groupBox4.Controls.Add(this.getShortestRdo);
            this.groupBox4.Controls.Add(this.getLongestRdo);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft JhengHei", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox4.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.groupBox4.Location = new System.Drawing.Point(71, 291);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox4.Size = new System.Drawing.Size(347, 431);
            this.groupBox4.TabIndex = 16;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "重複字詞處理";
            // 
            // getLastRdo
            // 
            this.getLastRdo.AutoSize = true;
            this.getLastRdo.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.getLastRdo.Location = new System.Drawing.Point(36, 355);
            this.getLastRdo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.getLastRdo.Name = "getLastRdo";
            this.getLastRdo.Size = new System.Drawing.Size(203, 54);
            this.getLastRdo.TabIndex = 2;
            this.getLastRdo.Text = "擷取末句";
            this.getLastRdo.UseVisualStyleBackColor = true;
            this.getLastRdo.CheckedChanged += new System.EventHandler(this.getLastRdo_CheckedChanged);
            // 
            // getSecondRdo
            // 
            this.getSecondRdo.AutoSize = true;
            this.getSecondRdo.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.getSecondRdo.Location = new System.Drawing.Point(36, 237);
            this.getSecondRdo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.getSecondRdo.Name = "getSecondRdo";
            this.getSecondRdo.Size = new System.Drawing.Size(203, 54);
            this.getSecondRdo.TabIndex = 2;
            this.getSecondRdo.Text = "擷取次句";
            this.getSecondRdo.UseVisualStyleBackColor = true;
            this.getSecondRdo.CheckedChanged += new System.EventHandler(this.getSecondRdo_CheckedChanged);
            // 
            // getFirstRdo
            // 
            this.getFirstRdo.AutoSize = true;
            this.getFirstRdo.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.getFirstRdo.Location = new System.Drawing.Point(36, 178);
            this.getFirstRdo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.getFirstRdo.Name = "getFirstRdo";
            this.getFirstRdo.Size = new System.Drawing.Size(203, 54);
            this.getFirstRdo.TabIndex = 2;
            this.getFirstRdo.Text = "擷取首句";
            this.getFirstRdo.UseVisualStyleBackColor = true;
            this.getFirstRdo.CheckedChanged += new System.EventHandler(this.getFirstRdo_CheckedChanged);
            // 
            // getShortestRdo
            // 
            this.getShortestRdo.AutoSize = true;
            this.getShortestRdo.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.getShortestRdo.Location = new System.Drawing.Point(36, 119);
            this.getShortestRdo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.getShortestRdo.Name = "getShortestRdo";
            this.getShortestRdo.Size = new System.Drawing.Size(243, 54);
            this.getShortestRdo.TabIndex = 2;
            this.getShortestRdo.Text = "擷取最短句";
            this.getShortestRdo.UseVisualStyleBackColor = true;
            this.getShortestRdo.CheckedChanged += new System.EventHandler(this.getShortestRdo_CheckedChanged);
            // 
            // getLongestRdo
            // 
            this.getLongestRdo.AutoSize = true;
            this.getLongestRdo.Checked = true;
            this.getLongestRdo.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.getLongestRdo.Location = new System.Drawing.Point(36, 60);
            this.getLongestRdo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.getLongestRdo.Name = "getLongestRdo";
            this.getLongestRdo.Size = new System.Drawing.Size(243, 54);
            this.getLongestRdo.TabIndex = 2;
            this.getLongestRdo.TabStop = true;
            this.getLongestRdo.Text = "擷取最長句";
            this.getLongestRdo.UseVisualStyleBackColor = true;
            this.getLongestRdo.CheckedChanged += new System.EventHandler(this.getLongestRdo_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.normalReadModeRdo);
            this.groupBox5.Controls.Add(this.groupReadModeRdo);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft JhengHei", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox5.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.groupBox5.Location = new System.Drawing.Point(75, 109);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.groupBox5.Size = new System.Drawing.Size(347, 186);
            this.groupBox5.TabIndex = 20;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "測驗模式";
            // 
            // pictureShowSentenceChk
            // 
            this.pictureShowSentenceChk.AutoSize = true;
            this.pictureShowSentenceChk.Location = new System.Drawing.Point(676, 9);
            this.pictureShowSentenceChk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureShowSentenceChk.Name = "pictureShowSentenceChk";
            this.pictureShowSentenceChk.Size = new System.Drawing.Size(119, 19);
            this.pictureShowSentenceChk.TabIndex = 14;
            this.pictureShowSentenceChk.Text = "圖片變成句子";
            this.pictureShowSentenceChk.UseVisualStyleBackColor = true;
            this.pictureShowSentenceChk.CheckedChanged += new System.EventHandler(this.pictureShowSentenceChk_CheckedChanged);
            // 
            // pictureReadPhraseChk
            // 
            this.pictureReadPhraseChk.AutoSize = true;
            this.pictureReadPhraseChk.Location = new System.Drawing.Point(445, 9);
            this.pictureReadPhraseChk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureReadPhraseChk.Name = "pictureReadPhraseChk";
            this.pictureReadPhraseChk.Size = new System.Drawing.Size(119, 19);
            this.pictureReadPhraseChk.TabIndex = 14;
            this.pictureReadPhraseChk.Text = "圖片念讀語詞";
            this.pictureReadPhraseChk.UseVisualStyleBackColor = true;
            this.pictureReadPhraseChk.CheckedChanged += new System.EventHandler(this.pictureReadPhraseChk_CheckedChanged);
            // 
            // getThirdRdo
            // 
            this.getThirdRdo.AutoSize = true;
            this.getThirdRdo.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.getThirdRdo.Location = new System.Drawing.Point(36, 296);
            this.getThirdRdo.Margin = new System.Windows.Forms.Padding(4);
            this.getThirdRdo.Name = "getThirdRdo";
            this.getThirdRdo.Size = new System.Drawing.Size(243, 54);
            this.getThirdRdo.TabIndex = 2;
            this.getThirdRdo.Text = "擷取第三句";
            this.getThirdRdo.UseVisualStyleBackColor = true;
            this.getThirdRdo.CheckedChanged += new System.EventHandler(this.getThirdRdo_CheckedChanged);
            // 
            // initialPictureBox
            // 
            this.initialPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("initialPictureBox.Image")));
            this.initialPictureBox.Location = new System.Drawing.Point(437, 51);
            this.initialPictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.initialPictureBox.Name = "initialPictureBox";
            this.initialPictureBox.Size = new System.Drawing.Size(823, 536);
            this.initialPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.initialPictureBox.TabIndex = 15;
            this.initialPictureBox.TabStop = false;
            // 
            // button8
            // 
            this.button8.Font = new System.Drawing.Font("DFKai-SB", 18F);
            this.button8.Location = new System.Drawing.Point(935, 406);
            this.button8.Margin = new System.Windows.Forms.Padding(4);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(183, 146);
            this.button8.TabIndex = 1;
            this.button8.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("DFKai-SB", 18F);
            this.button4.Location = new System.Drawing.Point(935, 239);
            this.button4.Margin = new System.Windows.Forms.Padding(4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(183, 146);
            this.button4.TabIndex = 1;
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("DFKai-SB", 18F);
            this.button6.Location = new System.Drawing.Point(459, 406);
            this.button6.Margin = new System.Windows.Forms.Padding(4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(183, 146);
            this.button6.TabIndex = 1;
            this.button6.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.Font = new System.Drawing.Font("DFKai-SB", 18F);
            this.button7.Location = new System.Drawing.Point(697, 406);
            this.button7.Margin = new System.Windows.Forms.Padding(4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(183, 146);
            this.button7.TabIndex = 1;
            this.button7.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("DFKai-SB", 18F);
            this.button2.Location = new System.Drawing.Point(459, 239);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(183, 146);
            this.button2.TabIndex = 1;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("DFKai-SB", 18F);
            this.button3.Location = new System.Drawing.Point(697, 239);
            this.button3.Margin = new System.Windows.Forms.Padding(4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(183, 146);
            this.button3.TabIndex = 1;
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("DFKai-SB", 18F);
            this.button5.Location = new System.Drawing.Point(220, 406);
            this.button5.Margin = new System.Windows.Forms.Padding(4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(183, 146);
            this.button5.TabIndex = 1;
            this.button5.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("DFKai-SB", 18F);
            this.button1.Location = new System.Drawing.Point(220, 239);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(183, 146);
            this.button1.TabIndex = 1;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox4.Location = new System.Drawing.Point(1111, 4);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(222, 208);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(741, 4);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(222, 208);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox8.Location = new System.Drawing.Point(1111, 546);
            this.pictureBox8.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(222, 208);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 0;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox6.Location = new System.Drawing.Point(372, 546);
            this.pictureBox6.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(222, 208);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 0;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox7.Location = new System.Drawing.Point(741, 546);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(222, 208);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 0;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(372, 4);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(222, 208);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox5.Location = new System.Drawing.Point(4, 546);
            this.pictureBox5.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(222, 208);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(4, 4);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(222, 208);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // MatchGameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1361, 875);
            this.Controls.Add(this.pictureReadPhraseChk);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.initialPictureBox);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureShowSentenceChk);
            this.Controls.Add(this.phraseReadChk);
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "MatchGameForm";
            this.Text = "配對遊戲";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MatchGameForm_FormClosed);
            this.Load += new System.EventHandler(this.MatchGameForm_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.initialPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnStart;
        private CustomPictureBox pictureBox4;
        private CustomPictureBox pictureBox3;
        private CustomPictureBox pictureBox6;
        private CustomPictureBox pictureBox2;
        private CustomPictureBox pictureBox5;
        private CustomPictureBox pictureBox1;
        private CustomButton button4;
        private CustomButton button6;
        private CustomButton button2;
        private CustomButton button3;
        private CustomButton button5;
        private CustomButton button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton pictureBoxReadNoneRdo;
        private System.Windows.Forms.RadioButton pictureBoxReadSentenceRdo;
        private System.Windows.Forms.RadioButton pictureBoxReadPhraseRdo;
        private System.Windows.Forms.CheckBox phraseReadChk;
        private CustomPictureBox initialPictureBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton testCountRdo3;
        private System.Windows.Forms.RadioButton testCountRdo5;
        private System.Windows.Forms.RadioButton testCountRdo4;
        private System.Windows.Forms.RadioButton testCountRdo6;
        private System.Windows.Forms.Label label1;
        private CustomPictureBox pictureBox8;
        private CustomPictureBox pictureBox7;
        private System.Windows.Forms.RadioButton testCountRdo8;
        private System.Windows.Forms.RadioButton testCountRdo7;
        private CustomButton button8;
        private CustomButton button7;
        private System.Windows.Forms.CheckBox pictureReadChk;
        private System.Windows.Forms.RadioButton normalReadModeRdo;
        private System.Windows.Forms.RadioButton groupReadModeRdo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton pictReadPartRdo;
        private System.Windows.Forms.RadioButton pictReadAllRdo;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton getFirstRdo;
        private System.Windows.Forms.RadioButton getLongestRdo;
        private System.Windows.Forms.RadioButton getLastRdo;
        private System.Windows.Forms.RadioButton getSecondRdo;
        private System.Windows.Forms.RadioButton getShortestRdo;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox pictureShowSentenceChk;
        private System.Windows.Forms.CheckBox pictureReadPhraseChk;
        private System.Windows.Forms.RadioButton getThirdRdo;
    }
}
