/*
 * Appends timestamped lines to a file named after the argument plus _Log.log in the current
 * directory. The constructor fixes the path, enables logging and writes a start line; LogWrite
 * skips output when the level is zero.
 */
using System;
using System.IO;
using System.Text;

public class FWLogging
{
    // ログファイル名
    private string m_LogFileName;

    // ログ出力レベル
    private int m_iLogLevel;

    // コンストラクター
    public FWLogging(string a_strName)
    {
        string logname;

        // ログファイル名の生成
        // （指定名_Log.log となります）
        logname = a_strName + "_Log.log";

        try
        {
            // ログファイル名をフルパスで取得
            string dir = System.IO.Directory.GetCurrentDirectory();
            // The path is resolved once here, so later current-directory changes do not move the
            // log.
            m_LogFileName = Path.Combine(dir, logname);
            m_iLogLevel = 1;

            // コントロールファイル名をフルパスにて取得（制御ファイルは読み込まない）
            string _iniFileName = Path.Combine(dir, "CE_LOG.ini");

            // ログ開始
            LogWrite("******** ログ開始 ********");
        }
        catch (Exception err)
        {
            // With level zero every later LogWrite returns without writing, so a setup failure
            // disables this logger.
            m_iLogLevel = 0;
        }
    }


    // ファイルの末尾にログを出力する
    public void LogWrite(string a_LogStr)
    {
        try
        {
            // アプリケーション動作中はログを出力し続ける (a_LogStr に文字列を入れ込んでLogWrite関数を呼び出せば、LOGファイルに記入できる)
            if (m_iLogLevel != 0)
            {
                // 日時取得
                string logstr;
                DateTime tt = System.DateTime.Now;

                // Milliseconds are padded separately to three digits, so 7 ms prints as 007.
                int ms = tt.Millisecond; // ミリ秒を確実に出力するため

                // ファイルの文字コードはShift_JIS
                System.Text.Encoding utf8_enc = Encoding.GetEncoding(932);

                // ログ文字列生成（年/月/日　時:分:秒.ミリ秒 + ログ文字列 + 改行
                logstr = string.Format("[{0:yy/MM/dd HH:mm:ss.}{1:000}] ", tt, ms);
                logstr += a_LogStr;
                logstr += "\r\n";

                // 追記モードでファイル出力
                System.IO.File.AppendAllText(m_LogFileName, logstr, utf8_enc);
            }
        }
        catch (Exception err)
        {

        }
    }
};
