// Stand-in for PACNET, the PAC's hardware library, which can't be had here. It is not the
// real library: it stands for the device, and holds only the members that AutoInit and
// PAC Utility call. The PAC's state is one plain text file of key=value lines, named by the
// environment variable PACNET_DEVICE and read at each call:
//   memory.<hex address>=<bytes in hex>   memory holding bytes from that address on
//   serial, backplane, sdkversion, pacnetversion, cpuversion   the version and ID strings
//   battery1, battery2, battery3   battery levels (0 is low)
//   slotcount=<n>, slot<n>=<type code>,<module name>   the I/O slots and their modules
//   watchdog<n>, led<n>, selectedslot   written back by the calls that change them
// A value the file lacks makes the call fail, as a device without that part would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace PACNET
{
    static class Device
    {
        static string FileName
        {
            get { return Environment.GetEnvironmentVariable("PACNET_DEVICE"); }
        }

        public static string[] Lines()
        {
            return File.ReadAllLines(FileName);
        }

        /// <summary>
        /// The index of the line that sets key, or -1.
        /// </summary>
        static int Find(List<string> lines, string key)
        {
            return lines.FindIndex(l => l.IndexOf('=') > 0 && l.Substring(0, l.IndexOf('=')).Trim() == key);
        }

        public static string Read(string key)
        {
            List<string> lines = new List<string>(Lines());
            int found = Find(lines, key);
            if (found < 0)
                throw new InvalidOperationException("The PAC has no " + key + ".");
            return lines[found].Substring(lines[found].IndexOf('=') + 1).Trim();
        }

        public static void Write(string key, string value)
        {
            List<string> lines = new List<string>(Lines());
            int found = Find(lines, key);
            if (found < 0)
                lines.Add(key + "=" + value);
            else
                lines[found] = key + "=" + value;
            File.WriteAllLines(FileName, lines);
        }

        /// <summary>
        /// The module in a slot as its type code and name, or null for an empty slot.
        /// </summary>
        public static string[] Module(int slot)
        {
            try
            {
                return Read("slot" + slot).Split(new char[] { ',' }, 2);
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }
    }

    public static class Memory
    {
        public static bool ReadMemory(int address, byte[] buffer, int length, int mode)
        {
            foreach (string line in Device.Lines())
            {
                Match m = Regex.Match(line, @"^\s*memory\.([0-9A-Fa-f]+)\s*=(.*)$");
                if (!m.Success)
                    continue;
                int start = Convert.ToInt32(m.Groups[1].Value, 16);
                string hex = m.Groups[2].Value.Replace(" ", "").Trim();
                if (address >= start && (address - start + length) * 2 <= hex.Length)
                {
                    for (int i = 0; i < length; i++)
                    {
                        buffer[i] = Convert.ToByte(hex.Substring((address - start + i) * 2, 2), 16);
                    }
                    return true;
                }
            }
            throw new InvalidOperationException("The PAC has no memory at 0x" + address.ToString("X") + ".");
        }
    }

    public static class MISC
    {
        /// <summary>
        /// Every byte becomes one character, NULs included.
        /// </summary>
        public static string WideString(byte[] data)
        {
            StringBuilder sb = new StringBuilder(data.Length);
            foreach (byte b in data)
            {
                sb.Append((char)b);
            }
            return sb.ToString();
        }

        public static byte[] AnsiString(string text)
        {
            byte[] data = new byte[text.Length];
            for (int i = 0; i < text.Length; i++)
            {
                data[i] = (byte)text[i];
            }
            return data;
        }
    }

    public static class Sys
    {
        public static class WDT
        {
            public static void DisableWatchDog(int id)
            {
                Device.Write("watchdog" + id, "off");
            }
        }

        public static void EnableLEDs(int id, bool on)
        {
            Device.Write("led" + id, on ? "on" : "off");
        }

        public static string GetSerialNumber()
        {
            return Device.Read("serial");
        }

        public static string GetBackplaneID()
        {
            return Device.Read("backplane");
        }

        public static string GetPacSDKVersion()
        {
            return Device.Read("sdkversion");
        }

        public static string GetPacNetVersion()
        {
            return Device.Read("pacnetversion");
        }

        public static string GetCPUVersion()
        {
            return Device.Read("cpuversion");
        }

        public static int GetBatteryLevel(int id)
        {
            return Convert.ToInt32(Device.Read("battery" + id));
        }

        public static int GetSlotCount()
        {
            return Convert.ToInt32(Device.Read("slotcount"));
        }

        public static bool ModuleExists(IntPtr hMutex, byte slot)
        {
            return Device.Module(slot) != null;
        }

        /// <summary>
        /// Returns the module's type code, 0 for an empty slot. A module whose code is 255
        /// can't be named by its code: the name stays as it was, and the module itself answers
        /// the name query sent through UART.SendCmd.
        /// </summary>
        public static int GetModuleName(byte slot, ref string name)
        {
            string[] module = Device.Module(slot);
            if (module == null)
                return 0;
            int code = Convert.ToInt32(module[0].Trim());
            if (code != 255)
                name = module[1].Trim();
            return code;
        }

        public static void ChangeSlot(byte slot)
        {
            Device.Write("selectedslot", slot.ToString());
        }
    }

    public static class UART
    {
        public static IntPtr Open(string port)
        {
            return new IntPtr(1);
        }

        /// <summary>
        /// Sends a command to the module in the selected slot. A module whose code is 255
        /// answers the name query "$AAM" with "!AA" followed by its name; anything else gets
        /// no answer, and the reply buffer stays as it was.
        /// </summary>
        public static bool SendCmd(IntPtr handle, byte[] command, byte[] reply)
        {
            string[] module = Device.Module(Convert.ToInt32(Device.Read("selectedslot")));
            Match m = Regex.Match(MISC.WideString(command).TrimEnd('\0', '\r'), @"^\$([0-9A-Fa-f]{2})M$");
            if (module == null || module[0].Trim() != "255" || !m.Success)
                return false;
            byte[] answer = MISC.AnsiString("!" + m.Groups[1].Value + module[1].Trim());
            Array.Copy(answer, reply, Math.Min(answer.Length, reply.Length));
            return true;
        }

        public static bool Close(IntPtr handle)
        {
            return true;
        }
    }
}
