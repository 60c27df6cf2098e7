using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PACUtility.Tests
{
    /// <summary>
    /// The test host's registry (HOME and MONO_REGISTRY_PATH from Tests.runsettings), the PAC
    /// file, and the programs as they are built beside the tests.
    /// </summary>
    static class Sandbox
    {
        public const string Root = "/tmp/pac-utility-tests";
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
        public static readonly string Stubs = Path.GetFullPath(Path.Combine(Bin, "../../../../stubs"));

        static Sandbox()
        {
            // Never the machine's own registry: the run settings must have pointed both here.
            Assert.Equal(Root + "/home", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            Assert.Equal(Root + "/registry", Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH"));
            foreach (string dir in new[] { Root + "/home/.mono", Root + "/registry" })
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
            Environment.SetEnvironmentVariable("PATH", Stubs + "/path:" + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>
        /// Writes a PAC file, from stubs/PACNET/example.pac with the given lines set over it, and
        /// points PACNET_DEVICE at it.
        /// </summary>
        public static string Pac(params string[] lines)
        {
            var values = File.ReadAllLines(Path.Combine(Stubs, "PACNET/example.pac")).Concat(lines)
                .GroupBy(l => l.Split('=')[0]).Select(g => g.Last());
            string file = Path.Combine(NewFolder(), "pac");
            File.WriteAllLines(file, values.Where(l => !l.EndsWith("=")));
            Environment.SetEnvironmentVariable("PACNET_DEVICE", file);
            return file;
        }

        /// <summary>
        /// The PAC's memory at 0x23B00: the ID padded to 20 bytes, then the CRC low byte first.
        /// </summary>
        public static string HardwareId(string id, int crc)
        {
            var bytes = id.PadRight(20, '\0').Select(c => (byte)c).ToList();
            bytes.Add((byte)(crc & 0xFF));
            bytes.Add((byte)(crc >> 8));
            return "memory.23B00=" + BitConverter.ToString(bytes.ToArray()).Replace("-", " ");
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Root, "work", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Runs a program built beside the tests under mono, and gives its output.
        /// </summary>
        public static string Run(string exe, IDictionary<string, string> env = null)
        {
            var info = new ProcessStartInfo("mono", Path.Combine(Bin, exe))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardInput = true,
            };
            foreach (var pair in env ?? new Dictionary<string, string>())
                info.EnvironmentVariables[pair.Key] = pair.Value;
            using (var process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(60000), exe + " did not end");
                return output;
            }
        }

        /// <summary>
        /// An HKLM key's values as Mono's registry holds them on disk, for what another process
        /// wrote after this one had read the key; null for a key that isn't there.
        /// </summary>
        public static Dictionary<string, string> OnDisk(string registry, string key)
        {
            string file = Path.Combine(registry, "LocalMachine", key.Replace('\\', '/').ToLower(), "values.xml");
            if (!File.Exists(file))
                return null;
            return XDocument.Load(file).Root.Elements("value").ToDictionary(v => (string)v.Attribute("name"), v => v.Value);
        }

        /// <summary>
        /// Sets a key of this process's registry anew, with only the given values.
        /// </summary>
        public static void SetKey(RegistryKey root, string key, params object[] nameValues)
        {
            root.DeleteSubKeyTree(key, false);
            using (RegistryKey k = root.CreateSubKey(key))
                for (int i = 0; i < nameValues.Length; i += 2)
                    k.SetValue((string)nameValues[i], nameValues[i + 1]);
        }
    }
}
