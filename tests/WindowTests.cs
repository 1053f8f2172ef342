/*
 * UI tests for the window as a whole: what start-up reads from the settings and lists, adding,
 * removing and closing sub tabs, the opacity keys, the tray icon, exit and the settings it writes,
 * clipboard watching, URLs handed over by a second launch through IPC remoting, and the plug-in
 * host interface. They share FormTests' helpers with the list tests, reading controls by name
 * through app.Get and app.Do and driving the mouse with app.ClickAt, where button 1 is a left
 * click, 2 middle, 3 right, and 4 and 5 turn the wheel.
 */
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
        /// <summary>
        /// Captions of the pages now in the control, in order; a closed tab drops out of TabPages,
        /// so the length counts the tabs shown.
        /// </summary>
        string[] TabTexts { get { return app.Do(() => app.Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray()); } }

        [Fact]
        public void J01_StartReadsSettingsAndLists()
        {
            Assert.Equal(new[] { "メイン", "サブ1", "サブ2", "サブ3", "サブ4", "サブ5" }, TabTexts);
            Assert.Equal("saved sub list", app.Do(() => app.Get<TextBox>("URLlist1").Text));
            Assert.Equal("StatusChecker/1.24", app.Do(() => app.Form.Text));
            // ON_TRAY: tray icon instead of the taskbar; the saved window position and size
            Assert.True(app.Do(() => app.Get<NotifyIcon>("TaskTrayIcon").Visible));
            Assert.False(app.Do(() => app.Form.ShowInTaskbar));
            Assert.Equal(new Point(40, 30), app.Do(() => app.Form.Location));
            Assert.Equal(new Size(600, 500), app.Do(() => app.Form.Size));
            // no 中止 before a check; each URL given at start is a line of the main list, checked
            Assert.Equal(new bool[6], app.CancelAtStart);
            string[] lines = app.Do(() => Main.Lines);
            Assert.StartsWith(app.StartUrls[0] + " ", lines[0]);
            Assert.Contains("|| OK", lines[0]);
            Assert.StartsWith(app.StartUrls[1] + "  || 接続エラー", lines[1]);
        }

        /// <summary>Right-clicks the tab at a position of the strip and clicks タブを閉じる.</summary>
        void CloseTab(int position)
        {
            TabControl tabs = app.Get<TabControl>("tabControl1");
            // GetTabRect gives the tab's rectangle in the control's coordinates, so a point 5
            // pixels inside its top-left corner hits that tab.
            Rectangle r = app.Do(() => tabs.GetTabRect(position));
            app.ClickAt(tabs, 3, new Point(r.X + 5, r.Y + 5));
            app.ClickItem(app.Get<ToolStripMenuItem>("タブを閉じるToolStripMenuItem"));
        }

        [Fact]
        public void J15_SubTabs()
        {
            TabControl tabs = app.Get<TabControl>("tabControl1");
            // Removing takes away the last sub tab, six becoming five.
            ListMenu(Main, "サブチェックタブToolStripMenuItem", "SubTabDelMenuItem");
            Assert.Equal(5, TabTexts.Length);
            ListMenu(Main, "サブチェックタブToolStripMenuItem", "SubTabAddMenuItem");
            Assert.Equal(6, TabTexts.Length);
            // on the tab strip beside the tabs: a middle click removes, a double click adds
            Point strip = app.Do(() => { Rectangle last = tabs.GetTabRect(5); return new Point(last.Right + 40, last.Y + last.Height / 2); });
            app.ClickAt(tabs, 2, strip);
            Assert.Equal(5, TabTexts.Length);
            app.ClickAt(tabs, 1, strip, 2);
            Assert.Equal(6, TabTexts.Length);

            // right-click サブ2, タブを閉じる
            CloseTab(2);
            Assert.Equal(new[] { "メイン", "サブ1", "サブ3", "サブ4", "サブ5" }, TabTexts);
            app.Click("SubTabAddMenuItem");
            app.Click("SubTabDelMenuItem");
            Assert.Equal(new[] { "メイン", "サブ1", "サブ2", "サブ3", "サブ4" }, TabTexts);

            // the wheel moves between tabs
            app.ClickAt(tabs, 4, strip);
            Assert.Equal(1, app.Do(() => tabs.SelectedIndex));
            app.ClickAt(tabs, 5, strip);
            Assert.Equal(0, app.Do(() => tabs.SelectedIndex));
        }

        [Fact]
        public void J15_MenusOfATabAfterAHiddenOne()
        {
            TabControl tabs = app.Get<TabControl>("tabControl1");
            TextBox sub3 = app.Get<TextBox>("URLlist3");
            string file = Path.Combine(Path.GetTempPath(), "statuschecker-" + Guid.NewGuid().ToString("N") + ".txt");
            app.Do(() => { app.Get<TextBox>("URLlist2").Text = "two"; sub3.Text = "three\r\nlines"; });
            // All six tabs are present before one is closed.
            app.Click("SubTabAddMenuItem");
            // close サブ2, then use サブ3's menus
            CloseTab(2);
            try
            {
                // サブ3 is chosen by its page's control name, so the menus are tried on the tab that
                // follows the closed one.
                app.Do(() => tabs.SelectedTab = app.Get<TabPage>("tabPage3"));
                app.Do(() => sub3.Select(0, 0));
                ListMenu(sub3, "toolStripMenuItem1");
                Assert.Equal(new[] { "", "lines" }, app.Do(() => sub3.Lines));
                // The left click on PlayBTN3 opens the menu that holds SaveContextMenu.
                app.ClickAt(app.Get<Button>("PlayBTN3"), 1);
                app.ClickItem(app.Get<ToolStripMenuItem>("SaveContextMenu"));
                CommonDialog save = app.Get<CommonDialog>("saveFileDialog1");
                app.AnswerCommonDialog(save, () => AnswerFile(save, file));
                // Nothing here waits for the menu's handler, so the test polls until the file
                // exists with text in it.
                AppFixture.Until(() => File.Exists(file) && File.ReadAllText(file) != "");
                Assert.Equal(app.Do(() => sub3.Text), File.ReadAllText(file));
                // サブ2's list is unchanged, so neither the blanking nor the save touched the closed
                // tab.
                Assert.Equal("two", app.Do(() => app.Get<TextBox>("URLlist2").Text));
                // adding the tab back while サブ3's list has the focus
                app.Click("SubTabAddMenuItem");
                Assert.Equal(6, TabTexts.Length);
            }
            finally
            {
                // In finally, so a failed assertion still leaves the closed tab added back.
                app.Click("SubTabAddMenuItem");
                File.Delete(file);
            }
        }

        [Fact]
        public void J16_WindowKeysTrayAndExit()
        {
            TabControl tabs = app.Get<TabControl>("tabControl1");
            // the keys on the tab strip, once a click on a tab has put the focus there
            app.ClickAt(tabs, 1, new Point(10, 8));
            Action<string> key = k => AppFixture.XDo("key " + k);
            key("F1");
            // The third argument compares the doubles to two decimal places.
            Assert.Equal(0.3, app.Do(() => app.Form.Opacity), 2);
            key("F3");
            Assert.Equal(0.35, app.Do(() => app.Form.Opacity), 2);
            key("F4");
            Assert.Equal(1.0, app.Do(() => app.Form.Opacity), 2);
            key("F2");
            Assert.Equal(0.95, app.Do(() => app.Form.Opacity), 2);

            // ON_TRAY with a system tray on the display: a window put in the tray (minimising needs
            // a window manager, which bare Xvfb lacks) comes back with a click on the icon, and a
            // right click opens the icon's menu
            app.Start("trayer", "--edge bottom --align left");
            NotifyIcon icon = app.Get<NotifyIcon>("TaskTrayIcon");
            Form iconWindow = AppFixture.Field<Form>(icon, "window");
            // Toggling Visible registers the icon with the tray again; after a second's wait the
            // loop repeats until the icon's window has a screen Y above zero, which the test takes
            // as docked.
            AppFixture.Until(() =>
            {
                app.Do(() => { icon.Visible = false; icon.Visible = true; });
                Thread.Sleep(1000);
                return app.Do(() => iconWindow.PointToScreen(Point.Empty).Y) > 0;
            });
            app.Do(() => { Front.OnTaskTray = true; Front.AutoSave = true; app.Form.Visible = false; });
            app.ClickAt(iconWindow, 1);
            app.UntilUi(() => app.Form.Visible);
            Assert.Equal(FormWindowState.Normal, app.Do(() => app.Form.WindowState));
            app.ClickAt(iconWindow, 3);
            app.ClickItem(app.Get<ToolStripMenuItem>("WindowResetMenuItem"));
            Rectangle screen = app.Do(() => Screen.PrimaryScreen.Bounds);
            // The reset centres the form: on a 1024 by 768 screen a 600 by 500 form goes to (212,
            // 134).
            Assert.Equal(new Point((screen.Width - app.Form.Width) / 2, (screen.Height - app.Form.Height) / 2), app.Do(() => app.Form.Location));

            // ENDED_MSG asks first; いいえ keeps the window
            app.Do(() => Front.EndedMsg = true);
            // Posted with BeginInvoke because the confirmation box blocks its handler until
            // answered.
            IAsyncResult ar = app.Form.BeginInvoke(new Action(() => app.Get<Button>("ExitBTN").PerformClick()));
            app.AnswerMessageBox(DialogResult.No);
            app.Form.EndInvoke(ar);
            Assert.True(app.Do(() => app.Form.Visible));

            app.Do(() => { Front.EndedMsg = false; app.Get<TextBox>("URLlist").Text = "kept at exit"; });
            // With EndedMsg off no box is asked for, so the wait is on the form being disposed.
            app.Form.BeginInvoke(new Action(() => app.Get<ToolStripMenuItem>("EndMenuItem").PerformClick()));
            AppFixture.Until(() => app.Form.IsDisposed);
            // the icon leaves the tray with the window
            Assert.False(AppFixture.Field<bool>(icon, "systray_active"));
            string ini = File.ReadAllText(Path.Combine(app.Dir, "settingFile.ini"));
            // The saved X is the centred position set by the reset; the saved height is the 500
            // asserted at start.
            Assert.Contains("SAVE_WINDOWPOS_X=" + (screen.Width - app.Form.Width) / 2, ini);
            Assert.Contains("SAVE_WINDOWSIZE_H=500", ini);
            Assert.Contains("TAB_5=0", ini);
            Assert.Contains("TAB_4=1", ini);
            Assert.Contains("MINI_WINDOW=0", ini);
            // The main list was written at exit.
            Assert.Equal("kept at exit", File.ReadAllText(Path.Combine(app.Dir, "main.txt")));
        }

        [Fact]
        public void J17_ClipboardWatch()
        {
            int closed = AppFixture.FreePort();
            // Only clipboard text with this substring counts.
            app.Do(() => { Front.ClipContain = "ttp://"; Front.ClipNum = 2; Front.ClipAuto = true; });
            try
            {
                MainText = "unchanged";
                // One matching line leaves the list untouched even after a second and a half,
                // while the two-line text below is taken and checked.
                app.Do(() => Clipboard.SetText("ttp://127.0.0.1:" + closed + "/ only once"));
                Thread.Sleep(1500);
                Assert.Equal("unchanged", MainText);

                // Cleared first, so the wait for "url checked" cannot pass on an earlier message.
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
            // the call arrives on a pool thread: a control touched there throws, as on Windows under a debugger
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                // A proxy for the running window's remote object; Call hands it the URL to check.
                Form1.RemoteMessage remote = (Form1.RemoteMessage)Activator.GetObject(typeof(Form1.RemoteMessage), "ipc://remote/message");
                remote.Call("http://127.0.0.1:" + closed + "/");
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                ChannelServices.UnregisterChannel(channel);
            }
            app.UntilUi(() => app.Get<ToolStripStatusLabel>("TimeLabel1").Text.Contains("url checked"));
            Assert.StartsWith("http://127.0.0.1:" + closed + "/  || 接続エラー", MainText);
        }

        [Fact]
        public void J20_PluginHost()
        {
            // The form itself serves as the plug-in host.
            Plugin.IPluginHost host = app.Form;
            Assert.Same(app.Form, host.MainForm);
            app.Do(() => app.Get<TabControl>("tabControl1").SelectedIndex = 1);
            // host.TextBox follows the selected tab, so index 1 gives the first sub list.
            Assert.Same(app.Get<TextBox>("URLlist1"), app.Do(() => host.TextBox));
            app.Do(() => host.ShowMessage(null, "from a plug-in"));
            Assert.Equal("from a plug-in", Status);
        }
    }
}
