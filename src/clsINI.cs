/*
 * Reads and writes INI-style key/value settings through Win32 profile functions. One pair works on
 * a file whose path is held in a shared static field; the other pair works on the system-wide
 * Windows profile. SetIniPath must run before WriteValue or ReadValue, since both pass that path.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace C3CamDesignerInstaller
{
    public class clsINI
    {
        /// <summary>
        /// Shared by every caller and null until SetIniPath assigns it.
        /// </summary>
        public static string inipath;

        [DllImport("kernel32")]
        static extern int WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

        [DllImport("kernel32")]
        static extern int WriteProfileString(string section, string key, string val);

        [DllImport("kernel32")]
        static extern int GetProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size);

        public static void SetIniPath(string INIPath)
        {
            inipath = INIPath;
        }

        public static long WriteValue(string Section, string Key, string Value)
        {
            // The Win32 return value is widened to long; nonzero means the write succeeded.
            return WritePrivateProfileString(Section, Key, Value, inipath);
        }

        public static string ReadValue(string Section, string Key)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(255);
            // The buffer holds 255 characters, so longer values are cut short. A missing key
            // yields the empty default, so a missing key and an empty value look the same.
            GetPrivateProfileString(Section, Key, "", sb, 255, inipath);
            return sb.ToString();
        }

        public static long WriteWinIniValue(string Section, string Key, string Value)
        {
            return WriteProfileString(Section, Key, Value);
        }

        public static string ReadWinIniValue(string Section, string Key)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(255);
            GetProfileString(Section, Key, "", sb, 255);
            return sb.ToString();
        }
    }
}
