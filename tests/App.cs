using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace evvator.Tests
{
    /// <summary>
    /// The program, started once for the whole run as a user starts it: the language window on its own
    /// UI thread, 确认, then the main window. Tests act on the UI thread through Do.
    /// </summary>
    public sealed class App
    {
        static App started;
        Form语言选择 language;

        public static App Started
        {
            get { lock (typeof(App)) return started ?? (started = new App()); }
        }

        App()
        {
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(App).Assembly.Location);
            // Mono's file dialogs fall back to the desktop folder and refuse to save while it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            var shown = new ManualResetEvent(false);
            var ui = new Thread(() =>
            {
                Application.EnableVisualStyles();
                // A handler's exception is kept for the tests to see instead of a modal dialog.
                Application.ThreadException += (s, e) => { if (!(e.Exception is ThreadAbortException)) Errors.Add(e.Exception); };
                language = new Form语言选择();
                language.Shown += (s, e) => shown.Set();
                Application.Run(language);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            if (!shown.WaitOne(60000)) throw new TimeoutException("language window");
            Do(() => Click(language, "button语言确认"));
            if (!WaitFor(() => Form主窗体.F != null && Form主窗体.F.Visible, 60000)) throw new TimeoutException("main window");
        }

        public static readonly System.Collections.Generic.List<Exception> Errors = new System.Collections.Generic.List<Exception>();

        public static Form主窗体 Main { get { return Form主窗体.F; } }

        public T Do<T>(Func<T> f)
        {
            return (T)language.Invoke(f);
        }

        public void Do(Action a)
        {
            language.Invoke(a);
        }

        /// <summary>
        /// Polls the condition on the UI thread until it holds or the time runs out.
        /// </summary>
        public bool WaitFor(Func<bool> condition, int ms = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                if (Do(condition)) return true;
                Thread.Sleep(50);
            }
            return false;
        }

        /// <summary>
        /// 扫描串口, pick the drive's port, set the station and 通讯连接, as a user does; waits until the
        /// worker polls.
        /// </summary>
        public bool Connect(Drive drive, string station = "1")
        {
            Do(() =>
            {
                Click(Main, "buttonCom扫描");
                Main.combox串口名称.SelectedItem = drive.Port;
                Field<TextBox>(Main, "text站号").Text = station;
                Click(Main, "button通讯连接");
            });
            return WaitFor(() => Main.backgroundWorker1.IsBusy && G_全局变量.modeName == "通讯模式" && Current("H01_00") != "");
        }

        public void Disconnect()
        {
            Do(() => Click(Main, "button通讯断开"));
            WaitFor(() => !Main.backgroundWorker1.IsBusy);
        }

        /// <summary>
        /// The current value of a function code in the parameter grid.
        /// </summary>
        public string Current(string funName)
        {
            return Do(() => Main.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id(funName)].Cells["当前值"].Value.ToString());
        }

        /// <summary>
        /// Fills the open or save dialog a click opens (Mono's dialog is a form of its own) with a path and
        /// presses Open/Save, as a user does.
        /// </summary>
        public void FileDialog(Action click, string path)
        {
            Do(() => Main.BeginInvoke(click));
            Form d = null;
            if (!WaitFor(() => (d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible)) != null))
                throw new TimeoutException("file dialog");
            Do(() =>
            {
                var all = new System.Collections.Generic.List<Control>();
                Action<Control> walk = null;
                walk = c => { all.Add(c); foreach (Control k in c.Controls) walk(k); };
                walk(d);
                all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((d.AcceptButton as Button) ?? all.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save")).PerformClick();
            });
            if (!WaitFor(() => !d.Visible)) throw new TimeoutException("file dialog stays open");
        }

        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        /// <summary>
        /// Raises a control's Click as a mouse click does (menu items and buttons alike).
        /// </summary>
        public static void Click(object owner, string control)
        {
            object c = owner.GetType().GetField(control, All).GetValue(owner);
            c.GetType().GetMethod("OnClick", All, null, new[] { typeof(EventArgs) }, null).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The folder that holds stubs/ (the checkout), found upwards from the test assembly.
        /// </summary>
        public static string Root
        {
            get
            {
                var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(App).Assembly.Location));
                while (!Directory.Exists(Path.Combine(dir.FullName, "stubs"))) dir = dir.Parent;
                return dir.FullName;
            }
        }
    }
}
