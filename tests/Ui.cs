using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using CPS_NoneDisplay;

namespace Tests
{
    /// <summary>
    /// Drives the program in this process as a user does: starts FormMain, clicks its menu items
    /// and reads its controls.
    /// </summary>
    static class Ui
    {
        public static readonly string Settings = Path.Combine(Application.StartupPath, "Setting.ini");

        /// <summary>Starts the program with Setting.ini as it is and shows its window.</summary>
        public static FormMain Start()
        {
            FormMain main = new FormMain();
            main.Show();
            Pump(300);
            return main;
        }

        public static FormMain Start(string lang, string com)
        {
            File.WriteAllText(Settings, "[Config]\nlang=" + lang + "\ncom=" + com + "\n");
            return Start();
        }

        public static T Get<T>(object owner, string name)
        {
            FieldInfo field = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return (T)field.GetValue(owner);
        }

        public static void Click(object owner, string item)
        {
            Get<ToolStripItem>(owner, item).PerformClick();
            Pump(100);
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }

    /// <summary>
    /// While it lives, answers the dialogs that open: a message box with Reply (its text goes to
    /// Messages), a file dialog with FileName, any other dialog by the action given for its type.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public DialogResult Reply = DialogResult.OK;
        public string FileName = null;
        private readonly Dictionary<Type, Action<Form>> actions = new Dictionary<Type, Action<Form>>();
        private readonly List<Form> seen = new List<Form>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public Dialogs()
        {
            timer.Interval = 50;
            timer.Tick += delegate { answer(); };
            timer.Start();
        }

        public Dialogs On<T>(Action<T> act) where T : Form
        {
            actions[typeof(T)] = delegate(Form f) { act((T)f); };
            return this;
        }

        private void answer()
        {
            List<Form> open = new List<Form>();
            foreach (Form f in Application.OpenForms)
            {
                open.Add(f);
            }
            foreach (Form f in open)
            {
                if (!f.Modal || !f.Visible || seen.Contains(f))
                {
                    continue;
                }
                string type = f.GetType().FullName;
                if (type.EndsWith("MessageBoxForm"))
                {
                    seen.Add(f);
                    Messages.Add(Ui.Get<string>(f, "msgbox_text"));
                    f.DialogResult = Reply;
                }
                else if (type.EndsWith("CommonDialog+DialogForm") && FileName != null)
                {
                    seen.Add(f);
                    foreach (Control c in f.Controls)
                    {
                        if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                        {
                            c.Text = FileName;
                        }
                    }
                    f.AcceptButton.PerformClick();
                }
                else if (actions.ContainsKey(f.GetType()))
                {
                    seen.Add(f);
                    actions[f.GetType()](f);
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>
    /// The radio stand-in (stubs/radio) on a serial port /dev/ttyUSB9 that socat makes, so that
    /// the program lists it among its ports.
    /// </summary>
    sealed class Radio : IDisposable
    {
        public const string Port = "/dev/ttyUSB9";
        private readonly Process socat;

        /// <summary>The stand-in; memory, when given, is a file its memory starts with.</summary>
        public Radio(int band, string version, string memory = "")
            : this((Path.GetFullPath(Path.Combine(Application.StartupPath, "../../stubs/radio")) + " " + band + " " + version + " " + memory).TrimEnd())
        {
        }

        /// <summary>Any other command as the peer, such as one that never answers.</summary>
        public Radio(string command)
        {
            File.Delete(Port);
            ProcessStartInfo start = new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link={0} \"EXEC:{1}\"", Port, command));
            start.UseShellExecute = false;
            socat = Process.Start(start);
            for (int i = 0; i < 100 && !File.Exists(Port); i++)
            {
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            socat.Kill();
            socat.WaitForExit();
            File.Delete(Port);
        }
    }
}
