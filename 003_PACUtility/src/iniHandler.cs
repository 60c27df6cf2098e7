using System;
using System.Collections.Generic;
using System.IO;

namespace iniHandler
{
    /// <summary>
    /// The sections of an ini file, each a set of key=value lines under its [name].
    /// </summary>
    public class IniStructure
    {
        private Dictionary<string, Dictionary<string, string>> sections = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public IniStructure()
        {
        }

        public static IniStructure ReadIni(string path)
        {
            IniStructure ini = new IniStructure();
            Dictionary<string, string> section = null;

            foreach (string sLine in File.ReadAllLines(path))
            {
                string line = sLine.Trim();
                int i = line.IndexOf('=');

                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    ini.sections[line.Substring(1, line.Length - 2)] = section;
                }
                else if (section != null && i > 0 && !line.StartsWith(";"))
                {
                    section[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
                }
            }
            return ini;
        }

        /// <summary>
        /// Returns null when the section or the key is missing.
        /// </summary>
        public string GetValue(string section, string key)
        {
            Dictionary<string, string> keys;
            string value;

            if (sections.TryGetValue(section, out keys) && keys.TryGetValue(key, out value))
                return value;
            return null;
        }
    }
}
