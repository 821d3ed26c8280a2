/*
 * Lays out the print pages from the lines held by a CEOutputData. printDataSet checks that at
 * least the first 15 groups exist and then builds one text each for settings (groups 0 to 8) and
 * signalling (9 to 14). It builds two five-tone texts (15 to 19) only when tFifTone is set, and
 * one text for the channels. Each stored line is split on SPLIT_CSV without removing quotes, so
 * the data is expected in print form. The fields are padded into columns by getSpaceString, either
 * as name and value through appendNameValue or as tables through appendTable.
 */
using System;
using System.Text;

namespace CE99
{
    /// <summary>
    /// CEPrintOut的打印文本部分：由CEOutputData作成设置、信令、5音、频道各页的文本
    /// </summary>
    partial class CEPrintOut
    {
        /// <summary>
        /// These indexes must match the group order of CEOutputData.t_conf_name and
        /// setDataforOutput.
        /// </summary>
        private const int OUTPUT_SIGNAL_START = 9;       // 信令菜单的开始组
        private const int OUTPUT_FIVETONE_START = 15;    // 5音的开始组
        private const int OUTPUT_TONE_TABLE = 11;       // 2音列表
        private const int OUTPUT_TONE_SYSTEM = 12;      // 2音系统
        private const int OUTPUT_TONE5_TABLE = 16;      // 5音列表
        private const int OUTPUT_TONE5_SYSTEM = 17;     // 5音系统
        private const int OUTPUT_TONE5_DEC = 18;        // 5音解码
        private const int OUTPUT_TONE5_ENC = 19;        // 5音编码

        /// <summary>
        /// 打印文本的设定
        /// </summary>
        /// <returns>true:成功 false:无数据</returns>
        private bool printDataSet()
        {
            // setDataforOutput always builds 20 groups, so fewer than 15 means there is nothing to
            // print, and every text is left as it was.
            if (m_dat == null || m_dat.outputData == null || m_dat.outputData.Length < OUTPUT_FIVETONE_START)
            {
                return false;
            }

            //设置菜单
            StringBuilder sb = new StringBuilder();
            sb.Append(TITLE_OUTPUTDATA + "\n");
            for (int i = 0; i < OUTPUT_SIGNAL_START; i++)
            {
                appendNameValue(sb, i);
            }
            m_drawText = sb.ToString();

            //信令菜单
            sb = new StringBuilder();
            sb.Append(TITLE_SIGNALDATA + "\n");
            for (int i = OUTPUT_SIGNAL_START; i < OUTPUT_FIVETONE_START; i++)
            {
                // The two 2-tone groups carry several fields per line and print as tables; the
                // other groups print as name and value.
                if (i == OUTPUT_TONE_TABLE)
                {
                    appendTable(sb, i, new string[] { TONE_TABLE_TITLE, TONE_TABLE_HEAD_1, TONE_TABLE_HEAD_2 },
                        new int[] { TONE_TABLE_SPACE_1, TONE_TABLE_SPACE_2, TONE_TABLE_SPACE_3 });
                }
                else if (i == OUTPUT_TONE_SYSTEM)
                {
                    appendTable(sb, i, new string[] { TONE_SYSTEM_TITLE, TONE_SYSTEM_HEAD_1, TONE_SYSTEM_HEAD_2 },
                        new int[] { TONE_SYSTEM_SPACE_1, TONE_SYSTEM_SPACE_2, TONE_SYSTEM_SPACE_3, TONE_SYSTEM_SPACE_4, TONE_SYSTEM_SPACE_5 });
                }
                else
                {
                    appendNameValue(sb, i);
                }
            }
            m_drawSigText = sb.ToString();

            //5音菜单
            m_drawSig5Text = "";
            m_drawSig5Text2 = "";
            // The length check guards the use of group 19; when either condition fails both
            // five-tone texts stay empty.
            if (tFifTone && m_dat.outputData.Length > OUTPUT_TONE5_ENC)
            {
                sb = new StringBuilder();
                sb.Append(TITLE_5TONEDATA + "\n");
                appendNameValue(sb, OUTPUT_FIVETONE_START);
                sb.Append("\n" + TONE5_TABLE_TITLE + "\n");
                appendNameValue(sb, OUTPUT_TONE5_TABLE);
                m_drawSig5Text = sb.ToString();

                //5音系统、解码、编码（宽的列表，放在一页的左栏）
                sb = new StringBuilder();
                sb.Append(TITLE_5TONEDATA + "\n");
                // Each width array has one entry per field of its rows: 19 for systems, 12 for
                // decode and 5 for encode; fields beyond the widths are not printed.
                appendTable(sb, OUTPUT_TONE5_SYSTEM, new string[] { TONE5_SYSTEM_TITLE, TONE5_SYSTEM_HEAD_0, TONE5_SYSTEM_HEAD_1, TONE5_SYSTEM_HEAD_2 },
                    new int[] { TONE5_SYSTEM_SPACE_1, TONE5_SYSTEM_SPACE_2, TONE5_SYSTEM_SPACE_3, TONE5_SYSTEM_SPACE_4, TONE5_SYSTEM_SPACE_5,
                        TONE5_SYSTEM_SPACE_6, TONE5_SYSTEM_SPACE_7, TONE5_SYSTEM_SPACE_8, TONE5_SYSTEM_SPACE_9, TONE5_SYSTEM_SPACE_10,
                        TONE5_SYSTEM_SPACE_11, TONE5_SYSTEM_SPACE_12, TONE5_SYSTEM_SPACE_13, TONE5_SYSTEM_SPACE_14, TONE5_SYSTEM_SPACE_15,
                        TONE5_SYSTEM_SPACE_16, TONE5_SYSTEM_SPACE_17, TONE5_SYSTEM_SPACE_18, TONE5_SYSTEM_SPACE_19 });
                appendTable(sb, OUTPUT_TONE5_DEC, new string[] { TONE5_DEC_TITLE, TONE5_DEC_HEAD_0, TONE5_DEC_HEAD_1, TONE5_DEC_HEAD_2 },
                    new int[] { TONE5_DEC_SPACE_1, TONE5_DEC_SPACE_2, TONE5_DEC_SPACE_3, TONE5_DEC_SPACE_4, TONE5_DEC_SPACE_5, TONE5_DEC_SPACE_6,
                        TONE5_DEC_SPACE_7, TONE5_DEC_SPACE_8, TONE5_DEC_SPACE_9, TONE5_DEC_SPACE_10, TONE5_DEC_SPACE_11, TONE5_DEC_SPACE_12 });
                appendTable(sb, OUTPUT_TONE5_ENC, new string[] { TONE5_ENC_TITLE, TONE5_ENC_HEAD_0, TONE5_ENC_HEAD_1, TONE5_ENC_HEAD_2 },
                    new int[] { TONE5_ENC_SPACE_1, TONE5_ENC_SPACE_2, TONE5_ENC_SPACE_3, TONE5_ENC_SPACE_4, TONE5_ENC_SPACE_5 });
                m_drawSig5Text2 = sb.ToString();
            }

            //频道设置
            sb = new StringBuilder();
            sb.Append(TITLE_CHANNNELDATA + "\n");
            sb.Append(CH_HEAD_1 + "\n" + CH_HEAD_2 + "\n" + CH_HEAD_3 + "\n" + CH_HEAD_4 + "\n" + CH_HEAD_5 + "\n");
            for (int i = 0; i < m_dat.channelData.data.Length; i++)
            {
                // Rows never set through setChannelData are null and skipped, so only filled
                // channels are listed.
                if (string.IsNullOrEmpty(m_dat.channelData.data[i]))
                {
                    continue;
                }
                string[] spStr = m_dat.channelData.data[i].Split(SPLIT_CSV);
                for (int j = 0; j < spStr.Length && j < t_ch_head_len.Length; j++)
                {
                    // Each field is padded to the column width and flag from t_ch_head_len and
                    // t_ch_head_left; fields beyond the header columns are dropped.
                    sb.Append(SPLIT_SPACE + getSpaceString(spStr[j], t_ch_head_len[j], SPLIT_SPACE, t_ch_head_left[j]));
                }
                sb.Append("\n");
            }
            m_drawChText = sb.ToString();

            return true;
        }

