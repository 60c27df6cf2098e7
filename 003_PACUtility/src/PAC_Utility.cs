/*
 * Builds the main window of a Windows Forms utility for a controller with numbered module slots,
 * split into five tabs: system and version details, startup programs kept under HKCU, the Windows
 * write filter driven through uwfmgr.exe and WMI, serial ports of slot modules kept under HKLM,
 * and the Windows display language. The Load handler runs getSystemInformation first, and that
 * call sets OStype and PacType. The other tabs read those two fields to pick registry paths, file
 * paths and which switch cases apply. Each tab reloads its data from the system when it is
 * selected, and the save menu item reruns the EWF and serial scans to write a text report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using PACNET;

namespace PAC_Utility
{
    /// <summary>
    /// Holds its state in instance fields plus a few statics. The static ones (the two ini tables,
    /// the uwfmgr Process and bPortSettingChanged) are shared by every instance of this form in the
    /// process.
    /// </summary>
    public class PAC_Utility : Form
    {
        #region Variables
            /// <summary>
            /// Read from PacUtility_Setting.ini at Load, where only its Language/Language entry is
            /// used. Change_Language rewrites that file with just this one entry.
            /// </summary>
            private static iniHandler.IniStructure iniSetting = new iniHandler.IniStructure();
            /// <summary>
            /// Maps language identifiers to display names. InitMUILanguage reads it by OS section,
            /// "WES2009" or "WES7", with the identifier as the key.
            /// </summary>
            private static iniHandler.IniStructure iniMuiLanguage = new iniHandler.IniStructure();
            /// <summary>
            /// One Process object serves every uwfmgr run. ReadEWFStatus sets FileName and the
            /// Unicode output encoding, while buttonEWFSetting_Click changes only Arguments and the
            /// flags, so a status read has to come before any Apply.
            /// </summary>
            static Process ewf = new Process();
            static string ewf_name = @"C:\windows\system32\uwfmgr.exe";

            /// <summary>
            /// PacType values. getSystemInformation picks one from the CPU value under
            /// HARDWARE\MODULETYPE, and Detect and IsRegistered branch on it. PacType stays 0 when
            /// no CPU case matches.
            /// </summary>
            public const int PacType_XP8000 = 1;
            public const int PacType_XP8000Atom = 2;
            public const int PacType_XP8X3X = 3;
            public const int PacType_iPPC47x1 = 4;
            public const int PacType_iPPC67x1 = 5;
            public const int PacType_XP9X7X = 6;
            public const int PacType_XP9X8X = 7;
            public const int PacType_AXP9X9X = 8;
            public const int PacType_AXP9X5X = 9;

            public int PacType;
            /// <summary>
            /// Set true by the register and remove actions when serial settings change.
            /// ScanIOModule resets it to false after each rescan.
            /// </summary>
            public static bool bPortSettingChanged = false;
            /// <summary>
            /// Filled from the OS key's OSType value. When that value is absent it stays empty, and
            /// then the OS-specific branches in getSystemInformation, InitMUILanguage and the
            /// language tab do nothing.
            /// </summary>
            public string OStype = "";
            /// <summary>
            /// Indexed by slot number 1..7 in Detect and buttonRegisterAll, so entry 0 is never
            /// written by those loops. Detect overwrites the starting text before it is shown.
            /// </summary>
            public string[] SlotName = new string[] { "No Modules", "No Modules", "No Modules", "No Modules", "No Modules", "No Modules", "No Modules", "No Modules" };
            /// <summary>
            /// Set by IsRegistered for the port it read last, on the first two PAC types only.
            /// buttonRegisterAll reads it straight after each call.
            /// </summary>
            public string[] SlotStatus = new string[] { "Unregistered", "Unregistered", "Unregistered", "Unregistered", "Unregistered", "Unregistered", "Unregistered", "Unregistered" };
            /// <summary>
            /// Language identifiers read from the registry by InitMUILanguage, in the same order as
            /// the combo box items, so a combo index maps straight back to an identifier.
            /// </summary>
            public string[] sLCID;
            public string[] sLCID_xpe;
            public string[] sLCID_wes7 = new string[] { "en-US", "de-DE", "es-ES", "fr-FR", "it-IT", "ja-JP", "zh-CN", "zh-TW", "ru - RU", "ko-KR", "pt-PT"};

            /// <summary>
            /// Index arrays over designer controls, built in the constructor. Entry i is row i+1 on
            /// the Auto Execution tab and matches registry values Programi and Delayi.
            /// </summary>
            private Button[] btPs;
            private TextBox[] txtPs;
            private TextBox[] txtDelays;
            private Button[] btBatteryMsg;
            public bool[]       batteryLow  = new bool[4];
            /// <summary>
            /// Reused for every HKLM read in getSystemInformation; each OpenSubKey call replaces
            /// the reference it holds.
            /// </summary>
            private RegistryKey key;
            /// <summary>
            /// Report writer used by tsmi_Save_Click and closed in that method's finally block.
            /// </summary>
            private TextWriter tw;
        #endregion

        #region Designer
            /// <summary>
            /// Controls created in InitializeComponent. Several of them start hidden or disabled
            /// there, and getSystemInformation shows or hides them per CPU type.
            /// </summary>
            private IContainer components;
            private MenuStrip menuStrip;
            private ToolStripMenuItem tsmi_File;
            private ToolStripMenuItem tsmi_Help;
            private ToolStripMenuItem tsmi_About;
            private ToolStripMenuItem tsmi_Close;
            private TabPage tabPageMultiIO;
            private Button buttonRemoveAll;
            private Button buttonRegisterAll;
            private TreeView treeView;
            private TabPage tabPageEWF;
            private StatusStrip statusStripEWF;
            private ToolStripStatusLabel toolStripStatusLabel1;
            private ToolStripStatusLabel toolStripStatusLabel2;
            private GroupBox groupBoxEWF;
            private Button buttonEWFSetting;
            private RadioButton radioButtonEWFDisable;
            private RadioButton radioButtonEWFEnable;
            private TabControl tabControl;
            private TabPage tabPageSystem;
            private TextBox txtSlot3;
            private TextBox txtSlot2;
            private TextBox txtSlot1;
            private Label lbNetVer;
            private Label lbCpu;
            private Label lbBackplaneVer;
            private Label lbOSVer;
            private Label lbSerialNum;
            private Label lbPacType;
            private Label lbSlot3;
            private Label lbSlot2;
            private Label lbSlot1;
            private TextBox txtPacNETVersion;
            private TextBox txtCPU;
            private TextBox txtBackplaneVersion;
            private TextBox txtOSVersion;
            private TextBox txtSerialNum;
            private TextBox txtPacType;
            private TextBox txtSlot7;
            private TextBox txtSlot6;
            private TextBox txtSlot5;
            private TextBox txtSlot4;
            private Label lbSlot7;
            private Label lbSlot6;
            private Label lbSlot5;
            private Label lbSlot4;
            private ToolStripStatusLabel toolStripStatusLabel3;
            private CheckBox ckbEWFStatus;
            private TabPage tabPageRun;
            private Label lbP10;
            private Label lbP9;
            private Label lbP8;
            private Label lbP7;
            private Label lbP6;
            private Label lbP5;
            private Label lbP4;
            private Label lbP3;
            private Label lbP2;
            private Label lbP1;
            private Label lbAutoTip;
            private Button btP10;
            private Button btP9;
            private Button btP8;
            private Button btP7;
            private Button btP6;
            private Button btP5;
            private Button btP4;
            private Button btP3;
            private Button btP2;
            private Button btP1;
            private TextBox txtP10;
            private TextBox txtP9;
            private TextBox txtP8;
            private TextBox txtP7;
            private TextBox txtP6;
            private TextBox txtP5;
            private TextBox txtP4;
            private TextBox txtP3;
            private TextBox txtP2;
            private TextBox txtP1;
            private Button btPClear;
            private PictureBox cmbLanguage;
            private Label lbTabSystemInfoDes;
            private Label lbBattery3;
            private Label lbRTCBattery;
            private Label lbBattery1;
            private Label lbBattery2;
            private Label lbBpBattery2;
            private Label lbBpBattery1;
            private System.Windows.Forms.Timer timer1;
            private ToolStripMenuItem tsmi_Language;
            private ToolStripMenuItem tsmi_Save;
            private Label lbCpld;
            private TextBox txtCpld;
            private TextBox txtPacSdkVersion;
            private Label lbPacSdk;
            private GroupBox gbModuleOnSlot;
            private GroupBox gbPacInfo;
            private GroupBox gbBattery;
            private Label lbTabAutoExeDes;
            private Label lbTabEwfDes;
            private Label lbTabMultiPort;
            private PictureBox PicBoxTip;
            private RadioButton radioButtonEWFCommit;
            private Button btSaveAuto;
            private TabPage tabPageSystemSet;
            private Label lbTabSystemSet;
            private Button btSetLanguage;
            private ComboBox cmbSelectLCID;
            private Label lbSelectLang;
            private TextBox txtAutoinitVersion;
            private Label lbAutoinitVersion;
            private Button btBattery3LowWarning;
            private Button btBattery2LowWarning;
            private Button btBattery1LowWarning;
            private Label lbSerialSysVersion;
            private TextBox txtSerialSys;
            private Label labDriverBus;
            private TextBox txtDriverBus;
            private Label labDriverVxCar;
            private TextBox txtDriverVxCar;
            private Label labDriverPCIBPIO;
            private TextBox txtDriverPCIBPIO;
            private TextBox txtDelay10;
            private TextBox txtDelay9;
            private TextBox txtDelay8;
            private TextBox txtDelay7;
            private TextBox txtDelay6;
            private TextBox txtDelay5;
            private TextBox txtDelay4;
            private TextBox txtDelay3;
            private TextBox txtDelay2;
            private TextBox txtDelay1;
            private Label label1;
            private RichTextBox textBoxEWFStatus;
        #endregion

        #region Public
            #region Dllimport
                /// <summary>
                /// Byte-wide read and write by address, bound to the named native library with the
                /// default DllImport calling convention.
                /// </summary>
                [DllImport("PacSDK.dll")]
                public static extern byte PAC_INP(int addr);

                [DllImport("PacSDK.dll")]
                public static extern void PAC_OUTP(int addr, byte val);

                /// <summary>
                /// Slot-qualified forms of the two calls above, taking the slot number as a byte
                /// before the address.
                /// </summary>
                [DllImport("PacSDK.dll")]
                public static extern byte _pac_slot_inp(byte slot, int addr);

                [DllImport("PacSDK.dll")]
                public static extern void _pac_slot_outp(byte slot, int addr, byte val);
            #endregion
        #endregion

        #region PAC_Utility ( Main )
            /// <summary>
            /// InitializeComponent must run first, since it creates the controls that the arrays
            /// below collect; before that call those fields are null.
            /// </summary>
            public PAC_Utility()
            {
                InitializeComponent();
                // Order matters here. Position i in btPs matches the Tag "i" that btPs_Click
                // parses, and txtPs and txtDelays use the same index for the same row.
                btPs = new Button[] { btP1, btP2, btP3, btP4, btP5, btP6, btP7, btP8, btP9, btP10 };
                txtPs = new TextBox[] { txtP1, txtP2, txtP3, txtP4, txtP5, txtP6, txtP7, txtP8, txtP9, txtP10 };
                txtDelays = new TextBox[] { txtDelay1, txtDelay2, txtDelay3, txtDelay4, txtDelay5, txtDelay6, txtDelay7, txtDelay8, txtDelay9, txtDelay10 };
                btBatteryMsg    = new Button[] { btBattery1LowWarning, btBattery2LowWarning, btBattery3LowWarning };
            }

            /// <summary>
            /// Order of steps: getSystemInformation sets OStype and PacType and fills the System
            /// tab before any language work. The language files are loaded after it, so the labels
            /// are relabeled last.
            /// </summary>
            private void PAC_Utility_Load(object sender, EventArgs e)
            {
                getSystemInformation();         
                // Every file in this method is named by plain concatenation onto App.app.Path.
                iniMuiLanguage = iniHandler.IniStructure.ReadIni(App.app.Path + "MUILanguage.ini"); 

                //*** Change Display Language ***

                string strLangFile = App.app.Path + "Language\\English.ini";
                // English is loaded first as the base. A different saved language is then applied
                // through Change_Language, which also relabels all translated controls.
                Language.Initial(strLangFile);

                iniSetting = iniHandler.IniStructure.ReadIni(App.app.Path + "PacUtility_Setting.ini");

                // When the saved name is not "English", Change_Language loads Language\<name>.ini
                // and, as a side effect, rewrites the settings file with that same name.
                string strLanguage = iniSetting.GetValue("Language", "Language");
                if (strLanguage != "English")
                {
                    Change_Language(App.app.Path + "Language\\" + strLanguage + ".ini", strLanguage);
                }

                //*** Reload Language List ***

                string BaseName;

                // Adds one menu item per .ini file in the Language folder, English included. The
                // item text is the file name without ".ini", and tsmi_lng_Click turns that text
                // back into a path. Example: Language\German.ini gives an item named tsmi_German
                // whose text is "German".
                foreach (string f in Directory.GetFiles(App.app.Path + "Language\\", "*.ini"))
                {
                    BaseName = Path.GetFileName(f);
                    BaseName = BaseName.Replace(".ini", "");

                    ToolStripMenuItem tsmi = new ToolStripMenuItem();
                    tsmi.Name = "tsmi_" + BaseName;
                    tsmi.Size = new System.Drawing.Size(220, 22);
                    tsmi.Text = BaseName;
                    tsmi.Click += new System.EventHandler(this.tsmi_lng_Click);

                    tsmi_Language.DropDownItems.AddRange(new ToolStripItem[] {tsmi});
                }
            }

            /// <summary>
            /// Tab indexes follow the order in which tabs are added to tabControl in
            /// InitializeComponent: 0 System, 1 Auto Execution, 2 EWF, 3 Multi-serial, 4 Language.
            /// Reordering the tabs there means this switch has to change as well. Each case reloads
            /// its tab from the system, so the data shown is current each time.
            /// </summary>
            private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
            {
                int j;

                switch (tabControl.SelectedIndex)
                {
                    case 0: //System Information
                        readModuleNameOnSlot();
                        break;

                    case 1: //Auto Execution
                        // Ten rows, read from values Program0..Program9 and Delay0..Delay9 under
                        // the HKCU AutoExecution key. CreateSubKey makes that key when it is
                        // missing.
                        for (j = 0; j < 10; j++)
                        {
                            try
                            {
                                using (RegistryKey l_rkey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\LANNOTRA\\AutoExecution"))
                                {
                                    // GetValue gives null for a missing value, and ToString on
                                    // null throws. The catch then blanks both boxes of the row, so
                                    // a row that has a program but no delay shows empty, program
                                    // included.
                                    txtPs[j].Text = l_rkey.GetValue("Program" + j.ToString()).ToString();
                                    txtDelays[j].Text = l_rkey.GetValue("Delay" + j.ToString()).ToString();
                                }
                            }
                            catch
                            {
                                txtPs[j].Text = "";
                                txtDelays[j].Text = "";
                            }
                        }
                        break;

                    case 2: //EWF Operation
                        // Apply starts disabled here. ReadEWFStatus then checks a radio button,
                        // and the CheckedChanged handler enables Apply only when that check
                        // actually changes the radio's state.
                        buttonEWFSetting.Enabled = false;
                        ReadEWFStatus();
                        break;

                    case 3: //Multi-COM Module
                        // The tree is cleared first because ScanIOModule adds one node per slot,
                        // and Detect addresses those nodes as Nodes[slot - 1].
                        treeView.Nodes.Clear();
                        ScanIOModule();
                        break;

                    case 4: //Language setting
                        // InitMUILanguage fills sLCID and the combo box first. The cases below
                        // then look up the current language in sLCID so the matching item is
                        // selected.
                        InitMUILanguage();

                        switch (OStype)
                        {
                            case "WES2009":
                            {
                                // MUILanguagePending is read as text, and "00000409" is used when
                                // it is absent. Substring(4) keeps the last four characters to
                                // match the value names in sLCID; for example "00000409" becomes
                                // "0409".
                                RegistryKey obj_sub = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop", true);
                                string strLCID = "";

                                if (obj_sub.GetValue("MUILanguagePending") != null)
                                    strLCID = obj_sub.GetValue("MUILanguagePending").ToString();
                                else
                                    strLCID = "00000409";

                                obj_sub.Close();
                                strLCID = strLCID.Substring(4);
                                // IndexOf returns -1 when no entry matches, and that index clears
                                // the selection.
                                cmbSelectLCID.SelectedIndex = Array.IndexOf(sLCID, strLCID);
                            }
                            break;

                            case "WES7":
                            {
                                RegistryKey obj_sub = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop", true); //Use for windows 7
                                string strLCID = "";

                                // PreferredUILanguages is cast to string[], so it is expected as a
                                // multi-string, and its first entry is used. Without the value,
                                // "en-US" is used instead.
                                if (obj_sub.GetValue("PreferredUILanguages") != null)
                                {
                                    string[] strPreferredUILanguages = (string[])obj_sub.GetValue("PreferredUILanguages");
                                    strLCID = strPreferredUILanguages[0];
                                }
                                else
                                {
                                    strLCID = "en-US";
                                }

                                obj_sub.Close();
                                // The match ignores case, so "EN-us" finds "en-US". No match gives
                                // -1, which leaves nothing selected.
                                cmbSelectLCID.SelectedIndex = Array.FindIndex(sLCID, s => string.Equals(s, strLCID, StringComparison.OrdinalIgnoreCase));
                                
                            }
                            break;
                        }
                        break;
                }
            }
        #endregion

        #region Menu_Event
            private void closeToolStripMenuItem_Click(object sender, EventArgs e)
            {
                this.Close();
            }

            /// <summary>
            /// The About box takes its version and date text from the About section of the current
            /// language file.
            /// </summary>
            private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
            {
                About ab = new About();
                ab.sVersion = Language.GetValue("About", "Version");
                ab.sDate = Language.GetValue("About", "Date");
                ab.ShowDialog();
            }

            /// <summary>
            /// The clicked item's text is the language file's base name set at Load, so the file
            /// path is rebuilt from it.
            /// </summary>
            private void tsmi_lng_Click(object sender, EventArgs e)
            {
                string strLanguage = ((ToolStripMenuItem)sender).Text;
                Change_Language(App.app.Path + "Language\\" + strLanguage + ".ini", strLanguage);
            }
        #endregion
        
        #region Others
            /// <summary>
            /// Loads the given language file and then sets the text of every translated control by
            /// section and key. Controls not listed here, such as slot labels, battery texts and
            /// the dynamic language menu items, keep their text.
            /// </summary>
            private void Change_Language(string sLngFile, string LanguageStatus)
            {
                Language.Initial(sLngFile);

                tsmi_File.Text = Language.GetValue("Menu", "File");
                tsmi_Close.Text = Language.GetValue("Menu", "Close");
                tsmi_Help.Text = Language.GetValue("Menu", "Help");
                tsmi_About.Text = Language.GetValue("Menu", "About");
                tsmi_Language.Text = Language.GetValue("Menu", "Language");
                tsmi_Save.Text = Language.GetValue("Menu", "SaveInfo");

                tabPageSystem.Text = Language.GetValue("TabSystem", "TabName");
                lbTabSystemInfoDes.Text = Language.GetValue("TabSystem", "Description");
                lbPacType.Text = Language.GetValue("TabSystem", "PacType");
                lbSerialNum.Text = Language.GetValue("TabSystem", "SerialNumber");
                lbOSVer.Text = Language.GetValue("TabSystem", "OSVersion");
                lbBackplaneVer.Text = Language.GetValue("TabSystem", "BackplaneVersion");
                lbCpu.Text = Language.GetValue("TabSystem", "CPU");
                lbPacSdk.Text = Language.GetValue("TabSystem", "PacSDKVersion");
                lbNetVer.Text = Language.GetValue("TabSystem", "PacNetVersion");
                lbCpld.Text = Language.GetValue("TabSystem", "CPUBoardVersion");

                lbAutoinitVersion.Text = Language.GetValue("TabSystem", "AutoinitVersion");
                lbSerialSysVersion.Text = Language.GetValue("TabSystem", "SerialsysVersion");
                gbBattery.Text = Language.GetValue("TabSystem", "GroupBatteryLevel") ;
                lbBpBattery1.Text = Language.GetValue("TabSystem", "Battery1");
                lbBpBattery2.Text = Language.GetValue("TabSystem", "Battery2");
                lbRTCBattery.Text = Language.GetValue("TabSystem", "RTCBattery");
                gbModuleOnSlot.Text = Language.GetValue("TabSystem", "GroupModuleonSlot");
                gbPacInfo.Text = Language.GetValue("TabSystem", "GroupPacInformation");

                tabPageRun.Text = Language.GetValue("TabAutoExe", "TabName");
                lbTabAutoExeDes.Text = Language.GetValue("TabAutoExe", "Description");
                lbAutoTip.Text = Language.GetValue("TabAutoExe", "Tips");
                btPClear.Text = Language.GetValue("TabAutoExe", "ProgramClear");
                btSaveAuto.Text = Language.GetValue("TabAutoExe", "ProgramSave");

                tabPageEWF.Text = Language.GetValue("TabEWF", "TabName");
                lbTabEwfDes.Text = Language.GetValue("TabEWF", "Description");
                ckbEWFStatus.Text = Language.GetValue("TabEWF", "EwfStatus");
                groupBoxEWF.Text = Language.GetValue("TabEWF", "EwfControl");
                radioButtonEWFEnable.Text = Language.GetValue("TabEWF", "EwfEnable");
                radioButtonEWFDisable.Text = Language.GetValue("TabEWF", "EwfDisable");
                radioButtonEWFCommit.Text = Language.GetValue("TabEWF", "EwfCommit");
                buttonEWFSetting.Text = Language.GetValue("TabEWF", "EwfSetting");

                tabPageMultiIO.Text = Language.GetValue("TabMultiSerial", "TabName");
                lbTabMultiPort.Text = Language.GetValue("TabMultiSerial", "Description");
                buttonRegisterAll.Text = Language.GetValue("TabMultiSerial", "RegisterAll");
                buttonRemoveAll.Text = Language.GetValue("TabMultiSerial", "RemoveAll");

                tabPageSystemSet.Text = Language.GetValue("TabLanguageSetting", "TabName");
                lbTabSystemSet.Text = Language.GetValue("TabLanguageSetting", "Description");
                lbSelectLang.Text = Language.GetValue("TabLanguageSetting", "SelectLang");
                btSetLanguage.Text = Language.GetValue("TabLanguageSetting", "Set");

                // The settings file is replaced, not merged, so any other section in it is lost.
                // It is written on every call, including the call made from Load.
                StreamWriter tw = new StreamWriter(App.app.Path + "PacUtility_Setting.ini");
                tw.WriteLine("[Language]");
                tw.WriteLine("Language=" + LanguageStatus);
                tw.Close();
            }

            //*********************************************************************************************
            private void getSystemInformation()
            {
                // Fills the System tab and sets OStype and PacType, which later tabs rely on. Each
                // source that can fail is read in its own try, so one failure shows "Unknow" in
                // its box while the rest still load. Registry values are checked with
                // isRegistryExist before they are read.
                string strHWID              = "";
                string strOSVersion         = "";
                string strOSHWID            = "";
                string strPacSDKFile        = "";
                string strFileVersion       = "";
                string strOSForCPU          = "";
                string strDriverVxCar       = "";
                string strDriverPCIBPIO     = "";
                string strDriverBus         = "";
                string strAutoinitFile      = "";
                
                // The window title takes the assembly version and build date from PacUtilityInfo
                // and replaces the designer's title.
                this.Text = "PAC Utility V" + PacUtilityInfo.AssemblyVersion + "  " + PacUtilityInfo.AssemblyBuildDate;

                //Check EWF status 
                RegistryKey obj_sub;
                // The EWF status checkbox shows whether the HKCU Run key holds an EWFStatus value.
                // ckbEWFStatus_Click adds or removes that same value.
                obj_sub = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");

                if (obj_sub.GetValue("EWFStatus") != null)
                    ckbEWFStatus.Checked = true;
                else
                    ckbEWFStatus.Checked = false;

                obj_sub.Close();

                // OStype is set only when HKLM\SOFTWARE\LANNOTRA\OS holds OSType. Otherwise it
                // stays "" and so do the file paths, and an empty path makes FileInfo throw, which
                // the catches below turn into "Unknow".
                if (isRegistryExist("SOFTWARE\\LANNOTRA","OS", "OSType")==true)
                {
                    key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\LANNOTRA\\OS");
                    OStype = key.GetValue("OSType").ToString();
                    switch (OStype)
                    {
                        // Each OS case fixes where the SDK DLL and autoinit.exe are looked up and
                        // whether the register and remove buttons are shown. Both buttons start
                        // hidden in the designer.
                        case "WES2009":
                            strPacSDKFile = "C:\\windows\\pacsdk.dll";
                            strAutoinitFile = "C:\\windows\\autoinit.exe";
                            buttonRegisterAll.Visible = true;
                            buttonRemoveAll.Visible = true;
                            break;

                        case "WES7":
                            strPacSDKFile = "C:\\windows\\system32\\pacsdk.dll";
                            // The copy in the Windows folder wins when it exists; otherwise the
                            // path under the application folder is used.
                            if(File.Exists(@"C:\Windows\autoinit.exe"))
                                strAutoinitFile = "C:\\Windows\\autoinit.exe";
                            else
                                strAutoinitFile = "C:\\lannotra\\pac_utility\\autoinit.exe";

                            buttonRegisterAll.Visible = false;
                            buttonRemoveAll.Visible = false;
                            break;

                        case "WES10IoT":
                            strPacSDKFile = "C:\\windows\\system32\\pacsdk.dll";
                            strAutoinitFile = "C:\\lannotra\\pac_utility\\autoinit.exe";
                            buttonRegisterAll.Visible = false;
                            buttonRemoveAll.Visible = false;
                            break;

                        default:
                            break;
                    }
                }

                // This key is opened whatever the OSType check above found. HWID and OSForCPU from
                // it feed the OS version check below.
                key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\LANNOTRA\\OS");               
                strOSHWID   = key.GetValue("HWID").ToString();
                strOSForCPU = key.GetValue("OSForCPU").ToString();

                // HWID and CPU must both exist under HARDWARE\MODULETYPE. Otherwise PacType stays
                // 0 and the type box shows "Unknow".
                if (isRegistryExist("HARDWARE", "MODULETYPE", "HWID") == true && isRegistryExist("HARDWARE", "MODULETYPE", "CPU") == true)
                {
                    key = Registry.LocalMachine.OpenSubKey("HARDWARE\\MODULETYPE");
                    strHWID = key.GetValue("HWID").ToString();

                    // The CPU string picks PacType and which boxes are shown. The first two cases
                    // show the battery group and the serial.sys version and hide the three driver
                    // boxes. The other cases hide the battery group and the CPU board version and
                    // show the driver boxes. An unmatched string leaves PacType at 0.
                    switch (key.GetValue("CPU").ToString())
                    {
                        case "ATOM":
                            // Only this type shows the third battery row, and only this type has
                            // battery 3 read further down.
                            PacType = PacType_XP8000Atom;
                            txtPacType.Text = "XP-8000-Atom";
                            gbBattery.Visible = true;
                            lbRTCBattery.Visible = true;
                            lbBattery3.Visible = true;

                            lbSerialSysVersion.Visible = true;
                            txtSerialSys.Visible = true;

                            labDriverBus.Visible = false;
                            labDriverPCIBPIO.Visible = false;
                            labDriverVxCar.Visible = false;
                            txtDriverBus.Visible = false;
                            txtDriverPCIBPIO.Visible = false;
                            txtDriverVxCar.Visible = false;
                            break;

                        case "LX800":
                            PacType = PacType_XP8000;
                            txtPacType.Text = "XP-8000";
                            gbBattery.Visible = true;
                            lbRTCBattery.Visible = false;
                            lbBattery3.Visible = false;

                            lbSerialSysVersion.Visible = true;
                            txtSerialSys.Visible = true;

                            labDriverBus.Visible = false;
                            labDriverPCIBPIO.Visible = false;
                            labDriverVxCar.Visible = false;
                            txtDriverBus.Visible = false;
                            txtDriverPCIBPIO.Visible = false;
                            txtDriverVxCar.Visible = false;
                            break;

                        case "R3600":
                            PacType = PacType_XP8X3X;
                            // For this type and the ones below, the box shows the raw HWID value
                            // instead of a fixed name.
                            txtPacType.Text = strHWID;
                            gbBattery.Visible = false;
                            lbRTCBattery.Visible = false;
                            lbBattery3.Visible = false;
                            lbCpld.Visible = false;
                            txtCpld.Visible = false;

                            lbSerialSysVersion.Visible = false;
                            txtSerialSys.Visible = false;

                            labDriverBus.Visible = true;
                            labDriverPCIBPIO.Visible = true;
                            labDriverVxCar.Visible = true;
                            txtDriverBus.Visible = true;
                            txtDriverPCIBPIO.Visible = true;
                            txtDriverVxCar.Visible = true;
                            break;

                        case "E3827":
                            PacType = PacType_iPPC47x1;
                            txtPacType.Text = strHWID;
                            gbBattery.Visible = false;
                            lbAutoinitVersion.Visible = true;
                            txtAutoinitVersion.Visible = true;
                            lbCpld.Visible = false;
                            txtCpld.Visible = false;

                            lbSerialSysVersion.Visible = false;
                            txtSerialSys.Visible = false;
                            labDriverBus.Visible = true;
                            labDriverPCIBPIO.Visible = true;
                            labDriverVxCar.Visible = true;
                            txtDriverBus.Visible = true;
                            txtDriverPCIBPIO.Visible = true;
                            txtDriverVxCar.Visible = true;
                            break;

                        case "E3845":
                            PacType = PacType_XP9X8X;
                            txtPacType.Text = strHWID;
                            gbBattery.Visible = false;
                            lbRTCBattery.Visible = false;
                            lbBattery3.Visible = false;
                            lbCpld.Visible = false;
                            txtCpld.Visible = false;

                            lbSerialSysVersion.Visible = false;
                            txtSerialSys.Visible = false;
                            labDriverBus.Visible = true;
                            labDriverPCIBPIO.Visible = true;
                            labDriverVxCar.Visible = true;
                            txtDriverBus.Visible = true;
                            txtDriverPCIBPIO.Visible = true;
                            txtDriverVxCar.Visible = true;
                            break;

                        case "E3950":
                            PacType = PacType_AXP9X9X;
                            txtPacType.Text = strHWID;
                            gbBattery.Visible = false;
                            lbRTCBattery.Visible = false;
                            lbBattery3.Visible = false;
                            lbCpld.Visible = false;
                            txtCpld.Visible = false;

                            lbSerialSysVersion.Visible = false;
                            txtSerialSys.Visible = false;
                            labDriverBus.Visible = true;
                            labDriverPCIBPIO.Visible = true;
                            labDriverVxCar.Visible = true;
                            txtDriverBus.Visible = true;
                            txtDriverPCIBPIO.Visible = true;
                            txtDriverVxCar.Visible = true;

                            break;

                        case "i5-8365UE":
                            PacType = PacType_AXP9X5X;
                            txtPacType.Text = strHWID;
                            gbBattery.Visible = false;
                            lbRTCBattery.Visible = false;
                            lbBattery3.Visible = false;
                            lbCpld.Visible = false;
                            txtCpld.Visible = false;

                            lbSerialSysVersion.Visible = false;
                            txtSerialSys.Visible = false;
                            labDriverBus.Visible = true;
                            labDriverPCIBPIO.Visible = true;
                            labDriverVxCar.Visible = true;
                            txtDriverBus.Visible = true;
                            txtDriverPCIBPIO.Visible = true;
                            txtDriverVxCar.Visible = true;

                            break;

                        default:
                            txtPacType.Text = "Unknow";
                            break;
                    }
                }
                else
                {
                    txtPacType.Text = "Unknow";
                }

                try
                {
                    txtSerialNum.Text = Sys.GetSerialNumber();
                }
                catch
                {
                    txtSerialNum.Text = "Unknow";
                }
                
                if (isRegistryExist("SOFTWARE\\LANNOTRA", "OS", "Version") == true && isRegistryExist("SOFTWARE\\LANNOTRA", "OS", "Date") == true)
                {
                    key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\LANNOTRA\\OS");
                    strOSVersion    = key.GetValue("Version").ToString();

                    if (strOSVersion.IndexOf(".") < 0)
                    {
                        for (int j = 1; j < 6; j += 2)
                        {
                            strOSVersion = strOSVersion.Insert(j, ".");
                        }
                    }

                    // The final text is "<OSForCPU> , <version> , <date>", shown in black until
                    // the check below marks it.
                    strOSVersion = strOSVersion + " , " + key.GetValue("Date").ToString();

                    txtOSVersion.Text = strOSVersion;
                    txtOSVersion.Text = strOSForCPU + " , " + txtOSVersion.Text;
                    txtOSVersion.ForeColor = Color.Black;

                    // For the IoT board names listed here, the OS is flagged when the MODULETYPE
                    // HWID does not contain the board name. For any other name, the HWID under the
                    // OS key must equal it exactly. With no MODULETYPE key, strHWID is "", so
                    // the listed names are always flagged.
                    if (strOSForCPU == "AXP9X91IoT")
                    {
                        if (strHWID.IndexOf("AXP9X91IoT") < 0)
                        {
                            txtOSVersion.Text = txtOSVersion.Text + " (ERROR)";
                            txtOSVersion.ForeColor = Color.Red;
                        }
                    }
                    else if (strOSForCPU == "AXP9X51IoT")
                    {
                        if (strHWID.IndexOf("AXP9X51IoT") < 0)
                        {
                            txtOSVersion.Text = txtOSVersion.Text + " (ERROR)";
                            txtOSVersion.ForeColor = Color.Red;
                        }
                    }
                    else if (strOSForCPU == "XP9X81IoT")
                    {
                        if (strHWID.IndexOf("XP9X81IoT") < 0)
                        {
                            txtOSVersion.Text = txtOSVersion.Text + " (ERROR)";
                            txtOSVersion.ForeColor = Color.Red;
                        }
                    }
                    else if (strOSForCPU == "XP8X81IoT")
                    {
                        if (strHWID.IndexOf("XP8X81IoT") < 0)
                        {
                            txtOSVersion.Text = txtOSVersion.Text + " (ERROR)";
                            txtOSVersion.ForeColor = Color.Red;
                        }
                    }
                    else if (strOSForCPU == "XP8X71IoT")
                    {
                        if (strHWID.IndexOf("XP8X71IoT") < 0)
                        {
                            txtOSVersion.Text = txtOSVersion.Text + " (ERROR)";
                            txtOSVersion.ForeColor = Color.Red;
                        }
                    }
                    else if (strOSHWID != strHWID)
                    {
                        txtOSVersion.Text = txtOSVersion.Text + " (ERROR)";
                        txtOSVersion.ForeColor = Color.Red;
                    }
                }
                else
                {
                    txtOSVersion.Text = "Unknow";
                }

                try
                {
                    txtBackplaneVersion.Text = Sys.GetBackplaneID();
                }
                catch
                {
                    txtBackplaneVersion.Text = "Unknow";
                }

                // Trim drops leading and trailing spaces from processor 0's name string.
                if (isRegistryExist("HARDWARE\\DESCRIPTION\\System\\CentralProcessor", "0", "ProcessorNameString") == true)
                {
                    key = Registry.LocalMachine.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\CentralProcessor\\0");
                    txtCPU.Text = key.GetValue("ProcessorNameString").ToString().Trim();
                }
                else
                {
                    txtCPU.Text = "Unknow";
                }

                try
                {
                    // The version comes from the SDK call and the date from the file's last write
                    // time in UTC, joined with " , ".
                    FileInfo fileInfoPacSDK = new FileInfo(strPacSDKFile);
                    txtPacSdkVersion.Text = Sys.GetPacSDKVersion() + " , " + fileInfoPacSDK.LastWriteTimeUtc.ToShortDateString();
                }
                catch
                {
                    txtPacSdkVersion.Text = "Unknow";
                }

                try
                {
                    // Same pattern for pacnet.dll in the application folder.
                    FileInfo fileInfoPacNET = new FileInfo(App.app.Path + "pacnet.dll");
                    txtPacNETVersion.Text = Sys.GetPacNetVersion() + " , " + fileInfoPacNET.LastWriteTimeUtc.ToShortDateString();
                }
                catch
                {
                    txtPacNETVersion.Text = "Unknow";
                }

                try
                {
                    txtCpld.Text = Sys.GetCPUVersion();
                }
                catch
                {
                    txtCpld.Text = "Unknow";
                }

                try
                {
                    FileVersionInfo myFileVersion = FileVersionInfo.GetVersionInfo(strAutoinitFile);
                    FileInfo myFileInfo = new FileInfo(strAutoinitFile);
                    strFileVersion = myFileVersion.FileMajorPart + "." + myFileVersion.FileMinorPart + "." + myFileVersion.FileBuildPart + "." + myFileVersion.FilePrivatePart;
                    txtAutoinitVersion.Text = strFileVersion + " , " + myFileInfo.LastWriteTimeUtc.ToShortDateString();
                }
                catch
                {
                    txtAutoinitVersion.Text = "Unknow";
                }
                //ser.sys version
                try
                {
                    // Same pattern for the serial driver, except that the date here is the local
                    // last write time.
                    FileVersionInfo myFileVersion = FileVersionInfo.GetVersionInfo(@"C:\windows\system32\drivers\serial.sys");
                    FileInfo myFileInfo = new FileInfo(@"C:\windows\system32\drivers\serial.sys");
                    strFileVersion = myFileVersion.FileMajorPart + "." + myFileVersion.FileMinorPart + "." + myFileVersion.FileBuildPart + "." + myFileVersion.FilePrivatePart;
                    txtSerialSys.Text = strFileVersion + " , " + myFileInfo.LastWriteTime.ToShortDateString() ;
                }
                catch
                {
                    txtSerialSys.Text = "Unknow";
                }
                //Bus, port and I/O drivers
                try
                {
                    // The bus, port and I/O driver files are each read in their own try, so a
                    // missing file affects only its own box.
                    FileVersionInfo myFileVersion = FileVersionInfo.GetVersionInfo(@"C:\windows\system32\drivers\pacbpenu.sys");
                    FileInfo myFileInfo = new FileInfo(@"C:\windows\system32\drivers\pacbpenu.sys");
                    strDriverBus = myFileVersion.FileMajorPart + "." + myFileVersion.FileMinorPart + "." + myFileVersion.FileBuildPart + "." + myFileVersion.FilePrivatePart;
                    txtDriverBus.Text = strDriverBus + " , " + myFileInfo.LastWriteTime.ToShortDateString();
                }
                catch (Exception)
                {
                    txtDriverBus.Text = "Unknow";
                }

                try
                {
                    FileVersionInfo myFileVersion = FileVersionInfo.GetVersionInfo(@"C:\windows\system32\drivers\pacbpser.sys");
                    FileInfo myFileInfo = new FileInfo(@"C:\windows\system32\drivers\pacbpser.sys");
                    strDriverVxCar = myFileVersion.FileMajorPart + "." + myFileVersion.FileMinorPart + "." + myFileVersion.FileBuildPart + "." + myFileVersion.FilePrivatePart;
                    txtDriverVxCar.Text = strDriverVxCar + " , " + myFileInfo.LastWriteTime.ToShortDateString();
                }
                catch (Exception)
                {
                    txtDriverVxCar.Text = "Unknow";
                }

                try
                {
                    FileVersionInfo myFileVersion = FileVersionInfo.GetVersionInfo(@"C:\windows\system32\drivers\pcibpio.sys");
                    FileInfo myFileInfo = new FileInfo(@"C:\windows\system32\drivers\pcibpio.sys");
                    strDriverPCIBPIO = myFileVersion.FileMajorPart + "." + myFileVersion.FileMinorPart + "." + myFileVersion.FileBuildPart + "." + myFileVersion.FilePrivatePart;
                    txtDriverPCIBPIO.Text = strDriverPCIBPIO + " , " + myFileInfo.LastWriteTime.ToShortDateString();
                }
                catch (Exception)
                {
                    txtDriverPCIBPIO.Text = "Unknow";
                }

                try
                {
                    // A level above zero counts as full. Zero or below turns the row red and shows
                    // its warning button, whose Tag names the message that button opens.
                    if (PACNET.Sys.GetBatteryLevel(1) > 0)
                    {
                        lbBattery1.Text = "Full";
                        lbBattery1.ForeColor = System.Drawing.Color.Black;
                        btBattery1LowWarning.Visible = false;
                    }
                    else
                    {
                        lbBattery1.ForeColor = Color.Red;
                        lbBattery1.Text = "Low";
                        btBattery1LowWarning.Visible = true;
                    }
                }
                catch
                {
                    lbBattery1.Text = "none";
                }

                try
                {
                    if (PACNET.Sys.GetBatteryLevel(2) > 0)
                    {
                        lbBattery2.Text = "Full";
                        lbBattery2.ForeColor = Color.Black;
                        btBattery2LowWarning.Visible = false;
                    }
                    else
                    {
                        lbBattery2.ForeColor = Color.Red;
                        lbBattery2.Text = "Low";
                        btBattery2LowWarning.Visible = true;
                    }
                }
                catch
                {
                    lbBattery2.Text = "none";
                }

                // The third battery is read only for the Atom type. For other types its label
                // keeps the designer text and stays hidden.
                if (PacType == PacType_XP8000Atom)
                {
                    try
                    {
                        if (PACNET.Sys.GetBatteryLevel(3) > 0)
                        {
                            lbBattery3.Text = "Full";
                            lbBattery3.ForeColor = Color.Black;
                            btBattery3LowWarning.Visible = false;
                        }
                        else
                        {
                            lbBattery3.ForeColor = Color.Red;
                            lbBattery3.Text = "Low";
                            btBattery3LowWarning.Visible = true;
                        }
                    }
                    catch
                    {
                        lbBattery3.Text = "none";
                    }
                }

                try
                {
                    // A failure while scanning slots is reported but does not stop the rest of
                    // Load.
                    readModuleNameOnSlot();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Scan Module:" + ex.Message);
                }
            }

            /// <summary>
            /// Builds the message key from the clicked button's Tag; for example, Tag "2" reads
            /// Message/BatteryLowMsg2. So each warning button must carry its battery number as its
            /// Tag.
            /// </summary>
            private void btBatteryMsg_Click(object sender, EventArgs e)
            {
                string strMsg;

                strMsg = "BatteryLowMsg" + ( (Button)sender).Tag.ToString();

                MessageBox.Show(Language.GetValue("Message", strMsg), Language.GetValue("Message", "BatteryLowTitle"),
                                                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            /// <summary>
            /// Fills sLCID and the combo box from the OS language list: value names of the Nls key
            /// on WES2009, subkey names of the MUI key on WES7. Each identifier is shown through
            /// the matching OS section of MUILanguage.ini. Any failure is swallowed and leaves
            /// whatever was filled so far. Other OS types change nothing.
            /// </summary>
            private void InitMUILanguage()
            {
                try
                {
                    switch (OStype)
                    {
                        case "WES2009":
                        {
                            RegistryKey rkey = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Nls\\MUILanguages"); //Use for windows embeded
                            sLCID = rkey.GetValueNames();
                            // The combo box is cleared so that its item i always matches sLCID[i].
                            cmbSelectLCID.Items.Clear();
                            for (int i = 0; i < sLCID.Length; i++)
                            {
                                cmbSelectLCID.Items.Add(iniMuiLanguage.GetValue("WES2009", sLCID[i]));
                            }
                            rkey.Close();
                        }
                        break;

                        case "WES7":
                        {
                            RegistryKey rkey = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\MUI\\UILanguages"); //Use for windows embeded
                            sLCID = rkey.GetSubKeyNames();
                            cmbSelectLCID.Items.Clear();
                            for (int i = 0; i < sLCID.Length; i++)
                            {
                                cmbSelectLCID.Items.Add(iniMuiLanguage.GetValue("WES7", sLCID[i]));
                            }
                            rkey.Close();
                        }
                        break;
                    }
                }
                catch
                {
                }
            }

            /// <summary>
            /// Returns true only when HKLM\path has the subkey item holding the value valueName. A
            /// missing path makes rkey null, and the resulting exception gives false. The subkey
            /// name is compared without regard to case, as the registry itself does; the value
            /// name is compared with ==, so its case must match exactly.
            /// </summary>
            private bool isRegistryExist(string path, string item, string valueName)
            {
                bool reg = false;

                try
                {
                    RegistryKey rkey = Registry.LocalMachine.OpenSubKey(path);

                    foreach (string s in rkey.GetSubKeyNames())
                    {
                        if (string.Equals(s, item, StringComparison.OrdinalIgnoreCase))
                        {
                            rkey = rkey.OpenSubKey(item);
                            foreach (string v in rkey.GetValueNames())
                            {
                                if (v == valueName)
                                {
                                    reg = true;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    reg = false;
                }

                return reg;
            }

            /// <summary>
            /// True when the owner SID of the current Windows identity is the built-in
            /// Administrators group.
            /// </summary>
            private bool IsElevated
            {
                get
                {
                    return WindowsIdentity.GetCurrent().Owner.IsWellKnown(WellKnownSidType.BuiltinAdministratorsSid);
                }
            }

            //Module on Slot
            private void readModuleNameOnSlot()
            {
                // The handle stays IntPtr.Zero if the failure comes before UART.Open, and the
                // finally block still passes it to UART.Close.
                IntPtr handle = IntPtr.Zero;

                try
                {
                    // Always shows seven slots, whatever Sys.GetSlotCount() reports. ModuleName
                    // is sized eight so that slots 1..7 index it directly.
                    TextBox[] txtSlot = new TextBox[] { txtSlot1, txtSlot2, txtSlot3, txtSlot4, txtSlot5, txtSlot6, txtSlot7 };
                    Label[] lbSlot = new Label[] { lbSlot1, lbSlot2, lbSlot3, lbSlot4, lbSlot5, lbSlot6, lbSlot7 };

                    for (int i = 0; i < 7; i++)
                    {
                        txtSlot[i].Text = "";
                    }

                    // One handle is opened for the whole scan and shared by every slot query.
                    handle = UART.Open("");

                    Byte[] bRecv;

                    int iSlotCount = 7;

                    for (int i = 0; i < iSlotCount; i++)
                    {
                        txtSlot[i].Visible = true;
                        lbSlot[i].Visible = true;
                    }

                    string[] ModuleName = new string[8];

                    // The same command bytes are sent to each slot that needs a direct query.
                    Byte[] Command = MISC.AnsiString("$00M");

                    for (byte s = 1; s <= iSlotCount; s++)
                    {
                        // Sys.ModuleExists is asked once per slot with IntPtr.Zero. Slots without
                        // a module keep the empty text set above.
                        if (Sys.ModuleExists(IntPtr.Zero, s))
                        {
                            // GetModuleName fills ModuleName[s] by ref and returns a code. The
                            // name is shown at once, and a code of 255 replaces it with the
                            // module's reply to the command below.
                            int iModuleCode = Sys.GetModuleName( s, ref ModuleName[s] );
                            
                            // Slot s shows in box s-1, because the boxes are zero-based while slot
                            // numbers start at 1.
                            txtSlot[s-1].Text = ModuleName[s];

                            if (255 == iModuleCode)
                             {
                                 // The slot is switched before sending, so the reply comes from
                                 // this slot's module over the shared handle.
                                 Sys.ChangeSlot( s );

                                 // A new 64-byte buffer for each query keeps an earlier slot's
                                 // reply out of this one.
                                 bRecv = new Byte[64];
                                 UART.SendCmd(handle, Command, bRecv);
                                 String sResult = MISC.WideString(bRecv);

                                 // The first three characters of the reply are dropped. A reply
                                 // shorter than three characters throws, and the catch below shows
                                 // the error; the finally still closes the UART.
                                 ModuleName[s] = sResult.Substring(3);
                                 txtSlot[s-1].Text = ModuleName[s];
                             }
                        }
                        else
                            ModuleName[s] = "";
                    }
                }
                catch (System.Exception ex)
                {
                    // The message shows the whole exception text, stack trace included.
                    MessageBox.Show("Scan Error:" + ex.ToString());
                }
                finally
                {
                    UART.Close(handle);
                }
            }

            //Auto Execution
            private void btPs_Click(object sender, EventArgs e)
            {
                // The Tag set in the designer is the row index 0..9; for example, btP10 has Tag
                // "9" and fills txtPs[9]. A Tag that is not a number throws here.
                int i = Convert.ToInt16(((Button)sender).Tag.ToString());
                OpenFileDialog open = new OpenFileDialog();

                // Cancelling the dialog leaves the row's text unchanged.
                if (open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtPs[i].Text = open.FileName;
                }
            }

            /// <summary>
            /// Writes each non-empty program row together with its delay text, both as strings.
            /// Empty rows are skipped, so they keep whatever the registry held before, and the
            /// delay is not checked for being a number. One key is opened and closed per row. On a
            /// failure the fail message is shown, but rows written before it stay written.
            /// </summary>
            private void btSaveAuto_Click(object sender, EventArgs e)
            {
                try
                {
                    for (int i = 0; i < 10; i++)
                    {
                        if (txtPs[i].Text != "")
                        {
                            RegistryKey rkey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\LANNOTRA\\AutoExecution");
                            rkey.SetValue("Program" + i.ToString(), txtPs[i].Text);
                            rkey.SetValue("Delay" + i.ToString(), txtDelays[i].Text);
                            rkey.Close();
                        }
                    }
                    MessageBox.Show(Language.GetValue("Message", "SaveAutoOk"), Language.GetValue("Message", "SaveAutoTitle"));
                }
                catch
                {
                    MessageBox.Show(Language.GetValue("Message", "SaveAutoFail"), Language.GetValue("Message", "SaveAutoTitle"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            /// <summary>
            /// After a Yes answer, clears all ten rows on screen and deletes their registry values.
            /// </summary>
            private void btPClear_Click(object sender, EventArgs e)
            {
                DialogResult result = MessageBox.Show(Language.GetValue("Message", "ClearAutoConfirm"),
                                                      Language.GetValue("Message", "ClearAutoTitle"),
                                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    for (int i = 0; i < 10; i++)
                    {
                        txtPs[i].Text = "";
                        txtDelays[i].Text = "";

                        RegistryKey rkey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\LANNOTRA\\AutoExecution");

                        // DeleteValue throws when the value is missing. The empty catch lets the
                        // loop go on, and the key is still closed for every row.
                        try
                        {
                            rkey.DeleteValue("Program" + i.ToString());
                            rkey.DeleteValue("Delay" + i.ToString());
                        }
                        catch
                        {
                        }

                        rkey.Close();
                    }
                }
            }

            //EWF Operation
            public void ReadEWFStatus()
            {
                // Nothing from an earlier call stays on the tab when this one fails.
                textBoxEWFStatus.Text = "";
                try
                {
                    // Runs uwfmgr get-config and shows its whole output, decoded as UTF-16 through
                    // StandardOutputEncoding. ReadToEnd comes before WaitForExit, so the
                    // redirected output is drained while the tool is still running.
                    ewf.StartInfo.FileName = ewf_name;
                    ewf.StartInfo.Arguments = "get-config";
                    ewf.StartInfo.UseShellExecute = false;
                    ewf.StartInfo.RedirectStandardOutput = true;
                    ewf.StartInfo.CreateNoWindow = true;
                    ewf.StartInfo.StandardOutputEncoding = Encoding.Unicode;
                    ewf.Start();
                    textBoxEWFStatus.Text = ewf.StandardOutput.ReadToEnd();
                    ewf.WaitForExit();

                    //See if EWF is enabled
                    if (UWFIsEnabled())
                    {
                        // The status label shows the eighth output line of get-config followed by
                        // fixed text. Output with fewer than eight lines makes Lines[7] throw, and
                        // the catch then adds the error. The status strip starts hidden in the
                        // designer.
                        statusStripEWF.Items[1].Text = textBoxEWFStatus.Lines[7] + "has been protected.";
                        // Commit is enabled only while the filter reports itself enabled.
                        radioButtonEWFEnable.Checked = true;
                        radioButtonEWFCommit.Enabled = true;
                    }
                    else
                    {
                        radioButtonEWFDisable.Checked = true;
                        radioButtonEWFCommit.Enabled = false;
                        statusStripEWF.Items[1].Text = "Disk is unprotected";
                    }
                }
                catch (Exception ex)
                {
                    // A missing uwfmgr or a failed WMI query is shown below whatever get-config
                    // printed, so the tab and the saved report tell of it.
                    textBoxEWFStatus.Text += Environment.NewLine + "EWF Error:" + ex.Message;
                }
            }

            /// <summary>
            /// Acts on whichever radio button is checked. Enable runs "filter enable" at once.
            /// Disable first asks through OpenDisableEwfMsg and runs "filter disable" only on a
            /// Yes.
            /// </summary>
            private void buttonEWFSetting_Click(object sender, EventArgs e)
            {
                if (radioButtonEWFEnable.Checked)
                {
                    // Output is read fully before WaitForExit, so ExitCode is read only after the
                    // tool has ended.
                    ewf.StartInfo.Arguments = "filter enable";
                    ewf.StartInfo.UseShellExecute = false;
                    ewf.StartInfo.RedirectStandardOutput = true;
                    ewf.StartInfo.CreateNoWindow = true;
                    ewf.Start();
                    string sOutput = ewf.StandardOutput.ReadToEnd();
                    ewf.WaitForExit();

                    // uwfmgr exits with a non-zero code when the change fails, for example
                    // without administrator rights. Its output is shown then, in place of success.
                    if (ewf.ExitCode != 0)
                    {
                        textBoxEWFStatus.Text = "Write-Protect enable Failed!" + Environment.NewLine + sOutput;
                    }
                    else
                    {
                        textBoxEWFStatus.Text = "Write-Protect enable Success!" + Environment.NewLine + "You must restart this computer for the changes to take effect.";

                        statusStripEWF.Items[1].Text = "Device [C:] has been protected";
                        buttonEWFSetting.Enabled = false;

                        // The restart message and its title come from the current language file.
                        MessageBox.Show(Language.GetValue("Message", "RestartPcMsg"), Language.GetValue("Message", "ChangeEWFTitle"));
                    }
                }

                if (radioButtonEWFDisable.Checked)
                {
                    DialogResult result = OpenDisableEwfMsg();

                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        ewf.StartInfo.Arguments = "filter disable";
                        ewf.StartInfo.UseShellExecute = false;
                        ewf.StartInfo.RedirectStandardOutput = true;
                        ewf.StartInfo.CreateNoWindow = true;
                        ewf.Start();
                        string sOutput = ewf.StandardOutput.ReadToEnd();
                        ewf.WaitForExit();

                        if (ewf.ExitCode != 0)
                        {
                            textBoxEWFStatus.Text = "Write-Protect disable Failed!" + Environment.NewLine + sOutput;
                        }
                        else
                        {
                            // On success the text says protection is still on, and the status line
                            // keeps showing the drive as protected.
                            textBoxEWFStatus.Text = "The change status has been written to device [C:]!" + Environment.NewLine + "Write-Protect is still enable.";

                            statusStripEWF.Items[1].Text = "Device [C:] has been protected";
                        }
                    }

                    // Whatever the answer, the radio returns to Enable. Apply is disabled after
                    // that step, because checking the radio can raise CheckedChanged, and that
                    // handler enables Apply.
                    radioButtonEWFEnable.Checked = true;
                    buttonEWFSetting.Enabled = false;
                }
            }

            /// <summary>
            /// Fills the dialog's texts from the EWFDisableMsg section of the language file and
            /// returns its result; the caller goes on only on Yes.
            /// </summary>
            private DialogResult OpenDisableEwfMsg()
            {
                EwfDisableMsg msg = new EwfDisableMsg();

                msg.sTitle = Language.GetValue("EWFDisableMsg", "Title");      
                msg.sDescription = Language.GetValue("EWFDisableMsg", "Description");
                msg.sCorrectAction = Language.GetValue("EWFDisableMsg", "CorrectAction");
                msg.sNoOffPower = Language.GetValue("EWFDisableMsg", "NoOffPower");
                msg.sNoWatchDog = Language.GetValue("EWFDisableMsg", "NoWatchdog");
                msg.sNoOffCommand = Language.GetValue("EWFDisableMsg", "NoOffCommand");
                msg.sConfirm = Language.GetValue("EWFDisableMsg", "Confirm");

                return msg.ShowDialog();
            }

            /// <summary>
            /// Runs on click, after the check state has toggled. Checked adds an EWFStatus value to
            /// HKCU Run pointing at a fixed exe path; unchecked deletes that value if it is
            /// present. The checkbox starts hidden in the designer.
            /// </summary>
            private void ckbEWFStatus_Click(object sender, EventArgs e)
            {
                if (ckbEWFStatus.Checked == true)
                {
                    RegistryKey rkey = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
                    rkey.SetValue("EWFStatus", @"C:\LANNOTRA\xp_8000_toolkit\EWFStatus.exe");
                    rkey.Close();
                }
                else
                {
                    RegistryKey rkey = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");

                    if (rkey.GetValue("EWFStatus") != null)
                        rkey.DeleteValue("EWFStatus");

                    rkey.Close();
                }
            }

            /// <summary>
            /// The Enable and Disable radios share this handler, so any change of selection makes
            /// Apply clickable.
            /// </summary>
            private void radioButtonEWF_CheckedChanged(object sender, EventArgs e)
            {
                buttonEWFSetting.Enabled = true;
            }            

            /// <summary>
            /// Queries the UWF_Filter class in the root\standardcimv2\embedded WMI namespace and
            /// returns CurrentEnabled of the first instance. Errors are written to the console and
            /// rethrown, so ReadEWFStatus shows them in its text.
            /// </summary>
            public static bool UWFIsEnabled()
            {
                try
                {
                    const string root = "root\\standardcimv2\\embedded";
                    ManagementScope scope = new ManagementScope(root);

                    using (ManagementClass uwfClass = new ManagementClass(scope.Path.Path, "UWF_Filter", null))
                    {
                        var uwfClassInstances = uwfClass.GetInstances();

                        foreach (ManagementObject uwfClassInstance in uwfClassInstances)
                        {
                            return (bool)uwfClassInstance.GetPropertyValue("CurrentEnabled");
                        }
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    throw;
                }

                // Reached only when GetInstances yields no instance.
                return false;
            }
        #endregion

        #region COM Port Setting
            /// <summary>
            /// Adds one top-level node per slot that Sys.GetSlotCount reports, before Detect
            /// addresses them as Nodes[s-1]. Called after the tree is cleared, both from the tab
            /// switch and from the saved report.
            /// </summary>
            public void ScanIOModule()
            {

                for (int i = 1; i <= Sys.GetSlotCount(); i++)
                {
                    treeView.Nodes.Add("Slot " + i.ToString() + ": ");
                }
                Detect();
                treeView.ExpandAll();

                bPortSettingChanged = false;
            }

            /// <summary>
            /// Sets the register buttons by PacType, then walks the slots with one UART handle. A
            /// code of 255 takes the slot name from the module's reply; a positive code lists that
            /// module's ports with their registered names. It needs ScanIOModule's nodes in place,
            /// including when called from the register and remove handlers.
            /// </summary>
            public void Detect()
            {
                IntPtr handle;
                byte s;
                string sName;
                byte[] bRecv;
                string sResult;

                // The first two types enable both buttons and the next five disable both. Any
                // other PacType leaves the buttons as they were.
                switch (PacType)
                {
                    case PacType_XP8000:
                    case PacType_XP8000Atom:
                        {
                            buttonRegisterAll.Enabled = true;
                            buttonRemoveAll.Enabled = true;
                        }
                        break;

                    case PacType_XP8X3X:
                    case PacType_iPPC47x1:
                    case PacType_iPPC67x1:
                    case PacType_XP9X7X:
                    case PacType_XP9X8X:
                        {
                            buttonRegisterAll.Enabled = false;
                            buttonRemoveAll.Enabled = false;
                        }
                        break;
                }
                
                handle = UART.Open("");

                for (s = 1; s <= Sys.GetSlotCount(); s++)
                {
                    // The slot name is reset first, so a slot whose code is 0 ends with an empty
                    // node text.
                    SlotName[s] = "";
                    sName = "No Module";
                    int n = Sys.GetModuleName( s, ref sName );

                    // Code 255 takes its name from the module: after ChangeSlot, the reply to
                    // "$00M" is read into a 32-byte buffer and its first three characters are
                    // dropped.
                    if (n == 255)
                    {
                        bRecv = new byte[32];

                        Sys.ChangeSlot(s);
                        UART.SendCmd(handle, MISC.AnsiString("$00M"), bRecv);
                        sResult = MISC.WideString(bRecv);

                        SlotName[s] = sResult.Substring(3);
                        bRecv.Initialize();
                    }
                    else
                        if (n > 0)
                        {
                            SlotName[s] = sName;
                            sName = "No Module";

                            // Old port children are cleared before listing, so a rescan does not
                            // repeat ports.
                            treeView.Nodes[(s - 1)].Nodes.Clear();

                            // The case picks the port count: 0xd4 one, 0xd5 two, 0x72 and 0x90
                            // four, 0x70 and 0x8E two, while 0x71 and 0x8F list none. For each
                            // port, IsRegistered gives the name to show, or null, which shows
                            // "PortN - UnRegistered".
                            switch (n)
                            {
                                case 0x71:  // I-7158C
                                case 0x8F:  // I-8reg
                                    
                                    break;

                                case 0xd4:  // I-8153
                                    for (int i = 0; i < 1; i++)
                                    {
                                        sResult = IsRegistered(s, i + 1);
                                        if (sResult != null)
                                        {
                                            treeView.Nodes[(s - 1)].Nodes.Add(sResult);
                                            treeView.Nodes[(s - 1)].Nodes[0].Checked = true;
                                        }
                                        else
                                        {
                                            treeView.Nodes[(s - 1)].Nodes.Add("Port" + (i + 1).ToString() + " - UnRegistered");
                                        }
                                    }
                                    break;

                                case 0xd5:  // I-8155
                                    for (int i = 0; i < 2; i++)
                                    {
                                        sResult = IsRegistered(s, i + 1);
                                        if (sResult != null)
                                        {
                                            treeView.Nodes[(s - 1)].Nodes.Add(sResult);
                                            treeView.Nodes[(s - 1)].Nodes[0].Checked = true;
                                        }
                                        else
                                        {
                                            treeView.Nodes[(s - 1)].Nodes.Add("Port" + (i + 1).ToString() + " - UnRegistered");
                                        }
                                    }
                                    break;

                                case 0x72: // I-7188C
                                case 0x90: // I-87188

                                    for (int i = 0; i < 4; i++)
                                    {
                                        sResult = IsRegistered(s, i + 1);
                                        if (sResult != null)
                                        {
                                            treeView.Nodes[(s - 1)].Nodes.Add(sResult);
                                            treeView.Nodes[(s - 1)].Nodes[0].Checked = true;
                                        }
                                        else
                                        {
                                            treeView.Nodes[(s - 1)].Nodes.Add("Port" + (i + 1).ToString() + " - UnRegistered");
                                        }
                                    }
                                    break;

                                case 0x70: // I-7158
                                case 0x8E: // I-87158

                                    for (int i = 0; i < 2; i++)
                                    {
                                        sResult = IsRegistered(s, i + 1);
                                        if (sResult != null)
                                        {
                                            treeView.Nodes[(s - 1)].Nodes.Add(sResult);
                                            treeView.Nodes[(s - 1)].Nodes[0].Checked = true;
                                        }
                                        else
                                        {
                                            treeView.Nodes[(s - 1)].Nodes.Add("Port" + (i + 1).ToString() + " - UnRegistered");
                                        }
                                    }
                                    break;
                            }
                        }
                    // Every slot node's text is replaced by SlotName, so the "Slot i: " text from
                    // ScanIOModule does not stay.
                    treeView.Nodes[(s - 1)].Text = SlotName[s];
                }

                UART.Close(handle);
            }

            /// <summary>
            /// Writes the port's Serial key. Returns false when the key can't be written, for
            /// example without write rights to the machine registry.
            /// </summary>
            public bool Reg(int slot, int PortIndex)
            {
                RegistryKey rkey;
                // Port numbers are slot*4 + 1 + PortIndex. Example: slot 2, port 1 gives Serial10
                // and COM10, InterruptStatus 2*2048 + 0x2000 + 1 = 12289, and PortAddress 4096 +
                // 8192 + 2*0x10 = 12320. ClockRate is 1843200 * 8 = 14745600.
                string sSerial = "Serial" + ((slot * 4 + 1) + PortIndex).ToString();
                string sCOM = "COM" + ((slot * 4 + 1) + PortIndex).ToString();
                try
                {
                    // CreateSubKey opens the key or makes it, and the values below overwrite any
                    // values already there.
                    rkey = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Services\\" + "Serial\\Parameters\\" + sSerial, RegistryKeyPermissionCheck.ReadWriteSubTree);
                    rkey.SetValue("DosDevices", sCOM);
                    rkey.SetValue("ForceFifoEnable", 1, RegistryValueKind.DWord);
                    rkey.SetValue("Indexed", 0, RegistryValueKind.DWord);
                    rkey.SetValue("PortIndex", PortIndex, RegistryValueKind.DWord);
                    rkey.SetValue("Interrupt", 0xa, RegistryValueKind.DWord);
                    rkey.SetValue("InterruptStatus", (slot * 2048) + 0x2000 + 0x1, RegistryValueKind.DWord);
                    rkey.SetValue("PortAddress", (slot * 2048) + 0x2000 + ((PortIndex + 1) * 0x10), RegistryValueKind.DWord);
                    rkey.SetValue("MaskInverted", 0, RegistryValueKind.DWord);
                    rkey.SetValue("LegacyDiscovered", 0, RegistryValueKind.DWord);
                    rkey.SetValue("ClockRate", 1843200 * 8, RegistryValueKind.DWord);
                    rkey.Close();
                    return true;
                }
                catch
                {
                    return false;
                }
            }

            /// <summary>
            /// Returns the DosDevices name of a port, or null. For XP-8000 types it returns null
            /// when the Serial key or one of its values is missing. As a side effect, it sets
            /// SlotStatus[slot] from this port's LegacyDiscovered, and to "Unregistered" when the
            /// port has none. Reg writes LegacyDiscovered as 0, so a port written by Reg comes back
            /// with its name but leaves the slot marked "Unregistered".
            /// </summary>
            public string IsRegistered(int slot, int PortIndex)
            {
                RegistryKey rkey;
                // Uses the same numbering as Reg; for example, slot 1 port 1 reads Serial6.
                string sSerial = "Serial" + ((slot * 4 + 1) + PortIndex).ToString();
                string sRegStatus;
                string sDosDevices;

                switch (PacType)
                {
                    case PacType_XP8000:
                    case PacType_XP8000Atom:
                        {
                            try
                            {
                                SlotStatus[slot] = "Unregistered";
                                rkey = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Services\\" + "Serial\\Parameters\\" + sSerial);
                                sRegStatus = rkey.GetValue("LegacyDiscovered").ToString();

                                if (sRegStatus == "1")
                                {
                                    SlotStatus[slot] = "Registered";
                                }
                                else
                                {
                                    SlotStatus[slot] = "Unregistered";
                                }

                                sDosDevices = rkey.GetValue("DosDevices").ToString();
                                rkey.Close();
                            }
                            catch
                            {
                                return null;
                            }
                        }
                        return sDosDevices;

                    case PacType_XP8X3X:
                    case PacType_iPPC47x1:
                    case PacType_iPPC67x1:
                    case PacType_XP9X7X:
                    case PacType_XP9X8X:
                        {
                            // These types are not looked up in the registry. A name is built from
                            // the numbering, so they never return null; for example, slot 3 port 2
                            // gives COM15.
                            return "COM" + ((slot * 4 + 1) + PortIndex).ToString();
                        }
                }

                return null;
            }

            /// <summary>
            /// Removes root-enumerated serial devices with devcon through cmd, then imports
            /// serial_recover.reg silently with regedit. After that it rescans the ports and swaps
            /// which of the two buttons is enabled.
            /// </summary>
            private void buttonRemoveAll_Click(object sender, EventArgs e)
            {
                Process devcon = new Process();
                devcon.StartInfo.FileName = "cmd.exe";
                // cmd /c runs devcon and then exits. The pattern matches every device under
                // root\serial.
                devcon.StartInfo.Arguments = "/c devcon remove @root\\serial\\*";
                devcon.StartInfo.UseShellExecute = false;
                devcon.StartInfo.RedirectStandardInput = true;
                devcon.StartInfo.RedirectStandardOutput = true;
                devcon.StartInfo.RedirectStandardError = true;
                devcon.StartInfo.CreateNoWindow = true;
                devcon.Start();

                // Each process is waited on, so the import follows the removal and Detect reads
                // the registry only once the import has finished.
                devcon.WaitForExit();

                string path = App.app.Path + "serial_recover.reg";
                Process regedit = new Process();
                regedit.StartInfo.FileName = "regedit.exe";
                // The path is quoted so that a space in the application folder does not split the
                // argument.
                regedit.StartInfo.Arguments = "/s \"" + path + "\"";
                regedit.StartInfo.CreateNoWindow = true;
                regedit.Start();

                regedit.WaitForExit();

                Detect();
                buttonRemoveAll.Enabled = false;
                buttonRegisterAll.Enabled = true;
                bPortSettingChanged = true;

                MessageBox.Show(Language.GetValue("Message", "RestartPcMsg"), Language.GetValue("Message", "PortSettingChange"));
            }

            /// <summary>
            /// Walks the slots and writes a Serial key through Reg for each port of a known module
            /// that IsRegistered reports as absent. A continue inside the switch moves on to the
            /// next slot. bRegOk turns false at the first failed write and stays false. Detect
            /// rebuilds the tree afterwards, and the message shown depends on bRegOk.
            /// </summary>
            private void buttonRegisterAll_Click(object sender, EventArgs e)
            {
                bool bRegOk = true;
                for (Byte s = 1; s <= Sys.GetSlotCount(); s++)
                {
                    SlotName[s] = "";
                    string SlotNameNoModule = "No Module";

                    // Only the returned code is used here; the name passed by ref is discarded.
                    int n = Sys.GetModuleName(s, ref SlotNameNoModule );

                    switch (n)
                    {
                        case 0x71:  // I-7158C
                        case 0x8F:  // I-8reg
                            continue;

                        // Port counts match Detect's cases, so both methods agree on which Serial
                        // keys a module uses. Example: code 0xd5 in slot 2 can write Serial10 and
                        // Serial11.
                        case 0xd4:  // I-8153

                            for (int i = 0; i < 1; i++)
                            {
                                if (IsRegistered(s, i + 1) == null)
                                {
                                    // SlotStatus[s] is what the call above read for this port:
                                    // "Registered" only when its key has LegacyDiscovered 1.
                                    if (SlotStatus[s] != "Registered")
                                    {
                                        bRegOk &= Reg(s, i + 1);
                                        bPortSettingChanged = true;
                                    }
                                }

                            }
                            continue;

                        case 0xd5:  // I-8155
                            for (int i = 0; i < 2; i++)
                            {
                                if (IsRegistered(s, i + 1) == null)
                                {
                                    if (SlotStatus[s] != "Registered")
                                    {
                                        bRegOk &= Reg(s, i + 1);
                                        bPortSettingChanged = true;
                                    }
                                }
                            }
                            continue;

                        case 0x72: // I-7188C
                        case 0x90: // I-87188
                            for (int i = 0; i < 4; i++)
                            {
                                if (IsRegistered(s, i + 1) == null)
                                {
                                    if (SlotStatus[s] != "Registered")
                                    {
                                        bRegOk &= Reg(s, i + 1);
                                        bPortSettingChanged = true;
                                    }
                                }
                            }
                            continue;

                        case 0x70: // I-7158
                        case 0x8E: // I-87158
                            for (int i = 0; i < 2; i++)
                            {
                                if (IsRegistered(s, i + 1) == null)
                                {
                                    if (SlotStatus[s] != "Registered")
                                    {
                                        bRegOk &= Reg(s, i + 1);
                                        bPortSettingChanged = true;
                                    }
                                }
                            }
                            continue;
                    }
                }

                Detect();
                buttonRegisterAll.Enabled = false;
                buttonRemoveAll.Enabled = true;
                bPortSettingChanged = true;

                if (bRegOk)
                    MessageBox.Show(Language.GetValue("Message", "RestartPcMsg"), Language.GetValue("Message", "PortSettingChange"));
                else
                    MessageBox.Show("Register Error: some ports could not be written to the registry.", Language.GetValue("Message", "PortSettingChange"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        #endregion

        #region Language Setting
            /// <summary>
            /// Stores the selected identifier as a one-entry multi-string in
            /// PreferredUILanguagesPending under HKCU. The index relies on the combo items matching
            /// the sLCID order that InitMUILanguage set.
            /// </summary>
            private void btSetLanguage_Click(object sender, EventArgs e)
            {
                RegistryKey rkey = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop", true); //Use for windows 7
                rkey.SetValue("PreferredUILanguagesPending", new string[] { sLCID[cmbSelectLCID.SelectedIndex] }, RegistryValueKind.MultiString);
                rkey.Close();

                MessageBox.Show(Language.GetValue("Message", "ChangeLangMsg"), Language.GetValue("Message", "ChangeLangTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        #endregion

        #region System Information
            /// <summary>
            /// Writes a text report to the application folder, named with the current date as
            /// yyyyMMdd, and replaces a file from the same day. It reruns ReadEWFStatus and
            /// ScanIOModule, so the EWF tab and the serial tree on screen are refreshed as a side
            /// effect.
            /// </summary>
            private void tsmi_Save_Click(object sender, EventArgs e)
            {
                string strFile = App.app.Path + "PacUtilityInfo_" + DateTime.Now.ToString("yyyyMMdd") + ".txt";

                if (File.Exists(strFile))
                {
                    File.Delete(strFile);
                }

                tw = new StreamWriter(strFile);

                tw.WriteLine("*************** System Information ***********************************************************");
                tw.WriteLine("Pac Type : " + txtPacType.Text);
                tw.WriteLine("Serial Number : " + txtSerialNum.Text);
                tw.WriteLine("OS Version : " + txtOSVersion.Text);
                tw.WriteLine("Backplane Version : " + txtBackplaneVersion.Text);
                tw.WriteLine("CPU : " + txtCPU.Text);
                tw.WriteLine("PacSDK Version : " + txtPacSdkVersion.Text);
                tw.WriteLine("PacNet Version : " + txtPacNETVersion.Text);
                tw.WriteLine("CPU Board Version : " + txtCpld.Text);
                tw.WriteLine("");
                tw.WriteLine("*************** Auto Execution ***************************************************************");

                // Lines are numbered 1..10 although the registry values are Program0..Program9. A
                // missing value writes the label with nothing after it.
                for (int i = 0; i < 10; i++)
                {
                    try
                    {
                        using (RegistryKey l_rkey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\LANNOTRA\\AutoExecution"))
                        {
                            tw.WriteLine("Program " + (i+1).ToString() + " : " + l_rkey.GetValue("Program" + i.ToString()).ToString());
                        }
                    }
                    catch
                    {
                        tw.WriteLine("Program " + (i + 1).ToString() + " : ");
                    }
                }

                tw.WriteLine("");
                tw.WriteLine("*************** EWF **************************************************************************");
                // Refreshes the EWF tab text first, because the report copies it; an EWF error is
                // part of that text.
                ReadEWFStatus();
                tw.WriteLine("EWF Status : ");
                tw.WriteLine(textBoxEWFStatus.Text);

                tw.WriteLine("*************** Multi-serial Port Module *****************************************************");
                treeView.Nodes.Clear();
                // If the scan or the tree throws, the finally still closes the report with what
                // it holds so far.
                try
                {
                    ScanIOModule();

                    // Writes one line per slot node, then each port child indented below it.
                    for (int i = 0; i < treeView.Nodes.Count; i++)
                    {
                        tw.WriteLine("slot " + (i + 1).ToString() + " : " + treeView.Nodes[i].Text);

                        for (int j = 0; j < treeView.Nodes[i].Nodes.Count; j++)
                        {
                            tw.WriteLine("        " + treeView.Nodes[i].Nodes[j].Text);
                        }
                    }
                }
                finally
                {
                    tw.Close();
                }
            }
        #endregion

        #region Windows Form Designer generated code
            /// <summary>
            /// Disposes the designer container when called with disposing true, then disposes the
            /// base form.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Designer layout. The tab order here sets the indexes used in
            /// tabControl_SelectedIndexChanged, and the button Tags set here are parsed by
            /// btPs_Click and btBatteryMsg_Click. Several controls start hidden or disabled here,
            /// and getSystemInformation shows them.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new Container();
                ComponentResourceManager resources = new ComponentResourceManager(typeof(PAC_Utility));
                this.menuStrip = new MenuStrip();
                this.tsmi_File = new ToolStripMenuItem();
                this.tsmi_Close = new ToolStripMenuItem();
                this.tsmi_Language = new ToolStripMenuItem();
                this.tsmi_Save = new ToolStripMenuItem();
                this.tsmi_Help = new ToolStripMenuItem();
                this.tsmi_About = new ToolStripMenuItem();
                this.tabPageMultiIO = new TabPage();
                this.lbTabMultiPort = new Label();
                this.buttonRemoveAll = new Button();
                this.buttonRegisterAll = new Button();
                this.treeView = new TreeView();
                this.tabPageEWF = new TabPage();
                this.lbTabEwfDes = new Label();
                this.ckbEWFStatus = new CheckBox();
                this.statusStripEWF = new StatusStrip();
                this.toolStripStatusLabel1 = new ToolStripStatusLabel();
                this.toolStripStatusLabel2 = new ToolStripStatusLabel();
                this.toolStripStatusLabel3 = new ToolStripStatusLabel();
                this.groupBoxEWF = new GroupBox();
                this.radioButtonEWFCommit = new RadioButton();
                this.buttonEWFSetting = new Button();
                this.radioButtonEWFDisable = new RadioButton();
                this.radioButtonEWFEnable = new RadioButton();
                this.tabControl = new TabControl();
                this.tabPageSystem = new TabPage();
                this.gbBattery = new GroupBox();
                this.btBattery3LowWarning = new Button();
                this.btBattery2LowWarning = new Button();
                this.btBattery1LowWarning = new Button();
                this.lbBpBattery1 = new Label();
                this.lbBpBattery2 = new Label();
                this.lbBattery2 = new Label();
                this.lbBattery3 = new Label();
                this.lbBattery1 = new Label();
                this.lbRTCBattery = new Label();
                this.gbPacInfo = new GroupBox();
                this.labDriverVxCar = new Label();
                this.txtDriverVxCar = new TextBox();
                this.labDriverPCIBPIO = new Label();
                this.txtDriverPCIBPIO = new TextBox();
                this.labDriverBus = new Label();
                this.txtDriverBus = new TextBox();
                this.txtAutoinitVersion = new TextBox();
                this.lbAutoinitVersion = new Label();
                this.lbPacType = new Label();
                this.lbSerialNum = new Label();
                this.lbCpld = new Label();
                this.lbOSVer = new Label();
                this.txtCpld = new TextBox();
                this.lbBackplaneVer = new Label();
                this.txtPacSdkVersion = new TextBox();
                this.lbCpu = new Label();
                this.lbPacSdk = new Label();
                this.lbNetVer = new Label();
                this.txtPacType = new TextBox();
                this.txtSerialNum = new TextBox();
                this.txtOSVersion = new TextBox();
                this.txtBackplaneVersion = new TextBox();
                this.txtCPU = new TextBox();
                this.txtPacNETVersion = new TextBox();
                this.lbSerialSysVersion = new Label();
                this.txtSerialSys = new TextBox();
                this.gbModuleOnSlot = new GroupBox();
                this.lbSlot1 = new Label();
                this.lbSlot2 = new Label();
                this.lbSlot3 = new Label();
                this.txtSlot1 = new TextBox();
                this.txtSlot2 = new TextBox();
                this.txtSlot3 = new TextBox();
                this.lbSlot4 = new Label();
                this.lbSlot5 = new Label();
                this.lbSlot6 = new Label();
                this.lbSlot7 = new Label();
                this.txtSlot4 = new TextBox();
                this.txtSlot7 = new TextBox();
                this.txtSlot5 = new TextBox();
                this.txtSlot6 = new TextBox();
                this.lbTabSystemInfoDes = new Label();
                this.tabPageRun = new TabPage();
                this.txtDelay10 = new TextBox();
                this.txtDelay9 = new TextBox();
                this.txtDelay8 = new TextBox();
                this.txtDelay7 = new TextBox();
                this.txtDelay6 = new TextBox();
                this.txtDelay5 = new TextBox();
                this.txtDelay4 = new TextBox();
                this.txtDelay3 = new TextBox();
                this.txtDelay2 = new TextBox();
                this.txtDelay1 = new TextBox();
                this.label1 = new Label();
                this.btSaveAuto = new Button();
                this.PicBoxTip = new PictureBox();
                this.lbTabAutoExeDes = new Label();
                this.btPClear = new Button();
                this.btP10 = new Button();
                this.btP9 = new Button();
                this.btP8 = new Button();
                this.btP7 = new Button();
                this.btP6 = new Button();
                this.btP5 = new Button();
                this.btP4 = new Button();
                this.btP3 = new Button();
                this.btP2 = new Button();
                this.btP1 = new Button();
                this.txtP10 = new TextBox();
                this.txtP9 = new TextBox();
                this.txtP8 = new TextBox();
                this.txtP7 = new TextBox();
                this.txtP6 = new TextBox();
                this.txtP5 = new TextBox();
                this.txtP4 = new TextBox();
                this.txtP3 = new TextBox();
                this.txtP2 = new TextBox();
                this.txtP1 = new TextBox();
                this.lbP10 = new Label();
                this.lbP9 = new Label();
                this.lbP8 = new Label();
                this.lbP7 = new Label();
                this.lbP6 = new Label();
                this.lbP5 = new Label();
                this.lbP4 = new Label();
                this.lbP3 = new Label();
                this.lbP2 = new Label();
                this.lbP1 = new Label();
                this.lbAutoTip = new Label();
                this.tabPageSystemSet = new TabPage();
                this.btSetLanguage = new Button();
                this.cmbSelectLCID = new ComboBox();
                this.lbSelectLang = new Label();
                this.lbTabSystemSet = new Label();
                this.cmbLanguage = new PictureBox();
                this.timer1 = new System.Windows.Forms.Timer(this.components);
                this.textBoxEWFStatus = new RichTextBox();
                this.menuStrip.SuspendLayout();
                this.tabPageMultiIO.SuspendLayout();
                this.tabPageEWF.SuspendLayout();
                this.statusStripEWF.SuspendLayout();
                this.groupBoxEWF.SuspendLayout();
                this.tabControl.SuspendLayout();
                this.tabPageSystem.SuspendLayout();
                this.gbBattery.SuspendLayout();
                this.gbPacInfo.SuspendLayout();
                this.gbModuleOnSlot.SuspendLayout();
                this.tabPageRun.SuspendLayout();
                ((ISupportInitialize)(this.PicBoxTip)).BeginInit();
                this.tabPageSystemSet.SuspendLayout();
                ((ISupportInitialize)(this.cmbLanguage)).BeginInit();
                this.SuspendLayout();
                // 
                // menuStrip
                // 
                this.menuStrip.BackColor = Color.Black;
                this.menuStrip.Items.AddRange(new ToolStripItem[] { this.tsmi_File, this.tsmi_Help });
                this.menuStrip.Location = new Point(0, 0);
                this.menuStrip.Name = "menuStrip";
                this.menuStrip.Padding = new Padding(9, 3, 0, 3);
                this.menuStrip.Size = new Size(708, 28);
                this.menuStrip.TabIndex = 1;
                this.menuStrip.Text = "menuStrip";
                // 
                // tsmi_File
                // 
                this.tsmi_File.BackColor = Color.Transparent;
                this.tsmi_File.DropDownItems.AddRange(new ToolStripItem[] { this.tsmi_Close, this.tsmi_Language, this.tsmi_Save });
                this.tsmi_File.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.tsmi_File.ForeColor = Color.White;
                this.tsmi_File.Name = "tsmi_File";
                this.tsmi_File.Size = new Size(46, 22);
                this.tsmi_File.Text = "&File";
                // 
                // tsmi_Close
                // 
                this.tsmi_Close.Name = "tsmi_Close";
                this.tsmi_Close.Size = new Size(192, 22);
                this.tsmi_Close.Text = "&Close";
                this.tsmi_Close.Click += new EventHandler(this.closeToolStripMenuItem_Click);
                // 
                // tsmi_Language
                // 
                this.tsmi_Language.Name = "tsmi_Language";
                this.tsmi_Language.Size = new Size(192, 22);
                this.tsmi_Language.Text = "Language";
                // 
                // tsmi_Save
                // 
                this.tsmi_Save.Name = "tsmi_Save";
                this.tsmi_Save.Size = new Size(192, 22);
                this.tsmi_Save.Text = "&Save Information";
                this.tsmi_Save.Click += new EventHandler(this.tsmi_Save_Click);
                // 
                // tsmi_Help
                // 
                this.tsmi_Help.BackColor = Color.Transparent;
                this.tsmi_Help.DropDownItems.AddRange(new ToolStripItem[] { this.tsmi_About });
                this.tsmi_Help.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.tsmi_Help.ForeColor = Color.White;
                this.tsmi_Help.Name = "tsmi_Help";
                this.tsmi_Help.Size = new Size(52, 22);
                this.tsmi_Help.Text = "&Help";
                // 
                // tsmi_About
                // 
                this.tsmi_About.Name = "tsmi_About";
                this.tsmi_About.Size = new Size(117, 22);
                this.tsmi_About.Text = "&About";
                this.tsmi_About.Click += new EventHandler(this.aboutToolStripMenuItem_Click);
                // 
                // tabPageMultiIO
                // 
                this.tabPageMultiIO.BackColor = Color.White;
                this.tabPageMultiIO.Controls.Add(this.lbTabMultiPort);
                this.tabPageMultiIO.Controls.Add(this.buttonRemoveAll);
                this.tabPageMultiIO.Controls.Add(this.buttonRegisterAll);
                this.tabPageMultiIO.Controls.Add(this.treeView);
                this.tabPageMultiIO.Location = new Point(4, 27);
                this.tabPageMultiIO.Margin = new Padding(4);
                this.tabPageMultiIO.Name = "tabPageMultiIO";
                this.tabPageMultiIO.Size = new Size(703, 486);
                this.tabPageMultiIO.TabIndex = 2;
                this.tabPageMultiIO.Text = "Multi-serial Port Module";
                // 
                // lbTabMultiPort
                // 
                this.lbTabMultiPort.BackColor = Color.Wheat;
                this.lbTabMultiPort.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.lbTabMultiPort.ForeColor = Color.OrangeRed;
                this.lbTabMultiPort.Location = new Point(-4, 0);
                this.lbTabMultiPort.Name = "lbTabMultiPort";
                this.lbTabMultiPort.Size = new Size(708, 28);
                this.lbTabMultiPort.TabIndex = 57;
                this.lbTabMultiPort.Text = "Register or unregister the multi-serial port module on slot.";
                // 
                // buttonRemoveAll
                // 
                this.buttonRemoveAll.BackColor = Color.WhiteSmoke;
                this.buttonRemoveAll.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.buttonRemoveAll.ForeColor = SystemColors.ControlText;
                this.buttonRemoveAll.Location = new Point(20, 122);
                this.buttonRemoveAll.Margin = new Padding(4);
                this.buttonRemoveAll.Name = "buttonRemoveAll";
                this.buttonRemoveAll.Size = new Size(169, 49);
                this.buttonRemoveAll.TabIndex = 2;
                this.buttonRemoveAll.Text = "Remove All";
                this.buttonRemoveAll.UseVisualStyleBackColor = false;
                this.buttonRemoveAll.Visible = false;
                this.buttonRemoveAll.Click += new EventHandler(this.buttonRemoveAll_Click);
                // 
                // buttonRegisterAll
                // 
                this.buttonRegisterAll.BackColor = Color.WhiteSmoke;
                this.buttonRegisterAll.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.buttonRegisterAll.Location = new Point(20, 55);
                this.buttonRegisterAll.Margin = new Padding(4);
                this.buttonRegisterAll.Name = "buttonRegisterAll";
                this.buttonRegisterAll.Size = new Size(169, 49);
                this.buttonRegisterAll.TabIndex = 1;
                this.buttonRegisterAll.Text = "Register All";
                this.buttonRegisterAll.UseVisualStyleBackColor = false;
                this.buttonRegisterAll.Visible = false;
                this.buttonRegisterAll.Click += new EventHandler(this.buttonRegisterAll_Click);
                // 
                // treeView
                // 
                this.treeView.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.treeView.Location = new Point(209, 55);
                this.treeView.Margin = new Padding(4);
                this.treeView.Name = "treeView";
                this.treeView.Size = new Size(470, 308);
                this.treeView.TabIndex = 0;
                // 
                // tabPageEWF
                // 
                this.tabPageEWF.BackColor = Color.White;
                this.tabPageEWF.Controls.Add(this.textBoxEWFStatus);
                this.tabPageEWF.Controls.Add(this.lbTabEwfDes);
                this.tabPageEWF.Controls.Add(this.ckbEWFStatus);
                this.tabPageEWF.Controls.Add(this.statusStripEWF);
                this.tabPageEWF.Controls.Add(this.groupBoxEWF);
                this.tabPageEWF.Location = new Point(4, 27);
                this.tabPageEWF.Margin = new Padding(4);
                this.tabPageEWF.Name = "tabPageEWF";
                this.tabPageEWF.Padding = new Padding(4);
                this.tabPageEWF.Size = new Size(703, 486);
                this.tabPageEWF.TabIndex = 1;
                this.tabPageEWF.Text = "EWF Operation";
                // 
                // lbTabEwfDes
                // 
                this.lbTabEwfDes.BackColor = Color.Wheat;
                this.lbTabEwfDes.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.lbTabEwfDes.ForeColor = Color.OrangeRed;
                this.lbTabEwfDes.Location = new Point(-4, 0);
                this.lbTabEwfDes.Name = "lbTabEwfDes";
                this.lbTabEwfDes.Size = new Size(711, 28);
                this.lbTabEwfDes.TabIndex = 56;
                this.lbTabEwfDes.Text = "Change the EWF status to enable or disable the system protection.";
                // 
                // ckbEWFStatus
                // 
                this.ckbEWFStatus.AutoSize = true;
                this.ckbEWFStatus.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.ckbEWFStatus.Location = new Point(18, 40);
                this.ckbEWFStatus.Name = "ckbEWFStatus";
                this.ckbEWFStatus.Size = new Size(341, 20);
                this.ckbEWFStatus.TabIndex = 47;
                this.ckbEWFStatus.Text = "Automatically run EWF Status when I log on Windows";
                this.ckbEWFStatus.UseVisualStyleBackColor = true;
                this.ckbEWFStatus.Visible = false;
                this.ckbEWFStatus.Click += new EventHandler(this.ckbEWFStatus_Click);
                // 
                // statusStripEWF
                // 
                this.statusStripEWF.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1, this.toolStripStatusLabel2, this.toolStripStatusLabel3 });
                this.statusStripEWF.Location = new Point(4, 447);
                this.statusStripEWF.Name = "statusStripEWF";
                this.statusStripEWF.Padding = new Padding(3, 0, 21, 0);
                this.statusStripEWF.Size = new Size(695, 22);
                this.statusStripEWF.TabIndex = 2;
                this.statusStripEWF.Text = "statusStrip1";
                this.statusStripEWF.Visible = false;
                // 
                // toolStripStatusLabel1
                // 
                this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
                this.toolStripStatusLabel1.Size = new Size(59, 17);
                this.toolStripStatusLabel1.Text = "EWF Status";
                // 
                // toolStripStatusLabel2
                // 
                this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
                this.toolStripStatusLabel2.Size = new Size(0, 17);
                // 
                // toolStripStatusLabel3
                // 
                this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
                this.toolStripStatusLabel3.Size = new Size(104, 17);
                this.toolStripStatusLabel3.Text = "toolStripStatusLabel3";
                // 
                // groupBoxEWF
                // 
                this.groupBoxEWF.Controls.Add(this.radioButtonEWFCommit);
                this.groupBoxEWF.Controls.Add(this.buttonEWFSetting);
                this.groupBoxEWF.Controls.Add(this.radioButtonEWFDisable);
                this.groupBoxEWF.Controls.Add(this.radioButtonEWFEnable);
                this.groupBoxEWF.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.groupBoxEWF.Location = new Point(36, 78);
                this.groupBoxEWF.Margin = new Padding(4);
                this.groupBoxEWF.Name = "groupBoxEWF";
                this.groupBoxEWF.Padding = new Padding(4);
                this.groupBoxEWF.Size = new Size(628, 70);
                this.groupBoxEWF.TabIndex = 1;
                this.groupBoxEWF.TabStop = false;
                this.groupBoxEWF.Text = "UWF Control";
                // 
                // radioButtonEWFCommit
                // 
                this.radioButtonEWFCommit.AutoSize = true;
                this.radioButtonEWFCommit.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.radioButtonEWFCommit.Location = new Point(382, 32);
                this.radioButtonEWFCommit.Name = "radioButtonEWFCommit";
                this.radioButtonEWFCommit.Size = new Size(86, 23);
                this.radioButtonEWFCommit.TabIndex = 3;
                this.radioButtonEWFCommit.TabStop = true;
                this.radioButtonEWFCommit.Text = "Commit";
                this.radioButtonEWFCommit.UseVisualStyleBackColor = true;
                this.radioButtonEWFCommit.Visible = false;
                // 
                // buttonEWFSetting
                // 
                this.buttonEWFSetting.BackColor = Color.WhiteSmoke;
                this.buttonEWFSetting.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.buttonEWFSetting.Location = new Point(523, 20);
                this.buttonEWFSetting.Margin = new Padding(4);
                this.buttonEWFSetting.Name = "buttonEWFSetting";
                this.buttonEWFSetting.Size = new Size(67, 42);
                this.buttonEWFSetting.TabIndex = 2;
                this.buttonEWFSetting.Text = "Apply";
                this.buttonEWFSetting.UseVisualStyleBackColor = false;
                this.buttonEWFSetting.Click += new EventHandler(this.buttonEWFSetting_Click);
                // 
                // radioButtonEWFDisable
                // 
                this.radioButtonEWFDisable.AutoSize = true;
                this.radioButtonEWFDisable.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.radioButtonEWFDisable.Location = new Point(222, 32);
                this.radioButtonEWFDisable.Margin = new Padding(4);
                this.radioButtonEWFDisable.Name = "radioButtonEWFDisable";
                this.radioButtonEWFDisable.Size = new Size(84, 23);
                this.radioButtonEWFDisable.TabIndex = 1;
                this.radioButtonEWFDisable.TabStop = true;
                this.radioButtonEWFDisable.Text = "Disable";
                this.radioButtonEWFDisable.UseVisualStyleBackColor = true;
                this.radioButtonEWFDisable.CheckedChanged += new EventHandler(this.radioButtonEWF_CheckedChanged);
                // 
                // radioButtonEWFEnable
                // 
                this.radioButtonEWFEnable.AutoSize = true;
                this.radioButtonEWFEnable.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.radioButtonEWFEnable.Location = new Point(66, 32);
                this.radioButtonEWFEnable.Margin = new Padding(4);
                this.radioButtonEWFEnable.Name = "radioButtonEWFEnable";
                this.radioButtonEWFEnable.Size = new Size(80, 23);
                this.radioButtonEWFEnable.TabIndex = 0;
                this.radioButtonEWFEnable.TabStop = true;
                this.radioButtonEWFEnable.Text = "Enable";
                this.radioButtonEWFEnable.UseVisualStyleBackColor = true;
                this.radioButtonEWFEnable.CheckedChanged += new EventHandler(this.radioButtonEWF_CheckedChanged);
                // 
                // tabControl
                // 
                this.tabControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
                this.tabControl.Controls.Add(this.tabPageSystem);
                this.tabControl.Controls.Add(this.tabPageRun);
                this.tabControl.Controls.Add(this.tabPageEWF);
                this.tabControl.Controls.Add(this.tabPageMultiIO);
                this.tabControl.Controls.Add(this.tabPageSystemSet);
                this.tabControl.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.tabControl.Location = new Point(0, 91);
                this.tabControl.Margin = new Padding(4);
                this.tabControl.Name = "tabControl";
                this.tabControl.SelectedIndex = 0;
                this.tabControl.Size = new Size(711, 517);
                this.tabControl.TabIndex = 0;
                this.tabControl.SelectedIndexChanged += new EventHandler(this.tabControl_SelectedIndexChanged);
                // 
                // tabPageSystem
                // 
                this.tabPageSystem.BackColor = Color.White;
                this.tabPageSystem.Controls.Add(this.gbBattery);
                this.tabPageSystem.Controls.Add(this.gbPacInfo);
                this.tabPageSystem.Controls.Add(this.gbModuleOnSlot);
                this.tabPageSystem.Controls.Add(this.lbTabSystemInfoDes);
                this.tabPageSystem.Location = new Point(4, 27);
                this.tabPageSystem.Name = "tabPageSystem";
                this.tabPageSystem.Size = new Size(703, 486);
                this.tabPageSystem.TabIndex = 3;
                this.tabPageSystem.Tag = "";
                this.tabPageSystem.Text = "System Information";
                // 
                // gbBattery
                // 
                this.gbBattery.BackColor = Color.White;
                this.gbBattery.Controls.Add(this.btBattery3LowWarning);
                this.gbBattery.Controls.Add(this.btBattery2LowWarning);
                this.gbBattery.Controls.Add(this.btBattery1LowWarning);
                this.gbBattery.Controls.Add(this.lbBpBattery1);
                this.gbBattery.Controls.Add(this.lbBpBattery2);
                this.gbBattery.Controls.Add(this.lbBattery2);
                this.gbBattery.Controls.Add(this.lbBattery3);
                this.gbBattery.Controls.Add(this.lbBattery1);
                this.gbBattery.Controls.Add(this.lbRTCBattery);
                this.gbBattery.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.gbBattery.Location = new Point(8, 270);
                this.gbBattery.Name = "gbBattery";
                this.gbBattery.Size = new Size(193, 100);
                this.gbBattery.TabIndex = 58;
                this.gbBattery.TabStop = false;
                this.gbBattery.Text = "Battery Level";
                this.gbBattery.Visible = false;
                // 
                // btBattery3LowWarning
                // 
                this.btBattery3LowWarning.BackgroundImage = ((Image)(resources.GetObject("btBattery3LowWarning.BackgroundImage")));
                this.btBattery3LowWarning.Location = new Point(163, 70);
                this.btBattery3LowWarning.Name = "btBattery3LowWarning";
                this.btBattery3LowWarning.Size = new Size(24, 23);
                this.btBattery3LowWarning.TabIndex = 56;
                this.btBattery3LowWarning.Tag = "3";
                this.btBattery3LowWarning.UseVisualStyleBackColor = true;
                this.btBattery3LowWarning.Visible = false;
                this.btBattery3LowWarning.Click += new EventHandler(this.btBatteryMsg_Click);
                // 
                // btBattery2LowWarning
                // 
                this.btBattery2LowWarning.BackgroundImage = ((Image)(resources.GetObject("btBattery2LowWarning.BackgroundImage")));
                this.btBattery2LowWarning.Location = new Point(163, 44);
                this.btBattery2LowWarning.Name = "btBattery2LowWarning";
                this.btBattery2LowWarning.Size = new Size(24, 23);
                this.btBattery2LowWarning.TabIndex = 55;
                this.btBattery2LowWarning.Tag = "2";
                this.btBattery2LowWarning.UseVisualStyleBackColor = true;
                this.btBattery2LowWarning.Visible = false;
                this.btBattery2LowWarning.Click += new EventHandler(this.btBatteryMsg_Click);
                // 
                // btBattery1LowWarning
                // 
                this.btBattery1LowWarning.BackgroundImage = ((Image)(resources.GetObject("btBattery1LowWarning.BackgroundImage")));
                this.btBattery1LowWarning.Location = new Point(163, 18);
                this.btBattery1LowWarning.Name = "btBattery1LowWarning";
                this.btBattery1LowWarning.Size = new Size(24, 23);
                this.btBattery1LowWarning.TabIndex = 54;
                this.btBattery1LowWarning.Tag = "1";
                this.btBattery1LowWarning.UseVisualStyleBackColor = true;
                this.btBattery1LowWarning.Visible = false;
                this.btBattery1LowWarning.Click += new EventHandler(this.btBatteryMsg_Click);
                // 
                // lbBpBattery1
                // 
                this.lbBpBattery1.BackColor = Color.Transparent;
                this.lbBpBattery1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbBpBattery1.ForeColor = Color.Black;
                this.lbBpBattery1.Location = new Point(4, 22);
                this.lbBpBattery1.Name = "lbBpBattery1";
                this.lbBpBattery1.Size = new Size(128, 18);
                this.lbBpBattery1.TabIndex = 48;
                this.lbBpBattery1.Text = "Backplane Battery1:";
                this.lbBpBattery1.TextAlign = ContentAlignment.TopRight;
                // 
                // lbBpBattery2
                // 
                this.lbBpBattery2.BackColor = Color.Transparent;
                this.lbBpBattery2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbBpBattery2.ForeColor = Color.Black;
                this.lbBpBattery2.Location = new Point(6, 48);
                this.lbBpBattery2.Name = "lbBpBattery2";
                this.lbBpBattery2.Size = new Size(126, 18);
                this.lbBpBattery2.TabIndex = 49;
                this.lbBpBattery2.Text = "Backplane Battery2:";
                this.lbBpBattery2.TextAlign = ContentAlignment.TopRight;
                // 
                // lbBattery2
                // 
                this.lbBattery2.AutoSize = true;
                this.lbBattery2.BackColor = Color.Transparent;
                this.lbBattery2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbBattery2.ForeColor = Color.Black;
                this.lbBattery2.Location = new Point(130, 48);
                this.lbBattery2.Name = "lbBattery2";
                this.lbBattery2.Size = new Size(36, 16);
                this.lbBattery2.TabIndex = 50;
                this.lbBattery2.Text = "none";
                // 
                // lbBattery3
                // 
                this.lbBattery3.AutoSize = true;
                this.lbBattery3.BackColor = Color.Transparent;
                this.lbBattery3.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbBattery3.ForeColor = Color.Black;
                this.lbBattery3.Location = new Point(130, 74);
                this.lbBattery3.Name = "lbBattery3";
                this.lbBattery3.Size = new Size(36, 16);
                this.lbBattery3.TabIndex = 53;
                this.lbBattery3.Text = "none";
                this.lbBattery3.Visible = false;
                // 
                // lbBattery1
                // 
                this.lbBattery1.AutoSize = true;
                this.lbBattery1.BackColor = Color.Transparent;
                this.lbBattery1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbBattery1.ForeColor = Color.Black;
                this.lbBattery1.Location = new Point(130, 22);
                this.lbBattery1.Name = "lbBattery1";
                this.lbBattery1.Size = new Size(36, 16);
                this.lbBattery1.TabIndex = 51;
                this.lbBattery1.Text = "none";
                // 
                // lbRTCBattery
                // 
                this.lbRTCBattery.BackColor = Color.Transparent;
                this.lbRTCBattery.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbRTCBattery.ForeColor = Color.Black;
                this.lbRTCBattery.Location = new Point(9, 74);
                this.lbRTCBattery.Name = "lbRTCBattery";
                this.lbRTCBattery.Size = new Size(123, 18);
                this.lbRTCBattery.TabIndex = 52;
                this.lbRTCBattery.Text = "RTC Battery:";
                this.lbRTCBattery.TextAlign = ContentAlignment.TopRight;
                this.lbRTCBattery.Visible = false;
                // 
                // gbPacInfo
                // 
                this.gbPacInfo.BackColor = Color.White;
                this.gbPacInfo.Controls.Add(this.labDriverVxCar);
                this.gbPacInfo.Controls.Add(this.txtDriverVxCar);
                this.gbPacInfo.Controls.Add(this.labDriverPCIBPIO);
                this.gbPacInfo.Controls.Add(this.txtDriverPCIBPIO);
                this.gbPacInfo.Controls.Add(this.labDriverBus);
                this.gbPacInfo.Controls.Add(this.txtDriverBus);
                this.gbPacInfo.Controls.Add(this.txtAutoinitVersion);
                this.gbPacInfo.Controls.Add(this.lbAutoinitVersion);
                this.gbPacInfo.Controls.Add(this.lbPacType);
                this.gbPacInfo.Controls.Add(this.lbSerialNum);
                this.gbPacInfo.Controls.Add(this.lbCpld);
                this.gbPacInfo.Controls.Add(this.lbOSVer);
                this.gbPacInfo.Controls.Add(this.txtCpld);
                this.gbPacInfo.Controls.Add(this.lbBackplaneVer);
                this.gbPacInfo.Controls.Add(this.txtPacSdkVersion);
                this.gbPacInfo.Controls.Add(this.lbCpu);
                this.gbPacInfo.Controls.Add(this.lbPacSdk);
                this.gbPacInfo.Controls.Add(this.lbNetVer);
                this.gbPacInfo.Controls.Add(this.txtPacType);
                this.gbPacInfo.Controls.Add(this.txtSerialNum);
                this.gbPacInfo.Controls.Add(this.txtOSVersion);
                this.gbPacInfo.Controls.Add(this.txtBackplaneVersion);
                this.gbPacInfo.Controls.Add(this.txtCPU);
                this.gbPacInfo.Controls.Add(this.txtPacNETVersion);
                this.gbPacInfo.Controls.Add(this.lbSerialSysVersion);
                this.gbPacInfo.Controls.Add(this.txtSerialSys);
                this.gbPacInfo.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.gbPacInfo.Location = new Point(207, 33);
                this.gbPacInfo.Name = "gbPacInfo";
                this.gbPacInfo.Size = new Size(485, 431);
                this.gbPacInfo.TabIndex = 61;
                this.gbPacInfo.TabStop = false;
                this.gbPacInfo.Text = "Pac Information";
                // 
                // labDriverVxCar
                // 
                this.labDriverVxCar.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.labDriverVxCar.Location = new Point(4, 339);
                this.labDriverVxCar.Name = "labDriverVxCar";
                this.labDriverVxCar.Size = new Size(145, 18);
                this.labDriverVxCar.TabIndex = 69;
                this.labDriverVxCar.Text = "Port Driver:";
                this.labDriverVxCar.TextAlign = ContentAlignment.TopRight;
                // 
                // txtDriverVxCar
                // 
                this.txtDriverVxCar.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtDriverVxCar.Location = new Point(152, 336);
                this.txtDriverVxCar.Name = "txtDriverVxCar";
                this.txtDriverVxCar.Size = new Size(314, 22);
                this.txtDriverVxCar.TabIndex = 68;
                // 
                // labDriverPCIBPIO
                // 
                this.labDriverPCIBPIO.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.labDriverPCIBPIO.Location = new Point(4, 307);
                this.labDriverPCIBPIO.Name = "labDriverPCIBPIO";
                this.labDriverPCIBPIO.Size = new Size(145, 18);
                this.labDriverPCIBPIO.TabIndex = 67;
                this.labDriverPCIBPIO.Text = "I/O Driver:";
                this.labDriverPCIBPIO.TextAlign = ContentAlignment.TopRight;
                // 
                // txtDriverPCIBPIO
                // 
                this.txtDriverPCIBPIO.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtDriverPCIBPIO.Location = new Point(152, 304);
                this.txtDriverPCIBPIO.Name = "txtDriverPCIBPIO";
                this.txtDriverPCIBPIO.Size = new Size(314, 22);
                this.txtDriverPCIBPIO.TabIndex = 66;
                // 
                // labDriverBus
                // 
                this.labDriverBus.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.labDriverBus.Location = new Point(4, 275);
                this.labDriverBus.Name = "labDriverBus";
                this.labDriverBus.Size = new Size(145, 18);
                this.labDriverBus.TabIndex = 65;
                this.labDriverBus.Text = "Bus Driver:";
                this.labDriverBus.TextAlign = ContentAlignment.TopRight;
                // 
                // txtDriverBus
                // 
                this.txtDriverBus.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtDriverBus.Location = new Point(152, 272);
                this.txtDriverBus.Name = "txtDriverBus";
                this.txtDriverBus.Size = new Size(314, 22);
                this.txtDriverBus.TabIndex = 64;
                // 
                // txtAutoinitVersion
                // 
                this.txtAutoinitVersion.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtAutoinitVersion.Location = new Point(154, 242);
                this.txtAutoinitVersion.Name = "txtAutoinitVersion";
                this.txtAutoinitVersion.Size = new Size(314, 22);
                this.txtAutoinitVersion.TabIndex = 61;
                // 
                // lbAutoinitVersion
                // 
                this.lbAutoinitVersion.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbAutoinitVersion.Location = new Point(6, 245);
                this.lbAutoinitVersion.Name = "lbAutoinitVersion";
                this.lbAutoinitVersion.Size = new Size(145, 18);
                this.lbAutoinitVersion.TabIndex = 60;
                this.lbAutoinitVersion.Text = "Autoinit.exe Version:";
                this.lbAutoinitVersion.TextAlign = ContentAlignment.TopRight;
                // 
                // lbPacType
                // 
                this.lbPacType.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbPacType.Location = new Point(6, 28);
                this.lbPacType.Name = "lbPacType";
                this.lbPacType.Size = new Size(145, 18);
                this.lbPacType.TabIndex = 3;
                this.lbPacType.Text = "Pac Type:";
                this.lbPacType.TextAlign = ContentAlignment.TopRight;
                // 
                // lbSerialNum
                // 
                this.lbSerialNum.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbSerialNum.Location = new Point(6, 59);
                this.lbSerialNum.Name = "lbSerialNum";
                this.lbSerialNum.Size = new Size(145, 18);
                this.lbSerialNum.TabIndex = 6;
                this.lbSerialNum.Text = "Serial Number:";
                this.lbSerialNum.TextAlign = ContentAlignment.TopRight;
                // 
                // lbCpld
                // 
                this.lbCpld.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbCpld.Location = new Point(4, 371);
                this.lbCpld.Name = "lbCpld";
                this.lbCpld.Size = new Size(145, 18);
                this.lbCpld.TabIndex = 59;
                this.lbCpld.Text = "CPU Board Version:";
                this.lbCpld.TextAlign = ContentAlignment.TopRight;
                // 
                // lbOSVer
                // 
                this.lbOSVer.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbOSVer.Location = new Point(6, 90);
                this.lbOSVer.Name = "lbOSVer";
                this.lbOSVer.Size = new Size(145, 18);
                this.lbOSVer.TabIndex = 7;
                this.lbOSVer.Text = "OS Version:";
                this.lbOSVer.TextAlign = ContentAlignment.TopRight;
                // 
                // txtCpld
                // 
                this.txtCpld.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtCpld.Location = new Point(152, 368);
                this.txtCpld.Name = "txtCpld";
                this.txtCpld.Size = new Size(314, 22);
                this.txtCpld.TabIndex = 58;
                // 
                // lbBackplaneVer
                // 
                this.lbBackplaneVer.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbBackplaneVer.Location = new Point(6, 121);
                this.lbBackplaneVer.Name = "lbBackplaneVer";
                this.lbBackplaneVer.Size = new Size(145, 18);
                this.lbBackplaneVer.TabIndex = 9;
                this.lbBackplaneVer.Text = "Backplane Version:";
                this.lbBackplaneVer.TextAlign = ContentAlignment.TopRight;
                // 
                // txtPacSdkVersion
                // 
                this.txtPacSdkVersion.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtPacSdkVersion.Location = new Point(154, 180);
                this.txtPacSdkVersion.Name = "txtPacSdkVersion";
                this.txtPacSdkVersion.Size = new Size(314, 22);
                this.txtPacSdkVersion.TabIndex = 57;
                // 
                // lbCpu
                // 
                this.lbCpu.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbCpu.Location = new Point(6, 152);
                this.lbCpu.Name = "lbCpu";
                this.lbCpu.Size = new Size(145, 18);
                this.lbCpu.TabIndex = 10;
                this.lbCpu.Text = "CPU:";
                this.lbCpu.TextAlign = ContentAlignment.TopRight;
                // 
                // lbPacSdk
                // 
                this.lbPacSdk.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbPacSdk.Location = new Point(6, 183);
                this.lbPacSdk.Name = "lbPacSdk";
                this.lbPacSdk.Size = new Size(145, 18);
                this.lbPacSdk.TabIndex = 56;
                this.lbPacSdk.Text = "PacSDK Version:";
                this.lbPacSdk.TextAlign = ContentAlignment.TopRight;
                // 
                // lbNetVer
                // 
                this.lbNetVer.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbNetVer.Location = new Point(6, 214);
                this.lbNetVer.Name = "lbNetVer";
                this.lbNetVer.Size = new Size(145, 18);
                this.lbNetVer.TabIndex = 12;
                this.lbNetVer.Text = "PacNet Version:";
                this.lbNetVer.TextAlign = ContentAlignment.TopRight;
                // 
                // txtPacType
                // 
                this.txtPacType.BackColor = Color.White;
                this.txtPacType.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtPacType.ForeColor = Color.Black;
                this.txtPacType.Location = new Point(154, 25);
                this.txtPacType.Name = "txtPacType";
                this.txtPacType.Size = new Size(314, 22);
                this.txtPacType.TabIndex = 18;
                this.txtPacType.Text = "VP-6641-WES7";
                // 
                // txtSerialNum
                // 
                this.txtSerialNum.BackColor = Color.White;
                this.txtSerialNum.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtSerialNum.ForeColor = Color.Black;
                this.txtSerialNum.Location = new Point(154, 56);
                this.txtSerialNum.Name = "txtSerialNum";
                this.txtSerialNum.Size = new Size(314, 22);
                this.txtSerialNum.TabIndex = 21;
                // 
                // txtOSVersion
                // 
                this.txtOSVersion.BackColor = Color.White;
                this.txtOSVersion.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtOSVersion.ForeColor = Color.Black;
                this.txtOSVersion.Location = new Point(154, 87);
                this.txtOSVersion.Name = "txtOSVersion";
                this.txtOSVersion.Size = new Size(314, 22);
                this.txtOSVersion.TabIndex = 22;
                this.txtOSVersion.Text = "1.0.1.0 , 2014-05-05";
                // 
                // txtBackplaneVersion
                // 
                this.txtBackplaneVersion.BackColor = Color.White;
                this.txtBackplaneVersion.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtBackplaneVersion.ForeColor = Color.Black;
                this.txtBackplaneVersion.Location = new Point(154, 118);
                this.txtBackplaneVersion.Name = "txtBackplaneVersion";
                this.txtBackplaneVersion.Size = new Size(314, 22);
                this.txtBackplaneVersion.TabIndex = 24;
                // 
                // txtCPU
                // 
                this.txtCPU.BackColor = Color.White;
                this.txtCPU.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtCPU.ForeColor = Color.Black;
                this.txtCPU.Location = new Point(154, 149);
                this.txtCPU.Name = "txtCPU";
                this.txtCPU.Size = new Size(314, 22);
                this.txtCPU.TabIndex = 25;
                // 
                // txtPacNETVersion
                // 
                this.txtPacNETVersion.BackColor = Color.White;
                this.txtPacNETVersion.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtPacNETVersion.ForeColor = Color.Black;
                this.txtPacNETVersion.Location = new Point(154, 211);
                this.txtPacNETVersion.Name = "txtPacNETVersion";
                this.txtPacNETVersion.Size = new Size(314, 22);
                this.txtPacNETVersion.TabIndex = 27;
                // 
                // lbSerialSysVersion
                // 
                this.lbSerialSysVersion.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbSerialSysVersion.Location = new Point(4, 402);
                this.lbSerialSysVersion.Name = "lbSerialSysVersion";
                this.lbSerialSysVersion.Size = new Size(145, 18);
                this.lbSerialSysVersion.TabIndex = 62;
                this.lbSerialSysVersion.Text = "Serial.sys Version:";
                this.lbSerialSysVersion.TextAlign = ContentAlignment.TopRight;
                // 
                // txtSerialSys
                // 
                this.txtSerialSys.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtSerialSys.Location = new Point(152, 399);
                this.txtSerialSys.Name = "txtSerialSys";
                this.txtSerialSys.Size = new Size(314, 22);
                this.txtSerialSys.TabIndex = 63;
                // 
                // gbModuleOnSlot
                // 
                this.gbModuleOnSlot.BackColor = Color.White;
                this.gbModuleOnSlot.Controls.Add(this.lbSlot1);
                this.gbModuleOnSlot.Controls.Add(this.lbSlot2);
                this.gbModuleOnSlot.Controls.Add(this.lbSlot3);
                this.gbModuleOnSlot.Controls.Add(this.txtSlot1);
                this.gbModuleOnSlot.Controls.Add(this.txtSlot2);
                this.gbModuleOnSlot.Controls.Add(this.txtSlot3);
                this.gbModuleOnSlot.Controls.Add(this.lbSlot4);
                this.gbModuleOnSlot.Controls.Add(this.lbSlot5);
                this.gbModuleOnSlot.Controls.Add(this.lbSlot6);
                this.gbModuleOnSlot.Controls.Add(this.lbSlot7);
                this.gbModuleOnSlot.Controls.Add(this.txtSlot4);
                this.gbModuleOnSlot.Controls.Add(this.txtSlot7);
                this.gbModuleOnSlot.Controls.Add(this.txtSlot5);
                this.gbModuleOnSlot.Controls.Add(this.txtSlot6);
                this.gbModuleOnSlot.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.gbModuleOnSlot.Location = new Point(7, 33);
                this.gbModuleOnSlot.Name = "gbModuleOnSlot";
                this.gbModuleOnSlot.Size = new Size(194, 229);
                this.gbModuleOnSlot.TabIndex = 60;
                this.gbModuleOnSlot.TabStop = false;
                this.gbModuleOnSlot.Text = "Module On Slot";
                // 
                // lbSlot1
                // 
                this.lbSlot1.AutoSize = true;
                this.lbSlot1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbSlot1.Location = new Point(6, 28);
                this.lbSlot1.Name = "lbSlot1";
                this.lbSlot1.Size = new Size(46, 16);
                this.lbSlot1.TabIndex = 0;
                this.lbSlot1.Text = "Slot 1:";
                this.lbSlot1.Visible = false;
                // 
                // lbSlot2
                // 
                this.lbSlot2.AutoSize = true;
                this.lbSlot2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbSlot2.Location = new Point(6, 56);
                this.lbSlot2.Name = "lbSlot2";
                this.lbSlot2.Size = new Size(46, 16);
                this.lbSlot2.TabIndex = 1;
                this.lbSlot2.Text = "Slot 2:";
                this.lbSlot2.Visible = false;
                // 
                // lbSlot3
                // 
                this.lbSlot3.AutoSize = true;
                this.lbSlot3.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbSlot3.Location = new Point(6, 84);
                this.lbSlot3.Name = "lbSlot3";
                this.lbSlot3.Size = new Size(46, 16);
                this.lbSlot3.TabIndex = 2;
                this.lbSlot3.Text = "Slot 3:";
                this.lbSlot3.Visible = false;
                // 
                // txtSlot1
                // 
                this.txtSlot1.BackColor = SystemColors.Window;
                this.txtSlot1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtSlot1.ForeColor = Color.Black;
                this.txtSlot1.Location = new Point(58, 25);
                this.txtSlot1.Name = "txtSlot1";
                this.txtSlot1.Size = new Size(109, 22);
                this.txtSlot1.TabIndex = 15;
                this.txtSlot1.Visible = false;
                // 
                // txtSlot2
                // 
                this.txtSlot2.BackColor = SystemColors.Window;
                this.txtSlot2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtSlot2.ForeColor = Color.Black;
                this.txtSlot2.Location = new Point(58, 53);
                this.txtSlot2.Name = "txtSlot2";
                this.txtSlot2.Size = new Size(109, 22);
                this.txtSlot2.TabIndex = 16;
                this.txtSlot2.Visible = false;
                // 
                // txtSlot3
                // 
                this.txtSlot3.BackColor = SystemColors.Window;
                this.txtSlot3.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtSlot3.ForeColor = Color.Black;
                this.txtSlot3.Location = new Point(58, 81);
                this.txtSlot3.Name = "txtSlot3";
                this.txtSlot3.Size = new Size(109, 22);
                this.txtSlot3.TabIndex = 17;
                this.txtSlot3.Visible = false;
                // 
                // lbSlot4
                // 
                this.lbSlot4.AutoSize = true;
                this.lbSlot4.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbSlot4.Location = new Point(6, 112);
                this.lbSlot4.Name = "lbSlot4";
                this.lbSlot4.Size = new Size(46, 16);
                this.lbSlot4.TabIndex = 36;
                this.lbSlot4.Text = "Slot 4:";
                this.lbSlot4.Visible = false;
                // 
                // lbSlot5
                // 
                this.lbSlot5.AutoSize = true;
                this.lbSlot5.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbSlot5.Location = new Point(6, 140);
                this.lbSlot5.Name = "lbSlot5";
                this.lbSlot5.Size = new Size(46, 16);
                this.lbSlot5.TabIndex = 37;
                this.lbSlot5.Text = "Slot 5:";
                this.lbSlot5.Visible = false;
                // 
                // lbSlot6
                // 
                this.lbSlot6.AutoSize = true;
                this.lbSlot6.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbSlot6.Location = new Point(6, 168);
                this.lbSlot6.Name = "lbSlot6";
                this.lbSlot6.Size = new Size(46, 16);
                this.lbSlot6.TabIndex = 38;
                this.lbSlot6.Text = "Slot 6:";
                this.lbSlot6.Visible = false;
                // 
                // lbSlot7
                // 
                this.lbSlot7.AutoSize = true;
                this.lbSlot7.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbSlot7.Location = new Point(6, 196);
                this.lbSlot7.Name = "lbSlot7";
                this.lbSlot7.Size = new Size(46, 16);
                this.lbSlot7.TabIndex = 39;
                this.lbSlot7.Text = "Slot 7:";
                this.lbSlot7.Visible = false;
                // 
                // txtSlot4
                // 
                this.txtSlot4.BackColor = SystemColors.Window;
                this.txtSlot4.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtSlot4.ForeColor = Color.Black;
                this.txtSlot4.Location = new Point(58, 109);
                this.txtSlot4.Name = "txtSlot4";
                this.txtSlot4.Size = new Size(109, 22);
                this.txtSlot4.TabIndex = 40;
                this.txtSlot4.Visible = false;
                // 
                // txtSlot7
                // 
                this.txtSlot7.BackColor = SystemColors.Window;
                this.txtSlot7.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtSlot7.ForeColor = Color.Black;
                this.txtSlot7.Location = new Point(58, 193);
                this.txtSlot7.Name = "txtSlot7";
                this.txtSlot7.Size = new Size(109, 22);
                this.txtSlot7.TabIndex = 43;
                this.txtSlot7.Visible = false;
                // 
                // txtSlot5
                // 
                this.txtSlot5.BackColor = SystemColors.Window;
                this.txtSlot5.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtSlot5.ForeColor = Color.Black;
                this.txtSlot5.Location = new Point(58, 137);
                this.txtSlot5.Name = "txtSlot5";
                this.txtSlot5.Size = new Size(109, 22);
                this.txtSlot5.TabIndex = 41;
                this.txtSlot5.Visible = false;
                // 
                // txtSlot6
                // 
                this.txtSlot6.BackColor = SystemColors.Window;
                this.txtSlot6.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtSlot6.ForeColor = Color.Black;
                this.txtSlot6.Location = new Point(58, 165);
                this.txtSlot6.Name = "txtSlot6";
                this.txtSlot6.Size = new Size(109, 22);
                this.txtSlot6.TabIndex = 42;
                this.txtSlot6.Visible = false;
                // 
                // lbTabSystemInfoDes
                // 
                this.lbTabSystemInfoDes.BackColor = Color.Wheat;
                this.lbTabSystemInfoDes.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.lbTabSystemInfoDes.ForeColor = Color.OrangeRed;
                this.lbTabSystemInfoDes.Location = new Point(-4, 0);
                this.lbTabSystemInfoDes.Name = "lbTabSystemInfoDes";
                this.lbTabSystemInfoDes.Size = new Size(711, 28);
                this.lbTabSystemInfoDes.TabIndex = 54;
                this.lbTabSystemInfoDes.Text = "List the system information and the module name on slot.";
                // 
                // tabPageRun
                // 
                this.tabPageRun.BackColor = Color.White;
                this.tabPageRun.Controls.Add(this.txtDelay10);
                this.tabPageRun.Controls.Add(this.txtDelay9);
                this.tabPageRun.Controls.Add(this.txtDelay8);
                this.tabPageRun.Controls.Add(this.txtDelay7);
                this.tabPageRun.Controls.Add(this.txtDelay6);
                this.tabPageRun.Controls.Add(this.txtDelay5);
                this.tabPageRun.Controls.Add(this.txtDelay4);
                this.tabPageRun.Controls.Add(this.txtDelay3);
                this.tabPageRun.Controls.Add(this.txtDelay2);
                this.tabPageRun.Controls.Add(this.txtDelay1);
                this.tabPageRun.Controls.Add(this.label1);
                this.tabPageRun.Controls.Add(this.btSaveAuto);
                this.tabPageRun.Controls.Add(this.PicBoxTip);
                this.tabPageRun.Controls.Add(this.lbTabAutoExeDes);
                this.tabPageRun.Controls.Add(this.btPClear);
                this.tabPageRun.Controls.Add(this.btP10);
                this.tabPageRun.Controls.Add(this.btP9);
                this.tabPageRun.Controls.Add(this.btP8);
                this.tabPageRun.Controls.Add(this.btP7);
                this.tabPageRun.Controls.Add(this.btP6);
                this.tabPageRun.Controls.Add(this.btP5);
                this.tabPageRun.Controls.Add(this.btP4);
                this.tabPageRun.Controls.Add(this.btP3);
                this.tabPageRun.Controls.Add(this.btP2);
                this.tabPageRun.Controls.Add(this.btP1);
                this.tabPageRun.Controls.Add(this.txtP10);
                this.tabPageRun.Controls.Add(this.txtP9);
                this.tabPageRun.Controls.Add(this.txtP8);
                this.tabPageRun.Controls.Add(this.txtP7);
                this.tabPageRun.Controls.Add(this.txtP6);
                this.tabPageRun.Controls.Add(this.txtP5);
                this.tabPageRun.Controls.Add(this.txtP4);
                this.tabPageRun.Controls.Add(this.txtP3);
                this.tabPageRun.Controls.Add(this.txtP2);
                this.tabPageRun.Controls.Add(this.txtP1);
                this.tabPageRun.Controls.Add(this.lbP10);
                this.tabPageRun.Controls.Add(this.lbP9);
                this.tabPageRun.Controls.Add(this.lbP8);
                this.tabPageRun.Controls.Add(this.lbP7);
                this.tabPageRun.Controls.Add(this.lbP6);
                this.tabPageRun.Controls.Add(this.lbP5);
                this.tabPageRun.Controls.Add(this.lbP4);
                this.tabPageRun.Controls.Add(this.lbP3);
                this.tabPageRun.Controls.Add(this.lbP2);
                this.tabPageRun.Controls.Add(this.lbP1);
                this.tabPageRun.Controls.Add(this.lbAutoTip);
                this.tabPageRun.Location = new Point(4, 27);
                this.tabPageRun.Name = "tabPageRun";
                this.tabPageRun.Padding = new Padding(3);
                this.tabPageRun.Size = new Size(703, 486);
                this.tabPageRun.TabIndex = 4;
                this.tabPageRun.Text = "Auto Execution";
                // 
                // txtDelay10
                // 
                this.txtDelay10.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtDelay10.Location = new Point(564, 318);
                this.txtDelay10.Name = "txtDelay10";
                this.txtDelay10.Size = new Size(55, 22);
                this.txtDelay10.TabIndex = 68;
                // 
                // txtDelay9
                // 
                this.txtDelay9.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtDelay9.Location = new Point(564, 290);
                this.txtDelay9.Name = "txtDelay9";
                this.txtDelay9.Size = new Size(55, 22);
                this.txtDelay9.TabIndex = 67;
                // 
                // txtDelay8
                // 
                this.txtDelay8.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtDelay8.Location = new Point(564, 262);
                this.txtDelay8.Name = "txtDelay8";
                this.txtDelay8.Size = new Size(55, 22);
                this.txtDelay8.TabIndex = 66;
                // 
                // txtDelay7
                // 
                this.txtDelay7.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtDelay7.Location = new Point(564, 234);
                this.txtDelay7.Name = "txtDelay7";
                this.txtDelay7.Size = new Size(55, 22);
                this.txtDelay7.TabIndex = 65;
                // 
                // txtDelay6
                // 
                this.txtDelay6.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtDelay6.Location = new Point(564, 206);
                this.txtDelay6.Name = "txtDelay6";
                this.txtDelay6.Size = new Size(55, 22);
                this.txtDelay6.TabIndex = 64;
                // 
                // txtDelay5
                // 
                this.txtDelay5.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtDelay5.Location = new Point(564, 178);
                this.txtDelay5.Name = "txtDelay5";
                this.txtDelay5.Size = new Size(55, 22);
                this.txtDelay5.TabIndex = 63;
                // 
                // txtDelay4
                // 
                this.txtDelay4.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtDelay4.Location = new Point(564, 150);
                this.txtDelay4.Name = "txtDelay4";
                this.txtDelay4.Size = new Size(55, 22);
                this.txtDelay4.TabIndex = 62;
                // 
                // txtDelay3
                // 
                this.txtDelay3.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtDelay3.Location = new Point(564, 122);
                this.txtDelay3.Name = "txtDelay3";
                this.txtDelay3.Size = new Size(55, 22);
                this.txtDelay3.TabIndex = 61;
                // 
                // txtDelay2
                // 
                this.txtDelay2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtDelay2.Location = new Point(564, 94);
                this.txtDelay2.Name = "txtDelay2";
                this.txtDelay2.Size = new Size(55, 22);
                this.txtDelay2.TabIndex = 60;
                // 
                // txtDelay1
                // 
                this.txtDelay1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtDelay1.Location = new Point(564, 66);
                this.txtDelay1.Name = "txtDelay1";
                this.txtDelay1.Size = new Size(55, 22);
                this.txtDelay1.TabIndex = 59;
                // 
                // label1
                // 
                this.label1.AutoSize = true;
                this.label1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.label1.ForeColor = Color.Black;
                this.label1.Location = new Point(561, 38);
                this.label1.Name = "label1";
                this.label1.Size = new Size(130, 16);
                this.label1.TabIndex = 58;
                this.label1.Text = "Delay execution(sec)";
                // 
                // btSaveAuto
                // 
                this.btSaveAuto.BackColor = Color.WhiteSmoke;
                this.btSaveAuto.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.btSaveAuto.Location = new Point(573, 346);
                this.btSaveAuto.Name = "btSaveAuto";
                this.btSaveAuto.Size = new Size(124, 31);
                this.btSaveAuto.TabIndex = 57;
                this.btSaveAuto.Text = "Save All Setting";
                this.btSaveAuto.UseVisualStyleBackColor = false;
                this.btSaveAuto.Click += new EventHandler(this.btSaveAuto_Click);
                // 
                // PicBoxTip
                // 
                this.PicBoxTip.Image = ((Image)(resources.GetObject("PicBoxTip.Image")));
                this.PicBoxTip.Location = new Point(18, 31);
                this.PicBoxTip.Name = "PicBoxTip";
                this.PicBoxTip.Size = new Size(15, 23);
                this.PicBoxTip.TabIndex = 56;
                this.PicBoxTip.TabStop = false;
                // 
                // lbTabAutoExeDes
                // 
                this.lbTabAutoExeDes.BackColor = Color.Wheat;
                this.lbTabAutoExeDes.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.lbTabAutoExeDes.ForeColor = Color.OrangeRed;
                this.lbTabAutoExeDes.Location = new Point(-4, 0);
                this.lbTabAutoExeDes.Name = "lbTabAutoExeDes";
                this.lbTabAutoExeDes.Size = new Size(711, 28);
                this.lbTabAutoExeDes.TabIndex = 55;
                this.lbTabAutoExeDes.Text = "Set the program to execute automatically at system startup.";
                // 
                // btPClear
                // 
                this.btPClear.BackColor = Color.WhiteSmoke;
                this.btPClear.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.btPClear.Location = new Point(443, 346);
                this.btPClear.Name = "btPClear";
                this.btPClear.Size = new Size(124, 31);
                this.btPClear.TabIndex = 31;
                this.btPClear.Text = "Clear All Setting";
                this.btPClear.UseVisualStyleBackColor = false;
                this.btPClear.Click += new EventHandler(this.btPClear_Click);
                // 
                // btP10
                // 
                this.btP10.BackColor = Color.WhiteSmoke;
                this.btP10.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.btP10.Location = new Point(522, 318);
                this.btP10.Name = "btP10";
                this.btP10.Size = new Size(36, 22);
                this.btP10.TabIndex = 30;
                this.btP10.Tag = "9";
                this.btP10.Text = "...";
                this.btP10.UseVisualStyleBackColor = false;
                this.btP10.Click += new EventHandler(this.btPs_Click);
                // 
                // btP9
                // 
                this.btP9.BackColor = Color.WhiteSmoke;
                this.btP9.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.btP9.Location = new Point(522, 290);
                this.btP9.Name = "btP9";
                this.btP9.Size = new Size(36, 22);
                this.btP9.TabIndex = 29;
                this.btP9.Tag = "8";
                this.btP9.Text = "...";
                this.btP9.UseVisualStyleBackColor = false;
                this.btP9.Click += new EventHandler(this.btPs_Click);
                // 
                // btP8
                // 
                this.btP8.BackColor = Color.WhiteSmoke;
                this.btP8.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.btP8.Location = new Point(522, 262);
                this.btP8.Name = "btP8";
                this.btP8.Size = new Size(36, 22);
                this.btP8.TabIndex = 28;
                this.btP8.Tag = "7";
                this.btP8.Text = "...";
                this.btP8.UseVisualStyleBackColor = false;
                this.btP8.Click += new EventHandler(this.btPs_Click);
                // 
                // btP7
                // 
                this.btP7.BackColor = Color.WhiteSmoke;
                this.btP7.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.btP7.Location = new Point(522, 234);
                this.btP7.Name = "btP7";
                this.btP7.Size = new Size(36, 22);
                this.btP7.TabIndex = 27;
                this.btP7.Tag = "6";
                this.btP7.Text = "...";
                this.btP7.UseVisualStyleBackColor = false;
                this.btP7.Click += new EventHandler(this.btPs_Click);
                // 
                // btP6
                // 
                this.btP6.BackColor = Color.WhiteSmoke;
                this.btP6.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.btP6.Location = new Point(522, 206);
                this.btP6.Name = "btP6";
                this.btP6.Size = new Size(36, 22);
                this.btP6.TabIndex = 26;
                this.btP6.Tag = "5";
                this.btP6.Text = "...";
                this.btP6.UseVisualStyleBackColor = false;
                this.btP6.Click += new EventHandler(this.btPs_Click);
                // 
                // btP5
                // 
                this.btP5.BackColor = Color.WhiteSmoke;
                this.btP5.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.btP5.Location = new Point(522, 178);
                this.btP5.Name = "btP5";
                this.btP5.Size = new Size(36, 22);
                this.btP5.TabIndex = 25;
                this.btP5.Tag = "4";
                this.btP5.Text = "...";
                this.btP5.UseVisualStyleBackColor = false;
                this.btP5.Click += new EventHandler(this.btPs_Click);
                // 
                // btP4
                // 
                this.btP4.BackColor = Color.WhiteSmoke;
                this.btP4.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.btP4.Location = new Point(522, 150);
                this.btP4.Name = "btP4";
                this.btP4.Size = new Size(36, 22);
                this.btP4.TabIndex = 24;
                this.btP4.Tag = "3";
                this.btP4.Text = "...";
                this.btP4.UseVisualStyleBackColor = false;
                this.btP4.Click += new EventHandler(this.btPs_Click);
                // 
                // btP3
                // 
                this.btP3.BackColor = Color.WhiteSmoke;
                this.btP3.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.btP3.Location = new Point(522, 122);
                this.btP3.Name = "btP3";
                this.btP3.Size = new Size(36, 22);
                this.btP3.TabIndex = 23;
                this.btP3.Tag = "2";
                this.btP3.Text = "...";
                this.btP3.UseVisualStyleBackColor = false;
                this.btP3.Click += new EventHandler(this.btPs_Click);
                // 
                // btP2
                // 
                this.btP2.BackColor = Color.WhiteSmoke;
                this.btP2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.btP2.Location = new Point(522, 94);
                this.btP2.Name = "btP2";
                this.btP2.Size = new Size(36, 22);
                this.btP2.TabIndex = 22;
                this.btP2.Tag = "1";
                this.btP2.Text = "...";
                this.btP2.UseVisualStyleBackColor = false;
                this.btP2.Click += new EventHandler(this.btPs_Click);
                // 
                // btP1
                // 
                this.btP1.BackColor = Color.WhiteSmoke;
                this.btP1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.btP1.Location = new Point(522, 66);
                this.btP1.Name = "btP1";
                this.btP1.Size = new Size(36, 22);
                this.btP1.TabIndex = 21;
                this.btP1.Tag = "0";
                this.btP1.Text = "...";
                this.btP1.UseVisualStyleBackColor = false;
                this.btP1.Click += new EventHandler(this.btPs_Click);
                // 
                // txtP10
                // 
                this.txtP10.Enabled = false;
                this.txtP10.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtP10.Location = new Point(96, 318);
                this.txtP10.Name = "txtP10";
                this.txtP10.Size = new Size(420, 22);
                this.txtP10.TabIndex = 20;
                // 
                // txtP9
                // 
                this.txtP9.Enabled = false;
                this.txtP9.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtP9.Location = new Point(96, 290);
                this.txtP9.Name = "txtP9";
                this.txtP9.Size = new Size(420, 22);
                this.txtP9.TabIndex = 19;
                // 
                // txtP8
                // 
                this.txtP8.Enabled = false;
                this.txtP8.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtP8.Location = new Point(96, 262);
                this.txtP8.Name = "txtP8";
                this.txtP8.Size = new Size(420, 22);
                this.txtP8.TabIndex = 18;
                // 
                // txtP7
                // 
                this.txtP7.Enabled = false;
                this.txtP7.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtP7.Location = new Point(96, 234);
                this.txtP7.Name = "txtP7";
                this.txtP7.Size = new Size(420, 22);
                this.txtP7.TabIndex = 17;
                // 
                // txtP6
                // 
                this.txtP6.Enabled = false;
                this.txtP6.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtP6.Location = new Point(96, 206);
                this.txtP6.Name = "txtP6";
                this.txtP6.Size = new Size(420, 22);
                this.txtP6.TabIndex = 16;
                // 
                // txtP5
                // 
                this.txtP5.Enabled = false;
                this.txtP5.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtP5.Location = new Point(96, 178);
                this.txtP5.Name = "txtP5";
                this.txtP5.Size = new Size(420, 22);
                this.txtP5.TabIndex = 15;
                // 
                // txtP4
                // 
                this.txtP4.Enabled = false;
                this.txtP4.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtP4.Location = new Point(96, 150);
                this.txtP4.Name = "txtP4";
                this.txtP4.Size = new Size(420, 22);
                this.txtP4.TabIndex = 14;
                // 
                // txtP3
                // 
                this.txtP3.Enabled = false;
                this.txtP3.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtP3.Location = new Point(96, 122);
                this.txtP3.Name = "txtP3";
                this.txtP3.Size = new Size(420, 22);
                this.txtP3.TabIndex = 13;
                // 
                // txtP2
                // 
                this.txtP2.Enabled = false;
                this.txtP2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtP2.Location = new Point(96, 94);
                this.txtP2.Name = "txtP2";
                this.txtP2.Size = new Size(420, 22);
                this.txtP2.TabIndex = 12;
                // 
                // txtP1
                // 
                this.txtP1.Enabled = false;
                this.txtP1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.txtP1.Location = new Point(96, 66);
                this.txtP1.Name = "txtP1";
                this.txtP1.Size = new Size(420, 22);
                this.txtP1.TabIndex = 11;
                // 
                // lbP10
                // 
                this.lbP10.AutoSize = true;
                this.lbP10.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbP10.Location = new Point(15, 321);
                this.lbP10.Name = "lbP10";
                this.lbP10.Size = new Size(75, 16);
                this.lbP10.TabIndex = 10;
                this.lbP10.Text = "Program 10";
                // 
                // lbP9
                // 
                this.lbP9.AutoSize = true;
                this.lbP9.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbP9.Location = new Point(15, 293);
                this.lbP9.Name = "lbP9";
                this.lbP9.Size = new Size(68, 16);
                this.lbP9.TabIndex = 9;
                this.lbP9.Text = "Program 9";
                // 
                // lbP8
                // 
                this.lbP8.AutoSize = true;
                this.lbP8.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbP8.Location = new Point(15, 265);
                this.lbP8.Name = "lbP8";
                this.lbP8.Size = new Size(68, 16);
                this.lbP8.TabIndex = 8;
                this.lbP8.Text = "Program 8";
                // 
                // lbP7
                // 
                this.lbP7.AutoSize = true;
                this.lbP7.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbP7.Location = new Point(15, 237);
                this.lbP7.Name = "lbP7";
                this.lbP7.Size = new Size(68, 16);
                this.lbP7.TabIndex = 7;
                this.lbP7.Text = "Program 7";
                // 
                // lbP6
                // 
                this.lbP6.AutoSize = true;
                this.lbP6.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbP6.Location = new Point(15, 209);
                this.lbP6.Name = "lbP6";
                this.lbP6.Size = new Size(68, 16);
                this.lbP6.TabIndex = 6;
                this.lbP6.Text = "Program 6";
                // 
                // lbP5
                // 
                this.lbP5.AutoSize = true;
                this.lbP5.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbP5.Location = new Point(15, 181);
                this.lbP5.Name = "lbP5";
                this.lbP5.Size = new Size(68, 16);
                this.lbP5.TabIndex = 5;
                this.lbP5.Text = "Program 5";
                // 
                // lbP4
                // 
                this.lbP4.AutoSize = true;
                this.lbP4.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbP4.Location = new Point(15, 153);
                this.lbP4.Name = "lbP4";
                this.lbP4.Size = new Size(68, 16);
                this.lbP4.TabIndex = 4;
                this.lbP4.Text = "Program 4";
                // 
                // lbP3
                // 
                this.lbP3.AutoSize = true;
                this.lbP3.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbP3.Location = new Point(15, 125);
                this.lbP3.Name = "lbP3";
                this.lbP3.Size = new Size(68, 16);
                this.lbP3.TabIndex = 3;
                this.lbP3.Text = "Program 3";
                // 
                // lbP2
                // 
                this.lbP2.AutoSize = true;
                this.lbP2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbP2.Location = new Point(15, 97);
                this.lbP2.Name = "lbP2";
                this.lbP2.Size = new Size(68, 16);
                this.lbP2.TabIndex = 2;
                this.lbP2.Text = "Program 2";
                // 
                // lbP1
                // 
                this.lbP1.AutoSize = true;
                this.lbP1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbP1.Location = new Point(15, 69);
                this.lbP1.Name = "lbP1";
                this.lbP1.Size = new Size(68, 16);
                this.lbP1.TabIndex = 1;
                this.lbP1.Text = "Program 1";
                // 
                // lbAutoTip
                // 
                this.lbAutoTip.AutoSize = true;
                this.lbAutoTip.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.lbAutoTip.ForeColor = Color.Black;
                this.lbAutoTip.Location = new Point(39, 38);
                this.lbAutoTip.Name = "lbAutoTip";
                this.lbAutoTip.Size = new Size(484, 16);
                this.lbAutoTip.TabIndex = 0;
                this.lbAutoTip.Text = "At most 10 programs can be specified to execute automatically at system startup.";
                // 
                // tabPageSystemSet
                // 
                this.tabPageSystemSet.BackColor = Color.White;
                this.tabPageSystemSet.Controls.Add(this.btSetLanguage);
                this.tabPageSystemSet.Controls.Add(this.cmbSelectLCID);
                this.tabPageSystemSet.Controls.Add(this.lbSelectLang);
                this.tabPageSystemSet.Controls.Add(this.lbTabSystemSet);
                this.tabPageSystemSet.Location = new Point(4, 27);
                this.tabPageSystemSet.Name = "tabPageSystemSet";
                this.tabPageSystemSet.Size = new Size(703, 486);
                this.tabPageSystemSet.TabIndex = 5;
                this.tabPageSystemSet.Text = "Language Setting ";
                // 
                // btSetLanguage
                // 
                this.btSetLanguage.BackColor = Color.WhiteSmoke;
                this.btSetLanguage.Enabled = false;
                this.btSetLanguage.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.btSetLanguage.Location = new Point(534, 44);
                this.btSetLanguage.Name = "btSetLanguage";
                this.btSetLanguage.Size = new Size(90, 51);
                this.btSetLanguage.TabIndex = 2;
                this.btSetLanguage.Text = "Apply";
                this.btSetLanguage.UseVisualStyleBackColor = false;
                this.btSetLanguage.Click += new EventHandler(this.btSetLanguage_Click);
                // 
                // cmbSelectLCID
                // 
                this.cmbSelectLCID.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cmbSelectLCID.Enabled = false;
                this.cmbSelectLCID.FormattingEnabled = true;
                this.cmbSelectLCID.Location = new Point(20, 69);
                this.cmbSelectLCID.Name = "cmbSelectLCID";
                this.cmbSelectLCID.Size = new Size(472, 26);
                this.cmbSelectLCID.TabIndex = 1;
                // 
                // lbSelectLang
                // 
                this.lbSelectLang.AutoSize = true;
                this.lbSelectLang.Location = new Point(17, 44);
                this.lbSelectLang.Name = "lbSelectLang";
                this.lbSelectLang.Size = new Size(271, 18);
                this.lbSelectLang.TabIndex = 0;
                this.lbSelectLang.Text = "Language used in menus and dialogs:";
                // 
                // lbTabSystemSet
                // 
                this.lbTabSystemSet.BackColor = Color.Wheat;
                this.lbTabSystemSet.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.lbTabSystemSet.ForeColor = Color.OrangeRed;
                this.lbTabSystemSet.Location = new Point(-4, 0);
                this.lbTabSystemSet.Name = "lbTabSystemSet";
                this.lbTabSystemSet.Size = new Size(708, 28);
                this.lbTabSystemSet.TabIndex = 58;
                this.lbTabSystemSet.Text = "Change the Windows UI languages.";
                // 
                // cmbLanguage
                // 
                this.cmbLanguage.ErrorImage = null;
                this.cmbLanguage.Image = ((Image)(resources.GetObject("cmbLanguage.Image")));
                this.cmbLanguage.Location = new Point(0, 23);
                this.cmbLanguage.Name = "cmbLanguage";
                this.cmbLanguage.Size = new Size(711, 70);
                this.cmbLanguage.SizeMode = PictureBoxSizeMode.StretchImage;
                this.cmbLanguage.TabIndex = 52;
                this.cmbLanguage.TabStop = false;
                // 
                // timer1
                // 
                this.timer1.Interval = 1000;
                // 
                // textBoxEWFStatus
                // 
                this.textBoxEWFStatus.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.textBoxEWFStatus.Location = new Point(36, 156);
                this.textBoxEWFStatus.Name = "textBoxEWFStatus";
                this.textBoxEWFStatus.Size = new Size(628, 292);
                this.textBoxEWFStatus.TabIndex = 57;
                this.textBoxEWFStatus.Text = "";
                // 
                // PAC_Utility
                // 
                this.AutoScaleDimensions = new SizeF(9F, 18F);
                this.AutoScaleMode = AutoScaleMode.Font;
                this.BackColor = Color.White;
                this.ClientSize = new Size(708, 591);
                this.Controls.Add(this.tabControl);
                this.Controls.Add(this.menuStrip);
                this.Controls.Add(this.cmbLanguage);
                this.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.FormBorderStyle = FormBorderStyle.Fixed3D;
                this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
                this.MainMenuStrip = this.menuStrip;
                this.Margin = new Padding(4);
                this.MaximizeBox = false;
                this.Name = "PAC_Utility";
                this.StartPosition = FormStartPosition.CenterScreen;
                this.Text = "PAC Utility V1.0.1";
                this.Load += new EventHandler(this.PAC_Utility_Load);
                this.menuStrip.ResumeLayout(false);
                this.menuStrip.PerformLayout();
                this.tabPageMultiIO.ResumeLayout(false);
                this.tabPageEWF.ResumeLayout(false);
                this.tabPageEWF.PerformLayout();
                this.statusStripEWF.ResumeLayout(false);
                this.statusStripEWF.PerformLayout();
                this.groupBoxEWF.ResumeLayout(false);
                this.groupBoxEWF.PerformLayout();
                this.tabControl.ResumeLayout(false);
                this.tabPageSystem.ResumeLayout(false);
                this.gbBattery.ResumeLayout(false);
                this.gbBattery.PerformLayout();
                this.gbPacInfo.ResumeLayout(false);
                this.gbPacInfo.PerformLayout();
                this.gbModuleOnSlot.ResumeLayout(false);
                this.gbModuleOnSlot.PerformLayout();
                this.tabPageRun.ResumeLayout(false);
                this.tabPageRun.PerformLayout();
                ((ISupportInitialize)(this.PicBoxTip)).EndInit();
                this.tabPageSystemSet.ResumeLayout(false);
                this.tabPageSystemSet.PerformLayout();
                ((ISupportInitialize)(this.cmbLanguage)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
        #endregion
    }
}
