/*
 * Lays out and prints a report of the programming data through one PrintDocument, which the
 * preview, print and page-setup dialogs all share. textPrintOut first prepares the section texts
 * with printDataSet. It then applies the chosen page range by presetting the section flags and
 * shows the preview or prints. For each page, textPrintDraw draws a common header from the record
 * given to setOutputData, then picks the current section from the flags. textPrintDraw_output
 * writes one section's lines down to the bottom margin and returns where to resume, so a section
 * that overflows the left column continues in a right-hand column.
 */
using System;
using System.Text;
using System.Windows.Forms;
using CE99;
using System.Drawing;
using System.Drawing.Printing;


using CE99.Properties;

/// <summary>
/// 为了统一频道、信令、5音那3晚数据打印时文本的处理格式问题之事宜而特此移植整理出来的一个class文件，主要作用打印预览等
/// 
/// </summary>
/// 

namespace CE99
{
    partial class CEPrintOut
    {
        /// <summary>
        /// When true, the report has five pages instead of three, with two five-tone sections
        /// between signalling and channels; textPrintOut reads it on each call to set the page
        /// limits.
        /// </summary>
        public bool tFifTone = false;

        //--对“频道设置——txt”上出现的成分名，precision等皆为临时性预定义
        //--[频道设置][例]*****频道 设置*****                            
        //--[头名栏] 12个 "                                                            省         自 发                            通信"
        //--[头名栏] 11个 "                                                            电         动 射      DTMF                  圈外"
        //--[头名栏] 13个 "      优先                     频率             亚音频     接 发 功 扫 扫 限      ANI         信令 频率 提示"
        //--[头名栏] 12个 " 频道 频道 宽带/窄带     接收       发射     解码    编码  收 射 率 描 描 时 静噪 识别码 锁定 号码 偏差 功能"
        //--[头分割] 13个 " "
        private int[] t_ch_head_len = new int[] { 4, 5, 9, 9, 10, 7, 7, 2, 2, 2, 2, 2, 2, 4, 6, 4, 4, 4, 4 };
        /// <summary>
        /// Paired by index with t_ch_head_len. Each array has nineteen entries, the same count as
        /// the comma-separated fields in DBG_MES_1. Only the first column is right-aligned (false);
        /// the rest are left-aligned, matching the left parameter of getSpaceString.
        /// </summary>
        private bool[] t_ch_head_left = new bool[] { false, true, true, true, true, true, true, true, 
            true, true, true, true, true, true, true, true, true, true, true };
        //--[频道参数][例]3,P,W5,151.0500,151.0500,C-254.1,C-254.1,M,D,L,v,v,H,3,v,BT,2.5,v,-  
        //--[频道参数]注 T1 没有A3 *     

        //--[DBG_MES define无][例]CH,SN,BW,RX,TX,RXT,TXT,TPT,DTC,SQL,ANI,led1,led2,SCN,BSY,TIMAER,SQLOUT,SPC,DFK,ALR=DEF[Enter],OfS,NAM
        private char SPLIT_CSV = ',';
        private char SPLIT_VALUE = ' ';
        private char SPLIT_SPACE = ' ';
        /// <summary>
        /// Fill character that getSpaceString uses when its input is empty, so a blank field prints
        /// as a run of dashes the width of its column.
        /// </summary>
        private char SPLIT_EMPTY = '-';
        /// <summary>
        /// Sample channel records in the comma-separated layout described above; the empty fields
        /// in DBG_MES_2 are the kind that getSpaceString turns into dashes.
        /// </summary>
        public const string DBG_MES_1 = "1,v,W5,154.50000,154.50000,C-254.1,C-254.1,v,v,H,v,v,v,12,v,BT,16,v,-";
        public const string DBG_MES_2 = "3,P,W,163.100000,143.100000,,,E,D,Ligh,v,,,1,,BCLO,3,v,";
        
        private int MAX_LEN_NAME = 27;
        private int MAX_LEN_VALUE = 18;
        //设置文件字体样式，字体大小
        private const string FONT_STYLE = "新宋体";
        private const float FONT_SIZE = 9F;//照片8.5，显示9，打印9、10

        //打印页边距
        private const int PRINT_TOP_1 = 10;
        private const int PRINT_TOP_2 = 11;//5音11
        private const int PRINT_LEFT_1 = 5;//频道5
        private const int PRINT_LEFT_2 = 35; //4 频道35

