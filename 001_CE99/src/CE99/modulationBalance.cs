namespace CE99
{
    /// <summary>
    /// 変調バランス調整クラス。The modulation balance of the five alignment points, wide band at
    /// 728–732 with the title "调制平衡(宽带)校准", otherwise narrow band at 733–737. The transmit
    /// sequence follows maxDevAlignment, with the balance as the third deviation argument.
    /// </summary>
    public class modulationBalance : txAlignment
    {
        private const string MODWIDETITLE = "调制平衡(宽带)校准";   // 変調バランス広帯域
        protected const int MODBALWIDE_ADDR = 728;          // 変調バランス広帯域 728–732
        protected const int MODBALNARROW_ADDR = 733;        // 変調バランス狭帯域 733–737
        private const int MAXDEVWIDE_ADDR = 698;            // 最大偏差広帯域 698–702
        private const int MAXDEVNARROW_ADDR = 703;          // 最大偏差狭帯域 703–707
        private const int LOWPOWER_ADDR = 693;              // 出力低値調整数値 693–697

        public modulationBalance()
        {
            this.Text = "调制平衡(宽带)校准";
        }

        /// <summary>
        /// 広帯域かどうか（タイトルで判別）
        /// </summary>
        protected virtual bool isWide()
        {
            return (Text == MODWIDETITLE);
        }

        /// <summary>
        /// 調整値の先頭アドレス（タイトルで広帯域・狭帯域を判別）
        /// </summary>
        protected override int dataAddr()
        {
            return isWide() ? MODBALWIDE_ADDR : MODBALNARROW_ADDR;
        }

        protected override string topicPage()
        {
            return "HLP_AL_SUBBAL.htm";
        }

        /// <summary>
        /// 偏差変更要求：最大偏差値、0、変調バランス値
        /// </summary>
        protected override bool valueSend(int a_iCh)
        {
            int iMaxDevAddr = isWide() ? MAXDEVWIDE_ADDR : MAXDEVNARROW_ADDR;

            return m_ceComCommandObj.DeviationChangeRequest(m_ceRomDataObj.GetFlashData(iMaxDevAddr + a_iCh, 0, 8),
                                                            0,
                                                            (byte)adjSlideBar[a_iCh].Value);
        }

        /// <summary>
        /// 模式切替 0:広帯域 2:狭帯域
        /// </summary>
        protected override bool modeRequest()
        {
            return m_ceComCommandObj.ModeSettingRequest((byte)(isWide() ? 0 : 2));
        }

        /// <summary>
        /// 送信要求後：出力（低出力値）、偏差、周波数調整
        /// </summary>
        protected override bool txValueSend(int a_iCh)
        {
            bool blRet = m_ceComCommandObj.TxtuneChangeRequest(m_ceRomDataObj.GetFlashData(LOWPOWER_ADDR + a_iCh, 0, 8));

            if (blRet)
            {
                blRet = valueSend(a_iCh);
            }
            if (blRet)
            {
                blRet = m_ceComCommandObj.FrequencyAlignChangeRequest(m_ceRomDataObj.GetFlashData(749, 0, 8),
                                                                      0,
                                                                      m_ceRomDataObj.GetFlashData(750, 0, 8));
            }
            return blRet;
        }
    }
}
