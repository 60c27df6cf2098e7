using System;
using System.Windows.Forms;

namespace PAC_Utility
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PAC_Utility());
        }
    }
}