        //打印页顶距和左距
        private const int PRINT_TOP_3 = 4;//照片8.5，显示9，打印9、10
        private const int PRINT_LEFT_3 = 4;//频道4
        
        /// <summary>
        /// Report title, drawn on every page under the date line in the 14-point title font.
        /// </summary>
        private const string HEAD_OUTPUTDATA = "示范通讯 VX-230 系列编程软件信息";
        private const float TITLE_FONT_SIZE = 14F;
        

        /// <summary>
        /// Separates each header label, already padded with trailing spaces, from its value.
        /// </summary>
        private const string SPLIT_HDR = "\t\t";

        private const string TITLE_OUTPUTDATA = "*****设置 菜单*****";//打印先为频道，后服设置菜单
        private const string TITLE_SIGNALDATA = "*****信令 菜单*****";
        private const string TITLE_5TONEDATA = "*****5音 菜单*****";
        //频道数据打印用列表标题信息
        private const string TITLE_CHANNNELDATA = "*****频道 设置*****";

        /// <summary>
        /// Header rows of the channel table, stacked so each column's caption reads top to bottom
        /// above its field; CH_HEAD_5 is a one-space spacer row.
        /// </summary>
        private const string CH_HEAD_1 = "                                                            省         自 发                            通信";
        private const string CH_HEAD_2 = "                                                            电         动 射      DTMF                  圈外";
        private const string CH_HEAD_3 = "      优先                     频率             亚音频     接 发 功 扫 扫 限      ANI         信令 频率 提示";
        private const string CH_HEAD_4 = " 频道 频道 宽带/窄带     接收       发射     解码    编码  收 射 率 描 描 时 静噪 识别码 锁定 号码 偏差 功能";
        private const string CH_HEAD_5 = " ";

        //2音数据打印用列表标题信息
        private const string TONE_TABLE_TITLE = "---2音 列表---";
        private const string TONE_TABLE_HEAD_1 = " 组   |  第一频率 |  第二频率 ";
        private const string TONE_TABLE_HEAD_2 = "------------------------------";
        /// <summary>
        /// One width for each of the three columns named in TONE_TABLE_HEAD_1.
        /// </summary>
        private const int TONE_TABLE_SPACE_1 =5;
        private const int TONE_TABLE_SPACE_2 =10;
        private const int TONE_TABLE_SPACE_3 =10;

        //2音系统参数打印用列表标题信息
        private const string TONE_SYSTEM_TITLE = "---2音 系统---";
        private const string TONE_SYSTEM_HEAD_1 = "号码 |    第 一    |    第 二    |   自动复位   |   静音  ";
        private const string TONE_SYSTEM_HEAD_2 = "----------------------------------------------------------";
        /// <summary>
        /// One width for each of the five columns named in TONE_SYSTEM_HEAD_1.
        /// </summary>
        private const int TONE_SYSTEM_SPACE_1 = 2;
        private const int TONE_SYSTEM_SPACE_2 = 8;
        private const int TONE_SYSTEM_SPACE_3 = 6;
        private const int TONE_SYSTEM_SPACE_4 = 5;
        private const int TONE_SYSTEM_SPACE_5 = 4;

        //5音数据打印用列表标题信息
        private const string TONE5_TABLE_TITLE = "---5音列表参数---";

        //5音系统参数打印用列表标题信息
        private const string TONE5_SYSTEM_TITLE = "---5音系统参数---";
        private const string TONE5_SYSTEM_HEAD_0 = "编 |  音频 | 监听键改 |信道旋钮改| 呼叫键改 |  PTT键改 |重复|呼叫| ID |   代码  | ANI码  |自动|反|静|  解码   ";
        private const string TONE5_SYSTEM_HEAD_1 = "码 |  格式 |变静噪状态|变静噪状态|变静噪状态|变静噪状态|代码|代码|代码|   顺序  |  发射  |复位|码|音|1|2|3|4|5";
        private const string TONE5_SYSTEM_HEAD_2 = "--------------------------------------------------------------------------------------------------------------";
        /// <summary>
        /// One width for each of the nineteen columns named across TONE5_SYSTEM_HEAD_1; the last
        /// five are the one-character decode columns 1 to 5.
        /// </summary>
        private const int TONE5_SYSTEM_SPACE_1 = 2;
        private const int TONE5_SYSTEM_SPACE_2 = 7;
        private const int TONE5_SYSTEM_SPACE_3 = 10;
        private const int TONE5_SYSTEM_SPACE_4 = 10;
        private const int TONE5_SYSTEM_SPACE_5 = 10;
        private const int TONE5_SYSTEM_SPACE_6 = 10;
        private const int TONE5_SYSTEM_SPACE_7 = 4;
        private const int TONE5_SYSTEM_SPACE_8 = 4;
        private const int TONE5_SYSTEM_SPACE_9 = 4;
        private const int TONE5_SYSTEM_SPACE_10 = 9;
        private const int TONE5_SYSTEM_SPACE_11 = 5;
        private const int TONE5_SYSTEM_SPACE_12 = 4;
        private const int TONE5_SYSTEM_SPACE_13 = 2;
        private const int TONE5_SYSTEM_SPACE_14 = 2;
        private const int TONE5_SYSTEM_SPACE_15 = 1;
        private const int TONE5_SYSTEM_SPACE_16 = 1;
        private const int TONE5_SYSTEM_SPACE_17 = 1;
        private const int TONE5_SYSTEM_SPACE_18 = 1;
        private const int TONE5_SYSTEM_SPACE_19 = 1;

