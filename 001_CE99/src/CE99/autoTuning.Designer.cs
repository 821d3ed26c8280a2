namespace CE99
{
    partial class autoTuning
    {
        const int WM_SYSCOMMAND = 0x112;
        const int SC_MOVE = 0xF010;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(autoTuning));
            this.atStartButton = new System.Windows.Forms.Button();
            this.autoTuningLabel10 = new System.Windows.Forms.Label();
            this.autoTuningLabel9 = new System.Windows.Forms.Label();
            this.autoTuningLabel8 = new System.Windows.Forms.Label();
            this.atCancelButton = new System.Windows.Forms.Button();
            this.atOKButton = new System.Windows.Forms.Button();
            this.autoTuningLabel6 = new System.Windows.Forms.Label();
            this.autoTuningLabel5 = new System.Windows.Forms.Label();
            this.autoTuningLabel4 = new System.Windows.Forms.Label();
            this.autoTuningLabel7 = new System.Windows.Forms.Label();
            this.autoTuningLabel3 = new System.Windows.Forms.Label();
            this.autoTuningLabel2 = new System.Windows.Forms.Label();
            this.autoTuningLabel1 = new System.Windows.Forms.Label();
            this.atProgressBar = new System.Windows.Forms.ProgressBar();
            this.autoTuningPanel1 = new System.Windows.Forms.Panel();
            this.autoTuningTextLabel1 = new System.Windows.Forms.Label();
            this.autoTuningTextLabel2 = new System.Windows.Forms.Label();
            this.autoTuningTextLabel3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // atStartButton
            // 
            this.atStartButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.atStartButton.Location = new System.Drawing.Point(602, 89);
            this.atStartButton.Margin = new System.Windows.Forms.Padding(20, 3, 30, 20);
            this.atStartButton.Name = "atStartButton";
            this.atStartButton.Size = new System.Drawing.Size(105, 27);
            this.atStartButton.TabIndex = 1;
            this.atStartButton.Text = "开始";
            this.atStartButton.UseVisualStyleBackColor = true;
            this.atStartButton.Click += new System.EventHandler(this.atStartButton_Click);
            this.atStartButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.autoTuning_PreviewKeyDown);
            // 
            // autoTuningLabel10
            // 
            this.autoTuningLabel10.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel10.Location = new System.Drawing.Point(344, 141);
            this.autoTuningLabel10.Name = "autoTuningLabel10";
            this.autoTuningLabel10.Size = new System.Drawing.Size(51, 22);
            this.autoTuningLabel10.TabIndex = 17;
            this.autoTuningLabel10.Text = "新建";
            this.autoTuningLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // autoTuningLabel9
            // 
            this.autoTuningLabel9.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel9.Location = new System.Drawing.Point(219, 141);
            this.autoTuningLabel9.Name = "autoTuningLabel9";
            this.autoTuningLabel9.Size = new System.Drawing.Size(51, 22);
            this.autoTuningLabel9.TabIndex = 14;
            this.autoTuningLabel9.Text = "已有";
            this.autoTuningLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // autoTuningLabel8
            // 
            this.autoTuningLabel8.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel8.Location = new System.Drawing.Point(156, 167);
            this.autoTuningLabel8.Name = "autoTuningLabel8";
            this.autoTuningLabel8.Size = new System.Drawing.Size(51, 22);
            this.autoTuningLabel8.TabIndex = 12;
            this.autoTuningLabel8.Text = "数据";
            this.autoTuningLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // atCancelButton
            // 
            this.atCancelButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.atCancelButton.Location = new System.Drawing.Point(602, 164);
            this.atCancelButton.Margin = new System.Windows.Forms.Padding(20, 3, 30, 20);
            this.atCancelButton.Name = "atCancelButton";
            this.atCancelButton.Size = new System.Drawing.Size(105, 27);
            this.atCancelButton.TabIndex = 0;
            this.atCancelButton.Text = "取消";
            this.atCancelButton.UseVisualStyleBackColor = true;
            this.atCancelButton.Click += new System.EventHandler(this.atCancelButton_Click);
            this.atCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.autoTuning_PreviewKeyDown);
            // 
            // atOKButton
            // 
            this.atOKButton.Enabled = false;
            this.atOKButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.atOKButton.Location = new System.Drawing.Point(474, 164);
            this.atOKButton.Name = "atOKButton";
            this.atOKButton.Size = new System.Drawing.Size(105, 27);
            this.atOKButton.TabIndex = 2;
            this.atOKButton.Text = "确定";
            this.atOKButton.UseVisualStyleBackColor = true;
            this.atOKButton.Click += new System.EventHandler(this.atOKButton_Click);
            this.atOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.autoTuning_PreviewKeyDown);
            // 
            // autoTuningLabel6
            // 
            this.autoTuningLabel6.AutoSize = true;
            this.autoTuningLabel6.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel6.Location = new System.Drawing.Point(420, 66);
            this.autoTuningLabel6.Name = "autoTuningLabel6";
            this.autoTuningLabel6.Size = new System.Drawing.Size(32, 16);
            this.autoTuningLabel6.TabIndex = 10;
            this.autoTuningLabel6.Text = "192";
            // 
            // autoTuningLabel5
            // 
            this.autoTuningLabel5.AutoSize = true;
            this.autoTuningLabel5.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel5.Location = new System.Drawing.Point(357, 66);
            this.autoTuningLabel5.Name = "autoTuningLabel5";
            this.autoTuningLabel5.Size = new System.Drawing.Size(32, 16);
            this.autoTuningLabel5.TabIndex = 9;
            this.autoTuningLabel5.Text = "128";
            // 
            // autoTuningLabel4
            // 
            this.autoTuningLabel4.AutoSize = true;
            this.autoTuningLabel4.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel4.Location = new System.Drawing.Point(298, 66);
            this.autoTuningLabel4.Name = "autoTuningLabel4";
            this.autoTuningLabel4.Size = new System.Drawing.Size(24, 16);
            this.autoTuningLabel4.TabIndex = 8;
            this.autoTuningLabel4.Text = "64";
            // 
            // autoTuningLabel7
            // 
            this.autoTuningLabel7.AutoSize = true;
            this.autoTuningLabel7.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel7.Location = new System.Drawing.Point(485, 66);
            this.autoTuningLabel7.Name = "autoTuningLabel7";
            this.autoTuningLabel7.Size = new System.Drawing.Size(32, 16);
            this.autoTuningLabel7.TabIndex = 11;
            this.autoTuningLabel7.Text = "255";
            // 
            // autoTuningLabel3
            // 
            this.autoTuningLabel3.AutoSize = true;
            this.autoTuningLabel3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel3.Location = new System.Drawing.Point(239, 66);
            this.autoTuningLabel3.Name = "autoTuningLabel3";
            this.autoTuningLabel3.Size = new System.Drawing.Size(16, 16);
            this.autoTuningLabel3.TabIndex = 7;
            this.autoTuningLabel3.Text = "0";
            // 
            // autoTuningLabel2
            // 
            this.autoTuningLabel2.AutoSize = true;
            this.autoTuningLabel2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel2.Location = new System.Drawing.Point(78, 67);
            this.autoTuningLabel2.Name = "autoTuningLabel2";
            this.autoTuningLabel2.Size = new System.Drawing.Size(35, 13);
            this.autoTuningLabel2.TabIndex = 4;
            this.autoTuningLabel2.Text = "频率";
            // 
            // autoTuningLabel1
            // 
            this.autoTuningLabel1.AutoSize = true;
            this.autoTuningLabel1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningLabel1.Location = new System.Drawing.Point(55, 30);
            this.autoTuningLabel1.Name = "autoTuningLabel1";
            this.autoTuningLabel1.Size = new System.Drawing.Size(203, 13);
            this.autoTuningLabel1.TabIndex = 3;
            this.autoTuningLabel1.Text = "请点击[开始]键启动自动调整。";
            // 
            // atProgressBar
            // 
            this.atProgressBar.Location = new System.Drawing.Point(225, 92);
            this.atProgressBar.Maximum = 255;
            this.atProgressBar.Name = "atProgressBar";
            this.atProgressBar.Size = new System.Drawing.Size(303, 24);
            this.atProgressBar.TabIndex = 6;
            // 
            // autoTuningPanel1
            // 
            this.autoTuningPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("autoTuningPanel1.BackgroundImage")));
            this.autoTuningPanel1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningPanel1.Location = new System.Drawing.Point(290, 162);
            this.autoTuningPanel1.Name = "autoTuningPanel1";
            this.autoTuningPanel1.Size = new System.Drawing.Size(32, 32);
            this.autoTuningPanel1.TabIndex = 15;
            // 
            // autoTuningTextLabel1
            // 
            this.autoTuningTextLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.autoTuningTextLabel1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningTextLabel1.Location = new System.Drawing.Point(58, 92);
            this.autoTuningTextLabel1.Name = "autoTuningTextLabel1";
            this.autoTuningTextLabel1.Size = new System.Drawing.Size(120, 25);
            this.autoTuningTextLabel1.TabIndex = 5;
            this.autoTuningTextLabel1.Text = "134.00000 MHz";
            this.autoTuningTextLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // autoTuningTextLabel2
            // 
            this.autoTuningTextLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.autoTuningTextLabel2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningTextLabel2.Location = new System.Drawing.Point(225, 167);
            this.autoTuningTextLabel2.Name = "autoTuningTextLabel2";
            this.autoTuningTextLabel2.Size = new System.Drawing.Size(39, 22);
            this.autoTuningTextLabel2.TabIndex = 13;
            this.autoTuningTextLabel2.Text = "30";
            this.autoTuningTextLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // autoTuningTextLabel3
            // 
            this.autoTuningTextLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.autoTuningTextLabel3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoTuningTextLabel3.Location = new System.Drawing.Point(350, 167);
            this.autoTuningTextLabel3.Name = "autoTuningTextLabel3";
            this.autoTuningTextLabel3.Size = new System.Drawing.Size(39, 22);
            this.autoTuningTextLabel3.TabIndex = 16;
            this.autoTuningTextLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // autoTuning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(756, 219);
            this.Controls.Add(this.autoTuningTextLabel3);
            this.Controls.Add(this.autoTuningTextLabel2);
            this.Controls.Add(this.autoTuningTextLabel1);
            this.Controls.Add(this.atProgressBar);
            this.Controls.Add(this.atStartButton);
            this.Controls.Add(this.autoTuningPanel1);
            this.Controls.Add(this.autoTuningLabel10);
            this.Controls.Add(this.autoTuningLabel9);
            this.Controls.Add(this.autoTuningLabel8);
            this.Controls.Add(this.atCancelButton);
            this.Controls.Add(this.atOKButton);
            this.Controls.Add(this.autoTuningLabel6);
            this.Controls.Add(this.autoTuningLabel5);
            this.Controls.Add(this.autoTuningLabel4);
            this.Controls.Add(this.autoTuningLabel7);
            this.Controls.Add(this.autoTuningLabel3);
            this.Controls.Add(this.autoTuningLabel2);
            this.Controls.Add(this.autoTuningLabel1);
            this.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "autoTuning";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自动调整";
            this.Load += new System.EventHandler(this.autoTuning_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.autoTuning_FormClosing);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.autoTuning_PreviewKeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public CECommunication.CEComCommand m_ceComCommandObj = new CECommunication.CEComCommand();
        public CERomData m_ceRomDataObj = new CERomData(0, 0, 774, 26, 323);
        public bool StopAdjFlg;
        public bool m_StartCommandFlg;
        public bool tuningCancelFlg = true;
        private System.Threading.Thread autoTuningThread;
        public int m_iScrollBarIdent;

        private System.Windows.Forms.Button atStartButton;
        public System.Windows.Forms.ProgressBar atProgressBar;
        private System.Windows.Forms.Panel autoTuningPanel1;
        private System.Windows.Forms.Label autoTuningLabel10;
        private System.Windows.Forms.Label autoTuningLabel9;
        private System.Windows.Forms.Label autoTuningLabel8;
        private System.Windows.Forms.Button atCancelButton;
        private System.Windows.Forms.Button atOKButton;
        private System.Windows.Forms.Label autoTuningLabel6;
        private System.Windows.Forms.Label autoTuningLabel5;
        private System.Windows.Forms.Label autoTuningLabel4;
        private System.Windows.Forms.Label autoTuningLabel7;
        private System.Windows.Forms.Label autoTuningLabel3;
        private System.Windows.Forms.Label autoTuningLabel2;
        private System.Windows.Forms.Label autoTuningLabel1;
        public System.Windows.Forms.Label autoTuningTextLabel1;
        public System.Windows.Forms.Label autoTuningTextLabel2;
        public System.Windows.Forms.Label autoTuningTextLabel3;
    }
}
