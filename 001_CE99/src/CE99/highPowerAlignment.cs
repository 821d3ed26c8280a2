using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// 送信出力調整クラス。The transmit power of the five alignment points, high power at
    /// 688–692 or, with the title "低功率校准", low power at 693–697. The text of
    /// powerRXTXLabel ("接收" or "发射") is the single transmit/receive state, as in
    /// maxDevAlignment.
    /// </summary>
    public class highPowerAlignment : Form
    {
        //システムメニュー無効化メッセージ
        private const int WM_SYSCOMMAND = 0x0112;
        //移動メニュー無効化メッセージ
        private const int SC_MOVE = 0xF010;

        private const string LOWPOWERTITLE = "低功率校准";   // 小電力調整
        private const int HIGHPOWER_ADDR = 688;             // 出力高値調整数値 688–692
        private const int LOWPOWER_ADDR = 693;              // 出力低値調整数値 693–697

        public CECommunication.CEComCommand m_ceComCommandObj = new CECommunication.CEComCommand();   //CE99通信コマンド系クラスの使用宣言
        public CERomData m_ceRomDataObj = new CERomData(0, 0, 774, 26, 323);   //CE99データ系クラスの使用宣言
        public string st_FilePash;          //マニュアルパス

        /// <summary>
        /// Stays true unless OK is pressed; the caller copies the image back only when it is not
        /// true.
        /// </summary>
        public bool CancelFlg = true;       //外部関数参照用：キャンセルボタン押下フラグ
        public bool m_StartCommandFlg;      //外部関数参照用：全処理完了フラグ

        private bool m_blStartCompletion = false;   // 起動完了のフラグ
        private bool m_ChangeValueFlg = false;      // 変更値ありフラグ
        private int m_iNowCh = -1;                  // 発射中のチャネル（-1:受信）
        private Thread m_thdPressTimer;             // 送信時間監視タイマー

        private Label powerMessageLabel;
        private Label powerRXTXLabel;
        private Label[] powerFreqLabel = new Label[5];
        private HScrollBar[] powerSlideBar = new HScrollBar[5];
        private NumericUpDown[] powerUpDown = new NumericUpDown[5];
        private Button[] powerPTTButton = new Button[5];
        private Button powerOKButton;
        private Button powerCancelButton;
        private Panel panel2;
        private WebBrowser ADJTopicBrowser;

        public highPowerAlignment()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            int i;

            this.SuspendLayout();
            this.powerMessageLabel = new Label();
            this.powerMessageLabel.AutoSize = true;
            this.powerMessageLabel.Location = new Point(55, 20);
            this.powerMessageLabel.Text = "点击[PTT]按键以开始/关闭发射。";
            this.Controls.Add(this.powerMessageLabel);

            this.powerRXTXLabel = new Label();
            this.powerRXTXLabel.BackColor = Color.Lime;
            this.powerRXTXLabel.Font = new Font("新宋体", 18F, FontStyle.Bold);
            this.powerRXTXLabel.Location = new Point(644, 12);
            this.powerRXTXLabel.Size = new Size(66, 40);
            this.powerRXTXLabel.Text = "接收";
            this.powerRXTXLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(this.powerRXTXLabel);

            // 5チャネル分（低・低中・中・高中・高）
            for (i = 0; i < 5; i++)
            {
                this.powerFreqLabel[i] = new Label();
                this.powerFreqLabel[i].BorderStyle = BorderStyle.FixedSingle;
                this.powerFreqLabel[i].Location = new Point(58, 62 + 34 * i);
                this.powerFreqLabel[i].Size = new Size(120, 25);
                this.powerFreqLabel[i].TextAlign = ContentAlignment.MiddleCenter;

                this.powerSlideBar[i] = new HScrollBar();
                this.powerSlideBar[i].Location = new Point(225, 62 + 34 * i);
                this.powerSlideBar[i].Size = new Size(297, 25);
                // LargeChange 10 lets a drag reach 264 - 10 + 1 = 255.
                this.powerSlideBar[i].Maximum = 264;
                this.powerSlideBar[i].TabStop = true;
                this.powerSlideBar[i].ValueChanged += new EventHandler(this.powerSlideBar_ValueChanged);

                this.powerUpDown[i] = new NumericUpDown();
                this.powerUpDown[i].Location = new Point(557, 63 + 34 * i);
                this.powerUpDown[i].Size = new Size(58, 22);
                this.powerUpDown[i].Maximum = 255;
                this.powerUpDown[i].TextAlign = HorizontalAlignment.Right;
                this.powerUpDown[i].ValueChanged += new EventHandler(this.powerUpDown_ValueChanged);

                this.powerPTTButton[i] = new Button();
                this.powerPTTButton[i].Location = new Point(650, 62 + 34 * i);
                this.powerPTTButton[i].Size = new Size(57, 25);
                this.powerPTTButton[i].Text = "PTT";
                this.powerPTTButton[i].Tag = i;
                this.powerPTTButton[i].Click += new EventHandler(this.powerPTTButton_Click);

                this.Controls.Add(this.powerFreqLabel[i]);
                this.Controls.Add(this.powerSlideBar[i]);
                this.Controls.Add(this.powerUpDown[i]);
                this.Controls.Add(this.powerPTTButton[i]);
            }

            this.powerOKButton = new Button();
            this.powerOKButton.Enabled = false;
            this.powerOKButton.Location = new Point(474, 240);
            this.powerOKButton.Size = new Size(105, 27);
            this.powerOKButton.Text = "确定";
            this.powerOKButton.Click += new EventHandler(this.powerOKButton_Click);
            this.Controls.Add(this.powerOKButton);

            this.powerCancelButton = new Button();
            this.powerCancelButton.Location = new Point(602, 240);
            this.powerCancelButton.Size = new Size(105, 27);
            this.powerCancelButton.Text = "取消";
            this.powerCancelButton.Click += new EventHandler(this.powerCancelButton_Click);
            this.Controls.Add(this.powerCancelButton);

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
                ctrl.PreviewKeyDown += new PreviewKeyDownEventHandler(this.highPowerAlignment_PreviewKeyDown);
            }
            this.ClientSize = new Size(756, 451);
            this.Font = new Font("新宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "highPowerAlignment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "高功率校准";
            this.Load += new EventHandler(this.highPowerAlignment_Load);
            this.FormClosing += new FormClosingEventHandler(this.highPowerAlignment_FormClosing);
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.highPowerAlignment_PreviewKeyDown);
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
        /// 出力値の先頭アドレス（タイトルで高・低を判別）
        /// </summary>
        private int powerAddr()
        {
            return (Text == LOWPOWERTITLE) ? LOWPOWER_ADDR : HIGHPOWER_ADDR;
        }

        /// <summary>
        /// 送信出力調整画面ロード時処理
        /// </summary>
        private void highPowerAlignment_Load(object sender, EventArgs e)
        {
            bool blRet = false;
            double[] wideStepData = new double[5] { 0.00625, 0.005, 0.003125, 0.0025, 0.00625 };
            int i;

            //ヘルプ取得URLを設置
            if (Text == LOWPOWERTITLE)
            {
                ADJTopicBrowser.Url = new System.Uri(st_FilePash + "::\\Ce99_Radio\\HLP_CFAL_TXPOWL2.htm");
            }
            else
            {
                ADJTopicBrowser.Url = new System.Uri(st_FilePash + "::\\Ce99_Radio\\HLP_CFAL_TXPOWH.htm");
            }

            for (i = 0; i < 5; i++)
            {
                // 送信周波数：上位ビット(bit0)・16ビット値・ステップ(bit4-5)
                double dbFreq = ((double)m_ceRomDataObj.GetFlashData(658 + 5 * i, 0, 1) * 65536
                                 + m_ceRomDataObj.Get2byteFlashData(661 + 5 * i, 0, 16))
                                * wideStepData[m_ceRomDataObj.GetFlashData(658 + 5 * i, 4, 2)];
                powerFreqLabel[i].Text = dbFreq.ToString("f5") + " MHz";
                // The bar is set first; its ValueChanged copies the value into the box.
                powerSlideBar[i].Value = m_ceRomDataObj.GetFlashData(powerAddr() + i, 0, 8);
            }

            // 受信待ち受け要求、チャンネル1に切替
            blRet = rxRequestRetry();
            if (blRet)
            {
                blRet = m_ceComCommandObj.ChannelChangeRequest(255, 0);
            }

            m_StartCommandFlg = blRet;
            if (m_StartCommandFlg == false)
            {
                // FormClosing shows the error.
                this.Close();
                return;
            }
            powerCancelButton.Focus();
            m_blStartCompletion = true;
        }

        /// <summary>
        /// [PTT] ボタン押下時処理（発射開始／停止）
        /// </summary>
        private void powerPTTButton_Click(object sender, EventArgs e)
        {
            int iCh = (int)((Button)sender).Tag;
            bool blRet = true;

            if (powerRXTXLabel.Text == "接收")
            {
                m_thdPressTimer = new Thread(new ThreadStart(pressTimer));
                blRet = commandSend(iCh);
                if (blRet)
                {
                    m_thdPressTimer.Start();
                }
                else
                {
                    MessageBox.Show("发射请求出错", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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
        /// コマンド送信：チャネル切替、送信要求、出力値
        /// </summary>
        private bool commandSend(int a_iCh)
        {
            bool blRet = m_ceComCommandObj.ChannelChangeRequest(255, (byte)a_iCh);
            int i;

            if (blRet)
            {
                blRet = m_ceComCommandObj.TxSendRequest();
            }
            if (blRet)
            {
                m_iNowCh = a_iCh;
                powerRXTXLabel.Text = "发射";
                powerRXTXLabel.BackColor = Color.Red;
                powerRXTXLabel.Refresh();
                // 他のチャネルは送信中に変更できないようにする
                for (i = 0; i < 5; i++)
                {
                    powerPTTButton[i].Enabled = (i == a_iCh);
                    powerSlideBar[i].Enabled = (i == a_iCh);
                    powerUpDown[i].Enabled = (i == a_iCh);
                }
                powerOKButton.Enabled = false;
                m_ceComCommandObj.ComSleep(100);
                blRet = m_ceComCommandObj.TxtuneChangeRequest((byte)powerSlideBar[a_iCh].Value);
            }
            if (blRet)
            {
                powerSlideBar[a_iCh].Focus();
            }
            return blRet;
        }

        /// <summary>
        /// 受信表示に戻す
        /// </summary>
        private void setReceive()
        {
            int i;

            m_iNowCh = -1;
            powerRXTXLabel.Text = "接收";
            powerRXTXLabel.BackColor = Color.Lime;
            for (i = 0; i < 5; i++)
            {
                powerPTTButton[i].Enabled = true;
                powerSlideBar[i].Enabled = true;
                powerUpDown[i].Enabled = true;
            }
            if (m_ChangeValueFlg)
            {
                powerOKButton.Enabled = true;
            }
        }

        /// <summary>
        /// スライドバー変更後：発射中なら出力値を送信する
        /// </summary>
        private void powerSlideBar_ValueChanged(object sender, EventArgs e)
        {
            int iCh = Array.IndexOf(powerSlideBar, sender);
            HScrollBar bar = powerSlideBar[iCh];

            // Values above 255 come only from the end of the bar; they are pinned at 255.
            if (bar.Value > 255)
            {
                bar.Value = 255;
                return;
            }
            powerUpDown[iCh].Value = bar.Value;

            if (m_blStartCompletion)
            {
                m_ChangeValueFlg = true;
                if (powerRXTXLabel.Text == "发射" && iCh == m_iNowCh)
                {
                    m_ceComCommandObj.TxtuneChangeRequest((byte)bar.Value);
                }
                else if (powerRXTXLabel.Text == "接收")
                {
                    powerOKButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// インジケーターの値を調整バーに反映する
        /// </summary>
        private void powerUpDown_ValueChanged(object sender, EventArgs e)
        {
            int iCh = Array.IndexOf(powerUpDown, sender);

            powerSlideBar[iCh].Value = (int)powerUpDown[iCh].Value;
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

            for (iIndex = 0; iIndex < 1745; iIndex++)
            {
                if (powerRXTXLabel.Text == "接收")
                {
                    break;
                }
                Thread.Sleep(100);
            }
            rxRequestRetry();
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
        private void powerOKButton_Click(object sender, EventArgs e)
        {
            int i;

            CancelFlg = false;
            for (i = 0; i < 5; i++)
            {
                m_ceRomDataObj.SetFlashData(powerAddr() + i, 0, 8, (byte)powerSlideBar[i].Value);
            }
            rxRequestRetry();
            this.Close();
        }

        /// <summary>
        /// [キャンセル] ボタン押下時処理：発射中は停止のみ、それ以外は終了
        /// </summary>
        private void powerCancelButton_Click(object sender, EventArgs e)
        {
            if (!stopTransmit())
            {
                if (m_thdPressTimer != null)
                {
                    rxRequestRetry();
                }
                this.Close();
            }
        }

        private void highPowerAlignment_FormClosing(object sender, FormClosingEventArgs e)
        {
            stopTransmit();
            // 起動失敗
            if (m_StartCommandFlg == false)
            {
                MessageBox.Show("错误", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void highPowerAlignment_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //エスケープキーはキャンセルと同じ
            if (e.KeyCode == Keys.Escape)
            {
                powerCancelButton_Click(sender, e);
            }
        }
    }
}
