using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NetOPOSConfig;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NetOPOS.Tests
{
    /// <summary>
    /// Drives the two forms as a user does: controls clicked through the designer's wiring, message
    /// boxes and file dialogs answered from a timer. Each test has a folder of its own; all tests
    /// share a registry of their own, with the keys that stubs/PosForNetSetup.cs makes.
    /// </summary>
    public abstract class FormTests : IDisposable
    {
        const BindingFlags Instance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly Type MessageBoxForm = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");
        static readonly Type DialogForm = typeof(Form).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm");
        protected static readonly string PosForNet = IntPtr.Size == 8 ? "SOFTWARE\\Wow6432Node\\POSfor.NET" : "SOFTWARE\\POSfor.NET";

        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "NetOPOS.Tests", Guid.NewGuid().ToString("N"));
        protected string ConfigFile { get { return Path.Combine(Folder, "config", "PosConfig.xml"); } }
        protected string PortFile { get { return Path.Combine(Folder, "COM1.txt"); } }
        readonly List<Form> forms = new List<Form>();

        static FormTests()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "NetOPOS.Tests", "registry"));
            CreateRegistryKeys();
        }

        protected FormTests()
        {
            Directory.CreateDirectory(Folder);
        }

        public void Dispose()
        {
            foreach (Form form in forms)
                form.Dispose();
            Directory.Delete(Folder, true);
        }

        protected static void CreateRegistryKeys()
        {
            Registry.LocalMachine.CreateSubKey(PosForNet + "\\ControlAssemblies").Close();
        }

        protected T Show<T>(T form) where T : Form
        {
            forms.Add(form);
            form.Show();
            return form;
        }

        protected static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Instance).GetValue(target);
        }

        protected static string Text(Form form, string control)
        {
            return Get<Control>(form, control).Text;
        }

        protected static void SetText(Form form, string control, string text)
        {
            Get<Control>(form, control).Text = text;
        }

        protected static void Check(Form form, string radioButton)
        {
            Get<RadioButton>(form, radioButton).Checked = true;
        }

        /// <summary>Clicks a button or label as the mouse does, through its Click handlers.</summary>
        protected static void Click(Form form, string control)
        {
            typeof(Control).GetMethod("OnClick", Instance).Invoke(Get<Control>(form, control), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action and returns the text of each message box it shows, answered with the given
        /// result. A file or folder dialog it opens is given the path and confirmed.
        /// </summary>
        protected static List<string> Messages(Action action, DialogResult answer = DialogResult.OK, string path = null)
        {
            List<string> messages = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.DialogResult == DialogResult.None).ToList())
                    {
                        if (open.GetType() == MessageBoxForm)
                        {
                            messages.Add(Get<string>(open, "msgbox_text"));
                            open.DialogResult = answer;
                        }
                        else if (open.GetType() == DialogForm)
                        {
                            object dialog = Get<object>(open, "owner");
                            bool folder = dialog is FolderBrowserDialog;
                            Type type = folder ? typeof(FolderBrowserDialog) : typeof(FileDialog);
                            if (folder)
                                type.GetField("selectedPath", Instance).SetValue(dialog, path);
                            else
                                ((Control)type.GetField("fileNameComboBox", Instance).GetValue(dialog)).Text = path;
                            ((Button)type.GetField(folder ? "okButton" : "openSaveButton", Instance).GetValue(dialog)).PerformClick();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return messages;
        }

        /// <summary>
        /// A configuration form filled in for the printer on PortFile, its files in this test's folder.
        /// </summary>
        protected FrmNetOPOSConfig ConfigForm(string printer = "Series1580")
        {
            FrmNetOPOSConfig form = Show(new FrmNetOPOSConfig());
            SetText(form, "txtDllLocation", Folder);
            SetText(form, "txtStatsFile", Path.Combine(Folder, "stats", "Statistics.xml"));
            SetText(form, "txtFileName", ConfigFile);
            SetText(form, "txtPrnName", printer);
            SetText(form, "txtPrnPort", PortFile);
            return form;
        }

        /// <summary>Clicks Add and answers the question that follows it.</summary>
        protected static List<string> Add(FrmNetOPOSConfig form, DialogResult answer = DialogResult.No)
        {
            return Messages(() => Click(form, "BtnOk"), answer);
        }
    }
}
