using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ElneRen.Tests
{
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Field<T>(object owner, string name)
        {
            Type type = owner as Type ?? owner.GetType();
            while (type.GetField(name, Any) == null) type = type.BaseType;
            return (T)type.GetField(name, Any).GetValue(owner is Type ? null : owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            Type type = owner as Type ?? owner.GetType();
            try { return type.GetMethod(method, Any).Invoke(owner is Type ? null : owner, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>Clicks a button through its Click handler, as a user's click does.</summary>
        public static void Click(Control owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
        }

        /// <summary>
        /// Answers a folder or file dialog as a user does: the path chosen, then OK. Under Mono the
        /// dialog's form keeps its dialog in the field owner.
        /// </summary>
        public static void Choose(Form dialog, string path)
        {
            object owner = Field<object>(dialog, "owner");
            if (owner is FolderBrowserDialog folder) { folder.SelectedPath = path; dialog.DialogResult = DialogResult.OK; return; }
            Field<ComboBox>(owner, "fileNameComboBox").Text = path;
            Field<Button>(owner, "openSaveButton").PerformClick();
        }

        /// <summary>Pumps the message loop until the condition holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>Shows a control on a form of its own, as a task pane holds it.</summary>
        public static Form Host(Control control)
        {
            Form form = new Form { Width = 900, Height = 900 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }
    }

    /// <summary>
    /// Answers the modal dialogs that the code under test opens: a WinForms timer finds each one
    /// in Application.OpenForms, records its message and lets the answer close it.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public Dialogs(DialogResult result) : this(form => form.DialogResult = result) { }

        /// <summary>A folder or file dialog gets the path, every message box the result.</summary>
        public Dialogs(string path, DialogResult result)
            : this(form => { if (form.GetType().Name == "DialogForm") Ui.Choose(form, path); else form.DialogResult = result; }) { }

        public Dialogs(Action<Form> answer)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Modal || !form.Visible || !answered.Add(form)) continue;
                    PropertyInfo message = form.GetType().GetProperty("UIAMessage", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (form.GetType().Name != "DialogForm") Messages.Add(message != null ? (string)message.GetValue(form) : form.Text);
                    answer(form);
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); }
    }

    /// <summary>
    /// Starts a test from a new install: keeps the add-in's settings values and the trial file
    /// aside, and puts them back afterwards, so no test leaves a licence or a trial date behind.
    /// </summary>
    internal sealed class NewInstall : IDisposable
    {
        private const string REG_PATH = @"SOFTWARE\ElneRen\Settings";
        private static readonly string TrialFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "sys_config.dat");
        private readonly Dictionary<string, object> saved = new Dictionary<string, object>();
        private readonly byte[] savedTrialFile;

        public NewInstall()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REG_PATH))
            {
                foreach (string name in key.GetValueNames()) saved[name] = key.GetValue(name);
            }
            savedTrialFile = File.Exists(TrialFile) ? File.ReadAllBytes(TrialFile) : null;
            Clear();
        }

        public static void SetInstallDate(DateTime date) { Ui.Call(typeof(LicenseManager), "SetInstallDate", date); }

        public static void SetSetting(string name, object value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REG_PATH)) key.SetValue(name, value);
        }

        private static void Clear()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REG_PATH))
            {
                foreach (string name in key.GetValueNames()) key.DeleteValue(name);
            }
            if (File.Exists(TrialFile)) { File.SetAttributes(TrialFile, FileAttributes.Normal); File.Delete(TrialFile); }
        }

        public void Dispose()
        {
            Clear();
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REG_PATH))
            {
                foreach (var value in saved) key.SetValue(value.Key, value.Value);
            }
            if (savedTrialFile != null) File.WriteAllBytes(TrialFile, savedTrialFile);
        }
    }
}