        //5音解码数据打印用列表标题信息
        private const string TONE5_DEC_TITLE = "---5音 解码参数---";
        private const string TONE5_DEC_HEAD_0 = " 解|         |         |  ID  |  呼叫  |  静音  |       |    提示音   |       | 自动 |紧急";
        private const string TONE5_DEC_HEAD_1 = " 码|   代码  |   发射  |  码  |  显示  |  模式  | 扫描  | 音频 | 模式 | 遥毙  | 发射 |报警";
        private const string TONE5_DEC_HEAD_2 = "---------------------------------------------------------------------------------------------";
        /// <summary>
        /// One width for each of the twelve columns named in TONE5_DEC_HEAD_1.
        /// </summary>
        private const int TONE5_DEC_SPACE_1 = 3;
        private const int TONE5_DEC_SPACE_2 = 8;
        private const int TONE5_DEC_SPACE_3 = 8;
        private const int TONE5_DEC_SPACE_4 = 5;
        private const int TONE5_DEC_SPACE_5 = 7;
        private const int TONE5_DEC_SPACE_6 = 7;
        private const int TONE5_DEC_SPACE_7 = 6;
        private const int TONE5_DEC_SPACE_8 = 5;
        private const int TONE5_DEC_SPACE_9 = 5;
        private const int TONE5_DEC_SPACE_10 = 6;
        private const int TONE5_DEC_SPACE_11 = 5;
        private const int TONE5_DEC_SPACE_12 = 3;

        //5音编码数据打印用列表标题信息
        private const string TONE5_ENC_TITLE = "---5音编码参数---";
        private const string TONE5_ENC_HEAD_0 = "号 |         |第一位|     发射      ";
        private const string TONE5_ENC_HEAD_1 = "码 |   代码  | 延长 | 解码 | 提示音 ";
        private const string TONE5_ENC_HEAD_2 = "---------------------------------------";
        /// <summary>
        /// One width for each of the five columns named in TONE5_ENC_HEAD_1.
        /// </summary>
        private const int TONE5_ENC_SPACE_1 = 2;
        private const int TONE5_ENC_SPACE_2 = 5;
        private const int TONE5_ENC_SPACE_3 = 5;
        private const int TONE5_ENC_SPACE_4 = 5;
        private const int TONE5_ENC_SPACE_5 = 5;

        //打印个数
        private int iPage = 0;

        /// <summary>
        /// Record that supplies the page header: fileName, serialNo, firmVer and the first
        /// outputData entry. textPrintDraw reads it on every page, so setOutputData must be called
        /// before any printing.
        /// </summary>
        CEOutputData m_dat = null;

        /// <summary>
        /// The single document that the preview, print and page-setup dialogs all point at, so
        /// printer and page settings chosen in one of them apply to the others.
        /// </summary>
        PrintDocument m_pd = null;
        PrintPreviewDialog m_plv = null;
        PrintDialog m_pdSet = null;
        PageSetupDialog m_psetdlg = null;

        /// <summary>
        /// Body font for every line; its height sets the line step, and the width of one 'M' in it
        /// is the unit for indents.
        /// </summary>
        Font m_drawFnt = null;
        /// <summary>
        /// Settings-section text and the index where the next page resumes in it; 0 means the
        /// section has not started or has finished.
        /// </summary>
        string m_drawText = null;
        int m_drawPos = 0;

