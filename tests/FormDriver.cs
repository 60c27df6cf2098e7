using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PACUtility.Tests
{
    /// <summary>
    /// The real PAC Utility form, shown on the display: its controls are read by their designer
    /// names, and the dialogs that a click opens are answered.
    /// </summary>
    sealed class FormDriver : IDisposable
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        public readonly PAC_Utility.PAC_Utility Form;

        /// <summary>
        /// Sets the registry that Windows and AutoInit leave for a PAC, then starts the form.
        /// </summary>
        public static FormDriver Start(string osType = "WES7", string cpu = "E3845", string hwid = "XP9181")
        {
            Sandbox.SetKey(Registry.LocalMachine, "SOFTWARE\\LANNOTRA\\OS", "OSType", osType, "HWID", "XP9181",
                "OSForCPU", "XP9X81", "Version", "1020", "Date", "2026-12-01");
            Sandbox.SetKey(Registry.LocalMachine, "HARDWARE\\MODULETYPE", "HWID", hwid, "CPU", cpu);
            Sandbox.SetKey(Registry.LocalMachine, "HARDWARE\\DESCRIPTION\\System\\CentralProcessor\\0",
                "ProcessorNameString", " Intel(R) Atom(TM) CPU E3845 @ 1.91GHz ");
            return new FormDriver();
        }

        public FormDriver()
        {
            Form = new PAC_Utility.PAC_Utility();
            Form.Show();
            Pump();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(PAC_Utility.PAC_Utility).GetField(name, Any).GetValue(Form);
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void SelectTab(int index)
        {
            Get<TabControl>("tabControl").SelectedIndex = index;
            Pump();
        }

        /// <summary>
        /// Raises a control's Click as a user's click does, through the handlers the designer
        /// wired, whether or not the designer left the control visible and enabled.
        /// </summary>
        public void Click(string name)
        {
            object control = Get<object>(name);
            control.GetType().GetMethod("OnClick", Any, null, new[] { typeof(EventArgs) }, null).Invoke(control, new object[] { EventArgs.Empty });
            Pump();
        }

        /// <summary>
        /// Runs an action, answering each dialog it opens with the button of that text, in order,
        /// and gives what each dialog said: a message box's text, or a dialog's labels.
        /// </summary>
        public static List<string> Answering(Action action, params string[] answers)
        {
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (dialog == null || shown.Count >= answers.Length)
                    return;
                FieldInfo message = dialog.GetType().GetField("msgbox_text", Any);
                shown.Add(message != null ? (string)message.GetValue(dialog)
                    : string.Join("\n", dialog.Controls.OfType<Label>().Select(l => l.Text)));
                Button button = All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == answers[shown.Count - 1]);
                button.PerformClick();
            };
            timer.Start();
            try
            {
                action();
                Pump();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c))
                    yield return child;
            }
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Pump();
        }
    }
}
