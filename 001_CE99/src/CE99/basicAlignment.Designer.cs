namespace CE99
{
    partial class basicAlignment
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.basicAlignmentCombo1 = new System.Windows.Forms.ComboBox();
            this.basicAlignmentButton2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.rxTuneButton = new System.Windows.Forms.Button();
            this.basicAlignmentButton3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ctcssDeviationButton = new System.Windows.Forms.Button();
            this.basicAlignmentButton13 = new System.Windows.Forms.Button();
            this.basicAlignmentButton14 = new System.Windows.Forms.Button();
            this.basicAlignmentButton15 = new System.Windows.Forms.Button();
            this.Modulation_Balance_W_Button10 = new System.Windows.Forms.Button();
            this.maxDevNarrowButton = new System.Windows.Forms.Button();
            this.maxDevWideButton = new System.Windows.Forms.Button();
            this.Modulation_Balance_N_Button11 = new System.Windows.Forms.Button();
            this.basicAlignmentButton4 = new System.Windows.Forms.Button();
            this.basicAlignmentButton5 = new System.Windows.Forms.Button();
            this.basicAlignmentButton6 = new System.Windows.Forms.Button();
            this.basicAlignmentButton7 = new System.Windows.Forms.Button();
            this.basAlignCancelButton = new System.Windows.Forms.Button();
            this.basAlignOKButton = new System.Windows.Forms.Button();
            this.testFreqButton = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ADJTopicBrowser = new System.Windows.Forms.WebBrowser();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.basicAlignmentCombo1);
            this.groupBox1.Controls.Add(this.basicAlignmentButton2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.rxTuneButton);
            this.groupBox1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(22, 43);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(143, 223);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "接收";
            // 
            // basicAlignmentCombo1
            // 
            this.basicAlignmentCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.basicAlignmentCombo1.FormattingEnabled = true;
            this.basicAlignmentCombo1.Items.AddRange(new object[] {
            "dBuV(EMF)",
            "dBuV(PD)",
            "uV(EMF)",
            "uV(PD)",
            "dBm"});
            this.basicAlignmentCombo1.Location = new System.Drawing.Point(20, 174);
            this.basicAlignmentCombo1.Name = "basicAlignmentCombo1";
            this.basicAlignmentCombo1.Size = new System.Drawing.Size(107, 21);
            this.basicAlignmentCombo1.TabIndex = 5;
            this.basicAlignmentCombo1.DropDownStyleChanged += new System.EventHandler(this.basicAlignmentCombo1_DropDownStyleChanged);
            this.basicAlignmentCombo1.SelectedIndexChanged += new System.EventHandler(this.basicAlignmentCombo1_SelectedIndexChanged);
            // 
            // basicAlignmentButton2
            // 
            this.basicAlignmentButton2.Location = new System.Drawing.Point(20, 76);
            this.basicAlignmentButton2.Margin = new System.Windows.Forms.Padding(3, 18, 3, 3);
            this.basicAlignmentButton2.Name = "basicAlignmentButton2";
            this.basicAlignmentButton2.Size = new System.Drawing.Size(107, 28);
            this.basicAlignmentButton2.TabIndex = 4;
            this.basicAlignmentButton2.Text = "静噪";
            this.basicAlignmentButton2.UseVisualStyleBackColor = true;
            this.basicAlignmentButton2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BasicAlignment_PreviewKeyDown);
            this.basicAlignmentButton2.Click += new System.EventHandler(this.basicAlignmentButton2_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(20, 151);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "单元";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rxTuneButton
            // 
            this.rxTuneButton.Location = new System.Drawing.Point(20, 27);
            this.rxTuneButton.Name = "rxTuneButton";
            this.rxTuneButton.Size = new System.Drawing.Size(107, 28);
            this.rxTuneButton.TabIndex = 3;
            this.rxTuneButton.Text = "接收灵敏度";
            this.rxTuneButton.UseVisualStyleBackColor = true;
            this.rxTuneButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BasicAlignment_PreviewKeyDown);
            this.rxTuneButton.Click += new System.EventHandler(this.rxTuneButton_Click);
            // 
            // basicAlignmentButton3
            // 
            this.basicAlignmentButton3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basicAlignmentButton3.Location = new System.Drawing.Point(20, 17);
            this.basicAlignmentButton3.Margin = new System.Windows.Forms.Padding(3, 18, 3, 3);
            this.basicAlignmentButton3.Name = "basicAlignmentButton3";
            this.basicAlignmentButton3.Size = new System.Drawing.Size(107, 28);
            this.basicAlignmentButton3.TabIndex = 20;
            this.basicAlignmentButton3.Text = "电池";
            this.basicAlignmentButton3.UseVisualStyleBackColor = true;
            this.basicAlignmentButton3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BasicAlignment_PreviewKeyDown);
            this.basicAlignmentButton3.Click += new System.EventHandler(this.button4_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(29, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(270, 22);
            this.label1.TabIndex = 1;
            this.label1.Text = "请选择调整菜单。";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ctcssDeviationButton);
            this.groupBox2.Controls.Add(this.basicAlignmentButton13);
            this.groupBox2.Controls.Add(this.basicAlignmentButton14);
            this.groupBox2.Controls.Add(this.basicAlignmentButton15);
            this.groupBox2.Controls.Add(this.Modulation_Balance_W_Button10);
            this.groupBox2.Controls.Add(this.maxDevNarrowButton);
            this.groupBox2.Controls.Add(this.maxDevWideButton);
            this.groupBox2.Controls.Add(this.Modulation_Balance_N_Button11);
            this.groupBox2.Controls.Add(this.basicAlignmentButton4);
            this.groupBox2.Controls.Add(this.basicAlignmentButton5);
            this.groupBox2.Controls.Add(this.basicAlignmentButton6);
            this.groupBox2.Controls.Add(this.basicAlignmentButton7);
            this.groupBox2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(191, 43);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(528, 223);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "发射";
            // 
            // ctcssDeviationButton
            // 
            this.ctcssDeviationButton.Location = new System.Drawing.Point(346, 27);
            this.ctcssDeviationButton.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ctcssDeviationButton.Name = "ctcssDeviationButton";
            this.ctcssDeviationButton.Size = new System.Drawing.Size(160, 28);
            this.ctcssDeviationButton.TabIndex = 15;
            this.ctcssDeviationButton.Text = "CTCSS 频偏(宽带)";
            this.ctcssDeviationButton.UseVisualStyleBackColor = true;
            this.ctcssDeviationButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BasicAlignment_PreviewKeyDown);
            this.ctcssDeviationButton.Click += new System.EventHandler(this.ctcssWideDevButton_Click);
            // 
            // basicAlignmentButton13
            // 
            this.basicAlignmentButton13.Location = new System.Drawing.Point(346, 76);
            this.basicAlignmentButton13.Name = "basicAlignmentButton13";
            this.basicAlignmentButton13.Size = new System.Drawing.Size(160, 28);
            this.basicAlignmentButton13.TabIndex = 16;
            this.basicAlignmentButton13.Text = "CTCSS 频偏(窄带)";
            this.basicAlignmentButton13.UseVisualStyleBackColor = true;
            this.basicAlignmentButton13.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BasicAlignment_PreviewKeyDown);
            this.basicAlignmentButton13.Click += new System.EventHandler(this.ctcssNarrowDevButton_Click);
            // 
            // basicAlignmentButton14
            // 
            this.basicAlignmentButton14.Location = new System.Drawing.Point(346, 125);
            this.basicAlignmentButton14.Name = "basicAlignmentButton14";
            this.basicAlignmentButton14.Size = new System.Drawing.Size(160, 28);
            this.basicAlignmentButton14.TabIndex = 17;
            this.basicAlignmentButton14.Text = "DCS 频偏(宽带)";
            this.basicAlignmentButton14.UseVisualStyleBackColor = true;
            this.basicAlignmentButton14.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BasicAlignment_PreviewKeyDown);
            this.basicAlignmentButton14.Click += new System.EventHandler(this.dcsWideDevButton_Click);
            // 
            // basicAlignmentButton15
            // 
            this.basicAlignmentButton15.Location = new System.Drawing.Point(346, 174);
            this.basicAlignmentButton15.Name = "basicAlignmentButton15";
            this.basicAlignmentButton15.Size = new System.Drawing.Size(160, 28);
            this.basicAlignmentButton15.TabIndex = 18;
            this.basicAlignmentButton15.Text = "DCS 频偏(窄带)";
            this.basicAlignmentButton15.UseVisualStyleBackColor = true;
            this.basicAlignmentButton15.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BasicAlignment_PreviewKeyDown);
            this.basicAlignmentButton15.Click += new System.EventHandler(this.dcsNarrowDevButton_Click);
            // 
            // Modulation_Balance_W_Button10
            // 
            this.Modulation_Balance_W_Button10.Location = new System.Drawing.Point(141, 125);
            this.Modulation_Balance_W_Button10.Name = "Modulation_Balance_W_Button10";
            this.Modulation_Balance_W_Button10.Size = new System.Drawing.Size(191, 28);
            this.Modulation_Balance_W_Button10.TabIndex = 13;
            this.Modulation_Balance_W_Button10.Text = "调制 平衡(宽带)";
            this.Modulation_Balance_W_Button10.UseVisualStyleBackColor = true;
            this.Modulation_Balance_W_Button10.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BasicAlignment_PreviewKeyDown);
            this.Modulation_Balance_W_Button10.Click += new System.EventHandler(this.Modulation_Balance_W_Click);
            // 
            // maxDevNarrowButton
            // 
            this.maxDevNarrowButton.Location = new System.Drawing.Point(141, 76);
            this.maxDevNarrowButton.Name = "maxDevNarrowButton";
            this.maxDevNarrowButton.Size = new System.Drawing.Size(191, 28);
            this.maxDevNarrowButton.TabIndex = 12;
            this.maxDevNarrowButton.Text = "最大 频偏(窄带)";
            this.maxDevNarrowButton.UseVisualStyleBackColor = true;
            this.maxDevNarrowButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BasicAlignment_PreviewKeyDown);
            this.maxDevNarrowButton.Click += new System.EventHandler(this.maxDevNarrowButton_Click);
            // 
            // maxDevWideButton
            // 
            this.maxDevWideButton.Location = new System.Drawing.Point(141, 27);
            this.maxDevWideButton.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.maxDevWideButton.Name = "maxDevWideButton";
            this.maxDevWideButton.Size = new System.Drawing.Size(191, 28);
            this.maxDevWideButton.TabIndex = 11;
            this.maxDevWideButton.Text = "最大 频偏(宽带)";
            this.maxDevWideButton.UseVisualStyleBackColor = true;
            this.maxDevWideButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BasicAlignment_PreviewKeyDown);
            this.maxDevWideButton.Click += new System.EventHandler(this.maxDevWideButton_Click);
            // 
            // Modulation_Balance_N_Button11
            // 
            this.Modulation_Balance_N_Button11.Location = new System.Drawing.Point(141, 174);
            this.Modulation_Balance_N_Button11.Name = "Modulation_Balance_N_Button11";
            this.Modulation_Balance_N_Button11.Size = new System.Drawing.Size(191, 28);
            this.Modulation_Balance_N_Button11.TabIndex = 14;
            this.Modulation_Balance_N_Button11.Text = "调制 平衡(窄带)";
            this.Modulation_Balance_N_Button11.UseVisualStyleBackColor = true;
            this.Modulation_Balance_N_Button11.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BasicAlignment_PreviewKeyDown);
            this.Modulation_Balance_N_Button11.Click += new System.EventHandler(this.Modulation_Balance_N_Click);
            // 
            // basicAlignmentButton4
            // 
            this.basicAlignmentButton4.Location = new System.Drawing.Point(20, 27);
            this.basicAlignmentButton4.Margin = new System.Windows.Forms.Padding(3, 18, 7, 3);
            this.basicAlignmentButton4.Name = "basicAlignmentButton4";
            this.basicAlignmentButton4.Size = new System.Drawing.Size(107, 28);
            this.basicAlignmentButton4.TabIndex = 7;
            this.basicAlignmentButton4.Text = "功率(高)";
            this.basicAlignmentButton4.UseVisualStyleBackColor = true;
            this.basicAlignmentButton4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BasicAlignment_PreviewKeyDown);
            this.basicAlignmentButton4.Click += new System.EventHandler(this.basicAlignmentButton4_Click);
            // 
            // basicAlignmentButton5
            // 
            this.basicAlignmentButton5.Location = new System.Drawing.Point(20, 76);
            this.basicAlignmentButton5.Margin = new System.Windows.Forms.Padding(3, 18, 3, 3);
            this.basicAlignmentButton5.Name = "basicAlignmentButton5";
            this.basicAlignmentButton5.Size = new System.Drawing.Size(107, 28);
            this.basicAlignmentButton5.TabIndex = 8;
            this.basicAlignmentButton5.Text = "功率(低)";
            this.basicAlignmentButton5.UseVisualStyleBackColor = true;
            this.basicAlignmentButton5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BasicAlignment_PreviewKeyDown);
            this.basicAlignmentButton5.Click += new System.EventHandler(this.basicAlignmentButton5_Click);
            // 
            // basicAlignmentButton6
            // 
            this.basicAlignmentButton6.Location = new System.Drawing.Point(20, 125);
            this.basicAlignmentButton6.Margin = new System.Windows.Forms.Padding(3, 18, 3, 3);
            this.basicAlignmentButton6.Name = "basicAlignmentButton6";
            this.basicAlignmentButton6.Size = new System.Drawing.Size(107, 28);
            this.basicAlignmentButton6.TabIndex = 9;
            this.basicAlignmentButton6.Text = "频率";
            this.basicAlignmentButton6.UseVisualStyleBackColor = true;
            this.basicAlignmentButton6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BasicAlignment_PreviewKeyDown);
            this.basicAlignmentButton6.Click += new System.EventHandler(this.frequencyButton_Click);
            // 
            // basicAlignmentButton7
            // 
            this.basicAlignmentButton7.Location = new System.Drawing.Point(20, 174);
            this.basicAlignmentButton7.Name = "basicAlignmentButton7";
            this.basicAlignmentButton7.Size = new System.Drawing.Size(107, 28);
            this.basicAlignmentButton7.TabIndex = 10;
            this.basicAlignmentButton7.Text = "麦克灵敏度";
            this.basicAlignmentButton7.UseVisualStyleBackColor = true;
            this.basicAlignmentButton7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BasicAlignment_PreviewKeyDown);
            this.basicAlignmentButton7.Click += new System.EventHandler(this.basicAlignmentButton7_Click);
            // 
            // basAlignCancelButton
            // 
            this.basAlignCancelButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basAlignCancelButton.Location = new System.Drawing.Point(610, 321);
            this.basAlignCancelButton.Margin = new System.Windows.Forms.Padding(20, 3, 30, 20);
            this.basAlignCancelButton.Name = "basAlignCancelButton";
            this.basAlignCancelButton.Size = new System.Drawing.Size(105, 27);
            this.basAlignCancelButton.TabIndex = 1;
            this.basAlignCancelButton.Text = "取消";
            this.basAlignCancelButton.UseVisualStyleBackColor = true;
            this.basAlignCancelButton.Click += new System.EventHandler(this.basAlignCancelButton_Click);
            // 
            // basAlignOKButton
            // 
            this.basAlignOKButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basAlignOKButton.Location = new System.Drawing.Point(478, 321);
            this.basAlignOKButton.Name = "basAlignOKButton";
            this.basAlignOKButton.Size = new System.Drawing.Size(105, 27);
            this.basAlignOKButton.TabIndex = 23;
            this.basAlignOKButton.Text = "确定";
            this.basAlignOKButton.UseVisualStyleBackColor = true;
            this.basAlignOKButton.Click += new System.EventHandler(this.basAlignOKButton_Click);
            // 
            // testFreqButton
            // 
            this.testFreqButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.testFreqButton.Location = new System.Drawing.Point(20, 17);
            this.testFreqButton.Margin = new System.Windows.Forms.Padding(20, 3, 30, 20);
            this.testFreqButton.Name = "testFreqButton";
            this.testFreqButton.Size = new System.Drawing.Size(107, 28);
            this.testFreqButton.TabIndex = 22;
            this.testFreqButton.Text = "测试频率";
            this.testFreqButton.UseVisualStyleBackColor = true;
            this.testFreqButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BasicAlignment_PreviewKeyDown);
            this.testFreqButton.Click += new System.EventHandler(this.testFreqButton_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.basicAlignmentButton3);
            this.groupBox3.Location = new System.Drawing.Point(22, 272);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(143, 56);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.testFreqButton);
            this.groupBox4.Location = new System.Drawing.Point(191, 272);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(142, 56);
            this.groupBox4.TabIndex = 21;
            this.groupBox4.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.ADJTopicBrowser);
            this.panel1.Location = new System.Drawing.Point(0, 354);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(757, 159);
            this.panel1.TabIndex = 101;
            // 
            // ADJTopicBrowser
            // 
            this.ADJTopicBrowser.Location = new System.Drawing.Point(0, 2);
            this.ADJTopicBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ADJTopicBrowser.Name = "ADJTopicBrowser";
            this.ADJTopicBrowser.Size = new System.Drawing.Size(753, 159);
            this.ADJTopicBrowser.TabIndex = 101;
            this.ADJTopicBrowser.TabStop = false;
            // 
            // basicAlignment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(756, 515);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.basAlignCancelButton);
            this.Controls.Add(this.basAlignOKButton);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "basicAlignment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "基本校准";
            this.Load += new System.EventHandler(this.Form8_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.basicAlignment_FormClosing);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BasicAlignment_PreviewKeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button basicAlignmentButton3;
        private System.Windows.Forms.Button basicAlignmentButton2;
        private System.Windows.Forms.Button rxTuneButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button Modulation_Balance_W_Button10;
        private System.Windows.Forms.Button maxDevNarrowButton;
        private System.Windows.Forms.Button maxDevWideButton;
        private System.Windows.Forms.Button Modulation_Balance_N_Button11;
        private System.Windows.Forms.Button basicAlignmentButton4;
        private System.Windows.Forms.Button basicAlignmentButton5;
        private System.Windows.Forms.Button basicAlignmentButton6;
        private System.Windows.Forms.Button basicAlignmentButton7;
        private System.Windows.Forms.Button ctcssDeviationButton;
        private System.Windows.Forms.Button basicAlignmentButton13;
        private System.Windows.Forms.Button basicAlignmentButton14;
        private System.Windows.Forms.Button basicAlignmentButton15;
        private System.Windows.Forms.Button basAlignCancelButton;
        private System.Windows.Forms.Button basAlignOKButton;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox basicAlignmentCombo1;
        private System.Windows.Forms.Button testFreqButton;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.WebBrowser ADJTopicBrowser;
    }
}
