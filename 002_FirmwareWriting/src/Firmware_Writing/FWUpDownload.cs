/*
 * A form that starts a download when it loads. The constructor stores the event ID, creates an
 * FWLogging instance and hooks the Load event. The Load handler gives that ID to a new
 * FWCommunicationEvent and calls DownLoadEvent with m_iPortNum, m_iBaudRate and m_fwsRomData, then
 * writes a log line. m_iPortNum and m_iBaudRate must therefore be set before the form is shown.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;       // 追加
using System.IO;             // 追加

namespace Firmware_Writing
{
    public class FWUpDownload : Form
    {
        #region 定数

        // モード判定フラグ
        public const int DERLERMODEFLAG = 1;
        public const int MANUFACTUREMODEFLAG = 2;
        public const int SNWMODEFLAG = 3;

        // 初期位置
        public const int CI_L_BMP_POS_X = 17;
        public const int CI_L_BMP_POS_Y = 9;
        public const int CI_R_BMP_POS_X = 467;
        public const int CI_R_BMP_POS_Y = 9;


        #endregion

        #region プライベート変数

        // ***********************
        //    private field
        // ***********************

        private int m_iEventID; // eForm/Taskの割り込みID
        #endregion

        #region パブリックメソッド

        // ***********************
        //    public property
        // ***********************
        #region パブリックプロパティ

        // ***********************
        //    public field
        // ***********************

        public bool uploadFlg;

        /// <summary>ポート開閉の内部フラグを格納する変数</summary>
        public bool m_CommStatus;

        /// <summary>
        /// This field is static, so all instances share one value.
        /// </summary>
        public static int m_iMsgID;             // 外部スレッドメッセージ番号
        public int m_iPortNum;                  // 使用ポート番号
        public int m_iBaudRate;                 // ポートレートスピード



        /// <summary>
        /// Passed by ref to DownLoadEvent, which may replace the reference this field holds.
        /// </summary>
        private FWRomData m_fwsRomData;         // ダウンロードデータ用変数

        public FWLogging m_fwsLogging;

        /// <summary>
        /// Starts as true on every new instance.
        /// </summary>
        public bool cancelFlg = true;           // キャンセルフラグ

        #endregion

        #region コンストラクタ

        /// <summary>
        /// イベントIDを受け取り、ログ出力を準備します
        /// </summary>
        /// <param name="a_iID">イベントID</param>
        public FWUpDownload(int a_iID)
        {
            // Kept so that each Load creates its event object with this ID.
            m_iEventID = a_iID;
            m_fwsLogging = new FWLogging("upDownload");
            // Because the handler is attached here, the download starts when the form first loads,
            // not when it is constructed.
            this.Load += new EventHandler(upDownload_Load);
        }

        #endregion

        // ***********************
        //    private method
        // ***********************
        #region プライベートメソッド

        #region デリゲート型の宣言

        // ***********************
        //    delegate define
        // ***********************

        /// <summary>ポート処理メソッドのデリゲート定義</summary>
        private delegate bool ThreadMethodDelegate(int a_iPortNum, int a_iBaudRate);

        /// <summary>外部スレッドからのコントロール制御コントロール制御デリゲート</summary>
        private delegate void UseControl();

        #endregion
        #endregion

        #region ダウンロード処理

        /// <summary>
        /// フォームロード時の実処理
        /// </summary>
        private void upDownload_Load(object sender, EventArgs e)
        {
            // A new event object is created on each Load, keyed by the ID given to the
            // constructor.
            FWCommunicationEvent FWCommunicationEvent = new FWCommunicationEvent(m_iEventID);

            // The port and baud rate passed are the public fields as they are when Load fires.
            FWCommunicationEvent.DownLoadEvent(m_iPortNum, m_iBaudRate, ref m_fwsRomData);

            // ログファイルに書く
            m_fwsLogging.LogWrite("upDownload:スレッド起動");
        }
        #endregion
        #endregion
    }
}