        /// <summary>
        /// Section flags that textPrintDraw reads as a state machine. With none set, it prints
        /// settings; m_sigPrint alone selects signalling; m_sig5Print and then m_sig5Print2 select
        /// the two five-tone sections; m_chPrint selects channels. Each flag is set when the
        /// previous section's text runs out.
        /// </summary>
        bool m_chPrint = false;
        bool m_sigPrint = false;

        /// <summary>
        /// Channel and signalling texts with their resume positions, used in the same way as
        /// m_drawText and m_drawPos.
        /// </summary>
        string m_drawChText = null;
        int m_drawChPos = 0;
        string m_drawSigText = null;
        int m_drawSigPos = 0;

        /// <summary>
        /// First five-tone section; its flag is set only on paths that check tFifTone is true.
        /// </summary>
        bool m_sig5Print = false;
        string m_drawSig5Text = null;
        int m_drawSig5Pos = 0;

        /// <summary>
        /// Second five-tone section, reached only after the first one is flagged.
        /// </summary>
        bool m_sig5Print2 = false;
        string m_drawSig5Text2 = null;
        int m_drawSig5Pos2 = 0;

        /// <summary>
        /// Creates the font, the document and the dialogs, and hooks textPrintDraw to the
        /// document's PrintPage event, so every page of a preview or print passes through it.
        /// </summary>
        public CEPrintOut()
        {
            m_drawFnt = new Font(FONT_STYLE, FONT_SIZE);
            m_pd = new PrintDocument();
            m_plv = new PrintPreviewDialog();
            m_pdSet = new PrintDialog();

            m_psetdlg = new PageSetupDialog();
            m_psetdlg.Document = m_pd;

            m_pd.PrintPage += new PrintPageEventHandler(textPrintDraw);
            m_plv.Document = m_pd;
            m_pdSet.Document = m_pd;
            m_pdSet.AllowSomePages = true;
            m_pd.PrinterSettings.FromPage = 1;
            // tFifTone still holds its initial false here, so the limits start at three pages;
            // textPrintOut sets them again from the current value before each run.
            if (!tFifTone)
            {
                m_pd.PrinterSettings.ToPage = 3;
            }
            else
            {
                m_pd.PrinterSettings.ToPage = 5;
            }
            m_pd.PrinterSettings.MinimumPage = 1;
            if (!tFifTone)
            {
                m_pd.PrinterSettings.MaximumPage = 3;
            }
            else
            {
                m_pd.PrinterSettings.MaximumPage = 5;
            }
            // Pages print in black and white by default.
            m_pd.DefaultPageSettings.Color = false;

            m_plv.ShowIcon = false;
        }

        /// <summary>
        /// 文字后边填空
        /// </summary>
        /// <param name="str">原文字</param>
        /// <param name="len">填充后长度</param>
        /// <param name="space">填充字符</param>
        /// <param name="left">true:左对齐 false:右对齐</param>
        /// <returns>string 填充后文字</returns>
        private string getSpaceString(string str, int len, char space, bool left) 
        {
            int iLen = 0;
            string rtn = "";

            int copyLen = 0;
            // Width is counted in GB2312 bytes, where a Chinese character takes two and an ASCII
            // character one, so columns line up in a fixed-width font. For "频道" with len 6,
            // copyLen is 4 and two fill characters are added.
            copyLen = System.Text.Encoding.GetEncoding("GB2312").GetByteCount(str);
            iLen = len - copyLen;

            // A string already wider than len comes back unchanged, not cut.
            if (iLen < 0)
            {
                return str;
            }
            // An empty string ignores space and left and returns len dashes from SPLIT_EMPTY, so
            // len 4 gives "----".
            if (str == string.Empty) 
            {
                for (int i = 0; i < iLen; i++) 
                {
                    rtn += this.SPLIT_EMPTY;
                }
                return rtn;
            }
            if (left) 
            {
                rtn += str;
                for (int i = 0; i < iLen; i++) 
                {
                    rtn += space;
                }
            }
            else 
            {
                for (int i = 0; i < iLen; i++) 
                {
                    rtn += space;
                }
                rtn += str;
            }
            return rtn;
        }

