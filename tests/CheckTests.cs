/*
 * xUnit tests in the shared "app" collection drive the running main form through AppFixture. Every
 * control access is marshalled to the UI thread with app.Do, and waits poll with UntilUi or Until.
 * Relays started by app.Relay act as stream servers whose replies are shaped by their arguments.
 * The tests run whole checks through the URL list box and status labels, call private members by
 * reflection for macros and URL completion, and compare the INI handler with profile-file rules.
 * Front's options are static and shared, so tests reset what they change in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace StatusChecker.Tests
{
    [Collection("app")]
    public partial class FormTests
    {
        /// <summary>
        /// One fixture for the whole collection, so options changed on the form or in Front carry
        /// over to later tests.
        /// </summary>
        readonly AppFixture app;

        public FormTests(AppFixture fixture)
        {
            app = fixture;
            // every test starts on the main tab with no check running
            app.UntilUi(() => app.Get<Button>("CheckStartBTN").Enabled, 30000);
            // Checks drive the first tab's controls, so a tab left selected by an earlier test is
            // undone here.
            app.Do(() => app.Get<TabControl>("tabControl1").SelectedIndex = 0);
        }

        /// <summary>
        /// Read on the UI thread on every call, so repeated reads inside UntilUi see the label
        /// change.
        /// </summary>
        string Status { get { return app.Do(() => app.Get<ToolStripStatusLabel>("StatusLabel1").Text); } }

        /// <summary>
        /// Runs one check of the main list and returns its lines. TimeLabel1 is emptied first so
        /// the wait for "url checked" cannot be met by the previous check's text. It returns once
        /// that label is written, which can be before the start button is enabled again, hence the
        /// extra waits after some calls.
        /// </summary>
        string[] CheckMain(string text)
        {
            app.Do(() => app.Get<TextBox>("URLlist").Text = text);
            app.Do(() => app.Get<ToolStripStatusLabel>("TimeLabel1").Text = "");
            app.Click("CheckStartBTN");
            app.UntilUi(() => app.Get<ToolStripStatusLabel>("TimeLabel1").Text.Contains("url checked"));
            return app.Do(() => app.Get<TextBox>("URLlist").Lines);
        }

        void SetBox(string name, bool on)
        {
            app.Do(() => app.Get<CheckBox>(name).Checked = on);
        }

        /// <summary>Sets a check item of the list's right-click menu through that menu.</summary>
        void MenuCheck(string item, bool on)
        {
            // A click toggles the item, so it is clicked only when its state differs; the assert
            // then proves the menu reached the wanted state.
            if (app.Do(() => app.Get<ToolStripMenuItem>(item).Checked) != on)
                ListMenu(Main, item);
            Assert.Equal(on, app.Do(() => app.Get<ToolStripMenuItem>(item).Checked));
        }

        [Fact]
        public void J02_CheckReplacesEachLineWithItsStatus()
        {
            // The relay's arguments shape its reply: an X-server header and connection info
            // 3/10+2, which the expected line shows as @3/10+2.
            int ok = app.Relay("--xserver Relay/1.0 --coninfo 3/10+2");
            int busy = app.Relay("--status 503");
            // A free port with no relay started on it, so the check of this line ends in the
            // time-out error.
            int closed = AppFixture.FreePort();
            SetBox("XonCheck", true);
            SetBox("InfoConnection", true);
            MenuCheck("SPInfoMenuItem", true);

            // Lines are joined with CRLF as the text box keeps them; the last line is not a URL
            // and is left as it is.
            string[] lines = CheckMain("http://127.0.0.1:" + ok + "/\r\nhttp://127.0.0.1:" + busy + "/\r\nhttp://127.0.0.1:" + closed + "/\r\nplain text");

            // The default layout puts connection info, result, X-server and the bitrate section in
            // this order, as MacroSectionsNeedEveryVariable also shows.
            Assert.Equal("http://127.0.0.1:" + ok + "/ @3/10+2 || OK Relay/1.0 (Bit:312.50Kbps/Aud:62.50Kbps/30FPS)", lines[0]);
            // This reply gives no connection info or bitrates, so both sections drop and leave
            // their surrounding spaces as double and trailing blanks.
            Assert.Equal("http://127.0.0.1:" + busy + "/  || 美人  ", lines[1]);
            Assert.Equal("http://127.0.0.1:" + closed + "/  || 接続エラー(TimeOut)  ", lines[2]);
            Assert.Equal("plain text", lines[3]);
            // The check appends a signature line that starts with the program name and version and
            // ends in " checked".
            Assert.EndsWith(" checked", lines.Last());
            Assert.StartsWith("StatusChecker/1.24 ", lines.Last());
            // The progress bar ends at 100, and the status then counts down in seconds before
            // returning to 待機.
            Assert.Equal(100, app.Do(() => app.Get<ToolStripProgressBar>("ProgressBar1").Value));
            app.UntilUi(() => Status.StartsWith("あと") && Status.EndsWith("秒"));
            app.UntilUi(() => Status == "待機");

            // a line that already holds a result is checked again cleanly; after a last line break
            // the checked line follows on the next line
            lines = CheckMain(lines[0] + "\r\n");
            Assert.Equal("http://127.0.0.1:" + ok + "/ @3/10+2 || OK Relay/1.0 (Bit:312.50Kbps/Aud:62.50Kbps/30FPS)", lines[0]);
            Assert.EndsWith(" checked", lines[1]);
            // Waiting for the start button keeps the next CheckMain from starting while the
            // previous check is still finishing.
            app.UntilUi(() => app.Get<Button>("CheckStartBTN").Enabled);

            // one host:port is checked at most four times in a check; a fifth line stays as it is
            lines = CheckMain(string.Join("\r\n", Enumerable.Repeat("http://127.0.0.1:" + ok + "/", 5)));
            // Exactly one of the first five lines is still the bare URL, so four were replaced by
            // results and the fifth was skipped.
            Assert.Single(lines.Take(5), "http://127.0.0.1:" + ok + "/");
            app.UntilUi(() => app.Get<Button>("CheckStartBTN").Enabled);
            // an audio-only stream keeps its bitrates
            int audio = app.Relay("--video 0");
            lines = CheckMain("http://127.0.0.1:" + audio + "/");
            // With video 0, Bit equals Aud at 62.50Kbps and FPS is 0; the X-server slot is empty
            // because this relay sends no such header.
            Assert.Equal("http://127.0.0.1:" + audio + "/  || OK  (Bit:62.50Kbps/Aud:62.50Kbps/0FPS)", lines[0]);
            app.UntilUi(() => app.Get<Button>("CheckStartBTN").Enabled);

            // Input limits are checked before anything starts: an empty list and 101 lines are
            // both refused with a status message, so 100 lines is the most accepted.
            app.Do(() => app.Get<TextBox>("URLlist").Text = "");
            app.Click("CheckStartBTN");
            Assert.Equal("URLを入力してください。", Status);
            app.Do(() => app.Get<TextBox>("URLlist").Text = string.Join("\r\n", Enumerable.Repeat("x", 101)));
            app.Click("CheckStartBTN");
            Assert.Equal("100行以下にしてください。", Status);
        }

        [Fact]
        public void J03_CancelStopsTheCheck()
        {
            // Port 0 lets the system choose the port. The listener is started but never accepts or
            // answers, so the check is still waiting on it when cancel is pressed.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                int port = ((IPEndPoint)silent.LocalEndpoint).Port;
                app.Do(() => app.Get<TextBox>("URLlist").Text = "http://127.0.0.1:" + port + "/");
                app.Click("CheckStartBTN");
                // Cancel is enabled right after the start, so the check is still running when it
                // is clicked.
                Assert.True(app.Do(() => app.Get<Button>("CanselBTN").Enabled));
                app.Click("CanselBTN");
                Assert.Equal("中止しました", Status);
                // After cancelling, the list and copy button are usable again, cancel is disabled,
                // and the list keeps its text without results.
                Assert.True(app.Do(() => app.Get<TextBox>("URLlist").Enabled && app.Get<Button>("CopyBTN").Enabled && !app.Get<Button>("CanselBTN").Enabled));
                Assert.Equal("http://127.0.0.1:" + port + "/", app.Do(() => app.Get<TextBox>("URLlist").Text));
                // The worker Front.threadA must also end; otherwise a later check could start
                // while it is still alive.
                AppFixture.Until(() => !Front.threadA.IsAlive);
            }
            finally
            {
                // Stopped in finally so the port is released even when an assertion fails.
                silent.Stop();
            }
        }

        [Fact]
        public void J09_TabOptionsShapeTheNextCheck()
        {
            // The title Live shows up through {$title}. Sections {$n...n$} drop whenever one of
            // their variables is empty.
            int ok = app.Relay("--xserver Relay/1.0 --title Live");
            SetBox("XonCheck", false);
            app.Do(() =>
            {
                // IsCustmize makes the check use MacroString instead of the default layout, and it
                // is reset in finally because Front is shared.
                Front.IsCustmize = true;
                Front.MacroString = "{$source} {$result} {$title}{$1 {$x-server}1$}{$2 {$bitrate}2$}";
            });
            try
            {
                // 配信情報の表示 off; seven lines (of two servers: four checks of one at most) go
                // through the five worker threads
                MenuCheck("SPInfoMenuItem", false);
                MenuCheck("TitleInfoMenuItem2", true);
                string url = "http://127.0.0.1:" + ok + "/";
                string other = "http://127.0.0.1:" + app.Relay("--title Live") + "/";
                // Four copies of url and three of other keep each host:port within the four-check
                // limit, so all seven lines are checked.
                string[] lines = CheckMain(string.Join("\r\n", Enumerable.Repeat(url, 4).Concat(Enumerable.Repeat(other, 3))));
                // XonCheck off empties x-server and SPInfo off empties bitrate, so both sections
                // drop. "{$source} {$result} {$title}" becomes url + " OK Live".
                for (int i = 0; i < 7; i++)
                    Assert.Equal((i < 4 ? url : other) + " OK Live", lines[i]);

                app.UntilUi(() => app.Get<Button>("CheckStartBTN").Enabled);
                MenuCheck("SPInfoMenuItem", true);
                MenuCheck("TitleInfoMenuItem2", false);
                SetBox("XonCheck", true);
                lines = CheckMain(url);
                // Title is off, so its slot is empty and leaves "OK " plus the section "
                // Relay/1.0". The bitrate section adds " 312.50Kbps", which gives the double space
                // after OK.
                Assert.Equal(url + " OK  Relay/1.0 312.50Kbps", lines[0]);
                // Turns the title item back on before the macro mode is reset in finally.
                MenuCheck("TitleInfoMenuItem2", true);
            }
            finally
            {
                app.Do(() => Front.IsCustmize = false);
            }
        }

        /// <summary>
        /// Sets index 0 of Front.SpInfoOut, which persists between calls. It then calls Form1's
        /// private static MacroReplace by reflection with source "src" and index 0.
        /// </summary>
        static string Macro(string macro, Dictionary<string, string> result, bool bitrate = true, bool title = true)
        {
            Front.SpInfoOut[0].Bitrate = bitrate;
            Front.SpInfoOut[0].TitleInfo = title;
            return (string)typeof(Form1).GetMethod("MacroReplace", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { macro, result, "src", 0 });
        }

        [Fact]
        public void MacroSectionsNeedEveryVariable()
        {
            Dictionary<string, string> full = new Dictionary<string, string> {
                { "result", "OK" }, { "x-server", "X" }, { "nowcon", "1" }, { "max-con", "9" }, { "reserve", "2" },
                { "bitrate", "3Kbps" }, { "audio-bitrate", "1Kbps" }, { "video-bitrate", "2Kbps" }, { "fps", "30FPS" }, { "title", "T" } };
            // With every variable present, the default macro gives nowcon/max-con+reserve, result,
            // x-server, then bitrate, audio-bitrate and fps. video-bitrate is not used.
            Assert.Equal("src @1/9+2 || OK X (Bit:3Kbps/Aud:1Kbps/30FPS)", Macro(Front.DefaultMacro, full));
            // With only result and x-server, both the connection section and the bitrate section
            // drop, leaving "src  || OK X ".
            Assert.Equal("src  || OK X ", Macro(Front.DefaultMacro, new Dictionary<string, string> { { "result", "OK" }, { "x-server", "X" } }));
            // the bitrate switch empties the bitrate variables and so drops their section
            Assert.Equal("src @1/9+2 || OK X ", Macro(Front.DefaultMacro, full, bitrate: false));
            // A section's text is kept around its variables when all are present. {$video-bit}
            // outside a section becomes 2Kbps, the video-bitrate value.
            Assert.Equal("[T]|2Kbps", Macro("{$1[{$title}]1$}|{$video-bit}", full));
            // title: false empties $title, so the whole bracketed section goes, not just the
            // variable.
            Assert.Equal("|2Kbps", Macro("{$1[{$title}]1$}|{$video-bit}", full, title: false));
            // A section with no variables is kept as plain text, and an unknown variable outside a
            // section becomes empty.
            Assert.Equal("fixed", Macro("{$3fixed3$}{$unknown}", full));
        }

        [Fact]
        public void UrlCompletionFollowsTheTabBoxes()
        {
            // Sets Front.UrlRepair, Front.URIsave[0] and Front.URLhalfsave[0], then calls the
            // private SourceToken on the line with index 0.
            Func<string, CheckState, bool, string> source = (line, state, ttp) =>
            {
                Front.UrlRepair = true;
                Front.URIsave[0] = state;
                Front.URLhalfsave[0] = ttp;
                return (string)app.Call("SourceToken", line, 0);
            };
            try
            {
                Assert.Equal("http://a.example.com:80/", source("ttp://a.example.com:80/ || OK", CheckState.Checked, false));
                Assert.Equal("http://10.0.0.1:80", source("10.0.0.1:80", CheckState.Checked, false));
                Assert.Equal("ttp://10.0.0.1:80", source("10.0.0.1:80", CheckState.Checked, true));
                Assert.Equal("10.0.0.1:80", source("10.0.0.1:80", CheckState.Indeterminate, false));
                Assert.Equal("http://10.0.0.1:80", source("ttp://10.0.0.1:80", CheckState.Indeterminate, false));
                Assert.Equal("ttp://10.0.0.1:80", source("ttp://10.0.0.1:80", CheckState.Unchecked, false));
            }
            finally
            {
                // Reset in finally because Front.URIsave is static and shared with later tests.
                Front.URIsave[0] = CheckState.Unchecked;
            }
        }

        [Fact]
        public void J14_OwnGlobalAddressGoesToTheLocalIP()
        {
            string dir;
            // The web server serves files from dir. ip.html holds the address on its fourth line,
            // which matches IPCheckLine = 4.
            int web = app.WebServer(out dir);
            File.WriteAllText(Path.Combine(dir, "ip.html"), "<html>\n<body>\n<p>\nYour address: 1.2.3.4\n</p>\n");
            int relay = app.Relay("--bind 127.0.0.1");
            app.Do(() =>
            {
                // The first IPCheckURL points at a free port, so the address lookup fails.
                Front.MyIPChange = Front.LocalIPChange = true;
                Front.IPCheckURL = "http://127.0.0.1:" + AppFixture.FreePort() + "/";
                Front.IPCheckLine = 4;
                Front.LocalIP[0] = "127.0.0.1";
            });
            try
            {
                // a failed lookup asks whether to go on; いいえ starts nothing
                Assert.False(Front.GetGlobalIP());
                app.Do(() => app.Get<TextBox>("URLlist").Text = "http://1.2.3.4:" + relay + "/");
                // Posted with BeginInvoke because the confirmation box blocks the UI thread until
                // AnswerMessageBox answers it. EndInvoke then waits for the click handler to
                // return.
                IAsyncResult ar = app.Form.BeginInvoke(new Action(() => app.Get<Button>("CheckStartBTN").PerformClick()));
                Assert.Equal("グローバルIPアドレスを取得できませんでした。続行しますか？", app.AnswerMessageBox(DialogResult.No));
                app.Form.EndInvoke(ar);
                // After いいえ the start button is still enabled, so no check ran.
                Assert.True(app.Do(() => app.Get<Button>("CheckStartBTN").Enabled));

                // the relay listens on 127.0.0.1 only: the own global address and a LAN address reach
                // it there, with the stream's information (a short host name too)
                MenuCheck("SPInfoMenuItem", true);
                app.Do(() => Front.IPCheckURL = "http://127.0.0.1:" + web + "/ip.html");
                string[] lines = CheckMain("http://1.2.3.4:" + relay + "/\r\nhttp://10.255.255.1:" + relay + "/");
                // GlobalIPAddr holds the address read from the fourth line of ip.html.
                Assert.Equal("1.2.3.4", Front.GlobalIPAddr);
                Assert.Contains("|| OK  (Bit:312.50Kbps", lines[0]);
                Assert.Contains("|| OK", lines[1]);
            }
            finally
            {
                app.Do(() => Front.MyIPChange = Front.LocalIPChange = false);
            }
        }

        [Fact]
        public void IniFileKeepsWin32ProfileRules()
        {
            // The file uses lower-case [opt] with mixed-case keys, so reads with other cases show
            // that names match without case.
            string f = Path.GetTempFileName();
            File.WriteAllText(f, "[opt]\nKeep=a b \nNum=12abc\nText=x\n\n[GUI]\nX=3\n");
            System.Text.StringBuilder text = new System.Text.StringBuilder(4);
            // Reading integers takes the leading digits, so 12abc gives 12, x gives 0, and a
            // missing key or file gives the default 7.
            Assert.Equal(12u, IniFileHandler.GetPrivateProfileInt("OPT", "num", 7, f));
            Assert.Equal(0u, IniFileHandler.GetPrivateProfileInt("OPT", "Text", 7, f));
            Assert.Equal(7u, IniFileHandler.GetPrivateProfileInt("OPT", "Missing", 7, f));
            Assert.Equal(7u, IniFileHandler.GetPrivateProfileInt("OPT", "X", 7, f + ".none"));
            // The result is the count of characters copied, 3 for "a b". A size of 4 leaves room
            // for three characters, so the default "default" comes back as "def".
            Assert.Equal(3u, IniFileHandler.GetPrivateProfileString("opt", "KEEP", "d", text, 4, f));
            Assert.Equal("a b", text.ToString());
            IniFileHandler.GetPrivateProfileString("OPT", "Missing", "default", text, 4, f);
            Assert.Equal("def", text.ToString());

            // NUM=5 replaces Num=12abc under the name as written, and Keep=a b keeps its trailing
            // space. New keys go after the section's last key and before its blank line, and a new
            // section goes at the end of the file.
            Assert.True(IniFileHandler.WritePrivateProfileString("OPT", "NUM", "5", f));
            Assert.True(IniFileHandler.WritePrivateProfileString("OPT", "New", "n", f));
            Assert.True(IniFileHandler.WritePrivateProfileString("Other", "Y", "1", f));
            Assert.Equal(new[] { "[opt]", "Keep=a b ", "NUM=5", "Text=x", "New=n", "", "[GUI]", "X=3", "[Other]", "Y=1" }, File.ReadAllLines(f));
            File.Delete(f);
        }
    }
}
