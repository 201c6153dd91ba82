using System;
using System.Text;
using System.Runtime.InteropServices;

namespace MwManager.Utils {
    /// <summary>
    /// Wraps the Win32 private-profile functions to read and write key values in the single INI
    /// file named by path.
    /// </summary>
    public class IniFile {
        public string path;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        public IniFile(string INIPath) {
            path = INIPath;
        }
        public void IniWriteValue(string Section, string Key, string Value) {
            // A zero return means the write failed, and it is reported as a plain Exception with
            // no message.
            if (WritePrivateProfileString(Section, Key, Value, this.path) == 0) {
                throw (new System.Exception());
            }
        }
        public string IniReadValue(string Section, string Key) {
            try {
                StringBuilder temp = new StringBuilder(255);
                // The call returns the number of characters copied, so zero covers both a missing
                // key and an empty value; values longer than 254 characters come back cut short.
                if (GetPrivateProfileString(Section, Key, "", temp, 255, this.path) == 0) {
                    return "";
                }
                return temp.ToString();
            }
            catch (Exception) {
                return String.Empty;
            }
        }
    }
}
