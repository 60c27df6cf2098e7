using System;
using System.IO;
using System.Reflection;

namespace PAC_Utility
{
    public static class PacUtilityInfo
    {
        public static string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// The day the exe was built, the day its file was last written.
        /// </summary>
        public static string AssemblyBuildDate
        {
            get { return File.GetLastWriteTime(Assembly.GetExecutingAssembly().Location).ToString("yyyy/MM/dd"); }
        }
    }
}