        /// <summary>
        /// PrintPage handler. Each call draws one page: the header first, then a slice of whichever
        /// section the flags select. It sets HasMorePages so the next call continues from where
        /// this one stopped.
        /// </summary>
        void textPrintDraw(object sender, PrintPageEventArgs e)
        {
            const string testText = "M";
            // iPage is the page number shown in the header; once it passes MaximumPage it goes
            // back to 1.
            ++iPage;
            if (iPage > m_pd.PrinterSettings.MaximumPage)
            {
                iPage = 1;

            }
            Image lornerixLogo =Resources.VS_LOGO;
            string lineText = "";
            string pageText = "";
            int lonFirst;

            Rectangle pageBounds = e.PageBounds;
            int width = (int)pageBounds.Width;

            int widthNow = width / 2;
            Rectangle rectMargin = e.MarginBounds;
            // At this point lonFirst is the x of the right column: half the page width plus half
            // the left margin. A page 850 wide with a 100 margin gives 475.
            lonFirst = widthNow + rectMargin.Left / 2;

            // String type format
            DateTime Day = System.DateTime.Now;
            pageText = Day.ToString("yyyy/MM/dd HH:mm")
                 + "  第" + iPage + "页";

            Rectangle Rect = e.PageBounds;
            // Right-aligns the date and page text approximately by counting one 'M' width for each
            // character and subtracting the total from the page's right edge.
            int x = Rect.Right
                - (int)e.Graphics.MeasureString(testText, m_drawFnt).Width * pageText.Length;
            // The header starts four 'M' heights below the top of the page.
            int y = (int)(e.Graphics.MeasureString(testText, m_drawFnt).Height * 4);
            e.Graphics.DrawString(pageText, m_drawFnt,
                                                Brushes.Black, x, y);
            y += (int)m_drawFnt.GetHeight(e.Graphics);

            //标题设置菜单
            Font title_font = new Font(FONT_STYLE, TITLE_FONT_SIZE);

            // Title indent is five 'M' widths of the larger title font.
            x = (int)(e.Graphics.MeasureString(testText, title_font).Width * 5);
            e.Graphics.DrawString(HEAD_OUTPUTDATA, title_font,
                                                 Brushes.Black, x, y);
            y += (int)title_font.GetHeight(e.Graphics);

            // Half a body line of space above and below the rule.
            y += (int)m_drawFnt.GetHeight(e.Graphics)/2;

            x = (int)(e.Graphics.MeasureString(testText, m_drawFnt).Width * 4);           
            // The rule is inset four 'M' widths from both page edges.
            e.Graphics.DrawLine(new Pen(Color.Black, 1f), e.PageBounds.Left + x, y, e.PageBounds.Right - x, y);
            y += (int)m_drawFnt.GetHeight(e.Graphics)/2;

            //文件
            x = (int)(e.Graphics.MeasureString(testText, m_drawFnt).Width * 5);
            string str = "";
            // Each header field is stored as label,value. Anything other than exactly two parts
            // ends the page at once; HasMorePages is still false, so the job stops there.
            string[] spStr = m_dat.fileName.value[0].Split(SPLIT_CSV);
            if (spStr.Length != 2)
            {
                return;
            }
            lineText = "文件 名      " + SPLIT_HDR + spStr[1];
            e.Graphics.DrawString(lineText, m_drawFnt,
                                            Brushes.Black, x, y);
            // Puts the serial number in the right column, on the same line as the file name.
            x = lonFirst;

            spStr = m_dat.serialNo.value[0].Split(SPLIT_CSV);
            if (spStr.Length != 2)
            {
                return;
            }
            // Strips the value's square brackets, so [ABC] prints as ABC; spStr[0] is reused to
            // hold the result.
            spStr[0] = spStr[1].Replace("[", "");
            spStr[0] = spStr[0].Replace("]", "");
            lineText = "序列号        " + SPLIT_HDR + spStr[0];
            e.Graphics.DrawString(lineText, m_drawFnt,
                                            Brushes.Black, x, y);
            y += (int)m_drawFnt.GetHeight(e.Graphics);

            x = (int)(e.Graphics.MeasureString(testText, m_drawFnt).Width * 5);
            // The band comes from the first outputData entry, in the same label,value form.
            spStr = m_dat.outputData[0].value[0].Split(SPLIT_CSV);
            if (spStr.Length != 2)
            {
                return;
            }
            lineText = "频段          " + SPLIT_HDR+ spStr[1];
            e.Graphics.DrawString(lineText, m_drawFnt,
                                            Brushes.Black, x, y);
            //设置版本           
            x = lonFirst;
        
            spStr = m_dat.firmVer.value[0].Split(SPLIT_CSV);
            if (spStr.Length != 2)
            {
                return;
            }
            lineText = "硬件版本      " + SPLIT_HDR + spStr[1];
            e.Graphics.DrawString(lineText, m_drawFnt,
                                            Brushes.Black, x, y);
            y += (int)m_drawFnt.GetHeight(e.Graphics);

            y += (int)m_drawFnt.GetHeight(e.Graphics)/2;
            x = (int)(e.Graphics.MeasureString(testText, m_drawFnt).Width * 4);
            e.Graphics.DrawLine(new Pen(Color.Black, 1f), e.PageBounds.Left + x, y, e.PageBounds.Right - x , y);
            y+=(int)m_drawFnt.GetHeight(e.Graphics);
            // From here lonFirst holds the y where the second column starts, one line below the
            // rule. Each column's y is taken from it.
            lonFirst = y + (int)m_drawFnt.GetHeight(e.Graphics);
            // No flag set: the settings section. The left column is drawn first, and any text left
            // over continues in the right column on the same page.
            if (m_chPrint == false && m_sigPrint == false && m_sig5Print == false && m_sig5Print2 == false)
            {
                //设置列表标题DrawString
                x = (int)(e.Graphics.MeasureString(testText, m_drawFnt).Width * 5);
                m_drawPos = textPrintDraw_output(sender, e, x, y, m_drawText, m_drawPos);
                // A finished section flags the next one and still asks for another page, so each
                // section starts on a new page. If text remains after both columns, the flags stay
                // unchanged and the next page continues the same section.
                if(m_drawPos==0)
                {
                    m_sigPrint = true;
                    e.HasMorePages = true;                
                }
                else
                {
                    e.HasMorePages = true;
                
                    // Same x that lonFirst held for the header's right column.
                    x = widthNow + rectMargin.Left / 2;
                    y = lonFirst + 0;
                    m_drawPos = textPrintDraw_output(sender, e, x, y, m_drawText, m_drawPos);
                    if(m_drawPos==0)
                    {
                        m_sigPrint = true;
                    }
                    // textPrintDraw_output sets HasMorePages to false when it finishes its text;
                    // setting it true again keeps the job going into the next section.
                    e.HasMorePages = true;
                }
                // With a page range, stopping when ToPage equals this section's page number
                // ends the job, whether or not the section overran the first column.
                if (m_pd.PrinterSettings.PrintRange == PrintRange.SomePages)
                {
                    if (m_pd.PrinterSettings.ToPage == 1)
                    {
                        e.HasMorePages = false;
                    }
                }
            }
            else if(m_chPrint == false && m_sigPrint == true && m_sig5Print == false && m_sig5Print2 == false)
            {
                m_drawSigPos = textPrintDraw_output(sender, e, x, y, m_drawSigText, m_drawSigPos);
            
                if (m_drawSigPos == 0)
                {
                    if (!tFifTone)
                    {
                        m_chPrint = true;
                    }
                    else
                    {
                        m_sig5Print = true;
                    }
                    e.HasMorePages = true;                
                }
                else
                {
                    e.HasMorePages = true;
                
                    x = widthNow + rectMargin.Left / 2;
                    y = lonFirst + 0;
                    m_drawSigPos = textPrintDraw_output(sender, e, x, y, m_drawSigText, m_drawSigPos);
                    if (m_drawSigPos == 0)
                    {
                        if (!tFifTone)
                        {
                            m_chPrint = true;
                        }
                        else
                        {
                            m_sig5Print = true;
                        }
                    }
                    e.HasMorePages = true;
                }
                if (m_pd.PrinterSettings.PrintRange == PrintRange.SomePages)
                {
                    if (m_pd.PrinterSettings.ToPage == 2)
                    {
                        e.HasMorePages = false;
                    }
                }
            }
            else if (m_chPrint == false && m_sigPrint == true && m_sig5Print == true && m_sig5Print2 == false)
            {
                m_drawSig5Pos = textPrintDraw_output(sender, e, x, y, m_drawSig5Text, m_drawSig5Pos);
                if (m_drawSig5Pos == 0)
                {
                    if (!tFifTone)
                    {
                        m_chPrint = true;
                    }
                    else
                    {
                        m_sig5Print2 = true;
                    }
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = true;

                    x = widthNow + rectMargin.Left / 2;
                    y = lonFirst + 0;
                    m_drawSig5Pos = textPrintDraw_output(sender, e, x, y, m_drawSig5Text, m_drawSig5Pos);
                    if (m_drawSig5Pos == 0)
                    {
                        if (!tFifTone)
                        {
                            m_chPrint = true;
                        }
                        else
                        {
                            m_sig5Print2 = true;
                        }
                    }
                    e.HasMorePages = true;
                }
                if (m_pd.PrinterSettings.PrintRange == PrintRange.SomePages)
                {
                    if (m_pd.PrinterSettings.ToPage == 3)
                    {
                        e.HasMorePages = false;
                    }
                }
            }
            else if (m_chPrint == false && m_sigPrint == true && m_sig5Print == true)
            {
                m_drawSig5Pos2 = textPrintDraw_output(sender, e, x, y, m_drawSig5Text2, m_drawSig5Pos2);
                if (m_drawSig5Pos2 == 0)
                {
                    m_chPrint = true;
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = true;

                    x = widthNow + rectMargin.Left / 2;
                    y = lonFirst + 0;
                    m_drawSig5Pos2 = textPrintDraw_output(sender, e, x, y, m_drawSig5Text2, m_drawSig5Pos2);
                    if (m_drawSig5Pos2 == 0)
                    {
                        m_chPrint = true;
                    }
                    e.HasMorePages = true;
                }
                if (m_pd.PrinterSettings.PrintRange == PrintRange.SomePages)
                {
                    if (m_pd.PrinterSettings.ToPage == 4)
                    {
                        e.HasMorePages = false;
                    }
                }
            }
            else
            {
                // The channel section comes last: once it is finished, all flags are reset so the
                // next preview or print starts from settings again; channels left over go on to
                // the next page.
                m_drawChPos = textPrintDraw_output(sender, e, x, y, m_drawChText, m_drawChPos);
                Pen p = new Pen(Color.Black,1f);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                // On every channel page, a dashed rule is drawn four 'M' heights below lonFirst,
                // inset by the left x from both page edges.
                y = lonFirst + (int)(e.Graphics.MeasureString(testText, m_drawFnt).Height * 4);
                 e.Graphics.DrawLine(p, e.PageBounds.Left + x, y, e.PageBounds.Right - x, y);
                p.Dispose();
            

                e.HasMorePages = (m_drawChPos != 0);
                if (m_drawChPos == 0)
                {
                    m_sigPrint = false;
                    m_chPrint = false;
                    m_sig5Print = false;
                    m_sig5Print2 = false;
                }
            }
            // Logo in the bottom-right corner, 65 units in from the right and bottom edges. Every
            // page that gets past the header fields draws it; it is disposed once drawn.
            e.Graphics.DrawImage(lornerixLogo, e.PageBounds.Right- lornerixLogo.Width -65,
                e.PageBounds.Bottom - lornerixLogo.Height-65);
            lornerixLogo.Dispose();
        }

