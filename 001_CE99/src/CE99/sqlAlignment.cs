/*
 * Lets the user set the squelch byte at 738 while the radio receives on one fixed point. Each new
 * value is sent to the radio as it changes, and it is written into the ROM image only on OK. Load
 * shows the signal generator level and that point's frequency, then loads the stored byte into the
 * bar. It then runs the receive request, channel change, frequency alignment, squelch setting and
 * current value in order, stopping at the first failure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// 静噪調整クラス。The squelch threshold, one byte at 738 (after the eleven 5-byte groups of
    /// 683–737). The radio receives on the high point (CST_DEFAULT_SQLCHANNEL) with the signal
    /// generator at the squelch level of SG byte 3, shown in the unit the caller hands in; each
    /// change of the value is sent at once with the adjustment-value request.
    /// </summary>
    public class sqlAlignment : Form
    {
        //システムメニュー無効化メッセージ
        private const int WM_SYSCOMMAND = 0x0112;
        //移動メニュー無効化メッセージ
        private const int SC_MOVE = 0xF010;

        private const int SQLLEVEL_ADDR = 738;              // 静噪レベル
        private const int SQL_SGLEVEL = 3;                  // SGデータ 静噪レベル
        private const byte DEFAULT_SQLCHANNEL = 4;          // SQLチャンネルデフォルトは5

        public CECommunication.CEComCommand m_ceComCommandObj = new CECommunication.CEComCommand();   //CE99通信コマンド系クラスの使用宣言
        public CERomData m_ceRomDataObj = new CERomData(0, 0, 774, 26, 323);   //CE99データ系クラスの使用宣言
        public string st_FilePash;          //マニュアルパス
        public int m_iBAND;                 // ST-BAND
        public int m_iPortNum;              // PortNo
        public int m_UNITindex_SQL;         // SG 単位（basicAlignment.SG_UNIT の順）

        /// <summary>
        /// Stays true unless OK is pressed; the caller copies the image back only when it is not
        /// true.
        /// </summary>
        public bool cancelFlg = true;       //外部関数参照用：キャンセルボタン押下フラグ
        /// <summary>
        /// False when any step of Load failed; FormClosing then shows an error.
        /// </summary>
        public bool m_StartCommandFlg;      //外部関数参照用：全処理完了フラグ

        /// <summary>
        /// Keeps the bar handler from sending the value set during Load, and from enabling OK at
        /// that time.
        /// </summary>
        private bool m_blStartCompletion = false;   // 起動完了のフラグ

        private Label sqlMessageLabel;
        private Label sqlSGLabel;
        private Label sqlFreqLabel;
        private HScrollBar sqlSlideBar;
        private NumericUpDown sqlUpDown;
        private Button sqlOKButton;
        private Button sqlCancelButton;
        private Panel panel2;
        private WebBrowser ADJTopicBrowser;

        public sqlAlignment()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.sqlMessageLabel = new Label();
            this.sqlMessageLabel.AutoSize = true;
            this.sqlMessageLabel.Location = new Point(55, 20);
            this.sqlMessageLabel.Text = "请设置信号发生器的电平并调整静噪。";
            this.Controls.Add(this.sqlMessageLabel);

            this.sqlSGLabel = new Label();
            this.sqlSGLabel.AutoSize = true;
            this.sqlSGLabel.Location = new Point(55, 44);
            this.Controls.Add(this.sqlSGLabel);

            this.sqlFreqLabel = new Label();
            this.sqlFreqLabel.BorderStyle = BorderStyle.FixedSingle;
            this.sqlFreqLabel.Location = new Point(58, 80);
            this.sqlFreqLabel.Size = new Size(120, 25);
            this.sqlFreqLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(this.sqlFreqLabel);

            // LargeChange 10 lets a drag reach 264 - 10 + 1 = 255.
            this.sqlSlideBar = new HScrollBar();
            this.sqlSlideBar.Location = new Point(225, 80);
            this.sqlSlideBar.Size = new Size(297, 25);
            this.sqlSlideBar.Maximum = 264;
            this.sqlSlideBar.TabStop = true;
            this.sqlSlideBar.ValueChanged += new EventHandler(this.sqlSlideBar_ValueChanged);
            this.Controls.Add(this.sqlSlideBar);

            this.sqlUpDown = new NumericUpDown();
            this.sqlUpDown.Location = new Point(557, 81);
            this.sqlUpDown.Size = new Size(58, 22);
            this.sqlUpDown.Maximum = 255;
            this.sqlUpDown.TextAlign = HorizontalAlignment.Right;
            this.sqlUpDown.ValueChanged += new EventHandler(this.sqlUpDown_ValueChanged);
            this.Controls.Add(this.sqlUpDown);

            this.sqlOKButton = new Button();
            this.sqlOKButton.Enabled = false;
            this.sqlOKButton.Location = new Point(474, 148);
            this.sqlOKButton.Size = new Size(105, 27);
            this.sqlOKButton.Text = "确定";
            this.sqlOKButton.Click += new EventHandler(this.sqlOKButton_Click);
            this.Controls.Add(this.sqlOKButton);

            this.sqlCancelButton = new Button();
            this.sqlCancelButton.Location = new Point(602, 148);
            this.sqlCancelButton.Size = new Size(105, 27);
            this.sqlCancelButton.Text = "取消";
            this.sqlCancelButton.Click += new EventHandler(this.sqlCancelButton_Click);
            this.Controls.Add(this.sqlCancelButton);

            this.ADJTopicBrowser = new WebBrowser();
            this.ADJTopicBrowser.Dock = DockStyle.Fill;
            this.ADJTopicBrowser.TabStop = false;
            this.panel2 = new Panel();
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Location = new Point(0, 184);
            this.panel2.Size = new Size(758, 172);
            this.panel2.Controls.Add(this.ADJTopicBrowser);
            this.Controls.Add(this.panel2);

            foreach (Control ctrl in this.Controls)
            {
                ctrl.PreviewKeyDown += new PreviewKeyDownEventHandler(this.sqlAlignment_PreviewKeyDown);
            }
            this.ClientSize = new Size(756, 355);
            this.Font = new Font("新宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sqlAlignment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "静噪校准";
            this.Load += new EventHandler(this.sqlAlignment_Load);
            this.FormClosing += new FormClosingEventHandler(this.sqlAlignment_FormClosing);
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.sqlAlignment_PreviewKeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //マウス押下によるウィンドウの移動を禁止する
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SYSCOMMAND && (m.WParam.ToInt32() & 0xFFF0) == SC_MOVE)
            {
                m.Result = IntPtr.Zero;
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 静噪調整画面ロード時処理
        /// </summary>
        private void sqlAlignment_Load(object sender, EventArgs e)
        {
            double[] stepData = new double[5] { 0.00625, 0.005, 0.003125, 0.0025, 0.00625 };
            // 658 + 5 × 4 = 678 holds the point's bit 1 and step bits, with its 16-bit value at
            // 679.
            int iStat = 658 + 5 * DEFAULT_SQLCHANNEL;
            bool blRet = false;

            ADJTopicBrowser.Url = new System.Uri(st_FilePash + "::\\Ce99_Radio\\HLP_AL_SQL.htm");

            // SG 出力レベル（選択した単位で表示）と受信周波数
            sqlSGLabel.Text = "SG " + m_ceRomDataObj.GetStrSGInfo(m_ceRomDataObj.GetSGData(SQL_SGLEVEL, 0, 8), m_UNITindex_SQL);
            // This uses the same formula as rxTuning. For example, bit 1 clear, a value of 60000
            // and step index 2 give 60000 × 0.003125 = 187.50000 MHz.
            sqlFreqLabel.Text = (((double)m_ceRomDataObj.GetFlashData(iStat, 1, 1) * 65536
                                  + m_ceRomDataObj.Get2byteFlashData(iStat + 1, 0, 16))
                                 * stepData[m_ceRomDataObj.GetFlashData(iStat, 6, 2)]).ToString("f5") + " MHz";
            // A stored byte is at most 255, so no pinning occurs; with m_blStartCompletion still
            // false, the handler only copies the value to the box.
            sqlSlideBar.Value = m_ceRomDataObj.GetFlashData(SQLLEVEL_ADDR, 0, 8);

            // 受信待ち受け要求、チャネル切替、周波数調整、静噪切替、静噪レベル
            blRet = rxRequestRetry();
            if (blRet)
            {
                blRet = m_ceComCommandObj.ChannelChangeRequest(255, DEFAULT_SQLCHANNEL);
            }
            if (blRet)
            {
                blRet = m_ceComCommandObj.FrequencyAlignChangeRequest(m_ceRomDataObj.GetFlashData(749, 0, 8), 0, 0);
            }
            if (blRet)
            {
                blRet = m_ceComCommandObj.SqlSettingChangeRequest();
            }
            // The stored value is sent explicitly here because setting the bar above did not send
            // it.
            if (blRet)
            {
                blRet = m_ceComCommandObj.TxtuneChangeRequest((byte)sqlSlideBar.Value);
            }

            m_StartCommandFlg = blRet;
            if (m_StartCommandFlg == false)
            {
                // FormClosing shows the error.
                this.Close();
                return;
            }
            sqlCancelButton.Focus();
            m_blStartCompletion = true;
        }

        /// <summary>
        /// スライドバー変更後：静噪レベルを送信する
        /// </summary>
        private void sqlSlideBar_ValueChanged(object sender, EventArgs e)
        {
            // Values above 255 come only from the end of the bar; they are pinned at 255.
            if (sqlSlideBar.Value > 255)
            {
                // Assigning 255 raises ValueChanged again, and that call does the box update and
                // the send.
                sqlSlideBar.Value = 255;
                return;
            }
            sqlUpDown.Value = sqlSlideBar.Value;

            // OK is enabled only after a value has been sent to the radio, so it cannot be pressed
            // until the value has changed at least once.
            if (m_blStartCompletion)
            {
                m_ceComCommandObj.TxtuneChangeRequest((byte)sqlSlideBar.Value);
                sqlOKButton.Enabled = true;
            }
        }

        /// <summary>
        /// インジケーターの値を調整バーに反映する
        /// </summary>
        private void sqlUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The bar's ValueChanged then sends the value. When the bar already holds that value
            // no event follows, which ends the back-and-forth between the two controls.
            sqlSlideBar.Value = (int)sqlUpDown.Value;
        }

        /// <summary>
        /// 受信待ち受け要求リトライ（最大3回）
        /// </summary>
        private bool rxRequestRetry()
        {
            bool blRet = false;
            int iRetry;

            // Up to three attempts, with a 50 ms pause after each failure; the last result is
            // returned.
            for (iRetry = 0; iRetry < 3; iRetry++)
            {
                blRet = m_ceComCommandObj.RxReceiveRequest();
                if (blRet)
                {
                    break;
                }
                m_ceComCommandObj.ComSleep(50);
            }
            return blRet;
        }

        /// <summary>
        /// [ＯＫ] ボタン押下時処理。ROMデータ更新
        /// </summary>
        private void sqlOKButton_Click(object sender, EventArgs e)
        {
            // cancelFlg turns false only here; Cancel, Escape and the close box leave it true and
            // the image untouched.
            cancelFlg = false;
            m_ceRomDataObj.SetFlashData(SQLLEVEL_ADDR, 0, 8, (byte)sqlSlideBar.Value);
            this.Close();
        }

        private void sqlCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void sqlAlignment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 起動失敗
            if (m_StartCommandFlg == false)
            {
                // After a successful Load the flag is true, so an ordinary close shows nothing.
                MessageBox.Show("错误", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void sqlAlignment_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //エスケープキーにて終了
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
