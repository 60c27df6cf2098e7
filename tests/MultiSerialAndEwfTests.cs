using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PACUtility.Tests
{
    public class MultiSerialTests
    {
        const string Ports = "SYSTEM\\CurrentControlSet\\Services\\Serial\\Parameters";

        /// <summary>
        /// An XP-8000 PAC with no registered ports, its tab selected; example.pac's slot 1 holds
        /// a two-port I-8155W (0xd5), slot 2 a module named over the UART, slot 3 a four-port
        /// I-87188 (0x90).
        /// </summary>
        static FormDriver StartXp8000OnTheTab()
        {
            Registry.LocalMachine.DeleteSubKeyTree(Ports, false);
            Sandbox.Pac();
            var ui = FormDriver.Start("WES2009", "LX800");
            ui.SelectTab(3);
            return ui;
        }

        static string[][] Tree(FormDriver ui)
        {
            return ui.Get<TreeView>("treeView").Nodes.Cast<TreeNode>()
                .Select(n => new[] { n.Text.TrimEnd('\0') }.Concat(n.Nodes.Cast<TreeNode>().Select(c => c.Text)).ToArray()).ToArray();
        }

        [Fact]
        public void SelectingTheTabListsEachSlotWithItsPorts()
        {
            using (var ui = StartXp8000OnTheTab())
            {
                var tree = Tree(ui);

                Assert.Equal(7, tree.Length);
                Assert.Equal(new[] { "I-8155W", "Port1 - UnRegistered", "Port2 - UnRegistered" }, tree[0]);
                Assert.Equal(new[] { "I-87017ZW" }, tree[1]);
                Assert.Equal(new[] { "I-87188", "Port1 - UnRegistered", "Port2 - UnRegistered", "Port3 - UnRegistered", "Port4 - UnRegistered" }, tree[2]);
                Assert.Equal(new[] { "" }, tree[3]);
            }
        }

        [Fact]
        public void RegisterAllWritesEveryUnregisteredPortAndRedraws()
        {
            using (var ui = StartXp8000OnTheTab())
            {
                var shown = FormDriver.Answering(() => ui.Get<Button>("buttonRegisterAll").PerformClick(), "OK");

                Assert.Single(shown);
                var tree = Tree(ui);
                Assert.Equal(new[] { "I-8155W", "COM6", "COM7" }, tree[0]);
                Assert.Equal(new[] { "I-87188", "COM14", "COM15", "COM16", "COM17" }, tree[2]);
                using (RegistryKey port = Registry.LocalMachine.OpenSubKey(Ports + "\\Serial15"))
                {
                    Assert.Equal("COM15", port.GetValue("DosDevices"));
                    Assert.Equal(2, port.GetValue("PortIndex"));
                    // Slot 3's window is 3*2048 + 0x2000; port 2 sits at +0x30.
                    Assert.Equal(3 * 2048 + 0x2000 + 0x30, port.GetValue("PortAddress"));
                    Assert.Equal(3 * 2048 + 0x2000 + 1, port.GetValue("InterruptStatus"));
                }
                Assert.Null(Registry.LocalMachine.OpenSubKey(Ports + "\\Serial8"));
            }
        }

        [Fact]
        public void RemoveAllDeletesThePortsForTheNextStart()
        {
            using (var ui = StartXp8000OnTheTab())
            {
                FormDriver.Answering(() => ui.Get<Button>("buttonRegisterAll").PerformClick(), "OK");
                Assert.NotNull(Sandbox.OnDisk(Sandbox.Root + "/registry", Ports + "\\Serial6"));

                var shown = FormDriver.Answering(() => ui.Get<Button>("buttonRemoveAll").PerformClick(), "OK");

                Assert.Single(shown);
                Assert.False(ui.Get<Button>("buttonRemoveAll").Enabled);
            }
            // regedit imports serial_recover.reg in its own process; a new start reads the disk.
            for (int i = 0; i < 100 && Sandbox.OnDisk(Sandbox.Root + "/registry", Ports + "\\Serial17") != null; i++)
                Thread.Sleep(100);
            foreach (int n in new[] { 6, 7, 14, 15, 16, 17 })
                Assert.Null(Sandbox.OnDisk(Sandbox.Root + "/registry", Ports + "\\Serial" + n));
        }
    }

    public class EwfTests
    {
        const string Run = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";

        /// <summary>
        /// Starts the form, whose ewf_name reaches the uwfmgr stand-in on PATH; its next-session
        /// setting starts off.
        /// </summary>
        static FormDriver Start()
        {
            File.Delete(Sandbox.Root + "/home/.uwfmgr");
            Sandbox.Pac();
            return FormDriver.Start();
        }

        static string NextSession(FormDriver ui)
        {
            ui.SelectTab(0);
            ui.SelectTab(2);
            return ui.Text("textBoxEWFStatus").Split('\n').Last(l => l.Contains("Filter state")).Trim();
        }

        [Fact]
        public void SelectingTheTabShowsTheFilterConfiguration()
        {
            using (var ui = Start())
            {
                ui.SelectTab(2);

                Assert.Contains("Unified Write Filter configuration", ui.Text("textBoxEWFStatus"));
                Assert.Equal("Filter state: OFF", NextSession(ui));
            }
        }

        [Fact]
        public void ApplyEnableTurnsTheFilterOnForTheNextSession()
        {
            using (var ui = Start())
            {
                ui.SelectTab(2);
                ui.Get<RadioButton>("radioButtonEWFEnable").Checked = true;

                var shown = FormDriver.Answering(() => ui.Get<Button>("buttonEWFSetting").PerformClick(), "OK");

                Assert.Single(shown);
                Assert.Equal("Filter state: ON", NextSession(ui));
            }
        }

        [Fact]
        public void ApplyDisableAsksFirstAndRunsNothingUnlessAnsweredYes()
        {
            using (var ui = Start())
            {
                ui.SelectTab(2);
                ui.Get<RadioButton>("radioButtonEWFEnable").Checked = true;
                FormDriver.Answering(() => ui.Get<Button>("buttonEWFSetting").PerformClick(), "OK");
                ui.SelectTab(2);

                ui.Get<RadioButton>("radioButtonEWFDisable").Checked = true;
                var shown = FormDriver.Answering(() => ui.Get<Button>("buttonEWFSetting").PerformClick(), "No");
                Assert.Contains(PacUtilityTests.English("EWFDisableMsg", "Confirm"), shown.Single());
                Assert.True(ui.Get<RadioButton>("radioButtonEWFEnable").Checked);
                Assert.Equal("Filter state: ON", NextSession(ui));

                ui.Get<RadioButton>("radioButtonEWFDisable").Checked = true;
                FormDriver.Answering(() => ui.Get<Button>("buttonEWFSetting").PerformClick(), "Yes");
                Assert.Equal("Filter state: OFF", NextSession(ui));
            }
        }

        [Fact]
        public void EwfStatusCheckBoxAddsAndRemovesTheRunEntry()
        {
            Sandbox.SetKey(Registry.CurrentUser, Run);
            using (var ui = Start())
            {
                Assert.False(ui.Get<CheckBox>("ckbEWFStatus").Checked);
                ui.Click("ckbEWFStatus");
            }
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(Run).GetValue("EWFStatus"));
            using (var ui = new FormDriver())
            {
                Assert.True(ui.Get<CheckBox>("ckbEWFStatus").Checked);
                ui.Click("ckbEWFStatus");
            }
            Assert.Null(Registry.CurrentUser.OpenSubKey(Run).GetValue("EWFStatus"));
            using (var ui = new FormDriver())
            {
                Assert.False(ui.Get<CheckBox>("ckbEWFStatus").Checked);
            }
        }
    }
}
