using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// CTCSS/DCS偏差調整クラス。The sub-audio deviation of the five alignment points. directlyLabel
    /// selects CTCSS ("CTCSS 频率") or DCS; CTCSS is wide band when the title is
    /// "CTCSS 频偏(宽带)", DCS when m_iWNFlag is 1. The bytes are CTCSS wide 708–712, narrow
    /// 713–717, DCS wide 718–722, narrow 723–727. The transmit sequence follows maxDevAlignment,
    /// with the tone deviation as the first deviation argument and the stored modulation balance
    /// as the third. ctcssRXTXLabel ("接收" or "发射") is the transmit/receive state.
    /// </summary>
    public class CtcssDcsAlignment : Form
    {
        //システムメニュー無効化メッセージ
        private const int WM_SYSCOMMAND = 0x0112;
        //移動メニュー無効化メッセージ
        private const int SC_MOVE = 0xF010;

        private const string CTCSSDIRECTLABEL = "CTCSS 频率";      // ダイレクト入力ラベル CTCSS
        private const string CTCSSWIDETITLE = "CTCSS 频偏(宽带)";  // CTCSS偏差広帯域
        private const int WIDE = 1;                         // 広帯域
        private const int CTCSS_WIDE_ADDR = 708;            // CTCSS広帯域 708–712
        private const int CTCSS_NARROW_ADDR = 713;          // CTCSS狭帯域 713–717
        private const int DCS_WIDE_ADDR = 718;              // DCS広帯域 718–722
        private const int DCS_NARROW_ADDR = 723;            // DCS狭帯域 723–727
        private const int MODBALWIDE_ADDR = 728;            // 変調バランス広帯域 728–732
        private const int MODBALNARROW_ADDR = 733;          // 変調バランス狭帯域 733–737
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
        public int m_iWNFlag = WIDE;        // 狭帯域か広帯域かのフラグ（DCSのみ設定される）
        public Label directlyLabel;         // ダイレクト入力ラベル
        public TextBox CtcssDcs_directlyText;   // ダイレクト入力（CTCSS 周波数／DCS コード）

        private bool m_blStartCompletion = false;   // 起動完了のフラグ
        private bool m_ChangeValueFlg = false;      // 変更値ありフラグ
        private int m_iNowCh = -1;                  // 発射中のチャネル（-1:受信）
        private Thread m_thdPressTimer;             // 送信時間監視タイマー

        private Label ctcssMessageLabel;
        private Label ctcssRXTXLabel;
        private Label[] ctcssFreqLabel = new Label[5];
        private HScrollBar[] ctcssSlideBar = new HScrollBar[5];
        private NumericUpDown[] ctcssUpDown = new NumericUpDown[5];
        private Button[] ctcssPTTButton = new Button[5];
        private Button ctcssOKButton;
        private Button ctcssCancelButton;
        private Panel panel2;
        private WebBrowser ADJTopicBrowser;

        public CtcssDcsAlignment()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            int i;

            this.SuspendLayout();
            this.ctcssMessageLabel = new Label();
            this.ctcssMessageLabel.AutoSize = true;
            this.ctcssMessageLabel.Location = new Point(55, 20);
            this.ctcssMessageLabel.Text = "点击[PTT]按键以开始/关闭发射。";
            this.Controls.Add(this.ctcssMessageLabel);

            this.ctcssRXTXLabel = new Label();
            this.ctcssRXTXLabel.BackColor = Color.Lime;
            this.ctcssRXTXLabel.Font = new Font("新宋体", 18F, FontStyle.Bold);
            this.ctcssRXTXLabel.Location = new Point(644, 12);
            this.ctcssRXTXLabel.Size = new Size(66, 40);
            this.ctcssRXTXLabel.Text = "接收";
            this.ctcssRXTXLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(this.ctcssRXTXLabel);

            // The caller sets the label text and shows both.
            this.directlyLabel = new Label();
            this.directlyLabel.AutoSize = true;
            this.directlyLabel.Location = new Point(400, 20);
            this.directlyLabel.Text = CTCSSDIRECTLABEL;
            this.directlyLabel.Visible = false;
            this.Controls.Add(this.directlyLabel);
            this.CtcssDcs_directlyText = new TextBox();
            this.CtcssDcs_directlyText.Location = new Point(500, 17);
            this.CtcssDcs_directlyText.Size = new Size(70, 22);
            this.CtcssDcs_directlyText.Visible = false;
            this.CtcssDcs_directlyText.Leave += new EventHandler(this.directlyText_Leave);
            this.Controls.Add(this.CtcssDcs_directlyText);

            // 5チャネル分（低・低中・中・高中・高）
            for (i = 0; i < 5; i++)
            {
                this.ctcssFreqLabel[i] = new Label();
                this.ctcssFreqLabel[i].BorderStyle = BorderStyle.FixedSingle;
                this.ctcssFreqLabel[i].Location = new Point(58, 62 + 34 * i);
                this.ctcssFreqLabel[i].Size = new Size(120, 25);
                this.ctcssFreqLabel[i].TextAlign = ContentAlignment.MiddleCenter;

                this.ctcssSlideBar[i] = new HScrollBar();
                this.ctcssSlideBar[i].Location = new Point(225, 62 + 34 * i);
                this.ctcssSlideBar[i].Size = new Size(297, 25);
                // LargeChange 10 lets a drag reach 264 - 10 + 1 = 255.
                this.ctcssSlideBar[i].Maximum = 264;
                this.ctcssSlideBar[i].TabStop = true;
                this.ctcssSlideBar[i].ValueChanged += new EventHandler(this.ctcssSlideBar_ValueChanged);

                this.ctcssUpDown[i] = new NumericUpDown();
                this.ctcssUpDown[i].Location = new Point(557, 63 + 34 * i);
                this.ctcssUpDown[i].Size = new Size(58, 22);
                this.ctcssUpDown[i].Maximum = 255;
                this.ctcssUpDown[i].TextAlign = HorizontalAlignment.Right;
                this.ctcssUpDown[i].ValueChanged += new EventHandler(this.ctcssUpDown_ValueChanged);

                this.ctcssPTTButton[i] = new Button();
                this.ctcssPTTButton[i].Location = new Point(650, 62 + 34 * i);
                this.ctcssPTTButton[i].Size = new Size(57, 25);
                this.ctcssPTTButton[i].Text = "PTT";
                this.ctcssPTTButton[i].Tag = i;
                this.ctcssPTTButton[i].Click += new EventHandler(this.ctcssPTTButton_Click);

                this.Controls.Add(this.ctcssFreqLabel[i]);
                this.Controls.Add(this.ctcssSlideBar[i]);
                this.Controls.Add(this.ctcssUpDown[i]);
                this.Controls.Add(this.ctcssPTTButton[i]);
            }

            this.ctcssOKButton = new Button();
            this.ctcssOKButton.Enabled = false;
            this.ctcssOKButton.Location = new Point(474, 240);
            this.ctcssOKButton.Size = new Size(105, 27);
            this.ctcssOKButton.Text = "确定";
            this.ctcssOKButton.Click += new EventHandler(this.ctcssOKButton_Click);
            this.Controls.Add(this.ctcssOKButton);

            this.ctcssCancelButton = new Button();
            this.ctcssCancelButton.Location = new Point(602, 240);
            this.ctcssCancelButton.Size = new Size(105, 27);
            this.ctcssCancelButton.Text = "取消";
            this.ctcssCancelButton.Click += new EventHandler(this.ctcssCancelButton_Click);
            this.Controls.Add(this.ctcssCancelButton);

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
                ctrl.PreviewKeyDown += new PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
            }
            this.ClientSize = new Size(756, 451);
            this.Font = new Font("新宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CtcssDcsAlignment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "CTCSS 频偏(宽带)";
            this.Load += new EventHandler(this.CtcssDcsAlignment_Load);
            this.FormClosing += new FormClosingEventHandler(this.CtcssDcsAlignment_FormClosing);
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.CtcssDcsAlignment_PreviewKeyDown);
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
        /// 調整値の先頭アドレス（CTCSS/DCS と広帯域・狭帯域で判別）
        /// </summary>
        private int dataAddr()
        {
            if (directlyLabel.Text == CTCSSDIRECTLABEL)
            {
                return (Text == CTCSSWIDETITLE) ? CTCSS_WIDE_ADDR : CTCSS_NARROW_ADDR;
            }
            return (m_iWNFlag == WIDE) ? DCS_WIDE_ADDR : DCS_NARROW_ADDR;
        }

        /// <summary>
        /// 広帯域かどうか
        /// </summary>
        private bool isWide()
        {
            return (dataAddr() == CTCSS_WIDE_ADDR || dataAddr() == DCS_WIDE_ADDR);
        }

        /// <summary>
        /// 偏差変更要求：CTCSS/DCS偏差値、0、変調バランス値
        /// </summary>
        private bool valueSend(int a_iCh)
        {
            int iModBalAddr = isWide() ? MODBALWIDE_ADDR : MODBALNARROW_ADDR;

            return m_ceComCommandObj.DeviationChangeRequest((byte)ctcssSlideBar[a_iCh].Value,
                                                            0,
                                                            m_ceRomDataObj.GetFlashData(iModBalAddr + a_iCh, 0, 8));
        }

        /// <summary>
        /// ダイレクト入力の数字処理：CTCSS は 67–256.9 を小数1桁、DCS は 0–777 を3桁にする
        /// </summary>
        private void directlyText_Leave(object sender, EventArgs e)
        {
            double dblValue;
            int iValue;

            if (directlyLabel.Text == CTCSSDIRECTLABEL)
            {
                if (double.TryParse(CtcssDcs_directlyText.Text, out dblValue))
                {
                    dblValue = Math.Floor(Math.Min(Math.Max(dblValue, 67), 256.9) * 10) / 10;
                    CtcssDcs_directlyText.Text = dblValue.ToString("N1");
                }
                else
                {
                    CtcssDcs_directlyText.Text = 151.4.ToString();
                }
            }
            else
            {
                if (int.TryParse(CtcssDcs_directlyText.Text, out iValue) && iValue >= 0 && iValue <= 777)
                {
                    CtcssDcs_directlyText.Text = iValue.ToString("000");
                }
                else
                {
                    CtcssDcs_directlyText.Text = "627";
                }
            }
        }

        /// <summary>
        /// 送信出力調整画面ロード時処理
        /// </summary>
        private void CtcssDcsAlignment_Load(object sender, EventArgs e)
        {
            bool blRet = false;
            double[] wideStepData = new double[5] { 0.00625, 0.005, 0.003125, 0.0025, 0.00625 };
            int i;

            //ヘルプ取得URLを設置
            if (directlyLabel.Text == CTCSSDIRECTLABEL)
            {
                ADJTopicBrowser.Url = new System.Uri(st_FilePash + "::\\Ce99_Radio\\HLP_CFAL_CTCDEV.htm");
            }
            else
            {
                ADJTopicBrowser.Url = new System.Uri(st_FilePash + "::\\Ce99_Radio\\HLP_CFAL_DCSDEV.htm");
            }

            for (i = 0; i < 5; i++)
            {
                // 送信周波数：上位ビット(bit0)・16ビット値・ステップ(bit4-5)
                double dbFreq = ((double)m_ceRomDataObj.GetFlashData(658 + 5 * i, 0, 1) * 65536
                                 + m_ceRomDataObj.Get2byteFlashData(661 + 5 * i, 0, 16))
                                * wideStepData[m_ceRomDataObj.GetFlashData(658 + 5 * i, 4, 2)];
                ctcssFreqLabel[i].Text = dbFreq.ToString("f5") + " MHz";
                // The bar is set first; its ValueChanged copies the value into the box.
                ctcssSlideBar[i].Value = m_ceRomDataObj.GetFlashData(dataAddr() + i, 0, 8);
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
                blRet = m_ceComCommandObj.ModeSettingRequest((byte)(isWide() ? 0 : 2));
            }

            m_StartCommandFlg = blRet;
            if (m_StartCommandFlg == false)
            {
                // FormClosing shows the error.
                this.Close();
                return;
            }
            ctcssCancelButton.Focus();
            m_blStartCompletion = true;
        }

        /// <summary>
        /// [PTT] ボタン押下時処理（発射開始／停止）
        /// </summary>
        private void ctcssPTTButton_Click(object sender, EventArgs e)
        {
            int iCh = (int)((Button)sender).Tag;
            bool blRet = true;

            if (ctcssRXTXLabel.Text == "接收")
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
                blRet = m_ceComCommandObj.ModeSettingRequest((byte)(isWide() ? 0 : 2));
            }
            if (blRet)
            {
                blRet = m_ceComCommandObj.TxSendRequest();
            }
            if (blRet)
            {
                m_iNowCh = a_iCh;
                ctcssRXTXLabel.Text = "发射";
                ctcssRXTXLabel.BackColor = Color.Red;
                ctcssRXTXLabel.Refresh();
                // 他のチャネルは送信中に変更できないようにする
                for (i = 0; i < 5; i++)
                {
                    ctcssPTTButton[i].Enabled = (i == a_iCh);
                    ctcssSlideBar[i].Enabled = (i == a_iCh);
                    ctcssUpDown[i].Enabled = (i == a_iCh);
                }
                ctcssOKButton.Enabled = false;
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
                ctcssSlideBar[a_iCh].Focus();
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
            ctcssRXTXLabel.Text = "接收";
            ctcssRXTXLabel.BackColor = Color.Lime;
            for (i = 0; i < 5; i++)
            {
                ctcssPTTButton[i].Enabled = true;
                ctcssSlideBar[i].Enabled = true;
                ctcssUpDown[i].Enabled = true;
            }
            if (m_ChangeValueFlg)
            {
                ctcssOKButton.Enabled = true;
            }
        }

        /// <summary>
        /// スライドバー変更後：発射中なら偏差変更要求を送信する
        /// </summary>
        private void ctcssSlideBar_ValueChanged(object sender, EventArgs e)
        {
            int iCh = Array.IndexOf(ctcssSlideBar, sender);
            HScrollBar bar = ctcssSlideBar[iCh];

            // Values above 255 come only from the end of the bar; they are pinned at 255.
            if (bar.Value > 255)
            {
                bar.Value = 255;
                return;
            }
            ctcssUpDown[iCh].Value = bar.Value;

            if (m_blStartCompletion)
            {
                m_ChangeValueFlg = true;
                if (ctcssRXTXLabel.Text == "发射" && iCh == m_iNowCh)
                {
                    valueSend(iCh);
                }
                else if (ctcssRXTXLabel.Text == "接收")
                {
                    ctcssOKButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// インジケーターの値を調整バーに反映する
        /// </summary>
        private void ctcssUpDown_ValueChanged(object sender, EventArgs e)
        {
            int iCh = Array.IndexOf(ctcssUpDown, sender);

            ctcssSlideBar[iCh].Value = (int)ctcssUpDown[iCh].Value;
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
                if (ctcssRXTXLabel.Text == "接收")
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
        private void ctcssOKButton_Click(object sender, EventArgs e)
        {
            int i;

            CancelFlg = false;
            for (i = 0; i < 5; i++)
            {
                m_ceRomDataObj.SetFlashData(dataAddr() + i, 0, 8, (byte)ctcssSlideBar[i].Value);
            }
            rxRequestRetry();
            this.Close();
        }

        /// <summary>
        /// [キャンセル] ボタン押下時処理：発射中は停止のみ、それ以外は終了
        /// </summary>
        private void ctcssCancelButton_Click(object sender, EventArgs e)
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

        private void CtcssDcsAlignment_FormClosing(object sender, FormClosingEventArgs e)
        {
            stopTransmit();
            // 起動失敗
            if (m_StartCommandFlg == false)
            {
                MessageBox.Show("错误", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void CtcssDcsAlignment_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //エスケープキーはキャンセルと同じ
            if (e.KeyCode == Keys.Escape)
            {
                ctcssCancelButton_Click(sender, e);
            }
        }
    }
}
