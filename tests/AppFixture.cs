using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCaseOrderer("StatusChecker.Tests.ExitLastOrderer", "StatusChecker.Tests")]

namespace StatusChecker.Tests
{
    /// <summary>
    /// Form1 registers the IPC channel "remote" and may end the process, so one form, started as
    /// Program.Main starts it (on its own STA thread with Application.Run), serves every test.
    /// </summary>
    public sealed class AppFixture : IDisposable
    {
        public Form1 Form;
        public readonly string Dir = Application.StartupPath;
        readonly List<Process> servers = new List<Process>();

        /// <summary>The file that the player stand-in appends its arguments to.</summary>
        public readonly string Log = Path.Combine(Path.GetTempPath(), "statuschecker-test-" + Guid.NewGuid().ToString("N"));

        /// <summary>The URLs given at start (J1): a relay stand-in and a closed port.</summary>
        public readonly string[] StartUrls;

        /// <summary>Each tab's 中止 as the constructor left it, before the check of the start URLs.</summary>
        public bool[] CancelAtStart;

        public AppFixture()
        {
            Environment.SetEnvironmentVariable("PLAYER_LOG", Log);
            // J1: the settings and list that the form must pick up at start
            File.Delete(Path.Combine(Dir, "settingFile.dat"));
            File.WriteAllText(Path.Combine(Dir, "settingFile.ini"),
                "[OPT]\nON_TRAY=1\nAUTO_SAVE=1\nVERSION_CHECK=0\nENDED_MSG=0\n[GUI]\nSAVE_WINDOWPOS_X=40\nSAVE_WINDOWPOS_Y=30\nSAVE_WINDOWSIZE_W=600\nSAVE_WINDOWSIZE_H=500\n");
            File.WriteAllText(Path.Combine(Dir, "main.txt"), "saved main list", Encoding.Default);
            File.WriteAllText(Path.Combine(Dir, "sub1.txt"), "saved sub list", Encoding.Default);
            StartUrls = new[] { "http://127.0.0.1:" + Relay() + "/", "http://127.0.0.1:" + FreePort() + "/" };
            Thread ui = new Thread(() =>
            {
                Form = new Form1(StartUrls);
                CancelAtStart = new[] { "CanselBTN", "CanselBTN1", "CanselBTN2", "CanselBTN3", "CanselBTN4", "CanselBTN5" }.Select(b => Get<Button>(b).Enabled).ToArray();
                Application.Run(Form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Until(() => Form != null && Form.IsHandleCreated, 30000);
            // the check buttons come back after SetEndTime seconds; two keep the tests short
            Do(() => Front.SetEndTime = 2);
            UntilUi(() => Get<ToolStripStatusLabel>("TimeLabel1").Text.Contains("url checked"), 30000);
        }

        public void Do(Action a) { Form.Invoke(a); }
        public T Do<T>(Func<T> f) { return (T)Form.Invoke(f); }

        /// <summary>A private field of the form, such as a control.</summary>
        public T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>A private method of the form, called on the UI thread.</summary>
        public object Call(string name, params object[] args)
        {
            MethodInfo m = typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            return Do(() => m.Invoke(Form, args));
        }

        public void Click(string control)
        {
            Do(() =>
            {
                object c = typeof(Form1).GetField(control, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
                if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
                else ((Button)c).PerformClick();
            });
        }

        /// <summary>Runs xdotool: a user's mouse and keys on the test's display.</summary>
        public static void XDo(string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false }))
                p.WaitForExit();
            Thread.Sleep(300);
        }

        /// <summary>Clicks button (1 left, 2 middle, 3 right, 4 wheel up) count times on a control, by default in its middle.</summary>
        public void ClickAt(Control c, int button, Point? at = null, int count = 1)
        {
            Point p = Do(() => c.PointToScreen(at ?? new Point(c.Width / 2, c.Height / 2)));
            XDo("mousemove " + p.X + " " + p.Y + " click --repeat " + count + " " + button);
        }

        /// <summary>Clicks a menu item once its menu is shown.</summary>
        public void ClickItem(ToolStripItem item)
        {
            UntilUi(() => item.Owner != null && item.Owner.Visible);
            Rectangle r = Do(() => item.Bounds);
            ClickAt(Do(() => item.Owner), 1, new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
        }

        public static void Until(Func<bool> condition, int ms = 20000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > ms) throw new TimeoutException("condition not met");
                Thread.Sleep(50);
            }
        }

