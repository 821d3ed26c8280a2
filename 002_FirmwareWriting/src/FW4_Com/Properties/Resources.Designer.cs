namespace FW4_Com.Properties {
    /// <summary>
    ///   指定された型の厳密に型指定されたリソース クラス。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder により
    // ResGen または Visual Studio のようなツールを使用して生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FW4_Com.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース クラスを使用して、すべての資料検索リソースの現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap CE991 {
            get {
                object obj = ResourceManager.GetObject("CE991", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Download {
            get {
                object obj = ResourceManager.GetObject("Download", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Download1 {
            get {
                object obj = ResourceManager.GetObject("Download1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon folderopen {
            get {
                object obj = ResourceManager.GetObject("folderopen", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap folderopen1 {
            get {
                object obj = ResourceManager.GetObject("folderopen1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon FW4ICON {
            get {
                object obj = ResourceManager.GetObject("FW4ICON", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   BAUDRATE に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_BAUDRATE {
            get {
                return ResourceManager.GetString("STR_BAUDRATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   115200bps に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_BAURRATE_115200 {
            get {
                return ResourceManager.GetString("STR_BAURRATE_115200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   19200bps に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_BAURRATE_19200 {
            get {
                return ResourceManager.GetString("STR_BAURRATE_19200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   38400bps に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_BAURRATE_38400 {
            get {
                return ResourceManager.GetString("STR_BAURRATE_38400", resourceCulture);
            }
        }
        
        /// <summary>
        ///   57600bps に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_BAURRATE_57600 {
            get {
                return ResourceManager.GetString("STR_BAURRATE_57600", resourceCulture);
            }
        }
        
        /// <summary>
        ///   9600bps に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_BAURRATE_9600 {
            get {
                return ResourceManager.GetString("STR_BAURRATE_9600", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Error!! に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_BAURRATE_ERROR {
            get {
                return ResourceManager.GetString("STR_BAURRATE_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ボーレート に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_BAURRATE_NAME {
            get {
                return ResourceManager.GetString("STR_BAURRATE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   xor計算が一致しません{0}の為ダウンロードできません。
        ///再度、ファイルを選択して正しいダウンロードファイルを選択してください。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_BCC_ERROR {
            get {
                return ResourceManager.GetString("STR_BCC_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   チェックサム に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_CHECKSUM {
            get {
                return ResourceManager.GetString("STR_CHECKSUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   閉じる に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_CLOSE {
            get {
                return ResourceManager.GetString("STR_CLOSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   完了 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_COMPLETE {
            get {
                return ResourceManager.GetString("STR_COMPLETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   COMポート に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_COMPORT {
            get {
                return ResourceManager.GetString("STR_COMPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   無効なCOMPortが検出されました。
        ///COMPort設定から、Comportを見直して下さい。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_COMPORT_ERROR {
            get {
                return ResourceManager.GetString("STR_COMPORT_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   COM に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_COMPORT_NAME {
            get {
                return ResourceManager.GetString("STR_COMPORT_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [0] Firmwareは何も含まれていません に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_CONFIGUER_FIF10 {
            get {
                return ResourceManager.GetString("STR_CONFIGUER_FIF10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [0] 詳しくは取り扱い説明書を確認ください に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_CONFIGUER_FIF10_REG {
            get {
                return ResourceManager.GetString("STR_CONFIGUER_FIF10_REG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [1] BootloaderはFirmware更新プログラムです に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_CONFIGUER_FIF12 {
            get {
                return ResourceManager.GetString("STR_CONFIGUER_FIF12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [1] 詳しくは取り扱い説明書を確認ください に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_CONFIGUER_FIF12_REG {
            get {
                return ResourceManager.GetString("STR_CONFIGUER_FIF12_REG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Firmwareの種類 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_CONFIGUER_GROUPBOX {
            get {
                return ResourceManager.GetString("STR_CONFIGUER_GROUPBOX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_CONFIRMATION {
            get {
                return ResourceManager.GetString("STR_CONFIRMATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイル作成日 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_DATE {
            get {
                return ResourceManager.GetString("STR_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   開く(&amp;O) に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_DEFAULTEFILE_INFO {
            get {
                return ResourceManager.GetString("STR_DEFAULTEFILE_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   書込みを開始します。よろしいですか?
        ///バージョンアップが失敗すると 本体は起動不可に陥ります。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_DOWNLOAD_START {
            get {
                return ResourceManager.GetString("STR_DOWNLOAD_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_ERROR {
            get {
                return ResourceManager.GetString("STR_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Firmwareファイル名 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_FILE_INFO {
            get {
                return ResourceManager.GetString("STR_FILE_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ファイル選択 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_FILE_OPEN {
            get {
                return ResourceManager.GetString("STR_FILE_OPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルを開けません。エラーが発生した為一度閉じます。
        ///再度、ファイルを選択して正しいダウンロードファイルを選択してください。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_FILE_OPEN_ERROR {
            get {
                return ResourceManager.GetString("STR_FILE_OPEN_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Firmwareファイル情報 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_FILEDATA_GROUPBOX {
            get {
                return ResourceManager.GetString("STR_FILEDATA_GROUPBOX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイル名 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_FILENAME {
            get {
                return ResourceManager.GetString("STR_FILENAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   書込みを開始します。よろしいですか?
        ///バージョンアップが失敗すると 本体は起動不可に陥ります。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_FIRMWARE_WRITE {
            get {
                return ResourceManager.GetString("STR_FIRMWARE_WRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Firmware書き込み に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_FIRMWRITE {
            get {
                return ResourceManager.GetString("STR_FIRMWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_CheckBatteryError に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_BATTERY_ERROR {
            get {
                return ResourceManager.GetString("STR_LOG_BATTERY_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ポートスピード変更：{0}bps に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_BAUDRATE {
            get {
                return ResourceManager.GetString("STR_LOG_BAUDRATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_CheckBCCError に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_BCC_ERROR {
            get {
                return ResourceManager.GetString("STR_LOG_BCC_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_CheckBCCOK に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_BCC_OK {
            get {
                return ResourceManager.GetString("STR_LOG_BCC_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_BlockCheckMessage に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_BLOCK {
            get {
                return ResourceManager.GetString("STR_LOG_BLOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_CheckSumOK に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_CHECKSUM {
            get {
                return ResourceManager.GetString("STR_LOG_CHECKSUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   COMポート設定変更：{0} に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_COMPORT {
            get {
                return ResourceManager.GetString("STR_LOG_COMPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_StringCopying に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_FILEDATE {
            get {
                return ResourceManager.GetString("STR_LOG_FILEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_StringCopying に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_FILEINFOMATION {
            get {
                return ResourceManager.GetString("STR_LOG_FILEINFOMATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_StringCopying に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_FILENAME {
            get {
                return ResourceManager.GetString("STR_LOG_FILENAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_FirmwareComplete に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_FIRMCOMPLETE {
            get {
                return ResourceManager.GetString("STR_LOG_FIRMCOMPLETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_StringCopying に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_FIRMVERSION {
            get {
                return ResourceManager.GetString("STR_LOG_FIRMVERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INTEL-Hex 送信 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_FIRMWAREWRITING_COMMAND {
            get {
                return ResourceManager.GetString("STR_LOG_FIRMWAREWRITING_COMMAND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Flash書込 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_FLASHSPCREAD_COMMAND {
            get {
                return ResourceManager.GetString("STR_LOG_FLASHSPCREAD_COMMAND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PC&lt;-&gt;本体プログラミング間認証コード確認 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_PCPROGRAMMINGCODE_COMMAND {
            get {
                return ResourceManager.GetString("STR_LOG_PCPROGRAMMINGCODE_COMMAND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_StringCopying に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_PRODUCTCODE {
            get {
                return ResourceManager.GetString("STR_LOG_PRODUCTCODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_CheckProductCodeError に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_PRODUCTCODE_ERROR {
            get {
                return ResourceManager.GetString("STR_LOG_PRODUCTCODE_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   無線入力データチェック要求 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_RADIODATACHECK_COMMAND {
            get {
                return ResourceManager.GetString("STR_LOG_RADIODATACHECK_COMMAND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   本体リセット完了通知 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_RESETREQUEST_COMMAND {
            get {
                return ResourceManager.GetString("STR_LOG_RESETREQUEST_COMMAND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_ResetStart に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_RESETSTART_COMMAND {
            get {
                return ResourceManager.GetString("STR_LOG_RESETSTART_COMMAND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_StartLog に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_START {
            get {
                return ResourceManager.GetString("STR_LOG_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_StringCopying に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_USERRESET_COMMAND {
            get {
                return ResourceManager.GetString("STR_LOG_USERRESET_COMMAND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_Writing に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_WRITING {
            get {
                return ResourceManager.GetString("STR_LOG_WRITING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_WritingEnd に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_WRITING_END {
            get {
                return ResourceManager.GetString("STR_LOG_WRITING_END", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_WritingError に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_WRITING_ERROR {
            get {
                return ResourceManager.GetString("STR_LOG_WRITING_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_WritingStart に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOG_WRITING_START {
            get {
                return ResourceManager.GetString("STR_LOG_WRITING_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログを保存する(&amp;S) に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_LOGSAVE {
            get {
                return ResourceManager.GetString("STR_LOGSAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エントリがありません に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_NONETITLE {
            get {
                return ResourceManager.GetString("STR_NONETITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   v2.0 Rev.001 2013.04.05 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_POPUP_STRING {
            get {
                return ResourceManager.GetString("STR_POPUP_STRING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Error!! に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_PRODUCTCODE_ERROR {
            get {
                return ResourceManager.GetString("STR_PRODUCTCODE_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Start の順 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_VERSION_START {
            get {
                return ResourceManager.GetString("STR_VERSION_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バージョンが以下の本体はバージョンアップできません に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_VERSIONDOWN_ERROR {
            get {
                return ResourceManager.GetString("STR_VERSIONDOWN_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Firmware書込み に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_WRITE_GROUPBOX {
            get {
                return ResourceManager.GetString("STR_WRITE_GROUPBOX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_WriteDisp に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_WRITER {
            get {
                return ResourceManager.GetString("STR_WRITER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_WritingComp に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_WRITING_COMP {
            get {
                return ResourceManager.GetString("STR_WRITING_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FW4_ErrorTitle に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_WRITING_ERROR {
            get {
                return ResourceManager.GetString("STR_WRITING_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ValteVio {
            get {
                object obj = ResourceManager.GetObject("ValteVio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
