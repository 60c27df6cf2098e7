using System;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;


namespace AutoRunManager {
    class Program {


        static void Main(string[] args) {

            string sPT = "";


            for (int i = 0; i < 10; i++) {

                try {

                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\LANNOTRA\AutoExecution");

                    sPT = key.GetValue("Delay" + i).ToString();
                    int iDelay = 0;
                    if (Int32.TryParse(sPT, out iDelay)) {
                        System.Threading.Thread.Sleep(iDelay * 1000);
                    }

                    sPT = key.GetValue("Program" + i).ToString();
                    if (sPT.Length > 3) {
                        ProcessStartInfo spInfo = new ProcessStartInfo();
                        spInfo.FileName = sPT;
                        spInfo.WorkingDirectory = Path.GetDirectoryName(sPT);

                        System.Diagnostics.Process.Start(spInfo);
                    }
                    key.Close();

                    if (sPT.Length <= 3)
                        return;

                } catch (Exception ex) {
                    Console.WriteLine(ex.Message);
                }

            }

        }
    }
}
