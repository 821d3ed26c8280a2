using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// 変調バランス調整クラス。The modulation balance of the five alignment points, wide band at
    /// 728–732 with the title "调制平衡(宽带)校准", otherwise narrow band at 733–737. The text of
    /// modBalRXTXLabel ("接收" or "发射") is the single transmit/receive state, as in
    /// maxDevAlignment, whose transmit sequence this follows with the balance as the third
    /// deviation argument.
    /// </summary>
    public class modulationBalance : Form
    {
        //システムメニュー無効化メッセージ
        private const int WM_SYSCOMMAND = 0x0112;
        //移動メニュー無効化メッセージ
        private const int SC_MOVE = 0xF010;

        private const string MODWIDETITLE = "调制平衡(宽带)校准";   // 変調バランス広帯域
        private const int MODBALWIDE_ADDR = 728;            // 変調バランス広帯域 728–732
        private const int MODBALNARROW_ADDR = 733;          // 変調バランス狭帯域 733–737
        private const int MAXDEVWIDE_ADDR = 698;            // 最大偏差広帯域 698–702
        private const int MAXDEVNARROW_ADDR = 703;          // 最大偏差狭帯域 703–707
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

        private Label modBalMessageLabel;
        private Label modBalRXTXLabel;
        private Label[] modBalFreqLabel = new Label[5];
        private HScrollBar[] modBalSlideBar = new HScrollBar[5];
        private NumericUpDown[] modBalUpDown = new NumericUpDown[5];
        private Button[] modBalPTTButton = new Button[5];
        private Button modBalOKButton;
        private Button modBalCancelButton;
        private Panel panel2;
        private WebBrowser ADJTopicBrowser;

        public modulationBalance()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            int i;

            this.SuspendLayout();
            this.modBalMessageLabel = new Label();
            this.modBalMessageLabel.AutoSize = true;
            this.modBalMessageLabel.Location = new Point(55, 20);
            this.modBalMessageLabel.Text = "点击[PTT]按键以开始/关闭发射。";
            this.Controls.Add(this.modBalMessageLabel);

            this.modBalRXTXLabel = new Label();
            this.modBalRXTXLabel.BackColor = Color.Lime;
            this.modBalRXTXLabel.Font = new Font("新宋体", 18F, FontStyle.Bold);
            this.modBalRXTXLabel.Location = new Point(644, 12);
            this.modBalRXTXLabel.Size = new Size(66, 40);
            this.modBalRXTXLabel.Text = "接收";
            this.modBalRXTXLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(this.modBalRXTXLabel);

            // 5チャネル分（低・低中・中・高中・高）
            for (i = 0; i < 5; i++)
            {
                this.modBalFreqLabel[i] = new Label();
                this.modBalFreqLabel[i].BorderStyle = BorderStyle.FixedSingle;
                this.modBalFreqLabel[i].Location = new Point(58, 62 + 34 * i);
                this.modBalFreqLabel[i].Size = new Size(120, 25);
                this.modBalFreqLabel[i].TextAlign = ContentAlignment.MiddleCenter;

                this.modBalSlideBar[i] = new HScrollBar();
                this.modBalSlideBar[i].Location = new Point(225, 62 + 34 * i);
                this.modBalSlideBar[i].Size = new Size(297, 25);
                // LargeChange 10 lets a drag reach 264 - 10 + 1 = 255.
                this.modBalSlideBar[i].Maximum = 264;
                this.modBalSlideBar[i].TabStop = true;
                this.modBalSlideBar[i].ValueChanged += new EventHandler(this.modBalSlideBar_ValueChanged);

                this.modBalUpDown[i] = new NumericUpDown();
                this.modBalUpDown[i].Location = new Point(557, 63 + 34 * i);
                this.modBalUpDown[i].Size = new Size(58, 22);
                this.modBalUpDown[i].Maximum = 255;
                this.modBalUpDown[i].TextAlign = HorizontalAlignment.Right;
                this.modBalUpDown[i].ValueChanged += new EventHandler(this.modBalUpDown_ValueChanged);

                this.modBalPTTButton[i] = new Button();
                this.modBalPTTButton[i].Location = new Point(650, 62 + 34 * i);
                this.modBalPTTButton[i].Size = new Size(57, 25);
                this.modBalPTTButton[i].Text = "PTT";
                this.modBalPTTButton[i].Tag = i;
                this.modBalPTTButton[i].Click += new EventHandler(this.modBalPTTButton_Click);

                this.Controls.Add(this.modBalFreqLabel[i]);
                this.Controls.Add(this.modBalSlideBar[i]);
                this.Controls.Add(this.modBalUpDown[i]);
                this.Controls.Add(this.modBalPTTButton[i]);
            }

            this.modBalOKButton = new Button();
            this.modBalOKButton.Enabled = false;
            this.modBalOKButton.Location = new Point(474, 240);
            this.modBalOKButton.Size = new Size(105, 27);
            this.modBalOKButton.Text = "确定";
            this.modBalOKButton.Click += new EventHandler(this.modBalOKButton_Click);
            this.Controls.Add(this.modBalOKButton);

            this.modBalCancelButton = new Button();
            this.modBalCancelButton.Location = new Point(602, 240);
            this.modBalCancelButton.Size = new Size(105, 27);
            this.modBalCancelButton.Text = "取消";
            this.modBalCancelButton.Click += new EventHandler(this.modBalCancelButton_Click);
            this.Controls.Add(this.modBalCancelButton);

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
                ctrl.PreviewKeyDown += new PreviewKeyDownEventHandler(this.modulationBalance_PreviewKeyDown);
            }
            this.ClientSize = new Size(756, 451);
            this.Font = new Font("新宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "modulationBalance";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "调制平衡(宽带)校准";
            this.Load += new EventHandler(this.modulationBalance_Load);
            this.FormClosing += new FormClosingEventHandler(this.modulationBalance_FormClosing);
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.modulationBalance_PreviewKeyDown);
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
        /// 調整値の先頭アドレス（タイトルで広帯域・狭帯域を判別）
        /// </summary>
        private int dataAddr()
        {
            return (Text == MODWIDETITLE) ? MODBALWIDE_ADDR : MODBALNARROW_ADDR;
        }

        /// <summary>
        /// 偏差変更要求：最大偏差値、0、変調バランス値
        /// </summary>
        private bool valueSend(int a_iCh)
        {
            int iMaxDevAddr = (Text == MODWIDETITLE) ? MAXDEVWIDE_ADDR : MAXDEVNARROW_ADDR;

            return m_ceComCommandObj.DeviationChangeRequest(m_ceRomDataObj.GetFlashData(iMaxDevAddr + a_iCh, 0, 8),
                                                            0,
                                                            (byte)modBalSlideBar[a_iCh].Value);
        }

        /// <summary>
        /// 送信出力調整画面ロード時処理
        /// </summary>
        private void modulationBalance_Load(object sender, EventArgs e)
        {
            bool blRet = false;
            double[] wideStepData = new double[5] { 0.00625, 0.005, 0.003125, 0.0025, 0.00625 };
            int i;

            //ヘルプ取得URLを設置
            ADJTopicBrowser.Url = new System.Uri(st_FilePash + "::\\Ce99_Radio\\HLP_AL_SUBBAL.htm");

            for (i = 0; i < 5; i++)
            {
                // 送信周波数：上位ビット(bit0)・16ビット値・ステップ(bit4-5)
                double dbFreq = ((double)m_ceRomDataObj.GetFlashData(658 + 5 * i, 0, 1) * 65536
                                 + m_ceRomDataObj.Get2byteFlashData(661 + 5 * i, 0, 16))
                                * wideStepData[m_ceRomDataObj.GetFlashData(658 + 5 * i, 4, 2)];
                modBalFreqLabel[i].Text = dbFreq.ToString("f5") + " MHz";
                // The bar is set first; its ValueChanged copies the value into the box.
                modBalSlideBar[i].Value = m_ceRomDataObj.GetFlashData(dataAddr() + i, 0, 8);
            }

            // 受信待ち受け要求、チャンネル1に切替
            blRet = rxRequestRetry();
            if (blRet)
            {
                blRet = m_ceComCommandObj.ChannelChangeRequest(255, 0);
            }
            // 模式切替 0:広帯域 2:狭帯域
            if (blRet)
            {
                blRet = m_ceComCommandObj.ModeSettingRequest((byte)((Text == MODWIDETITLE) ? 0 : 2));
            }

            m_StartCommandFlg = blRet;
            if (m_StartCommandFlg == false)
            {
                // FormClosing shows the error.
                this.Close();
                return;
            }
            modBalCancelButton.Focus();
            m_blStartCompletion = true;
        }

        /// <summary>
        /// [PTT] ボタン押下時処理（発射開始／停止）
        /// </summary>
        private void modBalPTTButton_Click(object sender, EventArgs e)
        {
            int iCh = (int)((Button)sender).Tag;
            bool blRet = true;

            if (modBalRXTXLabel.Text == "接收")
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
        /// コマンド送信：チャネル切替、模式切替、送信要求、出力（低出力値）、偏差、周波数調整
        /// </summary>
        private bool commandSend(int a_iCh)
        {
            bool blRet = m_ceComCommandObj.ChannelChangeRequest(255, (byte)a_iCh);
            int i;

            if (blRet)
            {
                blRet = m_ceComCommandObj.ModeSettingRequest((byte)((Text == MODWIDETITLE) ? 0 : 2));
            }
            if (blRet)
            {
                blRet = m_ceComCommandObj.TxSendRequest();
            }
            if (blRet)
            {
                m_iNowCh = a_iCh;
                modBalRXTXLabel.Text = "发射";
                modBalRXTXLabel.BackColor = Color.Red;
                modBalRXTXLabel.Refresh();
                // 他のチャネルは送信中に変更できないようにする
                for (i = 0; i < 5; i++)
                {
                    modBalPTTButton[i].Enabled = (i == a_iCh);
                    modBalSlideBar[i].Enabled = (i == a_iCh);
                    modBalUpDown[i].Enabled = (i == a_iCh);
                }
                modBalOKButton.Enabled = false;
                m_ceComCommandObj.ComSleep(100);
                blRet = m_ceComCommandObj.TxtuneChangeRequest(m_ceRomDataObj.GetFlashData(LOWPOWER_ADDR + a_iCh, 0, 8));
            }
            if (blRet)
            {
                blRet = valueSend(a_iCh);
            }
            if (blRet)
            {
                blRet = m_ceComCommandObj.FrequencyAlignChangeRequest(m_ceRomDataObj.GetFlashData(749, 0, 8),
                                                                      0,
                                                                      m_ceRomDataObj.GetFlashData(750, 0, 8));
            }
            if (blRet)
            {
                modBalSlideBar[a_iCh].Focus();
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
            modBalRXTXLabel.Text = "接收";
            modBalRXTXLabel.BackColor = Color.Lime;
            for (i = 0; i < 5; i++)
            {
                modBalPTTButton[i].Enabled = true;
                modBalSlideBar[i].Enabled = true;
                modBalUpDown[i].Enabled = true;
            }
            if (m_ChangeValueFlg)
            {
                modBalOKButton.Enabled = true;
            }
        }

        /// <summary>
        /// スライドバー変更後：発射中なら偏差変更要求を送信する
        /// </summary>
        private void modBalSlideBar_ValueChanged(object sender, EventArgs e)
        {
            int iCh = Array.IndexOf(modBalSlideBar, sender);
            HScrollBar bar = modBalSlideBar[iCh];

            // Values above 255 come only from the end of the bar; they are pinned at 255.
            if (bar.Value > 255)
            {
                bar.Value = 255;
                return;
            }
            modBalUpDown[iCh].Value = bar.Value;

            if (m_blStartCompletion)
            {
                m_ChangeValueFlg = true;
                if (modBalRXTXLabel.Text == "发射" && iCh == m_iNowCh)
                {
                    valueSend(iCh);
                }
                else if (modBalRXTXLabel.Text == "接收")
                {
                    modBalOKButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// インジケーターの値を調整バーに反映する
        /// </summary>
        private void modBalUpDown_ValueChanged(object sender, EventArgs e)
        {
            int iCh = Array.IndexOf(modBalUpDown, sender);

            modBalSlideBar[iCh].Value = (int)modBalUpDown[iCh].Value;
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
                if (modBalRXTXLabel.Text == "接收")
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
        private void modBalOKButton_Click(object sender, EventArgs e)
        {
            int i;

            CancelFlg = false;
            for (i = 0; i < 5; i++)
            {
                m_ceRomDataObj.SetFlashData(dataAddr() + i, 0, 8, (byte)modBalSlideBar[i].Value);
            }
            rxRequestRetry();
            this.Close();
        }

        /// <summary>
        /// [キャンセル] ボタン押下時処理：発射中は停止のみ、それ以外は終了
        /// </summary>
        private void modBalCancelButton_Click(object sender, EventArgs e)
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

        private void modulationBalance_FormClosing(object sender, FormClosingEventArgs e)
        {
            stopTransmit();
            // 起動失敗
            if (m_StartCommandFlg == false)
            {
                MessageBox.Show("错误", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void modulationBalance_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //エスケープキーはキャンセルと同じ
            if (e.KeyCode == Keys.Escape)
            {
                modBalCancelButton_Click(sender, e);
            }
        }
    }
}
