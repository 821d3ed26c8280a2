/*
 * Stores and restores the application's settings in an INI file that sits next to the executable,
 * using the Win32 private-profile functions declared in IniFileHandler. The INIFile constructor
 * works out the file path once and keeps it in m_strIniPath, which every other method reads or
 * writes. Band, window size, COM settings, column visibility, default split and unit each have a
 * setter that forces its input into an allowed range before writing. The matching getters read the
 * value, replace anything invalid with a default and write the result back, so a read also repairs
 * the file. A fixed list of four recent-file entries is shifted up whenever one entry is removed.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// IniFileHandlerクラス
/// Win32 API Text File Controller
/// </summary>
class IniFileHandler
{
    // Profile入出力用API
    [DllImport("KERNEL32.DLL")]
    public static extern uint
        GetPrivateProfileInt(string lpAppName, string lpKeyName,
        int nDefault, string lpFileName);

    /// <summary>
    /// Writes one key=value pair into the given section of the INI file named by lpFileName; every
    /// setter and repair step in INIFile goes through this call.
    /// </summary>
    [DllImport("KERNEL32.DLL")]
    public static extern bool
        WritePrivateProfileString(string lpAppName, string lpKeyName,
        string lpString, string lpFileName);

    /// <summary>
    /// Copies the key's text into lpReturnedString, at most nSize characters, and uses lpDefault
    /// when the key is absent; callers here pass a 256-capacity StringBuilder as the buffer.
    /// </summary>
    [DllImport("KERNEL32.DLL")]
    public static extern uint
        GetPrivateProfileString(string lpAppName, string lpKeyName,
        string lpDefault, StringBuilder lpReturnedString,
        uint nSize, string lpFileName);
}

/// <summary>
/// INIFileクラス
/// </summary>
public class INIFile
{
    //-----------------------------
    // セクション名、キー名がない時はセクション名、キー名を定義する
    //-----------------------------
    // Band退避設定
    public const string C_SEC_BAND = "BAND";
    /// <summary>
    /// The key has the same name as its section, so the stored line is BAND=n inside [BAND].
    /// </summary>
    public const string C_KEY_BAND_BAND = "BAND";
    // Window退避設定
    public const string C_SEC_SIZE = "SIZE";
    public const string C_KEY_SIZE_CX = "CX";
    public const string C_KEY_SIZE_CY = "CY";
    /// <summary>
    /// Holds "1" or "0" for whether the window was maximized, next to the CX/CY size keys.
    /// </summary>
    public const string C_KEY_SIZE_FULL = "WINDOW_STATUS";
    // COM設定
    public const string C_SEC_COM = "COM";
    public const string C_KEY_COM_PORT = "PORT";
    public const string C_KEY_COM_SPEED = "SPEED";
    public const string C_KEY_COM_TYPE = "TYPE";
    // 項目表示退避設定
    public const string C_SEC_ITEM = "ITEM";
    /// <summary>
    /// Base key for column visibility; a two-digit index is appended, giving COL_V00 through
    /// COL_V19 for the 20 columns.
    /// </summary>
    public const string C_KEY_ITEM_VISIBLE = "COL_V";
    // 最近使用したファイル退避設定
    public const string C_SEC_RECENT = "RECENT";
    /// <summary>
    /// Base key for recent files; a two-digit index is appended, giving FILES00 through FILES03 in
    /// [RECENT].
    /// </summary>
    public const string C_KEY_RECENT_FILES = "FILES";
    // 初期Default区間設定退避設定
    public const string C_SEC_DEFSPL = "DEFAULTSPLIT";
    public const string C_KEY_DEFSPL_VALUE = "VALUE";
    // 単位設定退避設定
    public const string C_SEC_UNIT = "UNIT";
    public const string C_KEY_UNIT_VALUE = "VALUE";

   // Path設定
    public const string C_SEC_PATH = "PATH";
    public const string C_KEY_PATH_VALUE = "FILEPATH";
    // 単位設定
    public const string C_UNIT_DBUVE = "dBuV(EMF)";
    public const string C_UNIT_DBUVP = "dBuV(PD)";
    public const string C_UNIT_UVE = "uV(EMF)";
    public const string C_UNIT_UVP = "uV(PD)";
    public const string C_UNIT_DBM = "dBm";

    // バンド指定
    public const int C_BAND_VHF = 0;
    /// <summary>
    /// SetIniBAND and GetIniBAND accept only the four values 0 to 3 and turn any other value into
    /// C_BAND_VHF.
    /// </summary>
    public const int C_BAND_UHF_A = 1;      // UHFAm2010
    public const int C_BAND_UHF_D = 2;
    public const int C_BAND_UHF_I = 3;
    /// <summary>
    /// Default window size, used when a stored size is too small or a requested size is too large.
    /// </summary>
    public const int MAINSCREENWIDTH = 964;
    public const int MAINSCREENHEIGHT = 706;
   
    // COM速度識別子
    public const int C_SPEED_9600 = 0;
    /// <summary>
    /// Speed identifiers are indexes 0 to 2, not baud rates; the number written to the file is the
    /// index.
    /// </summary>
    public const int C_SPEED_19200 = 1;
    public const int C_SPEED_38400 = 2;
    // COMタイプ識別子
    public const int C_TYPE_NORMAL = 0;
    /// <summary>
    /// The COM type checks also accept the bare values 2 and 3 alongside these two named
    /// identifiers.
    /// </summary>
    public const int C_TYPE_FIF10 = 1;
    // 列DefaultFunc 数
    public const int C_COLUM_NUM = 20;
    // 最近使用したファイル退避数
    public const int C_RFILE_NUM = 4;

    // Default区間最大値
    public const double C_DBL_DEFSPL_MAX = 99.9;
    // Default区間最小値
    public const double C_DBL_DEFSPL_MIN = (-99.9);
    // Default区間Step値
    public const double C_DBL_DEFSPL_STEP = 0.1;

    /// <summary>
    /// Set once in the constructor (the executable's folder plus the file name); every read and
    /// write in the class uses this path.
    /// </summary>
    private string m_strIniPath;     // iniファイルのパス
    /// <summary>
    /// Five unit labels, the same count as the unit indexes 0 to 4 that SetIniUNIT and GetIniUNIT
    /// allow.
    /// </summary>
    private string[] m_strUnit = new string[]{"dBuV(EMF)","dBuV(PD)","uV(EMF)","uV(PD)","dBm"};
    // ====================
    // Functionコンストラクタ
    // 機能説明:Iniファイルエラー処理含みのコンストラクタ
    //    全ファイルでエラーがあったらそのファイルは作り直す
    // 引数1: const string& a_FileName : IniFileのファイル名
    //          入力のみなので参照にして渡す
    // 戻り値:意味なし
    // ====================
    public INIFile(string a_FileName)
    {
        // Reused as a scratch string further down, first for the file name and later for the
        // numbers being written.
        string str=a_FileName;
        int ui_port = 0;
        int i_x;

        // 列表示状態初期化用
        int i;

        // 最近使用したファイル
        int j;

        System.Reflection.Assembly ASM;
        string strAppName, strAppPath;
        try
        {
        	// Programのpathを求める.
            ASM = System.Reflection.Assembly.GetEntryAssembly();
            // The directory is taken by removing the file name from the end of the assembly
            // location, which keeps the trailing separator for Path.Combine.
            strAppName = System.IO.Path.GetFileName(ASM.Location);
            strAppPath = ASM.Location.Remove(ASM.Location.Length - strAppName.Length);
            if (str == "")
            {
                // An empty name falls back to CE.INI; a null name does not match this test and is
                // passed to Path.Combine unchanged.
                str = "CE.INI";
            }
            // A relative name is resolved against the executable's folder, not against the current
            // working directory.
            m_strIniPath = System.IO.Path.Combine(strAppPath, str);

            // ca. COM1-256かどうか
            ui_port = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_COM, C_KEY_COM_PORT, 1, m_strIniPath);
            // Only the COM port is checked at start-up; a port stored as 0 or 300, for example, is
            // rewritten as 1 here.
            if (ui_port < 1 || ui_port > 256)
            {
                ui_port = 1;
                str=ui_port.ToString();
                IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_PORT, str, m_strIniPath);
            }
        }
        catch (Exception)
        {
            // band エラーの時は初期値書く
            i_x = INIFile.C_BAND_VHF;
            // This block runs only when a step in the try block throws; it then writes default
            // band, size, COM, column and unit values rather than letting the constructor fail.
            str=i_x.ToString();
            IniFileHandler.WritePrivateProfileString(INIFile.C_SEC_BAND, INIFile.C_KEY_BAND_BAND, str, m_strIniPath);

            // サイズ エラーの時は初期値書く
            i_x = INIFile.MAINSCREENWIDTH;
            str=i_x.ToString();
            IniFileHandler.WritePrivateProfileString(C_SEC_SIZE, C_KEY_SIZE_CX, str, m_strIniPath);
            // エラーの時は初期値書く
            i_x = INIFile.MAINSCREENHEIGHT;
            str=i_x.ToString();
            IniFileHandler.WritePrivateProfileString(C_SEC_SIZE, C_KEY_SIZE_CY, str, m_strIniPath);

            // COM設定エラーの時は初期値書く
            i_x = 1;
            str=i_x.ToString();
            IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_PORT, str, m_strIniPath);

            // Speedエラーの時は初期値書く
            i_x = INIFile.C_SPEED_9600;
            str=i_x.ToString();
            IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_SPEED, str, m_strIniPath);

            // typeエラーの時は初期値書く
            i_x = INIFile.C_TYPE_NORMAL;
            str=i_x.ToString();
            IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_TYPE, str, m_strIniPath);

            i_x = INIFile.C_SPEED_9600;
            str=i_x.ToString();
            IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_SPEED, str, m_strIniPath);

            // 表示項目の初期化
            for (i = 0; i < C_COLUM_NUM; i++)
            {
                // キーを用意
                str = C_KEY_ITEM_VISIBLE + String.Format("{0:00}", i);
                // Every one of the 20 columns is reset to visible ("1"), matching the default
                // GetSetIniItemVisible uses for missing keys.
                IniFileHandler.WritePrivateProfileString(C_SEC_ITEM, str, "1", m_strIniPath);
            }

            // 履歴エラーの時は初期値書く
            for (j = 0; j < C_RFILE_NUM; j++)
            {
                str = C_KEY_RECENT_FILES + String.Format("{0:00}", j);
                IniFileHandler.WritePrivateProfileString(C_SEC_ITEM, str, "", m_strIniPath);
            }

            // 単位設定
            IniFileHandler.WritePrivateProfileString(C_SEC_UNIT, C_KEY_UNIT_VALUE, "0", m_strIniPath);
        }
    }
    // ====================
    // メンバ関数
    // Band関連
    //    SetIniBAND : Bandの退避
    //    GetIniBAND : Bandの取り出し
    // 機能説明: channel指定退避,取り出し関数
    // 引数1: int a_iband : Band
    // 戻り値:GetIniBAND：退避のint値
    //      
    // ====================
    public void SetIniBAND(int a_iband)
    {
        string str;
        int i_band = a_iband;
        // Any band outside 0 to 3 is stored as VHF; for example, SetIniBAND(7) writes BAND=0.
        switch (i_band)
        {
            case C_BAND_VHF:
            case C_BAND_UHF_A:
            case C_BAND_UHF_D:
            case C_BAND_UHF_I:
                break;
            default:
                i_band = C_BAND_VHF;
                break;
        }
        str = i_band.ToString();
        IniFileHandler.WritePrivateProfileString(INIFile.C_SEC_BAND, INIFile.C_KEY_BAND_BAND, str, m_strIniPath);
    }
    public int GetIniBAND()
    {
        string str;
        // A missing key yields C_BAND_VHF through the default argument, so a fresh file reads as
        // VHF.
        int i_band = (int)IniFileHandler.GetPrivateProfileInt(INIFile.C_SEC_BAND, INIFile.C_KEY_BAND_BAND, INIFile.C_BAND_VHF, m_strIniPath);
        switch (i_band)
        {
            case C_BAND_VHF:
            case C_BAND_UHF_A:
            case C_BAND_UHF_D:
            case C_BAND_UHF_I:
                break;
            default:
                i_band = C_BAND_VHF;
                break;
        }
        str = i_band.ToString();
        // The checked value is written back even when it did not change, so after this call the
        // file always holds a valid band.
        IniFileHandler.WritePrivateProfileString(INIFile.C_SEC_BAND, INIFile.C_KEY_BAND_BAND, str, m_strIniPath);
        return (i_band);
    }
    // ====================
    // メンバ関数
    // xml文を探すための切り捨て
    //
    // 機能説明: xmlファイルを探すためにファイル名だけを取り出す
    // 引数1: なし
    // 戻り値:get_iniFilePath：ファイルの保存先
    // ====================
    public string GetIniFilePath()
    {
        string get_iniFilePath;
        // The buffer size is also the limit passed to the API, so a stored path longer than the
        // buffer comes back cut short.
        StringBuilder sout = new StringBuilder(256);

        IniFileHandler.GetPrivateProfileString(C_SEC_PATH, C_KEY_PATH_VALUE, "", sout, (uint)sout.Capacity, m_strIniPath);

        get_iniFilePath = sout.ToString();
        // Leading and trailing whitespace is removed; a missing key gives an empty string.
        get_iniFilePath = get_iniFilePath.Trim();
        return (get_iniFilePath);
    }
    // ====================
    // メンバ関数
    // Size関連
    //    SetIniWindowSize : Windowサイズの退避
    //    GetIniWindowSize : Windowサイズの取り出し
    // 機能説明: Windowサイズ退避,取り出し関数
    // 引数1: int a_iwidth : Window幅
    // 引数2: int a_iheight: Window高さ
    // 戻り値:void
    // ====================
    public void SetIniWindowSize(int a_iwidth, int a_iheight)
    {
    	// The two-argument form always records the window as not maximized.
    	SetIniWindowSize(a_iwidth, a_iheight, false);
    }
    
    public void SetIniWindowSize(int a_iwidth, int a_iheight, bool maximized)
    {
        string str;
        int width, height;

        // Widths are clamped on both sides but differently: below 640 becomes 640, while above
        // 3000 falls back to 964 rather than 3000. For example, (500, 2500) is stored as CX=640
        // and CY=706.
        if (a_iwidth < 640)
        {
            width = 640;
        }
        else if (a_iwidth > 3000)
        {
            width = MAINSCREENWIDTH;
        }
        else
        {
            width = a_iwidth;
        }

        // Height follows the same pattern: below 480 becomes 480 and above 2000 becomes 706.
        if (a_iheight < 480)
        {
            height = 480;
        }
        else if (a_iheight > 2000)
        {
            height = MAINSCREENHEIGHT;
        }
        else
        {
            height = a_iheight;
        }
        str = width.ToString(); ;
        IniFileHandler.WritePrivateProfileString(INIFile.C_SEC_SIZE, INIFile.C_KEY_SIZE_CX, str, m_strIniPath);
        str = height.ToString(); ;
        IniFileHandler.WritePrivateProfileString(INIFile.C_SEC_SIZE, INIFile.C_KEY_SIZE_CY, str, m_strIniPath);

        // The maximized flag is written as text "1" or "0" and read back by GetIniWindowSize as a
        // nonzero test.
        IniFileHandler.WritePrivateProfileString(INIFile.C_SEC_SIZE, INIFile.C_KEY_SIZE_FULL, maximized ? "1" : "0", m_strIniPath);
    }
    public void GetIniWindowSize(ref int a_iwidth, ref int a_iheight)
    {
    	bool maximized;
    	// The maximized flag is read but dropped for callers that do not ask for it.
    	GetIniWindowSize(ref a_iwidth, ref a_iheight, out maximized);
    }
    
    public void GetIniWindowSize(ref int a_iwidth, ref int a_iheight, out bool maximized)
    {
        string str;
        int i_x, i_y;

        i_x = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_SIZE, C_KEY_SIZE_CX, 0, m_strIniPath);
        // The lower bound here (320) is looser than the setter's (640); a missing key reads as 0
        // and becomes 964.
        if (i_x < 320)
        {
            i_x = MAINSCREENWIDTH;
            str = i_x.ToString();
            IniFileHandler.WritePrivateProfileString(INIFile.C_SEC_SIZE, INIFile.C_KEY_SIZE_CX, str, m_strIniPath);
        }

        i_y = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_SIZE, C_KEY_SIZE_CY, 0, m_strIniPath);
        // Heights under 240, including a missing key, are replaced by 706 and written back at
        // once.
        if (i_y < 240)
        {
            i_y = MAINSCREENHEIGHT;
            str = i_y.ToString();
            IniFileHandler.WritePrivateProfileString(INIFile.C_SEC_SIZE, INIFile.C_KEY_SIZE_CY, str, m_strIniPath);
        }
        
        // Any nonzero stored value counts as maximized.
        maximized = 0 != IniFileHandler.GetPrivateProfileInt(C_SEC_SIZE, C_KEY_SIZE_FULL, 0, m_strIniPath);
        // Writing through the setter applies its stricter bounds to the file, while the caller
        // gets the values as read; for example, a stored CX of 400 passes the check above and is
        // returned as 400, but the file is rewritten with CX=640.
        SetIniWindowSize(i_x, i_y, maximized);
        a_iwidth = i_x;
        a_iheight = i_y;
    }
    // ====================
    // メンバ関数
    // Logging Setting関連
    //    SetIniFilePath : FilePathの退避
    // 機能説明: 
    // 引数1: string a_strFileFullPath  : ファイル名
    // 戻り値:void
    // ====================
    public void SetIniFilePath(string a_strFileFullPath)
    {
        // The path is written exactly as given, without a check or trimming; GetIniFilePath trims
        // it on the way back.
        IniFileHandler.WritePrivateProfileString(C_SEC_PATH, C_KEY_PATH_VALUE, a_strFileFullPath, m_strIniPath);
    }

    // ====================
    // メンバ関数
    // 通信関連
    //    SetIniComSetteings : COM設定退避
    //    GetIniComSetteings : COM設定取り出し
    // 機能説明: COM設定退避,取り出し関数
    // 引数1: int a_iport   : PORT指定値
    // 引数2: int a_ispeed  : 速度指定値
    // 引数3: int a_itype   : タイプ指定値
    // 戻り値:void 
    //      
    // ====================
    public void SetIniComSetteings(int a_iport, int a_ispeed, int a_itype)
    {
        string i_port;

        int port;
        int speed;
        int type;

        // The port is clamped into 1 to 256; for example, 0 is stored as 1 and 300 is stored as
        // 256.
        if (a_iport < 1)
        {
            port = 1;
        }
        else if (a_iport > 256)
        {
            port = 256;
        }
        else
        {
            port = a_iport;
        }

        // An unknown speed index is stored as C_SPEED_9600, and an unknown type (below) as
        // C_TYPE_NORMAL.
        switch (a_ispeed)
        {
            case C_SPEED_9600:
            case C_SPEED_19200:
            case C_SPEED_38400:
                speed = a_ispeed;
                break;
            default:
                speed = C_SPEED_9600;
                break;
        }

        switch (a_itype)
        {
            case C_TYPE_NORMAL:
            case C_TYPE_FIF10:
            case 2:
            case 3:
                type = a_itype;
                break;
            default:
                type = C_TYPE_NORMAL;
                break;
        }

        i_port = port.ToString();

        // All three keys are written on each call, even when only one value changed.
        IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_PORT, i_port, m_strIniPath);
        i_port = speed.ToString();
        IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_SPEED, i_port, m_strIniPath);
        i_port = type.ToString();
        IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_TYPE, i_port, m_strIniPath);

    }
    public void GetIniComSetteings(ref int a_iport, ref int a_ispeed, ref int a_itype)
    {
        string i_port;

        int port;
        int speed;
        int type;

        // A missing port reads as 0 and is therefore corrected to 1 and written back.
        port = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_COM, C_KEY_COM_PORT, 0, m_strIniPath);
        if (port < 1)       
        {
            port = 1;
            i_port = port.ToString();
            IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_PORT, i_port, m_strIniPath);
        }
        else   if (port > 256)
        {
            // On the read side an out-of-range port goes to 1, not to 256 as the setter would
            // clamp it; a stored 300 comes back as 1.
            port = 1;
            i_port = port.ToString();
            IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_PORT, i_port, m_strIniPath);
        }     

        speed = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_COM, C_KEY_COM_SPEED, 0, m_strIniPath);
        switch (speed)
        {
            case C_SPEED_9600:
            case C_SPEED_19200:
            case C_SPEED_38400:
                break;
            default:
                speed = C_SPEED_9600;
                break;
        }

        type = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_COM, C_KEY_COM_TYPE, 0, m_strIniPath);
        switch (type)
        {
            case C_TYPE_NORMAL:
            case C_TYPE_FIF10:
            case 2:
            case 3:
                break;
            default:
                type = INIFile.C_TYPE_NORMAL;
                break;
        }

        // The checked triple is saved again through the setter, so the file ends up holding
        // exactly the values returned.
        SetIniComSetteings(port, speed, type);
        a_iport = port;
        a_ispeed = speed;
        a_itype = type;
    }
    // ====================
    // メンバ関数
    // 項目有無関連
    //    GetSetIniItemVisible : 項目有無退避,取り出し
    // 機能説明: 項目有無退避,取り出し関数
    // 引数1: int a_inum    : 列番号
    // 引数2: int a_ivalue  : 指定値(-1なら現状値を取り出す)
    // 戻り値:int           : 指定有無
    //      
    // ====================
    public int GetSetIniItemVisible(int a_inum, int a_ivalue)
    {
        string str,str2;
        int value, i;
        // Returned unchanged as 1 when a_inum is outside 0 to 19 or when a value is being set;
        // only a read (a_ivalue == -1) returns the stored flag.
        int ret_val=1;
        int[] i_item = new int[C_COLUM_NUM];

        value = a_inum;
        // An out-of-range column number skips all file access and simply returns 1.
        if ( (a_inum >= 0) && (a_inum < C_COLUM_NUM) )
        {
            // Values other than 0 or 1, including the -1 read request, become 1 here; for a read
            // this value is never stored.
            switch (a_ivalue)
            {
                case 0:
                case 1:
                    value = a_ivalue;
                    break;
                default:
                    value = 1;
                    break;
            }

            
            // All 20 flags are loaded first so that the whole set can be rewritten below; missing
            // keys and values other than 0 or 1 count as 1.
            for (i=0; i<C_COLUM_NUM; i++)
            {
                // キーを用意
                str = C_KEY_ITEM_VISIBLE + String.Format("{0:00}", i);
                i_item[i]=(int)IniFileHandler.GetPrivateProfileInt(C_SEC_ITEM, str, 1, m_strIniPath);
                switch (i_item[i])
                {
                    case 0:
                    case 1:
                        break;
                    default:
                        i_item[i]=1;
                        break;
                }
            }

            // 値が-1ならつまり現状値を求める
            if (a_ivalue == (-1))
            {
                // A read returns the checked flag, so a stored 5 comes back as 1.
                ret_val=i_item[a_inum];
            }
            // a_inumにvalueを代入
            else
            {
                // A write stores the value only in memory here; it reaches the file in the save
                // loop below.
                i_item[a_inum]=value;
            }
            // 保存
            for (i=0; i<C_COLUM_NUM; i++)
            {
                // キーを用意
                str = C_KEY_ITEM_VISIBLE + String.Format("{0:00}", i);
                str2=i_item[i].ToString();
                // Every column key is rewritten on each call, for reads as well, which also
                // repairs any invalid flags in the file.
                IniFileHandler.WritePrivateProfileString(C_SEC_ITEM, str, str2, m_strIniPath);
            }
        }
        return ret_val;
    }
    // ====================
    // メンバ関数
    // 最近使用したファイル退避、表示関数
    // 機能説明: 最近使用したファイル退避、表示関数
    // 引数1: int f_index            : 番号
    // 引数2: string a_strFileFullPath  : ファイルパス
    // 戻り値:void : 
    //      
    // ====================
    public void SetIniRecentFiles(int f_index, string a_strFileFullPath)
    {
        StringBuilder sout = new StringBuilder(256);
        // The index is not range-checked, so an index of 7 writes a FILES07 key that the other
        // recent-file methods never read.
        string wkey = C_KEY_RECENT_FILES + String.Format("{0:00}", f_index);
        IniFileHandler.WritePrivateProfileString(C_SEC_RECENT, wkey, a_strFileFullPath, m_strIniPath);
    }
    // ====================
    // メンバ関数
    // 最近使用したファイル指定
    // 機能説明: 最近使用したファイル指定
    // 引数1: int a_inum            : 番号
    // 戻り値:string : ファイルパス
    //      
    // ====================
    public string GetIniRecentFiles(int a_inum)
    {
        string get_filepath="";
        string wkey="";
        wkey = C_KEY_RECENT_FILES + String.Format("{0:00}", a_inum);

        StringBuilder sout = new StringBuilder(256);
        // A missing key gives an empty string, so an unused slot reads as "".
        IniFileHandler.GetPrivateProfileString(C_SEC_RECENT, wkey, "", sout, (uint)sout.Capacity, m_strIniPath);
        get_filepath = sout.ToString();
        get_filepath = get_filepath.Trim();
        return (get_filepath);
    }
    // ====================
    // メンバ関数
    // 最近使用したファイル消去
    // 機能説明: 最近使用したファイル消去
    // 引数1: int a_inum            : 番号
    // 戻り値:void : 
    //      
    // ====================
    public void RmIniRecentFiles(int a_inum)
    {
        int i;
        string olddat="";

        // Indexes outside 0 to 3 are ignored and leave the list unchanged.
        if ( (a_inum >= 0) && (a_inum < C_RFILE_NUM) )
        {
            // 空白で上書き
            string wkey = C_KEY_RECENT_FILES + String.Format("{0:00}", (a_inum));
            // The chosen slot is blanked first; when a_inum is the last index the shift loop below
            // does not run.
            IniFileHandler.WritePrivateProfileString(C_SEC_RECENT, wkey, "", m_strIniPath);
            // 消去した位置より後ろから最後までを前にずらす
            for (i = a_inum+1; i < C_RFILE_NUM; i++)
            {
                // For a_inum = 1 the loop copies FILES02 to FILES01, then FILES03 to FILES02,
                // closing the gap.
                wkey = C_KEY_RECENT_FILES + String.Format("{0:00}", i);
                StringBuilder sout = new StringBuilder(256);
                IniFileHandler.GetPrivateProfileString(C_SEC_RECENT, wkey, "", sout, (uint)sout.Capacity, m_strIniPath);

                //保存

                wkey = C_KEY_RECENT_FILES + String.Format("{0:00}", (i-1));
                olddat = sout.ToString();
                // Values are copied untrimmed; an empty source slot just moves an empty string up.
                IniFileHandler.WritePrivateProfileString(C_SEC_RECENT, wkey, olddat, m_strIniPath);
            }
            // 最後尾を消去
            wkey = C_KEY_RECENT_FILES + String.Format("{0:00}", (C_RFILE_NUM-1));
            // The last slot is cleared after the shift, because its entry has already been copied
            // one place up.
            IniFileHandler.WritePrivateProfileString(C_SEC_RECENT, wkey, "", m_strIniPath);
        }
    }
    // ====================
    // メンバ関数
    // SetIniDefSplit : Default区間を設定する
    // 機能説明: 起動のたびに設定するDefault区間値を退避
    // 引数1: double a_dblValue      : 退避する値
    // 戻り値:void : 
    //      
    // ====================
    public void SetIniDefSplit(double a_dblValue)
    {
        string ini_str = "";
        double ini_dbl;

        // The value is clamped to -99.9 to 99.9; for example, 150 is stored as 99.9. It is not
        // rounded to the 0.1 step.
        if (a_dblValue < C_DBL_DEFSPL_MIN)
        {
            ini_dbl = C_DBL_DEFSPL_MIN;
        }
        else if (a_dblValue > C_DBL_DEFSPL_MAX)
        {
            ini_dbl = C_DBL_DEFSPL_MAX;
        }
        else
        {
            ini_dbl = a_dblValue;
        }
        // The text format comes from the current culture, the same culture Double.Parse uses when
        // GetIniDefSplit reads it back.
        ini_str = ini_dbl.ToString();
        IniFileHandler.WritePrivateProfileString(C_SEC_DEFSPL, C_KEY_DEFSPL_VALUE, ini_str, m_strIniPath);
    }
    // ====================
    // メンバ関数
    // GetIniDefSplit : Default区間を指定する
    // 機能説明: 起動のたびに設定するDefault区間値を取得
    // 引数1: なし            : 
    // 戻り値:double : defalt区間
    //      
    // ====================
    public double GetIniDefSplit()
    {
        string ini_str = "";
        double ini_dbl;
        
        StringBuilder sout = new StringBuilder(256);
        // A missing key yields "0.0", which parses to zero.
        IniFileHandler.GetPrivateProfileString(C_SEC_DEFSPL, C_KEY_DEFSPL_VALUE, "0.0", sout, (uint)sout.Capacity, m_strIniPath);

        try
        {
            ini_str = sout.ToString();
            // Text that cannot be parsed throws here and drops to the catch block, which uses 0.0.
            ini_dbl = Double.Parse(ini_str);

            // 範囲チェック
            if (ini_dbl < C_DBL_DEFSPL_MIN)
            {
                ini_dbl = C_DBL_DEFSPL_MIN;
            }
            else if (ini_dbl > C_DBL_DEFSPL_MAX)
            {
                ini_dbl = C_DBL_DEFSPL_MAX;
            }
            ini_str = ini_dbl.ToString();
        }
        catch (Exception)
        {
            // Unreadable text resets the split to zero and, through the write below, replaces the
            // bad entry in the file.
            ini_dbl = 0.0;
            ini_str = "0.0";
        }
        // The clamped or reset value is always written back, so a stored "150" becomes "99.9" in
        // the file.
        IniFileHandler.WritePrivateProfileString(C_SEC_DEFSPL, C_KEY_DEFSPL_VALUE, ini_str, m_strIniPath);
        return ini_dbl;
    }
    // ====================
    // メンバ関数
    // Unit関連
    //    SetIniUNIT : UNITの退避
    //    GetIniUNIT : UNITの取り出し
    // 機能説明: UNIT指定退避,取り出し関数
    // 引数1: int a_iunit : UNIT
    // 戻り値:GetIniUNIT：退避のint値
    //      
    // ====================
    public void SetIniUNIT(int a_iunit)
    {
        string str;
        int i_unit = a_iunit;
        // Only unit indexes 0 to 4 are kept; any other value is stored as 0.
        switch (i_unit)
        {
            case 0:
            case 1:
            case 2:
            case 3:
            case 4:
                break;
            default:
                i_unit = 0;
                break;
        }
        str = i_unit.ToString();
        IniFileHandler.WritePrivateProfileString(C_SEC_UNIT, C_KEY_UNIT_VALUE, str, m_strIniPath);
    }
    public int GetIniUNIT()
    {
        string str;
        // A missing key reads as unit 0 through the default argument.
        int i_unit = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_UNIT, C_KEY_UNIT_VALUE, 0, m_strIniPath);
        switch (i_unit)
        {
            case 0:
            case 1:
            case 2:
            case 3:
            case 4:
                break;
            default:
                i_unit = 0;
                break;
        }
        str = i_unit.ToString();
        // The checked index is written back on every read, so an invalid stored unit such as 9 is
        // replaced by 0 in the file.
        IniFileHandler.WritePrivateProfileString(C_SEC_UNIT, C_KEY_UNIT_VALUE, str, m_strIniPath);
        return (i_unit);
    }
}
