/*
 * Reads optional values and flags from the "Flex" section of config.cmm in the application folder,
 * through IniFile.
 */
using System.Windows.Forms;

namespace MwManager.Utils {
    public static class FlexibleConfig {
        private static string section = "Flex";
        private static IniFile File = new IniFile(Application.StartupPath + "\\config.cmm");

        public static bool GetValue(string key, out string value) {
            value = File.IniReadValue(section, key);
            if (value == string.Empty)
                return false;
            return true;
        }
        /// <summary>
        /// A missing or empty key leaves -1; text that fails to parse leaves 0, because TryParse
        /// sets its out value to 0 on failure.
        /// </summary>
        public static bool GetValue(string key, out int value) {
            string str = File.IniReadValue(section, key);
            value = -1;
            if (str == string.Empty)
                return false;
            if (int.TryParse(str, out value))
                return true;
            return false;
        }
        public static bool GetValue(string key) {
            string str = File.IniReadValue(section, key);
            // Case-sensitive: only "true" or "1" count, so "True" or a missing key give false.
            if (str == "true" || str == "1")
                return true;
            return false;
        }
    }
}
