using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelleNor.CompanyUserPc;
using BelleNor.CompanyUserPc.AppMain;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CompanyUserPc.Tests
{
    /// <summary>
    /// Job tests: [Collection("Jobs")] on the class, the test's body in Job.Run(() => …).
    /// </summary>
    [CollectionDefinition("Jobs", DisableParallelization = true)]
    public class JobCollection : ICollectionFixture<StandIn>
    {
    }

    /// <summary>
    /// The back-end stand-in (stubs/Server/start.sh) of the run, on a free port with a fresh data
    /// folder; a test may start another one (for example with another app version) and dispose it.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        /// <summary>The run's folder: the program's settings (XDG folders) and the stand-ins' data.</summary>
        public static readonly string RunFolder = Path.Combine(Path.GetTempPath(), "jobtests-" + Process.GetCurrentProcess().Id);
        public static StandIn Main { get; private set; }

        private readonly Process m_process;
        public int Port { get; }
        public string DataFolder { get; }
        public string Url => "http://127.0.0.1:" + this.Port;

        public StandIn() : this(null)
        {
            Main = this;
        }

        /// <summary>
        /// Another stand-in with fresh data, answering this app version (default: the program's);
        /// dispose it at the test's end.
        /// </summary>
        public static StandIn Start(string _app_version = null)
        {
            return new StandIn(_app_version);
        }

        private StandIn(string _app_version)
        {
            Job.Prepare();
            this.Port = freePortPair();
            this.DataFolder = Path.Combine(RunFolder, "server-" + this.Port);
            string start = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Server/start.sh"));
            string log = this.DataFolder + ".log";
            Directory.CreateDirectory(RunFolder);
            ProcessStartInfo info = new ProcessStartInfo("/bin/sh",
                $"-c 'exec \"{start}\" --port {this.Port} --data \"{this.DataFolder}\" --app-version {_app_version ?? programVersion()} > \"{log}\" 2>&1'")
            {
                UseShellExecute = false,
            };
            this.m_process = Process.Start(info);
            for (int i = 0; i < 1200 && !(listening(this.Port) && listening(this.Port + 1)); i++)
            {
                if (this.m_process.HasExited)
                    throw new InvalidOperationException("stand-in ended: " + File.ReadAllText(log));
                Thread.Sleep(100);
            }
        }

        /// <summary>The stand-in's stored rows of one entity (its data.json, written on each change).</summary>
        public List<JObject> Rows(string _entity)
        {
            JObject root = JObject.Parse(File.ReadAllText(Path.Combine(this.DataFolder, "data.json")));
            return root["tables"]?[_entity]?["rows"]?.Cast<JObject>().ToList() ?? new List<JObject>();
        }

        public void Dispose()
        {
            if (!this.m_process.HasExited)
                this.m_process.Kill();
            this.m_process.WaitForExit(5000);
            if (this == Main)
                Directory.Delete(RunFolder, true);
        }

        // Application.ProductVersion of the program run as itself (its informational version).
        private static string programVersion()
        {
            Assembly program = typeof(AppCore).Assembly;
            return program.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion ?? program.GetName().Version.ToString();
        }

        private static bool listening(int _port)
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, _port);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        // HTTP on the port, the sync socket on the port + 1: both free.
        internal static int freePortPair()
        {
            // Below the range of the ports that outgoing connections take (32768 and up), so that
            // no connection of the program takes one before the stand-in listens on it.
            Random random = new Random();
            while (true)
            {
                int port = random.Next(20000, 32000);
                if (free(port) && free(port + 1))
                    return port;
            }
        }

        private static bool free(int _port)
        {
            try
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, _port);
                probe.Start();
                probe.Stop();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Runs job tests on the one STA UI thread and drives the program as a user would.
    /// </summary>
    public static class Job
    {
        private static readonly BlockingCollection<Action> s_work = new BlockingCollection<Action>();
        private static readonly Queue<DialogResult> s_answers = new Queue<DialogResult>();
        private static readonly List<System.Windows.Forms.Timer> s_dialog_timers = new List<System.Windows.Forms.Timer>();
        private static Exception s_dialog_error;
        private static bool s_prepared;
        private static volatile bool s_abort;

        /// <summary>The texts of the message boxes the program showed in this test, in order.</summary>
        public static List<string> Messages { get; } = new List<string>();

        /// <summary>
        /// Once per run, before the program's code reads them: its settings files go to the run's
        /// folder, and the UI thread starts.
        /// </summary>
        internal static void Prepare()
        {
            if (s_prepared) return;
            s_prepared = true;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(StandIn.RunFolder, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(StandIn.RunFolder, "data"));
            // The program's file dialogs open at the desktop, which a machine may not have: the run's own.
            string desktop = Directory.CreateDirectory(Path.Combine(StandIn.RunFolder, "desktop")).FullName;
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            // The program reads its brand file beside the running exe (here the test runner's).
            string brand = Path.Combine(Application.StartupPath, "DevExtraEnviroment.XData.bin");
            if (!File.Exists(brand))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DevExtraEnviroment.XData.bin"), brand);
            Thread ui = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => answerMessageBoxes();
                timer.Start();
                // Mono's WindowsFormsSynchronizationContext posts (the program's awaits) through
                // one control, made on the first thread that made a control: in a run with the
                // other tests maybe not this one. It is made here instead.
                Control marshal = new Control();
                marshal.CreateControl();
                typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, marshal);
                foreach (Action work in s_work.GetConsumingEnumerable())
                    work();
            }) { IsBackground = true, Name = "job UI" };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        /// <summary>
        /// Runs the body on the UI thread against the stand-in (the run's one by default); at its
        /// end the program exits as on 프로그램 종료 (AppCore.Exit) and every window left is closed.
        /// </summary>
        public static void Run(Action _body, StandIn _stand_in = null)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                s_work.Add(() =>
                {
                    try
                    {
                        end(); // an AppCore that other tests made has read the settings already
                        pointSettingsAt(_stand_in ?? StandIn.Main);
                        _body();
                        if (s_dialog_error != null) throw s_dialog_error;
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    finally
                    {
                        try
                        {
                            // A program timer still pending (the order dialog's refresh after a
                            // save) ticks while its window is there; one that throws fails this
                            // test only.
                            WaitFor(() => false, 0.3);
                            end();
                        }
                        catch (Exception ex)
                        {
                            error = error ?? ex;
                        }
                        done.Set();
                    }
                });
                if (!done.Wait(TimeSpan.FromSeconds(90)))
                {
                    // The next ticks cancel the open modal windows, so that the UI thread is free again.
                    string open = string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name));
                    s_abort = true;
                    done.Wait(TimeSpan.FromSeconds(30));
                    s_abort = false;
                    throw new TimeoutException("the job test did not end; open windows: " + open + "; messages shown: " + string.Join(" | ", Messages));
                }
            }
            if (error != null)
                throw new Exception(error.Message + "\nmessages shown: " + string.Join(" | ", Messages), error);
        }

        /// <summary>Starts the program as Program.Main does; returns its first window (the login, or the update).</summary>
        public static Form Start()
        {
            ApplicationContext context = AppCore.Instance.InitializeInstance();
            Assert.NotNull(context);
            return context.MainForm;
        }

        /// <summary>
        /// Starts the program and logs in through its login window (FormDlgLogin: id, password, the
        /// login button); on success the program opens FormMain, which is returned (else null).
        /// </summary>
        public static FormMain Login(string _login_id = "admin", string _login_pw = "admin1234")
        {
            Form login = Start();
            Field<Control>(login, "ctr_tbx_login_id").Text = _login_id;
            Field<Control>(login, "ctr_tbx_login_pw").Text = _login_pw;
            Field<Button>(login, "ctr_btn_login").PerformClick();
            FormMain main = AppCore.IsInstanceCreated ? AppCore.Instance.MainForm : null;
            if (main != null)
                WaitFor(() => Field<BarItem>(main, "status_sync_server").Caption == "통신:연결", 30);
            return main;
        }

        /// <summary>Clicks the ribbon item with this caption (or name), as a user does.</summary>
        public static void Ribbon(Form _main, string _caption)
        {
            RibbonControl ribbon = Field<RibbonControl>(_main, "ribbon");
            BarItem item = ribbon.Items.FirstOrDefault(i => i.Caption == _caption || i.Name == _caption);
            Assert.True(item != null && (item.Visibility == BarItemVisibility.Always || item.Visibility == BarItemVisibility.OnlyInRuntime), "no ribbon item " + _caption);
            item.PerformClick();
        }

        /// <summary>Clicks an item of a popup (shortcut) menu, by its captions from the top level down.</summary>
        public static void Menu(PopupMenu _menu, params string[] _captions)
        {
            IEnumerable<BarItemLink> links = _menu.ItemLinks;
            BarItem item = null;
            foreach (string caption in _captions)
            {
                item = links?.Select(l => l.Item).FirstOrDefault(i => i.Caption == caption);
                Assert.True(item != null, "no menu item " + caption);
                links = (item as BarSubItem)?.ItemLinks;
            }
            item.PerformClick();
        }

        /// <summary>Picks the item shown with this text in a combo box, as a user does.</summary>
        public static void Pick(DevExpress.XtraEditors.ComboBoxEdit _combo, string _text)
        {
            int index = _combo.Properties.Items.Select(i => i.ToString()).ToList().IndexOf(_text);
            Assert.True(index >= 0, "no item " + _text);
            _combo.SelectedIndex = index;
        }

        /// <summary>The next message boxes are answered with these (one each); without, OK / No.</summary>
        public static void Answer(params DialogResult[] _answers)
        {
            foreach (DialogResult answer in _answers)
                s_answers.Enqueue(answer);
        }

        /// <summary>
        /// When a window of type T opens (also a modal one, whose ShowDialog blocks the body), the
        /// handler drives it; a handler runs once. Its errors fail the test.
        /// </summary>
        public static void WhenShown<T>(Action<T> _drive) where T : Form
        {
            WhenShown(f => f is T, f => _drive((T)f));
        }

        /// <summary>
        /// WhenShown for a window that matches (the system's and the stand-in's plain windows, by
        /// their title or type).
        /// </summary>
        public static void WhenShown(Func<Form, bool> _match, Action<Form> _drive)
        {
            // A timer of its own: a timer does not tick again while its tick runs, and the handler
            // may itself wait in a modal window.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && _match(f));
                if (form == null) return;
                timer.Stop();
                try
                {
                    _drive(form);
                }
                catch (Exception ex)
                {
                    s_dialog_error = s_dialog_error ?? ex;
                    form.Close();
                }
            };
            s_dialog_timers.Add(timer);
            timer.Start();
        }

        /// <summary>The next file dialog (open or save) that opens is given this file, and its Open/Save.</summary>
        public static void PickFile(string _path)
        {
            WhenShown(f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm", form =>
            {
                FileDialog files = Field<FileDialog>(form, "owner");
                Field<ComboBox>(files, "fileNameComboBox").Text = _path;
                Field<Button>(files, "openSaveButton").PerformClick();
            });
        }

        /// <summary>An open window of type T (a dialog, or a view of FormMain), or null.</summary>
        public static T Find<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>Lets the UI thread work until the condition holds or the seconds pass.</summary>
        public static bool WaitFor(Func<bool> _condition, double _seconds = 10)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!_condition())
            {
                if (watch.Elapsed.TotalSeconds > _seconds) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>A designer field of a window or control (editors, buttons, grids, bar items).</summary>
        public static T Field<T>(object _owner, string _name)
        {
            for (Type type = _owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(_name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null) return (T)field.GetValue(_owner);
            }
            throw new MissingFieldException(_owner.GetType().Name, _name);
        }

        private static void pointSettingsAt(StandIn _stand_in)
        {
            // The settings as the program's AppCore holds them, copied from the test assembly's
            // App.config when it is made (Mono's ConfigurationManager serves a copy per read, and
            // System.Web, once used, swaps its configuration system). apiSslUrl comes from the
            // tenant answer (b_rest), so the other tests' apiSslUrl stays as their App.config has it.
            NameValueCollection settings = Field<NameValueCollection>(AppCore.Instance, "_appSettings");
            settings["apiTenantUrl"] = _stand_in.Url;
            settings["apiTenantUrlSub"] = _stand_in.Url;
            settings["appProduct"] = "dev";
            settings["ntpServer"] = "127.0.0.1";
            settings["personalVerificationUrl"] = _stand_in.Url + "/personal-verification/";
            settings["apiWebMapSearchUrl"] = _stand_in.Url + "/map/WebGeoAPIV2_1.aspx";
            settings["apiDriverLicenseUrl"] = _stand_in.Url + "/driverlicense/api/validate";
            settings["apiFoodTechUrl"] = _stand_in.Url + "/v1foodtech/send";
            // The map search is one per process and reads its address from the configuration once.
            typeof(BelleNor.CompanyUserPc.Model.ModelWebMapSearchAPI).GetField("m_url_WEB_MAP_API", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(BelleNor.CompanyUserPc.Model.ModelWebMapSearchAPI.Instance, settings["apiWebMapSearchUrl"]);
            Messages.Clear();
            s_answers.Clear();
            s_dialog_timers.ForEach(t => t.Dispose());
            s_dialog_timers.Clear();
            s_dialog_error = null;
        }

        private static void end()
        {
            if (AppCore.IsInstanceCreated)
            {
                AppCore core = AppCore.Instance;
                core.Exit();
                // The session countdown's timer ends with the process in a real run; the test
                // process goes on, and Mono's unload of the tests' domain at the end can hang on a
                // timer still running.
                core.SessionManager.Initialize(0);
            }
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                form.Dispose();
            Application.DoEvents();
        }

        // Answers the open message boxes (or, after a test's time is up, cancels every modal window).
        private static void answerMessageBoxes()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (s_abort && form.Modal)
                    form.DialogResult = DialogResult.Cancel;
                if (form.GetType().Name != "MessageBoxForm" || !form.Visible || s_abort) continue;
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Messages.Add((string)text.GetValue(form));
                MessageBoxButtons buttons = (MessageBoxButtons)form.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                form.DialogResult = s_answers.Count > 0 ? s_answers.Dequeue()
                    : buttons == MessageBoxButtons.OK || buttons == MessageBoxButtons.OKCancel ? DialogResult.OK : DialogResult.No;
            }
        }
    }
}
