/*
 * Declares P/Invoke signatures for three Win32 private-profile functions in kernel32 that read
 * integers and strings from, and write strings to, a given section and key of a named INI file.
 */
using System.Text;
using System.Runtime.InteropServices;
                  
class FW4IniFileHandler
{
    /// <summary>
    /// When the section or key is absent, the value passed as nDefault is returned.
    /// </summary>
    [DllImport("KERNEL32.DLL")]
    public static extern uint GetPrivateProfileInt(
         string lpAppName,
         string lpKeyName,
         int nDefault,
         string lpFileName
         );

    [DllImport("KERNEL32.DLL")]
    public static extern bool WritePrivateProfileString(
         string lpAppName,
         string lpKeyName,
         string lpString,
         string lpFileName
         );

    [DllImport("KERNEL32.DLL")]
    public static extern uint GetPrivateProfileString(
        string lpAppName,
        string lpKeyName,
        string lpDefault,
        StringBuilder lpReturnedString,
        uint nSize,
        string lpFileName
        );

}
