/*
 * Runs an automatic tuning sweep on a worker thread and shows its result. On load, the form sends
 * a receive request (up to three tries) and then a chain of channel, frequency-align, SQL and tune
 * requests; if any of them fails, the form closes. The Start button sweeps tune values 0 to 254
 * and reads an AD value after each one. It tracks the highest bData[2] reading and its index, and
 * stops once a reading falls 10 below that peak. StopAdjFlg marks a running sweep; Cancel, Escape
 * and FormClosing clear it to end the loop, and m_CloseRequested lets the worker re-issue a close
 * that was deferred.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

namespace CE99
{
    public partial class autoTuning : Form
    {
        #region フォーム移動封止
        /// <summary>
        /// タイトルバーからは移動しないようメソッドをオーバーライド
        /// </summary>
        /// <param name="m">Windowsメッセージ情報</param>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SYSCOMMAND)
            {
                // The low four bits of a WM_SYSCOMMAND WParam are used by the system, so they are
                // masked off before comparing with SC_MOVE.
                int sc = (int)(m.WParam.ToInt32() & 0xFFF0);
                if (sc == SC_MOVE)
                {
                    // Answering the move command with a zero result and skipping base handling
                    // stops the dialog from being dragged by its title bar; every other message
                    // reaches base.WndProc.
                    m.Result = IntPtr.Zero;
                    return;
                }
            }
            base.WndProc(ref m);
            return;
        }
        #endregion

        public autoTuning()
        {

            InitializeComponent();
        }

        private delegate void UseControl();

        /// <summary>
        /// Marked volatile because FormClosing sets it on the UI thread and the worker thread reads
        /// it after its sweep.
        /// </summary>
        private volatile bool m_CloseRequested = false;

        #region FormLoadイベント

        private void autoTuning_Load(object sender, EventArgs e)
        {
            bool blReturn = false;

            // Each request runs only if the previous one returned true, so the first failure skips
            // the rest and leaves m_StartCommandFlg false.
            blReturn = rxRequestRetry();

            if (blReturn)
            {
                // A value outside 0 to 4 matches no case, so blReturn stays true from the receive
                // request and the chain continues without a channel change.
                switch (m_iScrollBarIdent)
                {
                    //常备
                    case 0:
                        blReturn = m_ceComCommandObj.ChannelChangeRequest(255, 0);
                        break;

                    //ch
                    case 1:
                        blReturn = m_ceComCommandObj.ChannelChangeRequest(255, 1);
                        break;

                    case 2:
                        blReturn = m_ceComCommandObj.ChannelChangeRequest(255, 2);
                        break;

                    case 3:
                        blReturn = m_ceComCommandObj.ChannelChangeRequest(255, 3);
                        break;

                    case 4:
                        blReturn = m_ceComCommandObj.ChannelChangeRequest(255, 4);
                        break;
                }
                if (blReturn)
                {
                    blReturn = m_ceComCommandObj.FrequencyAlignChangeRequest(m_ceRomDataObj.GetFlashData(749, 0, 8), 0, 0);

                    if (blReturn)
                    {
                        blReturn = m_ceComCommandObj.SqlSettingChangeRequest();

                        if (blReturn)
                        {
                            blReturn = m_ceComCommandObj.TxtuneChangeRequest((byte)atProgressBar.Value);
                        }
                    }
                }
            }
            m_StartCommandFlg = blReturn;

            if (!m_StartCommandFlg)
            {
                this.Close();
            }

        }
        

        #endregion

        #region atStartButtonクリックイベント
        private void atStartButton_Click(object sender, EventArgs e)
        {
            // Pressing Start again while a sweep thread is still alive does nothing.
            if (autoTuningThread != null && autoTuningThread.IsAlive)
            {
                return;
            }
            atStartButton.Enabled = false;
            autoTuningLabel1.Text = "正在自动调整...";
            // While this is true, the sweep loop keeps going; clearing it from the UI thread ends
            // the loop at its next iteration.
            StopAdjFlg = true;

            autoTuningThread = new System.Threading.Thread(autoTuningMethod);


            autoTuningThread.Start();
        }

        private void autoTuningMethod()
        {
            int i;
            Byte[] bData;
            Byte bMax;
            UseControl ok = null;
            
            {
                i = 0;
                int iData = 0;
                //送信しているコマンドの返事を持っているバッファ
                bool blReturn = false;
                bData = new Byte[7];

                bMax = 0;

                // Controls belong to the UI thread, so the worker changes them only through
                // Invoke.
                this.Invoke(new UseControl(delegate()
                {
                    atOKButton.Enabled = false;
                    atProgressBar.Value = 0;
                    autoTuningTextLabel3.Text = " ";
                }
                )
                );
                for (i = 0; i < 7; i++)
                {
                    bData[i] = 0;
                }

                // i runs from 0 to 254, so the tune value 255 is never sent, although the progress
                // bar maximum is 255.
                for (i = 0; i < 255; i++)
                {
                    if (!StopAdjFlg)
                    {
                        break;
                    }

                    blReturn = m_ceComCommandObj.TxtuneChangeRequest((Byte)i);

                    if (!blReturn)
                    {
                        break;
                    }
                    m_ceComCommandObj.ComSleep(20);

                    blReturn = m_ceComCommandObj.AdValueRead(ref bData);

                    if (!blReturn)
                    {
                        break;
                    }

                    // Only a strictly higher reading moves the peak, so on a tie the earliest
                    // index is kept. The delegate is built once and captures iData, so each later
                    // Invoke shows the current peak index.
                    if (bData[2] > bMax)
                    {
                        bMax = bData[2];
                        iData = i;

                        if (ok == null)
                        {
                            ok = new UseControl(delegate()
                            {
                                atProgressBar.Value = iData;
                            }
                            );
                        }
                        this.Invoke(ok);
                    }

                    // bMax - 10 is computed as int. Example: with a peak of 120, a reading of 110
                    // ends the sweep and 111 does not; with a peak below 10 the test can never be
                    // true.
                    if (bMax - 10 >= bData[2])
                    {
                        break;
                    }
                }

                this.Invoke(new UseControl(delegate()
                {
                    m_StartCommandFlg = blReturn;

                    if (!m_StartCommandFlg)
                    {
                        this.Close();
                    }

                    // StopAdjFlg still being true means the loop ended by itself rather than by
                    // cancel, so the peak index is shown and OK is enabled.
                    if (StopAdjFlg)
                    {
                        atProgressBar.Value = iData;
                        autoTuningTextLabel3.Text = iData.ToString();
                        atOKButton.Enabled = true;
                        autoTuningLabel1.Text = "是否保存调整后数据?";
                    }
                    else
                    {
                        autoTuningLabel1.Text = "点击开始按键以启动自动调整。";
                        atProgressBar.Value = 0;
                    }
                    atStartButton.Enabled = true;
                }
                    )
                );

            }
            StopAdjFlg = false;

            // FormClosing cancels a close while this thread is alive. The close is queued again
            // here, and Join waits for this method to return, so the repeated FormClosing finds
            // the thread finished.
            if (m_CloseRequested)
            {
                this.BeginInvoke(new UseControl(delegate()
                {
                    autoTuningThread.Join();
                    this.Close();
                }
                )
                );
            }
        }
        #endregion

        #region 送信要求

        /// <summary>
        /// Makes up to three attempts and returns true on the first success, or false if all three
        /// fail.
        /// </summary>
        private bool rxRequestRetry()
        {
            bool blReturn = false;
            int i = 0;

            for (i = 0; i < 3; i++)
            {
                //送信要求を通信層に依頼
                blReturn = m_ceComCommandObj.RxReceiveRequest();

                if (blReturn)
                {
                    break;
                }
            }

            return blReturn;

        }
        #endregion
        

        private void autoTuning_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the flag asks the loop to stop, then waits up to 100 ms for it.
            if (StopAdjFlg)
            {
                StopAdjFlg = false;

                autoTuningThread.Join(100);       
            }

            // If the worker is still running after a further 100 ms, the close is cancelled; the
            // worker closes the form itself once it finishes.
            if (autoTuningThread != null && autoTuningThread.IsAlive && !autoTuningThread.Join(100))
            {
                m_CloseRequested = true;
                e.Cancel = true;
                return;
            }

            // m_StartCommandFlg is false when the load sequence or a sweep step failed, so a
            // warning is shown as the form closes.
            if(!m_StartCommandFlg)
            {
                MessageBox.Show("错误", "CE99", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        #region atOKButtonクリック

        private void atOKButton_Click(object sender, EventArgs e)
        {
            this.Close();

            // tuningCancelFlg stays true on every other way of closing, so it is false only after
            // OK.
            tuningCancelFlg = false;
        }
        #endregion

        #region atCancelButtonクリックイベントハンドラ
        private void atCancelButton_Click(object sender, EventArgs e)
        {
            // During a sweep, Cancel only stops it and re-enables Start; a second press closes the
            // form.
            if (StopAdjFlg)
            {
                StopAdjFlg = false;
                atStartButton.Enabled = true;
            }
            else
            {
                this.Close();
            }
        }
        #endregion

        private void autoTuning_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Escape behaves like Cancel but leaves the Start button to the worker's final update.
            if (e.KeyCode == Keys.Escape)
            {
                if (StopAdjFlg)
                {
                    StopAdjFlg = false;
                }
                else
                {
                    this.Close();
                }
            }
            else if (e.KeyCode == Keys.F1)
            {
                // The help file is looked for as CE99.chm beside the entry executable, found by
                // cutting the file name off its full path.
                Assembly assem = Assembly.GetEntryAssembly();

                string exeNameAndVer = Path.GetFileName(assem.Location);

                string path = assem.Location.Remove(assem.Location.Length - exeNameAndVer.Length) + "\\CE99.chm";

                string strHelpContents = "Ce99_Radio\\HLP_AL_RXTUNE.htm";

                Help.ShowHelp(this, path, strHelpContents);
            }
        }
        
    }
}
