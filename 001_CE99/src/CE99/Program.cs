/*
 * Starts the editor only if two named mutexes can be taken at once, then runs the main form. Each
 * time a form closes with defaultPositionFlg still true, it builds a new form in its place and
 * carries over the ROM data buffers, option mode and file name. It also provides a byte-length
 * helper that measures text in GB2312.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace CE99
{
    static class Program
    {
        private static Mutex _mutex;
        private static Mutex DmyRun_mutex;

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            CERomData OldMemory;
         
            int Old_EDITMODE = 0;
         
            string OldFilename;

            // WaitOne(0) does not wait, so if another process already holds this name, Main
            // returns at once.
            DmyRun_mutex = new Mutex(false, "CLONEEDITOR");
            if (DmyRun_mutex.WaitOne(0, false) == false)
            {
                return;
            }

            _mutex = new Mutex(false, "CE99");
            if (_mutex.WaitOne(0, false) == false)
            {
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            mainScreen MainForm;
            MainForm = new mainScreen(false);

            // This mutex is held only until the main form has been built, while _mutex stays held
            // for the rest of Main.
            DmyRun_mutex.Close();

            Application.Run(MainForm);


            while (MainForm.defaultPositionFlg == true)
            {
                // The old form's buffers are copied out before Dispose so the new form can be
                // loaded from them.
                OldMemory = new CERomData(0, 0, 774, 26, 323);
                OldMemory.DataCopy(
                    MainForm.channelSettingForm.m_ceRomDataObj.m_bEeprom, 
                    MainForm.channelSettingForm.m_ceRomDataObj.m_bFlash, 
                    MainForm.channelSettingForm.m_ceRomDataObj.m_bSGData, 
                    MainForm.channelSettingForm.m_ceRomDataObj.m_bFiveTone);
               
                Old_EDITMODE = MainForm.m_CEOptionMode;
               
                OldFilename = MainForm.editFileName;
               
                MainForm.Dispose();

                MainForm = new mainScreen(true);
                MainForm.channelSettingForm.m_ceRomDataObj.DataCopy(
                    OldMemory.m_bEeprom,
                    OldMemory.m_bFlash,
                    OldMemory.m_bSGData,
                    OldMemory.m_bFiveTone);
                
                MainForm.m_CEOptionMode = Old_EDITMODE;
                MainForm.editFileName = OldFilename;

                MainForm.defaultPositionFlg = true;
                Application.Run(MainForm);

                // The loop ends only when the rerun form closes with the flag cleared.
                if (MainForm.defaultPositionFlg == false)
                    break;
            }
            MainForm.Dispose();
        }


        /// <summary> 漢字2バイト文字用LenB </summary>
        public static int LenB(string stTarget)
        {
            // In GB2312 an ASCII character takes one byte and a Han character two, so "A漢" gives
            // 3.
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("GB2312");

            return encoding.GetByteCount(stTarget);
        }
    }
}