        /// <summary>
        /// Draws the lines of text from index pos at x, stepping y by one font height for each
        /// line. Returns the index to resume at, or 0 once the text is used up, so 0 means both
        /// finished and not started. text must not be null, since its Length is read.
        /// </summary>
        int textPrintDraw_output(object sender, PrintPageEventArgs e, int x, int y, string text, int pos)
        {
            String line = null;
            // A line is drawn only while one more font height still fits above the bottom margin;
            // an empty text draws nothing and returns 0.
            while (e.MarginBounds.Bottom > y + m_drawFnt.Height && pos < text.Length)
            {
                line = "";

                // Collects characters up to the next '\n' and steps past it; the end of the text
                // also ends the line. For "AB\nCD" from 0, the first pass gives AB with pos 3, and
                // the second gives CD with pos 6.
                while (true)
                {
                    if (pos >= text.Length || text[pos] == '\n')
                    {
                        ++pos;
                        break;
                    }
                    line += text[pos];
                    ++pos;
                }

                // Empty lines are drawn too, so blank lines in the text keep their height.
                e.Graphics.DrawString(line, m_drawFnt, Brushes.Black,
                        x, y);

                y += (int)m_drawFnt.GetHeight(e.Graphics);

               
            }
            // Finished text resets pos to 0, which the callers in textPrintDraw take as the signal
            // to move on to the next section.
            if (pos >= text.Length)
            {
                e.HasMorePages = false;
                pos = 0;
            }
            else
            {
                e.HasMorePages = true;
            }
            return pos;
        }

