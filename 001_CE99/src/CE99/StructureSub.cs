using System;

namespace CE99
{
    /// <summary>
    /// Selects whether results go to a printer or to a CSV file.
    /// </summary>
    internal enum OutputKind
    {
        Print,
        CSV
    }

    /// <summary>
    /// 通信時接続相手テーブルの参照用構造体
    /// </summary>
    public struct ST_COMSTATUS
    {
        /// <summary>
        /// 接続先COMポート名
        /// </summary>
        public String m_PortName;

        /// <summary>
        /// 接続先COMポート番号
        /// </summary>
        public int m_PortNum;

        /// <summary>
        /// FIF状態（-1：CE、その他：DELFIN）
        /// </summary>
        public int m_FIFStatus;
    }
}
