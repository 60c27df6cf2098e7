using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace PACUtility.Tests
{
    public class AutoInitTests
    {
        // The CRC of "XP9181" padded to 20 bytes, as stubs/PACNET/example.pac holds it.
        const int Xp9181Crc = 0xAE8F;

        static Dictionary<string, string> RunAutoInit(string registry, params string[] pac)
        {
            string file = Sandbox.Pac(pac);
            Sandbox.Run("AutoInit.exe", new Dictionary<string, string> { { "MONO_REGISTRY_PATH", registry }, { "PACNET_DEVICE", file } });
            return Sandbox.OnDisk(registry, "HARDWARE\\MODULETYPE");
        }

        [Fact]
        public void RecordsModelAndCpuOfAValidHardwareId()
        {
            var moduleType = RunAutoInit(Sandbox.NewFolder());

            Assert.Equal("XP9181", moduleType["HWID"]);
            Assert.Equal("E3845", moduleType["CPU"]);
        }

        [Fact]
        public void WrongCrcLeavesRegistryButStillTurnsWatchdogsOffAndSetsLeds()
        {
            string registry = Sandbox.NewFolder();

            var moduleType = RunAutoInit(registry, Sandbox.HardwareId("XP9181", Xp9181Crc ^ 1));

            Assert.Null(moduleType);
            var pac = File.ReadAllLines(Environment.GetEnvironmentVariable("PACNET_DEVICE"));
            Assert.Equal(new[] { "led0=on", "led1=off", "led2=off", "watchdog0=off", "watchdog1=off" },
                pac.Where(l => l.StartsWith("watchdog") || l.StartsWith("led")).OrderBy(l => l));
        }

        [Fact]
        public void UnknownIdWritesHwidAndKeepsTheCpuWrittenBefore()
        {
            string registry = Sandbox.NewFolder();
            RunAutoInit(registry);

            // 0x004A is the CRC of "XP0000" padded to 20 bytes.
            var moduleType = RunAutoInit(registry, Sandbox.HardwareId("XP0000", 0x004A));

            Assert.Equal("XP0000", moduleType["HWID"]);
            Assert.Equal("E3845", moduleType["CPU"]);
        }
    }

    public class AutoRunManagerTests
    {
        const string Key = "SOFTWARE\\LANNOTRA\\AutoExecution";

        /// <summary>
        /// Writes scripts that log their names and the time, and gives the log's path.
        /// </summary>
        internal static string Scripts(out string[] paths, params string[] names)
        {
            string dir = Sandbox.NewFolder();
            string log = Path.Combine(dir, "log");
            paths = names.Select(n => Path.Combine(dir, n)).ToArray();
            foreach (string file in paths)
            {
                File.WriteAllText(file, "#!/bin/sh\necho $(basename $0) $(date +%s%N) >> " + log + "\n");
                System.Diagnostics.Process.Start("chmod", "+x " + file).WaitForExit();
            }
            return log;
        }

        /// <summary>
        /// Runs AutoRunManager, and gives what it printed and, once the programs have run, the log.
        /// </summary>
        internal static string[] RunAutoRunManager(string log, out string output)
        {
            output = Sandbox.Run("AutoRunManager.exe");
            Thread.Sleep(1000);
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        [Fact]
        public void StartsEachProgramInOrderAfterItsDelay()
        {
            string[] p;
            string log = Scripts(out p, "first.sh", "second.sh");
            Sandbox.SetKey(Registry.CurrentUser, Key, "Program0", p[0], "Delay0", "1", "Program1", p[1], "Delay1", "2");
            long start = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

            string output;
            var lines = RunAutoRunManager(log, out output);

            Assert.Equal(new[] { "first.sh", "second.sh" }, lines.Select(l => l.Split(' ')[0]));
            long first = long.Parse(lines[0].Split(' ')[1]) / 1000000, second = long.Parse(lines[1].Split(' ')[1]) / 1000000;
            // Each delay runs before its own row, so the second waits for both: 1 s, then 2 s more.
            Assert.InRange(first - start, 1000, 2900);
            Assert.InRange(second - start, 3000, 6000);
        }

        [Fact]
        public void RowWithoutDelayPrintsTheErrorAndGoesOn()
        {
            string[] p;
            string log = Scripts(out p, "first.sh", "second.sh");
            Sandbox.SetKey(Registry.CurrentUser, Key, "Program0", p[0], "Program1", p[1], "Delay1", "0");

            string output;
            var lines = RunAutoRunManager(log, out output);

            Assert.NotEmpty(output.Trim());
            Assert.Equal(new[] { "second.sh" }, lines.Select(l => l.Split(' ')[0]));
        }

        [Fact]
        public void ProgramOfThreeCharactersOrFewerEndsTheRun()
        {
            string[] p;
            string log = Scripts(out p, "first.sh", "third.sh");
            Sandbox.SetKey(Registry.CurrentUser, Key, "Program0", p[0], "Delay0", "0", "Program1", "abc", "Delay1", "0",
                "Program2", p[1], "Delay2", "0");

            string output;
            var lines = RunAutoRunManager(log, out output);

            Assert.Equal(new[] { "first.sh" }, lines.Select(l => l.Split(' ')[0]));
            Assert.Equal("", output);
        }
    }
}