        /// <summary>
        /// 组名和"名称 值"的各行
        /// </summary>
        private void appendNameValue(StringBuilder sb, int a_iGrp)
        {
            sb.Append("\n" + m_dat.dataNameTable[a_iGrp].confName + "\n");
            foreach (string line in m_dat.outputData[a_iGrp].value)
            {
                string[] spStr = line.Split(SPLIT_CSV);
                // Everything after the first field is rejoined with SPLIT_VALUE, so a line with
                // several fields still prints as one value, and a single-field line gets an empty
                // value.
                string strValue = (spStr.Length > 1) ? string.Join(SPLIT_VALUE.ToString(), spStr, 1, spStr.Length - 1) : "";
                sb.Append(getSpaceString(spStr[0], MAX_LEN_NAME, SPLIT_SPACE, true) + SPLIT_VALUE
                    + getSpaceString(strValue, MAX_LEN_VALUE, SPLIT_SPACE, true) + "\n");
            }
        }

        /// <summary>
        /// 列表标题和以"|"分隔的各行
        /// </summary>
        private void appendTable(StringBuilder sb, int a_iGrp, string[] a_head, int[] a_len)
        {
            sb.Append("\n");
            foreach (string head in a_head)
            {
                sb.Append(head + "\n");
            }
            foreach (string line in m_dat.outputData[a_iGrp].value)
            {
                string[] spStr = line.Split(SPLIT_CSV);
                // Only as many fields as there are widths are printed, each after the first
                // preceded by |; e.g. a 2-tone list row "1", "123.0 Hz", "456.0 Hz" becomes three
                // padded cells.
                for (int j = 0; j < spStr.Length && j < a_len.Length; j++)
                {
                    sb.Append((j == 0 ? "" : "|") + getSpaceString(spStr[j], a_len[j], SPLIT_SPACE, false));
                }
                sb.Append("\n");
            }
        }
    }
}
