/*
 * Provides the shared screen for transmit alignment at five points. It shows each point's transmit
 * frequency from the flash image, keeps one 0–255 value per point in a bar and a number box that
 * mirror each other, and keys the radio on one point at a time. Derived classes supply the data
 * address, the help page and how a value is sent, and may add steps through modeRequest and
 * txValueSend. Load puts the radio in receive on channel 0. PTT runs commandSend and starts
 * pressTimer, a background thread that ends transmission after about three minutes, and only OK
 * stores the five bar values into the image.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// 送信調整の共通画面。Five alignment points, each with its transmit frequency, a value bar and
    /// [PTT]; a point transmits while its [PTT] is on, and OK stores the five values from
    /// dataAddr(). The text of adjRXTXLabel ("接收" or "发射") is the single transmit/receive
    /// state, as in maxDevAlignment. What is sent for a value is the derived class's
    /// (highPowerAlignment, modulationBalance, CtcssDcsAlignment).
    /// </summary>
    public abstract class txAlignment : Form
    {
        //システムメニュー無効化メッセージ
        private const int WM_SYSCOMMAND = 0x0112;
        //移動メニュー無効化メッセージ
        private const int SC_MOVE = 0xF010;

        public CECommunication.CEComCommand m_ceComCommandObj = new CECommunication.CEComCommand();   //CE99通信コマンド系クラスの使用宣言
        public CERomData m_ceRomDataObj = new CERomData(0, 0, 774, 26, 323);   //CE99データ系クラスの使用宣言
        public string st_FilePash;          //マニュアルパス

        /// <summary>
        /// Stays true unless OK is pressed; the caller copies the image back only when it is not
        /// true.
        /// </summary>
        public bool CancelFlg = true;       //外部関数参照用：キャンセルボタン押下フラグ
        /// <summary>
        /// False after a failed start or a failed PTT recovery; the form then closes and
        /// FormClosing shows the error.
        /// </summary>
        public bool m_StartCommandFlg;      //外部関数参照用：全処理完了フラグ

        /// <summary>
        /// Stays false while Load fills the bars, so the initial values neither count as changes
        /// nor get sent.
        /// </summary>
        private bool m_blStartCompletion = false;   // 起動完了のフラグ
        private bool m_ChangeValueFlg = false;      // 変更値ありフラグ
        /// <summary>
        /// Point now transmitting; only that point's bar sends values.
        /// </summary>
        private int m_iNowCh = -1;                  // 発射中のチャネル（-1:受信）
        /// <summary>
        /// Created on each receive-to-transmit press; whether it is alive is how stopTransmit tells
        /// that transmission is running.
        /// </summary>
        private Thread m_thdPressTimer;             // 送信時間監視タイマー

        private Label adjMessageLabel;
        private Label adjRXTXLabel;
        private Label[] adjFreqLabel = new Label[5];
        protected HScrollBar[] adjSlideBar = new HScrollBar[5];
        private NumericUpDown[] adjUpDown = new NumericUpDown[5];
        private Button[] adjPTTButton = new Button[5];
        private Button adjOKButton;
        private Button adjCancelButton;
        private Panel panel2;
        private WebBrowser ADJTopicBrowser;

        protected txAlignment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 調整値の先頭アドレス（5バイト）
        /// </summary>
        protected abstract int dataAddr();

        /// <summary>
        /// ヘルプのページ（Ce99_Radio の中）
        /// </summary>
        protected abstract string topicPage();

        /// <summary>
        /// 発射中のチャネルの調整値を送信する（バー変更時）
        /// </summary>
        protected abstract bool valueSend(int a_iCh);

        /// <summary>
        /// チャネル切替後の模式切替。既定は何もしない
        /// </summary>
        protected virtual bool modeRequest()
        {
            return true;
        }

        /// <summary>
        /// 送信要求後に送る値。既定は調整値のみ
        /// </summary>
        protected virtual bool txValueSend(int a_iCh)
        {
            // Derived classes can override this to send more after the transmit request; the
            // default sends just the point's value.
            return valueSend(a_iCh);
        }

        /// <summary>
        /// 受信表示ラベルの後に置くコントロール。既定はなし
        /// </summary>
        protected virtual void InitializeHeader()
        {
        }

        private void InitializeComponent()
        {
            int i;

            this.SuspendLayout();
            this.adjMessageLabel = new Label();
            this.adjMessageLabel.AutoSize = true;
            this.adjMessageLabel.Location = new Point(55, 20);
            this.adjMessageLabel.Text = "点击[PTT]按键以开始/关闭发射。";
            this.Controls.Add(this.adjMessageLabel);

            this.adjRXTXLabel = new Label();
            this.adjRXTXLabel.BackColor = Color.Lime;
            this.adjRXTXLabel.Font = new Font("新宋体", 18F, FontStyle.Bold);
            this.adjRXTXLabel.Location = new Point(644, 12);
            this.adjRXTXLabel.Size = new Size(66, 40);
            this.adjRXTXLabel.Text = "接收";
            this.adjRXTXLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(this.adjRXTXLabel);
            InitializeHeader();

            // 5チャネル分（低・低中・中・高中・高）
            for (i = 0; i < 5; i++)
            {
                this.adjFreqLabel[i] = new Label();
                this.adjFreqLabel[i].BorderStyle = BorderStyle.FixedSingle;
                this.adjFreqLabel[i].Location = new Point(58, 62 + 34 * i);
                this.adjFreqLabel[i].Size = new Size(120, 25);
                this.adjFreqLabel[i].TextAlign = ContentAlignment.MiddleCenter;

                this.adjSlideBar[i] = new HScrollBar();
                this.adjSlideBar[i].Location = new Point(225, 62 + 34 * i);
                this.adjSlideBar[i].Size = new Size(297, 25);
                // LargeChange 10 lets a drag reach 264 - 10 + 1 = 255.
                this.adjSlideBar[i].Maximum = 264;
                this.adjSlideBar[i].TabStop = true;
                this.adjSlideBar[i].ValueChanged += new EventHandler(this.adjSlideBar_ValueChanged);

                this.adjUpDown[i] = new NumericUpDown();
                this.adjUpDown[i].Location = new Point(557, 63 + 34 * i);
                this.adjUpDown[i].Size = new Size(58, 22);
                this.adjUpDown[i].Maximum = 255;
                this.adjUpDown[i].TextAlign = HorizontalAlignment.Right;
                this.adjUpDown[i].ValueChanged += new EventHandler(this.adjUpDown_ValueChanged);

                this.adjPTTButton[i] = new Button();
                this.adjPTTButton[i].Location = new Point(650, 62 + 34 * i);
                this.adjPTTButton[i].Size = new Size(57, 25);
                this.adjPTTButton[i].Text = "PTT";
                this.adjPTTButton[i].Tag = i;
                this.adjPTTButton[i].Click += new EventHandler(this.adjPTTButton_Click);

                this.Controls.Add(this.adjFreqLabel[i]);
                this.Controls.Add(this.adjSlideBar[i]);
                this.Controls.Add(this.adjUpDown[i]);
                this.Controls.Add(this.adjPTTButton[i]);
            }

            this.adjOKButton = new Button();
            this.adjOKButton.Enabled = false;
            this.adjOKButton.Location = new Point(474, 240);
            this.adjOKButton.Size = new Size(105, 27);
            this.adjOKButton.Text = "确定";
            this.adjOKButton.Click += new EventHandler(this.adjOKButton_Click);
            this.Controls.Add(this.adjOKButton);

            this.adjCancelButton = new Button();
            this.adjCancelButton.Location = new Point(602, 240);
            this.adjCancelButton.Size = new Size(105, 27);
            this.adjCancelButton.Text = "取消";
            this.adjCancelButton.Click += new EventHandler(this.adjCancelButton_Click);
            this.Controls.Add(this.adjCancelButton);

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
                ctrl.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txAlignment_PreviewKeyDown);
            }
            this.ClientSize = new Size(756, 451);
            this.Font = new Font("新宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = GetType().Name;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Load += new EventHandler(this.txAlignment_Load);
            this.FormClosing += new FormClosingEventHandler(this.txAlignment_FormClosing);
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txAlignment_PreviewKeyDown);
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
        /// 調整画面ロード時処理
        /// </summary>
        private void txAlignment_Load(object sender, EventArgs e)
        {
            bool blRet = false;
            // MHz per unit, indexed by the transmit step bits of each point's status byte.
            double[] wideStepData = new double[5] { 0.00625, 0.005, 0.003125, 0.0025, 0.00625 };
            int i;

            //ヘルプ取得URLを設置
            ADJTopicBrowser.Url = new System.Uri(st_FilePash + "::\\Ce99_Radio\\" + topicPage());

            for (i = 0; i < 5; i++)
            {
                // 送信周波数：上位ビット(bit0)・16ビット値・ステップ(bit4-5)
                double dbFreq = ((double)m_ceRomDataObj.GetFlashData(658 + 5 * i, 0, 1) * 65536
                                 + m_ceRomDataObj.Get2byteFlashData(661 + 5 * i, 0, 16))
                                * wideStepData[m_ceRomDataObj.GetFlashData(658 + 5 * i, 4, 2)];
                // Uses point i's status byte at 658 + 5i: bit 0 as bit 16, the value at 661 + 5i
                // and the step in bits 4–5; e.g. bit 0, value 23200, step 0 gives 145.00000 MHz.
                adjFreqLabel[i].Text = dbFreq.ToString("f5") + " MHz";
                // The bar is set first; its ValueChanged copies the value into the box.
                adjSlideBar[i].Value = m_ceRomDataObj.GetFlashData(dataAddr() + i, 0, 8);
            }

            // 受信待ち受け要求、チャンネル1に切替
            blRet = rxRequestRetry();
            if (blRet)
            {
                // Reached only after receive is acknowledged; switches to the first point.
                blRet = m_ceComCommandObj.ChannelChangeRequest(255, 0);
            }
            // 模式切替（変調バランス・CTCSS/DCS偏差）
            if (blRet)
            {
                // The default returns true, so without an override this step always passes.
                blRet = modeRequest();
            }

            m_StartCommandFlg = blRet;
            if (m_StartCommandFlg == false)
            {
                // FormClosing shows the error.
                this.Close();
                return;
            }
            adjCancelButton.Focus();
            // Set last so the value changes made during Load are not treated as edits.
            m_blStartCompletion = true;
        }

        /// <summary>
        /// [PTT] ボタン押下時処理（発射開始／停止）
        /// </summary>
        private void adjPTTButton_Click(object sender, EventArgs e)
        {
            // Tag holds the point index given in InitializeComponent.
            int iCh = (int)((Button)sender).Tag;
            bool blRet = true;

            // The label text is the transmit/receive state, so the same button starts and stops
            // transmission.
            if (adjRXTXLabel.Text == "接收")
            {
                // Created before commandSend, so even a failed press leaves it non-null, which
                // makes Cancel send a receive request before closing.
                m_thdPressTimer = new Thread(new ThreadStart(pressTimer));
                blRet = commandSend(iCh);
                if (blRet)
                {
                    m_thdPressTimer.Start();
                }
                else
                {
                    MessageBox.Show("发射请求出错", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // On failure the radio is asked back to receive and the screen reset; if that
                    // also fails the form closes.
                    blRet = rxRequestRetry();
                    setReceive();
                }
            }
            else
            {
                // pressTimer sees "接收" within 100 ms and sends the receive request itself.
                setReceive();
            }

            m_StartCommandFlg = blRet;
            if (m_StartCommandFlg == false)
            {
                this.Close();
            }
        }

        /// <summary>
        /// コマンド送信：チャネル切替、模式切替、送信要求、調整値
        /// </summary>
        private bool commandSend(int a_iCh)
        {
            // Each step runs only if the previous one succeeded: channel, mode, transmit request,
            // then the value.
            bool blRet = m_ceComCommandObj.ChannelChangeRequest(255, (byte)a_iCh);
            int i;

            if (blRet)
            {
                blRet = modeRequest();
            }
            if (blRet)
            {
                blRet = m_ceComCommandObj.TxSendRequest();
            }
            if (blRet)
            {
                // The state switches to transmit before the value is sent, so later bar changes on
                // this point also reach valueSend.
                m_iNowCh = a_iCh;
                adjRXTXLabel.Text = "发射";
                adjRXTXLabel.BackColor = Color.Red;
                adjRXTXLabel.Refresh();
                // 他のチャネルは送信中に変更できないようにする
                for (i = 0; i < 5; i++)
                {
                    adjPTTButton[i].Enabled = (i == a_iCh);
                    adjSlideBar[i].Enabled = (i == a_iCh);
                    adjUpDown[i].Enabled = (i == a_iCh);
                }
                // OK stays off while transmitting; setReceive turns it back on if a value changed.
                adjOKButton.Enabled = false;
                m_ceComCommandObj.ComSleep(100);
                blRet = txValueSend(a_iCh);
            }
            if (blRet)
            {
                adjSlideBar[a_iCh].Focus();
            }
            return blRet;
        }

        /// <summary>
        /// 受信表示に戻す
        /// </summary>
        private void setReceive()
        {
            int i;

            // Resets only the screen and state; the receive request is sent by pressTimer or the
            // caller.
            m_iNowCh = -1;
            adjRXTXLabel.Text = "接收";
            adjRXTXLabel.BackColor = Color.Lime;
            for (i = 0; i < 5; i++)
            {
                adjPTTButton[i].Enabled = true;
                adjSlideBar[i].Enabled = true;
                adjUpDown[i].Enabled = true;
            }
            if (m_ChangeValueFlg)
            {
                adjOKButton.Enabled = true;
            }
        }

        /// <summary>
        /// スライドバー変更後：発射中なら調整値を送信する
        /// </summary>
        private void adjSlideBar_ValueChanged(object sender, EventArgs e)
        {
            int iCh = Array.IndexOf(adjSlideBar, sender);
            HScrollBar bar = adjSlideBar[iCh];

            // Values above 255 come only from the end of the bar; they are pinned at 255.
            if (bar.Value > 255)
            {
                // Setting 255 fires this handler again, which then does the real work, so
                // returning here avoids doing it twice.
                bar.Value = 255;
                return;
            }
            // Setting the box fires adjUpDown_ValueChanged, which writes the same value back to
            // the bar; as the value is unchanged the bar raises no further event.
            adjUpDown[iCh].Value = bar.Value;

            if (m_blStartCompletion)
            {
                m_ChangeValueFlg = true;
                // Only the transmitting point's bar sends; the other bars are disabled during
                // transmission.
                if (adjRXTXLabel.Text == "发射" && iCh == m_iNowCh)
                {
                    valueSend(iCh);
                }
                else if (adjRXTXLabel.Text == "接收")
                {
                    // While receiving, a change only enables OK and is not sent.
                    adjOKButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// インジケーターの値を調整バーに反映する
        /// </summary>
        private void adjUpDown_ValueChanged(object sender, EventArgs e)
        {
            int iCh = Array.IndexOf(adjUpDown, sender);

            // Both controls hold 0–255, so any box value fits the bar.
            adjSlideBar[iCh].Value = (int)adjUpDown[iCh].Value;
        }

        /// <summary>
        /// 受信待ち受け要求リトライ（最大3回）
        /// </summary>
        private bool rxRequestRetry()
        {
            bool blRet = false;
            int iRetry;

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
        /// 送信状態を約3分（1745×100ms）で強制的に受信状態にするタイマー
        /// </summary>
        private void pressTimer()
        {
            int iIndex;

            // Polls every 100 ms for up to 1745 ticks, about 174.5 s; a return to receive ends the
            // wait early.
            for (iIndex = 0; iIndex < 1745; iIndex++)
            {
                if (adjRXTXLabel.Text == "接收")
                {
                    break;
                }
                Thread.Sleep(100);
            }
            // Sent both on timeout and after a manual stop, so the radio is back in receive
            // however transmission ends.
            rxRequestRetry();
            // Only a timeout resets the screen, through Invoke on the UI thread; after a manual
            // stop setReceive has already run.
            if (iIndex == 1745 && !this.IsDisposed)
            {
                this.Invoke(new MethodInvoker(setReceive));
            }
        }

        /// <summary>
        /// 発射中なら停止する。発射中だった時は true を返す
        /// </summary>
        private bool stopTransmit()
        {
            if (m_thdPressTimer != null && m_thdPressTimer.IsAlive)
            {
                // The label change lets pressTimer leave its loop and send the receive request;
                // Join waits for that.
                setReceive();
                //スレッドの終了を最大1000ms待つ
                m_thdPressTimer.Join(1000);
                return true;
            }
            return false;
        }

        /// <summary>
        /// [ＯＫ] ボタン押下時処理。ROMデータ更新
        /// </summary>
        private void adjOKButton_Click(object sender, EventArgs e)
        {
            int i;

            CancelFlg = false;
            for (i = 0; i < 5; i++)
            {
                // One byte per point, written from dataAddr() onward.
                m_ceRomDataObj.SetFlashData(dataAddr() + i, 0, 8, (byte)adjSlideBar[i].Value);
            }
            // Returns the radio to receive before the form closes.
            rxRequestRetry();
            this.Close();
        }

        /// <summary>
        /// [キャンセル] ボタン押下時処理：発射中は停止のみ、それ以外は終了
        /// </summary>
        private void adjCancelButton_Click(object sender, EventArgs e)
        {
            // During transmission the first Cancel only stops it; a second Cancel closes.
            if (!stopTransmit())
            {
                if (m_thdPressTimer != null)
                {
                    // A non-null thread means PTT was pressed at least once, so receive is
                    // requested again before closing.
                    rxRequestRetry();
                }
                this.Close();
            }
        }

        private void txAlignment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by any path stops a running transmission first.
            stopTransmit();
            // 起動失敗
            if (m_StartCommandFlg == false)
            {
                MessageBox.Show("错误", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void txAlignment_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //エスケープキーはキャンセルと同じ
            if (e.KeyCode == Keys.Escape)
            {
                // Escape follows the same two-step rule as Cancel.
                adjCancelButton_Click(sender, e);
            }
        }
    }
}
