/*
 * Runs one serial upload, download or calibration session inside a small dialog. The caller sets
 * port, baud rate, ROM data and mode flags before the form loads, because Load copies them into a
 * CECommunicationEvent and starts its EventMatrix on a background delegate. That worker reports
 * back through StateChange, which updates the label and progress bar via Invoke and closes the
 * form on failure or completion. The static m_iMsgID carries the last message ID to Form1_Closing,
 * which picks the final message box. DeviceInformation only declares SetupAPI interop for listing
 * devices and reading their friendly names.
 */
using System;

using System.Runtime.InteropServices;

using System.Drawing;
using System.Windows.Forms;
using CECommunication;
using System.IO.Ports;

/// <summary>
/// Interop declarations for Windows SetupAPI: open a device information set, walk its elements by
/// index, read a registry property such as the friendly name (SPDRP_FRIENDLYNAME), and free the
/// set.
/// </summary>
internal class DeviceInformation
{
    public const Int32 DIGCF_PRESENT = 0x00000002;
    public const Int32 DIGCF_ALLCLASSES = 0x00000004;

    public const Int32 SPDRP_FRIENDLYNAME = 12;

    /// <summary>
    /// The returned handle must be released with SetupDiDestroyDeviceInfoList once enumeration is
    /// over.
    /// </summary>
    [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    public static extern IntPtr SetupDiGetClassDevs(ref Guid ClassGuid,
       IntPtr Enumerator, IntPtr hWndParent, Int32 flags);

    [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    public static extern bool SetupDiEnumDeviceInfo(IntPtr DeviceInfoSet,
        Int32 MemberIndex, ref SP_DEVINFO_DATA DeviceInfoData);

    /// <summary>
    /// The usual pattern calls this once to learn RequiredSize, then again with a buffer of that
    /// size; with CharSet.Unicode the friendly name comes back as UTF-16 bytes.
    /// </summary>
    [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    public static extern bool SetupDiGetDeviceRegistryProperty(
        IntPtr DeviceInfoSet,
        ref SP_DEVINFO_DATA DeviceInfoData,
        UInt32 Property,
        out UInt32 PropertyRegDataType,
        byte[] PropertyBuffer,
        UInt32 PropertyBufferSize,
        out UInt32 RequiredSize);

    [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    public static extern bool SetupDiDestroyDeviceInfoList(IntPtr DeviceInfoSet);
    
    /// <summary>
    /// SetupAPI requires cbSize to be set to this struct's marshalled size before
    /// SetupDiEnumDeviceInfo is called, or the call fails.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 4)]
    public struct SP_DEVINFO_DATA
    {
        public int cbSize;
        public Guid ClassGuid;
        public UInt32 DevInst;
        public UIntPtr Reserved;
    }
}


namespace CE99
{
    public class upDownload : Form
    {
        private const string CE_NAME = "CE99";

        /// <summary>
        /// Message texts chosen in Form1_Closing by m_iMsgID: IDs 1 to 8 are failures shown with a
        /// warning icon, and 9 to 11 are completions shown with an information icon.
        /// </summary>
        private const string PORT_ERROR = "通信端口出错";
        private const string CLONE_MODE_ERROR = "请打开电台电源";
        private const string HARDWARE_ERROR = "硬件类型不符合!";
        private const string COMMUNICAT_ERROR = "通信失败!";
        private const string ADJ_CHECKSUM_ERROR = "校准数据检测出错!";
        private const string DL_DATA_ERROR = "写入数据不符合!";
        private const string FREQ_RANGE_ERROR = "频段不符合!";
        private const string CH_STEP_ERROR = "频道步进值不符合!";
        private const string UPLOAD_COMP = "数据读取完毕!";
        private const string DOWNLOAD_COMP = "数据写入完毕!";
        private const string BASICALIGNMENT_COMP = "基本校准结束!";


        //*************** 逡若僊乕僄僯儚儈
        public const int DERLERMODEFLAG = 1;

        //*************** 怴憸曽幃僊乕僄僯儚儈
        public const int MANUFACTUREMODEFLAG = 2;

        //*************** SNW僊乕僄僯儚儈
        public const int SNWMODEFLAG = 3;

        /// <summary>
        /// Panel positions at 96 dpi, scaled in Load by mainScreen.m_fZoom with truncation; at zoom
        /// 1.25, X 17 becomes 21 and 467 becomes 583.
        /// </summary>
        public const int CI_L_BMP_POS_X = 17;
        public const int CI_L_BMP_POS_Y = 9;

        public const int CI_R_BMP_POS_X = 467;
        public const int CI_R_BMP_POS_Y = 9;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel upDownloadPanel2;
        private System.Windows.Forms.Panel upDownloadPanel1;
        public System.Windows.Forms.ProgressBar upDownloadProgressBar;
        public System.Windows.Forms.Label upDownloadLabel;
        private System.Windows.Forms.Button Cancelbutton;

        public string strBasicAlignmentUnit = "";

        /// <summary>
        /// Same shape as CECommunicationEvent.EventMatrix, so it can be started with BeginInvoke;
        /// because of the ref parameter, EndInvoke also needs a ref argument.
        /// </summary>
        private delegate Boolean ThreadMethodDelegate(int a_iPortNum, int a_iBaudRate,ref CERomData a_clsRomData);
       	private delegate void UseControl();

        /// <summary>
        /// For event ID 1, records that the first phase has already filled the bar, so the next
        /// time it fills the form closes instead of resetting.
        /// </summary>
        public bool uploadFlg = false;

        // 搉壠弌椡弌椡僼儔僌
        public bool cancelFlg = true;

        // 捠怣惌掕朰柺巗僗僥乕僞僗
        public Boolean m_CommStatus = false;
        //曬崘曽朄IDE
        private int m_iEventID;
        //儊僢僙乕僕ID
        public static int m_iMsgID;
        //捠怣弶婮壔
        public int m_iPortNum;
        /// <summary>
        /// These two and m_clsRomData must be assigned before the form loads, since Load passes
        /// them to the worker.
        /// </summary>
        public int m_iBaudRate;

        public CERomData m_clsRomData;
        public CECommunication.CECommunicationEvent clsComEvent;
        /// <summary>
        /// Static so that the static MyCallback can reach it for EndInvoke; a second dialog would
        /// replace it.
        /// </summary>
        private static ThreadMethodDelegate ComThread;
        public String m_setPassword = "000000";
        public Boolean m_setPassFlg = false;
        public int m_CEOptionMode = DERLERMODEFLAG;

        //*************** 5 Tone僺僢僠掹惍 ******************
        public bool tFiveToneFlg = false;

        //*************** FIF10SP儌乕僪
        public bool FIF10SPFlag = false;

        //*************** FIF10SP儌乕僪 塁戰傪慖戰
        public bool m_FIF10SP_Selected = false;

        /// <summary>
        /// True only on Windows 98; Load then swaps the two panels.
        /// </summary>
        private bool m_bWin98 = false;	//Win98/ME偱僗儔僀僪曄峏偟側偄

        public FWLogging m_clsLogging;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.upDownloadProgressBar = new System.Windows.Forms.ProgressBar();
            this.upDownloadLabel = new System.Windows.Forms.Label();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.upDownloadPanel1 = new System.Windows.Forms.Panel();
            this.upDownloadPanel2 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // upDownloadProgressBar
            // 
            this.upDownloadProgressBar.Location = new System.Drawing.Point(202, 87);
            this.upDownloadProgressBar.Name = "upDownloadProgressBar";
            this.upDownloadProgressBar.Size = new System.Drawing.Size(243, 20);
            this.upDownloadProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.upDownloadProgressBar.TabIndex = 2;
            this.upDownloadProgressBar.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.upDownload_PreviewKeyDown);
            this.upDownloadProgressBar.MouseEnter += new System.EventHandler(this.progressBar1_MouseEnter);
            // 
            // upDownloadLabel
            // 
            this.upDownloadLabel.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upDownloadLabel.Location = new System.Drawing.Point(154, 26);
            this.upDownloadLabel.Name = "upDownloadLabel";
            this.upDownloadLabel.Size = new System.Drawing.Size(339, 41);
            this.upDownloadLabel.TabIndex = 3;
            this.upDownloadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.upDownloadLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.upDownload_PreviewKeyDown);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Cancelbutton.Location = new System.Drawing.Point(272, 126);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(100, 23);
            this.Cancelbutton.TabIndex = 4;
            this.Cancelbutton.Text = "取消";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            this.Cancelbutton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.upDownload_PreviewKeyDown);
            this.Cancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);
            // 
            // upDownloadPanel1
            // 
            this.upDownloadPanel1.AutoSize = true;
            this.upDownloadPanel1.BackgroundImage = global::CE99.Properties.Resources.PC;
            this.upDownloadPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.upDownloadPanel1.Location = new System.Drawing.Point(5, 9);
            this.upDownloadPanel1.Name = "upDownloadPanel1";
            this.upDownloadPanel1.Size = new System.Drawing.Size(138, 144);
            this.upDownloadPanel1.TabIndex = 1;
            this.upDownloadPanel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.upDownload_PreviewKeyDown);
            // 
            // upDownloadPanel2
            // 
            this.upDownloadPanel2.BackgroundImage = global::CE99.Properties.Resources.AC0851;
            this.upDownloadPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.upDownloadPanel2.Location = new System.Drawing.Point(487, 9);
            this.upDownloadPanel2.Name = "upDownloadPanel2";
            this.upDownloadPanel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.upDownloadPanel2.Size = new System.Drawing.Size(138, 144);
            this.upDownloadPanel2.TabIndex = 0;
            this.upDownloadPanel2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.upDownload_PreviewKeyDown);
            // 
            // upDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(619, 168);
            this.ControlBox = false;
            this.Controls.Add(this.Cancelbutton);
            this.Controls.Add(this.upDownloadLabel);
            this.Controls.Add(this.upDownloadProgressBar);
            this.Controls.Add(this.upDownloadPanel1);
            this.Controls.Add(this.upDownloadPanel2);
            this.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "upDownload";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.upDownload_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_Closing);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.upDownload_PreviewKeyDown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.upDownload_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// a_iID is the event ID given to CECommunicationEvent and also picks the completion path
        /// in StateChange: 0 and 2 close at the first full bar, 1 runs two phases, and any other
        /// value closes at the first full bar.
        /// </summary>
        public upDownload(int a_iID)
        {
            InitializeComponent();
            m_iEventID = a_iID;
            m_clsLogging = new FWLogging("upDownload");
        }

        private void upDownload_Load(object sender, EventArgs e)
        {
            OperatingSystem os = System.Environment.OSVersion;

            // Scales the base positions to the current zoom before the panels are placed below.
            int iPosX_L = (int)((float)CI_L_BMP_POS_X * CE99.mainScreen.m_fZoom);
            int iPosX_R = (int)((float)CI_R_BMP_POS_X * CE99.mainScreen.m_fZoom);
            int iPosY = (int)((float)CI_L_BMP_POS_Y * CE99.mainScreen.m_fZoom);
            int iHeightPosY = (int)((float)CI_R_BMP_POS_Y * CE99.mainScreen.m_fZoom);


            // 掞宨僥乕僽儖偺僼儗乕儉傪塀偟偰偟傑偆偺偱suspend偺愭偵巊梡
            m_bWin98 = false;
            // Only Windows 98 (Win32Windows 4.10) changes any state; the other branches have no
            // effect.
            switch (os.Platform)
            {
                case PlatformID.Win32Windows:
                    if (os.Version.Major == 4)
                    {
                        int minor = os.Version.Minor;
                        switch (minor)
                        {
                            case 0:
                                //Windows95
                                break;
                            case 90:
                                //WindowsME
                                break;
                            case 10:
                                //Windows98
                                m_bWin98 = true;
                                break;
                            default:
                                //윮숙0돤
                                break;
                        }
                    }
                    break;
                case PlatformID.Win32S:
                    break;
                case PlatformID.WinCE:
                    break;
                case PlatformID.Win32NT:
                    if (os.Version.Major == 4)
                    {
                    }
                    else if (os.Version.Major == 5)
                    {
                        switch (os.Version.Minor)
                        {
                            case 0:
                                //Windows2000
                                break;
                            case 1:
                                //	windows XP
                                break;
                            case 2:
                                //	windows 2003
                                break;
                        }
                    }
                    else if (os.Version.Major == 6)
                    {
                        int minor = os.Version.Minor;

                        // 偙偙傪捒傔傜傟傞傓
                    }
                    break;
            }

            // Normally panel1 sits on the left and panel2 on the right; on Windows 98 the sides
            // are swapped.
            if (m_bWin98 == false)
            {
                this.upDownloadPanel1.Location = new Point(iPosX_L, iPosY);	//怴暲(135,58)
                this.upDownloadPanel2.Location = new Point(iPosX_R, iHeightPosY); 
            }
            else
            {
                this.upDownloadPanel1.Location = new Point(iPosX_R, iHeightPosY); 
                this.upDownloadPanel2.Location = new Point(iPosX_L, iPosY);		//昐暲
            }
            

            // The flags and handlers are set before the thread starts, so the first status event
            // already has a subscriber.
            clsComEvent = new CECommunicationEvent(m_iEventID);
            clsComEvent.m_CEOptionMode = m_CEOptionMode;
            clsComEvent.FifToneFlag = this.tFiveToneFlg;
            clsComEvent.FIF10SPMODE = this.FIF10SPFlag;
            clsComEvent.m_FIF10SP_Selected = this.m_FIF10SP_Selected;
            clsComEvent.StatusValue += new CECommunicationEvent.CommunicatEventHandler(this.StateChange);
            clsComEvent.CheckThePassword += new CECommunicationEvent.CommunicationCheckHandler(this.CheckThePass);

            // BeginInvoke runs EventMatrix on a thread-pool thread, so Load returns and the dialog
            // stays responsive while communication runs; MyCallback completes the call.
            ComThread = new ThreadMethodDelegate(clsComEvent.EventMatrix);
            ComThread.BeginInvoke(m_iPortNum, m_iBaudRate, ref m_clsRomData, new AsyncCallback(MyCallback), null); 
            
            m_clsLogging.LogWrite("upDownload:僗儗僢僪婲摦");
        }

        /// <summary>
        /// Raised by clsComEvent from the communication thread, so each control change goes through
        /// Invoke, which blocks the caller until the UI thread has run it.
        /// </summary>
        private void StateChange(String a_strMessage, int a_iValue, Boolean a_bComStatus)
        {
            UseControl useControl1 = null;
            UseControl useControl2 = null;
            UseControl useControl3 = null;
            UseControl useControl4 = null;
            UseControl useControl5 = null;
            UseControl useControl6 = null;
            UseControl useControl8 = null;

            m_clsLogging.LogWrite("upDownload:僀儀儞僩庢摼");

            // Copied before any branch so that Form1_Closing, which may run from the Close calls
            // below, shows the latest message.
            m_iMsgID = clsComEvent.m_iMessageID;

            // A failed status closes at once without touching the progress bar or m_CommStatus.
            if (a_bComStatus == false)
            {
                m_clsLogging.LogWrite("upDownload:捠怣堎忢僀儀儞僩敪惗");

                if (useControl1 == null)
                {
                    useControl1 = new UseControl(() =>
                    {
                        Close();
                    });
                }
                Invoke(useControl1);

                return;
            }

            m_clsLogging.LogWrite("upDownload:昞帵曄峏");

            Invoke(new UseControl(() =>
            {
               upDownloadLabel.Text = a_strMessage;
            }));

            // A full bar means earlier events have already completed the phase; this event is
            // taken as completion and a_iValue is ignored.
            if (upDownloadProgressBar.Value >= 100)
            {
                //捠忢艠乕僪偺応崌
                if ((m_iEventID == 0)
                || (m_iEventID == 2))
                {
                    m_clsLogging.LogWrite("upDownload:UpLoad姰椆 夋柺僋儘乕僘");

                    m_CommStatus = true;

                    if (useControl2 == null)
                    {
                        useControl2 = new UseControl(() =>
                        {
                            Close();
                        });
                    }
                    Invoke(useControl2);

                    return;
                }

                //dl偺応崌
                if (m_iEventID == 1)
                {
                    m_clsLogging.LogWrite("upDownload:DownLoad張棟");

                    //up偐拞塃偐
                    if ((uploadFlg == false))
                    {
                        if (m_bWin98 == true)
                        {
                            if (useControl3 == null)
                            {
                                useControl3 = new UseControl(() =>
                                {
                                    this.upDownloadPanel1.Location = new Point(CI_L_BMP_POS_X, CI_L_BMP_POS_Y);	//怴暲(135,58)
                                    this.upDownloadPanel2.Location = new Point(CI_R_BMP_POS_X, CI_R_BMP_POS_Y);
                                });
                            }
                            Invoke(useControl3);
                        }
                        else
                        {
                            if (useControl4 == null)
                            {
                                useControl4 = new UseControl(() =>
                                {
                                    this.upDownloadPanel1.Location = new Point(CI_L_BMP_POS_X, CI_L_BMP_POS_Y);	//怴暲(135,58)
                                    this.upDownloadPanel2.Location = new Point(CI_R_BMP_POS_X, CI_R_BMP_POS_Y);
                                });
                            }
                            Invoke(useControl4);
                        }

                        if (useControl5 == null)
                        {
                            useControl5 = new UseControl(() =>
                            {
                                upDownloadProgressBar.Value = 0;
                                upDownloadProgressBar.RightToLeft = RightToLeft.No;
                                upDownloadProgressBar.RightToLeftLayout = false;
                            });
                        }

                        Invoke(useControl5);

                        uploadFlg = true;

                        m_clsLogging.LogWrite("upDownload:UpLoad姰仺DownLoad傊");

                        return;
                    }
                    m_clsLogging.LogWrite("upDownload:DownLoad姰椆 夋柺僋儘乕僘");

                    uploadFlg = false;
                    m_CommStatus = true;

                    if (useControl6 == null)
                    {
                        useControl6 = new UseControl(() =>
                        {
                            Close();
                        });
                    }
                    Invoke(useControl6);

                    return;
                }

                // Any other event ID ends at the first full bar, just like IDs 0 and 2.
                m_clsLogging.LogWrite("upDownload:挷惍姰椆");

                m_CommStatus = true;

                if (useControl8 == null)
                {
                    useControl8 = new UseControl(() =>
                    {
                        Close();
                    });
                }
                Invoke(useControl8);

                return;
            }
            //**************************** 偡傋偰偺塃孹掱搙偺揹奐棟峴偆
            int iProgressValue = 0;
            // Adds the step and clamps it at 100; a bar at 95 with a step of 10 becomes 100, so
            // the next event takes the completion branch.
            iProgressValue = upDownloadProgressBar.Value + a_iValue;
            if (iProgressValue > 100)
            {
                iProgressValue = 100;
            }
            Invoke(new UseControl(() =>
            {
                upDownloadProgressBar.Value = iProgressValue;
            }));

            m_clsLogging.LogWrite("upDownload:僾儘僌儗僗僶乕憹壛");
        }

        //僗儗僢僪I偵僉儍僗僥傿儞僌偟偨椺奜偺僗儘乕
        private static void MyCallback(IAsyncResult ar)
        {
            // Completes the async call started in Load; EndInvoke needs a ref argument, so a new
            // CERomData receives the final ref value and is then discarded along with the Boolean
            // result.
            try
            {
                CERomData romData = new CERomData(0,0,0,0,0);
                
                ComThread.EndInvoke(ref romData,ar);
            }
            catch (System.InvalidOperationException)
            { }
        }

        private void upDownload_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// With m_iMsgID 0 nothing is shown; an ID above 11 leaves strMsg empty and shows an empty
        /// warning box.
        /// </summary>
        private void Form1_Closing(object sender, FormClosingEventArgs e)
        {
            string strMsg = "";
            switch (m_iMsgID)
            {
                case 1:
                    strMsg = PORT_ERROR;
                    break;

                case 2:
                    strMsg = CLONE_MODE_ERROR;
                    break;

                case 3:
                    strMsg = HARDWARE_ERROR;
                    break;

                case 4:
                    strMsg = COMMUNICAT_ERROR;
                    break;

                case 5:
                    strMsg = ADJ_CHECKSUM_ERROR;
                    break;

                case 6:
                    strMsg = DL_DATA_ERROR;
                    break;

                case 7:
                    strMsg = FREQ_RANGE_ERROR;
                    break;

                case 8:
                    strMsg = CH_STEP_ERROR;
                    break;

                case 9:
                    strMsg = UPLOAD_COMP;
                    break;

                case 10:
                    strMsg = DOWNLOAD_COMP;
                    break;

                case 11:
                    strMsg = BASICALIGNMENT_COMP;
                    break;
            }

            if (m_iMsgID != 0)
            {
                if ((m_iMsgID == 9)
                 || (m_iMsgID == 10)
                 || (m_iMsgID == 11))
                {
                    MessageBox.Show(strMsg, CE_NAME, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                }
                else
                {
                    MessageBox.Show(strMsg, CE_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                }
            }
        }

        private void progressBar1_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only raises the flag on the command object; the dialog stays open until a later
        /// StateChange closes it.
        /// </summary>
        private void Cancelbutton_Click(object sender, EventArgs e)
        {
            
            clsComEvent.m_clsComCommand.m_bCancel = true;
        }

        /// <summary>
        /// Hooked to the form and every child control, so Esc cancels whichever control has focus.
        /// </summary>
        private void upDownload_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //ESC捤怣拞抏
            if (e.KeyCode == Keys.Escape)
            {
                clsComEvent.m_clsComCommand.m_bCancel = true;
            }
        }

        // 僷僗儚乕僪俺俿偟
        // 巆傝俁夞俹俵偨媝梡俹倎偊崬傒偟偨傜敾掕偟偰朰傞
        private bool CheckThePass(String in_word)
        {
            // Allows three attempts at most: cancelling the dialog ends at once with false, a
            // match returns true, and each mismatch shows a warning before the next try.
            Boolean bRet = false;

            for (int cnt = 0; cnt < 3; cnt++)
            {
                modePassword clsModePassword = new modePassword();
                clsModePassword.SetInpuPasswordLength(6); // 俿偤俲偵張掕
                clsModePassword.TopMost = true;

                clsModePassword.ShowDialog();
                if (clsModePassword.f_CancelBottun == true)
                {
                    break;
                }
                if (clsModePassword.inputPassword == in_word)
                {
                    bRet = true;
                    break;
                }
                else
                {
                    MessageBox.Show("密码不正确!", CE_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            return bRet;
        }
    }
}
