/*
 * Keeps the tool's COM port number, speed index and last-used file path in an INI file through the
 * Win32 private-profile calls wrapped by IniFileHandler. The constructor fixes the file path once
 * in m_strIniPath, which every later method reads, and repairs an out-of-range PORT entry right
 * away. SetIniComSetteings clamps and writes port and speed; GetIniComSetteings reads both,
 * normalizes them, writes them back through SetIniComSetteings and returns the values read again
 * from the file. The RECENT section holds a single FILE key that SetIniRecentFiles overwrites and
 * GetIniRecentFiles reads back trimmed.
 */
using System.Text;
using System;
using System.Windows.Forms;
using System.IO;


/// <summary>
/// INIFileクラスの定義
/// </summary>
public class INIFile
{
    #region----要素

    #region----COM
    /// <summary>
    /// COMの情報を格納しているセクション名
    /// </summary>
    public const string C_SEC_COM = "COM";

    /// <summary>
    /// ポート値のキー名
    /// </summary>
    public const string C_KEY_COM_PORT = "PORT";

    /// <summary>
    /// 通信速度のキー名
    /// </summary>
    public const string C_KEY_COM_SPEED = "SPEED";

    /// <summary>
    /// ターゲットタイプのキー名
    /// </summary>
    public const string C_KEY_COM_TYPE = "TYPE";

    #endregion ----COM

    #region----最近使ったファイル情報

    /// <summary>
    /// 「最近使ったファイル」情報を格納しているセクション名
    /// </summary>
    public const string C_SEC_RECENT = "RECENT";

    /// <summary>
    /// 最近使ったファイルのキー名
    /// </summary>
    public const string C_KEY_RECENT_FILES = "FILE";

    #endregion ----最近使ったファイル情報

    #region----C_MAINSCREEN

    public const int MAINSCREENWIDTH = 964;		//メイン画面 幅
    public const int MAINSCREENHEIGHT = 706;	//メイン画面 高さ
    #endregion----C_MAINSCREEN

    #region----com速度
    /// <summary>
    /// Speeds are stored in the SPEED key as these indices 0 to 4, not as bit rates, so 115200 bps
    /// is written as 4.
    /// </summary>
    public const int C_SPEED_9600 = 0;
    public const int C_SPEED_19200 = 1;
    public const int C_SPEED_38400 = 2;
    public const int C_SPEED_57600 = 3;
    public const int C_SPEED_115200 = 4;
    #endregion ----com速度

    #region----タイプ
    /// <summary>
    /// ノーマルタイプ
    /// </summary>
    public const int C_TYPE_NORMAL = 0;
    /// <summary>
    /// FIF1.0以下
    /// </summary>
    public const int C_TYPE_FIF10 = 1;
    #endregion ----タイプ
    #endregion----要素

    #region----変数
    
    /// <summary>
    /// INIファイルのフルパス
    /// </summary>
    private string m_strIniPath;

    #endregion----変数



    #region----メソッド