        /// <summary>
        /// Stores the record used for the page header and takes its separator, so header fields are
        /// split on the same character the data was built with.
        /// </summary>
        public void setOutputData(CEOutputData dat)
        {
            m_dat = dat;
            SPLIT_CSV = m_dat.SPLIT_CSV;
        }

        /// <summary>
        /// 预览（打印）
        /// </summary>
        /// <param name="plv">true:打印预览 false:打印</param>
        public bool textPrintOut(bool plv)
        {
            // Page limits are set again from tFifTone on each call: three pages, or five with the
            // five-tone sections.
            if (!tFifTone)
            {
                m_pd.PrinterSettings.ToPage = 3;
            }
            else
            {
                m_pd.PrinterSettings.ToPage = 5;
            }
            if (!tFifTone)
            {
                m_pd.PrinterSettings.MaximumPage = 3;
            }
            else
            {
                m_pd.PrinterSettings.MaximumPage = 5;
            }
            // printDataSet must succeed first; if it fails, nothing is shown and false is
            // returned.
            if (!printDataSet())
            {
                return false;
            }
            // The print dialog comes first, so that the page range chosen in it sets the skipped
            // sections below.
            if (!plv && m_pdSet.ShowDialog() != DialogResult.OK)
            {
                // Cancelling the print dialog is not a failure: true is returned and nothing is
                // printed.
                return true;
            }

            // Every run starts at the beginning of every section with no flags set, so a run that
            // ended early has no effect on this one.
            m_drawPos = m_drawSigPos = m_drawChPos = m_drawSig5Pos = m_drawSig5Pos2 = 0;
            m_sigPrint = m_sig5Print = m_sig5Print2 = m_chPrint = false;

            // iPage is incremented before drawing, so the first page is numbered 1.
            iPage = 0;
            // The preview opens on its first page.
            m_plv.PrintPreviewControl.StartPage = 0;

            // Starting partway through is done by presetting the flags of the skipped sections and
            // setting iPage to one less than FromPage, so the first page drawn keeps its usual
            // number. FromPage 3 in three-page mode sets m_sigPrint and m_chPrint and iPage 2, so
            // the first page drawn is the channel section, numbered 3. FromPage 1, or any value
            // without a case, leaves the defaults.
            if (m_pd.PrinterSettings.PrintRange == PrintRange.SomePages)
            {
                if (!this.tFifTone)
                {
                    switch (m_pd.PrinterSettings.FromPage)
                    {

                        case 3:
                            iPage = 2;
                            this.m_chPrint = true;
                            this.m_sigPrint = true;
                            break;
                        case 2:
                            iPage = 1;
                            this.m_sigPrint = true;
                            break;


                    }
                }
                else
                {

                    switch (m_pd.PrinterSettings.FromPage)
                    {
                        case 5:
                            iPage = 4;
                            this.m_chPrint = true;
                            this.m_sig5Print2 = true;
                            this.m_sig5Print = true;
                            this.m_sigPrint = true;
                            break;
                        case 4:
                            iPage = 3;
                            this.m_sig5Print2 = true;
                            this.m_sig5Print = true;
                            this.m_sigPrint = true;
                            break;

                        case 3:
                            iPage = 2;
                            this.m_sig5Print = true;
                            this.m_sigPrint = true;
                            break;

                        case 2:
                            iPage = 1;
                            this.m_sigPrint = true;
                            break;
                    }
                }
            }

            if (plv)
            {
                // Any exception from showing the preview is reported as a missing printer.
                try
                {
                    m_plv.ShowDialog();
                }
                catch 
                {
                    MessageBox.Show("尚未安装打印机！请安装打印机后才可预览。", "CE99");
                }
            }
            else
            {
                // Mono's preview leaves its own controller on the shared m_pd; print to the printer again.
                m_pd.PrintController = new StandardPrintController();
                m_pd.Print();
            }
            return true;
        }

        /// <summary>
        /// 打印机设置
        /// </summary>
        public void printOut_SetOut()
        {
            // Shows page setup for the shared document and, on OK, copies its printer settings to
            // the print dialog; any exception is reported as a missing printer.
            try
            {
                if (m_psetdlg.ShowDialog() == DialogResult.OK)
                {
                    m_pdSet.PrinterSettings = m_psetdlg.PrinterSettings;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("尚未安装打印机！请安装打印机后才可预览。", "CE99");
            }
        }
    }
}
