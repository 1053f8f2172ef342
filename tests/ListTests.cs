/*
 * UI tests for the main list's editing features: dropping error lines, the copy, clear and paste
 * buttons, the edit context menu, the symbol submenu and its shortcut editor, duplicate-URL
 * removal, and saving and loading one list or all tabs. Every control read or write goes through
 * app.Do, while mouse and keys reach the running window through app.ClickAt, app.ClickItem and
 * AppFixture.XDo. The helpers ListMenu, KeysIn, MenuWithDialog and AnswerFile act out a user's
 * steps, so each test sets the list text, acts, then checks lines, the clipboard or the files
 * written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace StatusChecker.Tests
{
    public partial class FormTests
    {
        /// <summary>
        /// The main tab's list, looked up again by its control name on every access.
        /// </summary>
        TextBox Main { get { return app.Get<TextBox>("URLlist"); } }

        /// <summary>
        /// Setting the whole text at once gives each test a known list; lines joined with \r\n come
        /// back split by Main.Lines.
        /// </summary>
        string MainText
        {
            get { return app.Do(() => Main.Text); }
            set { app.Do(() => Main.Text = value); }
        }

        /// <summary>Right-clicks a list as a user does and clicks the items of its menu in turn (a submenu's parent first).</summary>
        void ListMenu(TextBox list, params string[] items)
        {
            app.ClickAt(list, 3);
            // Each item is looked up by control name after the previous click, so a submenu's
            // parent must come first to open the dropdown that holds its child.
            foreach (string item in items)
                app.ClickItem(app.Get<ToolStripItem>(item));
        }

        /// <summary>Clicks into a list and presses keys there, as a user does.</summary>
        void KeysIn(TextBox list, int caret, string keys)
        {
            // XDo names no control, so the click first gives the list the focus; Select(caret, 0)
            // then puts a collapsed caret at that character index, fixing which line the keys act
            // on.
            app.ClickAt(list, 1);
            app.Do(() => list.Select(caret, 0));
            AppFixture.XDo("key " + keys);
        }

        [Fact]
        public void J04_DropErrorLines()
        {
            // Lines b and c carry error statuses after the ' || ' separator, a is OK and d has no
            // status at all, so the expected result shows that a line without a status survives.
            MainText = "a || OK\r\nb || 接続エラー(TimeOut)\r\nc || 不明なエラー\r\nd";
            app.Click("DelErrorBTN");
            Assert.Equal(new[] { "a || OK", "d" }, app.Do(() => Main.Lines));
        }

        [Fact]
        public void J05_CopyPasteAndClear()
        {
            MainText = "copied list";
            app.Click("CopyBTN");
            Assert.Equal("copied list", app.Do(() => Clipboard.GetText()));
            app.Click("ClearBTN");
            Assert.Equal("", MainText);
            app.Click("PastBTN");
            Assert.Equal("copied list", MainText);
            // the tray menu's コピー copies the whole main list
            app.Do(() => Clipboard.SetText("other"));
            app.Click("CopyMenuItem");
            Assert.Equal("copied list", app.Do(() => Clipboard.GetText()));
        }

        [Fact]
        public void J06_EditMenu()
        {
            MainText = "one\r\ntwo\r\nthree";
            // 一行削除 (Ctrl+D) blanks the line that holds the caret, through the user32 stand-in
            KeysIn(Main, 6, "ctrl+d");
            Assert.Equal(new[] { "one", "", "three" }, app.Do(() => Main.Lines));

            app.Do(() => Main.Select(0, 3));
            ListMenu(Main, "切り取りToolStripMenuItem");
            Assert.Equal("one", app.Do(() => Clipboard.GetText()));
            // Cutting "one" leaves the break that followed it at the start; dropping \r lets the
            // check ignore which break form remains.
            Assert.StartsWith("\n", MainText.Replace("\r", ""));
            ListMenu(Main, "すべて選択AToolStripMenuItem");
            ListMenu(Main, "コピーToolStripMenuItem");
            Assert.Equal(MainText, app.Do(() => Clipboard.GetText()));
            ListMenu(Main, "削除DToolStripMenuItem");
            Assert.Equal("", MainText);
            // The clipboard still holds the whole text copied after the cut, two empty lines then
            // "three", so pasting over the emptied list brings exactly that back.
            ListMenu(Main, "貼り付けPToolStripMenuItem");
            Assert.Equal(new[] { "", "", "three" }, app.Do(() => Main.Lines));
            MainText = "a\r\nb\r\nc";
            // Index 3 is the start of "b", after "a\r\n", so the item blanks the middle line as
            // Ctrl+D did.
            app.Do(() => Main.Select(3, 0));
            ListMenu(Main, "toolStripMenuItem1");
            Assert.Equal(new[] { "a", "", "c" }, app.Do(() => Main.Lines));
        }

        [Fact]
        public void J07_SymbolsAndShortcutCustomizing()
        {
            ToolStripMenuItem symbols = app.Get<ToolStripMenuItem>("SibInsertMenuItem");
            // The list is read again on each call because saving the customizing rebuilds the
            // submenu, which would leave held items stale.
            Func<List<ToolStripMenuItem>> items = () => app.Do(() => symbols.DropDownItems.OfType<ToolStripMenuItem>().ToList());
            ToolStripMenuItem first = items().First();
            MainText = "ab";
            app.Do(() => Main.Select(1, 0));
            ListMenu(Main, "SibInsertMenuItem");
            // The caret sits between a and b, so the first symbol lands there.
            app.ClickItem(first);
            Assert.Equal("a" + first.Text + "b", MainText);

            // カスタマイズ: double-click the first shortcut, edit it, then OK
            ListMenu(Main, "SibInsertMenuItem");
            // The last item of the submenu opens the customizing form.
            app.ClickItem(items().Last());
            SibCustomizeForm form = app.WaitForm<SibCustomizeForm>();
            ListView view = AppFixture.Field<ListView>(form, "SibView");
            Rectangle row = app.Do(() => view.Items[0].Bounds);
            // Button 1 with a count of 2 is a double click, 10 pixels into the first row and
            // halfway down it.
            app.ClickAt(view, 1, new Point(row.X + 10, row.Y + row.Height / 2), 2);
            SibCustomizeSetDialog set = app.WaitForm<SibCustomizeSetDialog>();
            // the dialog opens on the row's shortcut, Ctrl+Shift+W
            Assert.Equal("True False True W", app.Do(() => AppFixture.Field<CheckBox>(set, "CtrlCheck").Checked + " " + AppFixture.Field<CheckBox>(set, "AltCheck").Checked
                + " " + AppFixture.Field<CheckBox>(set, "ShiftCheck").Checked + " " + AppFixture.Field<ComboBox>(set, "KeycomboBox1").SelectedItem));
            // The new values go straight into the dialog's fields, and both OK buttons are pressed
            // in one call, so the submenu is rebuilt only once.
            app.Do(() =>
            {
                AppFixture.Field<TextBox>(set, "KeyTextBox1").Text = "★";
                AppFixture.Field<CheckBox>(set, "CtrlCheck").Checked = true;
                AppFixture.Field<CheckBox>(set, "AltCheck").Checked = true;
                AppFixture.Field<CheckBox>(set, "ShiftCheck").Checked = false;
                AppFixture.Field<ComboBox>(set, "KeycomboBox1").SelectedItem = "K";
                AppFixture.Field<Button>(set, "OK_BTN").PerformClick();
            });
            app.Do(() => AppFixture.Field<Button>(form, "OK_BTN").PerformClick());
            // The rebuild is waited for before its items are read.
            app.UntilUi(() => items().First().Text == "★");

            ToolStripMenuItem edited = items().First();
            // Shift was unchecked, so the saved key is Ctrl+Alt+K alone.
            Assert.Equal(Keys.Control | Keys.Alt | Keys.K, edited.ShortcutKeys);
            // the rebuilt submenu's keys insert their symbols
            MainText = "ab";
            KeysIn(Main, 1, "ctrl+alt+k");
            Assert.Equal("a★b", MainText);
            // the first row's old key (Ctrl+Shift+W) inserts nothing now
            MainText = "ab";
            KeysIn(Main, 1, "ctrl+shift+w");
            Assert.Equal("ab", MainText);
            // saved in settingFile.dat with the next save (a tab switch saves)
            app.Do(() => app.Get<TabControl>("tabControl1").SelectedIndex = 1);
            app.Do(() => app.Get<TabControl>("tabControl1").SelectedIndex = 0);
            using (FileStream fs = File.OpenRead(Path.Combine(app.Dir, "settingFile.dat")))
            {
                // The settings file is a BinaryFormatter Hashtable; its "ShurtCutKeys" entry holds
                // the shortcut list, whose first entry is the edited row.
                Hashtable saved = (Hashtable)new BinaryFormatter().Deserialize(fs);
                Sib sib = ((List<Sib>)saved["ShurtCutKeys"])[0];
                Assert.Equal("★", sib.InsertKey);
                Assert.Equal(Keys.Control | Keys.Alt | Keys.K, sib.ShurtCutKey);
            }
        }

        [Fact]
        public void J08_DuplicateUrlsRemoved()
        {
            // Lines one and three share host and port but differ in scheme, trailing slash and
            // trailing text, and the later is dropped; the two "text" lines both stay, so only URL
            // lines are compared.
            MainText = "http://127.0.0.1:81/ a\r\nhttp://127.0.0.1:82/\r\nmms://127.0.0.1:81 b\r\ntext\r\ntext";
            KeysIn(Main, 0, "ctrl+q");
            // The replacements turn any mix of breaks into \r\n: "\n" becomes "\r\n", and "\r\n"
            // becomes "\r\r\n" and then "\r\n" again.
            Assert.Equal("http://127.0.0.1:81/ a\r\nhttp://127.0.0.1:82/\r\ntext\r\ntext", MainText.Replace("\n", "\r\n").Replace("\r\r", "\r"));

            // CONFRICT_CHECK removes them before each check
            int closed = AppFixture.FreePort();
            app.Do(() => Front.IsConfrictCheck = true);
            try
            {
                string[] lines = CheckMain("http://127.0.0.1:" + closed + "/ a\r\nhttp://127.0.0.1:" + closed + "/ b");
                Assert.Contains("接続エラー", lines[0]);
                Assert.DoesNotContain(lines, l => l.Contains(" b"));
            }
            finally
            {
                // Restored in finally so the setting does not stay on after a failed assertion.
                app.Do(() => Front.IsConfrictCheck = false);
            }
        }

        /// <summary>Runs a ▼ menu item that opens a file or folder dialog, answers it, then runs then (while the item's handler may still wait).</summary>
        void MenuWithDialog(string item, string dialogField, Action<CommonDialog> answer, Action then = null)
        {
            CommonDialog dialog = app.Get<CommonDialog>(dialogField);
            // BeginInvoke returns at once while the handler waits in its dialog, leaving this
            // thread free to answer it.
            IAsyncResult ar = app.Form.BeginInvoke(new Action(() => app.Get<ToolStripMenuItem>(item).PerformClick()));
            app.AnswerCommonDialog(dialog, () => answer(dialog));
            if (then != null) then();
            // EndInvoke waits for the handler to finish, so files are written before the asserts,
            // and it comes after then so a message box the handler shows can be answered first.
            app.Form.EndInvoke(ar);
        }

        void AnswerFile(CommonDialog dialog, string file)
        {
            // The dialog's own file-name box and button are reached by field name and filled as a
            // user would.
            AppFixture.Field<ComboBox>(dialog, "fileNameComboBox").Text = file;
            AppFixture.Field<Button>(dialog, "openSaveButton").PerformClick();
        }

        [Fact]
        public void J11_SaveAndLoadLists()
        {
            // A unique name in the temp folder keeps runs from colliding.
            string file = Path.Combine(Path.GetTempPath(), "statuschecker-" + Guid.NewGuid().ToString("N") + ".txt");
            MainText = "one tab";
            MenuWithDialog("SaveContextMenu", "saveFileDialog1", d => AnswerFile(d, file));
            Assert.Equal("one tab", File.ReadAllText(file));

            MainText = "";
            MenuWithDialog("ReadContextMenu", "openFileDialog1", d => AnswerFile(d, file));
            Assert.Equal("one tab", MainText);
            File.Delete(file);

            // all tabs: the folder dialogs start at the program's folder; OK keeps it
            app.Do(() => app.Get<TextBox>("URLlist5").Text = "sub five");
            MenuWithDialog("AllSaveContextMenu", "SavefolderBrowserDialog", d => AppFixture.Field<Button>(d, "okButton").PerformClick());
            Assert.Equal("one tab", File.ReadAllText(Path.Combine(app.Dir, "main.txt")));
            Assert.Equal("sub five", File.ReadAllText(Path.Combine(app.Dir, "sub5.txt")));

            app.Click("AllClearContextMenu");
            // Concatenating both texts checks that the main list and the fifth sub list are both
            // empty.
            Assert.Equal("", MainText + app.Do(() => app.Get<TextBox>("URLlist5").Text));
            MenuWithDialog("AlltabOpenContextMenu", "LoadBrowserDialog", d => AppFixture.Field<Button>(d, "okButton").PerformClick());
            Assert.Equal("one tab", MainText);
            Assert.Equal("sub five", app.Do(() => app.Get<TextBox>("URLlist5").Text));

            // a folder without the sub tabs' files, and one that cannot take main.txt (a folder
            // of that name, as root writes anywhere): each failure is reported
            string folder = Path.Combine(Path.GetTempPath(), "statuschecker-" + Guid.NewGuid().ToString("N"));
            // A directory named main.txt blocks writing that file, and the folder holds none of
            // the sub tabs' files, so both loading and saving fail.
            Directory.CreateDirectory(Path.Combine(folder, "main.txt"));
            Action<CommonDialog> choose = d => { ((FolderBrowserDialog)d).SelectedPath = folder; AppFixture.Field<Button>(d, "okButton").PerformClick(); };
            try
            {
                MenuWithDialog("AlltabOpenContextMenu", "LoadBrowserDialog", choose, () => Assert.StartsWith("ファイルオープンエラー:", app.AnswerMessageBox(DialogResult.OK)));
                MenuWithDialog("AllSaveContextMenu", "SavefolderBrowserDialog", choose, () => Assert.Contains("main.txt", app.AnswerMessageBox(DialogResult.OK)));
            }
            finally
            {
                // Recursive delete also removes the nested main.txt directory.
                Directory.Delete(folder, true);
            }
        }
    }
}
