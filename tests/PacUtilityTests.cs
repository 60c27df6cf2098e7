using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PACUtility.Tests
{
    public class PacUtilityTests
    {
        internal static string English(string section, string key)
        {
            return iniHandler.IniStructure.ReadIni(Sandbox.Bin + "Language/English.ini").GetValue(section, key);
        }

        [Fact]
        public void SystemInformationAtStart()
        {
            Sandbox.Pac();
            using (var ui = FormDriver.Start())
            {
                Assert.StartsWith("PAC Utility V1.0.1.0  ", ui.Form.Text);
                Assert.Equal("XP9181", ui.Text("txtPacType"));
                Assert.Equal("01-2345-6789", ui.Text("txtSerialNum"));
                Assert.Equal("XP9X81 , 1.0.2.0 , 2026-12-01", ui.Text("txtOSVersion"));
                Assert.Equal(Color.Black, ui.Get<TextBox>("txtOSVersion").ForeColor);
                Assert.Equal("1.02", ui.Text("txtBackplaneVersion"));
                Assert.Equal("Intel(R) Atom(TM) CPU E3845 @ 1.91GHz", ui.Text("txtCPU"));
                Assert.StartsWith("2.0.1.1 , ", ui.Text("txtPacNETVersion"));
                Assert.Equal("1.3", ui.Text("txtCpld"));
                Assert.Equal("Full", ui.Text("lbBattery1"));
                Assert.Equal("Low", ui.Text("lbBattery2"));
                Assert.Equal("I-8155W", ui.Text("txtSlot1"));
                // Slot 2's module has code 255 and is named over the UART.
                Assert.Equal("I-87017ZW", ui.Text("txtSlot2").TrimEnd('\0'));
                Assert.Equal("I-87188", ui.Text("txtSlot3"));
                Assert.Equal("", ui.Text("txtSlot4"));
            }
        }

        [Fact]
        public void OsVersionIsFlaggedWhenTheHardwareIdDiffersFromTheOsImage()
        {
            Sandbox.Pac();
            using (var ui = FormDriver.Start(hwid: "XP9381"))
            {
                Assert.Equal("XP9X81 , 1.0.2.0 , 2026-12-01 (ERROR)", ui.Text("txtOSVersion"));
                Assert.Equal(Color.Red, ui.Get<TextBox>("txtOSVersion").ForeColor);
            }
        }

        [Fact]
        public void WhatThePacLacksShowsAsUnknownOrNone()
        {
            Sandbox.Pac("serial=", "backplane=", "battery1=");
            using (var ui = FormDriver.Start(cpu: "PENTIUM"))
            {
                Assert.Equal("Unknow", ui.Text("txtPacType"));
                Assert.Equal("Unknow", ui.Text("txtSerialNum"));
                Assert.Equal("Unknow", ui.Text("txtBackplaneVersion"));
                Assert.Equal("none", ui.Text("lbBattery1"));
            }
        }

        [Fact]
        public void BatteryWarningButtonShowsItsMessage()
        {
            Sandbox.Pac("battery1=1", "battery2=0");
            using (var ui = FormDriver.Start(cpu: "LX800"))
            {
                Assert.Equal("XP-8000", ui.Text("txtPacType"));
                Assert.False(ui.Get<Button>("btBattery1LowWarning").Visible);
                Assert.True(ui.Get<Button>("btBattery2LowWarning").Visible);

                var shown = FormDriver.Answering(() => ui.Get<Button>("btBattery2LowWarning").PerformClick(), "OK");

                Assert.Equal(new[] { English("Message", "BatteryLowMsg2") }, shown);
            }
        }

        [Fact]
        public void AutoExecutionLoadsSavesAndIsWhatAutoRunManagerStarts()
        {
            string[] p;
            string log = AutoRunManagerTests.Scripts(out p, "first.sh", "second.sh");
            Sandbox.SetKey(Registry.CurrentUser, "SOFTWARE\\LANNOTRA\\AutoExecution", "Program0", p[0], "Delay0", "0");
            Sandbox.Pac();
            using (var ui = FormDriver.Start())
            {
                ui.SelectTab(1);
                Assert.Equal(p[0], ui.Text("txtP1"));
                Assert.Equal("0", ui.Text("txtDelay1"));
                Assert.Equal("", ui.Text("txtP2"));

                ui.Get<TextBox>("txtP2").Text = p[1];
                ui.Get<TextBox>("txtDelay2").Text = "1";
                var shown = FormDriver.Answering(() => ui.Get<Button>("btSaveAuto").PerformClick(), "OK");

                Assert.Equal(new[] { English("Message", "SaveAutoOk") }, shown);
            }
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\LANNOTRA\\AutoExecution"))
            {
                Assert.Equal(new[] { "Delay0", "Delay1", "Program0", "Program1" }, key.GetValueNames().OrderBy(n => n));
            }
            string output;
            Assert.Equal(new[] { "first.sh", "second.sh" }, AutoRunManagerTests.RunAutoRunManager(log, out output).Select(l => l.Split(' ')[0]));
        }

        [Fact]
        public void ClearAllEmptiesRowsAndValuesOnlyWhenAnsweredYes()
        {
            Sandbox.SetKey(Registry.CurrentUser, "SOFTWARE\\LANNOTRA\\AutoExecution", "Program0", "/bin/true", "Delay0", "3");
            Sandbox.Pac();
            using (var ui = FormDriver.Start())
            {
                ui.SelectTab(1);

                FormDriver.Answering(() => ui.Get<Button>("btPClear").PerformClick(), "No");
                Assert.Equal("/bin/true", ui.Text("txtP1"));

                var shown = FormDriver.Answering(() => ui.Get<Button>("btPClear").PerformClick(), "Yes");

                Assert.Equal(new[] { English("Message", "ClearAutoConfirm") }, shown);
                Assert.Equal("", ui.Text("txtP1"));
                Assert.Equal("", ui.Text("txtDelay1"));
            }
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\LANNOTRA\\AutoExecution"))
            {
                Assert.Empty(key.GetValueNames());
            }
        }

        [Fact]
        public void DisplayLanguageMenuRetitlesTheFormAndTheNextStartKeepsIt()
        {
            string deutsch = Sandbox.Bin + "Language/Deutsch.ini";
            string setting = Sandbox.Bin + "PacUtility_Setting.ini";
            File.WriteAllText(deutsch, "[Menu]\nFile=&Datei\n[TabSystem]\nTabName=Systeminformation\nPacType=PAC-Typ:\n");
            Sandbox.Pac();
            try
            {
                using (var ui = FormDriver.Start())
                {
                    var items = ui.Get<ToolStripMenuItem>("tsmi_Language").DropDownItems.Cast<ToolStripItem>();
                    Assert.Equal(new[] { "Deutsch", "English" }, items.Select(i => i.Text).OrderBy(t => t));

                    items.First(i => i.Text == "Deutsch").PerformClick();

                    Assert.Equal("&Datei", ui.Get<ToolStripMenuItem>("tsmi_File").Text);
                    Assert.Equal("Systeminformation", ui.Get<TabControl>("tabControl").TabPages[0].Text);
                    Assert.Equal("PAC-Typ:", ui.Text("lbPacType"));
                    Assert.Contains("Language=Deutsch", File.ReadAllLines(setting));
                }
                using (var ui = new FormDriver())
                {
                    Assert.Equal("&Datei", ui.Get<ToolStripMenuItem>("tsmi_File").Text);
                }
            }
            finally
            {
                File.Delete(deutsch);
                File.WriteAllText(setting, "[Language]\nLanguage=English\n");
            }
        }

        [Fact]
        public void LanguageSettingListsUiLanguagesAndApplyWritesThePendingOne()
        {
            foreach (string lcid in new[] { "en-US", "de-DE", "ja-JP" })
                Sandbox.SetKey(Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\MUI\\UILanguages\\" + lcid, "Type", 0x92);
            Sandbox.SetKey(Registry.CurrentUser, "Control Panel\\Desktop", "PreferredUILanguages", new[] { "de-DE" });
            Sandbox.Pac();
            using (var ui = FormDriver.Start())
            {
                ui.SelectTab(4);
                var languages = ui.Get<ComboBox>("cmbSelectLCID");
                Assert.Equal(new[] { "English", "German", "Japanese" }, languages.Items.Cast<string>().OrderBy(l => l));
                Assert.Equal("German", languages.SelectedItem);

                languages.SelectedItem = "Japanese";
                FormDriver.Answering(() => ui.Click("btSetLanguage"), "OK");
            }
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop"))
            {
                Assert.Equal("ja-JP", ((string[])key.GetValue("PreferredUILanguagesPending")).Single(), StringComparer.OrdinalIgnoreCase);
            }

            // WES2009 names its languages by value, and selects the one MUILanguagePending names,
            // or English without it.
            Sandbox.SetKey(Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\Nls\\MUILanguages", "0409", "1", "0407", "1", "0411", "1");
            foreach (string pending in new[] { null, "00000411" })
            {
                if (pending != null)
                    Sandbox.SetKey(Registry.CurrentUser, "Control Panel\\Desktop", "MUILanguagePending", pending);
                using (var ui = FormDriver.Start("WES2009", "LX800"))
                {
                    ui.SelectTab(4);
                    var languages = ui.Get<ComboBox>("cmbSelectLCID");
                    Assert.Equal(new[] { "English", "German", "Japanese" }, languages.Items.Cast<string>().OrderBy(l => l));
                    Assert.Equal(pending == null ? "English" : "Japanese", languages.SelectedItem);
                }
            }
        }

        [Fact]
        public void SaveInformationWritesTheReportBesideTheExe()
        {
            string report = Sandbox.Bin + "PacUtilityInfo_" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
            Sandbox.SetKey(Registry.CurrentUser, "SOFTWARE\\LANNOTRA\\AutoExecution", "Program0", "/opt/run.sh", "Delay0", "5");
            Sandbox.Pac();
            try
            {
                using (var ui = FormDriver.Start())
                {
                    ui.Get<ToolStripMenuItem>("tsmi_Save").PerformClick();
                }
                string[] lines = File.ReadAllLines(report).Select(l => l.TrimEnd('\0')).ToArray();

                Assert.Contains("Pac Type : XP9181", lines);
                Assert.Contains("Serial Number : 01-2345-6789", lines);
                Assert.Contains("Program 1 : /opt/run.sh", lines);
                Assert.Contains("Program 10 : ", lines);
                Assert.Equal("Unified Write Filter configuration", lines[Array.IndexOf(lines, "EWF Status : ") + 1]);
                Assert.Contains("slot 1 : I-8155W", lines);
                Assert.Contains("        COM6", lines);
                Assert.Contains("slot 2 : I-87017ZW", lines);
            }
            finally
            {
                File.Delete(report);
            }
        }

        [Fact]
        public void AboutShowsVersionAndDateFromTheLanguageFile()
        {
            Sandbox.Pac();
            using (var ui = FormDriver.Start())
            {
                var shown = FormDriver.Answering(() => ui.Get<ToolStripMenuItem>("tsmi_About").PerformClick(), "OK");

                Assert.Contains(English("About", "Version"), shown.Single());
                Assert.Contains(English("About", "Date"), shown.Single());
            }
        }
    }
}
