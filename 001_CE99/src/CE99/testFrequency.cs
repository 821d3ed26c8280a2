/*
 * Lets the user edit the receive and transmit frequency of each of the five alignment points held
 * in the flash image from 658. On load it saves a copy of the 25 bytes, shows every point and puts
 * the radio in receive on channel 0; if that start fails the form closes and FormClosing reports
 * it. An edit is committed by leaving a box or pressing Enter. It is rounded to the point's step
 * and written into the image, and when the 5 bytes changed they are sent to the radio, which is
 * then switched to that point. Closing without OK after a change writes the saved copy back to the
 * radio.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// テスト周波数設定クラス。The frequencies of the five alignment points (low to high) that
    /// every other step tunes to. Each point is 5 bytes from 658: a status byte (bit 0 and bit 1
    /// the 17th bit of the transmit and receive value, bits 4–5 and 6–7 their step), the 16-bit
    /// receive value and the 16-bit transmit value, in steps of the step table. A changed point
    /// is written to the radio at once and the radio is switched to it; Cancel writes the
    /// original points back.
    /// </summary>
    public class testFrequency : Form
    {
        //システムメニュー無効化メッセージ
        private const int WM_SYSCOMMAND = 0x0112;
        //移動メニュー無効化メッセージ
        private const int SC_MOVE = 0xF010;

        /// <summary>
        /// Point n starts at 658 + 5*n, so point 4 starts at 678 and the block ends at 682;
        /// getFrequency, testFreqText_Leave and the restore in FormClosing all depend on this
        /// layout.
        /// </summary>
        private const int TESTFREQ_ADDR = 658;              // 周波数調整ポイント 658–682
        private const int TESTFREQ_SIZE = 25;               // 5ポイント×5バイト

        public CECommunication.CEComCommand m_ceComCommandObj = new CECommunication.CEComCommand();   //CE99通信コマンド系クラスの使用宣言
        /// <summary>
        /// All reads and edits of the points go through this image, and its m_bFlash array is also
        /// copied raw for the snapshot and for each send.
        /// </summary>
        public CERomData m_ceRomDataObj = new CERomData(0, 0, 774, 26, 323);   //CE99データ系クラスの使用宣言
        public string st_FilePash;          //マニュアルパス
        public int m_iBand;                 // ST-BAND
        public int m_iPortNum;              // PortNo

        /// <summary>
        /// Stays true unless OK is pressed; the caller copies the image back only when it is not
        /// true.
        /// </summary>
        public bool CancelFlag = true;      //外部関数参照用：キャンセルボタン押下フラグ
        /// <summary>
        /// Set by the load sequence; false makes FormClosing show the error and skip the restore.
        /// </summary>
        public bool m_StartCommandFlg;      //外部関数参照用：全処理完了フラグ

        /// <summary>
        /// MHz per unit, indexed by the 2-bit step field of the status byte; e.g. step 1 gives
        /// 0.005 MHz per unit.
        /// </summary>
        private double[] m_dbStepData = new double[5] { 0.00625, 0.005, 0.003125, 0.0025, 0.00625 };
        /// <summary>
        /// Snapshot of all five points taken on load and written back as one 25-byte block when the
        /// form closes without OK.
        /// </summary>
        private byte[] m_bOriginal = new byte[TESTFREQ_SIZE];   // 変更前のポイント
        /// <summary>
        /// Set once any point's bytes really change; without it FormClosing writes nothing back.
        /// </summary>
        private bool m_ChangeValueFlg = false;                  // 変更値ありフラグ

        private Label testFreqMessageLabel;
        private Label testFreqRxLabel;
        private Label testFreqTxLabel;
        private TextBox[] testFreqRxText = new TextBox[5];
        private TextBox[] testFreqTxText = new TextBox[5];
        private Button testFreqOKButton;
        private Button testFreqCancelButton;
        private Panel panel2;
        private WebBrowser ADJTopicBrowser;

        public testFrequency()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            int i;

            this.SuspendLayout();
            this.testFreqMessageLabel = new Label();
            this.testFreqMessageLabel.AutoSize = true;
            this.testFreqMessageLabel.Location = new Point(55, 12);
            this.testFreqMessageLabel.Text = "请输入测试频率 (MHz)。";
            this.Controls.Add(this.testFreqMessageLabel);

            this.testFreqRxLabel = new Label();
            this.testFreqRxLabel.AutoSize = true;
            this.testFreqRxLabel.Location = new Point(225, 40);
            this.testFreqRxLabel.Text = "接收";
            this.Controls.Add(this.testFreqRxLabel);

            this.testFreqTxLabel = new Label();
            this.testFreqTxLabel.AutoSize = true;
            this.testFreqTxLabel.Location = new Point(400, 40);
            this.testFreqTxLabel.Text = "发射";
            this.Controls.Add(this.testFreqTxLabel);

            // 5ポイント分（低・低中・中・高中・高）
            for (i = 0; i < 5; i++)
            {
                this.testFreqRxText[i] = new TextBox();
                this.testFreqRxText[i].Location = new Point(225, 62 + 34 * i);
                this.testFreqRxText[i].Size = new Size(120, 22);
                this.testFreqRxText[i].TextAlign = HorizontalAlignment.Right;
                this.testFreqRxText[i].Leave += new EventHandler(this.testFreqText_Leave);
                this.testFreqRxText[i].KeyDown += new KeyEventHandler(this.testFreqText_KeyDown);

                this.testFreqTxText[i] = new TextBox();
                this.testFreqTxText[i].Location = new Point(400, 62 + 34 * i);
                this.testFreqTxText[i].Size = new Size(120, 22);
                this.testFreqTxText[i].TextAlign = HorizontalAlignment.Right;
                this.testFreqTxText[i].Leave += new EventHandler(this.testFreqText_Leave);
                this.testFreqTxText[i].KeyDown += new KeyEventHandler(this.testFreqText_KeyDown);

                this.Controls.Add(this.testFreqRxText[i]);
                this.Controls.Add(this.testFreqTxText[i]);
            }

            this.testFreqOKButton = new Button();
            this.testFreqOKButton.Enabled = false;
            this.testFreqOKButton.Location = new Point(474, 240);
            this.testFreqOKButton.Size = new Size(105, 27);
            this.testFreqOKButton.Text = "确定";
            this.testFreqOKButton.Click += new EventHandler(this.testFreqOKButton_Click);
            this.Controls.Add(this.testFreqOKButton);

            this.testFreqCancelButton = new Button();
            this.testFreqCancelButton.Location = new Point(602, 240);
            this.testFreqCancelButton.Size = new Size(105, 27);
            this.testFreqCancelButton.Text = "取消";
            this.testFreqCancelButton.Click += new EventHandler(this.testFreqCancelButton_Click);
            this.Controls.Add(this.testFreqCancelButton);

            this.ADJTopicBrowser = new WebBrowser();
            this.ADJTopicBrowser.Dock = DockStyle.Fill;
            this.ADJTopicBrowser.TabStop = false;
            this.panel2 = new Panel();
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Location = new Point(0, 280);
            this.panel2.Size = new Size(758, 172);
            this.panel2.Controls.Add(this.ADJTopicBrowser);
            this.Controls.Add(this.panel2);

            foreach (Control ctrl in this.Controls)
            {
                ctrl.PreviewKeyDown += new PreviewKeyDownEventHandler(this.testFrequency_PreviewKeyDown);
            }
            this.ClientSize = new Size(756, 451);
            this.Font = new Font("新宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "testFrequency";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "测试频率";
            this.Load += new EventHandler(this.testFrequency_Load);
            this.FormClosing += new FormClosingEventHandler(this.testFrequency_FormClosing);
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.testFrequency_PreviewKeyDown);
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
        /// テスト周波数画面ロード時処理
        /// </summary>
        private void testFrequency_Load(object sender, EventArgs e)
        {
            bool blRet = false;
            int i;

            ADJTopicBrowser.Url = new System.Uri(st_FilePash + "::\\Ce99_Radio\\HLP_AL_TESTFREQ.htm");

            // The snapshot must be taken before any edit so that closing without OK restores what
            // the radio had on entry.
            Array.Copy(m_ceRomDataObj.m_bFlash, TESTFREQ_ADDR, m_bOriginal, 0, TESTFREQ_SIZE);
            for (i = 0; i < 5; i++)
            {
                showFrequency(i);
            }

            // 受信待ち受け要求、チャネル1に切替
            blRet = rxRequestRetry();
            if (blRet)
            {
                // Only attempted once receive is acknowledged; channel 0 is the first point.
                blRet = m_ceComCommandObj.ChannelChangeRequest(255, 0);
            }
            m_StartCommandFlg = blRet;
            if (m_StartCommandFlg == false)
            {
                // FormClosing shows the error.
                this.Close();
                return;
            }
            testFreqCancelButton.Focus();
        }

        /// <summary>
        /// ポイントの周波数（MHz）：a_iOvcBit は17ビット目、a_iStepBit はステップの位置
        /// </summary>
        private double getFrequency(int a_iCh, int a_iValueAddr, int a_iOvcBit, int a_iStepBit)
        {
            // Status byte of point a_iCh; the receive value follows at +1 and the transmit value
            // at +3.
            int iStat = TESTFREQ_ADDR + 5 * a_iCh;

            // Frequency = (17th bit × 65536 + 16-bit value) × step; e.g. bit 1, value 4000, step
            // index 1 gives (65536 + 4000) × 0.005 = 347.68 MHz.
            return ((double)m_ceRomDataObj.GetFlashData(iStat, a_iOvcBit, 1) * 65536
                    + m_ceRomDataObj.Get2byteFlashData(iStat + a_iValueAddr, 0, 16))
                   * m_dbStepData[m_ceRomDataObj.GetFlashData(iStat, a_iStepBit, 2)];
        }

        private void showFrequency(int a_iCh)
        {
            // Receive uses bit 1 and the step in bits 6–7, transmit uses bit 0 and bits 4–5,
            // matching the status byte layout.
            testFreqRxText[a_iCh].Text = getFrequency(a_iCh, 1, 1, 6).ToString("f5");
            testFreqTxText[a_iCh].Text = getFrequency(a_iCh, 3, 0, 4).ToString("f5");
        }

        private void testFreqText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter commits the same way as leaving the box, so a value can be applied without
                // moving focus.
                testFreqText_Leave(sender, e);
            }
        }

        /// <summary>
        /// 周波数入力後：ステップ単位に丸めて記録し、無線機へ書込み、そのポイントに切り替える
        /// </summary>
        private void testFreqText_Leave(object sender, EventArgs e)
        {
            // One handler serves both columns; the array that holds the sender decides receive or
            // transmit and its index is the point.
            bool blRx = (Array.IndexOf(testFreqRxText, sender) >= 0);
            int iCh = blRx ? Array.IndexOf(testFreqRxText, sender) : Array.IndexOf(testFreqTxText, sender);
            int iStat = TESTFREQ_ADDR + 5 * iCh;
            byte[] bSend = new byte[5];
            byte[] bBefore = new byte[5];
            double dbFreq;
            int iValue;

            // 数値でない入力は元に戻す
            if (!double.TryParse(((TextBox)sender).Text, out dbFreq) || dbFreq <= 0)
            {
                // Non-numeric, zero or negative input is discarded by redisplaying the stored
                // value.
                showFrequency(iCh);
                return;
            }
            // The entry is rounded to whole steps of the point's current step size; e.g. 145.0031
            // MHz at 0.00625 gives 23200.496, rounded to 23200.
            iValue = (int)Math.Round(dbFreq / m_dbStepData[m_ceRomDataObj.GetFlashData(iStat, blRx ? 6 : 4, 2)]);
            // 0x1FFFF is the largest value 17 bits (one status bit plus 16) can hold; larger
            // entries are rejected and the stored value is shown again.
            if (iValue > 0x1FFFF)
            {
                showFrequency(iCh);
                return;
            }
            // Taken before the edit so the send below happens only when the bytes really differ.
            Array.Copy(m_ceRomDataObj.m_bFlash, iStat, bBefore, 0, 5);
            if (blRx)
            {
                // Bit 1 of the status byte gets bit 16 of the value and the low 16 bits go to
                // offset 1.
                m_ceRomDataObj.SetFlashData(iStat, 1, 1, (byte)(iValue >> 16));
                m_ceRomDataObj.Set2byteFlashData(iStat + 1, 0, 16, (ushort)(iValue & 0xFFFF));
            }
            else
            {
                m_ceRomDataObj.SetFlashData(iStat, 0, 1, (byte)(iValue >> 16));
                m_ceRomDataObj.Set2byteFlashData(iStat + 3, 0, 16, (ushort)(iValue & 0xFFFF));
            }
            // Redisplaying shows the rounded value, not the typed one.
            showFrequency(iCh);

            // 変更があったときだけ無線機へ書き込む
            Array.Copy(m_ceRomDataObj.m_bFlash, iStat, bSend, 0, 5);
            // Comparing the hex strings compares the five bytes, so an entry that rounds to the
            // stored value sends nothing.
            if (BitConverter.ToString(bSend) != BitConverter.ToString(bBefore))
            {
                m_ChangeValueFlg = true;
                testFreqOKButton.Enabled = true;
                // The point is written first, then the radio is switched to it; the image keeps
                // the new value even if either command fails.
                if (!(m_ceComCommandObj.FlashSpecialWrite(iStat, 5, bSend) && m_ceComCommandObj.ChannelChangeRequest(255, (byte)iCh)))
                {
                    MessageBox.Show("错误", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// 受信待ち受け要求リトライ（最大3回）
        /// </summary>
        private bool rxRequestRetry()
        {
            bool blRet = false;
            int iRetry;

            // Up to three tries, 50 ms apart; the last result is returned.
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
        /// [ＯＫ] ボタン押下時処理：ROMデータは入力時に更新済み
        /// </summary>
        private void testFreqOKButton_Click(object sender, EventArgs e)
        {
            // Each edit is already in the image, so OK only clears the flag that FormClosing
            // checks before restoring.
            CancelFlag = false;
            this.Close();
        }

        /// <summary>
        /// [キャンセル] ボタン押下時処理：無線機のポイントを元に戻して終了
        /// </summary>
        private void testFreqCancelButton_Click(object sender, EventArgs e)
        {
            // Closing runs FormClosing, which restores the points if any were changed.
            this.Close();
        }

        private void testFrequency_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 起動失敗
            if (m_StartCommandFlg == false)
            {
                MessageBox.Show("错误", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (CancelFlag && m_ChangeValueFlg)
            {
                // All 25 bytes go back in one write, undoing every point changed since load; OK
                // skips this because it sets CancelFlag to false.
                m_ceComCommandObj.FlashSpecialWrite(TESTFREQ_ADDR, TESTFREQ_SIZE, m_bOriginal);
            }
        }

        private void testFrequency_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //エスケープキーにて終了
            if (e.KeyCode == Keys.Escape)
            {
                // Escape goes through FormClosing like Cancel, so changes are restored as well.
                this.Close();
            }
        }
    }
}
