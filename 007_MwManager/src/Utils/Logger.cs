/*
 * Appends timestamped messages to Log\Log1.log under the application folder. Once that file passes
 * 1,500,000 bytes, it is copied over Log2.log and deleted.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MwManager.Utils {
    public static class Logger {
        private static FileInfo info1 = new FileInfo(Application.StartupPath + "\\Log\\Log1.log");
        private static FileInfo info2 = new FileInfo(Application.StartupPath + "\\Log\\Log2.log");
        private const int MAX_SIZE = 1500000;

        public static void Log(Exception e) {
            Log(e.ToString());
        }
        public static void Log(string message) {
            try {
                File.AppendAllText(info1.FullName, DateTime.Now.ToString() + "\r\n" + message + "\r\n");
                // FileInfo caches Length, so Refresh is needed to see the size after the append.
                info1.Refresh();
                if (info1.Exists && info1.Length > MAX_SIZE) {
                    File.Copy(info1.FullName, info2.FullName, true);
                    File.Delete(info1.FullName);
                    info1 = new FileInfo(Application.StartupPath + "\\Log\\Log1.log");
                }
            }
            catch (Exception e) {
                // Logging failures, such as a missing Log folder, are shown in a message box
                // instead of being thrown.
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }
    }
}
