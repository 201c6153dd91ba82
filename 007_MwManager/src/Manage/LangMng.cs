using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MwManager.Manage
{
    /// <summary>
    /// One language file found by Initialize. File is what LoadLanguage takes and what
    /// CurrentLanguage returns; Name is the text shown on the language page.
    /// </summary>
    public class LangInfo
    {
        public string Name;
        public string File;
    }

    /// <summary>
    /// Language manager. The language files sit in the Lang folder beside the program, one per
    /// language, named *.lng: UTF-8 text, one "key=value" a line, split at the first '='. Blank
    /// lines and lines starting with '#' are skipped. A value keeps a literal \n, which callers
    /// turn into a line break. The key LangName holds the name shown on the language page.
    /// </summary>
    public class LangMng
    {
        /// <summary>
        /// Loaded by LoadDefaultLanguage.
        /// </summary>
        public const string DefaultLanguage = "pl.lng";

        private static Dictionary<string, string> values = new Dictionary<string, string>();
        private static string currentLanguage = string.Empty;

        /// <summary>
        /// Raised after every successful load.
        /// </summary>
        public event EventHandler LanguageChanged;

        /// <summary>
        /// Languages found by Initialize, in file name order.
        /// </summary>
        public List<LangInfo> Languages = new List<LangInfo>();

        public static string LangDirectory
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lang"); }
        }

        /// <summary>
        /// File name of the loaded language, empty before the first load.
        /// </summary>
        public static string CurrentLanguage
        {
            get { return currentLanguage; }
        }

        /// <summary>
        /// Text for key in the loaded language; the key itself when it is missing. Never null.
        /// </summary>
        public static string GetValue(string key)
        {
            string value;
            if (key != null && values.TryGetValue(key, out value))
                return value;
            return key ?? string.Empty;
        }

        /// <summary>
        /// Finds the language files. False when there is none.
        /// </summary>
        public bool Initialize()
        {
            Languages.Clear();
            if (!Directory.Exists(LangDirectory))
                return false;

            string[] files = Directory.GetFiles(LangDirectory, "*.lng");
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            foreach (string path in files)
            {
                Dictionary<string, string> table = ReadFile(path);
                if (table == null)
                    continue;
                LangInfo info = new LangInfo();
                info.File = Path.GetFileName(path);
                if (!table.TryGetValue("LangName", out info.Name))
                    info.Name = Path.GetFileNameWithoutExtension(path);
                Languages.Add(info);
            }
            return Languages.Count > 0;
        }

        /// <summary>
        /// Loads a language by file name (as in CurrentLanguage) or by path.
        /// </summary>
        public bool LoadLanguage(string langFile)
        {
            if (string.IsNullOrEmpty(langFile))
                return false;

            Dictionary<string, string> table = ReadFile(Path.Combine(LangDirectory, langFile));
            if (table == null)
                return false;

            values = table;
            currentLanguage = Path.GetFileName(langFile);
            if (LanguageChanged != null)
                LanguageChanged(this, EventArgs.Empty);
            return true;
        }

        public bool LoadDefaultLanguage()
        {
            return LoadLanguage(DefaultLanguage);
        }

        /// <summary>
        /// Null when the file cannot be read.
        /// </summary>
        private static Dictionary<string, string> ReadFile(string path)
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(path, Encoding.UTF8);
            }
            catch (Exception)
            {
                return null;
            }

            Dictionary<string, string> table = new Dictionary<string, string>();
            foreach (string line in lines)
            {
                if (line.Length == 0 || line[0] == '#')
                    continue;
                int eq = line.IndexOf('=');
                if (eq <= 0)
                    continue;
                table[line.Substring(0, eq).Trim()] = line.Substring(eq + 1);
            }
            return table;
        }
    }
}
