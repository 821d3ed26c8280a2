namespace CE99
{
    partial class configuration
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.confiLabel = new System.Windows.Forms.Label();
            this.confiCancelButton = new System.Windows.Forms.Button();
            this.confiOKButton = new System.Windows.Forms.Button();
            this.confiBaudRateCombo = new System.Windows.Forms.ComboBox();
            this.confiComPortCombo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // confiLabel
            // 
            this.confiLabel.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.confiLabel.Location = new System.Drawing.Point(114, 27);
            this.confiLabel.Margin = new System.Windows.Forms.Padding(101, 0, 101, 0);
            this.confiLabel.Name = "confiLabel";
            this.confiLabel.Size = new System.Drawing.Size(144, 31);
            this.confiLabel.TabIndex = 63;
            this.confiLabel.Text = "选择通信端口";
            this.confiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // confiCancelButton
            // 
            this.confiCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.confiCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.confiCancelButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.confiCancelButton.Location = new System.Drawing.Point(243, 151);
            this.confiCancelButton.Margin = new System.Windows.Forms.Padding(20, 3, 30, 20);
            this.confiCancelButton.Name = "confiCancelButton";
            this.confiCancelButton.Size = new System.Drawing.Size(100, 27);
            this.confiCancelButton.TabIndex = 6;
            this.confiCancelButton.Text = "取消";
            this.confiCancelButton.UseVisualStyleBackColor = true;
            this.confiCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Configuration_PreviewKeyDown);
            this.confiCancelButton.Click += new System.EventHandler(this.confiCancel_Click);
            // 
            // confiOKButton
            // 
            this.confiOKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.confiOKButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.confiOKButton.Location = new System.Drawing.Point(120, 151);
            this.confiOKButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 20);
            this.confiOKButton.Name = "confiOKButton";
            this.confiOKButton.Size = new System.Drawing.Size(100, 27);
            this.confiOKButton.TabIndex = 5;
            this.confiOKButton.Text = "确定";
            this.confiOKButton.UseVisualStyleBackColor = true;
            this.confiOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Configuration_PreviewKeyDown);
            this.confiOKButton.Click += new System.EventHandler(this.confiOK_Click);
            // 
            // confiBaudRateCombo
            // 
            this.confiBaudRateCombo.AutoCompleteCustomSource.AddRange(new string[] {
            "LCD",
            "非LCD"});
            this.confiBaudRateCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.confiBaudRateCombo.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.confiBaudRateCombo.FormattingEnabled = true;
            this.confiBaudRateCombo.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400"});
            this.confiBaudRateCombo.Location = new System.Drawing.Point(193, 104);
            this.confiBaudRateCombo.Margin = new System.Windows.Forms.Padding(3, 20, 20, 20);
            this.confiBaudRateCombo.Name = "confiBaudRateCombo";
            this.confiBaudRateCombo.Size = new System.Drawing.Size(150, 21);
            this.confiBaudRateCombo.TabIndex = 4;
            this.confiBaudRateCombo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Configuration_PreviewKeyDown);
            this.confiBaudRateCombo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComKey_Up);
            // 
            // confiComPortCombo
            // 
            this.confiComPortCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.confiComPortCombo.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.confiComPortCombo.FormattingEnabled = true;
            this.confiComPortCombo.Items.AddRange(new object[] {
            "端口1",
            "端口2",
            "端口3",
            "端口4",
            "端口5",
            "端口6",
            "端口7",
            "端口8",
            "端口9",
            "端口10"});
            this.confiComPortCombo.Location = new System.Drawing.Point(193, 61);
            this.confiComPortCombo.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.confiComPortCombo.Name = "confiComPortCombo";
            this.confiComPortCombo.Size = new System.Drawing.Size(150, 21);
            this.confiComPortCombo.TabIndex = 2;
            this.confiComPortCombo.SelectedIndexChanged += new System.EventHandler(this.confiComPortCombo_SelectedIndexChanged);
            this.confiComPortCombo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Configuration_PreviewKeyDown);
            this.confiComPortCombo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComKey_Up);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(37, 104);
            this.label2.Margin = new System.Windows.Forms.Padding(20, 20, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 24);
            this.label2.TabIndex = 3;
            this.label2.Text = "通信速度(&B)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(37, 61);
            this.label1.Margin = new System.Windows.Forms.Padding(20, 24, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "通信端口(&P)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // configuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.confiCancelButton;
            this.ClientSize = new System.Drawing.Size(382, 207);
            this.Controls.Add(this.confiLabel);
            this.Controls.Add(this.confiCancelButton);
            this.Controls.Add(this.confiOKButton);
            this.Controls.Add(this.confiBaudRateCombo);
            this.Controls.Add(this.confiComPortCombo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "configuration";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "端口设置";
            this.Load += new System.EventHandler(this.configurationForm_Load);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Configuration_PreviewKeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label confiLabel;
        private System.Windows.Forms.Button confiCancelButton;
        private System.Windows.Forms.Button confiOKButton;
        public System.Windows.Forms.ComboBox confiBaudRateCombo;
        public System.Windows.Forms.ComboBox confiComPortCombo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

    }
}
