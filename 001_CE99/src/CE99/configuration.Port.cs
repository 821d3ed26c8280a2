namespace CE99
{
    public partial class configuration
    {
        /// <summary>
        /// ポートの状態 (ST_COMSTATUS.m_FIFStatus)。1～4 は CEDef.CSTI_COMM_KIND と同じ値。
        /// </summary>
        public enum PortStatus
        {
            InitializationFIX = 0,      // 未判定
            Default = 1,                // 通常COM
            FIF10DestroyFIX = 2,        // FIF-10
            FIF10S = 3,                 // FIF-10/S
            FIF12 = 4                   // FIF-12
        }

        /// <summary>
        /// ポートの種別 (m_iType、INIの[COM] TYPE)
        /// </summary>
        public enum PortType
        {
            Default = 0,
            FIF10 = 1,
            FIF10S = 2,
            FIF12 = 3
        }
    }
}
