/*
 * Edits five per-channel byte values (0–255) in a flash-data image, using the wide-band set or the
 * narrow-band set as chosen by the form title, and can key a radio on any one channel through
 * CEComCommand while its value changes live. Load reads the stored bytes into five scroll bars and
 * five numeric boxes and shows five transmit frequencies computed from other flash fields. It then
 * puts the radio into receive, channel and band mode, and a failed start-up command closes the
 * form. A PTT click runs commandSend, which switches channel and mode, starts transmitting and
 * sends the current value; a worker thread then returns to receive when the label reads 接收 again
 * or after about 174.5 seconds. Bars and boxes mirror each other through their ValueChanged
 * handlers, and in all-frequency mode one edit shifts all five channels through running totals;
 * only OK writes the bar values back to flash.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// Maintenance form for the maximum deviation of five channels. The text of maxDevRXTXLabel is
    /// the single transmit/receive state, either "接收" or "发射". The click, key and ValueChanged
    /// handlers and the pressTimer worker thread all branch on it, so it must hold exactly one of
    /// these two strings. The form's Text compared with "最大频偏(宽带)校准" selects wide band. Any other
    /// title takes the narrow branches.
    /// </summary>
    public class maxDevAlignment : Form
    {
        // コンポーネントオブジェクト
        public CECommunication.CEComCommand m_ceComCommandObj = new CECommunication.CEComCommand();

        /// <summary>
        /// 保守ソフトウェア書込みフラッシュデータクラス
        /// </summary>
        public CERomData m_ceRomDataObj = new CERomData(0, 0, 774, 26, 323);

        /// <summary>
        /// キャンセルボタンを押したかどうかのフラグ
        /// </summary>
        public bool m_blCancelFlg = true;
        /// <summary>
        /// Win32 values used only by WndProc: WM_SYSCOMMAND is the system-command message and
        /// SC_MOVE its Move command.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MOVE = 0xF010;
        /// <summary>
        /// Worker that runs pressTimer for one transmission. Each PTT click in receive replaces it
        /// with a new Thread before commandSend and starts it only if commandSend succeeded, so it
        /// may hold an unstarted or finished thread; the Cancel handler uses IsAlive to tell a
        /// running transmission from either case.
        /// </summary>
        private Thread m_thdPressTimer;
        /// <summary>
        /// False after any failed start-up sequence or PTT click; Load and the PTT handlers close
        /// the form as soon as it turns false, and FormClosing then shows the error box.
        /// </summary>
        public bool m_StartCommandFlg;
        /// <summary>
        /// One flag shared by all five bars: raised when a Down key press would go below 0, then
        /// read and cleared by the next single-mode ValueChanged of any bar.
        /// </summary>
        public bool m_DownKeyPressedFlg = false;    // キーボード上で「↓」が連続で押されたか否かのフラグ
        public int m_iWNFlag = 0;                   // 狭帯域か広帯域かのフラグ

        /// <summary>
        /// Signed change of the last edited bar or box against its m_iValBuf value, handed to
        /// allFreqSynchronization. Writes inside that method re-enter the handlers and overwrite
        /// this field, which does not affect the current pass because the method adds it to all
        /// five totals before writing any control.
        /// </summary>
        private int m_iDifBuf;                      // 乖離した値
        /// <summary>
        /// Set only at the end of a successful Load. While it is false, the ROM values that Load
        /// pushes into the bars raise ValueChanged without marking a change or enabling OK.
        /// </summary>
        private bool m_blStartCompletion;           // 起動完了のフラグ
        /// <summary>
        /// Records that a value was edited after Load. commandSend disables OK for the time a
        /// channel transmits, and the stop paths, pressTimer and Cancel enable it again only when
        /// this is set.
        /// </summary>
        private bool m_ChangeValueFlg;              // OKボタンの処理を行うかどうかのフラグ

        /// <summary>
        /// Running totals for all-frequency mode, seeded from the bars when that mode is checked.
        /// Each edit adds its delta to all five without clamping; only the shown value is clamped
        /// to 0–255, so a channel pushed past a limit keeps its offset. Example: 240 plus 20 stores
        /// 260 and shows 255, and a later −20 brings it back to 240.
        /// </summary>
        private int m_iRealVal1;                    // 第1チャネルの実質の値
        private int m_iRealVal2;                    // 第2チャネルの実質の値
        private int m_iRealVal3;                    // 第3チャネルの実質の値
        private int m_iRealVal4;                    // 第4チャネルの実質の値
        private int m_iRealVal5;                    // 第5チャネルの実質の値

        /// <summary>
        /// Holds the keyed channel's index plus 1 (1 to 5) once commandSend's channel switch
        /// succeeds, and 0 after a PTT stop branch.
        /// </summary>
        public int m_iNowCh;                        // 機器に表示させるchannelを管理する

        /// <summary>
        /// Last value seen per channel, the base for every all-frequency delta and updated after
        /// each bar or box change. The starting values equal the designer's starting values of the
        /// bars and boxes, so base and controls agree from construction on.
        /// </summary>
        private int m_iValBuf1 = 30;                // 第1チャネルのバックアップ
        private int m_iValBuf2 = 80;                // 第2チャネルのバックアップ
        private int m_iValBuf3 = 130;               // 第3チャネルのバックアップ
        private int m_iValBuf4 = 180;               // 第4チャネルのバックアップ
        private int m_iValBuf5 = 230;               // 第5チャネルのバックアップ
        /// <summary>
        /// Bar values captured by commandSend right after TxSendRequest succeeds. While a channel
        /// transmits, the other bars snap back to these in their ValueChanged handlers; in
        /// all-frequency mode each bar handler also stores its new value here.
        /// </summary>
        private int[] m_AdjValue = new int[5];      // スライドバーのバックアップ

        /// <summary>
        /// Help location prefix that must be set from outside before Load; Load appends a path
        /// beginning with "::" to it and turns the result into the help browser's Uri.
        /// </summary>
        public string st_FilePash;                  // ヘルプ用  ファイルパス
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public maxDevAlignment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// [タイトルバー] を左クリックするとウィンドウが動いてしまうことを防ぐので [移動] コマンド を無効にする。
        /// </summary>
        /// <param name="m">ウィンドウメッセージ</param>
        protected override void WndProc(ref Message m)
        {
            // The low four bits of a WM_SYSCOMMAND wParam are used by the system, so the value is
            // masked with 0xFFF0 before comparing; a Move from the system menu and a drag of the
            // caption both arrive as SC_MOVE.
            if (m.Msg == WM_SYSCOMMAND)
            {
                if ((m.WParam.ToInt32() & 0xfff0) == SC_MOVE)
                {
                    // Answering 0 without calling base.WndProc discards the command, so the window
                    // stays where it is; every other message, including other system commands,
                    // still gets the default handling.
                    m.Result = IntPtr.Zero;
                    return;
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 最大偏差校正画面ロード時処理
        /// </summary>
        private void maxDevAlignment_Load(object sender, EventArgs e)
        {
            // Load runs in three stages: help page and frequency labels, then the stored
            // per-channel bytes, then the radio start-up commands. Only the last stage can fail
            // and close the form.
            bool blRet = false;

            if (Text == "最大频偏(窄带)校准")
            {
                ADJTopicBrowser.Url = new System.Uri((st_FilePash+"::\\Ce99_Radio\\HLP_AL_MAXDEV.htm"));
            }
            else
            {
                ADJTopicBrowser.Url = new System.Uri((st_FilePash+"::\\Ce99_Radio\\HLP_AL_MAXDEV.htm"));
            }

            m_ceRomDataObj.Get2byteFlashData(638, 0, 16);

            //ほへ＝＝＝＝＝ 広帯域の設計周波数表示→書込み済みの広帯域送信周波数設定データ ＝＝＝＝＝ほえ
            ushort flow1 = 0;
            ushort flow2 = 0;
            ushort flow3 = 0;
            ushort flow4 = 0;
            ushort flow5 = 0;
            // Step table indexed by each channel's F field. F must be 0 to 4; a larger value would
            // index past the five entries and throw IndexOutOfRangeException.
            double[] wideStepData = new double[5] { 0.00625, 0.005, 0.003125, 0.0025, 0.00625 };
            // Each frequency is (H × 65536 + flow) × wideStepData[F]: H is placed above the 16-bit
            // flow word and the combined count is scaled by the chosen step. Example: H 0, flow
            // 24000, F 0 gives 24000 × 0.00625 = 150.0, shown as "150.00000 MHz"; H 1, flow 0, F 1
            // gives 65536 × 0.005 = 327.68.
            double DataCh1;
            double DataCh2;
            double DataCh3;
            double DataCh4;
            double DataCh5;

            // H and F are read from the same five addresses (658, 663, 668, 673, 678) with
            // different offsets and widths, while the flow words sit at 661, 666, 671, 676 and
            // 681, five apart as well.
            byte H1;
            byte H2;
            byte H3;
            byte H4;
            byte H5;
            byte F1;
            byte F2;
            byte F3;
            byte F4;
            byte F5;

            // 共通エリアの「送信周波数設定 ch」
            flow1 = m_ceRomDataObj.Get2byteFlashData(661, 0, 16);
            flow2 = m_ceRomDataObj.Get2byteFlashData(666, 0, 16);
            flow3 = m_ceRomDataObj.Get2byteFlashData(671, 0, 16);
            flow4 = m_ceRomDataObj.Get2byteFlashData(676, 0, 16);
            flow5 = m_ceRomDataObj.Get2byteFlashData(681, 0, 16);

            // 周波数上位ビット
            H1 = m_ceRomDataObj.GetFlashData(658, 0, 1);
            H2 = m_ceRomDataObj.GetFlashData(663, 0, 1);
            H3 = m_ceRomDataObj.GetFlashData(668, 0, 1);
            H4 = m_ceRomDataObj.GetFlashData(673, 0, 1);
            H5 = m_ceRomDataObj.GetFlashData(678, 0, 1);
            // 周波数ステップ
            F1 = m_ceRomDataObj.GetFlashData(658, 4, 2);
            F2 = m_ceRomDataObj.GetFlashData(663, 4, 2);
            F3 = m_ceRomDataObj.GetFlashData(668, 4, 2);
            F4 = m_ceRomDataObj.GetFlashData(673, 4, 2);
            F5 = m_ceRomDataObj.GetFlashData(678, 4, 2);

            // 送信周波数　計算
            DataCh1 = ((double)H1 * 65536 + flow1) * wideStepData[F1] ;
            DataCh2 = ((double)H2 * 65536 + flow2) * wideStepData[F2] ;
            DataCh3 = ((double)H3 * 65536 + flow3) * wideStepData[F3] ;
            DataCh4 = ((double)H4 * 65536 + flow4) * wideStepData[F4] ;
            DataCh5 = ((double)H5 * 65536 + flow5) * wideStepData[F5] ;

            // "f5" always prints five decimals, so the labels keep a fixed width for every
            // channel.
            maxDevWideFreqTextLabel1.Text = DataCh1.ToString("f5") + " MHz";
            maxDevWideFreqTextLabel2.Text = DataCh2.ToString("f5") + " MHz";
            maxDevWideFreqTextLabel3.Text = DataCh3.ToString("f5") + " MHz";
            maxDevWideFreqTextLabel4.Text = DataCh4.ToString("f5") + " MHz";
            maxDevWideFreqTextLabel5.Text = DataCh5.ToString("f5") + " MHz";
            //ほへ＝＝＝＝＝＝＝＝＝＝ここまで＝＝＝＝＝＝＝＝＝＝ほえ

            // 各チャネルの変更前の値を、ROMデータから取得して設定する。
            if (Text == "最大频偏(宽带)校准")
            {
                // The nested assignment sets the bar first and then copies the same value into the
                // box. Each write raises ValueChanged, but m_blStartCompletion is still false and
                // the label reads 接收, so no deviation is sent, no change is marked and OK stays
                // disabled. The wide band reads 698–702.
                maxDevUpDown1.Value = (int)(maxDevSlideBar1.Value = m_ceRomDataObj.GetFlashData(698, 0, 8));
                maxDevUpDown2.Value = (int)(maxDevSlideBar2.Value = m_ceRomDataObj.GetFlashData(699, 0, 8));
                maxDevUpDown3.Value = (int)(maxDevSlideBar3.Value = m_ceRomDataObj.GetFlashData(700, 0, 8));
                maxDevUpDown4.Value = (int)(maxDevSlideBar4.Value = m_ceRomDataObj.GetFlashData(701, 0, 8));
                maxDevUpDown5.Value = (int)(maxDevSlideBar5.Value = m_ceRomDataObj.GetFlashData(702, 0, 8));
            }
            else
            {
                // The narrow band reads 703–707, the same addresses the OK handler writes back for
                // this title.
                maxDevUpDown1.Value = (int)(maxDevSlideBar1.Value = m_ceRomDataObj.GetFlashData(703, 0, 8));
                maxDevUpDown2.Value = (int)(maxDevSlideBar2.Value = m_ceRomDataObj.GetFlashData(704, 0, 8));
                maxDevUpDown3.Value = (int)(maxDevSlideBar3.Value = m_ceRomDataObj.GetFlashData(705, 0, 8));
                maxDevUpDown4.Value = (int)(maxDevSlideBar4.Value = m_ceRomDataObj.GetFlashData(706, 0, 8));
                maxDevUpDown5.Value = (int)(maxDevSlideBar5.Value = m_ceRomDataObj.GetFlashData(707, 0, 8));
            }

            // Start-up order: a receive request with up to three tries, then
            // ChannelChangeRequest(255, 0), then the band's mode (0 for wide, 2 for narrow), each
            // sent only if the one before succeeded.
            blRet = rxRequestRetry();

            if (blRet)
            {
                // チャンネル1に切替
                blRet = m_ceComCommandObj.ChannelChangeRequest(255, 0);
                if (blRet)
                {
                    // 模式切替
                    if (Text == "最大频偏(宽带)校准")
                    {
                        blRet = m_ceComCommandObj.ModeSettingRequest(0);
                    }
                    else
                    {
                        blRet = m_ceComCommandObj.ModeSettingRequest(2);
                    }
                }
            }

            // 起動処理が失敗した場合
            m_StartCommandFlg = blRet;
            // Close inside Load ends the form during start-up; FormClosing sees the false flag and
            // shows the error box.
            if (m_StartCommandFlg == false)
            {
                // 受信待ち受け要求失敗
                this.Close();
            }

            if (blRet)
            {
                // Only from here on can bar and box edits mark the values as changed and enable
                // OK.
                m_blStartCompletion = true;
            }
        }

        /// <summary>
        /// チャネル1の[PTT]ボタンが押された時処理
        /// </summary>
        private void deviationPTTButton_Click1(object sender, EventArgs e)
        {
            // Toggles transmit for channel 1, with the shared label deciding the direction.
            // Whichever path runs, its final blRet decides whether the form stays open, so a
            // failed key-up, a failed return to receive or an exception all close it.
            bool blRet = false;
            try
            {
                if (maxDevRXTXLabel.Text == "接收")
                {
                    // The thread is created before commandSend but started only on success, so
                    // m_thdPressTimer always refers to this click's thread, which may never run.
                    m_thdPressTimer = new Thread(new ThreadStart(pressTimer));
                    blRet = commandSend(0);
                    if (blRet)
                    {
                        // Started only after the whole command sequence succeeded, so the worker's
                        // time limit counts from this point.
                        m_thdPressTimer.Start();
                    }
                    else
                    {
                        // The label goes back to 接收; the form then closes below because blRet is
                        // false.
                        maxDevRXTXLabel.Text = "接收";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                    }
                }
                else
                {
                    // Stop path, reachable only from the transmitting channel because commandSend
                    // disabled the other PTT buttons. It returns to receive and unlocks what
                    // commandSend locked except the numeric boxes; the pressTimer worker sees 接收
                    // within about 100 ms, sends its own receive request and restores those
                    // through Invoke.
                    blRet = rxRequestRetry();
                    maxDevRXTXLabel.Text = "接收";
                    maxDevRXTXLabel.BackColor = Color.Lime;
                    maxDevPTTButton2.Enabled = true;
                    maxDevPTTButton3.Enabled = true;
                    maxDevPTTButton4.Enabled = true;
                    maxDevPTTButton5.Enabled = true;
                    if (m_ChangeValueFlg)
                    {
                        maxDevOKButton.Enabled = true;
                    }
                    maxDevAllFreqRadio.Enabled = true;
                    maxDevDirectTextBox.Enabled = true;
                    m_iNowCh = 0;
                }
            }
            catch (Exception exc) {
                // After an exception blRet keeps whatever was last assigned, and the check below
                // still decides whether the form closes.
                MessageBox.Show(exc.Message);
            }
            m_StartCommandFlg = blRet;
            if (m_StartCommandFlg == false)
            {
                // 受信待ち受け要求失敗
                this.Close();
            }
        }

        /// <summary>
        /// チャネル1スライドバーでキーボード上部にカーソル移動時処理
        /// </summary>
        private void hScrollBar1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enterキーでのバー移動が可能になるような処理
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                // Return and Space never move the bar while this channel's PTT is enabled: they
                // end this channel's transmission if one is running and give focus to the PTT
                // button, and otherwise do nothing. When another channel transmits this button is
                // disabled, so the keys fall through to the arrow check, which ignores them.
                if (maxDevPTTButton1.Enabled == true)
                {
                    if(maxDevRXTXLabel.Text == "发射")
                    // 自身がPTTを押している場合には接受に設定する
                    {
                        // The receive result is not used here, so a failure does not close the
                        // form; pressTimer sees 接收 within about 100 ms and restores the boxes and
                        // bars.
                        rxRequestRetry();
                        maxDevRXTXLabel.Text = "接收";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                        maxDevPTTButton2.Enabled = true;
                        maxDevPTTButton3.Enabled = true;
                        maxDevPTTButton4.Enabled = true;
                        maxDevPTTButton5.Enabled = true;
                        if (m_ChangeValueFlg)
                        {
                            maxDevOKButton.Enabled = true;
                        }
                        maxDevAllFreqRadio.Enabled = true;
                        maxDevDirectTextBox.Enabled = true;
                        maxDevPTTButton1.Focus();
                    }
                    return;
                }
            }

            // カーソル移動下でのバー移動が可能になるような処理
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        // The designer sets Maximum to 264 with the default LargeChange of 10, so
                        // dragging reaches at most 264 − 10 + 1 = 255. These 2-step key moves stop
                        // at the box maximum of 255, which is what is sent and stored.
                        maxDevSlideBar1.Value = Math.Min(maxDevSlideBar1.Value + 2, (int)maxDevUpDown1.Maximum);
                        break;

                    case Keys.Down:
                        // Down steps by 2 with a floor of 0. Example: from 1 the step would give
                        // −1, so the bar is set to 0 and m_DownKeyPressedFlg is raised; the
                        // resulting ValueChanged (1 to 0) sees the flag, keeps 0 and clears it.
                        if (maxDevSlideBar1.Value - 2 >= 0)
                        {
                            maxDevSlideBar1.Value = maxDevSlideBar1.Value - 2;
                        }
                        else
                        {
                            maxDevSlideBar1.Value = 0;
                            m_DownKeyPressedFlg = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// チャネル2の[PTT]ボタンが押された時処理
        /// </summary>
        private void deviationPTTButton_Click2(object sender, EventArgs e)
        {
            bool blRet = false;

            try
            {
                if (maxDevRXTXLabel.Text == "接收")
                {
                    maxDevRXTXLabel.Text = "发射";
                    maxDevRXTXLabel.BackColor = Color.Red;
                    // Refresh paints the red 发射 state at once, because commandSend then runs its
                    // whole command sequence on this UI thread.
                    maxDevRXTXLabel.Refresh();
                    
                    m_thdPressTimer = new Thread(new ThreadStart(pressTimer));
                    // Channel 2 is index 1: commandSend sends ChannelChangeRequest(255, 1), uses
                    // flash byte 694 for tuning and 729 (wide) or 734 (narrow) for deviation, and
                    // focuses bar 2.
                    blRet = commandSend(1);
                    if (blRet)
                    {
                        m_thdPressTimer.Start();
                    }
                    else
                    {
                        // The early 发射 text is undone; blRet is false, so the form closes below.
                        maxDevRXTXLabel.Text = "接收";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                    }
                }
                else
                {
                    // Same stop path as channel 1, re-enabling the four other PTT buttons and
                    // leaving the numeric boxes to pressTimer.
                    blRet = rxRequestRetry();
                    maxDevRXTXLabel.Text = "接收";
                    maxDevRXTXLabel.BackColor = Color.Lime;
                    maxDevPTTButton1.Enabled = true;
                    maxDevPTTButton3.Enabled = true;
                    maxDevPTTButton4.Enabled = true;
                    maxDevPTTButton5.Enabled = true;

                    if (m_ChangeValueFlg)
                    {
                        maxDevOKButton.Enabled = true;
                    }

                    maxDevAllFreqRadio.Enabled = true;
                    maxDevDirectTextBox.Enabled = true;
                    m_iNowCh = 0;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            m_StartCommandFlg = blRet;
            if (m_StartCommandFlg == false)
            {
                // 受信待ち受け要求失敗
                this.Close();
            }
        }

        /// <summary>
        /// チャネル2スライドバーでキーボード上部にカーソル移動時処理
        /// </summary>
        private void hScrollBar2_KeyDown(object sender, KeyEventArgs e)
        {
            // Enterキーでのバー移動が可能になるような処理
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                // Same key handling as channel 1, for bar 2 and PTT button 2.
                if (maxDevPTTButton2.Enabled == true)
                {
                    if (maxDevRXTXLabel.Text == "发射")
                    // 自身がPTTを押している場合には接受に設定する
                    {
                        rxRequestRetry();
                        maxDevRXTXLabel.Text = "接收";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                        maxDevPTTButton1.Enabled = true;
                        maxDevPTTButton3.Enabled = true;
                        maxDevPTTButton4.Enabled = true;
                        maxDevPTTButton5.Enabled = true;
                        if (m_ChangeValueFlg)
                        {
                            maxDevOKButton.Enabled = true;
                        }
                        maxDevAllFreqRadio.Enabled = true;
                        maxDevDirectTextBox.Enabled = true;
                        maxDevPTTButton2.Focus();
                    }
                    return;
                }
            }

            // カーソル移動下でのバー移動が可能になるような処理
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        // Up clamps to the box maximum of 255, as for channel 1.
                        maxDevSlideBar2.Value = Math.Min(maxDevSlideBar2.Value + 2, (int)maxDevUpDown2.Maximum);
                        break;

                    case Keys.Down:
                        if (maxDevSlideBar2.Value - 2 >= 0)
                        {
                            maxDevSlideBar2.Value = maxDevSlideBar2.Value - 2;
                        }
                        else
                        {
                            maxDevSlideBar2.Value = 0;
                            m_DownKeyPressedFlg = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// チャネル3の[PTT]ボタンが押された時処理
        /// </summary>
        private void deviationPTTButton_Click3(object sender, EventArgs e)
        {
            bool blRet = false;

            try
            {
                // Same toggle as channel 2, for channel 3.
                if (maxDevRXTXLabel.Text == "接收")
                {
                    maxDevRXTXLabel.Text = "发射";
                    maxDevRXTXLabel.BackColor = Color.Red;
                    maxDevRXTXLabel.Refresh();
                    
                    m_thdPressTimer = new Thread(new ThreadStart(pressTimer));
                    // Index 2: ChannelChangeRequest(255, 2), tuning byte 695, deviation byte 730
                    // (wide) or 735 (narrow), focus on bar 3.
                    blRet = commandSend(2);
                    if (blRet)
                    {
                        m_thdPressTimer.Start();
                    }
                    else
                    {
                        maxDevRXTXLabel.Text = "接收";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                    }
                }
                else
                {
                    blRet = rxRequestRetry();
                    maxDevRXTXLabel.Text = "接收";
                    maxDevRXTXLabel.BackColor = Color.Lime;
                    maxDevPTTButton1.Enabled = true;
                    maxDevPTTButton2.Enabled = true;
                    maxDevPTTButton4.Enabled = true;
                    maxDevPTTButton5.Enabled = true;

                    if (m_ChangeValueFlg)
                    {
                        maxDevOKButton.Enabled = true;
                    }

                    maxDevAllFreqRadio.Enabled = true;
                    maxDevDirectTextBox.Enabled = true;
                    m_iNowCh = 0;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            m_StartCommandFlg = blRet;
            if (m_StartCommandFlg == false)
            {
                // 受信待ち受け要求失敗
                this.Close();
            }
        }

        /// <summary>
        /// チャネル3スライドバーでキーボード上部にカーソル移動時処理
        /// </summary>
        private void hScrollBar3_KeyDown(object sender, KeyEventArgs e)
        {
            // Enterキーでのバー移動が可能になるような処理
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                // Same key handling as channel 1, for bar 3 and PTT button 3.
                if (maxDevPTTButton3.Enabled == true)
                {
                    if (maxDevRXTXLabel.Text == "发射")
                    // 自身がPTTを押している場合には接受に設定する
                    {
                        rxRequestRetry();
                        maxDevRXTXLabel.Text = "接收";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                        maxDevPTTButton1.Enabled = true;
                        maxDevPTTButton2.Enabled = true;
                        maxDevPTTButton4.Enabled = true;
                        maxDevPTTButton5.Enabled = true;
                        if (m_ChangeValueFlg)
                        {
                            maxDevOKButton.Enabled = true;
                        }
                        maxDevAllFreqRadio.Enabled = true;
                        maxDevDirectTextBox.Enabled = true;
                        maxDevPTTButton3.Focus();
                    }
                    return;
                }
            }

            // カーソル移動下でのバー移動が可能になるような処理
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        maxDevSlideBar3.Value = Math.Min(maxDevSlideBar3.Value + 2, (int)maxDevUpDown3.Maximum);
                        break;

                    case Keys.Down:
                        if (maxDevSlideBar3.Value - 2 >= 0)
                        {
                            maxDevSlideBar3.Value = maxDevSlideBar3.Value - 2;
                        }
                        else
                        {
                            maxDevSlideBar3.Value = 0;
                            m_DownKeyPressedFlg = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// チャネル4の[PTT]ボタンが押された時処理
        /// </summary>
        private void deviationPTTButton_Click4(object sender, EventArgs e)
        {
            bool blRet = false;

            try
            {
                if (maxDevRXTXLabel.Text == "接收")
                {
                    maxDevRXTXLabel.Text = "发射";
                    maxDevRXTXLabel.BackColor = Color.Red;
                    maxDevRXTXLabel.Refresh();
                    
                    m_thdPressTimer = new Thread(new ThreadStart(pressTimer));
                    // Index 3: ChannelChangeRequest(255, 3), tuning byte 696, deviation byte 731
                    // (wide) or 736 (narrow), focus on bar 4.
                    blRet = commandSend(3);
                    if (blRet)
                    {
                        m_thdPressTimer.Start();
                    }
                    else
                    {
                        maxDevRXTXLabel.Text = "接收";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                    }
                }
                else
                {
                    blRet = rxRequestRetry();
                    maxDevRXTXLabel.Text = "接收";
                    maxDevRXTXLabel.BackColor = Color.Lime;
                    maxDevPTTButton1.Enabled = true;
                    maxDevPTTButton2.Enabled = true;
                    maxDevPTTButton3.Enabled = true;
                    maxDevPTTButton5.Enabled = true;
                    if (m_ChangeValueFlg)
                    {
                        maxDevOKButton.Enabled = true;
                    }

                    maxDevAllFreqRadio.Enabled = true;
                    maxDevDirectTextBox.Enabled = true;
                    m_iNowCh = 0;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            m_StartCommandFlg = blRet;
            if (m_StartCommandFlg == false)
            {
                // 受信待ち受け要求失敗
                this.Close();
            }
        }

        /// <summary>
        /// チャネル4スライドバーでキーボード上部にカーソル移動時処理
        /// </summary>
        private void hScrollBar4_KeyDown(object sender, KeyEventArgs e)
        {
            // Enterキーでのバー移動が可能になるような処理
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                // Same key handling as channel 1, for bar 4 and PTT button 4.
                if (maxDevPTTButton4.Enabled == true)
                {
                    if (maxDevRXTXLabel.Text == "发射")
                    // 自身がPTTを押している場合には接受に設定する
                    {
                        rxRequestRetry();
                        maxDevRXTXLabel.Text = "接收";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                        maxDevPTTButton1.Enabled = true;
                        maxDevPTTButton2.Enabled = true;
                        maxDevPTTButton3.Enabled = true;
                        maxDevPTTButton5.Enabled = true;
                        if (m_ChangeValueFlg)
                        {
                            maxDevOKButton.Enabled = true;
                        }
                        maxDevAllFreqRadio.Enabled = true;
                        maxDevDirectTextBox.Enabled = true;
                        maxDevPTTButton4.Focus();
                    }
                    return;
                }
            }

            // カーソル移動下でのバー移動が可能になるような処理
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        maxDevSlideBar4.Value = Math.Min(maxDevSlideBar4.Value + 2, (int)maxDevUpDown4.Maximum);
                        break;

                    case Keys.Down:
                        if (maxDevSlideBar4.Value - 2 >= 0)
                        {
                            maxDevSlideBar4.Value = maxDevSlideBar4.Value - 2;
                        }
                        else
                        {
                            maxDevSlideBar4.Value = 0;
                            m_DownKeyPressedFlg = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// チャネル5の[PTT]ボタンが押された時処理
        /// </summary>
        private void deviationPTTButton_Click5(object sender, EventArgs e)
        {
            bool blRet = false;

            try
            {
                if (maxDevRXTXLabel.Text == "接收")
                {
                    maxDevRXTXLabel.Text = "发射";
                    maxDevRXTXLabel.BackColor = Color.Red;
                    maxDevRXTXLabel.Refresh();
                    
                    m_thdPressTimer = new Thread(new ThreadStart(pressTimer));
                    // Index 4: ChannelChangeRequest(255, 4), tuning byte 697, deviation byte 732
                    // (wide) or 737 (narrow), focus on bar 5.
                    blRet = commandSend(4);
                    if (blRet)
                    {
                        m_thdPressTimer.Start();
                    }
                    else
                    {
                        maxDevRXTXLabel.Text = "接收";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                    }
                }
                else
                {
                    // Stop path for channel 5, re-enabling PTT buttons 1 to 4.
                    blRet = rxRequestRetry();
                    maxDevRXTXLabel.Text = "接收";
                    maxDevRXTXLabel.BackColor = Color.Lime;
                    maxDevPTTButton1.Enabled = true;
                    maxDevPTTButton2.Enabled = true;
                    maxDevPTTButton3.Enabled = true;
                    maxDevPTTButton4.Enabled = true;
                    if (m_ChangeValueFlg)
                    {
                        maxDevOKButton.Enabled = true;
                    }

                    maxDevAllFreqRadio.Enabled = true;
                    maxDevDirectTextBox.Enabled = true;
                    m_iNowCh = 0;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            m_StartCommandFlg = blRet;
            if (m_StartCommandFlg == false)
            {
                // 受信待ち受け要求失敗
                this.Close();
            }
        }

        /// <summary>
        /// チャネル5スライドバーでキーボード上部にカーソル移動時処理
        /// </summary>
        private void hScrollBar5_KeyDown(object sender, KeyEventArgs e)
        {
            // Enterキーでのバー移動が可能になるような処理
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                // Same key handling as channel 1, for bar 5 and PTT button 5.
                if (maxDevPTTButton5.Enabled == true)
                {
                    if (maxDevRXTXLabel.Text == "发射")
                    // 自身がPTTを押している場合には接受に設定する
                    {
                        rxRequestRetry();
                        maxDevRXTXLabel.Text = "接收";
                        maxDevRXTXLabel.BackColor = Color.Lime;
                        maxDevPTTButton1.Enabled = true;
                        maxDevPTTButton2.Enabled = true;
                        maxDevPTTButton3.Enabled = true;
                        maxDevPTTButton4.Enabled = true;
                        if (m_ChangeValueFlg)
                        {
                            maxDevOKButton.Enabled = true;
                        }
                        maxDevAllFreqRadio.Enabled = true;
                        maxDevDirectTextBox.Enabled = true;
                        maxDevPTTButton5.Focus();
                    }
                    return;
                }
            }

            // カーソル移動下でのバー移動が可能になるような処理
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        maxDevSlideBar5.Value = Math.Min(maxDevSlideBar5.Value + 2, (int)maxDevUpDown5.Maximum);
                        break;

                    case Keys.Down:
                        // Below 2 the bar goes to 0 and raises the shared Down flag, as for
                        // channel 1.
                        if (maxDevSlideBar5.Value - 2 >= 0)
                        {
                            maxDevSlideBar5.Value = maxDevSlideBar5.Value - 2;
                        }
                        else
                        {
                            maxDevSlideBar5.Value = 0;
                            m_DownKeyPressedFlg = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// チャネル1変更後
        /// </summary>
        private void hScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            bool blRet = false;

            // While another channel transmits, this PTT button is disabled; unless all-frequency
            // mode is on, the bar is pushed back to the value captured when transmission began and
            // nothing else runs. Example: snapshot 30, dragged to 40: the handler sets 30, the
            // nested ValueChanged takes this branch again and sets 30, which raises no further
            // event.
            if (false == maxDevPTTButton1.Enabled && false == maxDevAllFreqRadio.Checked)
            {
                // スライドバーの表示を変更前の状態に戻す。
                maxDevSlideBar1.Value = this.m_AdjValue[0];

                return;
            }

            // Any change after Load marks the values as edited, including live changes made while
            // transmitting.
            if (m_blStartCompletion)
            {
                m_ChangeValueFlg = true;
            }
            
            // 発射状態での変更の場合
            if (maxDevRXTXLabel.Text == "发射" && maxDevPTTButton1.Enabled == true)
            {
                // 偏差変更要求送信
                if (Text == "最大频偏(宽带)校准")
                {
                    // Live update for the transmitting channel, whose PTT alone stays enabled: the
                    // bar value goes out with flash byte 728 (wide) or 733 (narrow), the same
                    // bytes commandSend sends for index 0. The byte cast keeps the low eight bits,
                    // so the bar must stay within 0–255 for the sent value to match.
                    blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar1.Value,
                                                                     0,
                                                                     m_ceRomDataObj.GetFlashData(728, 0, 8));
                }
                else
                {
                    blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar1.Value,
                                                                 0,
                                                                 m_ceRomDataObj.GetFlashData(733, 0, 8));
                }

                if (blRet)
                {
                    maxDevUpDown1.Value = maxDevSlideBar1.Value;
                    maxDevUpDown1.Refresh();
                }
            }
            //チャネル数をターゲットにした動作モードの場合の値の乖離を防ぐ
            if (maxDevAllFreqRadio.Checked == true)
            {
                // All-frequency mode: the bar's new value becomes its snapshot, and its change
                // against m_iValBuf1 is applied to every channel. Example: bars at 30, 80, 130,
                // 180, 230 and bar 1 moved to 40 give a delta of 10, so the five become 40, 90,
                // 140, 190 and 240.
                m_AdjValue[0] = maxDevSlideBar1.Value;
                m_iDifBuf = maxDevSlideBar1.Value - m_iValBuf1;
                //各チャネルを連動させる
                allFreqSynchronization(1);
            }
            else
            {
                // A value above the box maximum of 255 can only come from the Up key. The box and
                // the bar are pinned at 255. Setting the box already brings the bar back through
                // numericUpDown1_Click, so the bar assignment raises no further event.
                if (maxDevSlideBar1.Value > maxDevUpDown1.Maximum)
                {
                    maxDevUpDown1.Value = maxDevUpDown1.Maximum;
                    maxDevSlideBar1.Value = (int)maxDevUpDown1.Maximum;
                }
                else
                {
                    // Consumes the shared flag left by a Down key press at the bottom of any bar.
                    if (m_DownKeyPressedFlg == true)
                    {
                        maxDevSlideBar1.Value = 0;
                        m_DownKeyPressedFlg = false;
                    }
                    // Setting the box raises its ValueChanged, which runs numericUpDown1_Click: in
                    // single mode that writes the same value back to the bar, which raises no
                    // event, and updates m_iValBuf1.
                    maxDevUpDown1.Value = maxDevSlideBar1.Value;
                }
            }
            m_iValBuf1 = maxDevSlideBar1.Value;

            // OK is enabled here only in receive after Load; during transmission the stop paths
            // enable it later through m_ChangeValueFlg.
            if (m_blStartCompletion && maxDevRXTXLabel.Text == "接收")
            {
                maxDevOKButton.Enabled = true;
            }
        }

        /// <summary>
        /// チャネル2変更後
        /// </summary>
        private void hScrollBar2_ValueChanged(object sender, EventArgs e)
        {
            bool blRet = false;

            // Same flow as channel 1, with snapshot index 1 and PTT button 2.
            if (false == maxDevPTTButton2.Enabled && false == maxDevAllFreqRadio.Checked)
            {
                // スライドバーの表示を変更前の状態に戻す。
                maxDevSlideBar2.Value = m_AdjValue[1];

                return;
            }

            if (m_blStartCompletion)
            {
                m_ChangeValueFlg = true;
            }

            // 発射状態での変更の場合
            if (maxDevRXTXLabel.Text == "发射" && maxDevPTTButton2.Enabled == true)
            {
                // 偏差変更要求送信
                if (Text == "最大频偏(宽带)校准")
                {
                    // Channel 2 sends its live deviation with flash byte 729 (wide) or 734
                    // (narrow).
                    blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar2.Value,
                                                                     0,
                                                                     m_ceRomDataObj.GetFlashData(729, 0, 8));
                }
                else
                {
                    blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar2.Value,
                                                                 0,
                                                                 m_ceRomDataObj.GetFlashData(734, 0, 8));
                }

                if (blRet)
                {
                    maxDevUpDown2.Value = maxDevSlideBar2.Value;
                    maxDevUpDown2.Refresh();
                }
            }

            //チャネル数をターゲットにした動作モードの場合の値の乖離を防ぐ
            if (maxDevAllFreqRadio.Checked == true)
            {
                m_AdjValue[1] = maxDevSlideBar2.Value;
                // The delta is taken against m_iValBuf2; example: bar 2 moved from 80 to 74 gives
                // −6 for all five channels.
                m_iDifBuf = maxDevSlideBar2.Value - m_iValBuf2;
                //各チャネルを連動させる
                allFreqSynchronization(1);
            }
            else
            {
                if (maxDevSlideBar2.Value > maxDevUpDown2.Maximum)
                {
                    maxDevUpDown2.Value = maxDevUpDown2.Maximum;
                    maxDevSlideBar2.Value = (int)maxDevUpDown2.Maximum;
                }
                else
                {
                    if (m_DownKeyPressedFlg == true)
                    {
                        maxDevSlideBar2.Value = 0;
                        m_DownKeyPressedFlg = false;
                    }
                    // Writing the box runs numericUpDown2_Click, which keeps bar and box equal and
                    // records the value.
                    maxDevUpDown2.Value = maxDevSlideBar2.Value;
                }
            }
            m_iValBuf2 = maxDevSlideBar2.Value;

            if (m_blStartCompletion && maxDevRXTXLabel.Text == "接收")
            {
                maxDevOKButton.Enabled = true;
            }
        }

        /// <summary>
        /// チャネル3変更後
        /// </summary>
        private void hScrollBar3_ValueChanged(object sender, EventArgs e)
        {
            bool blRet = false;

            // Same flow as channel 1, with snapshot index 2 and PTT button 3.
            if (false == maxDevPTTButton3.Enabled && false == maxDevAllFreqRadio.Checked)
            {
                // スライドバーの表示を変更前の状態に戻す。
                maxDevSlideBar3.Value = m_AdjValue[2];

                return;
            }

            if (m_blStartCompletion)
            {
                m_ChangeValueFlg = true;
            }

            // 発射状態での変更の場合
            if (maxDevRXTXLabel.Text == "发射" && maxDevPTTButton3.Enabled == true)
            {
                // 偏差変更要求送信
                if (Text == "最大频偏(宽带)校准")
                {
                    // Channel 3 sends its live deviation with flash byte 730 (wide) or 735
                    // (narrow).
                    blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar3.Value,
                                                                     0,
                                                                     m_ceRomDataObj.GetFlashData(730, 0, 8));
                }
                else
                {
                    blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar3.Value,
                                                                 0,
                                                                 m_ceRomDataObj.GetFlashData(735, 0, 8));
                }
                if (blRet)
                {
                    maxDevUpDown3.Value = maxDevSlideBar3.Value;
                    maxDevUpDown3.Refresh();
                }
            }

            if (maxDevAllFreqRadio.Checked == true)
            {
                m_AdjValue[2] = maxDevSlideBar3.Value;
                // The delta against m_iValBuf3 is applied to all five totals in the same way.
                m_iDifBuf = maxDevSlideBar3.Value - m_iValBuf3;
                allFreqSynchronization(1);
            }
            else
            {
                if (maxDevSlideBar3.Value > maxDevUpDown3.Maximum)
                {
                    maxDevUpDown3.Value = maxDevUpDown3.Maximum;
                    maxDevSlideBar3.Value = (int)maxDevUpDown3.Maximum;
                }
                else
                {
                    if (m_DownKeyPressedFlg == true)
                    {
                        maxDevSlideBar3.Value = 0;
                        m_DownKeyPressedFlg = false;
                    }
                    maxDevUpDown3.Value = maxDevSlideBar3.Value;
                }
            }
            m_iValBuf3 = maxDevSlideBar3.Value;

            if (m_blStartCompletion && maxDevRXTXLabel.Text == "接收")
            {
                maxDevOKButton.Enabled = true;
            }
        }

        /// <summary>
        /// チャネル4変更後
        /// </summary>
        private void hScrollBar4_ValueChanged(object sender, EventArgs e)
        {
            bool blRet = false;

            // Same flow as channel 1, with snapshot index 3 and PTT button 4.
            if (false == maxDevPTTButton4.Enabled && false == maxDevAllFreqRadio.Checked)
            {
                // スライドバーの表示を変更前の状態に戻す。
                maxDevSlideBar4.Value = m_AdjValue[3];

                return;
            }

            if (m_blStartCompletion)
            {
                m_ChangeValueFlg = true;
            }

            // 発射状態での変更の場合
            if (maxDevRXTXLabel.Text == "发射" && maxDevPTTButton4.Enabled == true)
            {
                // 偏差変更要求送信
                if (Text == "最大频偏(宽带)校准")
                {
                    // Channel 4 sends its live deviation with flash byte 731 (wide) or 736
                    // (narrow).
                    blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar4.Value,
                                                                     0,
                                                                     m_ceRomDataObj.GetFlashData(731, 0, 8));
                }
                else
                {
                    blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar4.Value,
                                                                     0,
                                                                     m_ceRomDataObj.GetFlashData(736, 0, 8));
                }

                if (blRet)
                {
                    maxDevUpDown4.Value = maxDevSlideBar4.Value;
                    maxDevUpDown4.Refresh();
                }
            }

            if (maxDevAllFreqRadio.Checked == true)
            {
                //チャネル数をターゲットにした動作モードの場合の値の乖離を防ぐ
                m_AdjValue[3] = maxDevSlideBar4.Value;
                // The delta against m_iValBuf4 is applied to all five totals in the same way.
                m_iDifBuf = maxDevSlideBar4.Value - m_iValBuf4;
                //各チャネルを連動させる
                allFreqSynchronization(1);
            }
            else
            {
                if (maxDevSlideBar4.Value > maxDevUpDown4.Maximum)
                {
                    maxDevUpDown4.Value = maxDevUpDown4.Maximum;
                    maxDevSlideBar4.Value = (int)maxDevUpDown4.Maximum;
                }
                else
                {
                    if (m_DownKeyPressedFlg == true)
                    {
                        maxDevSlideBar4.Value = 0;
                        m_DownKeyPressedFlg = false;
                    }
                    maxDevUpDown4.Value = maxDevSlideBar4.Value;
                }
            }
            m_iValBuf4 = maxDevSlideBar4.Value;

            if (m_blStartCompletion && maxDevRXTXLabel.Text == "接收")
            {
                maxDevOKButton.Enabled = true;
            }
        }

        /// <summary>
        /// チャネル5変更後
        /// </summary>
        private void hScrollBar5_ValueChanged(object sender, EventArgs e)
        {
            bool blRet = false;

            // Same flow as channel 1, with snapshot index 4 and PTT button 5.
            if (false == maxDevPTTButton5.Enabled && false == maxDevAllFreqRadio.Checked)
            {
                // スライドバーの表示を変更前の状態に戻す。
                maxDevSlideBar5.Value = m_AdjValue[4];

                return;
            }

            if (m_blStartCompletion)
            {
                m_ChangeValueFlg = true;
            }

            // 発射状態での変更の場合
            if (maxDevRXTXLabel.Text == "发射" && maxDevPTTButton5.Enabled == true)
            {
                // 偏差変更要求送信
                if (Text == "最大频偏(宽带)校准")
                {
                    // Channel 5 sends its live deviation with flash byte 732 (wide) or 737
                    // (narrow).
                    blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar5.Value,
                                                                     0,
                                                                     m_ceRomDataObj.GetFlashData(732, 0, 8));
                }
                else
                {
                    blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar5.Value,
                                                                     0,
                                                                     m_ceRomDataObj.GetFlashData(737, 0, 8));
                }

                if (blRet)
                {
                    maxDevUpDown5.Value = maxDevSlideBar5.Value;
                    maxDevUpDown5.Refresh();
                }
            }

            if (maxDevAllFreqRadio.Checked == true)
            {
                //チャネル数をターゲットにした動作モードの場合の値の乖離を防ぐ
                m_AdjValue[4] = maxDevSlideBar5.Value;
                // The delta against m_iValBuf5 is applied to all five totals in the same way.
                m_iDifBuf = maxDevSlideBar5.Value - m_iValBuf5;
                //各チャネルを連動させる
                allFreqSynchronization(1);
            }
            else
            {
                if (maxDevSlideBar5.Value > maxDevUpDown5.Maximum)
                {
                    maxDevUpDown5.Value = maxDevUpDown5.Maximum;
                    maxDevSlideBar5.Value = (int)maxDevUpDown5.Maximum;
                }
                else
                {
                    if (m_DownKeyPressedFlg == true)
                    {
                        maxDevSlideBar5.Value = 0;
                        m_DownKeyPressedFlg = false;
                    }
                    maxDevUpDown5.Value = maxDevSlideBar5.Value;
                }
            }
            // Recorded last so the next edit of bar 5 measures its delta from here.
            m_iValBuf5 = maxDevSlideBar5.Value;

            if (m_blStartCompletion && maxDevRXTXLabel.Text == "接收")
            {
                maxDevOKButton.Enabled = true;
            }
        }

        /// <summary>
        /// チャネル1数字入力テキスト(スピンボタン)ダブルクリック又は矢印クリック後
        /// </summary>
        private void numericUpDown1_Click(object sender, EventArgs e)
        {
            // 文字選択
            maxDevUpDown1.Select(0, 3);
            
            // Wired to the box's Click, DoubleClick and ValueChanged, so it also runs every time
            // code assigns the box. When that assignment comes from allFreqSynchronization,
            // m_iValBuf1 already equals the box, so the all-frequency delta is 0 and nothing more
            // is added.
            if (maxDevAllFreqRadio.Checked == true)
			{
                m_iDifBuf = (int)maxDevUpDown1.Value - m_iValBuf1;
                //各チャネルを連動させる
                allFreqSynchronization(2);
            }
            else
            {
                // Assigning the bar runs hScrollBar1_ValueChanged, which sends the live deviation
                // if channel 1 is transmitting, because its own box stays enabled, and enables OK
                // in receive.
                maxDevSlideBar1.Value = (int)maxDevUpDown1.Value;
            }
            // Recorded after either branch so the next edit measures its delta from this value.
            m_iValBuf1 = (int)maxDevUpDown1.Value;
        }

        /// <summary>
        /// チャネル2数字入力テキスト(スピンボタン)ダブルクリック又は矢印クリック後
        /// </summary>
        private void numericUpDown2_Click(object sender, EventArgs e)
        {
            // 文字選択
            maxDevUpDown2.Select(0, 3);

            // Same as channel 1 for box and bar 2.
            if (maxDevAllFreqRadio.Checked == true)
            {
                m_iDifBuf = (int)maxDevUpDown2.Value - m_iValBuf2;
                //各チャネルを連動させる
                allFreqSynchronization(2);
            }
            else
            {
                maxDevSlideBar2.Value = (int)maxDevUpDown2.Value;
            }
            m_iValBuf2 = (int)maxDevUpDown2.Value;
        }

        /// <summary>
        /// チャネル3数字入力テキスト(スピンボタン)ダブルクリック又は矢印クリック後
        /// </summary>
        private void numericUpDown3_Click(object sender, EventArgs e)
        {
            // 文字選択
            maxDevUpDown3.Select(0, 3);

            // Same as channel 1 for box and bar 3.
            if (maxDevAllFreqRadio.Checked == true)
            {
                m_iDifBuf = (int)maxDevUpDown3.Value - m_iValBuf3;
                //各チャネルを連動させる
                allFreqSynchronization(2);
            }
            else
            {
                maxDevSlideBar3.Value = (int)maxDevUpDown3.Value;
            }
            m_iValBuf3 = (int)maxDevUpDown3.Value;
        }

        /// <summary>
        /// チャネル4数字入力テキスト(スピンボタン)ダブルクリック又は矢印クリック後
        /// </summary>
        private void numericUpDown4_Click(object sender, EventArgs e)
        {
            // 文字選択
            maxDevUpDown4.Select(0, 3);

            // Same as channel 1 for box and bar 4.
            if (maxDevAllFreqRadio.Checked == true)
            {
                m_iDifBuf = (int)maxDevUpDown4.Value - m_iValBuf4;
                //各チャネルを連動させる
                allFreqSynchronization(2);
            }
            else
            {
                maxDevSlideBar4.Value = (int)maxDevUpDown4.Value;
            }
            m_iValBuf4 = (int)maxDevUpDown4.Value;
        }

        /// <summary>
        /// チャネル5数字入力テキスト(スピンボタン)ダブルクリック又は矢印クリック後
        /// </summary>
        private void numericUpDown5_Click(object sender, EventArgs e)
        {
            // 文字選択
            maxDevUpDown5.Select(0, 3);

            // Same as channel 1 for box and bar 5.
            if (maxDevAllFreqRadio.Checked == true)
            {
                m_iDifBuf = (int)maxDevUpDown5.Value - m_iValBuf5;
                //各チャネルを連動させる
                allFreqSynchronization(2);
            }
            else
            {
                maxDevSlideBar5.Value = (int)maxDevUpDown5.Value;
            }
            m_iValBuf5 = (int)maxDevUpDown5.Value;
        }

        /// <summary>
        /// チャネル1数字入力テキスト(スピンボタン)キーダウン後
        /// </summary>
        private void numericUpDown1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enterキーが押された時
            if (e.KeyValue == 0x0d)
            {
                // KeyValue 0x0d is the Enter key; it applies the box value in the same way the
                // click handler does.
                if (maxDevAllFreqRadio.Checked == true)
                {
                    m_iDifBuf = (int)maxDevUpDown1.Value - m_iValBuf1;
                    //各チャネルを連動させる
                    allFreqSynchronization(2);
                }
                else
                {
                    // キーボード入力
                    maxDevSlideBar1.Value = (int)maxDevUpDown1.Value;
                }   
                m_iValBuf1 = (int)maxDevUpDown1.Value;
            }
        }

        /// <summary>
        /// チャネル2数字入力テキスト(スピンボタン)キーダウン後
        /// </summary>
        private void numericUpDown2_KeyDown(object sender, KeyEventArgs e)
        {
            // Enterキーが押された時
            if (e.KeyValue == 0x0d)
            {
                // Enter applies box 2 as channel 1 does.
                if (maxDevAllFreqRadio.Checked == true)
                {
                    m_iDifBuf = (int)maxDevUpDown2.Value - m_iValBuf2;
                    //各チャネルを連動させる
                    allFreqSynchronization(2);
                }
                else
                {
                    // キーボード入力
                    maxDevSlideBar2.Value = (int)maxDevUpDown2.Value;
                }
                m_iValBuf2 = (int)maxDevUpDown2.Value;
            }
        }

        /// <summary>
        /// チャネル3数字入力テキスト(スピンボタン)キーダウン後
        /// </summary>
        private void numericUpDown3_KeyDown(object sender, KeyEventArgs e)
        {
            // Enterキーが押された時
            if (e.KeyValue == 0x0d)
            {
                // Enter applies box 3 as channel 1 does.
                if (maxDevAllFreqRadio.Checked == true)
                {
                    m_iDifBuf = (int)maxDevUpDown3.Value - m_iValBuf3;
                    //各チャネルを連動させる
                    allFreqSynchronization(2);
                }
                else
                {
                    // キーボード入力
                    maxDevSlideBar3.Value = (int)maxDevUpDown3.Value;
                }
                m_iValBuf3 = (int)maxDevUpDown3.Value;
            }
        }

        /// <summary>
        /// チャネル4数字入力テキスト(スピンボタン)キーダウン後
        /// </summary>
        private void numericUpDown4_KeyDown(object sender, KeyEventArgs e)
        {
            // Enterキーが押された時
            if (e.KeyValue == 0x0d)
            {
                // Enter applies box 4 as channel 1 does.
                if (maxDevAllFreqRadio.Checked == true)
                {
                    m_iDifBuf = (int)maxDevUpDown4.Value - m_iValBuf4;
                    //各チャネルを連動させる
                    allFreqSynchronization(2);
                }
                else
                {
                    // キーボード入力
                    maxDevSlideBar4.Value = (int)maxDevUpDown4.Value;
                }
                m_iValBuf4 = (int)maxDevUpDown4.Value;
            }
        }

        /// <summary>
        /// チャネル5数字入力テキスト(スピンボタン)キーダウン後
        /// </summary>
        private void numericUpDown5_KeyDown(object sender, KeyEventArgs e)
        {
            // Enterキーが押された時
            if (e.KeyValue == 0x0d)
            {
                // Enter applies box 5 as channel 1 does.
                if (maxDevAllFreqRadio.Checked == true)
                {
                    m_iDifBuf = (int)maxDevUpDown5.Value - m_iValBuf5;
                    //各チャネルを連動させる
                    allFreqSynchronization(2);
                }
                else
                {
                    // キーボード入力
                    maxDevSlideBar5.Value = (int)maxDevUpDown5.Value;
                }
                m_iValBuf5 = (int)maxDevUpDown5.Value;
            }
        }

        /// <summary>
        /// 全チャネル連動処理
        /// </summary>
        private void allFreqSynchronization(int toFlg)
        {
            // Adds m_iDifBuf to all five totals first and only then writes the controls. Those
            // writes raise ValueChanged on bars and boxes, which call back into this method;
            // because each m_iValBuf is assigned before its controls, the nested calls compute a
            // delta of 0 and add nothing more.
            int temp = 0;
            //スライドバー･テキストの変化地を参照ボタンで追加された分加減算する。
            
            m_iRealVal1 += m_iDifBuf;
            m_iRealVal2 += m_iDifBuf;
            m_iRealVal3 += m_iDifBuf;
            m_iRealVal4 += m_iDifBuf;
            m_iRealVal5 += m_iDifBuf;

            //toFlg == 1はスライドバーが操作された時、値はスライドバーから参照
            if (toFlg == 1)
            {
                // toFlg 1 (a bar moved): each total is clamped by compareMaxorMin and the chain
                // assigns right to left, so m_iValBuf, then the bar, then the box. Example: totals
                // 60, 110, 160, 210, 260 show as 60, 110, 160, 210, 255, while m_iRealVal5 keeps
                // 260.
                temp = compareMaxorMin((int)(m_iRealVal1));
                maxDevUpDown1.Value = maxDevSlideBar1.Value = m_iValBuf1 = temp;
                
                temp = compareMaxorMin((int)(m_iRealVal2));
                maxDevUpDown2.Value = maxDevSlideBar2.Value = m_iValBuf2 = temp;
            
                temp = compareMaxorMin((int)(m_iRealVal3));
                maxDevUpDown3.Value = maxDevSlideBar3.Value = m_iValBuf3 = temp;
            
                temp = compareMaxorMin((int)(m_iRealVal4));
                maxDevUpDown4.Value = maxDevSlideBar4.Value = m_iValBuf4 = temp;
            
                temp = compareMaxorMin((int)(m_iRealVal5));
                maxDevUpDown5.Value = maxDevSlideBar5.Value = m_iValBuf5 = temp;
            }
            //toFlg == 2 はテキストボックスから値が参照された時、値はテキストボックスから参照
            else
            {
                // toFlg 2 (a box changed): the same clamped values go to m_iValBuf and the box
                // first, then to the bar.
                temp = compareMaxorMin((int)(m_iRealVal1));
                maxDevUpDown1.Value = m_iValBuf1 = temp;
                maxDevSlideBar1.Value = temp;
            
                temp = compareMaxorMin((int)(m_iRealVal2));
                maxDevUpDown2.Value = m_iValBuf2 = temp;
                maxDevSlideBar2.Value = temp;
            
                temp = compareMaxorMin((int)(m_iRealVal3));
                maxDevUpDown3.Value = m_iValBuf3 = temp;
                maxDevSlideBar3.Value = temp;
            
                temp = compareMaxorMin((int)(m_iRealVal4));
                maxDevUpDown4.Value = m_iValBuf4 = temp;
                maxDevSlideBar4.Value = temp;
            
                temp = compareMaxorMin((int)(m_iRealVal5));
                maxDevUpDown5.Value = m_iValBuf5 = temp;
                maxDevSlideBar5.Value = temp;
            }
        }

        /// <summary>
        /// 最大値以上もしくは、最小値以下にならない処理
        /// </summary>
        private int compareMaxorMin(int SynchroResult)
        {
            // Clamps to the byte range 0–255 that the boxes allow and the flash stores. Example:
            // 260 becomes 255, −4 becomes 0, 128 stays 128.
            if(SynchroResult > 255)
            {
                SynchroResult = 255;
            }
            else if (SynchroResult < 0)
            {
                SynchroResult = 0;
            }

            return SynchroResult;
        }

        /// <summary>
        /// チャネル1＜発射（PTT）＞ボタンでのカーソルキー押下時の処理
        /// </summary>
        private void button1_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move focus around the five PTT buttons in a ring: Down goes to the next
            // channel, Up to the previous, and channels 1 and 5 wrap to each other. These keys
            // reach here only because the PreviewKeyDown handler marks them as input keys while a
            // PTT button has focus.
            if (e.KeyCode == Keys.Up)
            {
                maxDevPTTButton5.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                maxDevPTTButton2.Focus();
            }
        }

        /// <summary>
        /// チャネル2＜発射（PTT）＞ボタンでのカーソルキー押下時の処理
        /// </summary>
        private void button2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                maxDevPTTButton1.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                maxDevPTTButton3.Focus();
            }
        }

        /// <summary>
        /// チャネル3＜発射（PTT）＞ボタンでのカーソルキー押下時の処理
        /// </summary>
        private void button3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                maxDevPTTButton2.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                maxDevPTTButton4.Focus();
            }
        }

        /// <summary>
        /// チャネル4＜発射（PTT）＞ボタンでのカーソルキー押下時の処理
        /// </summary>
        private void button4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                maxDevPTTButton3.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                maxDevPTTButton5.Focus();
            }
        }

        /// <summary>
        /// チャネル5＜発射（PTT）＞ボタンでのカーソルキー押下時の処理
        /// </summary>
        private void button5_KeyDown(object sender, KeyEventArgs e)
        {
            // Closes the ring: Down from channel 5 returns to channel 1.
            if (e.KeyCode == Keys.Up)
            {
                maxDevPTTButton4.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                maxDevPTTButton1.Focus();
            }
        }

        /// <summary>
        /// コマンド送信
        /// </summary>
        /// <param name="a_iScroolBarIdentifier">動作確認対象スライドバー</param>
        /// <returns>送信結果</returns>
        private bool commandSend(int a_iScroolBarIdentifier)
        {
            // Keys one channel, index 0 to 4, and stops at the first failed command. Order:
            // ChannelChangeRequest(255, index), band mode, TxSendRequest, snapshot and UI lock,
            // TxtuneChangeRequest with flash byte 693 + index, DeviationChangeRequest with the bar
            // value and byte 728 + index (wide) or 733 + index (narrow),
            // FrequencyAlignChangeRequest with bytes 749 and 750, then the same
            // DeviationChangeRequest again. A failure after TxSendRequest sends a receive request;
            // a failure before it returns without one.
            bool blRet = false;

            // チャネル切り替え要求送信
            blRet = m_ceComCommandObj.ChannelChangeRequest(255,
                                                           (byte)(a_iScroolBarIdentifier));
            if (blRet)
            {
                // Set as soon as the channel switch succeeds, before the remaining steps.
                m_iNowCh = a_iScroolBarIdentifier + 1;
                // 模式切替
                if (Text == "最大频偏(宽带)校准")
                {
                    blRet = m_ceComCommandObj.ModeSettingRequest(0);
                }
                else
                {
                    blRet = m_ceComCommandObj.ModeSettingRequest(2);
                }
                if (blRet)
                {
                    // 送信要求
                    blRet = m_ceComCommandObj.TxSendRequest();
                    if (blRet)
                    {
                        // Snapshot of all five bars taken once transmission has started; the other
                        // channels' ValueChanged handlers restore these while their PTT is
                        // disabled.
                        m_AdjValue[0] = maxDevSlideBar1.Value;
                        m_AdjValue[1] = maxDevSlideBar2.Value;
                        m_AdjValue[2] = maxDevSlideBar3.Value;
                        m_AdjValue[3] = maxDevSlideBar4.Value;
                        m_AdjValue[4] = maxDevSlideBar5.Value;

                        switch (a_iScroolBarIdentifier)
                        {
                            // 変更後の値で発射を行う。
                            // 変更後の値で発射状態で偏差変更後の値でも変えておく
                            case 0:
                                // Lock the form to this channel: show 发射, disable the other PTT
                                // buttons, OK and the direct text box, and focus this bar. The
                                // bars stay enabled; their ValueChanged handlers undo edits
                                // instead.
                                maxDevRXTXLabel.Text = "发射";
                                maxDevRXTXLabel.BackColor = Color.Red;
                                // [Ｐ．Ｔ．Ｔ．]ボタンを使用できないようにする。
                                maxDevPTTButton2.Enabled = false;
                                maxDevPTTButton3.Enabled = false;
                                maxDevPTTButton4.Enabled = false;
                                maxDevPTTButton5.Enabled = false;
                                // [ＯＫ］ボタンを使用できないようにする。
                                maxDevOKButton.Enabled = false;

                                maxDevDirectTextBox.Enabled = false;
                                maxDevSlideBar1.Focus();
                                // Refresh paints the red state before the remaining commands run
                                // on this thread.
                                this.maxDevRXTXLabel.Refresh();

                                // The other channels' numeric boxes are disabled too; the UI stop
                                // paths leave them for pressTimer to re-enable.
                                maxDevUpDown2.Enabled = false;
                                maxDevUpDown3.Enabled = false;
                                maxDevUpDown4.Enabled = false;
                                maxDevUpDown5.Enabled = false;

                                // 送信周波数設定 ch 設定要求を行う。
                                blRet = m_ceComCommandObj.TxtuneChangeRequest(m_ceRomDataObj.GetFlashData(693, 0, 8));
                                break;
                            // 変更後の値で発射を行う。
                            // 変更後の値で発射状態で偏差変更後の値でも変えておく
                            case 1:
                                // Same lock for index 1, keeping PTT button 2 and focusing bar 2;
                                // tuning uses byte 694.
                                maxDevRXTXLabel.Text = "发射";
                                maxDevRXTXLabel.BackColor = Color.Red;
                                // [Ｐ．Ｔ．Ｔ．]ボタンを使用できないようにする。
                                maxDevPTTButton1.Enabled = false;
                                maxDevPTTButton3.Enabled = false;
                                maxDevPTTButton4.Enabled = false;
                                maxDevPTTButton5.Enabled = false;
                                // [ＯＫ］ボタンを使用できないようにする。
                                maxDevOKButton.Enabled = false;

                                maxDevDirectTextBox.Enabled = false;
                                maxDevSlideBar2.Focus();
                                this.maxDevRXTXLabel.Refresh();

                                maxDevUpDown1.Enabled = false;
                                maxDevUpDown3.Enabled = false;
                                maxDevUpDown4.Enabled = false;
                                maxDevUpDown5.Enabled = false;

                                // 送信周波数設定 ch 設定要求を行う。
                                blRet = m_ceComCommandObj.TxtuneChangeRequest(m_ceRomDataObj.GetFlashData(694, 0, 8));
                                break;
                            // 変更後の値で発射を行う。
                            // 変更後の値で発射状態で偏差変更後の値でも変えておく
                            case 2:
                                // Same lock for index 2, keeping PTT button 3 and focusing bar 3;
                                // tuning uses byte 695.
                                maxDevRXTXLabel.Text = "发射";
                                maxDevRXTXLabel.BackColor = Color.Red;
                                // [Ｐ．Ｔ．Ｔ．]ボタンを使用できないようにする。
                                maxDevPTTButton1.Enabled = false;
                                maxDevPTTButton2.Enabled = false;
                                maxDevPTTButton4.Enabled = false;
                                maxDevPTTButton5.Enabled = false;
                                // [ＯＫ］ボタンを使用できないようにする。
                                maxDevOKButton.Enabled = false;

                                maxDevDirectTextBox.Enabled = false;
                                maxDevSlideBar3.Focus();
                                this.maxDevRXTXLabel.Refresh();

                                maxDevUpDown1.Enabled = false;
                                maxDevUpDown2.Enabled = false;
                                maxDevUpDown4.Enabled = false;
                                maxDevUpDown5.Enabled = false;

                                // 送信周波数設定 ch 設定要求を行う。
                                blRet = m_ceComCommandObj.TxtuneChangeRequest(m_ceRomDataObj.GetFlashData(695, 0, 8));
                                break;
                            // 変更後の値で発射を行う。
                            // 変更後の値で発射状態で偏差変更後の値でも変えておく
                            case 3:
                                // Same lock for index 3, keeping PTT button 4 and focusing bar 4;
                                // tuning uses byte 696.
                                maxDevRXTXLabel.Text = "发射";
                                maxDevRXTXLabel.BackColor = Color.Red;
                                // [Ｐ．Ｔ．Ｔ．]ボタンを使用できないようにする。
                                maxDevPTTButton1.Enabled = false;
                                maxDevPTTButton2.Enabled = false;
                                maxDevPTTButton3.Enabled = false;
                                maxDevPTTButton5.Enabled = false;
                                // [ＯＫ］ボタンを使用できないようにする。
                                maxDevOKButton.Enabled = false;

                                maxDevDirectTextBox.Enabled = false;
                                maxDevSlideBar4.Focus();
                                this.maxDevRXTXLabel.Refresh();

                                maxDevUpDown1.Enabled = false;
                                maxDevUpDown2.Enabled = false;
                                maxDevUpDown3.Enabled = false;
                                maxDevUpDown5.Enabled = false;

                                // 送信周波数設定 ch 設定要求を行う。
                                blRet = m_ceComCommandObj.TxtuneChangeRequest(m_ceRomDataObj.GetFlashData(696, 0, 8));
                                break;
                            // 変更後の値で発射を行う。
                            // 変更後の値で発射状態で偏差変更後の値でも変えておく
                            case 4:
                                // Same lock for index 4, keeping PTT button 5 and focusing bar 5;
                                // tuning uses byte 697.
                                maxDevRXTXLabel.Text = "发射";
                                maxDevRXTXLabel.BackColor = Color.Red;
                                // [Ｐ．Ｔ．Ｔ．]ボタンを使用できないようにする。
                                maxDevPTTButton1.Enabled = false;
                                maxDevPTTButton2.Enabled = false;
                                maxDevPTTButton3.Enabled = false;
                                maxDevPTTButton4.Enabled = false;
                                // [ＯＫ］ボタンを使用できないようにする。
                                maxDevOKButton.Enabled = false;

                                maxDevDirectTextBox.Enabled = false;
                                maxDevSlideBar5.Focus();
                                this.maxDevRXTXLabel.Refresh();

                                maxDevUpDown1.Enabled = false;
                                maxDevUpDown2.Enabled = false;
                                maxDevUpDown3.Enabled = false;
                                maxDevUpDown4.Enabled = false;

                                //送信周波数設定 ch 設定要求を行う。
                                blRet = m_ceComCommandObj.TxtuneChangeRequest(m_ceRomDataObj.GetFlashData(697, 0, 8));
                                break;
                        }
                        // The first deviation send runs only if tuning succeeded.
                        if (blRet)
                        {
                            switch (a_iScroolBarIdentifier)
                            {
                                // 変更後の値で発射を行う。
                                case 0:
                                    // First deviation send for index 0, with the bar's current
                                    // value and byte 728 (wide) or 733 (narrow).
                                    if (Text == "最大频偏(宽带)校准")
                                    {
                                        blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar1.Value,
                                                                                         0,
                                                                                         m_ceRomDataObj.GetFlashData(728, 0, 8));
                                    }
                                    else
                                    {
                                        blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar1.Value,
                                                                                     0,
                                                                                     m_ceRomDataObj.GetFlashData(733, 0, 8));
                                    }
                                    break;

                                // 変更後の値で発射を行う。
                                case 1:
                                    if (Text == "最大频偏(宽带)校准")
                                    {
                                        blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar2.Value,
                                                                                         0,
                                                                                         m_ceRomDataObj.GetFlashData(729, 0, 8));
                                    }
                                    else
                                    {
                                        blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar2.Value,
                                                                                     0,
                                                                                     m_ceRomDataObj.GetFlashData(734, 0, 8));
                                    }
                           
                                    break;

                                // 変更後の値で発射を行う。
                                case 2:
                                    if (Text == "最大频偏(宽带)校准")
                                    {
                                        blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar3.Value,
                                                                                         0,
                                                                                         m_ceRomDataObj.GetFlashData(730, 0, 8));
                                    }
                                    else
                                    {
                                        blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar3.Value,
                                                                                     0,
                                                                                     m_ceRomDataObj.GetFlashData(735, 0, 8));
                                    }
                                    break;

                                // 変更後の値で発射を行う。
                                case 3:
                                    if (Text == "最大频偏(宽带)校准")
                                    {
                                        blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar4.Value,
                                                                                         0,
                                                                                         m_ceRomDataObj.GetFlashData(731, 0, 8));
                                    }
                                    else
                                    {
                                        blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar4.Value,
                                                                                         0,
                                                                                         m_ceRomDataObj.GetFlashData(736, 0, 8));
                                    }
                                    break;

                                // 変更後の値で発射を行う。
                                case 4:
                                    if (Text == "最大频偏(宽带)校准")
                                    {
                                        blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar5.Value,
                                                                                         0,
                                                                                         m_ceRomDataObj.GetFlashData(732, 0, 8));
                                    }
                                    else
                                    {
                                        blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar5.Value,
                                                                                         0,
                                                                                         m_ceRomDataObj.GetFlashData(737, 0, 8));
                                    }
                                    break;
                            }
                            if (blRet)
                            {
                                // Sent with the same two flash bytes for every channel, between
                                // the two deviation sends.
                                blRet = m_ceComCommandObj.FrequencyAlignChangeRequest(m_ceRomDataObj.GetFlashData(749, 0, 8),
                                                                                      0,
                                                                                      m_ceRomDataObj.GetFlashData(750, 0, 8));
                                if (blRet)
                                {
                                    switch (a_iScroolBarIdentifier)
                                    {
                                        // 変更後の値で発射を行う。
                                        case 0:
                                            // The deviation goes out again after
                                            // FrequencyAlignChangeRequest with the same arguments;
                                            // focus returns to the bar only if this send
                                            // succeeded.
                                            if (Text == "最大频偏(宽带)校准")
                                            {
                                                blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar1.Value,
                                                                                                 0,
                                                                                                 m_ceRomDataObj.GetFlashData(728, 0, 8));
                                            }
                                            else
                                            {
                                                blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar1.Value,
                                                                                                 0,
                                                                                                 m_ceRomDataObj.GetFlashData(733, 0, 8));
                                            }
                                            if (blRet)
                                            {
                                                maxDevSlideBar1.Focus();
                                            }
                                            break;
                                        // 変更後の値で発射を行う。
                                        case 1:
                                            if (Text == "最大频偏(宽带)校准")
                                            {
                                                blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar2.Value,
                                                                                                 0,
                                                                                                 m_ceRomDataObj.GetFlashData(729, 0, 8));
                                            }
                                            else
                                            {
                                                blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar2.Value,
                                                                                                 0,
                                                                                                 m_ceRomDataObj.GetFlashData(734, 0, 8));
                                            }
                                            if (blRet)
                                            {
                                                maxDevSlideBar2.Focus();
                                            }
                                            break;
                                        // 変更後の値で発射を行う。
                                        case 2:
                                            if (Text == "最大频偏(宽带)校准")
                                            {
                                                blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar3.Value,
                                                                                                 0,
                                                                                                 m_ceRomDataObj.GetFlashData(730, 0, 8));
                                            }
                                            else
                                            {
                                                blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar3.Value,
                                                                                                 0,
                                                                                                 m_ceRomDataObj.GetFlashData(735, 0, 8));
                                            }
                                            if (blRet)
                                            {
                                                maxDevSlideBar3.Focus();
                                            }
                                            break;
                                        // 変更後の値で発射を行う。
                                        case 3:
                                            if (Text == "最大频偏(宽带)校准")
                                            {
                                                blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar4.Value,
                                                                                                 0,
                                                                                                 m_ceRomDataObj.GetFlashData(731, 0, 8));
                                            }
                                            else
                                            {
                                                blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar4.Value,
                                                                                                 0,
                                                                                                 m_ceRomDataObj.GetFlashData(736, 0, 8));
                                            }
                                            if (blRet)
                                            {
                                                maxDevSlideBar4.Focus();
                                            }
                                            break;
                                        // 変更後の値で発射を行う。
                                        case 4:
                                            if (Text == "最大频偏(宽带)校准")
                                            {
                                                blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar5.Value,
                                                                                                 0,
                                                                                                 m_ceRomDataObj.GetFlashData(732, 0, 8));
                                            }
                                            else
                                            {
                                                blRet = m_ceComCommandObj.DeviationChangeRequest((byte)maxDevSlideBar5.Value,
                                                                                                 0,
                                                                                                 m_ceRomDataObj.GetFlashData(737, 0, 8));
                                            }
                                            if (blRet)
                                            {
                                                maxDevSlideBar5.Focus();
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    // A failure of any step from tuning on ends in a receive
                                    // request; its result is ignored, so blRet stays false.
                                    if (!blRet)
                                    {
                                        this.rxRequestRetry();
                                    }
                                }
                                else
                                {
                                    this.rxRequestRetry();
                                }
                            }
                            else
                            {
                                this.rxRequestRetry();
                            }
                        }
                        else
                        {
                            this.rxRequestRetry();
                        }
                    }
                    else
                    {
                        this.rxRequestRetry();
                    }
                }
            }
            // True only if every command succeeded, which is when the caller starts pressTimer; on
            // false the caller closes the form.
            return blRet;
        }

        /// <summary>
        /// 受信待ち受け要求リトライ
        /// </summary>
        /// <returns>送信結果</returns>
        private bool rxRequestRetry()
        {
            // Sends RxReceiveRequest up to three times and stops at the first success. Example:
            // fail, fail, success returns true after three sends; three failures return false.
            bool blRet = false;
            int iRetry = 0;

            // 規定回数リトライ
            for (iRetry = 0; iRetry < 3; iRetry++)
            {
                // 受信待ち受け要求送信
                blRet = m_ceComCommandObj.RxReceiveRequest();
                if (blRet)
                {
                    break;
                }
            }

            return blRet;
        }

        /// <summary>
        /// PTT押下時スレッド処理
        /// </summary>
        private void pressTimer()
        {
            // Runs on the worker started by a PTT click and polls the shared label every 100 ms,
            // leaving the loop once a UI handler sets 接收. After 1745 polls, about 174.5 seconds
            // plus command time, it ends the transmission by itself.
            int iIndex = 0;

            //停止ボタンを押して止まるように
            for (iIndex = 0; iIndex < 1745; iIndex++)
            {
                if (maxDevRXTXLabel.Text == "接收")
                {
                    break;
                }
                Thread.Sleep(100);
            }
            // The receive request is sent on every exit from the loop, also when a UI stop path
            // has already sent one.
            this.rxRequestRetry();

            //スレッドからはAPIの公開されているメソッドしかアクセスができない
            //メインスレッド以下のスレッドからはこの方法で動作してもらわなくてはならか
            this.Invoke(new UseControl(() =>
            {
                // Invoke runs this block on the UI thread and waits for it. It restores every bar,
                // box and PTT button, including the numeric boxes the UI stop paths leave
                // disabled, and also covers the timeout case where no handler touched the label.
                maxDevRXTXLabel.Text = "接收";
                maxDevRXTXLabel.BackColor = Color.Lime;
                maxDevSlideBar1.Enabled = true;
                maxDevSlideBar2.Enabled = true;
                maxDevSlideBar3.Enabled = true;
                maxDevSlideBar4.Enabled = true;
                maxDevSlideBar5.Enabled = true;

                maxDevUpDown1.Enabled = true;
                maxDevUpDown2.Enabled = true;
                maxDevUpDown3.Enabled = true;
                maxDevUpDown4.Enabled = true;
                maxDevUpDown5.Enabled = true;

                maxDevPTTButton1.Enabled = true;
                maxDevPTTButton2.Enabled = true;
                maxDevPTTButton3.Enabled = true;
                maxDevPTTButton4.Enabled = true;
                maxDevPTTButton5.Enabled = true;
                // OK comes back only if a value was edited after Load.
                if (m_ChangeValueFlg)
                {
                    maxDevOKButton.Enabled = true;
                }

                maxDevAllFreqRadio.Enabled = true;
                maxDevDirectTextBox.Enabled = true;
            }));
        }

        /// <summary>
        /// ターゲットの直接テキスト入力
        /// </summary>
        private void directlyText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // CTCSS の場合は、小数点も使えるように
            if (maxDevDirectLabel.Text == "CTCSS 频率")
            {
                // Setting Handled drops the key. In CTCSS mode digits 0–9, '.', ',' and Backspace
                // pass; any other character, control characters included, is dropped.
                if ((e.KeyChar < '0' || e.KeyChar > '9') && // 数字
                    (e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '\b')) // ピリオドとカンマとバックスペース
                {
                    e.Handled = true;
                }
            }
            else
            {
                // In the other mode only digits 0 to 7 pass, plus '.', ',' and Backspace.
                if ((e.KeyChar < '0' || e.KeyChar > '7') && // 0～７
                    (e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '\b')) // ピリオドとカンマとバックスペース
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// ターゲットの直接テキストでフォーカス移動
        /// </summary>
        private void directlyText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter applies the same check and reformatting that leaving the box does.
            if (e.KeyCode == Keys.Return)
            {
                directlyText_Adjustment();
            }
        }

        /// <summary>
        /// ターゲットの直接テキストで値変更後、もしくはダイレクトラベルを切り替えるの時に状態確認
        /// </summary>
        private void directlyText_Leave(object sender, EventArgs e)
        {
            directlyText_Adjustment();
        }

        /// <summary>
        /// ターゲットの直接テキストの数字処理をする場合
        /// </summary>
        private void directlyText_Adjustment()
        {
            double dblAdValue = 0;
            int iBuf = 0;

            // CTCSSの場合
            if (maxDevDirectLabel.Text == "CTCSS 频率")
            {
                // CTCSS mode: valid text is parsed, clamped to 67–256.9, cut to one decimal by
                // ToRoundDown and shown with N1. Example: "100.27" becomes 100.2 and "50" becomes
                // "67.0". Text the checker rejects is replaced by "151.4".
                if (this.checkExludingFigure(maxDevDirectTextBox.Text, true))
                {
                    dblAdValue = double.Parse(maxDevDirectTextBox.Text);
                    if (dblAdValue < 67)
                    {
                        dblAdValue = 67;
                    }
                    else if (dblAdValue > 256.9)
                    {
                        dblAdValue = 256.9;
                    }
                    dblAdValue = ToRoundDown(dblAdValue, 1);
                    maxDevDirectTextBox.Text = dblAdValue.ToString("N1");
                }
                else
                {
                    maxDevDirectTextBox.Text = 151.4.ToString();
                }
            }
            // それ以外の場合
            else
            {
                // Other mode: valid text is parsed as an integer, values above 777 become 0, and
                // values under 100 are left-padded to three digits. Example: "5" becomes "005",
                // "42" becomes "042", "1000" becomes "000". Empty text or text with '.' or ',' is
                // rejected by the checker and replaced by "627".
                if (this.checkExludingFigure(maxDevDirectTextBox.Text, false))
                {
                    iBuf = int.Parse(maxDevDirectTextBox.Text);
                    if (iBuf < 0)
                    {
                        iBuf = 0;
                    }
                    else if (iBuf > 777)
                    {
                        iBuf = 0;
                    }

                    if (iBuf < 10)
                    {
                        maxDevDirectTextBox.Text = "00" + iBuf.ToString();
                    }
                    else if (iBuf < 100)
                    {
                        maxDevDirectTextBox.Text = "0" + iBuf.ToString();
                    }
                }
                else
                {
                    maxDevDirectTextBox.Text = "627";
                }
            }
        }

        /// <summary>
        /// コンポに打ち込みした値が数値として扱えるかどうか判別
        /// </summary>
        /// <param name="stArg">判別するかどうかの値</param>
        /// <param name="dotFlg">小数点を許可するかどうか</param>
        /// <returns>入力された値判別結果</returns>
        public bool checkExludingFigure(string stArg, bool dotFlg)
        {
            // Returns false for an empty string or a lone '.' or ','. For two or more characters,
            // each must be a digit 0–9 or a separator, where '.' and ',' count together: at most
            // one in total, and none when dotFlg is false. Example: "12.5" with dotFlg true
            // passes, "1.2,3" fails at the ',', "125" with dotFlg false passes.
            int i = 0;
            int numDot = 0;
            bool blret = true;

            // 入力がないとき
            if (stArg.Length == 0)
            {
                blret = false;
            }
            // ドットだけのとき
            else if (stArg.Length == 1 && stArg[0] == '.')
            {
                blret = false;
            }
            // 1文字のとき
            else if (stArg.Length == 1)
            {
                // カンマだけのとき
                if (stArg[0] == '.' || stArg[0] == ',')
                {
                    blret = false;
                }
            }

            else
            {
                for (i = 0; i < stArg.Length; i++)
                {
                    if ((stArg[i] == '0') ||
                        (stArg[i] == '1') ||
                        (stArg[i] == '2') ||
                        (stArg[i] == '3') ||
                        (stArg[i] == '4') ||
                        (stArg[i] == '5') ||
                        (stArg[i] == '6') ||
                        (stArg[i] == '7') ||
                        (stArg[i] == '8') ||
                        (stArg[i] == '9') ||
                        (stArg[i] == '.') ||
                        (stArg[i] == ',')) // 半角数字か小数点
                    {
                        // ドットの時
                        if (stArg[i] == '.' || stArg[i] == ',')
                        {
                            if (dotFlg == false)
                            {
                                blret = false;
                                break;
                            }

                            if (numDot != 0)
                            {
                                blret = false;
                                break;
                            }
                            numDot++;
                        }
                    }
                    // 他の文字なら終了
                    else
                    {
                        blret = false;
                        break;
                    }
                }
            }

            return blret;
        }

        /// <summary>
        /// 動作モード項目
        /// </summary>
        private void deviationAllFreqRadio_CheckedChanged(object sender, EventArgs e)
        {
            // Seeds the all-frequency totals from the bars each time that mode is checked;
            // unchecking it by picking the single radio leaves them as they are. The reseed drops
            // any excess that a clamped channel kept from an earlier all-frequency session: a
            // total of 260 shown as 255 starts again at 255.
            if(maxDevAllFreqRadio.Checked == true)
            {
                /*スライドバー･テキストの変化地を乖離を避けるための保持値に使用する。
                 *スライドバー･テキストで入力されるたびにいずれの場合も保持値を上書きしていく
                 */ 
                m_iRealVal1 = maxDevSlideBar1.Value;
                m_iRealVal2 = maxDevSlideBar2.Value;
                m_iRealVal3 = maxDevSlideBar3.Value;
                m_iRealVal4 = maxDevSlideBar4.Value;
                m_iRealVal5 = maxDevSlideBar5.Value;
            }
        }

        /// <summary>
        /// 小数点切り捨て
        /// </summary>
        /// <param name="a_dblValue">小数点切り捨ての値</param>
        /// <param name="a_iDigits">出力桁数</param>
        public static double ToRoundDown(double a_dblValue, int a_iDigits)
        {
            // Truncates toward zero at a_iDigits decimals: after scaling by 10 to that power,
            // positive values are floored and zero or negative ones are ceiled. Example: (2.36, 1)
            // gives floor(23.6) / 10 = 2.3, and (−2.36, 1) gives ceiling(−23.6) / 10 = −2.3.
            double dblwidth = Math.Pow(10, a_iDigits);

            if (a_dblValue > 0)
            {
                return Math.Floor(a_dblValue * dblwidth) / dblwidth;
            }
            else
            {
                return Math.Ceiling(a_dblValue * dblwidth) / dblwidth;
            }
        }

        /// <summary>
        /// Runs on every close and shows the error box only when the last start-up or PTT sequence
        /// failed; the close goes ahead either way.
        /// </summary>
        private void maxDevAlignment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 起動失敗
            if (m_StartCommandFlg == false)
            {
                MessageBox.Show("错误", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// [ＯＫ] ボタン押下時処理。保守ソフトROMデータ更新
        /// </summary>
        private void maxDevOKButton_Click(object sender, EventArgs e)
        {
            // Marks the form as accepted; every other way of closing leaves this public flag true.
            m_blCancelFlg = false;

            if (Text == "最大频偏(宽带)校准")
            {
                // Writes the bar values, not the boxes, to the same flash addresses Load read for
                // this title; the byte cast keeps the low eight bits.
                m_ceRomDataObj.SetFlashData(698, 0, 8, (byte)(maxDevSlideBar1.Value));
                m_ceRomDataObj.SetFlashData(699, 0, 8, (byte)(maxDevSlideBar2.Value));
                m_ceRomDataObj.SetFlashData(700, 0, 8, (byte)(maxDevSlideBar3.Value));
                m_ceRomDataObj.SetFlashData(701, 0, 8, (byte)(maxDevSlideBar4.Value));
                m_ceRomDataObj.SetFlashData(702, 0, 8, (byte)(maxDevSlideBar5.Value));

            }
            else
            {
                m_ceRomDataObj.SetFlashData(703, 0, 8, (byte)(maxDevSlideBar1.Value));
                m_ceRomDataObj.SetFlashData(704, 0, 8, (byte)(maxDevSlideBar2.Value));
                m_ceRomDataObj.SetFlashData(705, 0, 8, (byte)(maxDevSlideBar3.Value));
                m_ceRomDataObj.SetFlashData(706, 0, 8, (byte)(maxDevSlideBar4.Value));
                m_ceRomDataObj.SetFlashData(707, 0, 8, (byte)(maxDevSlideBar5.Value));
            }

            // Puts the radio in receive before closing; the result is not checked.
            rxRequestRetry();
            this.Close();
        }

        /// <summary>
        /// [キャンセル] ボタン押下時処理
        /// </summary>
        private void maxDevCancelButton_Click(object sender, EventArgs e)
        {
            // Cancel during a transmission only stops it: setting 接收 lets pressTimer leave its
            // loop within about 100 ms, and the form stays open for another Cancel or OK. Once the
            // worker has ended, Cancel sends a receive request and closes; if no PTT was ever
            // clicked, it closes without any command. Escape reaches here through the
            // PreviewKeyDown handler with null event arguments.
            if (m_thdPressTimer != null)
            {
                if(m_thdPressTimer.IsAlive)
                {
                    maxDevRXTXLabel.Text = "接收";
                    maxDevRXTXLabel.BackColor = Color.Lime;
                    // Join waits at most one second for the worker to end; the PTT buttons and
                    // boxes come back through the worker's Invoke, not here.
                    m_thdPressTimer.Join(1000);
                    if (m_ChangeValueFlg)
                    {
                        maxDevOKButton.Enabled = true;
                    }
                }
                else
                {
                    rxRequestRetry();

                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        private void directlyText_TextChanged(object sender, EventArgs e)
        {
        }

        private void directlyText_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void hScrollBar2_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void hScrollBar3_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void hScrollBar4_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void hScrollBar5_Scroll(object sender, ScrollEventArgs e)
        {
        }

        /// <summary>
        /// Wired to the Enter event of all five boxes, so it works through sender; selecting the
        /// first three characters lets typing replace the shown value, which has at most three
        /// digits.
        /// </summary>
        private void maxDevUpDown1_Enter(object sender, EventArgs e)
        {
            NumericUpDown obj = (NumericUpDown)(sender);
            obj.Select(0, 3);
        }

        private void maxDevUpDown1_Leave(object sender, EventArgs e)
        {
            // On leaving, text that does not read exactly as the current Value is reset to it,
            // then the box takes the bar's value if they differ, so the bar wins. Example: text
            // "030" with Value 30 is rewritten as "30". The box assignment runs
            // numericUpDown1_Click like any other box change.
            int iScrollValue = maxDevSlideBar1.Value;

            int iUpValue = (int)maxDevUpDown1.Value;

            if (maxDevUpDown1.Text != iUpValue.ToString())
            {
                maxDevUpDown1.Text = iUpValue.ToString();
            }
            if (iScrollValue != iUpValue)
            {
                maxDevUpDown1.Value = iScrollValue;
            }
        }

        private void maxDevUpDown2_Enter(object sender, EventArgs e)
        {
            maxDevUpDown2.Select(0, 3);
        }

        private void maxDevUpDown2_Leave(object sender, EventArgs e)
        {
            // Same as channel 1 for box and bar 2.
            int iScrollValue = maxDevSlideBar2.Value;

            int iUpValue = (int)maxDevUpDown2.Value;

            if (maxDevUpDown2.Text != iUpValue.ToString())
            {
                maxDevUpDown2.Text = iUpValue.ToString();
            }
            if (iScrollValue != iUpValue)
            {
                maxDevUpDown2.Value = iScrollValue;
            }
        }

        private void maxDevUpDown3_Enter(object sender, EventArgs e)
        {
            maxDevUpDown3.Select(0, 3);
        }

        private void maxDevUpDown3_Leave(object sender, EventArgs e)
        {
            // Same as channel 1 for box and bar 3.
            int iScrollValue = maxDevSlideBar3.Value;

            int iUpValue = (int)maxDevUpDown3.Value;

            if (maxDevUpDown3.Text != iUpValue.ToString())
            {
                maxDevUpDown3.Text = iUpValue.ToString();
            }
            if (iScrollValue != iUpValue)
            {
                maxDevUpDown3.Value = iScrollValue;
            }
        }

        private void maxDevUpDown4_Enter(object sender, EventArgs e)
        {
            maxDevUpDown4.Select(0, 3);
        }

        private void maxDevUpDown4_Leave(object sender, EventArgs e)
        {
            // Same as channel 1 for box and bar 4.
            int iScrollValue = maxDevSlideBar4.Value;

            int iUpValue = (int)maxDevUpDown4.Value;

            if (maxDevUpDown4.Text != iUpValue.ToString())
            {
                maxDevUpDown4.Text = iUpValue.ToString();
            }
            if (iScrollValue != iUpValue)
            {
                maxDevUpDown4.Value = iScrollValue;
            }
        }

        private void maxDevUpDown5_Enter(object sender, EventArgs e)
        {
            maxDevUpDown5.Select(0, 3);
        }

        private void maxDevUpDown5_Leave(object sender, EventArgs e)
        {
            // Same as channel 1 for box and bar 5.
            int iScrollValue = maxDevSlideBar5.Value;

            int iUpValue = (int)maxDevUpDown5.Value;

            if (maxDevUpDown5.Text != iUpValue.ToString())
            {
                maxDevUpDown5.Text = iUpValue.ToString();
            }
            if (iScrollValue != iUpValue)
            {
                maxDevUpDown5.Value = iScrollValue;
            }
        }

        /// <summary>
        /// Attached to the form and nearly every control. Escape calls the Cancel handler. Up and
        /// Down are marked as input keys only while a PTT button has focus, so that button's
        /// KeyDown receives them and moves focus around the PTT ring.
        /// </summary>
        private void maxDevAlignment_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                maxDevCancelButton_Click(this, null);
            }
            else if(e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (maxDevPTTButton1.Focused == true || maxDevPTTButton2.Focused == true || maxDevPTTButton3.Focused == true || maxDevPTTButton4.Focused == true || maxDevPTTButton5.Focused == true)
                {
                    e.IsInputKey = true;
                }
            }
        }

        /// <summary>
        /// チャネル1スライドバーでフォーカスがあたったときの処理
        /// </summary>
        private void maxDevSlideBar1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer pattern: the container is disposed only when it exists, then the base Form
            // disposes its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.maxDevRXTXLabel = new System.Windows.Forms.Label();
            this.maxDevDataLabel = new System.Windows.Forms.Label();
            this.maxDevGroupBox = new System.Windows.Forms.GroupBox();
            this.maxDevAllFreqRadio = new System.Windows.Forms.RadioButton();
            this.maxDevSingleFreqRadio = new System.Windows.Forms.RadioButton();
            this.maxDevUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.maxDevUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.maxDevUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.maxDevUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.maxDevUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.maxDevCancelButton = new System.Windows.Forms.Button();
            this.maxDevOKButton = new System.Windows.Forms.Button();
            this.maxDevPTTButton5 = new System.Windows.Forms.Button();
            this.maxDevPTTButton4 = new System.Windows.Forms.Button();
            this.maxDevPTTButton3 = new System.Windows.Forms.Button();
            this.maxDevPTTButton2 = new System.Windows.Forms.Button();
            this.maxDevPTTButton1 = new System.Windows.Forms.Button();
            this.maxDevFreq192Label = new System.Windows.Forms.Label();
            this.maxDevFreq128Label = new System.Windows.Forms.Label();
            this.maxDevFreq64Label = new System.Windows.Forms.Label();
            this.maxDevFreq255Label = new System.Windows.Forms.Label();
            this.maxDevFreq0Label = new System.Windows.Forms.Label();
            this.maxDevSlideBar5 = new System.Windows.Forms.HScrollBar();
            this.maxDevSlideBar4 = new System.Windows.Forms.HScrollBar();
            this.maxDevSlideBar3 = new System.Windows.Forms.HScrollBar();
            this.maxDevSlideBar2 = new System.Windows.Forms.HScrollBar();
            this.maxDevSlideBar1 = new System.Windows.Forms.HScrollBar();
            this.maxDevFreqLabel = new System.Windows.Forms.Label();
            this.maxDevMessageLabel = new System.Windows.Forms.Label();
            this.maxDevDirectTextBox = new System.Windows.Forms.TextBox();
            this.maxDevDirectLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ADJTopicBrowser = new System.Windows.Forms.WebBrowser();
            this.maxDevWideFreqTextLabel1 = new System.Windows.Forms.Label();
            this.maxDevWideFreqTextLabel2 = new System.Windows.Forms.Label();
            this.maxDevWideFreqTextLabel3 = new System.Windows.Forms.Label();
            this.maxDevWideFreqTextLabel4 = new System.Windows.Forms.Label();
            this.maxDevWideFreqTextLabel5 = new System.Windows.Forms.Label();
            this.maxDevGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // maxDevRXTXLabel
            // 
            this.maxDevRXTXLabel.BackColor = System.Drawing.Color.Lime;
            this.maxDevRXTXLabel.Font = new System.Drawing.Font("新宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevRXTXLabel.ForeColor = System.Drawing.Color.Black;
            this.maxDevRXTXLabel.Location = new System.Drawing.Point(634, 35);
            this.maxDevRXTXLabel.Name = "maxDevRXTXLabel";
            this.maxDevRXTXLabel.Size = new System.Drawing.Size(64, 50);
            this.maxDevRXTXLabel.TabIndex = 136;
            this.maxDevRXTXLabel.Text = "接收";
            this.maxDevRXTXLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.maxDevRXTXLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevDataLabel
            // 
            this.maxDevDataLabel.AutoSize = true;
            this.maxDevDataLabel.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevDataLabel.Location = new System.Drawing.Point(556, 78);
            this.maxDevDataLabel.Name = "maxDevDataLabel";
            this.maxDevDataLabel.Size = new System.Drawing.Size(35, 13);
            this.maxDevDataLabel.TabIndex = 135;
            this.maxDevDataLabel.Text = "数据";
            this.maxDevDataLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevGroupBox
            // 
            this.maxDevGroupBox.Controls.Add(this.maxDevAllFreqRadio);
            this.maxDevGroupBox.Controls.Add(this.maxDevSingleFreqRadio);
            this.maxDevGroupBox.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevGroupBox.Location = new System.Drawing.Point(57, 293);
            this.maxDevGroupBox.Name = "maxDevGroupBox";
            this.maxDevGroupBox.Size = new System.Drawing.Size(216, 55);
            this.maxDevGroupBox.TabIndex = 20;
            this.maxDevGroupBox.TabStop = false;
            this.maxDevGroupBox.Text = "调整类型";
            this.maxDevGroupBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevAllFreqRadio
            // 
            this.maxDevAllFreqRadio.AutoSize = true;
            this.maxDevAllFreqRadio.Location = new System.Drawing.Point(103, 22);
            this.maxDevAllFreqRadio.Name = "maxDevAllFreqRadio";
            this.maxDevAllFreqRadio.Size = new System.Drawing.Size(81, 17);
            this.maxDevAllFreqRadio.TabIndex = 19;
            this.maxDevAllFreqRadio.Text = "所有频率";
            this.maxDevAllFreqRadio.UseVisualStyleBackColor = true;
            this.maxDevAllFreqRadio.CheckedChanged += new System.EventHandler(this.deviationAllFreqRadio_CheckedChanged);
            // 
            // maxDevSingleFreqRadio
            // 
            this.maxDevSingleFreqRadio.AutoSize = true;
            this.maxDevSingleFreqRadio.Checked = true;
            this.maxDevSingleFreqRadio.Location = new System.Drawing.Point(19, 22);
            this.maxDevSingleFreqRadio.Name = "maxDevSingleFreqRadio";
            this.maxDevSingleFreqRadio.Size = new System.Drawing.Size(53, 17);
            this.maxDevSingleFreqRadio.TabIndex = 18;
            this.maxDevSingleFreqRadio.TabStop = true;
            this.maxDevSingleFreqRadio.Text = "单一";
            this.maxDevSingleFreqRadio.UseVisualStyleBackColor = true;
            // 
            // maxDevUpDown5
            // 
            this.maxDevUpDown5.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevUpDown5.Location = new System.Drawing.Point(549, 251);
            this.maxDevUpDown5.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.maxDevUpDown5.Name = "maxDevUpDown5";
            this.maxDevUpDown5.Size = new System.Drawing.Size(58, 22);
            this.maxDevUpDown5.TabIndex = 15;
            this.maxDevUpDown5.Tag = "5";
            this.maxDevUpDown5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxDevUpDown5.Value = new decimal(new int[] {
            230,
            0,
            0,
            0});
            this.maxDevUpDown5.DoubleClick += new System.EventHandler(this.numericUpDown5_Click);
            this.maxDevUpDown5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevUpDown5.ValueChanged += new System.EventHandler(this.numericUpDown5_Click);
            this.maxDevUpDown5.Click += new System.EventHandler(this.numericUpDown5_Click);
            this.maxDevUpDown5.Leave += new System.EventHandler(this.maxDevUpDown5_Leave);
            this.maxDevUpDown5.Enter += new System.EventHandler(this.maxDevUpDown1_Enter);
            this.maxDevUpDown5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown5_KeyDown);
            // 
            // maxDevUpDown4
            // 
            this.maxDevUpDown4.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevUpDown4.Location = new System.Drawing.Point(549, 213);
            this.maxDevUpDown4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.maxDevUpDown4.Name = "maxDevUpDown4";
            this.maxDevUpDown4.Size = new System.Drawing.Size(58, 22);
            this.maxDevUpDown4.TabIndex = 12;
            this.maxDevUpDown4.Tag = "4";
            this.maxDevUpDown4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxDevUpDown4.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.maxDevUpDown4.DoubleClick += new System.EventHandler(this.numericUpDown4_Click);
            this.maxDevUpDown4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevUpDown4.ValueChanged += new System.EventHandler(this.numericUpDown4_Click);
            this.maxDevUpDown4.Click += new System.EventHandler(this.numericUpDown4_Click);
            this.maxDevUpDown4.Leave += new System.EventHandler(this.maxDevUpDown4_Leave);
            this.maxDevUpDown4.Enter += new System.EventHandler(this.maxDevUpDown1_Enter);
            this.maxDevUpDown4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown4_KeyDown);
            // 
            // maxDevUpDown3
            // 
            this.maxDevUpDown3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevUpDown3.Location = new System.Drawing.Point(549, 175);
            this.maxDevUpDown3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.maxDevUpDown3.Name = "maxDevUpDown3";
            this.maxDevUpDown3.Size = new System.Drawing.Size(58, 22);
            this.maxDevUpDown3.TabIndex = 9;
            this.maxDevUpDown3.Tag = "3";
            this.maxDevUpDown3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxDevUpDown3.Value = new decimal(new int[] {
            130,
            0,
            0,
            0});
            this.maxDevUpDown3.DoubleClick += new System.EventHandler(this.numericUpDown3_Click);
            this.maxDevUpDown3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_Click);
            this.maxDevUpDown3.Click += new System.EventHandler(this.numericUpDown3_Click);
            this.maxDevUpDown3.Leave += new System.EventHandler(this.maxDevUpDown3_Leave);
            this.maxDevUpDown3.Enter += new System.EventHandler(this.maxDevUpDown1_Enter);
            this.maxDevUpDown3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown3_KeyDown);
            // 
            // maxDevUpDown2
            // 
            this.maxDevUpDown2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevUpDown2.Location = new System.Drawing.Point(549, 137);
            this.maxDevUpDown2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.maxDevUpDown2.Name = "maxDevUpDown2";
            this.maxDevUpDown2.Size = new System.Drawing.Size(58, 22);
            this.maxDevUpDown2.TabIndex = 6;
            this.maxDevUpDown2.Tag = "2";
            this.maxDevUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxDevUpDown2.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.maxDevUpDown2.DoubleClick += new System.EventHandler(this.numericUpDown2_Click);
            this.maxDevUpDown2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_Click);
            this.maxDevUpDown2.Click += new System.EventHandler(this.numericUpDown2_Click);
            this.maxDevUpDown2.Leave += new System.EventHandler(this.maxDevUpDown2_Leave);
            this.maxDevUpDown2.Enter += new System.EventHandler(this.maxDevUpDown1_Enter);
            this.maxDevUpDown2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown2_KeyDown);
            // 
            // maxDevUpDown1
            // 
            this.maxDevUpDown1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevUpDown1.Location = new System.Drawing.Point(549, 99);
            this.maxDevUpDown1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.maxDevUpDown1.Name = "maxDevUpDown1";
            this.maxDevUpDown1.Size = new System.Drawing.Size(58, 22);
            this.maxDevUpDown1.TabIndex = 3;
            this.maxDevUpDown1.Tag = "1";
            this.maxDevUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxDevUpDown1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.maxDevUpDown1.DoubleClick += new System.EventHandler(this.numericUpDown1_Click);
            this.maxDevUpDown1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_Click);
            this.maxDevUpDown1.Click += new System.EventHandler(this.numericUpDown1_Click);
            this.maxDevUpDown1.Leave += new System.EventHandler(this.maxDevUpDown1_Leave);
            this.maxDevUpDown1.Enter += new System.EventHandler(this.maxDevUpDown1_Enter);
            this.maxDevUpDown1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown1_KeyDown);
            // 
            // maxDevCancelButton
            // 
            this.maxDevCancelButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevCancelButton.Location = new System.Drawing.Point(611, 321);
            this.maxDevCancelButton.Margin = new System.Windows.Forms.Padding(20, 3, 30, 20);
            this.maxDevCancelButton.Name = "maxDevCancelButton";
            this.maxDevCancelButton.Size = new System.Drawing.Size(105, 27);
            this.maxDevCancelButton.TabIndex = 1;
            this.maxDevCancelButton.Text = "取消";
            this.maxDevCancelButton.UseVisualStyleBackColor = true;
            this.maxDevCancelButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevCancelButton.Click += new System.EventHandler(this.maxDevCancelButton_Click);
            // 
            // maxDevOKButton
            // 
            this.maxDevOKButton.Enabled = false;
            this.maxDevOKButton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevOKButton.Location = new System.Drawing.Point(478, 321);
            this.maxDevOKButton.Name = "maxDevOKButton";
            this.maxDevOKButton.Size = new System.Drawing.Size(105, 27);
            this.maxDevOKButton.TabIndex = 17;
            this.maxDevOKButton.Text = "确定";
            this.maxDevOKButton.UseVisualStyleBackColor = true;
            this.maxDevOKButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevOKButton.Click += new System.EventHandler(this.maxDevOKButton_Click);
            // 
            // maxDevPTTButton5
            // 
            this.maxDevPTTButton5.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevPTTButton5.Location = new System.Drawing.Point(640, 251);
            this.maxDevPTTButton5.Name = "maxDevPTTButton5";
            this.maxDevPTTButton5.Size = new System.Drawing.Size(55, 25);
            this.maxDevPTTButton5.TabIndex = 16;
            this.maxDevPTTButton5.Tag = "5";
            this.maxDevPTTButton5.Text = "PTT";
            this.maxDevPTTButton5.UseVisualStyleBackColor = true;
            this.maxDevPTTButton5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevPTTButton5.Click += new System.EventHandler(this.deviationPTTButton_Click5);
            this.maxDevPTTButton5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.button5_KeyDown);
            // 
            // maxDevPTTButton4
            // 
            this.maxDevPTTButton4.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevPTTButton4.Location = new System.Drawing.Point(640, 213);
            this.maxDevPTTButton4.Name = "maxDevPTTButton4";
            this.maxDevPTTButton4.Size = new System.Drawing.Size(55, 25);
            this.maxDevPTTButton4.TabIndex = 13;
            this.maxDevPTTButton4.Tag = "4";
            this.maxDevPTTButton4.Text = "PTT";
            this.maxDevPTTButton4.UseVisualStyleBackColor = true;
            this.maxDevPTTButton4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevPTTButton4.Click += new System.EventHandler(this.deviationPTTButton_Click4);
            this.maxDevPTTButton4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.button4_KeyDown);
            // 
            // maxDevPTTButton3
            // 
            this.maxDevPTTButton3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevPTTButton3.Location = new System.Drawing.Point(640, 175);
            this.maxDevPTTButton3.Name = "maxDevPTTButton3";
            this.maxDevPTTButton3.Size = new System.Drawing.Size(55, 25);
            this.maxDevPTTButton3.TabIndex = 10;
            this.maxDevPTTButton3.Tag = "3";
            this.maxDevPTTButton3.Text = "PTT";
            this.maxDevPTTButton3.UseVisualStyleBackColor = true;
            this.maxDevPTTButton3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevPTTButton3.Click += new System.EventHandler(this.deviationPTTButton_Click3);
            this.maxDevPTTButton3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.button3_KeyDown);
            // 
            // maxDevPTTButton2
            // 
            this.maxDevPTTButton2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevPTTButton2.Location = new System.Drawing.Point(640, 137);
            this.maxDevPTTButton2.Name = "maxDevPTTButton2";
            this.maxDevPTTButton2.Size = new System.Drawing.Size(55, 25);
            this.maxDevPTTButton2.TabIndex = 7;
            this.maxDevPTTButton2.Tag = "2";
            this.maxDevPTTButton2.Text = "PTT";
            this.maxDevPTTButton2.UseVisualStyleBackColor = true;
            this.maxDevPTTButton2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevPTTButton2.Click += new System.EventHandler(this.deviationPTTButton_Click2);
            this.maxDevPTTButton2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.button2_KeyDown);
            // 
            // maxDevPTTButton1
            // 
            this.maxDevPTTButton1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevPTTButton1.Location = new System.Drawing.Point(640, 99);
            this.maxDevPTTButton1.Name = "maxDevPTTButton1";
            this.maxDevPTTButton1.Size = new System.Drawing.Size(55, 25);
            this.maxDevPTTButton1.TabIndex = 4;
            this.maxDevPTTButton1.Tag = "1";
            this.maxDevPTTButton1.Text = "PTT";
            this.maxDevPTTButton1.UseVisualStyleBackColor = true;
            this.maxDevPTTButton1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevPTTButton1.Click += new System.EventHandler(this.deviationPTTButton_Click1);
            this.maxDevPTTButton1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.button1_KeyDown);
            // 
            // maxDevFreq192Label
            // 
            this.maxDevFreq192Label.AutoSize = true;
            this.maxDevFreq192Label.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevFreq192Label.Location = new System.Drawing.Point(412, 78);
            this.maxDevFreq192Label.Name = "maxDevFreq192Label";
            this.maxDevFreq192Label.Size = new System.Drawing.Size(28, 13);
            this.maxDevFreq192Label.TabIndex = 121;
            this.maxDevFreq192Label.Text = "192";
            this.maxDevFreq192Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevFreq128Label
            // 
            this.maxDevFreq128Label.AutoSize = true;
            this.maxDevFreq128Label.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevFreq128Label.Location = new System.Drawing.Point(350, 78);
            this.maxDevFreq128Label.Name = "maxDevFreq128Label";
            this.maxDevFreq128Label.Size = new System.Drawing.Size(28, 13);
            this.maxDevFreq128Label.TabIndex = 120;
            this.maxDevFreq128Label.Text = "128";
            this.maxDevFreq128Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevFreq64Label
            // 
            this.maxDevFreq64Label.AutoSize = true;
            this.maxDevFreq64Label.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevFreq64Label.Location = new System.Drawing.Point(288, 78);
            this.maxDevFreq64Label.Name = "maxDevFreq64Label";
            this.maxDevFreq64Label.Size = new System.Drawing.Size(21, 13);
            this.maxDevFreq64Label.TabIndex = 119;
            this.maxDevFreq64Label.Text = "64";
            this.maxDevFreq64Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevFreq255Label
            // 
            this.maxDevFreq255Label.AutoSize = true;
            this.maxDevFreq255Label.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevFreq255Label.Location = new System.Drawing.Point(477, 78);
            this.maxDevFreq255Label.Name = "maxDevFreq255Label";
            this.maxDevFreq255Label.Size = new System.Drawing.Size(28, 13);
            this.maxDevFreq255Label.TabIndex = 118;
            this.maxDevFreq255Label.Text = "255";
            this.maxDevFreq255Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevFreq0Label
            // 
            this.maxDevFreq0Label.AutoSize = true;
            this.maxDevFreq0Label.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevFreq0Label.Location = new System.Drawing.Point(229, 78);
            this.maxDevFreq0Label.Name = "maxDevFreq0Label";
            this.maxDevFreq0Label.Size = new System.Drawing.Size(14, 13);
            this.maxDevFreq0Label.TabIndex = 117;
            this.maxDevFreq0Label.Text = "0";
            this.maxDevFreq0Label.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevSlideBar5
            // 
            this.maxDevSlideBar5.Location = new System.Drawing.Point(215, 251);
            this.maxDevSlideBar5.Margin = new System.Windows.Forms.Padding(150, 0, 0, 0);
            this.maxDevSlideBar5.Maximum = 264;
            this.maxDevSlideBar5.Name = "maxDevSlideBar5";
            this.maxDevSlideBar5.Size = new System.Drawing.Size(297, 25);
            this.maxDevSlideBar5.TabIndex = 14;
            this.maxDevSlideBar5.TabStop = true;
            this.maxDevSlideBar5.Tag = "5";
            this.maxDevSlideBar5.Value = 230;
            this.maxDevSlideBar5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevSlideBar5.ValueChanged += new System.EventHandler(this.hScrollBar5_ValueChanged);
            this.maxDevSlideBar5.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar5_Scroll);
            this.maxDevSlideBar5.Enter += new System.EventHandler(this.maxDevSlideBar1_Enter);
            this.maxDevSlideBar5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hScrollBar5_KeyDown);
            // 
            // maxDevSlideBar4
            // 
            this.maxDevSlideBar4.Location = new System.Drawing.Point(215, 213);
            this.maxDevSlideBar4.Margin = new System.Windows.Forms.Padding(150, 0, 0, 0);
            this.maxDevSlideBar4.Maximum = 264;
            this.maxDevSlideBar4.Name = "maxDevSlideBar4";
            this.maxDevSlideBar4.Size = new System.Drawing.Size(297, 25);
            this.maxDevSlideBar4.TabIndex = 11;
            this.maxDevSlideBar4.TabStop = true;
            this.maxDevSlideBar4.Tag = "4";
            this.maxDevSlideBar4.Value = 180;
            this.maxDevSlideBar4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevSlideBar4.ValueChanged += new System.EventHandler(this.hScrollBar4_ValueChanged);
            this.maxDevSlideBar4.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar4_Scroll);
            this.maxDevSlideBar4.Enter += new System.EventHandler(this.maxDevSlideBar1_Enter);
            this.maxDevSlideBar4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hScrollBar4_KeyDown);
            // 
            // maxDevSlideBar3
            // 
            this.maxDevSlideBar3.Location = new System.Drawing.Point(215, 175);
            this.maxDevSlideBar3.Margin = new System.Windows.Forms.Padding(150, 0, 0, 0);
            this.maxDevSlideBar3.Maximum = 264;
            this.maxDevSlideBar3.Name = "maxDevSlideBar3";
            this.maxDevSlideBar3.Size = new System.Drawing.Size(297, 25);
            this.maxDevSlideBar3.TabIndex = 8;
            this.maxDevSlideBar3.TabStop = true;
            this.maxDevSlideBar3.Tag = "3";
            this.maxDevSlideBar3.Value = 130;
            this.maxDevSlideBar3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevSlideBar3.ValueChanged += new System.EventHandler(this.hScrollBar3_ValueChanged);
            this.maxDevSlideBar3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar3_Scroll);
            this.maxDevSlideBar3.Enter += new System.EventHandler(this.maxDevSlideBar1_Enter);
            this.maxDevSlideBar3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hScrollBar3_KeyDown);
            // 
            // maxDevSlideBar2
            // 
            this.maxDevSlideBar2.Location = new System.Drawing.Point(215, 137);
            this.maxDevSlideBar2.Margin = new System.Windows.Forms.Padding(150, 0, 0, 0);
            this.maxDevSlideBar2.Maximum = 264;
            this.maxDevSlideBar2.Name = "maxDevSlideBar2";
            this.maxDevSlideBar2.Size = new System.Drawing.Size(297, 25);
            this.maxDevSlideBar2.TabIndex = 5;
            this.maxDevSlideBar2.TabStop = true;
            this.maxDevSlideBar2.Tag = "2";
            this.maxDevSlideBar2.Value = 80;
            this.maxDevSlideBar2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevSlideBar2.ValueChanged += new System.EventHandler(this.hScrollBar2_ValueChanged);
            this.maxDevSlideBar2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar2_Scroll);
            this.maxDevSlideBar2.Enter += new System.EventHandler(this.maxDevSlideBar1_Enter);
            this.maxDevSlideBar2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hScrollBar2_KeyDown);
            // 
            // maxDevSlideBar1
            // 
            this.maxDevSlideBar1.Location = new System.Drawing.Point(215, 99);
            this.maxDevSlideBar1.Margin = new System.Windows.Forms.Padding(150, 0, 0, 0);
            this.maxDevSlideBar1.Maximum = 264;
            this.maxDevSlideBar1.Name = "maxDevSlideBar1";
            this.maxDevSlideBar1.Size = new System.Drawing.Size(297, 25);
            this.maxDevSlideBar1.TabIndex = 2;
            this.maxDevSlideBar1.TabStop = true;
            this.maxDevSlideBar1.Tag = "1";
            this.maxDevSlideBar1.Value = 30;
            this.maxDevSlideBar1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevSlideBar1.ValueChanged += new System.EventHandler(this.hScrollBar1_ValueChanged);
            this.maxDevSlideBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            this.maxDevSlideBar1.Enter += new System.EventHandler(this.maxDevSlideBar1_Enter);
            this.maxDevSlideBar1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hScrollBar1_KeyDown);
            // 
            // maxDevFreqLabel
            // 
            this.maxDevFreqLabel.AutoSize = true;
            this.maxDevFreqLabel.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevFreqLabel.Location = new System.Drawing.Point(75, 78);
            this.maxDevFreqLabel.Name = "maxDevFreqLabel";
            this.maxDevFreqLabel.Size = new System.Drawing.Size(35, 13);
            this.maxDevFreqLabel.TabIndex = 106;
            this.maxDevFreqLabel.Text = "频率";
            this.maxDevFreqLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevMessageLabel
            // 
            this.maxDevMessageLabel.AutoSize = true;
            this.maxDevMessageLabel.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevMessageLabel.Location = new System.Drawing.Point(47, 35);
            this.maxDevMessageLabel.Name = "maxDevMessageLabel";
            this.maxDevMessageLabel.Size = new System.Drawing.Size(217, 13);
            this.maxDevMessageLabel.TabIndex = 105;
            this.maxDevMessageLabel.Text = "点击[PTT]按键以打开/关闭发射。";
            this.maxDevMessageLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevDirectTextBox
            // 
            this.maxDevDirectTextBox.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevDirectTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.maxDevDirectTextBox.Location = new System.Drawing.Point(339, 321);
            this.maxDevDirectTextBox.MaxLength = 5;
            this.maxDevDirectTextBox.Name = "maxDevDirectTextBox";
            this.maxDevDirectTextBox.Size = new System.Drawing.Size(62, 22);
            this.maxDevDirectTextBox.TabIndex = 25;
            this.maxDevDirectTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maxDevDirectTextBox.Visible = false;
            this.maxDevDirectTextBox.TextChanged += new System.EventHandler(this.directlyText_TextChanged);
            this.maxDevDirectTextBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevDirectTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.directlyText_KeyDown);
            this.maxDevDirectTextBox.Leave += new System.EventHandler(this.directlyText_Leave);
            this.maxDevDirectTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.directlyText_KeyUp);
            this.maxDevDirectTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.directlyText_KeyPress);
            // 
            // maxDevDirectLabel
            // 
            this.maxDevDirectLabel.AutoSize = true;
            this.maxDevDirectLabel.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevDirectLabel.Location = new System.Drawing.Point(338, 303);
            this.maxDevDirectLabel.Name = "maxDevDirectLabel";
            this.maxDevDirectLabel.Size = new System.Drawing.Size(70, 13);
            this.maxDevDirectLabel.TabIndex = 138;
            this.maxDevDirectLabel.Text = "CTCSS频率";
            this.maxDevDirectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.maxDevDirectLabel.Visible = false;
            this.maxDevDirectLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.ADJTopicBrowser);
            this.panel1.Location = new System.Drawing.Point(0, 354);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(758, 169);
            this.panel1.TabIndex = 144;
            // 
            // ADJTopicBrowser
            // 
            this.ADJTopicBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ADJTopicBrowser.Location = new System.Drawing.Point(0, 0);
            this.ADJTopicBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ADJTopicBrowser.Name = "ADJTopicBrowser";
            this.ADJTopicBrowser.Size = new System.Drawing.Size(754, 165);
            this.ADJTopicBrowser.TabIndex = 106;
            this.ADJTopicBrowser.TabStop = false;
            // 
            // maxDevWideFreqTextLabel1
            // 
            this.maxDevWideFreqTextLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maxDevWideFreqTextLabel1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevWideFreqTextLabel1.Location = new System.Drawing.Point(55, 99);
            this.maxDevWideFreqTextLabel1.Name = "maxDevWideFreqTextLabel1";
            this.maxDevWideFreqTextLabel1.Size = new System.Drawing.Size(120, 25);
            this.maxDevWideFreqTextLabel1.TabIndex = 139;
            this.maxDevWideFreqTextLabel1.Text = "134.00000 MHz";
            this.maxDevWideFreqTextLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.maxDevWideFreqTextLabel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevWideFreqTextLabel2
            // 
            this.maxDevWideFreqTextLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maxDevWideFreqTextLabel2.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevWideFreqTextLabel2.Location = new System.Drawing.Point(55, 137);
            this.maxDevWideFreqTextLabel2.Name = "maxDevWideFreqTextLabel2";
            this.maxDevWideFreqTextLabel2.Size = new System.Drawing.Size(120, 25);
            this.maxDevWideFreqTextLabel2.TabIndex = 140;
            this.maxDevWideFreqTextLabel2.Text = "144.00000 MHz";
            this.maxDevWideFreqTextLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.maxDevWideFreqTextLabel2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevWideFreqTextLabel3
            // 
            this.maxDevWideFreqTextLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maxDevWideFreqTextLabel3.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevWideFreqTextLabel3.Location = new System.Drawing.Point(55, 175);
            this.maxDevWideFreqTextLabel3.Name = "maxDevWideFreqTextLabel3";
            this.maxDevWideFreqTextLabel3.Size = new System.Drawing.Size(120, 25);
            this.maxDevWideFreqTextLabel3.TabIndex = 141;
            this.maxDevWideFreqTextLabel3.Text = "154.00000 MHz";
            this.maxDevWideFreqTextLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.maxDevWideFreqTextLabel3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevWideFreqTextLabel4
            // 
            this.maxDevWideFreqTextLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maxDevWideFreqTextLabel4.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevWideFreqTextLabel4.Location = new System.Drawing.Point(55, 213);
            this.maxDevWideFreqTextLabel4.Name = "maxDevWideFreqTextLabel4";
            this.maxDevWideFreqTextLabel4.Size = new System.Drawing.Size(120, 25);
            this.maxDevWideFreqTextLabel4.TabIndex = 142;
            this.maxDevWideFreqTextLabel4.Text = "164.00000 MHz";
            this.maxDevWideFreqTextLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.maxDevWideFreqTextLabel4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevWideFreqTextLabel5
            // 
            this.maxDevWideFreqTextLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maxDevWideFreqTextLabel5.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxDevWideFreqTextLabel5.Location = new System.Drawing.Point(55, 251);
            this.maxDevWideFreqTextLabel5.Name = "maxDevWideFreqTextLabel5";
            this.maxDevWideFreqTextLabel5.Size = new System.Drawing.Size(120, 25);
            this.maxDevWideFreqTextLabel5.TabIndex = 143;
            this.maxDevWideFreqTextLabel5.Text = "174.00000 MHz";
            this.maxDevWideFreqTextLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.maxDevWideFreqTextLabel5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            // 
            // maxDevAlignment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(756, 522);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.maxDevWideFreqTextLabel5);
            this.Controls.Add(this.maxDevWideFreqTextLabel4);
            this.Controls.Add(this.maxDevWideFreqTextLabel3);
            this.Controls.Add(this.maxDevWideFreqTextLabel2);
            this.Controls.Add(this.maxDevWideFreqTextLabel1);
            this.Controls.Add(this.maxDevDirectLabel);
            this.Controls.Add(this.maxDevDirectTextBox);
            this.Controls.Add(this.maxDevRXTXLabel);
            this.Controls.Add(this.maxDevDataLabel);
            this.Controls.Add(this.maxDevGroupBox);
            this.Controls.Add(this.maxDevUpDown5);
            this.Controls.Add(this.maxDevUpDown4);
            this.Controls.Add(this.maxDevUpDown3);
            this.Controls.Add(this.maxDevUpDown2);
            this.Controls.Add(this.maxDevUpDown1);
            this.Controls.Add(this.maxDevCancelButton);
            this.Controls.Add(this.maxDevOKButton);
            this.Controls.Add(this.maxDevPTTButton5);
            this.Controls.Add(this.maxDevPTTButton4);
            this.Controls.Add(this.maxDevPTTButton3);
            this.Controls.Add(this.maxDevPTTButton2);
            this.Controls.Add(this.maxDevPTTButton1);
            this.Controls.Add(this.maxDevFreq192Label);
            this.Controls.Add(this.maxDevFreq128Label);
            this.Controls.Add(this.maxDevFreq64Label);
            this.Controls.Add(this.maxDevFreq255Label);
            this.Controls.Add(this.maxDevFreq0Label);
            this.Controls.Add(this.maxDevSlideBar5);
            this.Controls.Add(this.maxDevSlideBar4);
            this.Controls.Add(this.maxDevSlideBar3);
            this.Controls.Add(this.maxDevSlideBar2);
            this.Controls.Add(this.maxDevSlideBar1);
            this.Controls.Add(this.maxDevFreqLabel);
            this.Controls.Add(this.maxDevMessageLabel);
            this.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "maxDevAlignment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "最大频偏(宽带)校准";
            this.Load += new System.EventHandler(this.maxDevAlignment_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.maxDevAlignment_FormClosing);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.maxDevAlignment_PreviewKeyDown);
            this.maxDevGroupBox.ResumeLayout(false);
            this.maxDevGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxDevUpDown1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Written by commandSend and the early PTT paths (发射, red) and by every stop path (接收,
        /// lime), and polled by the pressTimer worker from its own thread.
        /// </summary>
        private System.Windows.Forms.Label maxDevRXTXLabel;
        private System.Windows.Forms.Label maxDevDataLabel;
        private System.Windows.Forms.GroupBox maxDevGroupBox;
        /// <summary>
        /// Checked means all-frequency mode, and its CheckedChanged seeds the running totals; the
        /// single radio beside it starts checked in the designer.
        /// </summary>
        private System.Windows.Forms.RadioButton maxDevAllFreqRadio;
        private System.Windows.Forms.RadioButton maxDevSingleFreqRadio;
        /// <summary>
        /// The boxes have a designer Maximum of 255 and the default Minimum of 0, and start at 230,
        /// 180, 130, 80 and 30 for channels 5 down to 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown maxDevUpDown5;
        private System.Windows.Forms.NumericUpDown maxDevUpDown4;
        private System.Windows.Forms.NumericUpDown maxDevUpDown3;
        private System.Windows.Forms.NumericUpDown maxDevUpDown2;
        private System.Windows.Forms.NumericUpDown maxDevUpDown1;
        private System.Windows.Forms.Button maxDevCancelButton;
        private System.Windows.Forms.Button maxDevOKButton;
        private System.Windows.Forms.Button maxDevPTTButton5;
        private System.Windows.Forms.Button maxDevPTTButton4;
        private System.Windows.Forms.Button maxDevPTTButton3;
        private System.Windows.Forms.Button maxDevPTTButton2;
        private System.Windows.Forms.Button maxDevPTTButton1;
        private System.Windows.Forms.Label maxDevFreq192Label;
        private System.Windows.Forms.Label maxDevFreq128Label;
        private System.Windows.Forms.Label maxDevFreq64Label;
        private System.Windows.Forms.Label maxDevFreq255Label;
        private System.Windows.Forms.Label maxDevFreq0Label;
        /// <summary>
        /// The bars have a designer Maximum of 264 and start at the same values as the boxes; each
        /// has its own ValueChanged and KeyDown handler, while all share one Enter handler.
        /// </summary>
        private System.Windows.Forms.HScrollBar maxDevSlideBar5;
        private System.Windows.Forms.HScrollBar maxDevSlideBar4;
        private System.Windows.Forms.HScrollBar maxDevSlideBar3;
        private System.Windows.Forms.HScrollBar maxDevSlideBar2;
        private System.Windows.Forms.HScrollBar maxDevSlideBar1;
        private System.Windows.Forms.Label maxDevFreqLabel;
        private System.Windows.Forms.Label maxDevMessageLabel;
        /// <summary>
        /// Public, hidden by the designer and limited to five characters; its KeyPress, KeyDown and
        /// Leave handlers here filter, check and reformat its text.
        /// </summary>
        public System.Windows.Forms.TextBox maxDevDirectTextBox;
        /// <summary>
        /// Its Text selects the rules of the direct text handlers, which compare it with "CTCSS
        /// 频率".
        /// </summary>
        public System.Windows.Forms.Label maxDevDirectLabel;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Help viewer whose Url Load builds from st_FilePash.
        /// </summary>
        private System.Windows.Forms.WebBrowser ADJTopicBrowser;
        /// <summary>
        /// These five labels show the transmit frequencies computed in Load.
        /// </summary>
        private System.Windows.Forms.Label maxDevWideFreqTextLabel1;
        private System.Windows.Forms.Label maxDevWideFreqTextLabel2;
        private System.Windows.Forms.Label maxDevWideFreqTextLabel3;
        private System.Windows.Forms.Label maxDevWideFreqTextLabel4;
        private System.Windows.Forms.Label maxDevWideFreqTextLabel5;

        /// <summary>
        /// Parameterless delegate that pressTimer uses to pass its UI restore block to Invoke.
        /// </summary>
        private delegate void UseControl();
    }
}