    #region----コンストラクタ
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="a_FileName">INIファイル名</param>
    public INIFile(string a_FileName)
    {
        //****ローカル変数****
        string strConvData;
        // Compared with a_FileName: passing exactly this name selects the default file in the
        // current directory.
        string strFileName = "\\FW4.INI";
        int iData;
        int iFileCheck = 0;

        try
        {
            //****ローカル変数****
            string strIniFileNameFull;

            //****INIファイルのフルパスを取得****
            strIniFileNameFull = System.IO.Directory.GetCurrentDirectory();

            #region----指定ファイル名をチェック
            //指定名がデフォルトの「\\FW4.INI」ならカレントディレクトリに、違う場合は引き渡した名前で保存する
            if (a_FileName == strFileName)
            {
                // The leading backslash is dropped so Path.Combine joins the name to the current
                // directory, giving <current directory>\FW4.INI; the profile API would look for a
                // bare file name in the Windows directory instead.
                strFileName = "FW4.INI";
                //------------------------------------
                //標準
                //------------------------------------
                m_strIniPath = System.IO.Path.Combine(strIniFileNameFull, strFileName);
            }
            else
            {
                // Any other name is stored unchanged and handed as is to every later profile call.
                m_strIniPath = a_FileName;
            }
            #endregion ----指定ファイル名をチェック


            //****INIファイルからPORTの値を取得[無⇒1]****
            iData = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_COM, C_KEY_COM_PORT, 1, m_strIniPath);

            //規格は[1～256]
            if ((iData < 1) || (iData > 256))
            {
                //COMポートが指定範囲外
                iData = 1;			//COM1に設定
                // A missing PORT key yields the default 1 and is left unwritten; only a stored
                // value outside 1 to 256, such as 0 or 300, is overwritten with 1.
                strConvData = Convert.ToString(iData);	//文字列に型変換

                IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_PORT, strConvData, m_strIniPath);
            }
        }
        catch (Exception)
        {
            //****エラー時はCOM1として設定****
            iFileCheck = 1;	//COM1
            // On any exception both keys are reset: PORT to 1 and SPEED to index 0, which is 9600
            // bps.
            strConvData = Convert.ToString(iFileCheck);	//文字列に型変換
            IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_PORT, strConvData, m_strIniPath);
            iFileCheck = 0;	//9600
            strConvData = Convert.ToString(iFileCheck);	//文字列に型変換
            IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_SPEED, strConvData, m_strIniPath);
        }
    }

    #endregion ----コンストラクタ

    #region----COMポートを設定
    /// <summary>
    /// COMポートを設定する
    /// </summary>
    /// <param name="a_iport">ポート値</param>
    /// <param name="a_ispeed">速度</param>
    /// <returns>無し</returns>
    public void SetIniComSetteings(int a_iport, int a_ispeed)
    {
        //****ローカル変数****
        string strConvData;
        // The port is clamped to 1 to 256, so 0 becomes 1 and 300 becomes 256, unlike
        // GetIniComSetteings, which maps values above 256 to 1.
        int iPortBuf;	//ポート番号
        int iSpeedBuf;	//速度

        //****COMポート設定****
        if (a_iport < 1)
        {
            //COMポートが指定範囲外
            iPortBuf = 1;			//COM1に設定
        }
        else if (a_iport > 256)
        {
            //COMポートが指定範囲外
            iPortBuf = 256;			//COM256に設定
        }
        else
        {
            //指定範囲内
            iPortBuf = a_iport;
        }

        // Indices 0 to 4 are kept; any other number, such as 7, is written as 0.
        switch (a_ispeed)
        {
            //速度
            case C_SPEED_9600:
            case C_SPEED_19200:
            case C_SPEED_38400:
            case C_SPEED_57600:
            case C_SPEED_115200:
                iSpeedBuf = a_ispeed;
                break;
            default:
                iSpeedBuf = C_SPEED_9600;
                break;
        }

        //****指定されたCOMポートと速度を設定****
        strConvData = Convert.ToString(iPortBuf);	//文字列に型変換
        IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_PORT, strConvData, m_strIniPath);

        strConvData = Convert.ToString(iSpeedBuf);	//文字列に型変換
        IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_SPEED, strConvData, m_strIniPath);
    }

    /// <summary>
    /// COMポート＆速度を読んで返す
    /// </summary>
    /// <param name="a_iport">ポート値</param>
    /// <param name="a_ispeed">速度</param>
    public void GetIniComSetteings(ref int a_iport, ref int a_ispeed)
    {
        //****ローカル変数****
        int iPortBuf;
        string strConvData;
        int iSpeedBuf;

        //****ポートの値を取得****
        iPortBuf = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_COM, C_KEY_COM_PORT, 0, m_strIniPath);

        // Reading with a default of 0 makes a missing PORT key fail this test, so an absent key is
        // written as 1.
        if (iPortBuf < 1)
        {
            //COMポートが指定範囲外
            iPortBuf = 1;			//COM1に設定
            strConvData = Convert.ToString(iPortBuf);	//文字列に型変換
            IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_PORT, strConvData, m_strIniPath);
        }
        else if (iPortBuf > 256)
        {
            //COMポートが指定範囲外
            iPortBuf = 1;			//COM1に設定
            strConvData = Convert.ToString(iPortBuf);	//文字列に型変換
            IniFileHandler.WritePrivateProfileString(C_SEC_COM, C_KEY_COM_PORT, strConvData, m_strIniPath);
        }

        #region----速度の値を取得
        iSpeedBuf = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_COM, C_KEY_COM_SPEED, 0, m_strIniPath);

        // The five valid indices pass through unchanged; any other stored number becomes index 0.
        switch (iSpeedBuf)
        {
            case C_SPEED_9600:
                break;
            case C_SPEED_19200:
                break;
            case C_SPEED_38400:
                break;
            case C_SPEED_57600:
                break;
            case C_SPEED_115200:
                break;
            default:
                iSpeedBuf = C_SPEED_9600;		//9600に設定
                break;
        }
        #endregion ----速度の値を取得

        //****COMポート設定を確認し、書き込む****
        SetIniComSetteings(iPortBuf, iSpeedBuf);

        //****ポートの値と速度を取得****
        iPortBuf = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_COM, C_KEY_COM_PORT, 0, m_strIniPath);
        // The returned values are read back from the file after SetIniComSetteings has written
        // them, so the caller gets what is stored; for example, a stored PORT of 300 returns 1.
        iSpeedBuf = (int)IniFileHandler.GetPrivateProfileInt(C_SEC_COM, C_KEY_COM_SPEED, 0, m_strIniPath);

        //****返す****
        a_iport = iPortBuf;
        a_ispeed = iSpeedBuf;
    }

    #endregion ----COMポートを設定

    #region----最近使ったファイルの設定

    #region----最近使ったファイルの設定
    /// <summary>
    /// 最近使ったファイルを設定する
    /// </summary>
    /// <param name="a_strFileFullPath">ファイルの設定</param>
    public void SetIniRecentFiles(string a_strFileFullPath)
    {
        //****ローカル変数****
        string strKeyname = "";

        StringBuilder sb = new StringBuilder(256);

        //****引数がファイル名の場合書き込む****
        if (a_strFileFullPath != "")
        {
            strKeyname = C_KEY_RECENT_FILES;

            // Only one FILE key exists, so each call replaces the previous path, and an empty
            // string writes nothing. A null argument passes the test above and reaches
            // WritePrivateProfileString as a null value, which the Win32 API treats as deleting
            // the key.
            IniFileHandler.WritePrivateProfileString(C_SEC_RECENT, strKeyname, a_strFileFullPath, m_strIniPath);
        }
    }
    #endregion

    #region----最近使ったファイルを取得
    /// <summary>
    /// 最近使ったファイルを取得する
    /// </summary>
    /// <returns>ファイル名</returns>
    public string GetIniRecentFiles()
    {
        //****ローカル変数****
        string strValue = "";

        string strKeyname = "";

        //****履歴ファイル取得****
        strKeyname = C_KEY_RECENT_FILES;

        StringBuilder sb = new StringBuilder(256);

        // The 256-character buffer holds at most 255 characters plus the terminator, so longer
        // paths come back cut short; a missing key yields the empty default.
        IniFileHandler.GetPrivateProfileString(C_SEC_RECENT, strKeyname, "", sb,
                                    (uint)(sb.Capacity), m_strIniPath);

        strValue = sb.ToString();

        //****返す****
        strValue = strValue.Trim();
        // Surrounding whitespace is removed, so an entry made only of blanks returns an empty
        // string.
        return strValue;
    }

    #endregion ----最近使ったファイルを取得
    #endregion ----最近使ったファイルの設定

    #endregion ----メソッド
}
