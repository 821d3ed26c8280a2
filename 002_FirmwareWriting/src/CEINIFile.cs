/*
 * Keeps the program's settings in an INI file that sits in the same folder as the entry assembly,
 * with a Set/Get pair for each setting: frequency band, last file path, window size and maximized
 * state, COM port/speed/type, 20 column-visibility flags, four recent files, default split and
 * measurement unit. The constructor sets m_strIniPath, which every other method reads, so it has
 * to run first. It also checks the stored COM port, and if any step of that setup throws, it
 * writes a full set of default values. Each getter checks what it reads, replaces values that are
 * out of range and writes the result back, so reading a setting also repairs the file. Setters
 * clamp or reset bad input before they write.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

//*********************************************************************************
//    ＣＥ－９９ＩＮＩにアクセスするためのクラスファイルです
//
//    使い方： 変数宣言  CEINIFile     cINI;
//                       cINI    = new CEINIFile(保存するINIファイル名);
//
//                       引数に何も入れないと "CE.INI"になります
//**********************************************************************************
public class CEINIFile
{ 
    /// <summary>
    /// Holds one of the four C_BAND_* codes; both band methods store any other number as 0.
    /// </summary>
    public const string C_SEC_BAND = "BAND";       // 周波数開始が入っているセクション
    public const string C_KEY_BAND_BAND = "BAND"; // 周波数開始キー

    /// <summary>
    /// SetIniWindowSize keeps CX in 640..3000 and CY in 480..2000, and uses the MAINSCREEN defaults
    /// below for values above those ranges.
    /// </summary>
    public const string C_SEC_SIZE = "SIZE";    // ウインドウサイズが入っているセクション
    public const string C_KEY_SIZE_CX = "CX";    // ウインドウ幅　　キー
    public const string C_KEY_SIZE_CY = "CY";       // ウインドウ高さキー
    /// <summary>
    /// The key name used to save whether the main window of FW4 should be restored to maximized
    /// </summary>
    public const string C_KEY_SIZE_FULL = "WINDOW_STATUS";

    /// <summary>
    /// The COM getter and setter keep PORT in 1..256, SPEED in 0..2 and TYPE in 0..3.
    /// </summary>
    public const string C_SEC_COM = "COM";      // 通信設定が入っているセクション
    public const string C_KEY_COM_PORT = "PORT";    // 通信ポートキー
    public const string C_KEY_COM_SPEED = "SPEED";       // 通信スピードキー
    public const string C_KEY_COM_TYPE  = "TYPE";       // ９０－ＦＩＦ１０設定キー

    
    /// <summary>
    /// The column keys run from COL_V00 to COL_V19 and each holds 0 or 1. A missing or invalid
    /// value is read as 1.
    /// </summary>
    public const string C_SEC_ITEM          = "ITEM";   // アイテム設定が入っているセクション
    public const string C_KEY_ITEM_VISIBLE  = "COL_V";   // ビジブル設定キー

                                                        // ビジブル設定キーはid＋２桁の連番が付くので
                                                        // “COL_V”＋Stringformat(“{00}”,情報員)キー
                                                        // になる。詳細は関数内で作る。0から19が付く

    public const string C_SEC_RECENT    = "RECENT"; // 「最近使ったファイル４つ」が入っているセクション
    /// <summary>
    /// Recent-file slots are the keys FILES00 to FILES03 in the RECENT section.
    /// </summary>
    public const string C_KEY_RECENT_FILES = "FILES"; // 最近使ったファイル数キー
                                                      // ビジブル設定キーはid＋２桁の連番が付くので
                                                      // “Files”+Stringformat(“{00}”,情報員)キー
                                                      // になる。詳細は関数内で作る。0から3が付く

    public const string C_SEC_DEFSPL   = "DEFAULTSPLIT"; // 「デフォルトスプレット」を保存するセクション
    public const string C_KEY_DEFSPL_VALUE = "VALUE"; // デフォルトスプレット値

    public const string C_SEC_UNIT      = "UNIT";       // 「測定単位」を保存するセクション
    /// <summary>
    /// The file stores the unit number 0..4, not the unit text. Number 0 is the position of
    /// C_UNIT_DBUVE in m_strUnit.
    /// </summary>
    public const string C_KEY_UNIT_VALUE = "VALUE";     // 測定単位値 デフォルトは"dBμV(EMF)"

    public const string C_SEC_PATH      = "PATH";       // パス情報
    public const string C_KEY_PATH_VALUE = "FILEPATH";     // パス値
    
    /// <summary>
    /// These five strings appear in m_strUnit in the same order as unit numbers 0 to 4.
    /// </summary>
    public const string C_UNIT_DBUVE    = "dBuV(EMF)"; // 測定単位定数[dBμV(EMF)]
    public const string C_UNIT_DBUVP    = "dBuV(PD)";  // 測定単位定数[dBμV(PD)]
    public const string C_UNIT_UVE      = "uV(EMF)";   // 測定単位定数[μV(EMF)]
    public const string C_UNIT_UVP      = "uV(PD)";     // 測定単位定数[μV(PD)]
    public const string C_UNIT_DBM      = "dBm";        // 測定単位定数[dBm]

    /// <summary>
    /// SetIniBAND and GetIniBAND keep only these four values; any other band, such as 7 or -1, is
    /// stored as C_BAND_VHF.
    /// </summary>
    public const int    C_BAND_VHF        = 0; // 周波数帯 0:54～900MHz
    public const int    C_BAND_UHF_A      = 1; // 周波数帯 1:30M～1000MHz
    public const int    C_BAND_UHF_D      = 2; // 周波数帯 2:30M～1000MHz
    public const int    C_BAND_UHF_I      = 3; // 周波数帯 3:20M～1000MHz

    /// <summary>
    /// Used as the window size in the constructor's default block, in SetIniWindowSize for values
    /// above the range, and in GetIniWindowSize for stored values that are too small.
    /// </summary>
    public const int MAINSCREENWIDTH  = 964; // ＣＥ－９９のメインスクリーンの初期値
    public const int MAINSCREENHEIGHT = 706;     // ｙ スクリーンの初期値

    /// <summary>
    /// Only the speed codes 0 to 2 survive SetIniComSetteings and GetIniComSetteings; any other
    /// code is stored as C_SPEED_9600.
    /// </summary>
    public const int C_SPEED_9600     = 0; // 通信スピード９６００を示す
    public const int C_SPEED_19200    = 1; // 通信スピード１９２００を示す
    public const int C_SPEED_38400    = 2; // 通信スピード３８４００を示す

    /// <summary>
    /// The COM type checks also accept 2 and 3, which have no named constant here.
    /// </summary>
    public const int C_TYPE_NORMAL    = 0; // ９０－ＦＩＦ１０接続状態[通常]を示す
    public const int C_TYPE_FIF10     = 1; // ９０－ＦＩＦ１０接続状態[90-FIFあり]を示す

    /// <summary>
    /// Number of COL_Vnn keys. GetSetIniItemVisible reads and rewrites all of them on every call
    /// with a valid item number.
    /// </summary>
    public const int C_COLUM_NUM      = 20; // ファイル出力するデータ情報員数

    /// <summary>
    /// Number of FILESnn slots. RmIniRecentFiles shifts and clears within this count.
    /// </summary>
    public const int C_RFILE_NUM      = 4; // 最近使ったファイルの記憶数

    /// <summary>
    /// SetIniDefSplit and GetIniDefSplit both clamp to this range, so 150 is stored as 99.9 and
    /// -120 as -99.9.
    /// </summary>
    public const double C_DBL_DEFSPL_MAX     = 99.9; // デフォルトスプレット最大値(+99.9dB[uV])
    public const double C_DBL_DEFSPL_MIN     = -99.9; // デフォルトスプレット最小値(-99.9dB[uV])
    public const double C_DBL_DEFSPL_STEP    = 0.1;  // デフォルトスプレットピッチ0.1

    /// <summary>ＩＮＩファイルのフルパス住所を入れる変数</summary>
    private string m_strIniPath;

    /// <summary>各測定単位の表記を入れた配列</summary>
    private string[] m_strUnit = { C_UNIT_DBUVE, C_UNIT_DBUVP, C_UNIT_UVE, C_UNIT_UVP, C_UNIT_DBM };
    

    //ＩＮＩファイルを作る＆パス作成までをコンストラクタでやる事にする
    public CEINIFile(string a_FileName)
    {
        // コンストラクタ受け取り部
        // (コンストラクタ受けは、""の扱いと、フォルダ付きパスのため変数を準備しておく)
        string strname      = a_FileName;

        // Scratch values for the port check and for the defaults written in the catch block.
        // strname is reused the same way, so after the try it no longer holds the file name.
        int iportnum        = 0;
        int ivalue          = 0;


        // エラーチェック用
        try
        {
            // EXEパス取得
            Assembly asm = Assembly.GetEntryAssembly();
            // The folder is found by cutting the bare file name off the end of the full location.
            // A location ending in \app.exe loses app.exe and keeps its trailing separator.
            string path = Path.GetFileName(asm.Location);

            // EXEパスファイル名を除く
            string spath = asm.Location.Remove(asm.Location.Length - path.Length);

            // INIファイル名セット
            if (strname == "")
            {
                // Only an empty string gets the default name. Any other value is combined with the
                // EXE folder as given.
                strname = "CE.INI";
            }

            // 書き込むINIファイル名とフォルダ名のフルパスを取得
            m_strIniPath = Path.Combine(spath, strname);

            // 通信ポートを取得してみる
            iportnum = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_COM, C_KEY_COM_PORT, 1, m_strIniPath);

            // 通信ポートが正しくなければ、通信ポートに1を代入
            if (iportnum < 1 || iportnum > 256)
            {
                // 通信ポートを1を代入
                iportnum = 1;
                // A stored port outside 1..256, such as 0 or 300, is replaced by 1 and saved. A
                // missing key reads as the default 1, passes the check and is not written.
                strname = iportnum.ToString();

                IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_PORT, strname, m_strIniPath);
            }
        }

        // ここからがエラー処理
        catch (Exception)
        {
            // BANDを書き込み
            ivalue = 0;
            // Any exception in the try ends up here and writes a full set of defaults: band 0,
            // window 964x706, port 1, speed 0, type 0, all 20 columns visible, FILES00 to FILES03
            // empty under the ITEM section, and unit 0.
            strname = ivalue.ToString();

            IniFileHandler.WritePrivateProfileString(CEINIFile.C_SEC_BAND, CEINIFile.C_KEY_BAND_BAND, strname, m_strIniPath);

            // ウインドウサイズを書き込み
            // (横)
            ivalue  = MAINSCREENWIDTH;
            strname = ivalue.ToString();

            IniFileHandler.WritePrivateProfileString(CEINIFile.C_SEC_SIZE, CEINIFile.C_KEY_SIZE_CX, strname, m_strIniPath);
            // (縦)
            ivalue  = MAINSCREENHEIGHT;
            strname = ivalue.ToString();
            

            IniFileHandler.WritePrivateProfileString(CEINIFile.C_SEC_SIZE, CEINIFile.C_KEY_SIZE_CY, strname, m_strIniPath);

            // 書き込み
            iportnum    = 1;
            strname     = iportnum.ToString();

            IniFileHandler.WritePrivateProfileString(CEINIFile.C_SEC_COM, CEINIFile.C_KEY_COM_PORT, strname, m_strIniPath);

            // 通信スピードを書き込み
            ivalue  = 0;// 9600
            strname = ivalue.ToString();

            IniFileHandler.WritePrivateProfileString(CEINIFile.C_SEC_COM, CEINIFile.C_KEY_COM_SPEED, strname, m_strIniPath);
            // ９０－ＦＩＦ１０設定を書き込み
            ivalue  = 0; // 通常
            strname = ivalue.ToString();
            
            IniFileHandler.WritePrivateProfileString(CEINIFile.C_SEC_COM, CEINIFile.C_KEY_COM_TYPE, strname, m_strIniPath);

            // 通信スピードを書き込み
            ivalue  = 0; // 9600
            strname = ivalue.ToString();
            
            IniFileHandler.WritePrivateProfileString(CEINIFile.C_SEC_COM, CEINIFile.C_KEY_COM_SPEED, strname, m_strIniPath);
     
            for (int i = 0; i < C_COLUM_NUM; i++)
            {
                // 各情報を書き込み
                strname = C_KEY_ITEM_VISIBLE + string.Format("{0:00}", i);

                // Writes "1" (visible) for each key from COL_V00 to COL_V19.
                IniFileHandler.WritePrivateProfileString(C_SEC_ITEM, strname, "1", m_strIniPath);
            }
            
            // 使われたファイル最初の４つをクリアする
            for (int i = 0; i < C_RFILE_NUM; i++)
            {
                // 各情報を書き込み
                strname = C_KEY_RECENT_FILES + string.Format("{0:00}", i);

                IniFileHandler.WritePrivateProfileString(C_SEC_ITEM, strname, "", m_strIniPath);
            }
            
            // 単位初期値は [0]の「dBμV(EMF)」
            IniFileHandler.WritePrivateProfileString(C_SEC_UNIT, C_KEY_UNIT_VALUE, "0", m_strIniPath);
        }
    }

    // ***********************
    //    周波数帯
    // ***********************

    /// <summary>
    /// 周波数帯をＩＮＩファイルに書き込みます
    /// </summary>
    /// <param name="a_iband">周波数帯</param>
    public void SetIniBAND(int a_iband)
    {
        string strvalue;
        int iband;

        // 範囲外の値は0にする
        switch (a_iband)
        {
            // Each listed constant falls through to keep the value; the default branch turns every
            // other number into 0.
            case C_BAND_VHF:
            case C_BAND_UHF_A:
            case C_BAND_UHF_D:
            case C_BAND_UHF_I:
                iband = a_iband;
                break;
            default:
                iband = C_BAND_VHF;
                break;
        }

        // The band is stored as decimal text, so band 2 becomes "2".
        strvalue = iband.ToString();
        IniFileHandler.WritePrivateProfileString(C_SEC_BAND, C_KEY_BAND_BAND, strvalue, m_strIniPath);
    }

    /// <summary>
    /// 周波数帯をＩＮＩファイルから読み出します
    /// </summary>
    /// <returns>周波数帯</returns>
    public int GetIniBAND()
    {
        string strvalue;
        // A missing key reads as 0. The checked value is always written back, so a bad entry such
        // as 9 is replaced by 0 in the file on the first read.
        int iband = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_BAND, C_KEY_BAND_BAND, 0, m_strIniPath);

        // 範囲外の値は0にする
        switch (iband)
        {
            case C_BAND_VHF:
            case C_BAND_UHF_A:
            case C_BAND_UHF_D:
            case C_BAND_UHF_I:
                break;
            default:
                iband = C_BAND_VHF;
                break;
        }

        // 読み出した値を書き戻す
        strvalue = iband.ToString();
        IniFileHandler.WritePrivateProfileString(C_SEC_BAND, C_KEY_BAND_BAND, strvalue, m_strIniPath);

        return iband;
    }

    // ***********************
    //    パス情報
    // ***********************

    /// <summary>
    /// 保存されているファイルパスを読み出します
    /// </summary>
    /// <returns>ファイルパス</returns>
    public string GetIniFilePath()
    {
        string strvalue;
        // The buffer's capacity is passed as the size limit for the read. A missing key gives an
        // empty string, and surrounding whitespace is trimmed before return.
        StringBuilder sbvalue = new StringBuilder(256);

        IniFileHandler.GetPrivateProfileString(C_SEC_PATH, C_KEY_PATH_VALUE, "", sbvalue, (uint)sbvalue.Capacity, m_strIniPath);
        strvalue = sbvalue.ToString();
        strvalue = strvalue.Trim();

        return strvalue;
    }

    /// <summary>
    /// ファイルパスを保存します
    /// </summary>
    /// <param name="a_strFileFullPath">ファイルのフルパス</param>
    public void SetIniFilePath(string a_strFileFullPath)
    {
        // The path is written exactly as given, with no check.
        IniFileHandler.WritePrivateProfileString(C_SEC_PATH, C_KEY_PATH_VALUE, a_strFileFullPath, m_strIniPath);
    }

    // ***********************
    //    ウインドウサイズ
    // ***********************

    /// <summary>
    /// ウインドウサイズを書き込みます（最大化なし）
    /// </summary>
    /// <param name="a_iwidth">幅</param>
    /// <param name="a_iheight">高さ</param>
    public void SetIniWindowSize(int a_iwidth, int a_iheight)
    {
        // This overload always stores the window as not maximized.
        SetIniWindowSize(a_iwidth, a_iheight, false);
    }

    /// <summary>
    /// ウインドウサイズと最大化状態を書き込みます
    /// </summary>
    /// <param name="a_iwidth">幅</param>
    /// <param name="a_iheight">高さ</param>
    /// <param name="maximized">最大化されているか</param>
    public void SetIniWindowSize(int a_iwidth, int a_iheight, bool maximized)
    {
        string strvalue;
        int iwidth;
        int iheight;

        // 幅の範囲チェック
        if (a_iwidth < 640)
        {
            // Widths below 640 are raised to 640, but widths above 3000 fall back to 964 rather
            // than 3000. For example, 500 is stored as 640, 1200 as 1200 and 3500 as 964.
            iwidth = 640;
        }
        else if (a_iwidth > 3000)
        {
            iwidth = MAINSCREENWIDTH;
        }
        else
        {
            iwidth = a_iwidth;
        }

        // 高さの範囲チェック
        if (a_iheight < 480)
        {
            // Heights work the same way: 300 is stored as 480, 900 as 900 and 2500 as 706.
            iheight = 480;
        }
        else if (a_iheight > 2000)
        {
            iheight = MAINSCREENHEIGHT;
        }
        else
        {
            iheight = a_iheight;
        }

        strvalue = iwidth.ToString();
        IniFileHandler.WritePrivateProfileString(C_SEC_SIZE, C_KEY_SIZE_CX, strvalue, m_strIniPath);

        strvalue = iheight.ToString();
        IniFileHandler.WritePrivateProfileString(C_SEC_SIZE, C_KEY_SIZE_CY, strvalue, m_strIniPath);

        // The maximized flag is written as "1" or "0" under WINDOW_STATUS, next to CX and CY.
        IniFileHandler.WritePrivateProfileString(C_SEC_SIZE, C_KEY_SIZE_FULL, maximized ? "1" : "0", m_strIniPath);
    }

    /// <summary>
    /// ウインドウサイズを読み出します
    /// </summary>
    /// <param name="a_iwidth">幅</param>
    /// <param name="a_iheight">高さ</param>
    public void GetIniWindowSize(ref int a_iwidth, ref int a_iheight)
    {
        bool bmaximized;

        // This overload reads the maximized state, and writes it back, but then drops it.
        GetIniWindowSize(ref a_iwidth, ref a_iheight, out bmaximized);
    }

    /// <summary>
    /// ウインドウサイズと最大化状態を読み出します
    /// </summary>
    /// <param name="a_iwidth">幅</param>
    /// <param name="a_iheight">高さ</param>
    /// <param name="maximized">最大化されているか</param>
    public void GetIniWindowSize(ref int a_iwidth, ref int a_iheight, out bool maximized)
    {
        string strvalue;
        // A missing CX reads as 0, which is below 320, so it takes the default width.
        int iwidth = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_SIZE, C_KEY_SIZE_CX, 0, m_strIniPath);
        int iheight;

        // 幅が小さすぎれば初期値にする
        if (iwidth < 320)
        {
            // A stored width below 320 is replaced by 964 and written straight away.
            iwidth = MAINSCREENWIDTH;
            strvalue = iwidth.ToString();
            IniFileHandler.WritePrivateProfileString(C_SEC_SIZE, C_KEY_SIZE_CX, strvalue, m_strIniPath);
        }

        // 高さが小さすぎれば初期値にする
        iheight = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_SIZE, C_KEY_SIZE_CY, 0, m_strIniPath);
        // A stored height below 240, including a missing key that reads as 0, is replaced by 706
        // and written.
        if (iheight < 240)
        {
            iheight = MAINSCREENHEIGHT;
            strvalue = iheight.ToString();
            IniFileHandler.WritePrivateProfileString(C_SEC_SIZE, C_KEY_SIZE_CY, strvalue, m_strIniPath);
        }

        // Any nonzero WINDOW_STATUS counts as maximized.
        maximized = IniFileHandler.GetPrivateProfileInt(C_SEC_SIZE, C_KEY_SIZE_FULL, 0, m_strIniPath) != 0;

        // 読み出した値を書き戻す
        SetIniWindowSize(iwidth, iheight, maximized);

        // Results are returned only through the ref parameters; the values passed in are ignored.
        a_iwidth = iwidth;
        a_iheight = iheight;
    }

    // ***********************
    //    通信設定
    // ***********************

    /// <summary>
    /// 通信設定を書き込みます
    /// </summary>
    /// <param name="a_iport">通信ポート</param>
    /// <param name="a_ispeed">通信スピード</param>
    /// <param name="a_itype">９０－ＦＩＦ１０設定</param>
    public void SetIniComSetteings(int a_iport, int a_ispeed, int a_itype)
    {
        string strvalue;
        int iport;
        int ispeed;
        int itype;

        // 通信ポートは1～256
        if (a_iport < 1)
        {
            // Ports are clamped into 1..256, so 0 becomes 1 and 300 becomes 256.
            iport = 1;
        }
        else if (a_iport > 256)
        {
            iport = 256;
        }
        else
        {
            iport = a_iport;
        }

        // 通信スピード
        switch (a_ispeed)
        {
            // Speed codes 0, 1 and 2 are kept; for example, 5 becomes 0.
            case 0:
            case 1:
            case 2:
                ispeed = a_ispeed;
                break;
            default:
                ispeed = C_SPEED_9600;
                break;
        }

        // ９０－ＦＩＦ１０設定
        switch (a_itype)
        {
            // Type codes 0 to 3 are kept; any other code becomes C_TYPE_NORMAL.
            case 0:
            case 1:
            case 2:
            case 3:
                itype = a_itype;
                break;
            default:
                itype = C_TYPE_NORMAL;
                break;
        }

        // All three keys are written on every call, in the order port, speed, type.
        strvalue = iport.ToString();
        IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_PORT, strvalue, m_strIniPath);

        strvalue = ispeed.ToString();
        IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_SPEED, strvalue, m_strIniPath);

        strvalue = itype.ToString();
        IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_TYPE, strvalue, m_strIniPath);
    }

    /// <summary>
    /// 通信設定を読み出します
    /// </summary>
    /// <param name="a_iport">通信ポート</param>
    /// <param name="a_ispeed">通信スピード</param>
    /// <param name="a_itype">９０－ＦＩＦ１０設定</param>
    public void GetIniComSetteings(ref int a_iport, ref int a_ispeed, ref int a_itype)
    {
        string strvalue;
        // A missing PORT reads as 0, which the check below treats as invalid.
        int iport = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_COM, C_KEY_COM_PORT, 0, m_strIniPath);
        int ispeed;
        int itype;

        // 通信ポートが正しくなければ1にする
        if (iport < 1)
        {
            iport = 1;
            strvalue = iport.ToString();
            IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_PORT, strvalue, m_strIniPath);
        }
        else if (iport > 256)
        {
            // A stored port above 256 is reset to 1 here, while SetIniComSetteings would clamp the
            // same 300 to 256.
            iport = 1;
            strvalue = iport.ToString();
            IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_PORT, strvalue, m_strIniPath);
        }

        // 通信スピード
        ispeed = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_COM, C_KEY_COM_SPEED, 0, m_strIniPath);
        switch (ispeed)
        {
            case 0:
            case 1:
            case 2:
                break;
            default:
                ispeed = C_SPEED_9600;
                break;
        }

        // ９０－ＦＩＦ１０設定
        itype = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_COM, C_KEY_COM_TYPE, 0, m_strIniPath);
        switch (itype)
        {
            case 0:
            case 1:
            case 2:
            case 3:
                break;
            default:
                itype = C_TYPE_NORMAL;
                break;
        }

        // 読み出した値を書き戻す
        SetIniComSetteings(iport, ispeed, itype);

        // The ref inputs are ignored and overwritten with the checked values after the write-back.
        a_iport = iport;
        a_ispeed = ispeed;
        a_itype = itype;
    }

    // ***********************
    //    アイテム表示設定
    // ***********************

    /// <summary>
    /// アイテムの表示設定を読み出し、または書き込みます
    /// </summary>
    /// <param name="a_inum">アイテム番号(0～19)</param>
    /// <param name="a_ivalue">-1:読み出し 0/1:書き込む値</param>
    /// <returns>読み出した表示設定</returns>
    public int GetSetIniItemVisible(int a_inum, int a_ivalue)
    {
        string strvalue;
        string strkey;
        int ivalue;
        // This stays 1 when a_inum is outside 0..19 or when a value is written. Only a read (-1)
        // returns a stored flag.
        int iret = 1;
        int[] ivisible = new int[C_COLUM_NUM];

        if (a_inum >= 0 && a_inum < C_COLUM_NUM)
        {
            // 書き込む値は0か1
            switch (a_ivalue)
            {
                case 0:
                case 1:
                    ivalue = a_ivalue;
                    break;
                default:
                    // Any a_ivalue other than 0 or 1, such as 5, is written as 1. For -1 this
                    // value is unused, because the read branch below runs instead.
                    ivalue = 1;
                    break;
            }

            // 全アイテムの設定を読み出す
            for (int i = 0; i < C_COLUM_NUM; i++)
            {
                strkey = C_KEY_ITEM_VISIBLE + string.Format("{0:00}", i);
                // A missing key reads as 1, and any stored value other than 0 or 1 is treated as
                // 1.
                ivisible[i] = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_ITEM, strkey, 1, m_strIniPath);

                if (ivisible[i] != 0 && ivisible[i] != 1)
                {
                    ivisible[i] = 1;
                }
            }

            // 読み出しか書き込みか
            if (a_ivalue == -1)
            {
                // For a read, the item's current flag is returned, but the loop below still
                // rewrites every key.
                iret = ivisible[a_inum];
            }
            else
            {
                ivisible[a_inum] = ivalue;
            }

            // 全アイテムの設定を書き込む
            for (int i = 0; i < C_COLUM_NUM; i++)
            {
                // All 20 keys are rewritten on every call in range, so invalid entries get fixed
                // in the file. Writing 0 for item 3 sets COL_V03=0 and rewrites the other 19 with
                // their current values.
                strkey = C_KEY_ITEM_VISIBLE + string.Format("{0:00}", i);
                strvalue = ivisible[i].ToString();
                IniFileHandler.WritePrivateProfileString(C_SEC_ITEM, strkey, strvalue, m_strIniPath);
            }
        }

        return iret;
    }

    // ***********************
    //    最近使ったファイル
    // ***********************

    /// <summary>
    /// 最近使ったファイルを書き込みます
    /// </summary>
    /// <param name="f_index">番号</param>
    /// <param name="a_strFileFullPath">ファイルのフルパス</param>
    public void SetIniRecentFiles(int f_index, string a_strFileFullPath)
    {
        // There is no range check on the index: 2 gives the key FILES02 and 12 gives FILES12.
        string strkey = C_KEY_RECENT_FILES + string.Format("{0:00}", f_index);

        IniFileHandler.WritePrivateProfileString(C_SEC_RECENT, strkey, a_strFileFullPath, m_strIniPath);
    }

    /// <summary>
    /// 最近使ったファイルを読み出します
    /// </summary>
    /// <param name="a_inum">番号</param>
    /// <returns>ファイルのフルパス</returns>
    public string GetIniRecentFiles(int a_inum)
    {
        string strvalue = "";
        string strkey = "";
        StringBuilder sbvalue = new StringBuilder(256);

        strkey = C_KEY_RECENT_FILES + string.Format("{0:00}", a_inum);
        // A missing slot reads as an empty string, and whitespace is trimmed, as in
        // GetIniFilePath.
        IniFileHandler.GetPrivateProfileString(C_SEC_RECENT, strkey, "", sbvalue, (uint)sbvalue.Capacity, m_strIniPath);

        strvalue = sbvalue.ToString();
        strvalue = strvalue.Trim();

        return strvalue;
    }

    /// <summary>
    /// 最近使ったファイルを削除し、後ろのファイルを詰めます
    /// </summary>
    /// <param name="a_inum">削除する番号</param>
    public void RmIniRecentFiles(int a_inum)
    {
        string strvalue = "";
        string strkey;
        StringBuilder sbvalue = new StringBuilder(256);

        // Numbers outside 0..3 leave the file unchanged.
        if (a_inum >= 0 && a_inum < C_RFILE_NUM)
        {
            // 指定番号をクリア
            strkey = C_KEY_RECENT_FILES + string.Format("{0:00}", a_inum);
            // Example for a_inum = 1: clear FILES01, copy FILES02 to FILES01 and FILES03 to
            // FILES02, then clear FILES03. The remaining entries move up one place and keep their
            // order.
            IniFileHandler.WritePrivateProfileString(C_SEC_RECENT, strkey, "", m_strIniPath);

            // 後ろのファイルを前に詰める
            for (int i = a_inum + 1; i < C_RFILE_NUM; i++)
            {
                strkey = C_KEY_RECENT_FILES + string.Format("{0:00}", i);
                // Every read reuses the same buffer, and each read replaces its contents before it
                // is copied to the slot one position earlier.
                IniFileHandler.GetPrivateProfileString(C_SEC_RECENT, strkey, "", sbvalue, (uint)sbvalue.Capacity, m_strIniPath);

                strkey = C_KEY_RECENT_FILES + string.Format("{0:00}", i - 1);
                strvalue = sbvalue.ToString();
                IniFileHandler.WritePrivateProfileString(C_SEC_RECENT, strkey, strvalue, m_strIniPath);
            }

            // 最後をクリア
            strkey = C_KEY_RECENT_FILES + string.Format("{0:00}", C_RFILE_NUM - 1);
            // The last slot has been copied up one place, so it is emptied. For a_inum = 3 the
            // loop does not run, and this clears the same slot again.
            IniFileHandler.WritePrivateProfileString(C_SEC_RECENT, strkey, "", m_strIniPath);
        }
    }

    // ***********************
    //    デフォルトスプレット
    // ***********************

    /// <summary>
    /// デフォルトスプレット値を書き込みます
    /// </summary>
    /// <param name="a_dblValue">デフォルトスプレット値</param>
    public void SetIniDefSplit(double a_dblValue)
    {
        string strvalue = "";
        double dblvalue;

        // 範囲チェック
        if (a_dblValue < C_DBL_DEFSPL_MIN)
        {
            // Out-of-range values are clamped to the nearest limit: -120.5 is stored as -99.9, 150
            // as 99.9, and 12.3 stays 12.3.
            dblvalue = C_DBL_DEFSPL_MIN;
        }
        else if (a_dblValue > C_DBL_DEFSPL_MAX)
        {
            dblvalue = C_DBL_DEFSPL_MAX;
        }
        else
        {
            dblvalue = a_dblValue;
        }

        strvalue = dblvalue.ToString();
        IniFileHandler.WritePrivateProfileString(C_SEC_DEFSPL, C_KEY_DEFSPL_VALUE, strvalue, m_strIniPath);
    }

    /// <summary>
    /// デフォルトスプレット値を読み出します
    /// </summary>
    /// <returns>デフォルトスプレット値</returns>
    public double GetIniDefSplit()
    {
        string strvalue = "";
        double dblvalue;
        StringBuilder sbvalue = new StringBuilder(256);

        // A missing key reads as "0.0".
        IniFileHandler.GetPrivateProfileString(C_SEC_DEFSPL, C_KEY_DEFSPL_VALUE, "0.0", sbvalue, (uint)sbvalue.Capacity, m_strIniPath);

        // エラーチェック用
        try
        {
            strvalue = sbvalue.ToString();
            // Empty or non-numeric text makes double.Parse throw, which sends control to the catch
            // below.
            dblvalue = double.Parse(strvalue);

            // 範囲チェック
            if (dblvalue < C_DBL_DEFSPL_MIN)
            {
                dblvalue = C_DBL_DEFSPL_MIN;
            }
            else if (dblvalue > C_DBL_DEFSPL_MAX)
            {
                dblvalue = C_DBL_DEFSPL_MAX;
            }

            // The clamped value is formatted again, so a stored 150 is written back as 99.9.
            strvalue = dblvalue.ToString();
        }

        // 数値に変換できなければ0にする
        catch (Exception)
        {
            // On a parse failure the file is reset to "0.0" and 0 is returned.
            dblvalue = 0.0;
            strvalue = "0.0";
        }

        // 読み出した値を書き戻す
        IniFileHandler.WritePrivateProfileString(C_SEC_DEFSPL, C_KEY_DEFSPL_VALUE, strvalue, m_strIniPath);

        return dblvalue;
    }

    // ***********************
    //    測定単位
    // ***********************

    /// <summary>
    /// 測定単位を書き込みます
    /// </summary>
    /// <param name="a_iunit">測定単位番号</param>
    public void SetIniUNIT(int a_iunit)
    {
        string strvalue;
        int iunit;

        // 範囲外の値は0にする
        switch (a_iunit)
        {
            // Only the unit numbers 0 to 4, the positions in m_strUnit, are kept; any other number
            // is stored as 0.
            case 0:
            case 1:
            case 2:
            case 3:
            case 4:
                iunit = a_iunit;
                break;
            default:
                iunit = 0;
                break;
        }

        strvalue = iunit.ToString();
        IniFileHandler.WritePrivateProfileString(C_SEC_UNIT, C_KEY_UNIT_VALUE, strvalue, m_strIniPath);
    }

    /// <summary>
    /// 測定単位を読み出します
    /// </summary>
    /// <returns>測定単位番号</returns>
    public int GetIniUNIT()
    {
        string strvalue;
        // A missing key reads as 0. The checked number is always written back, so a stored 7
        // becomes 0 in the file.
        int iunit = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_UNIT, C_KEY_UNIT_VALUE, 0, m_strIniPath);

        // 範囲外の値は0にする
        switch (iunit)
        {
            case 0:
            case 1:
            case 2:
            case 3:
            case 4:
                break;
            default:
                iunit = 0;
                break;
        }

        // 読み出した値を書き戻す
        strvalue = iunit.ToString();
        IniFileHandler.WritePrivateProfileString(C_SEC_UNIT, C_KEY_UNIT_VALUE, strvalue, m_strIniPath);

        return iunit;
    }
}
