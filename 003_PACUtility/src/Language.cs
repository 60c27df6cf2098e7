using System;

namespace PAC_Utility
{
    /// <summary>
    /// The display language: the texts of the language file loaded last.
    /// </summary>
    public static class Language
    {
        private static iniHandler.IniStructure iniLanguage = new iniHandler.IniStructure();

        public static void Initial(string sLngFile)
        {
            iniLanguage = iniHandler.IniStructure.ReadIni(sLngFile);
        }

        public static string GetValue(string section, string key)
        {
            return iniLanguage.GetValue(section, key);
        }
    }
}
