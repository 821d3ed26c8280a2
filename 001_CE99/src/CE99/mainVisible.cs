/*
 * Shows fifteen check boxes in two columns, which the caller sets before showing the form and
 * reads after it closes. cancelFlg starts true and only the OK click clears it, so Cancel, Esc and
 * the title-bar close all leave it true. Enter triggers OK through AcceptButton, and Esc triggers
 * Cancel through CancelButton.
 */
using System;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// View › 项目 › 显示: one check box for each channel column item of the View menu. The caller
    /// fills the boxes from the menu and copies them back unless cancelFlg is set; checkBox14 has
    /// no item.
    /// </summary>
    public class mainVisible : Form
    {
        /// <summary>
        /// 取消区分 (OKで false)
        /// </summary>
        public bool cancelFlg = true;

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.CheckBox checkBox1;
        public System.Windows.Forms.CheckBox checkBox3;
        public System.Windows.Forms.CheckBox checkBox2;
        public System.Windows.Forms.CheckBox checkBox5;
        public System.Windows.Forms.CheckBox checkBox4;
        public System.Windows.Forms.CheckBox checkBox8;
        public System.Windows.Forms.CheckBox checkBox7;
        public System.Windows.Forms.CheckBox checkBox6;
        public System.Windows.Forms.CheckBox checkBox10;
        public System.Windows.Forms.CheckBox checkBox9;
        public System.Windows.Forms.CheckBox checkBox12;
        public System.Windows.Forms.CheckBox checkBox11;
        public System.Windows.Forms.CheckBox checkBox13;
        public System.Windows.Forms.CheckBox checkBox15;
        public System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.Button mainVisibleOKButton;
        private System.Windows.Forms.Button mainVisibleCancelButton;

        public mainVisible()
        {
            InitializeComponent();
        }

        // [OK]ボタン押下処理
        //-----------------------------------------------
        private void mainVisibleOK_Click(object sender, EventArgs e)
        {
            // The flag is cleared before Close because the caller reads it only after the form has
            // closed.
            cancelFlg = false;
            Close();
        }

        // [取消]ボタン押下処理
        //-----------------------------------------------
        private void mainVisibleCancel_Click(object sender, EventArgs e)
        {
            // cancelFlg keeps its initial true, which tells the caller to ignore the boxes.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Boxes sit at x 20 and x 240 with a 28-pixel pitch. Tab order runs down the left column
        /// and then the right, which is why checkBox3 comes before checkBox2.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.mainVisibleOKButton = new System.Windows.Forms.Button();
            this.mainVisibleCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(20, 16);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(210, 24);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "优先频道(&P)";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(20, 44);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(210, 24);
            this.checkBox3.TabIndex = 1;
            this.checkBox3.Text = "宽带/窄带(&W)";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(20, 72);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(210, 24);
            this.checkBox2.TabIndex = 2;
            this.checkBox2.Text = "频率(&F)";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(20, 100);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(210, 24);
            this.checkBox5.TabIndex = 3;
            this.checkBox5.Text = "亚音频(&S)";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(20, 128);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(210, 24);
            this.checkBox4.TabIndex = 4;
            this.checkBox4.Text = "省电节能(&V)";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.Location = new System.Drawing.Point(20, 156);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(210, 24);
            this.checkBox8.TabIndex = 5;
            this.checkBox8.Text = "功率(&P)";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.Location = new System.Drawing.Point(20, 184);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(210, 24);
            this.checkBox7.TabIndex = 6;
            this.checkBox7.Text = "扫描(&C)";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.Location = new System.Drawing.Point(20, 212);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(210, 24);
            this.checkBox6.TabIndex = 7;
            this.checkBox6.Text = "拨号扫描(&D)";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            this.checkBox10.Location = new System.Drawing.Point(240, 16);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(210, 24);
            this.checkBox10.TabIndex = 8;
            this.checkBox10.Text = "发射限时(&O)";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.Location = new System.Drawing.Point(240, 44);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(210, 24);
            this.checkBox9.TabIndex = 9;
            this.checkBox9.Text = "静噪(&Q)";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox12
            // 
            this.checkBox12.Location = new System.Drawing.Point(240, 72);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(210, 24);
            this.checkBox12.TabIndex = 10;
            this.checkBox12.Text = "DTMF ANI监听(&A)";
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            this.checkBox11.Location = new System.Drawing.Point(240, 100);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(210, 24);
            this.checkBox11.TabIndex = 11;
            this.checkBox11.Text = "锁定(&L)";
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // checkBox13
            // 
            this.checkBox13.Location = new System.Drawing.Point(240, 128);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(210, 24);
            this.checkBox13.TabIndex = 12;
            this.checkBox13.Text = "信令(&G)";
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // checkBox15
            // 
            this.checkBox15.Location = new System.Drawing.Point(240, 156);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(210, 24);
            this.checkBox15.TabIndex = 13;
            this.checkBox15.Text = "频率偏差(&K)";
            this.checkBox15.UseVisualStyleBackColor = true;
            // 
            // checkBox16
            // 
            this.checkBox16.Location = new System.Drawing.Point(240, 184);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(210, 24);
            this.checkBox16.TabIndex = 14;
            this.checkBox16.Text = "通信圈外提示功能设置(&R)";
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // mainVisibleOKButton
            // 
            this.mainVisibleOKButton.Location = new System.Drawing.Point(120, 250);
            this.mainVisibleOKButton.Name = "mainVisibleOKButton";
            this.mainVisibleOKButton.Size = new System.Drawing.Size(100, 27);
            this.mainVisibleOKButton.TabIndex = 15;
            this.mainVisibleOKButton.Text = "确定";
            this.mainVisibleOKButton.UseVisualStyleBackColor = true;
            this.mainVisibleOKButton.Click += new System.EventHandler(this.mainVisibleOK_Click);
            // 
            // mainVisibleCancelButton
            // 
            this.mainVisibleCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mainVisibleCancelButton.Location = new System.Drawing.Point(240, 250);
            this.mainVisibleCancelButton.Name = "mainVisibleCancelButton";
            this.mainVisibleCancelButton.Size = new System.Drawing.Size(100, 27);
            this.mainVisibleCancelButton.TabIndex = 16;
            this.mainVisibleCancelButton.Text = "取消";
            this.mainVisibleCancelButton.UseVisualStyleBackColor = true;
            this.mainVisibleCancelButton.Click += new System.EventHandler(this.mainVisibleCancel_Click);
            // 
            // mainVisible
            // 
            this.AcceptButton = this.mainVisibleOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.mainVisibleCancelButton;
            this.ClientSize = new System.Drawing.Size(460, 292);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox8);
            this.Controls.Add(this.checkBox7);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.checkBox10);
            this.Controls.Add(this.checkBox9);
            this.Controls.Add(this.checkBox12);
            this.Controls.Add(this.checkBox11);
            this.Controls.Add(this.checkBox13);
            this.Controls.Add(this.checkBox15);
            this.Controls.Add(this.checkBox16);
            this.Controls.Add(this.mainVisibleOKButton);
            this.Controls.Add(this.mainVisibleCancelButton);
            this.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mainVisible";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "显示";
            this.ResumeLayout(false);
        }
    }
}
