/*
 * Drives the program's dialogs from the shared main form. Each dialog is opened by a click posted
 * with BeginInvoke, found with WaitForm, and operated through its private fields via
 * AppFixture.Field. EndInvoke then waits for the opening handler to return. Results are read back
 * from Front's static state, from settingFile.ini and settingFile.dat in app.Dir, and from the log
 * a player stub writes. Options changed here are restored at the end or in finally, because later
 * tests share the same form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace StatusChecker.Tests
{
    public partial class FormTests
    {
        /// <summary>
        /// Empty until the player stub has written its log, so Until can poll it before the file
        /// exists.
        /// </summary>
        string Played { get { return File.Exists(app.Log) ? File.ReadAllText(app.Log) : ""; } }

        /// <summary>
        /// Read again on every use, so asserts see what was saved last.
        /// </summary>
        string Ini { get { return File.ReadAllText(Path.Combine(app.Dir, "settingFile.ini")); } }

        [Fact]
        public void J10_PlayChosenAddress()
        {
            // The player is a stub script whose log records the address it was started with.
            app.Do(() => Front.PlayerPath = AppFixture.Repo("stubs/player.sh"));
            // Two address lines, one OK and one with an error, and a plain line that gets no row
            // in the dialog.
            MainText = "http://127.0.0.1:1111/ || OK\r\nhttp://127.0.0.1:2222/  || 接続エラー(TimeOut)\r\ntext";
            // Posted with BeginInvoke because the modal dialog blocks the UI thread until it
            // closes.
            IAsyncResult ar = app.Form.BeginInvoke(new Action(() => app.Get<ToolStripMenuItem>("PlayContextMenu").PerformClick()));
            SelectPlayURLDialog dialog = app.WaitForm<SelectPlayURLDialog>();
            ListView view = AppFixture.Field<ListView>(dialog, "URLView");
            Color[] colors = app.Do(() => view.Items.Cast<ListViewItem>().Select(i => i.BackColor).ToArray());
            // OK without a row says so and stays open
            app.Form.BeginInvoke(new Action(() => AppFixture.Field<Button>(dialog, "OK_BTN").PerformClick()));
            Assert.Equal("アイテムが選択されていません。", app.AnswerMessageBox(DialogResult.OK));
            // Choosing the second row moves its entry to the front of Front.URLInfo, so the player
            // is started on port 2222.
            app.Do(() => { view.Items[1].Selected = true; AppFixture.Field<Button>(dialog, "OK_BTN").PerformClick(); });
            app.Form.EndInvoke(ar);
            // a first start (no settingFile.dat) colours them Wheat and YellowGreen
            Assert.Equal(new[] { Color.Wheat, Color.YellowGreen }, colors);
            // The http address reaches the player with the mms scheme.
            AppFixture.Until(() => Played.Contains("mms://127.0.0.1:2222"));
            // 停止 closes the player
            Process player = app.Get<Process>("extProcess");
            app.Click("StopMenuItem");
            AppFixture.Until(() => player.HasExited);

            // キャンセル plays nothing; 一番上のURLを再生 plays the first OK line
            app.Dialog<SelectPlayURLDialog>(() => app.Get<ToolStripMenuItem>("PlayMenuItem").PerformClick(), d => AppFixture.Field<Button>(d, "Can_BTN").PerformClick());
            app.Click("TopPlay_MenuItem");
            AppFixture.Until(() => Played.Contains("mms://127.0.0.1:1111"));
            // The log holds one address per line in play order, so exactly two entries prove the
            // cancel started nothing.
            Assert.Equal(new[] { "mms://127.0.0.1:2222", "mms://127.0.0.1:1111" }, Played.Trim().Split('\n'));

            player = app.Get<Process>("extProcess");
            app.Click("StopMenuItem");
            AppFixture.Until(() => player.HasExited);
            // Cleared so later tests start no player.
            app.Do(() => Front.PlayerPath = "");
        }

        [Fact]
        public void J12_LocalIPList()
        {
            IAsyncResult ar = app.Form.BeginInvoke(new Action(() => app.Get<ToolStripMenuItem>("AddLocalIPMenuItem").PerformClick()));
            Form2 dialog = app.WaitForm<Form2>();
            TextBox box = AppFixture.Field<TextBox>(dialog, "IPTextBox");
            app.Do(() => box.Text = "192.168.0.10\r\n8.8.8.8");
            app.Form.BeginInvoke(new Action(() => AppFixture.Field<Button>(dialog, "OK_BTN").PerformClick()));
            Assert.Equal("プライベートアドレスではありません。", app.AnswerMessageBox(DialogResult.OK));
            Assert.True(app.Do(() => dialog.Visible));
            app.Do(() => box.Text = "192.168.0.10\r\n\r\n127.0.0.1");
            app.Do(() => AppFixture.Field<Button>(dialog, "OK_BTN").PerformClick());
            app.Form.EndInvoke(ar);

            ToolStripMenuItem menu = app.Get<ToolStripMenuItem>("LocalIPSetStripMenuItem");
            // The addresses start at the third drop-down item, in the order they were entered.
            ToolStripMenuItem[] ips = app.Do(() => menu.DropDownItems.Cast<ToolStripItem>().Skip(2).Cast<ToolStripMenuItem>().ToArray());
            Assert.Equal(new[] { "192.168.0.10", "127.0.0.1" }, ips.Select(i => i.Text));
            // The list is saved to the INI as LOCAL_IPS, comma separated.
            Assert.Contains("LOCAL_IPS=192.168.0.10,127.0.0.1", Ini);

            // Picking an address checks it and sets Front.LocalIP[0]. The second tab is selected
            // before LOCAL_IP0 is read from the INI.
            app.Do(() => ips[0].PerformClick());
            Assert.True(ips[0].Checked);
            Assert.Equal("192.168.0.10", Front.LocalIP[0]);
            app.Do(() => app.Get<TabControl>("tabControl1").SelectedIndex = 1);
            Assert.Contains("LOCAL_IP0=192.168.0.10", Ini);
            app.Do(() => app.Get<TabControl>("tabControl1").SelectedIndex = 0);
            app.Do(() => ips[1].PerformClick());

            // キャンセル keeps the tab's address and its mark
            app.Dialog<Form2>(() => app.Get<ToolStripMenuItem>("AddLocalIPMenuItem").PerformClick(), d => AppFixture.Field<Button>(d, "Can_BTN").PerformClick());
            Assert.Equal("127.0.0.1", Front.LocalIP[0]);
            Assert.True(app.Do(() => ((ToolStripMenuItem)menu.DropDownItems[3]).Checked));
        }

        [Fact]
        public void J13_SettingsDialog()
        {
            IAsyncResult ar = app.Form.BeginInvoke(new Action(() => app.Get<ToolStripMenuItem>("OptionMenuItem").PerformClick()));
            Option option = app.WaitForm<Option>();
            Func<string, Control> c = name => AppFixture.Field<Control>(option, name);
            // Sets options on the dialog's controls. They are looked up by name because the fields
            // are private.
            app.Do(() =>
            {
                ((CheckBox)c("DetailCheck")).Checked = true;
                ((CheckBox)c("AllFrontCheck")).Checked = true;
                ((CheckBox)c("AutoCopyCheck")).Checked = true;
                ((CheckBox)c("IsMacroCheck")).Checked = true;
                ((NumericUpDown)c("RecvTimeoutUpDown")).Value = 4000;
                c("PlayerPathText").Text = "/opt/player";
                c("MacroStringText").Text = "{$source} {$result}";
                c("PresetNameText").Text = "";
            });
            // a preset needs a name
            app.Form.BeginInvoke(new Action(() => ((Button)c("PresetSaveBTN")).PerformClick()));
            app.AnswerMessageBox(DialogResult.OK);
            // The preset is saved as "short", and the macro text is then changed so the load below
            // must restore it.
            app.Do(() => { c("PresetNameText").Text = "short"; ((Button)c("PresetSaveBTN")).PerformClick(); c("MacroStringText").Text = "changed"; });
            // the preset dialog lists it and puts it back into the macro
            app.Dialog<MacroPresetDialog>(() => ((Button)c("PresetLoadBTN")).PerformClick(), d =>
            {
                AppFixture.Field<ListView>(d, "MacrolistView1").Items[0].Selected = true;
                AppFixture.Field<Button>(d, "OK_BTN").PerformClick();
            });
            Assert.Equal("{$source} {$result}", app.Do(() => c("MacroStringText").Text));
            // OK closes the settings dialog, and its values are then found in the INI.
            app.Do(() => ((Button)c("OK_BTN")).PerformClick());
            app.Form.EndInvoke(ar);

            try
            {
                string ini = Ini;
                // Each option is written as KEY=value, with check boxes as 1.
                foreach (string line in new[] { "DETAIL=1", "ALL_FRONT=1", "AUTO_COPY=1", "IS_MACRO=1", "RECV_TIMEOUT=4000", "PLAYER_PATH=/opt/player", "MACRO_STRING={$source} {$result}" })
                    Assert.Contains(line, ini);
                // Presets live in settingFile.dat as a BinaryFormatter Hashtable whose
                // MacroPresetString entry maps a preset name to its macro.
                using (FileStream fs = File.OpenRead(Path.Combine(app.Dir, "settingFile.dat")))
                    Assert.Equal("{$source} {$result}", ((Dictionary<string, string>)((Hashtable)new BinaryFormatter().Deserialize(fs))["MacroPresetString"])["short"]);
                // AllFrontCheck keeps the main form on top.
                Assert.True(app.Do(() => app.Form.TopMost));

                // they take effect: the macro, the detailed error text and the copy of the checked tab after the check
                int closed = AppFixture.FreePort();
                TextBox sub = app.Get<TextBox>("URLlist1");
                app.Do(() => { sub.Text = "http://127.0.0.1:" + closed + "/"; app.Get<ToolStripStatusLabel>("TimeLabel1").Text = ""; });
                app.Do(() => app.Get<TabControl>("tabControl1").SelectedIndex = 1);
                app.Click("CheckStartBTN1");
                app.UntilUi(() => app.Get<ToolStripStatusLabel>("TimeLabel1").Text.Contains("url checked"));
                // The macro leaves only source and result, and DetailCheck adds detail after
                // "TimeOut:".
                Assert.StartsWith("http://127.0.0.1:" + closed + "/ 接続エラー(TimeOut:", app.Do(() => sub.Lines[0]));
                // AutoCopy puts the whole text of the checked tab on the clipboard.
                Assert.Equal(app.Do(() => sub.Text), app.Do(() => Clipboard.GetText()));

                // a preset can be deleted
                IAsyncResult again = app.Form.BeginInvoke(new Action(() => app.Get<ToolStripMenuItem>("OptionMenuItem").PerformClick()));
                Option second = app.WaitForm<Option>();
                app.Dialog<MacroPresetDialog>(() => ((Button)AppFixture.Field<Control>(second, "PresetLoadBTN")).PerformClick(), d =>
                {
                    AppFixture.Field<ListView>(d, "MacrolistView1").Items[0].Selected = true;
                    // Deleting the only preset empties Front.PreSave, even though the preset
                    // dialog is then closed with Can_BTN.
                    AppFixture.Field<ToolStripMenuItem>(d, "DelMenuItem").PerformClick();
                    AppFixture.Field<Button>(d, "Can_BTN").PerformClick();
                });
                Assert.Empty(Front.PreSave);
                app.Do(() => ((Button)AppFixture.Field<Control>(second, "Can_BTN")).PerformClick());
                app.Form.EndInvoke(again);
            }
            finally
            {
                app.Do(() =>
                {
                    // Turns the options back off, the receive timeout back to 5000 and the player
                    // path back to empty, then invokes the form's Setting method.
                    Front.DetailOption = Front.WindowFront = Front.AutoCopy = Front.IsCustmize = false;
                    Front.RecvTimeout = 5000;
                    Front.PlayerPath = "";
                    app.Call("Setting");
                });
            }
        }

        [Fact]
        public void J18_NewVersionCheck()
        {
            // Serves version.xml with version 9.99 and a chosen date. The newer date brings up the
            // dialog and the earlier one does not.
            string dir;
            int port = app.WebServer(out dir);
            Func<string, string> xml = date => "<?xml version=\"1.0\"?><update><Version>9.99</Version><date>" + date +
                "</date><description>faster checks\r\n</description><src>http://127.0.0.1:" + port + "/StatusChecker.zip</src></update>";
            File.WriteAllText(Path.Combine(dir, "version.xml"), xml("2011-02-03"));
            Front.VersinURL = "http://127.0.0.1:" + port + "/version.xml";
            // Calls the private instance method NewVersionCheck on the form by reflection. Its
            // bool result is false after cancel, for the earlier date and on failure.
            Func<bool> check = () => (bool)typeof(Form1).GetMethod("NewVersionCheck", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(app.Form, null);

            string shown = null;
            DialogResult answer = DialogResult.None;
            // The dialog shows version, date and description in VersionTextBox, and OK leaves
            // DialogResult.OK.
            app.Dialog<NewVerDialog>(() => check(), d =>
            {
                shown = AppFixture.Field<TextBox>(d, "VersionTextBox").Text;
                AppFixture.Field<Button>(d, "OK_BTN").PerformClick();
                answer = d.DialogResult;
            });
            Assert.Equal(DialogResult.OK, answer);
            Assert.Contains("faster checks", shown);
            Assert.Contains("バージョン:9.99", shown);
            Assert.Contains("更新日時:2011-02-03", shown);
            // OK hands the address to the system (Process.Start); Mono 6.8 here cannot open a URL
            // that way, so NewVersionCheck reports the failure and the program goes on

            bool ends = true;
            // Cancel makes the method return false.
            app.Dialog<NewVerDialog>(() => ends = check(), d => AppFixture.Field<Button>(d, "Can_BTN").PerformClick());
            Assert.False(ends);

            File.WriteAllText(Path.Combine(dir, "version.xml"), xml("2010-01-01"));
            // Run through app.Do on the UI thread, so a dialog here would block; returning false
            // shows none was opened for the earlier date.
            Assert.False(app.Do(check));
            // A free port makes the download fail, so the method returns false and the status bar
            // reports the failure.
            Front.VersinURL = "http://127.0.0.1:" + AppFixture.FreePort() + "/version.xml";
            Assert.False(app.Do(check));
            Assert.Equal("更新チェックに失敗しました", Status);
        }
    }
}
