using System;
using System.Drawing;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// CTCSS/DCS偏差調整クラス。The sub-audio deviation of the five alignment points. directlyLabel
    /// selects CTCSS ("CTCSS 频率") or DCS; CTCSS is wide band when the title is
    /// "CTCSS 频偏(宽带)", DCS when m_iWNFlag is 1. The bytes are CTCSS wide 708–712, narrow
    /// 713–717, DCS wide 718–722, narrow 723–727. The transmit sequence is the modulation
    /// balance's, with the tone deviation as the first deviation argument and the stored
    /// modulation balance as the third.
    /// </summary>
    public class CtcssDcsAlignment : modulationBalance
    {
        private const string CTCSSDIRECTLABEL = "CTCSS 频率";      // ダイレクト入力ラベル CTCSS
        private const string CTCSSWIDETITLE = "CTCSS 频偏(宽带)";  // CTCSS偏差広帯域
        private const int WIDE = 1;                         // 広帯域
        private const int CTCSS_WIDE_ADDR = 708;            // CTCSS広帯域 708–712
        private const int CTCSS_NARROW_ADDR = 713;          // CTCSS狭帯域 713–717
        private const int DCS_WIDE_ADDR = 718;              // DCS広帯域 718–722
        private const int DCS_NARROW_ADDR = 723;            // DCS狭帯域 723–727

        public int m_iWNFlag = WIDE;        // 狭帯域か広帯域かのフラグ（DCSのみ設定される）
        public Label directlyLabel;         // ダイレクト入力ラベル
        public TextBox CtcssDcs_directlyText;   // ダイレクト入力（CTCSS 周波数／DCS コード）

        public CtcssDcsAlignment()
        {
            this.Text = "CTCSS 频偏(宽带)";
        }

        protected override void InitializeHeader()
        {
            // The caller sets the label text and shows both.
            this.directlyLabel = new Label();
            this.directlyLabel.AutoSize = true;
            this.directlyLabel.Location = new Point(400, 20);
            this.directlyLabel.Text = CTCSSDIRECTLABEL;
            this.directlyLabel.Visible = false;
            this.Controls.Add(this.directlyLabel);
            this.CtcssDcs_directlyText = new TextBox();
            this.CtcssDcs_directlyText.Location = new Point(500, 17);
            this.CtcssDcs_directlyText.Size = new Size(70, 22);
            this.CtcssDcs_directlyText.Visible = false;
            this.CtcssDcs_directlyText.Leave += new EventHandler(this.directlyText_Leave);
            this.Controls.Add(this.CtcssDcs_directlyText);
        }

        /// <summary>
        /// 調整値の先頭アドレス（CTCSS/DCS と広帯域・狭帯域で判別）
        /// </summary>
        protected override int dataAddr()
        {
            if (directlyLabel.Text == CTCSSDIRECTLABEL)
            {
                return (Text == CTCSSWIDETITLE) ? CTCSS_WIDE_ADDR : CTCSS_NARROW_ADDR;
            }
            return (m_iWNFlag == WIDE) ? DCS_WIDE_ADDR : DCS_NARROW_ADDR;
        }

        /// <summary>
        /// 広帯域かどうか
        /// </summary>
        protected override bool isWide()
        {
            return (dataAddr() == CTCSS_WIDE_ADDR || dataAddr() == DCS_WIDE_ADDR);
        }

        protected override string topicPage()
        {
            return (directlyLabel.Text == CTCSSDIRECTLABEL) ? "HLP_CFAL_CTCDEV.htm" : "HLP_CFAL_DCSDEV.htm";
        }

        /// <summary>
        /// 偏差変更要求：CTCSS/DCS偏差値、0、変調バランス値
        /// </summary>
        protected override bool valueSend(int a_iCh)
        {
            int iModBalAddr = isWide() ? MODBALWIDE_ADDR : MODBALNARROW_ADDR;

            return m_ceComCommandObj.DeviationChangeRequest((byte)adjSlideBar[a_iCh].Value,
                                                            0,
                                                            m_ceRomDataObj.GetFlashData(iModBalAddr + a_iCh, 0, 8));
        }

        /// <summary>
        /// ダイレクト入力の数字処理：CTCSS は 67–256.9 を小数1桁、DCS は 0–777 を3桁にする
        /// </summary>
        private void directlyText_Leave(object sender, EventArgs e)
        {
            double dblValue;
            int iValue;

            if (directlyLabel.Text == CTCSSDIRECTLABEL)
            {
                if (double.TryParse(CtcssDcs_directlyText.Text, out dblValue))
                {
                    dblValue = Math.Floor(Math.Min(Math.Max(dblValue, 67), 256.9) * 10) / 10;
                    CtcssDcs_directlyText.Text = dblValue.ToString("N1");
                }
                else
                {
                    CtcssDcs_directlyText.Text = 151.4.ToString();
                }
            }
            else
            {
                if (int.TryParse(CtcssDcs_directlyText.Text, out iValue) && iValue >= 0 && iValue <= 777)
                {
                    CtcssDcs_directlyText.Text = iValue.ToString("000");
                }
                else
                {
                    CtcssDcs_directlyText.Text = "627";
                }
            }
        }
    }
}
