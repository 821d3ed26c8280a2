namespace CE99
{
    /// <summary>
    /// 送信出力調整クラス。The transmit power of the five alignment points, high power at
    /// 688–692 or, with the title "低功率校准", low power at 693–697; the value is sent as the
    /// transmit tune.
    /// </summary>
    public class highPowerAlignment : txAlignment
    {
        private const string LOWPOWERTITLE = "低功率校准";   // 小電力調整
        private const int HIGHPOWER_ADDR = 688;             // 出力高値調整数値 688–692
        private const int LOWPOWER_ADDR = 693;              // 出力低値調整数値 693–697

        public highPowerAlignment()
        {
            this.Text = "高功率校准";
        }

        /// <summary>
        /// 出力値の先頭アドレス（タイトルで高・低を判別）
        /// </summary>
        protected override int dataAddr()
        {
            return (Text == LOWPOWERTITLE) ? LOWPOWER_ADDR : HIGHPOWER_ADDR;
        }

        protected override string topicPage()
        {
            return (Text == LOWPOWERTITLE) ? "HLP_CFAL_TXPOWL2.htm" : "HLP_CFAL_TXPOWH.htm";
        }

        /// <summary>
        /// 出力値の送信
        /// </summary>
        protected override bool valueSend(int a_iCh)
        {
            return m_ceComCommandObj.TxtuneChangeRequest((byte)adjSlideBar[a_iCh].Value);
        }
    }
}
