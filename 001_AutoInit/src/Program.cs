/*
 * Reads a 22-byte identification block from memory and checks its trailing checksum. When the
 * checksum matches, it records the module name and a CPU model under HKLM\HARDWARE\MODULETYPE.
 * Main calls CRC16, which uses HexStringToByteArray to turn the checksum into two bytes. Watchdog
 * channels 0 and 1 are then disabled and the LEDs set, whether or not the checksum matched. None
 * of this runs unless the process holds the Administrator role.
 */
using System;
using System.Linq;
using System.Security.Principal;
using PACNET;
using Microsoft.Win32;

namespace AutoInit
{
    class Program
    {
        static void Main(string[] args)
        {
            // Stops here after a key press, before any registry write, since the values below go
            // under HKLM.
            if (!IsElevated)
            {
                Console.WriteLine("Not running as administrator.");
                Console.ReadKey();
                return;
            }

            // Bytes 0–19 hold the module name and bytes 20–21 hold its checksum.
            byte[] hwarray = new byte[22];
            byte[] HWID = new byte[20];
            Memory.ReadMemory(0x23B00, hwarray, 22, 1);
            byte[] Compare_CRC = CRC16(hwarray, 20);


            // CRC16 returns the high byte first, so the stored checksum has its low byte at index
            // 20 and its high byte at index 21; for example, a CRC of 0x1A2B must be stored as
            // 0x2B, 0x1A.
            if (Compare_CRC[1] == hwarray[20] && Compare_CRC[0] == hwarray[21])
            {
                for (int i = 0; i < 20; i++)
                {
                    HWID[i] = hwarray[i];
                }
                RegistryKey modtype_key = Registry.LocalMachine.CreateSubKey("HARDWARE\\MODULETYPE");
                // NUL characters are stripped so the name can equal the case labels below exactly.
                string modtype = MISC.WideString(HWID).Replace("\0", string.Empty);
                modtype_key.SetValue("HWID", modtype, RegistryValueKind.String);
                // A name not listed here still gets its HWID value but no CPU value.
                switch (modtype)
                {
                    case "AXP9X51IoT":
                    case "AXP9X51E2IoT":
                        modtype_key.SetValue("CPU", "i5-8365UE", RegistryValueKind.String);
                        break;
                    case "AXP9X91IoT":
                    case "AXP9X91E2IoT":
                        modtype_key.SetValue("CPU", "E3950", RegistryValueKind.String);
                        break;
                    case "XP9X71":
                    case "XP9171":
                    case "XP9371":
                    case "XP9771":
                    case "XP8X71":
                    case "XP8171":
                    case "XP8371":
                    case "XP8771":
                    case "IPPC4701":
                    case "IPPC5701":
                    case "IPPC6701":
                    case "IPPC7701":
                    case "IPPC6731":
                    case "XP8X71IoT":
                        modtype_key.SetValue("CPU", "E3827", RegistryValueKind.String);
                        break;
                    case "XP9X81E2IoT":
                    case "XP9X81IoT":
                    case "XP8X81IoT":
                    case "XP9X81":
                    case "XP9181":
                    case "XP9381":
                    case "XP9781":
                    case "XP8X81":
                    case "XP8181":
                    case "XP8381":
                    case "XP8781":
                    case "IPPC4801":
                    case "IPPC5801":
                    case "IPPC6801":
                    case "IPPC7801":
                    case "IPPC6831":
                        modtype_key.SetValue("CPU", "E3845", RegistryValueKind.String);
                        break;
                    case "XP9X31":
                    case "XP9131":
                    case "XP9331":
                    case "XP9731":
                    case "XP8X31":
                    case "XP8131":
                    case "XP8331":
                    case "XP8731":
                        modtype_key.SetValue("CPU", "R3600", RegistryValueKind.String);
                        break;
                }
                modtype_key.Close();
            }
            // Reached whether the checksum matched or not.
            Sys.WDT.DisableWatchDog(0);
            Sys.WDT.DisableWatchDog(1);
            Sys.EnableLEDs(0, true);
            Sys.EnableLEDs(1, false);
            Sys.EnableLEDs(2, false);
            Sys.EnableLEDs(0, true);
            Sys.EnableLEDs(1, false);
            Sys.EnableLEDs(2, false);

        }
        /// <summary>
        /// Computes a 16-bit CRC over the first len bytes, most significant bit first. It starts
        /// from 0xFFFF, inverts the final value and returns it as two bytes, high byte first.
        /// </summary>
        private static byte[] CRC16(byte[] data, int len)
        {


            uint polynom = 0x1021; //bit reversed of 0x8408
            uint crc = 0xffff;




            for (int i = 0; i < len; i++)
            {
                crc ^= (uint)data[i] << 8;
                for (uint j = 0; j < 8; j++)
                    if (Convert.ToBoolean(crc & 0x8000))
                        crc = (crc << 1) ^ polynom;
                    else
                        crc <<= 1;
            }

            // Convert.ToString drops leading zeros, so this text can have one to four hex digits;
            // HexStringToByteArray pads it back to four so the result is always two bytes.
            return HexStringToByteArray(Convert.ToString((UInt16)(crc ^ 0xFFFF), 16));
        }



        /// <summary>
        /// Expects one to four hex digits and left-pads shorter input to four, so "1a" becomes
        /// "001a" and yields {0x00, 0x1A}. Digit pairs are read starting at even indexes.
        /// </summary>
        static byte[] HexStringToByteArray(string hex)
        {
            if (hex.Length == 1)
            {
                hex = "000" + hex;
            }
            else if (hex.Length == 2)
            {
                hex = "00" + hex;
            }
            else if (hex.Length == 3)
            {
                hex = "0" + hex;
            }
            return Enumerable.Range(0, hex.Length).Where(x => x % 2 == 0).Select(x => Convert.ToByte(hex.Substring(x, 2), 16)).ToArray();
        }


        static bool IsElevated
        {
            get
            {
                // Checks the current process token for the built-in Administrators role.
                return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
            }
        }
    }
}
