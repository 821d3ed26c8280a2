/*
 * Shows a fixed-size dialog with the name CE99 and the version read from the running assembly's
 * own file; OK, Enter and Escape all close it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// Help › 关于CE99: the program's name and its file version, written as Splash writes them.
    /// </summary>
    public class about : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label CENamelabel;
        private System.Windows.Forms.Label Versionlabel;
        private System.Windows.Forms.Button aboutOKButton;

        public about()
        {
            InitializeComponent();
            CENamelabel.Text = "CE99";
            // CE99.exe's own file, so the version is the same under a host that is not CE99.exe.
            System.Diagnostics.FileVersionInfo ver = System.Diagnostics.FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            // A zero build part is left out, and the minor and build parts are padded to two
            // digits. File version 1.2.0 shows as "1.02版本", and 1.2.3 shows as "1.02.03版本".
            if (ver.FileBuildPart == 0)
            {
                Versionlabel.Text = string.Format("{0:0}.{1:00}", ver.FileMajorPart, ver.FileMinorPart) + "版本";
            }
            else
            {
                Versionlabel.Text = string.Format("{0:0}.{1:00}.{2:00}", ver.FileMajorPart, ver.FileMinorPart, ver.FileBuildPart) + "版本";
            }
        }

        // [OK]ボタン押下処理
        //-----------------------------------------------
        private void aboutOK_Click(object sender, EventArgs e)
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

        /// <summary>
        /// AcceptButton and CancelButton are both the OK button, and its DialogResult is Cancel.
        /// Enter, Escape and a click therefore all end the dialog the same way.
        /// </summary>
        private void InitializeComponent()
        {
            this.CENamelabel = new System.Windows.Forms.Label();
            this.Versionlabel = new System.Windows.Forms.Label();
            this.aboutOKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CENamelabel
            // 
            this.CENamelabel.Font = new System.Drawing.Font("新宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CENamelabel.Location = new System.Drawing.Point(30, 24);
            this.CENamelabel.Name = "CENamelabel";
            this.CENamelabel.Size = new System.Drawing.Size(100, 30);
            this.CENamelabel.TabIndex = 0;
            this.CENamelabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Versionlabel
            // 
            this.Versionlabel.Font = new System.Drawing.Font("新宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Versionlabel.Location = new System.Drawing.Point(136, 24);
            this.Versionlabel.Name = "Versionlabel";
            this.Versionlabel.Size = new System.Drawing.Size(160, 30);
            this.Versionlabel.TabIndex = 1;
            this.Versionlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // aboutOKButton
            // 
            this.aboutOKButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.aboutOKButton.Location = new System.Drawing.Point(110, 76);
            this.aboutOKButton.Name = "aboutOKButton";
            this.aboutOKButton.Size = new System.Drawing.Size(100, 27);
            this.aboutOKButton.TabIndex = 2;
            this.aboutOKButton.Text = "确定";
            this.aboutOKButton.UseVisualStyleBackColor = true;
            this.aboutOKButton.Click += new System.EventHandler(this.aboutOK_Click);
            // 
            // about
            // 
            this.AcceptButton = this.aboutOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.aboutOKButton;
            this.ClientSize = new System.Drawing.Size(320, 122);
            this.Controls.Add(this.CENamelabel);
            this.Controls.Add(this.Versionlabel);
            this.Controls.Add(this.aboutOKButton);
            this.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "about";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于CE99";
            this.ResumeLayout(false);
        }
    }
}
