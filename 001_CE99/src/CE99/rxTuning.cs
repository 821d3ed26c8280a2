/*
 * Lets the user adjust the receive tune byte of five alignment points while the radio listens,
 * then writes the five bytes into the ROM image on OK. Load shows each point's frequency, taken
 * from the image, and asks the radio to receive, trying up to three times. It then sets the radio
 * to point 0. Picking another point re-sends the channel, frequency alignment, squelch setting and
 * that point's tune value. Moving the selected point's bar sends only the tune value and reads the
 * level back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// 受信チューン調整クラス。The receive tune of the five alignment points, stored at 683–687
    /// (low to high). The caller fills hScrollBar1..5 and numericUpDown1..5 from those bytes
    /// before showing the form. The selected point is tuned live with the tune request and its
    /// signal level is read back; [自动] runs autoTuning for one point. Unlike the other steps,
    /// ChancelFlag is true when OK was pressed.
    /// </summary>
    public class rxTuning : Form
    {
        //システムメニュー無効化メッセージ
        private const int WM_SYSCOMMAND = 0x0112;
        //移動メニュー無効化メッセージ
        private const int SC_MOVE = 0xF010;

        private const int RXTUNE_ADDR = 683;                // アドレス 683–687 'OS_L'～'OS_H'
        private const int RXTUNE_RFLEVEL = 0;               // SGデータ RF Level

        public CECommunication.CEComCommand m_ceComCommandObj = new CECommunication.CEComCommand();   //CE99通信コマンド系クラスの使用宣言
        /// <summary>
        /// The working copy of the image: read for the frequencies, the SG level and the byte at
        /// 749, and written only by OK.
        /// </summary>
        public CERomData m_ceRomDataObj = new CERomData(0, 0, 774, 26, 323);   //CE99データ系クラスの使用宣言
        public string st_FilePash;          //マニュアルパス
        public int m_iBAND;                 // ST-BAND
        public int m_iPortNum;              // PortNo
        public int m_UNITindex;             // SG 単位（basicAlignment.SG_UNIT の順）

        /// <summary>
        /// True only after OK; the caller copies the image back when it is true.
        /// </summary>
        public bool ChancelFlag = false;    //外部関数参照用：OKボタン押下フラグ
        /// <summary>
        /// Set by Load; false means the receive request or the first channel setup failed, which
        /// also makes FormClosing show an error.
        /// </summary>
        public bool m_StartCommandFlg;      //外部関数参照用：全処理完了フラグ

        /// <summary>
        /// InitializeComponent groups these in rxTuneSlideBar and rxTuneUpDown, so index i in every
        /// control array is the same point.
        /// </summary>
        public HScrollBar hScrollBar1;
        public HScrollBar hScrollBar2;
        public HScrollBar hScrollBar3;
        public HScrollBar hScrollBar4;
        public HScrollBar hScrollBar5;
        public NumericUpDown numericUpDown1;
        public NumericUpDown numericUpDown2;
        public NumericUpDown numericUpDown3;
        public NumericUpDown numericUpDown4;
        public NumericUpDown numericUpDown5;

        private bool m_blStartCompletion = false;   // 起動完了のフラグ
        /// <summary>
        /// Index of the point the radio is currently set to; only this point's bar sends tune
        /// values.
        /// </summary>
        private int m_iNowCh = 0;                   // 選択中のチャネル

        private HScrollBar[] rxTuneSlideBar;
        private NumericUpDown[] rxTuneUpDown;
        private Label[] rxTuneFreqLabel = new Label[5];
        private RadioButton[] rxTuneChRadio = new RadioButton[5];
        private Button[] rxTuneAutoButton = new Button[5];
        private Label rxTuneMessageLabel;
        private Label rxTuneSGLabel;
        private Label rxTuneLevelLabel;
        private Button rxTuneOKButton;
        private Button rxTuneCancelButton;
        private Panel panel2;
        private WebBrowser ADJTopicBrowser;

        public rxTuning()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The bars and boxes must be created before the arrays that hold them. The Escape handler
        /// is attached to every control added so far, so Escape works wherever the focus is.
        /// </summary>
        private void InitializeComponent()
        {
            int i;

            this.SuspendLayout();
            this.hScrollBar1 = new HScrollBar();
            this.hScrollBar2 = new HScrollBar();
            this.hScrollBar3 = new HScrollBar();
            this.hScrollBar4 = new HScrollBar();
            this.hScrollBar5 = new HScrollBar();
            this.numericUpDown1 = new NumericUpDown();
            this.numericUpDown2 = new NumericUpDown();
            this.numericUpDown3 = new NumericUpDown();
            this.numericUpDown4 = new NumericUpDown();
            this.numericUpDown5 = new NumericUpDown();
            this.rxTuneSlideBar = new HScrollBar[] { hScrollBar1, hScrollBar2, hScrollBar3, hScrollBar4, hScrollBar5 };
            this.rxTuneUpDown = new NumericUpDown[] { numericUpDown1, numericUpDown2, numericUpDown3, numericUpDown4, numericUpDown5 };

            this.rxTuneMessageLabel = new Label();
            this.rxTuneMessageLabel.AutoSize = true;
            this.rxTuneMessageLabel.Location = new Point(55, 12);
            this.rxTuneMessageLabel.Text = "请选择频道并调整至最大电平。";
            this.Controls.Add(this.rxTuneMessageLabel);

            this.rxTuneSGLabel = new Label();
            this.rxTuneSGLabel.AutoSize = true;
            this.rxTuneSGLabel.Location = new Point(55, 34);
            this.Controls.Add(this.rxTuneSGLabel);

            this.rxTuneLevelLabel = new Label();
            this.rxTuneLevelLabel.AutoSize = true;
            this.rxTuneLevelLabel.Location = new Point(557, 34);
            this.rxTuneLevelLabel.Text = "电平";
            this.Controls.Add(this.rxTuneLevelLabel);

            // 5チャネル分（低・低中・中・高中・高）
            for (i = 0; i < 5; i++)
            {
                this.rxTuneChRadio[i] = new RadioButton();
                this.rxTuneChRadio[i].Location = new Point(30, 62 + 34 * i);
                this.rxTuneChRadio[i].Size = new Size(20, 25);
                this.rxTuneChRadio[i].CheckedChanged += new EventHandler(this.rxTuneChRadio_CheckedChanged);

                this.rxTuneFreqLabel[i] = new Label();
                this.rxTuneFreqLabel[i].BorderStyle = BorderStyle.FixedSingle;
                this.rxTuneFreqLabel[i].Location = new Point(58, 62 + 34 * i);
                this.rxTuneFreqLabel[i].Size = new Size(120, 25);
                this.rxTuneFreqLabel[i].TextAlign = ContentAlignment.MiddleCenter;

                // Any stored byte 0–255 must be accepted; LargeChange 10 lets a drag reach 255.
                this.rxTuneSlideBar[i].Location = new Point(225, 62 + 34 * i);
                this.rxTuneSlideBar[i].Size = new Size(297, 25);
                this.rxTuneSlideBar[i].Maximum = 264;
                this.rxTuneSlideBar[i].TabStop = true;
                this.rxTuneSlideBar[i].ValueChanged += new EventHandler(this.rxTuneSlideBar_ValueChanged);

                this.rxTuneUpDown[i].Location = new Point(557, 63 + 34 * i);
                this.rxTuneUpDown[i].Size = new Size(58, 22);
                this.rxTuneUpDown[i].Maximum = 255;
                this.rxTuneUpDown[i].TextAlign = HorizontalAlignment.Right;
                this.rxTuneUpDown[i].ValueChanged += new EventHandler(this.rxTuneUpDown_ValueChanged);

                this.rxTuneAutoButton[i] = new Button();
                this.rxTuneAutoButton[i].Location = new Point(650, 62 + 34 * i);
                this.rxTuneAutoButton[i].Size = new Size(57, 25);
                this.rxTuneAutoButton[i].Text = "自动";
                this.rxTuneAutoButton[i].Click += new EventHandler(this.rxTuneAutoButton_Click);

                this.Controls.Add(this.rxTuneChRadio[i]);
                this.Controls.Add(this.rxTuneFreqLabel[i]);
                this.Controls.Add(this.rxTuneSlideBar[i]);
                this.Controls.Add(this.rxTuneUpDown[i]);
                this.Controls.Add(this.rxTuneAutoButton[i]);
            }

            this.rxTuneOKButton = new Button();
            this.rxTuneOKButton.Location = new Point(474, 240);
            this.rxTuneOKButton.Size = new Size(105, 27);
            this.rxTuneOKButton.Text = "确定";
            this.rxTuneOKButton.Click += new EventHandler(this.rxTuneOKButton_Click);
            this.Controls.Add(this.rxTuneOKButton);

            this.rxTuneCancelButton = new Button();
            this.rxTuneCancelButton.Location = new Point(602, 240);
            this.rxTuneCancelButton.Size = new Size(105, 27);
            this.rxTuneCancelButton.Text = "取消";
            this.rxTuneCancelButton.Click += new EventHandler(this.rxTuneCancelButton_Click);
            this.Controls.Add(this.rxTuneCancelButton);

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
                ctrl.PreviewKeyDown += new PreviewKeyDownEventHandler(this.rxTuning_PreviewKeyDown);
            }
            this.ClientSize = new Size(756, 451);
            this.Font = new Font("新宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rxTuning";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "接收灵敏度";
            this.Load += new EventHandler(this.rxTuning_Load);
            this.FormClosing += new FormClosingEventHandler(this.rxTuning_FormClosing);
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.rxTuning_PreviewKeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //マウス押下によるウィンドウの移動を禁止する
        protected override void WndProc(ref Message m)
        {
            // The low four bits of the WM_SYSCOMMAND parameter are used by Windows itself, so they
            // are masked off before the compare; swallowing SC_MOVE keeps the window where it was
            // placed.
            if (m.Msg == WM_SYSCOMMAND && (m.WParam.ToInt32() & 0xFFF0) == SC_MOVE)
            {
                m.Result = IntPtr.Zero;
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 受信チューン画面ロード時処理
        /// </summary>
        private void rxTuning_Load(object sender, EventArgs e)
        {
            double[] stepData = new double[5] { 0.00625, 0.005, 0.003125, 0.0025, 0.00625 };
            int i;

            ADJTopicBrowser.Url = new System.Uri(st_FilePash + "::\\Ce99_Radio\\HLP_AL_RXTUNE.htm");

            // SG 出力レベル（選択した単位で表示）
            rxTuneSGLabel.Text = "SG " + m_ceRomDataObj.GetStrSGInfo(m_ceRomDataObj.GetSGData(RXTUNE_RFLEVEL, 0, 8), m_UNITindex);

            // Each point's frequency is (bit 1 of byte 658+5i × 65536 + the 16-bit value at
            // 659+5i) × the step picked by bits 6–7. For example, bit 1 clear, a value of 24000
            // and step 0 give 24000 × 0.00625 = 150.00000 MHz.
            for (i = 0; i < 5; i++)
            {
                // 受信周波数：上位ビット(bit1)・16ビット値・ステップ(bit6-7)
                double dbFreq = ((double)m_ceRomDataObj.GetFlashData(658 + 5 * i, 1, 1) * 65536
                                 + m_ceRomDataObj.Get2byteFlashData(659 + 5 * i, 0, 16))
                                * stepData[m_ceRomDataObj.GetFlashData(658 + 5 * i, 6, 2)];
                rxTuneFreqLabel[i].Text = dbFreq.ToString("f5") + " MHz";
            }
            // Checking the first point here does not reach the radio, because m_blStartCompletion
            // is still false; channelSelect(0) in the next statement does that step explicitly.
            rxTuneChRadio[0].Checked = true;

            // 受信待ち受け要求、チャネル1に切替、周波数調整、静噪、チューン値
            m_StartCommandFlg = rxRequestRetry() && channelSelect(0);
            // The && skips channelSelect when all three receive requests failed; either failure
            // leaves the flag false.
            if (m_StartCommandFlg == false)
            {
                // FormClosing shows the error.
                this.Close();
                return;
            }
            rxTuneCancelButton.Focus();
            m_blStartCompletion = true;
        }

        /// <summary>
        /// チャネル切替：周波数調整値、静噪、チューン値を送り、レベルを読む
        /// </summary>
        private bool channelSelect(int a_iCh)
        {
            // Each request runs only if the one before it succeeded, so the first failure ends the
            // chain and is returned.
            bool blRet = m_ceComCommandObj.ChannelChangeRequest(255, (byte)a_iCh);

            if (blRet)
            {
                blRet = m_ceComCommandObj.FrequencyAlignChangeRequest(m_ceRomDataObj.GetFlashData(749, 0, 8), 0, 0);
            }
            if (blRet)
            {
                blRet = m_ceComCommandObj.SqlSettingChangeRequest();
            }
            if (blRet)
            {
                // m_iNowCh changes only once the radio has accepted the new channel. It is set
                // before tuneSend, which reads the bar of m_iNowCh.
                m_iNowCh = a_iCh;
                blRet = tuneSend();
            }
            return blRet;
        }

        /// <summary>
        /// 選択中チャネルのチューン値を送信し、受信レベル（AD の RSSI）を表示する
        /// </summary>
        private bool tuneSend()
        {
            byte[] bData = new byte[7];
            // Only this request's result is returned. The level is read 20 ms later; if that read
            // fails, the old text stays on the label.
            bool blRet = m_ceComCommandObj.TxtuneChangeRequest((byte)rxTuneSlideBar[m_iNowCh].Value);

            if (blRet)
            {
                m_ceComCommandObj.ComSleep(20);
                if (m_ceComCommandObj.AdValueRead(ref bData))
                {
                    rxTuneLevelLabel.Text = "电平 " + bData[2].ToString();
                }
            }
            return blRet;
        }

        private void rxTuneChRadio_CheckedChanged(object sender, EventArgs e)
        {
            int iCh = Array.IndexOf(rxTuneChRadio, sender);

            // CheckedChanged fires for the radio being cleared as well as the one being set; only
            // the newly checked point is sent.
            if (m_blStartCompletion && rxTuneChRadio[iCh].Checked)
            {
                if (!channelSelect(iCh))
                {
                    MessageBox.Show("频道更换出错", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// スライドバー変更後：選択中のチャネルなら送信する
        /// </summary>
        private void rxTuneSlideBar_ValueChanged(object sender, EventArgs e)
        {
            int iCh = Array.IndexOf(rxTuneSlideBar, sender);
            HScrollBar bar = rxTuneSlideBar[iCh];

            // Values above 255 come only from the end of the bar; they are pinned at 255.
            if (bar.Value > 255)
            {
                // Assigning 255 raises ValueChanged again, and that second call does the box
                // update and the send, so this call stops here.
                bar.Value = 255;
                return;
            }
            // Setting the box raises its ValueChanged, which writes the same value back to the
            // bar; no further event follows because the value is unchanged.
            rxTuneUpDown[iCh].Value = bar.Value;

            // Bars of points that are not selected only change the value OK will store.
            if (m_blStartCompletion && iCh == m_iNowCh)
            {
                tuneSend();
            }
        }

        /// <summary>
        /// インジケーターの値を調整バーに反映する
        /// </summary>
        private void rxTuneUpDown_ValueChanged(object sender, EventArgs e)
        {
            int iCh = Array.IndexOf(rxTuneUpDown, sender);

            rxTuneSlideBar[iCh].Value = (int)rxTuneUpDown[iCh].Value;
        }

        /// <summary>
        /// [自动] ボタン：autoTuning でチャネルのチューン値を自動調整する
        /// </summary>
        private void rxTuneAutoButton_Click(object sender, EventArgs e)
        {
            int iCh = Array.IndexOf(rxTuneAutoButton, sender);
            autoTuning autoTuningForm = new autoTuning();

            // The child dialog shares this form's serial object and gets a copy of the whole
            // image. It is told which point it tunes and where to appear.
            autoTuningForm.m_ceComCommandObj.m_clsSerial = this.m_ceComCommandObj.m_clsSerial;
            autoTuningForm.m_ceRomDataObj.DataCopy(m_ceRomDataObj.m_bEeprom, m_ceRomDataObj.m_bFlash, m_ceRomDataObj.m_bSGData, m_ceRomDataObj.m_bFiveTone);
            autoTuningForm.m_iScrollBarIdent = iCh;
            autoTuningForm.autoTuningTextLabel1.Text = rxTuneFreqLabel[iCh].Text;
            autoTuningForm.autoTuningTextLabel2.Text = rxTuneSlideBar[iCh].Value.ToString();
            autoTuningForm.Top = this.Top;
            autoTuningForm.Left = this.Left;
            autoTuningForm.ShowDialog();

            // autoTuning leaves its tuning on the radio, so the point is selected again.
            if (autoTuningForm.tuningCancelFlg == false)
            {
                // On success the result is taken from atProgressBar.Value; the bar handler then
                // updates the box and, for the selected point, sends it.
                rxTuneSlideBar[iCh].Value = autoTuningForm.atProgressBar.Value;
            }
            // Setting Checked on a radio that is already checked raises no event, so that case
            // calls channelSelect directly. Otherwise, checking the radio triggers it through
            // rxTuneChRadio_CheckedChanged.
            if (rxTuneChRadio[iCh].Checked)
            {
                channelSelect(iCh);
            }
            else
            {
                rxTuneChRadio[iCh].Checked = true;
            }
        }

        /// <summary>
        /// 受信待ち受け要求リトライ（最大3回）
        /// </summary>
        private bool rxRequestRetry()
        {
            bool blRet = false;
            int iRetry;

            // Up to three attempts, with a 50 ms pause after each failure including the last; the
            // last result is returned.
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
        private void rxTuneOKButton_Click(object sender, EventArgs e)
        {
            int i;

            // Only OK sets this flag and writes the image; Cancel, Escape and the close box leave
            // the image as it was.
            ChancelFlag = true;
            for (i = 0; i < 5; i++)
            {
                // Point i goes to byte 683+i, so the five values fill 683–687 from the lowest
                // point up.
                m_ceRomDataObj.SetFlashData(RXTUNE_ADDR + i, 0, 8, (byte)rxTuneSlideBar[i].Value);
            }
            this.Close();
        }

        private void rxTuneCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void rxTuning_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 起動失敗
            if (m_StartCommandFlg == false)
            {
                MessageBox.Show("错误", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void rxTuning_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //エスケープキーにて終了
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
