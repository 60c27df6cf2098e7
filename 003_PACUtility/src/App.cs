using System;
using System.IO;

namespace PAC_Utility
{
    /// <summary>
    /// The running program, as App.app.
    /// </summary>
    public class App
    {
        public static readonly App app = new App();

        /// <summary>
        /// The program's folder, ending in a separator.
        /// </summary>
        public string Path
        {
            get
            {
                string sPath = AppDomain.CurrentDomain.BaseDirectory;
                if (!sPath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                    sPath += System.IO.Path.DirectorySeparatorChar;
                return sPath;
            }
        }
    }
}
