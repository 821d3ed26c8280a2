/*
 * Finds the folder of the running program from the entry assembly's location and builds the help
 * file path inside it; htmAddrInit returns true and changes nothing.
 */
using System;
using System.Windows.Forms;

namespace CE99
{
    class CEInit
    {
        /// <summary>
        /// Topics的初期化
        /// </summary>
        public bool htmAddrInit(ref CEDef.ST_TOPICS p_helpStr)
        {
            return true;
        }
        public static String GetLocationPath()
        {
            System.Reflection.Assembly asm;
            asm = System.Reflection.Assembly.GetEntryAssembly();
            // Drops the last backslash and everything after it, so a path ending \dir\CE99.exe
            // becomes one ending \dir.
            return asm.Location.Remove(asm.Location.LastIndexOf(@"\"));
        }
        public static string GetHelpPathName()
        {
            string strHelpPath = GetLocationPath() + @"\CE99.chm";

            return strHelpPath;
        }
    }
}
