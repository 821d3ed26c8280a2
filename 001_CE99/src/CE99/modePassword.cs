/*
 * Collects a typed password for a caller that shows the form as a dialog and then reads
 * f_CancelBottun and inputPassword. SetInpuPasswordLength must be called before the user types to
 * cap the entry. OK copies the text and clears the flag, while Cancel, Esc or closing the window
 * leave the flag true and inputPassword unchanged.
 */
using System;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// Asks for the radio's password while it is read (upDownload.CheckThePass, which gives three
    /// tries and compares inputPassword with the radio's 6 hex digits).
    /// </summary>
    public class modePassword : Form
    {
        /// <summary>
        /// 取消区分 (OKで false)
        /// </summary>
        public bool f_CancelBottun = true;

        /// <summary>
        /// 入力されたパスワード
        /// </summary>
        public string inputPassword = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label modePasswordLabel;
        private System.Windows.Forms.TextBox modePasswordText;
        private System.Windows.Forms.Button modePasswordOKButton;
        private System.Windows.Forms.Button modePasswordCancelButton;

        public modePassword()
        {
            InitializeComponent();
        }

        // パスワードの桁数を設定
        public void SetInpuPasswordLength(int a_iLength)
        {
            // MaxLength only caps typing, so a shorter entry still reaches inputPassword and the
            // caller must check its length.
            modePasswordText.MaxLength = a_iLength;
        }

        // [OK]ボタン押下処理
        //-----------------------------------------------
        private void modePasswordOK_Click(object sender, EventArgs e)
        {
            // Because of CharacterCasing.Upper, typing 1a2b3c arrives here as 1A2B3C.
            inputPassword = modePasswordText.Text;
            f_CancelBottun = false;
            Close();
        }

        // [取消]ボタン押下処理
        //-----------------------------------------------
        private void modePasswordCancel_Click(object sender, EventArgs e)
        {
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

        private void InitializeComponent()
        {
            this.modePasswordLabel = new System.Windows.Forms.Label();
            this.modePasswordText = new System.Windows.Forms.TextBox();
            this.modePasswordOKButton = new System.Windows.Forms.Button();
            this.modePasswordCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // modePasswordLabel
            // 
            this.modePasswordLabel.Location = new System.Drawing.Point(20, 24);
            this.modePasswordLabel.Name = "modePasswordLabel";
            this.modePasswordLabel.Size = new System.Drawing.Size(100, 24);
            this.modePasswordLabel.TabIndex = 0;
            this.modePasswordLabel.Text = "密码(&P)";
            this.modePasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // modePasswordText
            // 
            // The radio's password is shown in upper-case hex (the password panel turns a-f into A-F
            // as they are typed), so the box does the same.
            this.modePasswordText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.modePasswordText.Location = new System.Drawing.Point(126, 24);
            this.modePasswordText.Name = "modePasswordText";
            this.modePasswordText.PasswordChar = '*';
            this.modePasswordText.Size = new System.Drawing.Size(130, 24);
            this.modePasswordText.TabIndex = 1;
            // 
            // modePasswordOKButton
            // 
            this.modePasswordOKButton.Location = new System.Drawing.Point(40, 72);
            this.modePasswordOKButton.Name = "modePasswordOKButton";
            this.modePasswordOKButton.Size = new System.Drawing.Size(100, 27);
            this.modePasswordOKButton.TabIndex = 2;
            this.modePasswordOKButton.Text = "确定";
            this.modePasswordOKButton.UseVisualStyleBackColor = true;
            this.modePasswordOKButton.Click += new System.EventHandler(this.modePasswordOK_Click);
            // 
            // modePasswordCancelButton
            // 
            this.modePasswordCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.modePasswordCancelButton.Location = new System.Drawing.Point(160, 72);
            this.modePasswordCancelButton.Name = "modePasswordCancelButton";
            this.modePasswordCancelButton.Size = new System.Drawing.Size(100, 27);
            this.modePasswordCancelButton.TabIndex = 3;
            this.modePasswordCancelButton.Text = "取消";
            this.modePasswordCancelButton.UseVisualStyleBackColor = true;
            this.modePasswordCancelButton.Click += new System.EventHandler(this.modePasswordCancel_Click);
            // 
            // modePassword
            // 
            this.AcceptButton = this.modePasswordOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.modePasswordCancelButton;
            this.ClientSize = new System.Drawing.Size(300, 118);
            this.Controls.Add(this.modePasswordLabel);
            this.Controls.Add(this.modePasswordText);
            this.Controls.Add(this.modePasswordOKButton);
            this.Controls.Add(this.modePasswordCancelButton);
            this.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "modePassword";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CE99";
            this.ResumeLayout(false);
        }
    }
}
