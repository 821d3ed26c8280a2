/*
 * Shared constants for the firmware-writing program, declared in a Form subclass: the three
 * accepted spellings of the .hex extension, title-bar and dialog caption strings, ACK/NAK bytes
 * and a retry count, band numbers, image sizes and INI file names. FWFileInfo takes its image
 * limits and its dialog caption from here.
 */
using System.Windows.Forms;
using System.IO.Ports;       // 追加

namespace Firmware_Writing
{
    /// <summary>
    /// ⇔90-FIF10-プロトコルの組み立て＆ファイル入出力アプリケーション
    /// グローバル変数
    /// </summary>
   public class FWDef : Form
    {
        #region ダウンロードファイル関連

        //---------------------------------
        // ダウンロードファイル名の指定
        public const string STR_FILENAME_HEX = ".Hex";
        public const string STR_FILENAME_HEX2 = ".hex";
        public const string STR_FILENAME_HEX3 = ".HEX";
        //---------------------------------


        #endregion


        #region プロジェクト固有関連

        //---------------------------------
        // プロジェクト固有の文字列
        public const string STR_TITLEBAR_FW4 = " - FW4 ";
        public const string STR_TITLEBAR_VER = "Ver ";
        public const string STR_FIRMWARE_NAME = "FW";
        //---------------------------------

        #endregion

        #region FIF10プロジェクト対応
        //---------------------------------
        // FIF10プロジェクト対応
        public const byte BYTE_COMMAND_ACK = 0x06;
        public const byte BYTE_COMMAND_NAK = 0x15;
        public const int INT_RETRY_COUNT = 100;


        //-----------------------------------
        // 定義関連
        //-----------------------------------

        // 周波数帯定数
        public enum en_BAND
        {
            /// <summary>
            /// Same numbering as CEINIFile's C_BAND_* constants, 0 to 3.
            /// </summary>
            DEF_VHF = 0,
            DEF_UHF_A,
            DEF_UHF_D,
            DEF_UHF_I
        }

        // ファイルサイズ
        public const int INT_FILESIZE = 3456;
        public const int INT_FILELINESIZE = 4233;
        /// <summary>
        /// Capacities of the flash image and the protected-area image that FWFileInfo.Read fills.
        /// </summary>
        public const int INT_FILESIZE47104 = 47104;
        public const int INT_FILESIZE4096 = 4096;

        // INIファイル名
        public const string STR_INIFILE_NAME = "FW4.INI";
        /// <summary>
        /// Two INI names are defined, one for this program and one for CE99.
        /// </summary>
        public const string STR_CEINIFILE_NAME = "CE99.INI";

        public const string STR_FILEPATHDELIMITER = "\\";
        public const string STR_BANDSECTION = "[BAND]";
        public const string STR_BANDKEY = "BAND";
        #endregion


}
}
