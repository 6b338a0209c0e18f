using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MD_SW_ConnectSW;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BatchConvertPDFv2.Tests
{
    /// <summary>
    /// The program's window, shown as Program shows it, with its private parts reached by name.
    /// Message boxes are answered from another thread (Answer, OK by default) and their captions
    /// and texts kept in Messages; Meanwhile, if set, runs on the window's thread while each box
    /// is shown, as a user's step between two of the conversion's.
    /// </summary>
    internal sealed class Window : IDisposable
    {
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
        internal readonly AutoConvert Form;
        internal readonly List<string> Messages = new List<string>();
        internal DialogResult Answer = DialogResult.OK;
        internal MethodInvoker Meanwhile;
        private readonly HashSet<Form> _seen = new HashSet<Form>();
        private readonly Thread _watcher;
        private volatile bool _stop;

        /// <summary>
        /// Starts a fresh SolidWorks stand-in with these settings; the saved options are read as
        /// they are on disk.
        /// </summary>
        internal Window(string revision = null, string open = null)
        {
            Environment.SetEnvironmentVariable("SLDWORKS_REVISION", revision);
            Environment.SetEnvironmentVariable("SLDWORKS_OPEN", open);
            typeof(ConnectSW).GetField("_iSwApp", Any).SetValue(null, null);
            typeof(AutoConvert).GetField("_savePath", Any).SetValue(null, string.Empty);
            Settings.Reload();
            // Under Mono, touching a control from the conversion's worker thread corrupts its state
            // now and then; this makes every such touch fail at once.
            Control.CheckForIllegalCrossThreadCalls = true;
            _watcher = new Thread(Watch) { IsBackground = true };
            _watcher.Start();
            Form = new AutoConvert();
            Form.Show();
            Application.DoEvents();
        }

        internal static ApplicationSettingsBase Settings
        {
            get { return (ApplicationSettingsBase)typeof(AutoConvert).Assembly.GetType("BatchConvertPDFv2.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        internal T Get<T>(string name)
        {
            return (T)typeof(AutoConvert).GetField(name, Any).GetValue(Form);
        }

        internal object Call(string name, params object[] args)
        {
            try
            {
                return typeof(AutoConvert).GetMethod(name, Any).Invoke(Form, args);
            }
            catch (TargetInvocationException _ex)
            {
                throw _ex.InnerException;
            }
        }

        internal void Check(params string[] boxes)
        {
            foreach (string _box in boxes) Get<CheckBox>(_box).Checked = true;
        }

        internal DataGridView Grid
        {
            get { return Get<DataGridView>("dgvFileList"); }
        }

        internal string[] Paths
        {
            get { return Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray(); }
        }

        internal void Add(params string[] paths)
        {
            Call("AddFilePath", new object[] { paths });
        }

        /// <summary>
        /// The save path as linkLblSelNewPath_LinkClicked leaves it after its folder dialog.
        /// </summary>
        internal void ChooseSavePath(string folder)
        {
            typeof(AutoConvert).GetField("_savePath", Any).SetValue(null, folder + Path.DirectorySeparatorChar);
            Get<CheckBox>("chkSubFolder").Visible = true;
        }

        /// <summary>
        /// Clicks 开始转换 and waits, pumping the window's messages, until the button is enabled
        /// again; returns the last message shown.
        /// </summary>
        internal string Convert()
        {
            Button _ok = Get<Button>("btnOK");
            _ok.PerformClick();
            DateTime _until = DateTime.Now.AddSeconds(60);
            while (!_ok.Enabled && DateTime.Now < _until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(_ok.Enabled);
            lock (Messages) return Messages.LastOrDefault();
        }

        internal string[] Row(int index)
        {
            return Grid.Rows[index].Cells.Cast<DataGridViewCell>().Select(c => c.Value as string).ToArray();
        }

        private void Watch()
        {
            while (!_stop)
            {
                try
                {
                    foreach (Form _box in Application.OpenForms.Cast<Form>().ToArray().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible))
                    {
                        if (_seen.Add(_box))
                        {
                            lock (Messages) Messages.Add(_box.Text + ": " + _box.GetType().GetField("msgbox_text", Any).GetValue(_box));
                            if (Meanwhile != null) _box.Invoke(Meanwhile);
                        }
                        _box.Invoke((MethodInvoker)(() => _box.DialogResult = Answer));
                    }
                }
                catch (InvalidOperationException)
                {
                    // OpenForms may change while it is read, or a box close while it is answered;
                    // a box still shown is answered again at the next turn.
                }
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            if (!Form.IsDisposed) Form.Close();
            Settings.Reset();
            _stop = true;
            _watcher.Join();
        }
    }
}
