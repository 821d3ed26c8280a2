/*
 * Starts the Windows Forms app with FirmWrite_mainScreen as its main window, but first tries a
 * named mutex without waiting and returns at once if another process already holds it.
 */
using System;
using System.Windows.Forms;

namespace Firmware_Writing
{
    static class Program
    {
        private static System.Threading.Mutex _mutex;        

        [STAThread]
        static void Main()
        {
            // 프로그램 중복실행 방지
            _mutex = new System.Threading.Mutex(false, "FW4");
            if (_mutex.WaitOne(0 ,false) == false)
            {
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FirmWrite_mainScreen());
        }
    }
}
