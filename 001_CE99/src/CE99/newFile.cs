/*
 * Lets the user pick one of four frequency bands from a drop-down list before a new file is
 * started. The caller sets m_Index before showing the form, and Load selects that entry. OK copies
 * the chosen entry back into m_Index and clears CancelFlg. Cancel, Escape or the close box leave
 * both fields unchanged, so the caller should read m_Index only when CancelFlg is false.
 */
using System;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// File › New: picks the band whose template file (mainScreen.defaultFileName[m_Index]) the new
    /// file starts from. The bands are the four of INIFile.C_BAND_VHF … C_BAND_UHF_I, named as the
    /// hardware band texts of CEDef.
    /// </summary>
    public class newFile : Form
    {
        /// <summary>
        /// 取消区分 (OKで false)
        /// </summary>
        public bool CancelFlg = true;

        /// <summary>
        /// バンド (0:VHF 1:UHF A 2:UHF D 3:UHF I)
        /// </summary>
        public int m_Index = INIFile.C_BAND_VHF;

        /// <summary>
        /// 起動モード (mainScreen.m_CEOptionMode)
        /// </summary>
        public int m_CeMode = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label newFileLabel;
        private System.Windows.Forms.ComboBox newFileBandCombo;
        private System.Windows.Forms.Button newFileOKButton;
        private System.Windows.Forms.Button newFileCancelButton;

        public newFile()
        {
            InitializeComponent();
            // The list order must match the band numbers, because m_Index is used directly as a
            // list position in both directions.
            newFileBandCombo.Items.AddRange(new string[] {
                CEDef.CSTSTR_HARDWARE_FREQUENCYBAND_VHF,
                CEDef.CSTSTR_HARDWARE_FREQUENCYBAND_UHF_A,
                CEDef.CSTSTR_HARDWARE_FREQUENCYBAND_UHF_D,
                CEDef.CSTSTR_HARDWARE_FREQUENCYBAND_UHF_I });
        }

        // 表示時、現在のバンドを選択
        private void newFile_Load(object sender, EventArgs e)
        {
            // m_Index must be 0–3 here; any other value makes the SelectedIndex setter throw.
            newFileBandCombo.SelectedIndex = m_Index;
        }

        // [OK]ボタン押下処理
        //-----------------------------------------------
        private void newFileOK_Click(object sender, EventArgs e)
        {
            // The list is a DropDownList and Load has already selected an entry, so the index read
            // here stays within 0–3.
            m_Index = newFileBandCombo.SelectedIndex;
            CancelFlg = false;
            Close();
        }

        // [取消]ボタン押下処理
        //-----------------------------------------------
        private void newFileCancel_Click(object sender, EventArgs e)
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
            this.newFileLabel = new System.Windows.Forms.Label();
            this.newFileBandCombo = new System.Windows.Forms.ComboBox();
            this.newFileOKButton = new System.Windows.Forms.Button();
            this.newFileCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // newFileLabel
            // 
            this.newFileLabel.Location = new System.Drawing.Point(20, 24);
            this.newFileLabel.Name = "newFileLabel";
            this.newFileLabel.Size = new System.Drawing.Size(100, 24);
            this.newFileLabel.TabIndex = 0;
            this.newFileLabel.Text = "频段(&B)";
            this.newFileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // newFileBandCombo
            // 
            this.newFileBandCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.newFileBandCombo.Location = new System.Drawing.Point(126, 24);
            this.newFileBandCombo.Name = "newFileBandCombo";
            this.newFileBandCombo.Size = new System.Drawing.Size(140, 21);
            this.newFileBandCombo.TabIndex = 1;
            // 
            // newFileOKButton
            // 
            this.newFileOKButton.Location = new System.Drawing.Point(40, 72);
            this.newFileOKButton.Name = "newFileOKButton";
            this.newFileOKButton.Size = new System.Drawing.Size(100, 27);
            this.newFileOKButton.TabIndex = 2;
            this.newFileOKButton.Text = "确定";
            this.newFileOKButton.UseVisualStyleBackColor = true;
            this.newFileOKButton.Click += new System.EventHandler(this.newFileOK_Click);
            // 
            // newFileCancelButton
            // 
            this.newFileCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.newFileCancelButton.Location = new System.Drawing.Point(160, 72);
            this.newFileCancelButton.Name = "newFileCancelButton";
            this.newFileCancelButton.Size = new System.Drawing.Size(100, 27);
            this.newFileCancelButton.TabIndex = 3;
            this.newFileCancelButton.Text = "取消";
            this.newFileCancelButton.UseVisualStyleBackColor = true;
            this.newFileCancelButton.Click += new System.EventHandler(this.newFileCancel_Click);
            // 
            // newFile
            // 
            this.AcceptButton = this.newFileOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.newFileCancelButton;
            this.ClientSize = new System.Drawing.Size(300, 118);
            this.Controls.Add(this.newFileLabel);
            this.Controls.Add(this.newFileBandCombo);
            this.Controls.Add(this.newFileOKButton);
            this.Controls.Add(this.newFileCancelButton);
            this.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "newFile";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新建";
            this.Load += new System.EventHandler(this.newFile_Load);
            this.ResumeLayout(false);
        }
    }
}
