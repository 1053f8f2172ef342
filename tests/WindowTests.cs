using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace StatusChecker.Tests
{
    public partial class FormTests
    {
        string[] TabTexts { get { return app.Do(() => app.Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray()); } }

        [Fact]
        public void J01_StartReadsSettingsAndLists()
        {
            Assert.Equal(new[] { "メイン", "サブ1", "サブ2", "サブ3", "サブ4", "サブ5" }, TabTexts);
            Assert.Equal("saved main list", MainText);
            Assert.Equal("StatusChecker/1.24", app.Do(() => app.Form.Text));
            // ON_TRAY: tray icon instead of the taskbar; the saved window position
            Assert.True(app.Do(() => app.Get<NotifyIcon>("TaskTrayIcon").Visible));
            Assert.False(app.Do(() => app.Form.ShowInTaskbar));
            Assert.Equal(new Point(40, 30), app.Do(() => app.Form.Location));
        }

        [Fact]
        public void J15_SubTabs()
        {
            TabControl tabs = app.Get<TabControl>("tabControl1");
            app.Click("SubTabDelMenuItem");
            Assert.Equal(5, TabTexts.Length);
            app.Click("SubTabAddMenuItem");
            Assert.Equal(6, TabTexts.Length);
            app.Call("tabControl1_MouseClick", tabs, new MouseEventArgs(MouseButtons.Middle, 1, 5, 5, 0));
            Assert.Equal(5, TabTexts.Length);
            app.Call("tabControl1_MouseDoubleClick", tabs, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            Assert.Equal(6, TabTexts.Length);

            // right-click サブ2, タブを閉じる
            Rectangle r = app.Do(() => tabs.GetTabRect(2));
            app.Call("tabControl1_MouseDown", tabs, new MouseEventArgs(MouseButtons.Right, 1, r.X + 3, r.Y + 3, 0));
            app.Call("タブを閉じるToolStripMenuItem_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Equal(new[] { "メイン", "サブ1", "サブ3", "サブ4", "サブ5" }, TabTexts);
            app.Click("SubTabAddMenuItem");
            app.Click("SubTabDelMenuItem");
            Assert.Equal(new[] { "メイン", "サブ1", "サブ2", "サブ3", "サブ4" }, TabTexts);

            // the wheel moves between tabs
            app.Call("tabControl1_MouseWheel", tabs, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Assert.Equal(1, app.Do(() => tabs.SelectedIndex));
            app.Call("tabControl1_MouseWheel", tabs, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            Assert.Equal(0, app.Do(() => tabs.SelectedIndex));
        }

        [Fact]
        public void J16_WindowKeysTrayAndExit()
        {
            TabControl tabs = app.Get<TabControl>("tabControl1");
            Action<Keys> key = k => app.Call("tabControl1_KeyDown", tabs, new KeyEventArgs(k));
            key(Keys.F1);
            Assert.Equal(0.3, app.Do(() => app.Form.Opacity), 2);
            key(Keys.F3);
            Assert.Equal(0.35, app.Do(() => app.Form.Opacity), 2);
            key(Keys.F4);
            Assert.Equal(1.0, app.Do(() => app.Form.Opacity), 2);
            key(Keys.F2);
            Assert.Equal(0.95, app.Do(() => app.Form.Opacity), 2);

            // ON_TRAY: a window put in the tray (minimising needs a window manager, which bare
            // Xvfb lacks) comes back with a click on the icon
            app.Do(() => { Front.OnTaskTray = true; Front.AutoSave = true; app.Form.Visible = false; });
            app.Call("TaskTrayIcon_Click", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.True(app.Do(() => app.Form.Visible && app.Form.WindowState == FormWindowState.Normal));
            app.Click("WindowResetMenuItem");
            Rectangle screen = app.Do(() => Screen.PrimaryScreen.Bounds);
            Assert.Equal(new Point((screen.Width - app.Form.Width) / 2, (screen.Height - app.Form.Height) / 2), app.Do(() => app.Form.Location));

            // ENDED_MSG asks first; いいえ keeps the window
            app.Do(() => Front.EndedMsg = true);
            IAsyncResult ar = app.Form.BeginInvoke(new Action(() => app.Get<Button>("ExitBTN").PerformClick()));
            app.AnswerMessageBox(DialogResult.No);
            app.Form.EndInvoke(ar);
            Assert.True(app.Do(() => app.Form.Visible));

            app.Do(() => { Front.EndedMsg = false; app.Get<TextBox>("URLlist").Text = "kept at exit"; });
            app.Form.BeginInvoke(new Action(() => app.Get<ToolStripMenuItem>("EndMenuItem").PerformClick()));
            AppFixture.Until(() => app.Form.IsDisposed);
            string ini = File.ReadAllText(Path.Combine(app.Dir, "settingFile.ini"));
            Assert.Contains("SAVE_WINDOWPOS_X=" + (screen.Width - app.Form.Width) / 2, ini);
            Assert.Contains("TAB_5=0", ini);
            Assert.Contains("TAB_4=1", ini);
            Assert.Contains("MINI_WINDOW=0", ini);
            Assert.Equal("kept at exit", File.ReadAllText(Path.Combine(app.Dir, "main.txt")));
        }

        [Fact]
        public void J17_ClipboardWatch()
        {
            int closed = AppFixture.FreePort();
            app.Do(() => { Front.ClipContain = "ttp://"; Front.ClipNum = 2; Front.ClipAuto = true; });
            try
            {
                MainText = "unchanged";
                app.Do(() => Clipboard.SetText("ttp://127.0.0.1:" + closed + "/ only once"));
                Thread.Sleep(1500);
                Assert.Equal("unchanged", MainText);

                app.Do(() => app.Get<ToolStripStatusLabel>("TimeLabel1").Text = "");
                app.Do(() => Clipboard.SetText("ttp://127.0.0.1:" + closed + "/ a\r\nttp://127.0.0.1:" + closed + "/ b"));
                app.UntilUi(() => app.Get<ToolStripStatusLabel>("TimeLabel1").Text.Contains("url checked"));
                Assert.StartsWith("ttp://127.0.0.1:" + closed + "/  || 接続エラー", MainText);
            }
            finally
            {
                app.Do(() => Front.ClipAuto = false);
            }
        }

        [Fact]
        public void J19_SecondLaunchHandsItsUrlsOver()
        {
            int closed = AppFixture.FreePort();
            app.Do(() => app.Get<ToolStripStatusLabel>("TimeLabel1").Text = "");
            // what the constructor of a second launch does
            IpcClientChannel channel = new IpcClientChannel(new System.Collections.Hashtable { { "name", "second launch" } }, null);
            ChannelServices.RegisterChannel(channel, false);
            try
            {
                Form1.RemoteMessage remote = (Form1.RemoteMessage)Activator.GetObject(typeof(Form1.RemoteMessage), "ipc://remote/message");
                remote.Call("http://127.0.0.1:" + closed + "/");
            }
            finally
            {
                ChannelServices.UnregisterChannel(channel);
            }
            app.UntilUi(() => app.Get<ToolStripStatusLabel>("TimeLabel1").Text.Contains("url checked"));
            Assert.StartsWith("http://127.0.0.1:" + closed + "/  || 接続エラー", MainText);
        }

        [Fact]
        public void J20_PluginHost()
        {
            Plugin.IPluginHost host = app.Form;
            Assert.Same(app.Form, host.MainForm);
            app.Do(() => app.Get<TabControl>("tabControl1").SelectedIndex = 1);
            Assert.Same(app.Get<TextBox>("URLlist1"), app.Do(() => host.TextBox));
            app.Do(() => host.ShowMessage(null, "from a plug-in"));
            Assert.Equal("from a plug-in", Status);
        }
    }
}
