// Stand-in for the host's Ac.Mui localization library: looks translations up in the tables it reads
// from mui/<two-letter UI language>/<assembly name>.txt beside this assembly, one "code<TAB>text" a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        public static string GetString(string key)
        {
            return GetString(key, key);
        }

        /// <summary>
        /// Searches every table of the current language.
        /// </summary>
        public static string GetString(string key, string defaultValue)
        {
            string folder = LanguageFolder();
            if (key != null && Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder, "*.txt"))
                {
                    if (ReadTable(file).TryGetValue(key, out string text)) return text;
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// Searches only the table of the given assembly.
        /// </summary>
        public static string GetString(Assembly assembly, string code, string defaultValue)
        {
            string file = Path.Combine(LanguageFolder(), assembly.GetName().Name + ".txt");
            if (code != null && File.Exists(file) && ReadTable(file).TryGetValue(code, out string text)) return text;
            return defaultValue;
        }

        /// <summary>
        /// Translates the text of the control and of every control nested in it, the current text
        /// being the code.
        /// </summary>
        public static void SetControlsText(Control control)
        {
            control.Text = GetString(control.Text, control.Text);
            foreach (Control child in control.Controls)
            {
                SetControlsText(child);
            }
        }

        private static string LanguageFolder()
        {
            // CodeBase, not Location: a test runner's shadow copy leaves the tables behind.
            string dir = Path.GetDirectoryName(new Uri(typeof(Localization).Assembly.CodeBase).LocalPath);
            return Path.Combine(dir, "mui", CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
        }

        private static Dictionary<string, string> ReadTable(string file)
        {
            var table = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(file))
            {
                int tab = line.IndexOf('\t');
                if (tab > 0) table[line.Substring(0, tab)] = line.Substring(tab + 1);
            }
            return table;
        }
    }
}
