/*
 * Builds the main editing window's starting state. The constructor first creates the logger, then
 * shows a splash form and pumps messages so it can paint. It then reads the program folder, the
 * working folder, the first command-line argument, the help URI and the last-used folder, creates
 * the channel settings form and the print helper, and only then builds the controls. Field
 * initializers run before the constructor body, so the INI object and every lookup table below
 * already exist when the constructor runs. The 5-tone tables tie each item to an address, start
 * bit and bit count by position, so parallel arrays must keep equal length and order.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using C1.Win.C1FlexGrid;

namespace CE99
{
    /// <summary>
    /// メイン画面のコンストラクタとフィールド宣言
    /// (コントロールは InitializeComponent / InitializeComponentPart2～8 で生成)
    /// </summary>
    public partial class mainScreen : System.Windows.Forms.Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="a_blDefaultPosition">true：レイアウト初期化後の再生成 (Loadでファイルを読まない)</param>
        public mainScreen(bool a_blDefaultPosition)
        {
            // The logger is created before anything else so every later step of construction can
            // already write to it.
            m_ceLogObj = new FWLogging("mainScreen");
            // スプラッシュ表示 (Loadで進捗を表示し、終了時に閉じる)
            SplashForm = new Splash();
            // Show is modeless, so construction carries on while the splash stays on screen.
            SplashForm.Show();
            // Without this message pump the splash would stay blank until the constructor returns,
            // because the long InitializeComponent call below keeps the UI thread busy and
            // processes no paint messages.
            Application.DoEvents();

            // CE99.exe のフォルダ (テンプレート default*.c99 とヘルプファイルの場所)
            absoluteFolderPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // Captured once at construction, so later changes of the process working directory do
            // not change this value.
            m_CurrentPath = System.IO.Directory.GetCurrentDirectory();
            // コマンドラインで渡された .c99 ファイル (Loadでカレントフォルダ基準に解決して読む)
            string[] strArgs = Environment.GetCommandLineArgs();
            // Element 0 of GetCommandLineArgs is the program itself, so a file argument exists
            // only when the length is at least 2. Only the first argument is kept; with "CE99.exe
            // a.c99 b.c99", editFileName becomes a.c99 and b.c99 is ignored.
            if (strArgs.Length > 1)
            {
                // Stored exactly as typed, so it may be relative; with no argument editFileName
                // keeps its field initializer value.
                editFileName = strArgs[1];
            }
            // ヘルプファイル (CHM) のトピックURIの先頭
            st_FilePash = "mk:@MSITStore:" + absoluteFolderPath + CST_HELPFILE_NAME;
            // 前回終了時のフォルダ (ファイルダイアログの初期フォルダ、終了時に SetIniFilePath で保存)
            LastFilePath = m_ceINIObj.GetIniFilePath();
            // Set before InitializeComponent and before Load runs, so both already see whether
            // this instance was re-created after a layout reset.
            defaultPositionFlg = a_blDefaultPosition;

            // One channel settings form is created per main window and kept in the public field,
            // so other code reaches this same instance.
            channelSettingForm = new CloneEditor.CE99.Forms.channelSetting();
            // The print helper is internal, so other classes of the assembly can use this
            // instance.
            m_printout = new CEPrintOut();

            // Runs last, so every field it may read, including defaultPositionFlg and the folder
            // paths above, already holds its final value.
            InitializeComponent();
        }

        /// <summary>
        /// キー機能の一覧 (割当値と CEDef の名前)
        /// </summary>
        private static st_KeyFunction_Array[] KeyFunctionTable(byte[] a_bValues)
        {
            // Static because it is called from field initializers, which may not call instance
            // methods. Each input value is stored as bytFunctionMapValue and is also used as an
            // index into strNames, so the names must stay in value order 0 to 19. For example,
            // value 4 picks strNames[4], the low power name. The result keeps the caller's order
            // and length. A value of 20 or more throws IndexOutOfRangeException, because strNames
            // has exactly 20 entries.
            string[] strNames = { CEDef.CSTSTR_KEYFUNCTION_NONE_KEY, CEDef.CSTSTR_KEYFUNCTION_MONITOR_KEY, CEDef.CSTSTR_KEYFUNCTION_SQLOFF_KEY,
                                  CEDef.CSTSTR_KEYFUNCTION_SQLSET_KEY, CEDef.CSTSTR_KEYFUNCTION_LOWPOWER_KEY, CEDef.CSTSTR_KEYFUNCTION_SCAN_KEY,
                                  CEDef.CSTSTR_KEYFUNCTION_FMSCAN_KEY, CEDef.CSTSTR_KEYFUNCTION_SCANSET_KEY, CEDef.CSTSTR_KEYFUNCTION_DW_KEY,
                                  CEDef.CSTSTR_KEYFUNCTION_TASCAN_KEY, CEDef.CSTSTR_KEYFUNCTION_TA_KEY, CEDef.CSTSTR_KEYFUNCTION_TXSAVEDISABLE_KEY,
                                  CEDef.CSTSTR_KEYFUNCTION_RESET_KEY, CEDef.CSTSTR_KEYFUNCTION_CALL_KEY, CEDef.CSTSTR_KEYFUNCTION_SPEEDDIAL_KEY,
                                  CEDef.CSTSTR_KEYFUNCTION_LOCK_KEY, CEDef.CSTSTR_KEYFUNCTION_EMERGENCY_KEY, CEDef.CSTSTR_KEYFUNCTION_LONEWORKER_KEY,
                                  CEDef.CSTSTR_KEYFUNCTION_CALL2_KEY, CEDef.CSTSTR_KEYFUNCTION_CALL3_KEY };
            st_KeyFunction_Array[] stTable = new st_KeyFunction_Array[a_bValues.Length];
            for (int i = 0; i < a_bValues.Length; i++)
            {
                // The value is kept beside its name because positions in a partial list, such as
                // the press list, do not equal the values.
                stTable[i].bytFunctionMapValue = a_bValues[i];
                stTable[i].strFunctionName = strNames[a_bValues[i]];
            }
            return stTable;
        }

        /// <summary>
        /// 5音の代码一覧 (値0の項目、代码1～20 を a_strFormat で、続けて a_strTail)
        /// </summary>
        private static string[] FiveToneCodeTable(string a_strNone, string a_strFormat, params string[] a_strTail)
        {
            // Static for the same reason as KeyFunctionTable: field initializers call it. The
            // index of the result equals the stored value. For example, FiveToneCodeTable("-", "编码
            // - {0}", "呼叫代码", "ID代码") gives 23 entries, with "编码 - 5" at index 5, "呼叫代码" at index
            // 21 and "ID代码" at index 22. With no tail the array has exactly 21 entries.
            string[] strTable = new string[21 + a_strTail.Length];
            // Index 0 is the "no code" entry, so a stored value of 0 shows a_strNone, for example
            // "--" in the system grid lists and "-" in the transpond list.
            strTable[0] = a_strNone;
            for (int i = 1; i <= 20; i++)
            {
                // String.Format puts i in place of {0}, so with the format "ENC No.{0}" and i = 3
                // the entry reads "ENC No.3".
                strTable[i] = String.Format(a_strFormat, i);
            }
            // Copying starts at 21, right after the twenty numbered codes; an empty tail copies
            // nothing and leaves the array at 21 entries.
            a_strTail.CopyTo(strTable, 21);
            return strTable;
        }

        // FW4 のウィンドウ検索・移動
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        /// <summary>
        /// Both are Win32 functions from user32.dll, so they work only on Windows. FindWindow
        /// returns IntPtr.Zero when no top-level window matches the class and title, and
        /// SetWindowPos returns false when it fails.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        #region " 状態 "
        // ログ・INI・印刷
        private FWLogging m_ceLogObj;
        /// <summary>
        /// Created by a field initializer, so it exists before the constructor body calls
        /// GetIniFilePath on it.
        /// </summary>
        private INIFile m_ceINIObj = new INIFile("CE99.INI");
        internal CEPrintOut m_printout;
        /// <summary>
        /// Kept in a field rather than a local so the splash stays reachable after the constructor
        /// returns.
        /// </summary>
        private Splash SplashForm;

        // チャンネル設定画面 (MDI子画面)
        public CloneEditor.CE99.Forms.channelSetting channelSettingForm;

        // 起動モード (1:ディーラー 2:製造 3:SNW 4:特別)
        public int m_CEOptionMode = CECommunication.CECommunicationEvent.DERLERMODEFLAG;
        // レイアウト初期化後の再起動
        public bool defaultPositionFlg = false;

        // ファイル
        public string editFileName = "";
        /// <summary>
        /// The assembly folder as returned by Path.GetDirectoryName, which has no trailing
        /// separator; CST_HELPFILE_NAME supplies the backslash.
        /// </summary>
        private string absoluteFolderPath;
        /// <summary>
        /// Set once in the constructor from the process working directory.
        /// </summary>
        private string m_CurrentPath;
        private string F_openfilePath;
        private string LastFilePath;
        private string window_title;
        private int usefileCounter;
        private bool m_saveCancelFlg;
        private bool m_blChangeFlg;
        /// <summary>
        /// Four template names in the same positions as the four bands in m_strFreqBand, so one
        /// index picks a band and its matching template.
        /// </summary>
        private string[] defaultFileName = { "defaultvc.c99", "defaultua.c99", "defaultud.c99", "defaultui.c99" };
        private string[] m_strFreqBand = { CEDef.CSTSTR_HARDWARE_FREQUENCYBAND_VHF, CEDef.CSTSTR_HARDWARE_FREQUENCYBAND_UHF_A,
                                           CEDef.CSTSTR_HARDWARE_FREQUENCYBAND_UHF_D, CEDef.CSTSTR_HARDWARE_FREQUENCYBAND_UHF_I };
        private int m_iBandNum;

        // 通信 (ポート番号、INIの速度インデックス→ボーレート、インターフェース種別)
        public static System.IO.Ports.SerialPort m_clsSerial = new System.IO.Ports.SerialPort();
        /// <summary>
        /// m_clsSerial above is static, so every mainScreen instance, including one re-created
        /// after a layout reset, shares that one SerialPort object and its open state. These
        /// per-instance fields hold only the port number and rate.
        /// </summary>
        internal int m_ComPort;
        internal int m_BaudRate;
        private int m_Type;
        /// <summary>
        /// Indexes 0, 1 and 2 give 9600, 19200 and 38400 baud. For example, a stored speed index of
        /// 1 becomes 19200, and an index outside 0 to 2 throws IndexOutOfRangeException.
        /// </summary>
        private int[] iBaudRate = { 9600, 19200, 38400 };
        private bool m_FIF10SP_Selected;
        private bool FIF10SPOK;
        private bool FifeToneFlag;
        private string strBasicAlignmentUnit = "";
        private System.Diagnostics.Process hProcess;

        // 画面
        private float m_formDpi;
        private Graphics m_Graphics;
        private int iComTabNum;
        private bool TabComflg;
        private string tab_txt;
        private bool bFocusflg;
        private int f_Password;
        private string m_strPassword;
        private double m_dbMinFreq;
        private double m_dbMaxFreq;

        // 作成済み・未保存フラグ
        private bool m_CommonCreatFlg;
        /// <summary>
        /// Per-pane flags that record whether a pane's screen has been created yet; like every bool
        /// field without an initializer, they start false.
        /// </summary>
        private bool m_DTMFCreatFlg;
        private bool m_ToneCreatFlg;
        private bool m_5ToneScreenCreateFlg;
        private bool m_5ToneSystemRefresh;
        private bool m_ToneCom11Flg;
        /// <summary>
        /// These four first-time flags start true, unlike every other flag in this region, which
        /// starts false.
        /// </summary>
        private bool m_blCommonFirstFlg = true;
        private bool m_blDTMFFirstFlg = true;
        private bool m_bl2ToneFirstFlg = true;
        private bool m_bl5ToneFirstFlg = true;
        /// <summary>
        /// One unsaved-change flag for each pane of the common, DTMF and 2-tone groups; each starts
        /// false.
        /// </summary>
        private bool m_blCommon_NoSaveChangeFlg;
        private bool m_blDTMFANI_NoSaveChangeFlg;
        private bool m_blDTMF_NoSaveChangeFlg;
        private bool m_blDTMFCode_NoSaveChangeFlg;
        private bool m_blToneTable_NoSaveChangeFlg;
        private bool m_blToneSystem_NoSaveChangeFlg;
        private bool m_blToneParam_NoSaveChangeFlg;
        private bool m_blToneEncode_NoSaveChangeFlg;

        // キー入力判定
        private bool m_Comkey;
        /// <summary>
        /// Key-input flags for the common, ANI code, DTMF code and emergency code inputs, all false
        /// at start.
        /// </summary>
        private bool m_ANICodeKey;
        private bool m_DTMFCodeKey;
        private bool m_EMGCodeKey;

        // 2音テーブルの既定値 (テキストボックス1～20)
        private string m_strTextBox1_Default;
        /// <summary>
        /// One saved default text for each 2-tone table text box, numbered like toneTableTextBox1
        /// to toneTableTextBox20 declared below.
        /// </summary>
        private string m_strTextBox2_Default;
        private string m_strTextBox3_Default;
        private string m_strTextBox4_Default;
        private string m_strTextBox5_Default;
        private string m_strTextBox6_Default;
        private string m_strTextBox7_Default;
        private string m_strTextBox8_Default;
        private string m_strTextBox9_Default;
        private string m_strTextBox10_Default;
        private string m_strTextBox11_Default;
        private string m_strTextBox12_Default;
        private string m_strTextBox13_Default;
        private string m_strTextBox14_Default;
        private string m_strTextBox15_Default;
        private string m_strTextBox16_Default;
        private string m_strTextBox17_Default;
        private string m_strTextBox18_Default;
        private string m_strTextBox19_Default;
        private string m_strTextBox20_Default;

        // 2音システムのチェック (行1～16、列2～4)
        private bool[,] m_blToneSystemCheckBuf = new bool[17, 5];
        #endregion

        #region " 定数 "
        // ドッキングエリア
        private const string TOPICS_TITLE = "Topics";
        /// <summary>
        /// Keys of the dock groups: the topics key here, then COMMON_KEY to FIVETONE_KEY below,
        /// each with a different value.
        /// </summary>
        private const string TOPICS_KEY = "topicsKey";
        private const int TOPICSPANELHEIGHT = 163;
        private const int TOPICSAREAHEIGHT = 160;
        /// <summary>
        /// Title of the related-item pane; the two headers that follow label its name and value
        /// columns.
        /// </summary>
        private const string RELATEDITEM_TITLE = "关联项目";
        private const string RELATEDITEM_NAMEHEADER = "项目";
        private const string RELATEDITEM_VALUEHEADER = "值";
        private const string COMMON_KEY = "commonKey";
        private const string DTMF_KEY = "dtmfKey";
        private const string TONE_KEY = "toneKey";
        private const string FIVETONE_KEY = "fiveToneKey";

        // ペインのタイトル (変更ありは"*")
        private const string COMMON_TITLE = "设置 ";
        /// <summary>
        /// Each _CHECK title is the plain title with its trailing space replaced by "*", so both
        /// have the same length. For example, "DTMF " becomes "DTMF*" and "2音列表 " becomes "2音列表*".
        /// </summary>
        private const string DTMFANI_TITLE = "DTMF ANI识别码 ";
        private const string DTMFANI_TITLE_CHECK = "DTMF ANI识别码*";
        private const string DTMF_TITLE = "DTMF ";
        private const string DTMF_TITLE_CHECK = "DTMF*";
        /// <summary>
        /// The DTMF code title has no starred companion constant; neither do the 2-tone system and
        /// 2-tone encode titles.
        /// </summary>
        private const string DTMFCODE_TITLE = "DTMF 代码 ";
        private const string TONETABLE_TITLE = "2音列表 ";
        private const string TONETABLE_TITLE_CHECK = "2音列表*";
        private const string TONESYSTEM_TITLE = "2音系统 ";
        private const string TONEPARAMETER_TITLE = "2音参数 ";
        private const string TONEPARAMETER_TITLE_CHECK = "2音参数*";
        private const string TONEENCODE_TITLE = "2音编码 ";
        private const string FIVETONECOMMON_TITLE = "5音一般 ";
        private const string FIVETONECOMMON_TITLE_CHECK = "5音一般*";
        private const string FIVETONETABLE_TITLE = "5音列表 ";
        private const string FIVETONESYSTEM_TITLE = "5音系统 ";
        private const string FIVETONESYSTEM_TITLE_CHECK = "5音系统*";
        private const string FIVETONEDECODE_TITLE = "5音解码 ";
        private const string FIVETONEDECODE_TITLE_CHECK = "5音解码*";
        private const string FIVETONEENCODE_TITLE = "5音编码 ";
        private const string FIVETONEENCODE_TITLE_CHECK = "5音编码*";
        // ToneIndex順 (一般、列表、系统、解码、编码)
        private readonly string[] FIVETONE_TITEL = { FIVETONECOMMON_TITLE, FIVETONETABLE_TITLE, FIVETONESYSTEM_TITLE, FIVETONEDECODE_TITLE, FIVETONEENCODE_TITLE };
        /// <summary>
        /// Must stay parallel to FIVETONE_TITEL, so one index picks a pane's plain and starred
        /// titles. The table entry is a literal because no constant exists for the starred table
        /// title.
        /// </summary>
        private readonly string[] FIVETONE_TITEL_CHECK = { FIVETONECOMMON_TITLE_CHECK, "5音列表*", FIVETONESYSTEM_TITLE_CHECK, FIVETONEDECODE_TITLE_CHECK, FIVETONEENCODE_TITLE_CHECK };

        // タイトルバー
        private const string CEANDSERIESNAME = " - CE99";
        /// <summary>
        /// Title-bar suffixes, one per start mode; only the bracketed text differs from
        /// CEANDSERIESNAME.
        /// </summary>
        private const string CEANDSERIESNAME_MANU = " - CE99 [生产模式]";
        private const string CEANDSERIESNAME_SERIAL = " - CE99 [SNW模式]";
        private const string CEANDSERIESNAME_SPECIAL = " - CE99 [特别模式]";
        /// <summary>
        /// Title-bar words for reading from and writing to the radio.
        /// </summary>
        private const string UPLOADTITLEBARTEXT = "读取";
        private const string DOWNLOADTITLEBARTEXT = "写入";

        // ファイル
        private const string FILENAME_NONE = "无标题";
        /// <summary>
        /// Filter strings are description|pattern pairs, so the .c99 pair is filter index 1 and
        /// "all files" is index 2; the CSV filter follows the same layout.
        /// </summary>
        private readonly string DIALOG_ALLKINDFILETIPE = "CE99 文件 (*.c99)|*.c99|所有文件 (*.*)|*.*";
        private readonly string DIALOG_ALLKINDFILETIPE_CSV = "CSV 文件 (*.csv)|*.csv|所有文件 (*.*)|*.*";
        private const string PLEASEOPENMESSAGE = "打开";
        private const string PLEASEEXPORTCSVMESSAGE = "保存为CSV文件";
        /// <summary>
        /// The ampersand makes the next character the menu mnemonic, so the first recent entry can
        /// be chosen with the 1 key; the trailing space separates the number from the file name.
        /// </summary>
        private const string RECENTFILENUM1 = "&1 ";
        private const string RECENTFILENUM2 = "&2 ";
        private const string RECENTFILENUM3 = "&3 ";
        private const string RECENTFILENUM4 = "&4 ";
        /// <summary>
        /// Starts with a backslash because absoluteFolderPath has no trailing separator; simple
        /// concatenation of the two then forms the full help file path inside the help URI.
        /// </summary>
        private const string CST_HELPFILE_NAME = "\\CE99.chm";
        private const string CST_MILLISECOND = "毫秒";

        // 画面配置の値
        private const int MAINSCREENHEIGHT = INIFile.MAINSCREENHEIGHT;
        private const int COMMONTABPANELHEIGHTDIF = 30;
        private const int COMMONAREAHEIGHTBUTTONDIF = 75;
        private const int COMMONAREAWIDTHBUTTON1DIF = 200;
        private const int COMMONAREAWIDTHBUTTON2DIF = 274;
        private const int COMMONTABHEIGHT = 48;
        // 5音一般の呼叫键2编码代码 (label18 の X 276 から、呼叫键3 と同じ 144 右)
        private const int FIVETONE_PANEL_HEIGHT = 420;
        // 設定画面のボタン欄の幅 (共通パネル 888 から、サイズ変更時と同じく 32 を引く)
        private const int FIVETONE_PANEL_WIDTH = 856;
        private const int RELATEDITEMWIDTH = 180;
        // 2音テーブル (20語) の先頭アドレス (CEDef.CSTI_TONETBLSTART_ADDR)、ここまでの X 位置にも使う
        private const int TONEAREAHEIGHT = CEDef.CSTI_TONETBLSTART_ADDR;

        // チャンネル画面の列名
        private const string GRIDCOLNAME2 = CEDef.CSTSTR_CHNSET_COLNAME2;
        /// <summary>
        /// Aliases of the CEDef column names, so a header text changes only in CEDef. The list
        /// starts at column 2; no GRIDCOLNAME1 is declared.
        /// </summary>
        private const string GRIDCOLNAME3 = CEDef.CSTSTR_CHNSET_COLNAME3;
        private const string GRIDCOLNAME4 = CEDef.CSTSTR_CHNSET_COLNAME4;
        private const string GRIDCOLNAME5 = CEDef.CSTSTR_CHNSET_COLNAME5;
        private const string GRIDCOLNAME6 = CEDef.CSTSTR_CHNSET_COLNAME6;
        private const string GRIDCOLNAME7 = CEDef.CSTSTR_CHNSET_COLNAME7;
        private const string GRIDCOLNAME8 = CEDef.CSTSTR_CHNSET_COLNAME8;
        private const string GRIDCOLNAME9 = CEDef.CSTSTR_CHNSET_COLNAME9;
        private const string GRIDCOLNAME10 = CEDef.CSTSTR_CHNSET_COLNAME10;
        private const string GRIDCOLNAME11 = CEDef.CSTSTR_CHNSET_COLNAME11;
        private const string GRIDCOLNAME12 = CEDef.CSTSTR_CHNSET_COLNAME12;
        private const string GRIDCOLNAME13 = CEDef.CSTSTR_CHNSET_COLNAME13;
        private const string GRIDCOLNAME14 = CEDef.CSTSTR_CHNSET_COLNAME14;
        private const string GRIDCOLNAME15 = CEDef.CSTSTR_CHNSET_COLNAME15;
        private const string GRIDCOLNAME16 = CEDef.CSTSTR_CHNSET_COLNAME16;
        private const string GRIDCOLNAME17 = CEDef.CSTSTR_CHNSET_COLNAME17;
        private const string GRIDCOLNAME18 = CEDef.CSTSTR_CHNSET_COLNAME18;
        private const string GRIDCOLNAME19 = CEDef.CSTSTR_CHNSET_COLNAME19;

        // コンボボックスの既定値 (リストの文字列)
        private const string HARDWARECOMBO1DEFAULTVALUE = CEDef.CSTSTR_HARDWARE_FREQUENCYBAND_VHF;
        private const string HARDWARECOMBO2DEFAULTVALUE = CEDef.CSTSTR_HARDWARE_LOCALOFFSET_UPPER;
        private const string HARDWARECOMBO3DEFAULTVALUE = CEDef.CSTSTR_HARDWARE_CHANNELSTEP_562525;
        private const string HARDWARECOMBO4DEFAULTVALUE = CEDef.CSTSTR_HARDWARE_SQLRELEASETIME_SECNUM_240;
        /// <summary>
        /// A literal with a leading space. The space is part of the text, so " 0 毫秒" and "0 毫秒" are
        /// different strings.
        /// </summary>
        private const string HARDWARECOMBO5DEFAULTVALUE = " 0 毫秒";
        private const string HARDWARECOMBO6DEFAULTVALUE = CEDef.CSTSTR_HARDWARE_SQLHYSTERESIS_SECNUM_12;
        private const string HARDWARECOMBO7DEFAULTVALUE = CEDef.CSTSTR_DISABLE;
        private const string HARDWARECOMBO8DEFAULTVALUE = CEDef.CSTSTR_ENABLE;
        private const string HARDWARECOMBO9DEFAULTVALUE = CEDef.CSTSTR_HARDWARE_CTCSSRELEASETIME_500;
        private const string SCANNINGCOMBO5DEFAULTVALUE = CEDef.CSTSTR_REVERTCHANNEL_PRICH;
        private const string POWERSAVINGCOMBO1DEFAULTVALUE = CEDef.CSTSTR_POWERSAVING_TRANSMITTIMER_MINNUM_1;
        private const string POWERSAVINGCOMBO2DEFAULTVALUE = CEDef.CSTSTR_POWERSAVING_PENALTYTIMER_MINNUM_0;
        private const string POWERSAVINGCOMBO8DEFAULTVALUE = CEDef.CSTSTR_POWERSAVING_MICGAIN_STANDARD;
        private const string KEYFUNCTIONCOMBO1DEFAULTVALUE = CEDef.CSTSTR_KEYFUNCTION_MONITOR_KEY;
        private const string KEYFUNCTIONCOMBO3DEFAULTVALUE = CEDef.CSTSTR_KEYFUNCTION_SQLSET_KEY;
        private const string EMERGENCYCOMBO1DEFAULTVALUE = CEDef.CSTSTR_EMERGENCY_EMERGENCYCHANNEL_CURRENTCH;
        private const string EMERGENCYCOMBO2DEFAULTVALUE = CEDef.CSTSTR_EMERGENCY_SELECTCHANNEL_1CH;
        private const string EMERGENCYCOMBO4DEFAULTVALUE = CEDef.CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_40SEC;
        private const string EMERGENCYCOMBO5DEFAULTVALUE = CEDef.CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_20SEC;
        private const string ARTSTXTIMEVALUE = CEDef.CSTSTR_EMERGENCY_EMERGENCYRXTXTIME_25SEC;
        private const string EMERGENCYCOMBO6DEFAULTVALUE = CEDef.CSTSTR_EMERGENCY_EMERGENCYKEYHOLDTIME_1SEC;
        private const string EMERGENCYCOMBO7DEFAULTVALUE = CEDef.CSTSTR_EMERGENCY_LONEWORKERTIMEER_10MIN;
        private const string MISCELLANEOUSCOMBO1DEFAULTVALUE = CEDef.CSTSTR_MISCELLANEOUS_POWERSCAN_BACKUP;
        private const string MISCELLANEOUSCOMBO7DEFAULTVALUE = CEDef.CSTSTR_MISCELLANEOUS_ARTTXTIME_25SEC;
        private const string MISCELLANEOUSCOMBO8DEFAULTVALUE = CEDef.CSTSTR_MISCELLANEOUS_EXTERNALJACK_VC25;
        private const string DEFAULTSPLITVALUE = "0.0 MHz";
        private const string DTMFANICOMBO1DEFAULTVALUE = "PTT键按下";
        private const string DTMFCOMBO3DEFAULTVALUE = CEDef.CSTSTR_DTMFANIDERAY_50MSEC;
        /// <summary>
        /// The same text as DUALWATCHVALUE below and as the second switch entry of
        /// FIVETONESYSTEM_STR_MONISW.
        /// </summary>
        private const string DTMFCOMBO4DEFAULTVALUE = "关闭";
        private const string DUALWATCHVALUE = "关闭";
        /// <summary>
        /// The same text as PrimaryTBL[0], the first tone group; it is reused below as the default
        /// for the 2-tone encode group box.
        /// </summary>
        private const string TONEPARAMETERCOMBO5DEFAULTVALUE = "组 # 1";
        private const string TONEPARAMETERCOMBO9DEFAULTVALUE = "单次";
        private const string TONEPARAMETERCOMBO10DEFAULTVALUE = "10.0 秒";
        private const string TONEPARAMETERCOMBO11DEFAULTVALUE = "+/-1.5 %";
        private const string TONEPARAMETERCOMBO12DEFAULTVALUE = "不使用";
        private const string TONEENCODECOMBO1DEFAULTVALUE = "个呼";
        private const string TONEENCODECOMBO2DEFAULTVALUE = TONEPARAMETERCOMBO5DEFAULTVALUE;
        /// <summary>
        /// COMBO3 and COMBO4 differ in spacing, " 1.0 秒" against "1.0秒", so each must equal the
        /// spelling in its own list.
        /// </summary>
        private const string TONEENCODECOMBO3DEFAULTVALUE = " 1.0 秒";
        private const string TONEENCODECOMBO4DEFAULTVALUE = "1.0秒";
        /// <summary>
        /// Aliases of the CEDef tone system grid column names.
        /// </summary>
        private const string TONETABLECOLNAME1 = CEDef.CSTSTR_TONESYSTEMGRID_COLNAME1;
        private const string TONETABLECOLNAME2 = CEDef.CSTSTR_TONESYSTEMGRID_COLNAME2;
        private const string TONETABLECOLNAME3 = CEDef.CSTSTR_TONESYSTEMGRID_COLNAME3;
        /// <summary>
        /// Label texts for the emergency key and the scan key.
        /// </summary>
        private const string EMERGENCYKEYLABEL = "紧急报警键";
        private const string SCANKEYLABEL = "扫描键";

        // DTMFコード (4ビット値→文字)
        private readonly string[] CodeTBL = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "*", "#" };
        // DTMF入力で許可するキー (KeyCodeJudgment：21、KeyCodeJudgment2：25)
        private readonly Keys[] KeyCodeTBL = { Keys.D0, Keys.D1, Keys.D2, Keys.D3, Keys.D4, Keys.D5, Keys.D6, Keys.D7, Keys.D8, Keys.D9,
                                               Keys.NumPad0, Keys.NumPad1, Keys.NumPad2, Keys.NumPad3, Keys.NumPad4, Keys.NumPad5, Keys.NumPad6, Keys.NumPad7, Keys.NumPad8, Keys.NumPad9,
                                               Keys.Multiply };
        /// <summary>
        /// Equal to KeyCodeTBL with Keys.A to Keys.D inserted before Keys.Multiply, so the first 20
        /// entries of both tables agree. Keys.Multiply is the numeric keypad * key; neither table
        /// lists a key for #.
        /// </summary>
        private readonly Keys[] KeyCodeTBL2 = { Keys.D0, Keys.D1, Keys.D2, Keys.D3, Keys.D4, Keys.D5, Keys.D6, Keys.D7, Keys.D8, Keys.D9,
                                                Keys.NumPad0, Keys.NumPad1, Keys.NumPad2, Keys.NumPad3, Keys.NumPad4, Keys.NumPad5, Keys.NumPad6, Keys.NumPad7, Keys.NumPad8, Keys.NumPad9,
                                                Keys.A, Keys.B, Keys.C, Keys.D, Keys.Multiply };
        // 2音システムの第1欄 (2音テーブルの組 1～10、上位4ビットが10を超えると0)
        private readonly string[] PrimaryTBL = { "组 # 1", "组 # 2", "组 # 3", "组 # 4", "组 # 5", "组 # 6", "组 # 7", "组 # 8", "组 # 9", "组 #10", "-" };

        // キー機能 (割当値、名前)。押下は静噪设定・扫描设定を除く18、押下保持は20。末尾2つは5音用。
        private st_KeyFunction_Array[] st_KeyFunctionPress = KeyFunctionTable(new byte[] { 0, 1, 2, 4, 5, 6, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19 });
        /// <summary>
        /// The press list skips values 3 and 7, so it has 18 entries, and from position 3 on the
        /// position no longer equals the value: position 3 holds value 4. In the press-and-hold
        /// list, position equals value for all 20 entries. Code that turns a list position back
        /// into a stored value must read bytFunctionMapValue.
        /// </summary>
        private st_KeyFunction_Array[] st_KeyFunctionPsAndHd = KeyFunctionTable(new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19 });

        // 5音 一般 (CEDef 800～814 の27項目) と各コントロールの項目番号
        private readonly int[] t_name_5ToneCommon_Addr = {
            CEDef.CSTI_5TONE_LEADINDELAY_ADDR, CEDef.CSTI_5TONE_TWOLASTGAP_ADDR, CEDef.CSTI_5TONE_LASTGAP_ADDR, CEDef.CSTI_5TONE_LEADOUTDELAY_ADDR,
            CEDef.CSTI_5TONE_EXTENDFIRST_ADDR, CEDef.CSTI_5TONE_ACKDEC_ADDR, CEDef.CSTI_5TONE_GROUPTONE_ADDR, CEDef.CSTI_5TONE_REPEATTONE_ADDR,
            CEDef.CSTI_5TONE_LASTGAPTONE_ADDR, CEDef.CSTI_5TONE_SIDETONE_ADDR, CEDef.CSTI_5TONE_AUTORESETBEEP_ADDR, CEDef.CSTI_5TONE_CLEARTOTRANS_ADDR,
            CEDef.CSTI_5TONE_PTTCALL_ADDR, CEDef.CSTI_5TONE_COMDIG_ADDR, CEDef.CSTI_5TONE_COMDIG_ADDR, CEDef.CSTI_5TONE_COMDIG_ADDR,
            CEDef.CSTI_5TONE_COMDIG_ADDR, CEDef.CSTI_5TONE_COMDIG_ADDR, CEDef.CSTI_5TONE_COMDIG_ADDR, CEDef.CSTI_5TONE_COMDIG_ADDR,
            CEDef.CSTI_5TONE_COMDIG_ADDR, CEDef.CSTI_5TONE_IDDECTIME_ADDR, CEDef.CSTI_5TONE_BEEPREPINTER_ADDR, CEDef.CSTI_5TONE_2ENCCODE_ADDR,
            CEDef.CSTI_5TONE_3ENCCODE_ADDR, CEDef.CSTI_5TONE_AUTOTXTIME_ADDR, CEDef.CSTI_5TONE_AUTORESETTIME_ADDR };
        /// <summary>
        /// Index i of the Addr, StartBit and BitNum arrays describes the same item, so all three
        /// must keep 27 entries in one order. The eight common digits, indexes 13 to 20, share
        /// CSTI_5TONE_COMDIG_ADDR and CSTI_5TONE_COMDIG_BITNUM and differ only by start bit.
        /// </summary>
        private readonly int[] t_name_5ToneCommon_StartBit = {
            CEDef.CSTI_5TONE_LEADINDELAY_STARTBIT, CEDef.CSTI_5TONE_TWOLASTGAP_STARTBIT, CEDef.CSTI_5TONE_LASTGAP_STARTBIT, CEDef.CSTI_5TONE_LEADOUTDELAY_STARTBIT,
            CEDef.CSTI_5TONE_EXTENDFIRST_STARTBIT, CEDef.CSTI_5TONE_ACKDEC_STARTBIT, CEDef.CSTI_5TONE_GROUPTONE_STARTBIT, CEDef.CSTI_5TONE_REPEATTONE_STARTBIT,
            CEDef.CSTI_5TONE_LASTGAPTONE_STARTBIT, CEDef.CSTI_5TONE_SIDETONE_STARTBIT, CEDef.CSTI_5TONE_AUTORESETBEEP_STARTBIT, CEDef.CSTI_5TONE_CLEARTOTRANS_STARTBIT,
            CEDef.CSTI_5TONE_PTTCALL_STARTBIT, CEDef.CSTI_5TONE_COMDIG1_STARTBIT, CEDef.CSTI_5TONE_COMDIG2_STARTBIT, CEDef.CSTI_5TONE_COMDIG3_STARTBIT,
            CEDef.CSTI_5TONE_COMDIG4_STARTBIT, CEDef.CSTI_5TONE_COMDIG5_STARTBIT, CEDef.CSTI_5TONE_COMDIG6_STARTBIT, CEDef.CSTI_5TONE_COMDIG7_STARTBIT,
            CEDef.CSTI_5TONE_COMDIG8_STARTBIT, CEDef.CSTI_5TONE_IDDECTIME_STARTBIT, CEDef.CSTI_5TONE_BEEPREPINTER_STARTBIT, CEDef.CSTI_5TONE_2ENCCODE_STARTBIT,
            CEDef.CSTI_5TONE_3ENCCODE_STARTBIT, CEDef.CSTI_5TONE_AUTOTXTIME_STARTBIT, CEDef.CSTI_5TONE_AUTORESETTIME_STARTBIT };
        /// <summary>
        /// The control index lists below use every item index 0 to 26 exactly once: 6 combos, 11
        /// checks, 1 reversed check, 7 tens-of-milliseconds texts and 2 seconds texts make 27. For
        /// example, combo 1 maps to index 6, the group tone entry, and check 9 maps to index 11,
        /// the clear-to-transmit entry.
        /// </summary>
        private readonly int[] t_name_5ToneCommon_BitNum = {
            CEDef.CSTI_5TONE_LEADINDELAY_BITNUM, CEDef.CSTI_5TONE_TWOLASTGAP_BITNUM, CEDef.CSTI_5TONE_LASTGAP_BITNUM, CEDef.CSTI_5TONE_LEADOUTDELAY_BITNUM,
            CEDef.CSTI_5TONE_EXTENDFIRST_BITNUM, CEDef.CSTI_5TONE_ACKDEC_BITNUM, CEDef.CSTI_5TONE_GROUPTONE_BITNUM, CEDef.CSTI_5TONE_REPEATTONE_BITNUM,
            CEDef.CSTI_5TONE_LASTGAPTONE_BITNUM, CEDef.CSTI_5TONE_SIDETONE_BITNUM, CEDef.CSTI_5TONE_AUTORESETBEEP_BITNUM, CEDef.CSTI_5TONE_CLEARTOTRANS_BITNUM,
            CEDef.CSTI_5TONE_PTTCALL_BITNUM, CEDef.CSTI_5TONE_COMDIG_BITNUM, CEDef.CSTI_5TONE_COMDIG_BITNUM, CEDef.CSTI_5TONE_COMDIG_BITNUM,
            CEDef.CSTI_5TONE_COMDIG_BITNUM, CEDef.CSTI_5TONE_COMDIG_BITNUM, CEDef.CSTI_5TONE_COMDIG_BITNUM, CEDef.CSTI_5TONE_COMDIG_BITNUM,
            CEDef.CSTI_5TONE_COMDIG_BITNUM, CEDef.CSTI_5TONE_IDDECTIME_BITNUM, CEDef.CSTI_5TONE_BEEPREPINTER_BITNUM, CEDef.CSTI_5TONE_2ENCCODE_BITNUM,
            CEDef.CSTI_5TONE_3ENCCODE_BITNUM, CEDef.CSTI_5TONE_AUTOTXTIME_BITNUM, CEDef.CSTI_5TONE_AUTORESETTIME_BITNUM };
        // コンボ1～6：群音、中转音、最后间隙音、呼叫键2/3编码、自动复位时间
        private readonly int[] fiveToneCommonCombo = { 6, 7, 8, 23, 24, 26 };
        // チェック1～8：共通桁1～8、9：繁忙信道应答、10：PTT呼叫、11：自动复位提示音
        private readonly int[] fiveToneCommonCheck = { 13, 14, 15, 16, 17, 18, 19, 20, 11, 12, 10 };
        // チェック12 (监听)：0で有効
        private readonly int[] fiveToneCommonCheck_Reverse = { 9 };
        // テキスト1～6、9 (10ms単位)：延长第一字符、第2第3帧间隙、最后两帧间隙、发射建立延时、发射结束延时、应答解码时间、ID解码时间
        private readonly int[] fiveTone1CommonText = { 4, 1, 2, 0, 3, 5, 21 };
        // テキスト7、8 (秒)：提示音重复间隔、自动发射时间
        private readonly int[] fiveTone2CommonText = { 22, 25 };
        // 5音 系统 (1行目 870～875 の21項目、行ごとに6バイト)：グリッド列1～18の順、末尾3つは列6～8の代码有無
        private readonly int[] t_name_5ToneSystem_Addr = {
            CEDef.CSTI_5TONE_TONEFORMAT_ADDR, CEDef.CSTI_5TONE_MONITORSW_ADDR, CEDef.CSTI_5TONE_CHSW_ADDR, CEDef.CSTI_5TONE_CALLSW_ADDR,
            CEDef.CSTI_5TONE_PTTSW_ADDR, CEDef.CSTI_5TONE_REPEATERCODE_ADDR, CEDef.CSTI_5TONE_CALLCODE_ADDR, CEDef.CSTI_5TONE_IDCODE_ADDR,
            CEDef.CSTI_5TONE_FLOW_ADDR, CEDef.CSTI_5TONE_ANITRANS_ADDR, CEDef.CSTI_5TONE_AUTORESET_ADDR, CEDef.CSTI_5TONE_CTCSSCOMP_ADDR,
            CEDef.CSTI_5TONE_DUTY_ADDR, CEDef.CSTI_5TONE_DECODE1_ADDR, CEDef.CSTI_5TONE_DECODE2_ADDR, CEDef.CSTI_5TONE_DECODE3_ADDR,
            CEDef.CSTI_5TONE_DECODE4_ADDR, CEDef.CSTI_5TONE_DECODE5_ADDR, CEDef.CSTI_5TONE_REPEATER_ADDR, CEDef.CSTI_5TONE_CALL_ADDR,
            CEDef.CSTI_5TONE_ID_ADDR };
        /// <summary>
        /// Start bits for the same 21 system items, in the same positions as
        /// t_name_5ToneSystem_Addr.
        /// </summary>
        private readonly int[] t_name_5ToneSystem_StartBit = {
            CEDef.CSTI_5TONE_TONEFORMAT_STARTBIT, CEDef.CSTI_5TONE_MONITORSW_STARTBIT, CEDef.CSTI_5TONE_CHSW_STARTBIT, CEDef.CSTI_5TONE_CALLSW_STARTBIT,
            CEDef.CSTI_5TONE_PTTSW_STARTBIT, CEDef.CSTI_5TONE_REPEATERCODE_STARTBIT, CEDef.CSTI_5TONE_CALLCODE_STARTBIT, CEDef.CSTI_5TONE_IDCODE_STARTBIT,
            CEDef.CSTI_5TONE_FLOW_STARTBIT, CEDef.CSTI_5TONE_ANITRANS_STARTBIT, CEDef.CSTI_5TONE_AUTORESET_STARTBIT, CEDef.CSTI_5TONE_CTCSSCOMP_STARTBIT,
            CEDef.CSTI_5TONE_DUTY_STARTBIT, CEDef.CSTI_5TONE_DECODE1_STARTBIT, CEDef.CSTI_5TONE_DECODE2_STARTBIT, CEDef.CSTI_5TONE_DECODE3_STARTBIT,
            CEDef.CSTI_5TONE_DECODE4_STARTBIT, CEDef.CSTI_5TONE_DECODE5_STARTBIT, CEDef.CSTI_5TONE_REPEATER_STARTBIT, CEDef.CSTI_5TONE_CALL_STARTBIT,
            CEDef.CSTI_5TONE_ID_STARTBIT };
        /// <summary>
        /// Bit counts for the 21 system items; the last three belong to the code-present entries
        /// for columns 6 to 8.
        /// </summary>
        private readonly int[] t_name_5ToneSystem_BitNum = {
            CEDef.CSTI_5TONE_TONEFORMAT_BITNUM, CEDef.CSTI_5TONE_MONITORSW_BITNUM, CEDef.CSTI_5TONE_CHSW_BITNUM, CEDef.CSTI_5TONE_CALLSW_BITNUM,
            CEDef.CSTI_5TONE_PTTSW_BITNUM, CEDef.CSTI_5TONE_REPEATERCODE_BITNUM, CEDef.CSTI_5TONE_CALLCODE_BITNUM, CEDef.CSTI_5TONE_IDCODE_BITNUM,
            CEDef.CSTI_5TONE_FLOW_BITNUM, CEDef.CSTI_5TONE_ANITRANS_BITNUM, CEDef.CSTI_5TONE_AUTORESET_BITNUM, CEDef.CSTI_5TONE_CTCSSCOMP_BITNUM,
            CEDef.CSTI_5TONE_DUTY_BITNUM, CEDef.CSTI_5TONE_DECODE1_BITNUM, CEDef.CSTI_5TONE_DECODE2_BITNUM, CEDef.CSTI_5TONE_DECODE3_BITNUM,
            CEDef.CSTI_5TONE_DECODE4_BITNUM, CEDef.CSTI_5TONE_DECODE5_BITNUM, CEDef.CSTI_5TONE_REPEATER_BITNUM, CEDef.CSTI_5TONE_CALL_BITNUM,
            CEDef.CSTI_5TONE_ID_BITNUM };
        // 5音 解码 (1行目 966～972 の19項目、行ごとに7バイト)：代码8桁 (7番が1桁目)、列2～11、传送编码
        private readonly int[] t_name_5ToneDecode_Addr = {
            CEDef.CSTI_5TONE_DECCODE8DIG_ADDR, CEDef.CSTI_5TONE_DECCODE7DIG_ADDR, CEDef.CSTI_5TONE_DECCODE6DIG_ADDR, CEDef.CSTI_5TONE_DECCODE5DIG_ADDR,
            CEDef.CSTI_5TONE_DECCODE4DIG_ADDR, CEDef.CSTI_5TONE_DECCODE3DIG_ADDR, CEDef.CSTI_5TONE_DECCODE2DIG_ADDR, CEDef.CSTI_5TONE_DECCODE1DIG_ADDR,
            CEDef.CSTI_5TONE_TRANSPOND_ADDR, CEDef.CSTI_5TONE_IDDECODE_ADDR, CEDef.CSTI_5TONE_CALLDISP_ADDR, CEDef.CSTI_5TONE_MUTEMODE_ADDR,
            CEDef.CSTI_5TONE_SCAN_ADDR, CEDef.CSTI_5TONE_CALLBEEPTONE_ADDR, CEDef.CSTI_5TONE_BEEPMODE_ADDR, CEDef.CSTI_5TONE_STUN_ADDR,
            CEDef.CSTI_5TONE_AUTOTX_ADDR, CEDef.CSTI_5TONE_EMGOFF_ADDR, CEDef.CSTI_5TONE_TRANSENCCODE_ADDR };
        /// <summary>
        /// Start bits for the 19 decode items, in the same positions as t_name_5ToneDecode_Addr.
        /// The first eight are the code digits, ordered from the 8th digit down to the 1st.
        /// </summary>
        private readonly int[] t_name_5ToneDecode_StartBit = {
            CEDef.CSTI_5TONE_DECCODE8DIG_STARTBIT, CEDef.CSTI_5TONE_DECCODE7DIG_STARTBIT, CEDef.CSTI_5TONE_DECCODE6DIG_STARTBIT, CEDef.CSTI_5TONE_DECCODE5DIG_STARTBIT,
            CEDef.CSTI_5TONE_DECCODE4DIG_STARTBIT, CEDef.CSTI_5TONE_DECCODE3DIG_STARTBIT, CEDef.CSTI_5TONE_DECCODE2DIG_STARTBIT, CEDef.CSTI_5TONE_DECCODE1DIG_STARTBIT,
            CEDef.CSTI_5TONE_TRANSPOND_STARTBIT, CEDef.CSTI_5TONE_IDDECODE_STARTBIT, CEDef.CSTI_5TONE_CALLDISP_STARTBIT, CEDef.CSTI_5TONE_MUTEMODE_STARTBIT,
            CEDef.CSTI_5TONE_SCAN_STARTBIT, CEDef.CSTI_5TONE_CALLBEEPTONE_STARTBIT, CEDef.CSTI_5TONE_BEEPMODE_STARTBIT, CEDef.CSTI_5TONE_STUN_STARTBIT,
            CEDef.CSTI_5TONE_AUTOTX_STARTBIT, CEDef.CSTI_5TONE_EMGOFF_STARTBIT, CEDef.CSTI_5TONE_TRANSENCCODE_STARTBIT };
        /// <summary>
        /// Bit counts for the 19 decode items.
        /// </summary>
        private readonly int[] t_name_5ToneDecode_BitNum = {
            CEDef.CSTI_5TONE_DECCODE8DIG_BITNUM, CEDef.CSTI_5TONE_DECCODE7DIG_BITNUM, CEDef.CSTI_5TONE_DECCODE6DIG_BITNUM, CEDef.CSTI_5TONE_DECCODE5DIG_BITNUM,
            CEDef.CSTI_5TONE_DECCODE4DIG_BITNUM, CEDef.CSTI_5TONE_DECCODE3DIG_BITNUM, CEDef.CSTI_5TONE_DECCODE2DIG_BITNUM, CEDef.CSTI_5TONE_DECCODE1DIG_BITNUM,
            CEDef.CSTI_5TONE_TRANSPOND_BITNUM, CEDef.CSTI_5TONE_IDDECODE_BITNUM, CEDef.CSTI_5TONE_CALLDISP_BITNUM, CEDef.CSTI_5TONE_MUTEMODE_BITNUM,
            CEDef.CSTI_5TONE_SCAN_BITNUM, CEDef.CSTI_5TONE_CALLBEEPTONE_BITNUM, CEDef.CSTI_5TONE_BEEPMODE_BITNUM, CEDef.CSTI_5TONE_STUN_BITNUM,
            CEDef.CSTI_5TONE_AUTOTX_BITNUM, CEDef.CSTI_5TONE_EMGOFF_BITNUM, CEDef.CSTI_5TONE_TRANSENCCODE_BITNUM };
        // 5音 解码 群 (1001～1002 の8項目)：组行の列3～9、11
        private readonly int[] t_name_5ToneDecodeGroup_Addr = {
            CEDef.CSTI_5TONE_IDDECODE_GROUP_ADDR, CEDef.CSTI_5TONE_CALLDISP_GROUP_ADDR, CEDef.CSTI_5TONE_MUTEMODE_GROUP_ADDR, CEDef.CSTI_5TONE_SCAN_GROUP_ADDR,
            CEDef.CSTI_5TONE_CALLBEEP_GROUP_ADDR, CEDef.CSTI_5TONE_BEEPMODE_GROUP_ADDR, CEDef.CSTI_5TONE_STUN_GROUP_ADDR, CEDef.CSTI_5TONE_EMGOFF_GROUP_ADDR };
        /// <summary>
        /// Start bits for the 8 group items, in the same positions as t_name_5ToneDecodeGroup_Addr.
        /// </summary>
        private readonly int[] t_name_5ToneDecodeGroup_StartBit = {
            CEDef.CSTI_5TONE_IDDECODE_GROUP_STARTBIT, CEDef.CSTI_5TONE_CALLDISP_GROUP_STARTBIT, CEDef.CSTI_5TONE_MUTEMODE_GROUP_STARTBIT, CEDef.CSTI_5TONE_SCAN_GROUP_STARTBIT,
            CEDef.CSTI_5TONE_CALLBEEP_GROUP_STARTBIT, CEDef.CSTI_5TONE_BEEPMODE_GROUP_STARTBIT, CEDef.CSTI_5TONE_STUN_GROUP_STARTBIT, CEDef.CSTI_5TONE_EMGOFF_GROUP_STARTBIT };
        /// <summary>
        /// Bit counts for the 8 group items.
        /// </summary>
        private readonly int[] t_name_5ToneDecodeGroup_BitNum = {
            CEDef.CSTI_5TONE_IDDECODE_GROUP_BITNUM, CEDef.CSTI_5TONE_CALLDISP_GROUP_BITNUM, CEDef.CSTI_5TONE_MUTEMODE_GROUP_BITNUM, CEDef.CSTI_5TONE_SCAN_GROUP_BITNUM,
            CEDef.CSTI_5TONE_CALLBEEP_GROUP_BITNUM, CEDef.CSTI_5TONE_BEEPMODE_GROUP_BITNUM, CEDef.CSTI_5TONE_STUN_GROUP_BITNUM, CEDef.CSTI_5TONE_EMGOFF_GROUP_BITNUM };
        // 5音 编码 (1行目 1003～1008 の12項目、行ごとに6バイト)：桁数、代码8桁 (8番が1桁目)、列2～4
        private readonly int[] t_name_5ToneEncode_Addr = {
            CEDef.CSTI_5TONE_DIGNUM_ADDR, CEDef.CSTI_5TONE_ENC8DIG_ADDR, CEDef.CSTI_5TONE_ENC7DIG_ADDR, CEDef.CSTI_5TONE_ENC6DIG_ADDR,
            CEDef.CSTI_5TONE_ENC5DIG_ADDR, CEDef.CSTI_5TONE_ENC4DIG_ADDR, CEDef.CSTI_5TONE_ENC3DIG_ADDR, CEDef.CSTI_5TONE_ENC2DIG_ADDR,
            CEDef.CSTI_5TONE_ENC1DIG_ADDR, CEDef.CSTI_5TONE_FIRSTDIG_ADDR, CEDef.CSTI_5TONE_TRANSDEC_ADDR, CEDef.CSTI_5TONE_TRANSBEEP_ADDR };
        /// <summary>
        /// Start bits for the 12 encode items: index 0 is the digit count, indexes 1 to 8 are
        /// digits 8 down to 1, then the first digit, transpond decode and transpond beep entries.
        /// </summary>
        private readonly int[] t_name_5ToneEncode_StartBit = {
            CEDef.CSTI_5TONE_DIGNUM_STARTBIT, CEDef.CSTI_5TONE_ENC8DIG_STARTBIT, CEDef.CSTI_5TONE_ENC7DIG_STARTBIT, CEDef.CSTI_5TONE_ENC6DIG_STARTBIT,
            CEDef.CSTI_5TONE_ENC5DIG_STARTBIT, CEDef.CSTI_5TONE_ENC4DIG_STARTBIT, CEDef.CSTI_5TONE_ENC3DIG_STARTBIT, CEDef.CSTI_5TONE_ENC2DIG_STARTBIT,
            CEDef.CSTI_5TONE_ENC1DIG_STARTBIT, CEDef.CSTI_5TONE_FIRSTDIG_STARTBIT, CEDef.CSTI_5TONE_TRANSDEC_STARTBIT, CEDef.CSTI_5TONE_TRANSBEEP_STARTBIT };
        /// <summary>
        /// Bit counts for the 12 encode items, in the same positions.
        /// </summary>
        private readonly int[] t_name_5ToneEncode_BitNum = {
            CEDef.CSTI_5TONE_DIGNUM_BITNUM, CEDef.CSTI_5TONE_ENC8DIG_BITNUM, CEDef.CSTI_5TONE_ENC7DIG_BITNUM, CEDef.CSTI_5TONE_ENC6DIG_BITNUM,
            CEDef.CSTI_5TONE_ENC5DIG_BITNUM, CEDef.CSTI_5TONE_ENC4DIG_BITNUM, CEDef.CSTI_5TONE_ENC3DIG_BITNUM, CEDef.CSTI_5TONE_ENC2DIG_BITNUM,
            CEDef.CSTI_5TONE_ENC1DIG_BITNUM, CEDef.CSTI_5TONE_FIRSTDIG_BITNUM, CEDef.CSTI_5TONE_TRANSDEC_BITNUM, CEDef.CSTI_5TONE_TRANSBEEP_BITNUM };
        // 5音 一覧の文字列 (値→表示)
        private readonly string[] FIVETONESYSTEM_STR_TONEFORMAT = { "ZVEI1", "ZVEI2", "PZVEI", "DZVEI", "PDZVEI", "CCIR1", "CCIR2", "PCCIR", "EEA", "EIA", "NATEL", "USER" };
        /// <summary>
        /// MONISW and CHSW hold the same three texts: value 0 shows "-", and values 1 and 2 show
        /// the two switch states.
        /// </summary>
        private readonly string[] FIVETONESYSTEM_STR_MONISW = { "-", "打开", "关闭" };
        private readonly string[] FIVETONESYSTEM_STR_CHSW = { "-", "打开", "关闭" };
        // 群编码：セルは "--" か代码の番号 (fiveToneSystemFlexGrid_Click が int.Parse する)
        private readonly string[] FIVETONESYSTEM_STR_COD = FiveToneCodeTable("--", "{0}");
        /// <summary>
        /// Same indexes as FIVETONESYSTEM_STR_COD, so value 7 shows "7" in the cell and "ENC No.7"
        /// in the popup; both lists have 21 entries.
        /// </summary>
        private readonly string[] FIVETONESYSTEM_STR_COD_POPUP = FiveToneCodeTable("--", "ENC No.{0}");
        /// <summary>
        /// Value 0 shows "-"; values 1 to 3 show flows 1 to 3.
        /// </summary>
        private readonly string[] FIVETONESYSTEM_STR_FLOW = { "-", "流程 1", "流程 2", "流程 3" };
        /// <summary>
        /// Value 0 shows "-"; values 1 to 3 show the three ANI positions.
        /// </summary>
        private readonly string[] FIVETONESYSTEM_STR_ANI = { "-", "前置", "后置", "前后" };
        // 传送：0 なし、1～20 は编码 1～20、21 呼叫代码、22 ID代码 (fiveToneDecode_ChoiceTranspond の値)
        private readonly string[] FIVETONEDECODE_STR_TRANSPOND = FiveToneCodeTable("-", "编码 - {0}", "呼叫代码", "ID代码");
        /// <summary>
        /// Value 0 shows "-"; values 1 to 3 show ID, code, or both.
        /// </summary>
        private readonly string[] FIVETONEDECODE_STR_CALLDISP = { "-", "ID", "代码", "ID+代码" };
        private readonly string[] FIVETONEDECODE_STR_MUTEMODE = { "-", "打开", "关闭" };
        private readonly string[] FIVETONEDECODE_STR_SCAN = { "-", "停止", "继续" };
        /// <summary>
        /// Value equals the shown digit: value 3 shows "3". The list has 8 entries, 0 to 7.
        /// </summary>
        private readonly string[] FIVETONEDECODE_STR_BEEPTONE = { "-", "1", "2", "3", "4", "5", "6", "7" };
        /// <summary>
        /// Unlike the other lists, BEEPMODE has no "-" entry: value 0 shows "单次" and value 1 shows
        /// "重复", so any value above 1 has no text.
        /// </summary>
        private readonly string[] FIVETONEDECODE_STR_BEEPMODE = { "单次", "重复" };
        /// <summary>
        /// Value 0 shows "-"; values 1 to 3 show the two inhibit modes and the release.
        /// </summary>
        private readonly string[] FIVETONEDECODE_STR_STUN = { "-", "禁止发射", "禁止收发", "解除" };
        #endregion

        #region " コントロール "
        /// <summary>
        /// The docking library's host for auto-hidden panes; the four UnpinnedTabArea fields near
        /// the end hold their tabs on each form edge.
        /// </summary>
        private AutoHideControl _mainScreenAutoHideControl;
        /// <summary>
        /// Most settings panes have their own OK, Cancel and Apply buttons; for the DTMF pane only
        /// an Apply button is declared here.
        /// </summary>
        private Button commonApplyButton;
        private Button commonCancelButton;
        private Button commonOKButton;
        private Button dtmfAniApplyButton;
        private Button dtmfAniCancelButton;
        private Button dtmfAniOKButton;
        private Button dtmfApplyButton;
        private Button fiveToneCommonApplyButton;
        private Button fiveToneCommonCancelButton;
        private Button fiveToneCommonOKButton;
        private Button fiveToneDecodeApplyButton;
        private Button fiveToneDecodeCancelButton;
        private Button fiveToneDecodeOKButton;
        private Button fiveToneEncodeApplyButton;
        private Button fiveToneEncodeCancelButton;
        private Button fiveToneEncodeOKButton;
        private Button fiveToneSystemApplyButton;
        private Button fiveToneSystemCancelButton;
        private Button fiveToneSystemOKButton;
        private Button fiveToneTableApplyButton;
        private Button fiveToneTableCancelButton;
        private Button fiveToneTableOKButton;
        private Button toneEncodeApplyButton;
        private Button toneEncodeCancelButton;
        private Button toneEncodeOKButton;
        private Button toneSystemApplyButton;
        private Button toneSystemCancelButton;
        private Button toneSystemOKButton;
        private Button toneTableApplyButton;
        private Button toneTableCancelButton;
        private Button toneTableOKButton;
        private C1FlexGrid fiveToneDecodeFlexGrid;
        private C1FlexGrid fiveToneEncodeFlexGrid;
        private C1FlexGrid fiveToneSystemFlexGrid;
        private C1FlexGrid fiveToneTableFlexGrid;
        /// <summary>
        /// The 2-tone system grid; m_blToneSystemCheckBuf above keeps check states for its rows 1
        /// to 16 and columns 2 to 4.
        /// </summary>
        private C1FlexGrid toneSystemGrid;
        private CheckBox SerialWritecheck;
        /// <summary>
        /// Checks 1 to 11 map to 5-tone common items through fiveToneCommonCheck; check 12 maps
        /// through fiveToneCommonCheck_Reverse.
        /// </summary>
        private CheckBox fiveToneCommonCheck1;
        private CheckBox fiveToneCommonCheck2;
        private CheckBox fiveToneCommonCheck3;
        private CheckBox fiveToneCommonCheck4;
        private CheckBox fiveToneCommonCheck5;
        private CheckBox fiveToneCommonCheck6;
        private CheckBox fiveToneCommonCheck7;
        private CheckBox fiveToneCommonCheck8;
        private CheckBox fiveToneCommonCheck9;
        private CheckBox fiveToneCommonCheck10;
        private CheckBox fiveToneCommonCheck11;
        private CheckBox fiveToneCommonCheck12;
        private ComboBox dtmfAniCombo1;
        private ComboBox dtmfAniCombo2;
        private ComboBox dtmfAniCombo3;
        private ComboBox emergencyCombo1;
        private ComboBox emergencyCombo2;
        private ComboBox emergencyCombo3;
        private ComboBox emergencyCombo4;
        private ComboBox emergencyCombo5;
        private ComboBox emergencyCombo6;
        private ComboBox emergencyCombo7;
        private ComboBox emergencyCombo8;
        /// <summary>
        /// Combos 1 to 6 map through fiveToneCommonCombo; combo 7 has no entry in that list.
        /// </summary>
        private ComboBox fiveToneCommonCombo1;
        private ComboBox fiveToneCommonCombo2;
        private ComboBox fiveToneCommonCombo3;
        private ComboBox fiveToneCommonCombo4;
        private ComboBox fiveToneCommonCombo5;
        private ComboBox fiveToneCommonCombo6;
        private ComboBox fiveToneCommonCombo7;
        private ComboBox frontPanelCombo1;
        private ComboBox frontPanelCombo2;
        private ComboBox frontPanelCombo3;
        private ComboBox hardwareCombo1;
        private ComboBox hardwareCombo2;
        private ComboBox hardwareCombo3;
        private ComboBox hardwareCombo4;
        private ComboBox hardwareCombo5;
        private ComboBox hardwareCombo6;
        private ComboBox hardwareCombo7;
        private ComboBox hardwareCombo8;
        private ComboBox hardwareCombo9;
        private ComboBox keyfunctionCombo1;
        private ComboBox keyfunctionCombo2;
        private ComboBox keyfunctionCombo3;
        private ComboBox keyfunctionCombo4;
        private ComboBox miscellaneousCombo1;
        private ComboBox miscellaneousCombo2;
        private ComboBox miscellaneousCombo3;
        private ComboBox miscellaneousCombo4;
        private ComboBox miscellaneousCombo5;
        private ComboBox miscellaneousCombo6;
        private ComboBox miscellaneousCombo7;
        private ComboBox miscellaneousCombo8;
        private ComboBox miscellaneousCombo9;
        private ComboBox miscellaneousCombo10;
        private ComboBox miscellaneousCombo11;
        private ComboBox passwordCombo1;
        private ComboBox powerSaveCombo1;
        private ComboBox powerSaveCombo2;
        private ComboBox powerSaveCombo3;
        private ComboBox powerSaveCombo4;
        private ComboBox powerSaveCombo5;
        private ComboBox powerSaveCombo6;
        private ComboBox powerSaveCombo7;
        private ComboBox powerSaveCombo8;
        private ComboBox scanningCombo1;
        private ComboBox scanningCombo2;
        private ComboBox scanningCombo3;
        private ComboBox scanningCombo4;
        private ComboBox scanningCombo5;
        private ComboBox scanningCombo6;
        private ComboBox scanningCombo7;
        /// <summary>
        /// Dock area panes contain the group panes (dgp), which in turn contain the control panes
        /// (dcp) that carry the settings panels.
        /// </summary>
        private DockAreaPane dap2Tone;
        private DockAreaPane dap5Tone;
        private DockAreaPane dapCommon;
        private DockAreaPane dapDtmf;
        private DockAreaPane dapTopics;
        private DockableControlPane dcp2ToneEncode;
        private DockableControlPane dcp2ToneParameter;
        private DockableControlPane dcp2ToneSystem;
        private DockableControlPane dcp2ToneTable;
        private DockableControlPane dcp5ToneCommon;
        private DockableControlPane dcp5ToneDecode;
        private DockableControlPane dcp5ToneEncode;
        private DockableControlPane dcp5ToneSystem;
        private DockableControlPane dcp5ToneTable;
        private DockableControlPane dcpCommon;
        private DockableControlPane dcpDtmf;
        private DockableControlPane dcpDtmfAni;
        private DockableControlPane dcpDtmfCode;
        private DockableControlPane dcpTopics;
        private DockableControlPane dcprelatedItem;
        private DockableGroupPane dgp2Tone;
        private DockableGroupPane dgp5Tone;
        private DockableGroupPane dgpCommon;
        private DockableGroupPane dgpDtmf;
        private DockableGroupPane dgpTopics;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private HelpProvider helpProvider;
        private Label ToneTbllabel1;
        private Label ToneTbllabel2;
        private Label ToneTbllabel3;
        private Label dtmfAniLabel1;
        private Label dtmfAniLabel2;
        private Label dtmfAniLabel3;
        private Label dtmfAniLabel4;
        private Label dtmfLabel3;
        private Label emergencyLabel8;
        private Label hardwareLabel1;
        private Label hardwareLabel2;
        private Label hardwareLabel3;
        private Label hardwareLabel4;
        private Label hardwareLabel5;
        private Label hardwareLabel6;
        private Label hardwareLabel7;
        private Label hardwareLabel8;
        private Label hardwareLabel9;
        private Label hardwareLabel10;
        private Label hardwareLabel11;
        private Label hardwareLabel12;
        private Label hardwareLabel13;
        private Label hardwareLabel14;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label68;
        private Label label69;
        private Label label70;
        private Label label71;
        private Label label72;
        private Label scanningLabel1;
        private Label scanningLabel2;
        private Label scanningLabel3;
        private Label scanningLabel4;
        private Label scanningLabel5;
        private Label scanningLabel6;
        private Label scanningLabel7;
        /// <summary>
        /// Status labels come in title and value pairs for band, channel, firmware version, product
        /// and serial.
        /// </summary>
        private Label statusBandTitle;
        private Label statusBandValue;
        private Label statusChannelTitle;
        private Label statusChannelValue;
        private Label statusFarmVerTitle;
        private Label statusFarmVerValue;
        private Label statusProductTitle;
        private Label statusProductValue;
        private Label statusSerialTitle;
        private Label statusSerialValue;
        private MenuStrip menuStrip;
        /// <summary>
        /// Uses the description|pattern filter strings declared in the constants region.
        /// </summary>
        private OpenFileDialog openFileDialog;
        private PageSetupDialog pageSetupDialog;
        private Panel commonButtonPanel;
        private Panel commonPanel;
        private Panel dtmfAniPanel;
        private Panel dtmfPanel;
        private Panel emergencyPanel;
        private Panel fiveToneCommonPanel;
        private Panel fiveToneDecodePanel;
        private Panel fiveToneEncodePanel;
        private Panel fiveToneSystemPanel;
        private Panel fiveToneTablePanel;
        private Panel frontPanelPanel;
        private Panel hardwarePanel;
        private Panel keyFunctionPanel;
        private Panel marketingPanel;
        private Panel miscellaneousPanel;
        private Panel passwordpanel;
        private Panel powerSavingPanel;
        private Panel scanningPanel;
        private Panel statusPanel;
        private Panel toneSystemPanel;
        private Panel toneTablePanel;
        private Panel topicsPanel;
        private PrintDialog printDialog;
        private PrintPreviewDialog printPreviewDialog;
        private StatusStrip statusStrip;
        private System.ComponentModel.IContainer components;
        private System.Diagnostics.Process FW4process;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Uri Uri_common1;
        private System.Uri Uri_common2;
        private System.Uri Uri_common3;
        private System.Uri Uri_common4;
        private System.Uri Uri_common5;
        private System.Uri Uri_common6;
        private System.Uri Uri_common7;
        private System.Uri Uri_common8;
        private System.Uri Uri_common9;
        /// <summary>
        /// The common settings tab control; nine TabPage fields are declared for it below.
        /// </summary>
        private TabControl commonTab;
        private TabPage PasswordTab;
        private TabPage emergencyTab;
        private TabPage frontPanelTab;
        private TabPage hardwareTab;
        private TabPage keyFunctionTab;
        private TabPage marketingTab;
        private TabPage miscellaneousTab;
        private TabPage powerSavingTab;
        private TabPage scanningTab;
        private TextBox dtmfAniText1;
        private TextBox dtmfTextBox1;
        private TextBox emergencyText1;
        /// <summary>
        /// Item numbers come from fiveTone1CommonText for boxes 1 to 6 and 9, and from
        /// fiveTone2CommonText for boxes 7 and 8. For example, box 4 maps to item 0, the lead-in
        /// delay, and box 8 maps to item 25, the auto transmit time.
        /// </summary>
        private TextBox fiveToneCommonText1;
        private TextBox fiveToneCommonText2;
        private TextBox fiveToneCommonText3;
        private TextBox fiveToneCommonText4;
        private TextBox fiveToneCommonText5;
        private TextBox fiveToneCommonText6;
        private TextBox fiveToneCommonText7;
        private TextBox fiveToneCommonText8;
        private TextBox fiveToneCommonText9;
        private TextBox hardwareText1;
        private TextBox hardwareText2;
        private TextBox hardwareText3;
        private TextBox hardwareText4;
        private TextBox hardwareText5;
        private TextBox marketingSerialFamily;
        private TextBox marketingText1;
        private TextBox marketingText2;
        private TextBox marketingText3;
        private TextBox miscellaneousText1;
        private TextBox passwordText1;
        /// <summary>
        /// Twenty 2-tone table boxes; each has a saved default in the m_strTextBox field with the
        /// same number.
        /// </summary>
        private TextBox toneTableTextBox1;
        private TextBox toneTableTextBox2;
        private TextBox toneTableTextBox3;
        private TextBox toneTableTextBox4;
        private TextBox toneTableTextBox5;
        private TextBox toneTableTextBox6;
        private TextBox toneTableTextBox7;
        private TextBox toneTableTextBox8;
        private TextBox toneTableTextBox9;
        private TextBox toneTableTextBox10;
        private TextBox toneTableTextBox11;
        private TextBox toneTableTextBox12;
        private TextBox toneTableTextBox13;
        private TextBox toneTableTextBox14;
        private TextBox toneTableTextBox15;
        private TextBox toneTableTextBox16;
        private TextBox toneTableTextBox17;
        private TextBox toneTableTextBox18;
        private TextBox toneTableTextBox19;
        private TextBox toneTableTextBox20;
        private Thread SilentWaitThread;
        private Thread channelSettingWatchThread;
        private ToolStrip toolStrip;
        private ToolStripButton copyIcon;
        private ToolStripButton cutIcon;
        private ToolStripButton deleteIcon;
        private ToolStripButton insertIcon;
        private ToolStripButton pasteIcon;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private ToolStripMenuItem aRTSToolStripMenuItem1;
        private ToolStripMenuItem aboutCE99ToolStripMenuItem;
        private ToolStripMenuItem basicAllignmentToolStripMenuItem;
        private ToolStripMenuItem clockShiftToolStripMenuItem1;
        private ToolStripMenuItem commonProblemsToolStripMenuItem;
        private ToolStripMenuItem commonToolStripMenuItem;
        private ToolStripMenuItem configureToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem dTMFANIToolStripMenuItem;
        private ToolStripMenuItem dTMFANIToolStripMenuItem1;
        private ToolStripMenuItem dTMFCodeToolStripMenuItem1;
        private ToolStripMenuItem dTMFToolStripMenuItem1;
        private ToolStripMenuItem dTMFToolStripMenuItem2;
        private ToolStripMenuItem defaultPositionToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem dialScanToolStripMenuItem1;
        private ToolStripMenuItem disableToolStripMenuItem;
        private ToolStripMenuItem dmy1ToolStripMenuItem;
        private ToolStripMenuItem dmy2ToolStripMenuItem;
        private ToolStripMenuItem dmy3ToolStripMenuItem;
        private ToolStripMenuItem dmy4ToolStripMenuItem;
        private ToolStripMenuItem dmy5ToolStripMenuItem;
        private ToolStripMenuItem downloadToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem emergencyToolStripMenuItem;
        private ToolStripMenuItem enableToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem exportToCSVToolStripMenuItem;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem firmwareUpdateToolStripMenuItem;
        private ToolStripMenuItem fiveToneCommonToolStripMenuItem;
        private ToolStripMenuItem fiveToneDecodeToolStripMenuItem;
        private ToolStripMenuItem fiveToneEncodeToolStripMenuItem;
        private ToolStripMenuItem fiveToneSystemToolStripMenuItem;
        private ToolStripMenuItem fiveToneTableToolStripMenuItem;
        private ToolStripMenuItem fiveToneToolStripMenuItem;
        private ToolStripMenuItem frequencyToolStripMenuItem1;
        private ToolStripMenuItem frontPanelToolStripMenuItem;
        private ToolStripMenuItem getStartedToolStripMenuItem;
        private ToolStripMenuItem hardwareToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpTopicToolStripMenuItem1;
        private ToolStripMenuItem helpTopicsToolStripMenuItem;
        private ToolStripMenuItem insertToolStripMenuItem;
        private ToolStripMenuItem keyFunctionToolStripMenuItem;
        private ToolStripMenuItem lockOutToolStripMenuItem1;
        private ToolStripMenuItem mainVisibleToolStripMenuItem;
        private ToolStripMenuItem marketingToolStripMenuItem;
        private ToolStripMenuItem miscellaneousToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem passwordToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripMenuItem powerSaveToolStripMenuItem1;
        private ToolStripMenuItem powerSavingToolStripMenuItem;
        private ToolStripMenuItem powerToolStripMenuItem1;
        private ToolStripMenuItem priToolStripMenuItem;
        private ToolStripMenuItem printSetupToolStripMenuItem;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripMenuItem printToolStripMenuItem1;
        private ToolStripMenuItem radioToolStripMenuItem;
        private ToolStripMenuItem relatedItemToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem scanToolStripMenuItem1;
        private ToolStripMenuItem scanningToolStripMenuItem;
        private ToolStripMenuItem signalingToolStripMenuItem;
        private ToolStripMenuItem signallingToolStripMenuItem;
        private ToolStripMenuItem squelchToolStripMenuItem;
        private ToolStripMenuItem statusToolStripMenuItem;
        private ToolStripMenuItem statusbarToolStripMenuItem;
        private ToolStripMenuItem subAudioToolStripMenuItem1;
        private ToolStripMenuItem subVisibleToolStripMenuItem1;
        private ToolStripMenuItem tOTToolStripMenuItem1;
        private ToolStripMenuItem toneEncodeToolStripMenuItem1;
        private ToolStripMenuItem toneParameterToolStripMenuItem;
        private ToolStripMenuItem toneSystemToolStripMenuItem;
        private ToolStripMenuItem toneTableToolStripMenuItem1;
        private ToolStripMenuItem toneToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolbarToolStripMenuItem;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem uploadToolStripMenuItem;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem visbleToolStripMenuItem;
        private ToolStripMenuItem wNToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Owns the dock area, group and control panes declared above.
        /// </summary>
        private UltraDockManager ultraDockManager;
        private UnpinnedTabArea _mainScreenUnpinnedTabAreaBottom;
        private UnpinnedTabArea _mainScreenUnpinnedTabAreaLeft;
        private UnpinnedTabArea _mainScreenUnpinnedTabAreaRight;
        private UnpinnedTabArea _mainScreenUnpinnedTabAreaTop;
        private WebBrowser topicsBrowser;
        #endregion
    }
}
