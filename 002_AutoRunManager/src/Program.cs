using System;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;


namespace AutoRunManager {
    class Program {


        static void Main(string[] args) {

            string sValue = "";


            for (int i = 0; i < 10; i++) {

                try {

                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\LANNOTRA\AutoExecution");

                    sValue = key.GetValue("Delay" + i).ToString();
                    int iDelay = 0;
                    if (Int32.TryParse(sValue, out iDelay)) {
                        System.Threading.Thread.Sleep(iDelay * 1000);
                    }

                    sValue = key.GetValue("Program" + i).ToString();
                    if (sValue.Length > 3) {
                        ProcessStartInfo spInfo = new ProcessStartInfo();
                        spInfo.FileName = sValue;
                        spInfo.WorkingDirectory = Path.GetDirectoryName(sValue);

                        System.Diagnostics.Process.Start(spInfo);
                    }
                    key.Close();

                    if (sValue.Length <= 3)
                        return;

                } catch (Exception ex) {
                    Console.WriteLine(ex.Message);
                }

            }

        }
    }
}
