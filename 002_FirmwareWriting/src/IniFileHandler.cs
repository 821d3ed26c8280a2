/*
 * Declares the kernel32 private-profile entry points that INIFile calls for every read and write
 * of its COM and RECENT settings.
 */
using System.Text;
using System.Runtime.InteropServices;
                  
class IniFileHandler
{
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

    /// <summary>
    /// Fills lpReturnedString with at most nSize characters including the terminator; INIFile
    /// passes the StringBuilder capacity as nSize.
    /// </summary>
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
