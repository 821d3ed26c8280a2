/*
 * Fills a list with every 0.1 Hz step from 288.5 to 3000.0 Hz, 27116 entries in all. When the
 * dialog is shown, it preselects the entry closest to the caller's box text. After OK, a
 * double-click or Enter, it hands the chosen text back through public fields. The caller reads
 * m_blCancelFlg and m_strValBuf once the dialog has closed, so the commit path sets both before it
 * calls Close.
 */
using System;
using System.Windows.Forms;

namespace CommonDialogs
{
    /// <summary>
    /// The frequency list of the 2-tone table boxes (mainScreen.toneTableTextBox1_DoubleClick). It
    /// offers the frequencies the table's checks accept, 288.5 to 3000.0 Hz, in the 0.1 Hz unit the
    /// table stores, written "nnnn.n Hz" as the boxes show them.
    /// </summary>
    public class toneTableList : Form
    {
        const Int32
            TONETABLELIST_MIN = 2885,                           /* 288.5 Hz in 0.1 Hz */
            TONETABLELIST_MAX = 30000;                          /* 3000.0 Hz in 0.1 Hz */

        /// <summary>
        /// 取消区分 (OKで false)
        /// </summary>
        public bool m_blCancelFlg = true;

        /// <summary>
        /// 呼出し元のテキストボックスの文字列 (取消時はそのまま戻す)
        /// </summary>
        public string m_strTextBoxBuf = "";

        /// <summary>
        /// 選択された周波数の文字列
        /// </summary>
        public string m_strValBuf = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox toneTableListBox;
        private System.Windows.Forms.Button toneTableListOKButton;
        private System.Windows.Forms.Button toneTableListCancelButton;

        public toneTableList()
        {
            string[] items = new string[TONETABLELIST_MAX - TONETABLELIST_MIN + 1];
            int i;

            InitializeComponent();
            for (i = 0; i < items.Length; i++)
            {
                // Index i holds (2885 + i) / 10, so item 0 is "288.5 Hz" and item 27115 is "3000.0
                // Hz". This text is what the caller receives.
                items[i] = string.Format("{0:#0.0} Hz", (TONETABLELIST_MIN + i) / 10.0);
            }
            toneTableListBox.BeginUpdate();
            toneTableListBox.Items.AddRange(items);
            toneTableListBox.EndUpdate();
        }

        // 表示時、テキストボックスの周波数を選択
        private void toneTableList_Load(object sender, EventArgs e)
        {
            char[] delimiter = { 'H', 'Z', 'K', 'M', '.', ' ' };
            double wVal = 0;

            try
            {
                // The text is upper-cased, then trailing unit letters, dots and spaces are
                // trimmed: "1000.0 Hz" becomes "1000.0 HZ" and then "1000.0", and trimming stops
                // at the last digit. Text that still fails to parse counts as 0, so it selects the
                // lowest entry.
                wVal = double.Parse(m_strTextBoxBuf.ToUpper().TrimEnd(delimiter));
            }
            catch (Exception)
            {
                wVal = 0;
            }
            // The same bounds as the boxes' own check, so a value outside selects its end.
            if (wVal < 288.5)
            { wVal = 288.5; }
            else if (wVal >= 3000)
            { wVal = 3000; }

            // Rounding absorbs binary error, because wVal * 10 need not be an exact integer. For
            // 1000.0 Hz, Math.Round gives 10000, so the index is 10000 - 2885 = 7115.
            toneTableListBox.SelectedIndex = (int)Math.Round(wVal * 10) - TONETABLELIST_MIN;
        }

        private void toneTableList_Commit()
        {
            m_strValBuf = toneTableListBox.SelectedItem.ToString();
            // The flag is cleared only here, so closing by Cancel, Esc or the title bar leaves it
            // at its default of true.
            m_blCancelFlg = false;
            Close();
        }

        // [OK]ボタン押下処理
        //-----------------------------------------------
        private void toneTableListOK_Click(object sender, EventArgs e)
        {
            toneTableList_Commit();
        }

        // [取消]ボタン押下処理
        //-----------------------------------------------
        private void toneTableListCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        // リストボックスのダブルクリック
        private void toneTableListBox_DoubleClick(object sender, EventArgs e)
        {
            toneTableList_Commit();
        }

        // リストボックスでEnter
        private void toneTableListBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') toneTableList_Commit();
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
            this.toneTableListBox = new System.Windows.Forms.ListBox();
            this.toneTableListOKButton = new System.Windows.Forms.Button();
            this.toneTableListCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // toneTableListBox
            // 
            this.toneTableListBox.FormattingEnabled = true;
            this.toneTableListBox.Location = new System.Drawing.Point(12, 8);
            this.toneTableListBox.Name = "toneTableListBox";
            this.toneTableListBox.Size = new System.Drawing.Size(200, 212);
            this.toneTableListBox.TabIndex = 0;
            this.toneTableListBox.DoubleClick += new System.EventHandler(this.toneTableListBox_DoubleClick);
            this.toneTableListBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toneTableListBox_KeyPress);
            // 
            // toneTableListOKButton
            // 
            this.toneTableListOKButton.Location = new System.Drawing.Point(12, 232);
            this.toneTableListOKButton.Name = "toneTableListOKButton";
            this.toneTableListOKButton.Size = new System.Drawing.Size(95, 27);
            this.toneTableListOKButton.TabIndex = 1;
            this.toneTableListOKButton.Text = "确定";
            this.toneTableListOKButton.UseVisualStyleBackColor = true;
            this.toneTableListOKButton.Click += new System.EventHandler(this.toneTableListOK_Click);
            // 
            // toneTableListCancelButton
            // 
            this.toneTableListCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.toneTableListCancelButton.Location = new System.Drawing.Point(117, 232);
            this.toneTableListCancelButton.Name = "toneTableListCancelButton";
            this.toneTableListCancelButton.Size = new System.Drawing.Size(95, 27);
            this.toneTableListCancelButton.TabIndex = 2;
            this.toneTableListCancelButton.Text = "取消";
            this.toneTableListCancelButton.UseVisualStyleBackColor = true;
            this.toneTableListCancelButton.Click += new System.EventHandler(this.toneTableListCancel_Click);
            // 
            // toneTableList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.toneTableListCancelButton;
            this.ClientSize = new System.Drawing.Size(224, 271);
            this.Controls.Add(this.toneTableListBox);
            this.Controls.Add(this.toneTableListOKButton);
            this.Controls.Add(this.toneTableListCancelButton);
            this.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "toneTableList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "2音列表";
            this.Load += new System.EventHandler(this.toneTableList_Load);
            this.ResumeLayout(false);
        }
    }
}
