namespace CECommunication
{
    /// <summary>
    /// 動作イベントマップ
    /// </summary>
    internal enum EventMap
    {
        /// <summary>
        /// アップロード開始
        /// </summary>
        UPLOAD,
        /// <summary>
        /// ダウンロード開始
        /// </summary>
        DOWNLOAD,
        /// <summary>
        /// 送信機調整開始
        /// </summary>
        ADJSTART,
        /// <summary>
        /// 送信機調整終了
        /// </summary>
        ADJEND,
    };
}
