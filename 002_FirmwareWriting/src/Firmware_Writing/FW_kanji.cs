/*
 * Holds the EventMap values that FWCommunicationEvent.EventMatrix switches on, where 0 selects the
 * download, and ST_COMSTATUS, which groups port name, port number, baud rate and a status value.
 */
namespace Firmware_Writing
{
    #region メッセージディクショナリ
    /// <summary>
    /// イベントマトリクス
    /// </summary>
    enum EventMap
    {
        //アップロードイベント
        DOWNLOAD = 0
    }
    #endregion
    #region 構造体定義
    public struct ST_COMSTATUS
    {
        /// <summary>ポート名</summary>
        public string m_PortName;
        /// <summary>ポート番号</summary>
        public int m_PortNum;
        /// <summary>ポートレート</summary>
        public int m_iBaudRate;
        /// <summary>CEステータス</summary>
        public int m_FIFStatus;        
    }
    #endregion
}