        public void UntilUi(Func<bool> condition, int ms = 20000)
        {
            Until(() => Do(condition), ms);
        }

        /// <summary>
        /// Runs trigger on the UI thread, waits for the modal form of type T that it opens, answers
        /// it with answer (on the UI thread) and waits for trigger to return.
        /// </summary>
        public void Dialog<T>(Action trigger, Action<T> answer) where T : Form
        {
            IAsyncResult ar = Form.BeginInvoke(trigger);
            T dialog = WaitForm<T>();
            Do(() => answer(dialog));
            Form.EndInvoke(ar);
        }

        public T WaitForm<T>() where T : Form
        {
            T dialog = null;
            Until(() => (dialog = Do(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible))) != null);
            return dialog;
        }

        /// <summary>A private field of a dialog.</summary>
        public static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
                type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Waits for Mono's form of a common dialog (file, folder) and answers it.</summary>
        public void AnswerCommonDialog(CommonDialog dialog, Action answer)
        {
            Until(() => Do(() => { Form form = Field<Form>(dialog, "form"); return form != null && form.Visible; }));
            Do(answer);
        }

        /// <summary>Answers the open message box with the button that gives result; returns its text.</summary>
        public string AnswerMessageBox(DialogResult result)
        {
            Form box = null;
            Until(() => (box = Do(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox") && f.Visible))) != null);
            string text = Do(() => Field<string>(box, "msgbox_text"));
            Do(() => box.Controls.OfType<Button>().First(b => b.Text == result.ToString()).PerformClick());
            return text;
        }

        public static string Repo(string path)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return Path.Combine(dir, path);
        }

        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Serves the files of a new folder over HTTP on 127.0.0.1 and returns the folder and the port.</summary>
        public int WebServer(out string dir)
        {
            dir = Path.Combine(Path.GetTempPath(), "statuschecker-web-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            int port = FreePort();
            servers.Add(Process.Start(new ProcessStartInfo("python3", "-m http.server " + port + " --bind 127.0.0.1 --directory " + dir) { UseShellExecute = false, RedirectStandardError = true }));
            Until(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch { return false; } });
            return port;
        }

        /// <summary>Starts a program that the tests need, such as a system tray, for the rest of the run.</summary>
        public void Start(string file, string args)
        {
            servers.Add(Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false }));
        }

        /// <summary>Starts the relay server stand-in and returns its port.</summary>
        public int Relay(params string[] args)
        {
            int port = FreePort();
            Start("python3", "\"" + Repo("stubs/relay_server.py") + "\" --port " + port + " " + string.Join(" ", args));
            Until(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch { return false; } });
            return port;
        }

        public void Dispose()
        {
            foreach (Process p in servers)
                try { p.Kill(); } catch { }
            // Application.StartupPath is the test host's folder: leave it as it was
            foreach (string f in new[] { "settingFile.ini", "settingFile.dat", "main.txt", "sub1.txt", "sub2.txt", "sub3.txt", "sub4.txt", "sub5.txt" })
                File.Delete(Path.Combine(Dir, f));
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture> { }

    /// <summary>The exit test closes the shared form, so it runs last; the rest by name.</summary>
    public class ExitLastOrderer : ITestCaseOrderer
    {
        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
        {
            return testCases.OrderBy(t => t.TestMethod.Method.Name.Contains("Exit")).ThenBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
        }
    }
}
