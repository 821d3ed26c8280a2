/*
 * Exports a radio's settings held in a CEOutputData object as a CSV text file. The constructor
 * keeps the data object and builds a quoted column separator from the current culture's list
 * separator. fileoutput() asks the user for a target file, opens it, and hands the stream to
 * fileoutput(Stream). That overload builds the whole text in a StringBuilder: a file header, the
 * menu tables with their column headers, then the channel rows. It then writes everything in one
 * call, so a failure part way through building leaves the file untouched by this code.
 */
using System;
using System.Text;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace CE99
{
    class CEcsvOutput
    {
        /// <summary>
        /// Must be set before fileoutput is called: true makes the menu loop cover 20 tables
        /// instead of 15, which adds the three tables at indexes 17 to 19.
        /// </summary>
        public Boolean theFifToneFlg;

        // 変数定義
        private CEOutputData outputdata;

        // 区切り文字変数
        string m_strSep;

        // コンストラクタ
        public CEcsvOutput(ref CEOutputData data)
        {
            // シリアル値を出力データクラスにセット
            outputdata = data;

            //Excelの有無にかかわらずカンマ区切り文字を修正する。
            CultureInfo currentCulture = System.Globalization.CultureInfo.CurrentCulture;   
            // Closing quote, separator, opening quote; with a "," list separator this is ","
            // (quote comma quote), which csvColNameReplace puts between header columns.
            m_strSep = '"' + currentCulture.TextInfo.ListSeparator + '"';
        }

        /// <summary>
        /// ファイル書き込み用子関数
        /// </summary>
        /// <returns></returns>
        public Boolean fileoutput()
        {
           bool l_bTmp = true;
            
           SaveFileDialog outFileDialog = new SaveFileDialog();

            // Any exception while setting up or showing the dialog reports failure (false), while
            // a user cancel counts as success (true).
            try
            {

                outFileDialog.FileName = "outputdata.csv";
                outFileDialog.InitialDirectory = System.Environment.CurrentDirectory;
                outFileDialog.AddExtension = true;
                outFileDialog.DefaultExt = ".csv";

                outFileDialog.Filter =
                    "CSV僼傽僀儖(*.csv)|*.csv|偡傋偰偺僼傽僀儖(*.*)|*.*";

                outFileDialog.Title = "愝掕僨乕僞弌椡";
                // ダイアログを表示する
                if (outFileDialog.ShowDialog() != DialogResult.OK)
                {
                    //キャンセルの場合は正常終了
                    return true;
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("彂偒崬傒僼傽僀儖巜掕僄儔乕 %d", ex);
                return false;
            }

            Stream outStream;
            try
            {
                // OpenFile opens the file the user chose; the overload writes through a
                // StreamWriter whose Close also closes this stream, so the Close below adds
                // nothing further.
                outStream = outFileDialog.OpenFile();
                //ファイルに書き込む最終的な処理
                l_bTmp = fileoutput(outStream);

                outStream.Close();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("彂偒崬傒僄儔乕 %d", ex);
                l_bTmp = false;
            }



            // True only when the dialog, the stream and the overload all succeeded.
            return l_bTmp;
        }

        /// <summary>
        /// ファイルに書き込む最終的な処理
        /// </summary>
        /// <param name="astream"></param>
        /// <returns></returns>
        public bool fileoutput(Stream astream)
        {
            bool l_bTmp = true;

            string l_str = string.Empty;

            Int32 l_iLoop = 0;
            // Number of dataNameTable and outputData entries that are written; both arrays must
            // hold at least this many entries.
            Int32 l_iLimit = 0;

            //20を指定するとトーン設定項目(F,HまでOK)が解析される
            if (theFifToneFlg == false)
            {
                l_iLimit = 15;
            }
            else
            {
                l_iLimit = 20;
            }

            StringBuilder sb = new StringBuilder();

            //ファイル情報の出力

           l_str = outputdata.MakeValue("********* callarex VX-230 系列 *********");

           sb.Append(l_str + "\r\n");

            sb.Append(outputdata.fileName.value[0] + "\r\n");
            sb.Append(outputdata.serialNo.value[0] + "\r\n");
            sb.Append(outputdata.firmVer.value[0] + "\r\n");

            sb.Append("\r\n");

            // Index 0 starts the first section header and index 9 starts the second, so indexes 9
            // to 14 (or 9 to 19) fall under the second header.
            for (l_iLoop = 0; l_iLoop < l_iLimit; l_iLoop++)
            {

                //メニュー項目ヘッダー出力
                if (l_iLoop == 0)
                {
                    sb.Append("-----------------设置 菜单-----------------\r\n");

                }
                else if (l_iLoop == 9)
                {
                    sb.Append("-----------------信令 菜单-----------------\r\n");

                }


                    sb.Append(outputdata.dataNameTable[l_iLoop].confName + "\r\n");




                //共通以外は追加のヘッダー行が必要
                if (outputdata.dataNameTable[l_iLoop].confName == outputdata.t_conf_name[11])
                {

                    // Only the tables whose name matches t_conf_name[11] or t_conf_name[12] get
                    // their own column header row.
                    l_str = csvColNameReplace(@"组,第一频率,第二频率");
                    sb.Append(l_str + "\r\n");

                }

                else if (outputdata.dataNameTable[l_iLoop].confName == outputdata.t_conf_name[12])
                {

                    l_str = csvColNameReplace(@"系统,第一,第二,自动复位,静音");
                    sb.Append(l_str + "\r\n");


                }


                // Indexes 17 to 19 are only reached when l_iLimit is 20, so these header rows
                // appear only with theFifToneFlg set.
                if (l_iLoop == 17)
                {

                    l_str = csvColNameReplace(@"编号,音频格式,监听键改变静噪状态,频道旋钮改变静噪状态,呼叫键改变静噪状态,PTT键改变静噪状态,启动中转代码,呼叫代码,ID代码,代码顺序,ANI码发射," +
                        "自动复位,反码,峰谷比,解码代码1,解码代码2,解码代码3,解码代码4,解码代码5");
                                        sb.Append(l_str + "\r\n");


                }
                else if (l_iLoop == 18)
                {

                    l_str = csvColNameReplace(@"号码,代码,传送,ID码,呼叫显示(LED),静音模式,扫描,提示音音调,提示音模式,遥毙," +
                        "自动发射,退出紧急报警");
                                        sb.Append(l_str + "\r\n");

                }
                else if (l_iLoop == 19)
                {

                    l_str = csvColNameReplace(@"编号,代码,第一位延长,应答解码,应答提示音");
                                        sb.Append(l_str + "\r\n");
                

                }



                // The row count comes from outputTable, but the rows themselves come from
                // outputData[l_iLoop].value, so value must be at least as long.
                for (int j = 0; j < outputdata.dataNameTable[l_iLoop].outputTable.Length; j++)
                {


                    sb.Append(outputdata.outputData[l_iLoop].value[j] + "\r\n");

                }
                // A blank line separates each table block from the next.
                sb.Append("\r\n");

            }

            l_str = outputdata.MakeValue("*************************** 频道 数据 ***************************");
            sb.Append(l_str + "\r\n");


            //Get the CSV header
            l_str = csvColNameReplace(@"频道,优先频道,宽带/窄带,接收频率,发射频率,亚音频解码,亚音频编码,接收省电,发射省电,功率,扫描,自动扫描,发射限时,静噪,DTMF ANI识别码," +
            "锁定,信令号码,频率偏差,通信圈外提示功能");


            sb.Append(l_str + "\r\n");

            // Sixteen fixed channel slots; a null or empty slot is skipped, so an unused channel
            // leaves no blank row.
            for (Int32 i = 0; i < 16; i++)
            {

                if (string.IsNullOrEmpty(outputdata.channelData.data[i]))
                {
                    continue;
                }

                sb.Append(outputdata.channelData.data[i] + "\r\n");
            }

            // Encoding.Default uses the machine's ANSI code page, so how the header text is
            // encoded depends on the system running the export.
            try
            {

                // CSVファイルを開く（新規ファイルの作成）
                System.IO.StreamWriter sr = new System.IO.StreamWriter(astream, System.Text.Encoding.Default);

                //最後にまとめて書き込み
                sr.Write(sb);

                // ファイルを閉じる
                sr.Close();

            }
            catch (Exception ex)
            {
                System.Console.WriteLine("僼傽僀儖彂偒崬傒幐攕 %d", ex);
                // A write failure returns false, and the caller then also returns false.
                l_bTmp = false;
            }

            return l_bTmp;

        }

        /// <summary>
        /// CSVの区切り文字を置換する
        /// </summary>
        /// <param name="a_strWrite"></param>
        /// <returns></returns>
        private string csvColNameReplace(string a_strWrite)
        {
            //カンマ区切りの文字を前後に付ける
            a_strWrite = '"' + a_strWrite + '"';

            //Excelを使用してもしなくても、区切り文字を正しくつける
            a_strWrite = a_strWrite.Replace(",", m_strSep);

            // Example: 组,第一频率 becomes "组,第一频率" after wrapping and then "组","第一频率" after the
            // replace, so each column comes out quoted.
            return a_strWrite;
        }

    }
}
