/*
 * Handles the main window's events for six tabs of URL lists (main, then sub1 to sub5), each with
 * its own text box, buttons, save checkboxes and progress bar. Tab text moves between the text
 * boxes and six fixed-name files (main.txt and sub1.txt to sub5.txt) through AllLoad, AllSave and
 * the load and save menus, either in the startup folder or in a chosen folder. Closing runs Exting
 * to abort the checker threads, copies window and tab state into Front, saves the settings and
 * then writes the lists. Most menu actions find their target through GetTabSelectedNum, which
 * reads the page Tag so that hidden tabs do not shift the numbering. Play fills the shared
 * Front.URLInfo from one tab's rows, lets SelectPlayURLDialog choose an entry, then launches it
 * through the shell or through the process kept in extProcess.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Runtime.Remoting;
using System.Diagnostics;
using System.Net.Sockets;

namespace StatusChecker
{
    /// <summary>アプリケーションのメインフォーム。</summary>
    public partial class Form1 : Form,Plugin.IPluginHost
    {
        #region コントロールイベントハンドラ
      /// <summary>
      /// Stops all checker threads, then puts every tab's controls back into the idle state: inputs
      /// enabled, cancel disabled and progress full.
      /// </summary>
      private void CanselBTN_Click(object sender, EventArgs e)
        {
            //表ブロックグレー
            Exting();
            // The status message is set only after Exting has asked every checker thread to stop,
            // so it is not shown while threads are still being aborted.
            StatusText("中止しました");
            // Each of the six blocks below resets one tab in the same way: the list and its edit
            // buttons are enabled, that tab's cancel button is disabled and its progress bar is
            // set to 100. Every tab is reset, whichever tab was running.
            URLlist.Enabled = true;
            CopyBTN.Enabled = true;
            PastBTN.Enabled = true;
            CanselBTN.Enabled = false;
            DelErrorBTN.Enabled = true;
            PlayBTN.Enabled = true;
            ClearBTN.Enabled = true;
            ProgressBar1.Value = 100;

            //数字ブロックグレー
            URLlist1.Enabled = true;
            CopyBTN1.Enabled = true;
            PastBTN1.Enabled = true;
            CanselBTN1.Enabled = false;
            DelErrorBTN1.Enabled = true;
            PlayBTN1.Enabled = true;
            ClearBTN1.Enabled = true;
            ProgressBar2.Value = 100;

            //あブロックグレー
            URLlist2.Enabled = true;
            CopyBTN2.Enabled = true;
            PastBTN2.Enabled = true;
            CanselBTN2.Enabled = false;
            DelErrorBTN2.Enabled = true;
            PlayBTN2.Enabled = true;
            ClearBTN2.Enabled = true;
            ProgressBar3.Value = 100;

            //かブロックグレー
            URLlist3.Enabled = true;
            CopyBTN3.Enabled = true;
            PastBTN3.Enabled = true;
            CanselBTN3.Enabled = false;
            DelErrorBTN3.Enabled = true;
            PlayBTN3.Enabled = true;
            ClearBTN3.Enabled = true;
            ProgressBar4.Value = 100;

            //さブロックグレー
            URLlist4.Enabled = true;
            CopyBTN4.Enabled = true;
            PastBTN4.Enabled = true;
            CanselBTN4.Enabled = false;
            DelErrorBTN4.Enabled = true;
            PlayBTN4.Enabled = true;
            ClearBTN4.Enabled = true;
            ProgressBar5.Value = 100;

            //PopBTGグレー
            URLlist5.Enabled = true;
            CopyBTN5.Enabled = true;
            PastBTN5.Enabled = true;
            CanselBTN5.Enabled = false;
            DelErrorBTN5.Enabled = true;
            PlayBTN5.Enabled = true;
            ClearBTN5.Enabled = true;
            ProgressBar6.Value = 100;

            // The options menu belongs to no single tab, so it is re-enabled once, after all six
            // blocks.
            OptionMenuItem.Enabled = true;
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // WinForms raises FormClosed after FormClosing has finished, so the mutex is released
            // only after the threads have been stopped and everything has been saved.
            try
            {
                // Releasing the single-instance mutex may throw if it is already closed. That is
                // ignored on exit.
                mutex.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any missing file stops the loading of every later file, and the failure is silently
        /// ignored, so later tabs keep their current text.
        /// </summary>
        private void AllLoad()
        {
            try
            {
                // Encoding.Default is the system ANSI code page on .NET Framework, the same
                // encoding AllSave writes with. A file saved on a machine with a different code
                // page can therefore load with garbled non-ASCII text.
                StreamReader sr = new StreamReader(Application.StartupPath + @"\main.txt", Encoding.Default);
                // ReadToEnd replaces the tab's whole text. The files are read in the same main,
                // sub1 to sub5 order that AllSave writes them.
                URLlist.Text = sr.ReadToEnd();
                sr.Close();

                sr = new StreamReader(Application.StartupPath + @"\sub1.txt", Encoding.Default);
                URLlist1.Text = sr.ReadToEnd();
                sr.Close();

                sr = new StreamReader(Application.StartupPath + @"\sub2.txt", Encoding.Default);
                URLlist2.Text = sr.ReadToEnd();
                sr.Close();

                sr = new StreamReader(Application.StartupPath + @"\sub3.txt", Encoding.Default);
                URLlist3.Text = sr.ReadToEnd();
                sr.Close();

                sr = new StreamReader(Application.StartupPath + @"\sub4.txt", Encoding.Default);
                URLlist4.Text = sr.ReadToEnd();
                sr.Close();

                sr = new StreamReader(Application.StartupPath + @"\sub5.txt", Encoding.Default);
                URLlist5.Text = sr.ReadToEnd();
                sr.Close();

                // Only the last reader reaches this line. Each earlier one was closed after its
                // read, and Close already releases the stream.
                sr.Dispose();
            }
            catch
            {
            }
        }

        private void AllSave()
        {
            // The path overload catches its own errors and shows a message box, so this outer
            // catch is a second guard and never shows anything itself.
            try
            {
                AllSave(Application.StartupPath);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Files are written in order from main to sub5. A failure partway leaves the earlier files
        /// already overwritten.
        /// </summary>
        private void AllSave(string path)
        {
            try
            {
                // An empty path writes to the current directory instead of becoming a root path
                // like "\main.txt".
                if (path != "")
                {
                    // Example: a chosen folder C:\lists becomes C:\lists\, and the first file
                    // written is C:\lists\main.txt.
                    path = path + @"\";
                }

                // The false argument truncates an existing file instead of appending to it, so
                // each save fully replaces that tab's previous list. An empty text box produces an
                // empty file.
                StreamWriter sw = new StreamWriter(path + @"main.txt", false, Encoding.Default);
                sw.Write(URLlist.Text);
                sw.Close();

                sw = new StreamWriter(path + @"sub1.txt", false, Encoding.Default);
                sw.Write(URLlist1.Text);
                sw.Close();

                sw = new StreamWriter(path + @"sub2.txt", false, Encoding.Default);
                sw.Write(URLlist2.Text);
                sw.Close();

                sw = new StreamWriter(path + @"sub3.txt", false, Encoding.Default);
                sw.Write(URLlist3.Text);
                sw.Close();

                sw = new StreamWriter(path + @"sub4.txt", false, Encoding.Default);
                sw.Write(URLlist4.Text);
                sw.Close();

                sw = new StreamWriter(path + @"sub5.txt", false, Encoding.Default);
                sw.Write(URLlist5.Text);
                sw.Close();

                sw.Dispose();
            }
            catch (Exception k)
            {
                // Because this overload reports its own failures, the closing path that calls it
                // through the no-argument AllSave still shows an error, but the close goes ahead.
                MessageBox.Show(k.Message, "保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // EndedMsg turns on the confirmation. Answering No cancels the close before any thread
            // is stopped or anything is saved.
            if (Front.EndedMsg && DialogResult.No == MessageBox.Show("本当に終了しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Setting Cancel keeps the form open and returns before Exting runs, so checks
                // already running keep going.
                e.Cancel = true;
                return;
            }
            
            //スレッドの停止要請
            Exting();


            // The minimized state is recorded before saving settings, so the next start can
            // restore it.
            if (WindowState == FormWindowState.Minimized)
            {
                Front.SetMini = true;
            }
            else
            {
                Front.SetMini = false;
            }

            //タブ表示/非表示の保持
            for (int i = 1; i <= Front.TabNumber; i++)
            {
                // The loop starts at 1 because only sub tabs are ever hidden. SubTabChenged,
                // SubTabUp and SubTabDown all toggle tabs 1 to TabNumber and never touch the main
                // tab.
                Front.TabList[i] = _tabPageManager.IsVisible(i);
            }

            //設定の保存
            Front.SetSave();

            StatusLabel1.Text = "終了待機中";
            // timer1 is stopped after the settings are saved, so its Tick cannot run again while
            // the form is being torn down.
            timer1.Stop();

            // If the close was started by AllClearContextMenu_Click after clearing every list,
            // this save overwrites all six files with empty text.
            AllSave();


            // Gives the aborted checker threads a short moment to unwind before the form is torn
            // down.
            System.Threading.Thread.Sleep(200);
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            //タスクトレイ格納
            if (WindowState == FormWindowState.Minimized)
            {
                // In tray mode the window is hidden and only the icon shows. Otherwise it stays on
                // the taskbar as an ordinary minimized window.
                this.Visible = !Front.OnTaskTray;
                // The tray icon is shown only in tray mode. ExitTaskTray makes the window visible
                // again, but it does not change the icon.
                TaskTrayIcon.Visible = Front.OnTaskTray;
                return;
            }

            // Size is stored only while the window is not minimized, so the restored size is never
            // the minimized one.
            Front.WindowW = this.Size.Width;
            // Front keeps these sizes, and SetSave stores them during closing.
            Front.WindowH = this.Size.Height;
        }

        private void Form1_LocationChanged(object sender, EventArgs e)
        {
            // Location is ignored while minimized, because a minimized window reports an
            // off-screen position.
            if (WindowState != FormWindowState.Minimized)
            {
                Front.WindowX = this.Location.X;
                Front.WindowY = this.Location.Y;
            }
        }

        /// <summary>
        /// Each Abort sits in its own try, because a thread that was never started (null) or has
        /// already ended must not stop the rest from being aborted.
        /// </summary>
        private void Exting()
        {
            try
            {
                // Each of the seven thread fields in Front is aborted, whichever tab started it. A
                // thread that is null, or that has already finished, drops into its empty catch.
                Front.threadG.Abort();
            }
            catch{ }

            try
            {
                Front.threadX.Abort();
            }
            catch { }

            try
            {
                Front.threadY.Abort();
            }
            catch { }

            try
            {
                Front.threadZ.Abort();
            }
            catch { }

            try
            {
                Front.threadXX.Abort();
            }
            catch { }

            try
            {
                Front.threadYY.Abort();
            }
            catch { }

            try
            {
                Front.threadA.Abort();
            }
            catch { }



            // End and EndSecond are set after every abort, whether or not each one succeeded.
            Front.End = true; 
            // End is set to true even when no thread was running, because every abort is attempted
            // unconditionally.
            Front.EndSecond = 10;
        }
        #endregion



        #region エラー行削除ボタンイベントハンドラ
        private void DelErrorBTN_Click(object sender, EventArgs e)
        {
            // The array is sized to the full line count, so only the first j rows are joined
            // (Mono's Lines setter throws on the null tail). Any row that contains the marker
            // text anywhere is dropped, not just rows whose status field is an error.
            string[] lines = new string[URLlist.Lines.Length];
            // j counts the rows kept so far and never exceeds i + 1, so lines[j] always stays
            // inside the array. Example: rows "a || OK", "b エラー" and "c" give j = 2 and the text
            // "a || OK\r\nc".
            int j = 0;
            // Lines is read again on every pass. The text is not changed until after the loop, so
            // every read returns the same rows.
            for (int i = 0; i < URLlist.Lines.Length; i++)
            {
                if (!URLlist.Lines[i].Contains("エラー"))
                {
                    lines[j] = URLlist.Lines[i];
                    j++;
                }
            }
            // Clearing first makes the assignment replace the whole box.
            URLlist.Text = "";
            URLlist.Text = string.Join("\r\n", lines, 0, j);
        }

        /// <summary>
        /// The same filter as the main tab's handler, applied to sub1's list.
        /// </summary>
        private void DelErrorBTN1_Click(object sender, EventArgs e)
        {
            string[] lines = new string[URLlist1.Lines.Length];
            int j = 0;
            for (int i = 0; i < URLlist1.Lines.Length; i++)
            {
                if (!URLlist1.Lines[i].Contains("エラー"))
                {
                    lines[j] = URLlist1.Lines[i];
                    j++;
                }
            }
            URLlist1.Text = "";
            URLlist1.Text = string.Join("\r\n", lines, 0, j);

        }

        /// <summary>
        /// The same filter, applied to sub2's list.
        /// </summary>
        private void DelError2BTN_Click(object sender, EventArgs e)
        {
            string[] lines = new string[URLlist2.Lines.Length];
            int j = 0;
            for (int i = 0; i < URLlist2.Lines.Length; i++)
            {
                if (!URLlist2.Lines[i].Contains("エラー"))
                {
                    lines[j] = URLlist2.Lines[i];
                    j++;
                }
            }
            URLlist2.Text = "";
            URLlist2.Text = string.Join("\r\n", lines, 0, j);
        }

        /// <summary>
        /// The same filter, applied to sub3's list.
        /// </summary>
        private void DelErrorBTN3_Click(object sender, EventArgs e)
        {
            string[] lines = new string[URLlist3.Lines.Length];
            int j = 0;
            for (int i = 0; i < URLlist3.Lines.Length; i++)
            {
                if (!URLlist3.Lines[i].Contains("エラー"))
                {
                    lines[j] = URLlist3.Lines[i];
                    j++;
                }
            }
            URLlist3.Text = "";
            URLlist3.Text = string.Join("\r\n", lines, 0, j);
        }

        /// <summary>
        /// The same filter, applied to sub4's list.
        /// </summary>
        private void DelErrorBTN4_Click(object sender, EventArgs e)
        {
            string[] lines = new string[URLlist4.Lines.Length];
            int j = 0;
            for (int i = 0; i < URLlist4.Lines.Length; i++)
            {
                if (!URLlist4.Lines[i].Contains("エラー"))
                {
                    lines[j] = URLlist4.Lines[i];
                    j++;
                }
            }
            URLlist4.Text = "";
            URLlist4.Text = string.Join("\r\n", lines, 0, j);
        }

        /// <summary>
        /// The same filter, applied to sub5's list.
        /// </summary>
        private void DelErrorBTN5_Click(object sender, EventArgs e)
        {
            string[] lines = new string[URLlist5.Lines.Length];
            int j = 0;
            for (int i = 0; i < URLlist5.Lines.Length; i++)
            {
                if (!URLlist5.Lines[i].Contains("エラー"))
                {
                    lines[j] = URLlist5.Lines[i];
                    j++;
                }
            }
            URLlist5.Text = "";
            URLlist5.Text = string.Join("\r\n", lines, 0, j);
        }
        #endregion



        private void Form1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>タスクトレイの復帰動作。</summary>
        private void TaskTrayIcon_Click(object sender, System.EventArgs e)
        {
            // MouseClick and MouseDoubleClick carry mouse arguments on .NET and Mono alike. Only a
            // left click restores the window.
            MouseEventArgs me = (MouseEventArgs)e;
            if (me.Button == MouseButtons.Left)
                ExitTaskTray();
        }
        /// <summary>タスクトレイから解除する。</summary>
        private void ExitTaskTray()
        {
            // Visible is restored first, because Form1_Resize hides the form while it is minimized
            // in tray mode. Setting WindowState to Normal then raises Form1_Resize again, this
            // time with a restored state, and that call stores the restored size in Front.
            this.Visible = true;

            if (this.WindowState == FormWindowState.Minimized)
                this.WindowState = FormWindowState.Normal;

            // Activate brings the restored window to the front and gives it focus, so it is not
            // left behind other windows after leaving the tray.
            this.Activate(); // focus 
            this.Refresh();
        }

        private void TaskTrayIcon_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Every tab's exit button calls Close, so the confirmation, thread stop and saving in
        /// Form1_FormClosing apply to all of them.
        /// </summary>
        private void ExitBTN_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ExitBTN1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ExitBTN2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ExitBTN3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ExitBTN4_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        private void ExitBTN5_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ClearBTN_Click(object sender, EventArgs e)
        {
            // Only the text box is emptied. The files on disk keep their old content until the
            // next save, and the save during closing writes the empty list.
            URLlist.Clear();
        }

        private void ClearBTN1_Click(object sender, EventArgs e)
        {
            URLlist1.Clear();
        }

        private void ClearBTN2_Click(object sender, EventArgs e)
        {
            URLlist2.Clear();
        }

        private void ClearBTN3_Click(object sender, EventArgs e)
        {
            URLlist3.Clear();
        }

        private void ClearBTN4_Click(object sender, EventArgs e)
        {
            URLlist4.Clear();
        }

        private void ClearBTN5_Click(object sender, EventArgs e)
        {
            URLlist5.Clear();
        }

        private void PlayBTN_MouseDown(object sender, MouseEventArgs e)
        {
            // A left press opens the Option menu at the button's Location plus (15, 30), converted
            // with the form's PointToScreen. Example: a button at (100, 200) places the menu at
            // client point (115, 230) before the conversion.
            if (e.Button == MouseButtons.Left)
            {
                Option.Show(PointToScreen(new Point(PlayBTN.Location.X + 15, PlayBTN.Location.Y + 30)));
            }
        }

        private void PlayBTN1_MouseDown(object sender, MouseEventArgs e)
        {
            // The same menu, placed against sub1's start button. The other tabs below follow the
            // same pattern with their own buttons.
            if (e.Button == MouseButtons.Left)
            {
                Option.Show(PointToScreen(new Point(PlayBTN1.Location.X + 15, PlayBTN1.Location.Y + 30)));
            }
        }

        private void PlayBTN2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Option.Show(PointToScreen(new Point(PlayBTN2.Location.X + 15, PlayBTN2.Location.Y + 30)));
            }
        }

        private void PlayBTN3_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Option.Show(PointToScreen(new Point(PlayBTN3.Location.X + 15, PlayBTN3.Location.Y + 30)));
            }
        }

        private void PlayBTN4_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Option.Show(PointToScreen(new Point(PlayBTN4.Location.X + 15, PlayBTN4.Location.Y + 30)));
            }
        }

        private void PlayBTN5_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Option.Show(PointToScreen(new Point(PlayBTN5.Location.X + 15, PlayBTN5.Location.Y + 30)));
            }
        }

        private void PlayContextMenu_Click(object sender, EventArgs e)
        {
            // When no tab is selected, GetTabSelectedNum gives -1 and Play falls back to the main
            // list.
            Play(GetTabSelectedNum());
        }

        private void SaveContextMenu_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The file is created before the tab number is checked. A cancelled dialog
                    // returns before this point and writes nothing.
                    StreamWriter sw = new StreamWriter(saveFileDialog1.FileName, false, Encoding.Default);
                    switch (GetTabSelectedNum())
                    {
                        case 0:
                            // The whole text box is written as it is, including status text that a
                            // check may have added to each row.
                            sw.Write(URLlist.Text);
                            break;

                        case 1:
                            sw.Write(URLlist1.Text);
                            break;

                        case 2:
                            sw.Write(URLlist2.Text);
                            break;

                        case 3:
                            sw.Write(URLlist3.Text);
                            break;

                        case 4:
                            sw.Write(URLlist4.Text);
                            break;

                        case 5:
                            sw.Write(URLlist5.Text);
                            break;

                        // An out-of-range tab is reported the same way as a write failure. The
                        // file is already created and left empty.
                        default:
                            throw new Exception("タブ範囲外エラー");
                    }
                    sw.Close();
                    

                }
                catch (Exception k)
                {
                    MessageBox.Show(k.Message, "保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>指定したタブのURLを再生する。</summary>
        /// <param name="num">タブ番号。0～5</param>
        private void Play(int num)
        {
            // Play reads from the shared Front.URLInfo and the dialog, so it must run on the UI
            // thread while no other caller is using that list.
            string[] lines;
            switch (num)
            {
                case 0:
                    lines = URLlist.Lines;
                    break;

                case 1:
                    lines = URLlist1.Lines;
                    break;

                case 2:
                    lines = URLlist2.Lines;
                    break;

                case 3:
                    lines = URLlist3.Lines;
                    break;

                case 4:
                    lines = URLlist4.Lines;
                    break;

                case 5:
                    lines = URLlist5.Lines;
                    break;

                default:
                    // -1, meaning no selected tab, and any other unknown number both fall back to
                    // the main list.
                    lines = URLlist.Lines;
                    break;
            }

            // An empty tab returns before the shared list is touched.
            if (lines.Length == 0) return;

            // Clearing before filling means the dialog sees only rows from this tab, even if an
            // earlier run left entries behind.
            Front.URLInfo.Clear();
            string s;
            PlayInfo temp;
            foreach (string str in lines)
            {
                // Whatever CheckAdd returns becomes the entry's Uri. An empty result drops the row
                // entirely, so blank lines are never offered.
                s = CheckAdd(str);
                if (s != "")
                {
                    // A row counts as reachable only when it contains the literal "|| OK". Rows
                    // for which CheckAdd returns an empty string are never offered to the dialog.
                    if (str.Contains("|| OK"))
                        temp = new PlayInfo(s, true);
                    else
                        temp = new PlayInfo(s, false);

                    Front.URLInfo.Add(temp);
                }
            }

            // The dialog works on Front.URLInfo directly. Whatever it leaves as element 0 is what
            // gets played, and if it empties the list, nothing is launched.
            Form selectPlayURL = new SelectPlayURLDialog();
            // TopMost is copied so that an always-on-top main window cannot hide the dialog.
            selectPlayURL.TopMost = this.TopMost;
            // ShowDialog blocks until the dialog closes, so the selection is read only after the
            // user has finished with it.
            selectPlayURL.ShowDialog();
            

            if (Front.URLInfo.Count > 0)
            {
                // The mms scheme is always prefixed. With no player path set, the shell opens the
                // URL with whatever program handles that scheme.
                string url = "mms://" + Front.URLInfo[0].Uri;
                if (Front.PlayerPath == "")
                {
                    // Process.Start with a URL hands it to the shell, and this branch never
                    // assigns extProcess. StopMenuItem therefore cannot close a player started
                    // this way.
                    System.Diagnostics.Process.Start(url);
                }
                else
                {
                    // 前回起動したプロセスが存在していれば確認しない。
                    // 以下の様にすれば、前回終了したかどうかの情報は破棄される。
                    if (this.extProcess != null) this.extProcess = null;

                    // A new Process object replaces the reference each time. StopMenuItem can then
                    // reach only the most recently started player, and earlier ones keep running.
                    this.extProcess = new Process();

                    this.extProcess.StartInfo.FileName = Front.PlayerPath;
                    //コマンドライン引数を指定
                    this.extProcess.StartInfo.Arguments = url;

                    this.extProcess.Start();
                }

            }
                
            // Cleared after playing too, so the shared list never carries rows into the next Play
            // call.
            Front.URLInfo.Clear();
        }

        private string GetTabSelectedStr()
        {
            // Through GetTabSelectedBox, a missing or unknown selection returns the main tab's
            // text.
            return GetTabSelectedBox().Text;
        }

        /// <summary>
        /// 選択中のタブのタブ番号 (0:メイン、1～5:サブ1～サブ5、選択なし:-1)。非表示のタブは
        /// tabControl1 から外れて SelectedIndex がずれるので、ページの Tag から求める。
        /// </summary>
        private int GetTabSelectedNum()
        {
            TabPage page = tabControl1.SelectedTab;
            if (page == null) return -1;
            // Example: a page whose Tag is "3" gives 3, and the main page, which has no Tag, gives
            // 0. A Tag that is not a number makes int.Parse throw, and that exception goes to the
            // caller.
            return page.Tag == null ? 0 : int.Parse(page.Tag.ToString());
        }

        private TextBox GetTabSelectedBox()
        {
            // Unknown numbers, including -1, return the main list, so callers of this method
            // always get a non-null box.
            switch (GetTabSelectedNum())
            {
                case 0:
                    return URLlist;

                case 1:
                    return URLlist1;

                case 2:
                    return URLlist2;

                case 3:
                    return URLlist3;

                case 4:
                    return URLlist4;

                case 5:
                    return URLlist5;

                default:
                    return URLlist;
            }
        }

        /// <summary>
        /// Always copies from the main tab, whichever tab is selected.
        /// </summary>
        private void CopyMenuItem_Click(object sender, EventArgs e)
        {
            CopyBTN_Click(null, EventArgs.Empty);
        }

        private void PasteCheckMenuItem_Click(object sender, EventArgs e)
        {
            // Only runs while no check is in progress, which is judged by the start button being
            // enabled. It always replaces the main tab's list, whichever tab is selected.
            if (CheckStartBTN.Enabled)
            {
                // Clearing before Paste makes the clipboard content the whole list instead of
                // being inserted at the caret.
                URLlist.Clear();
                URLlist.Paste();
                // The click handler is called directly with a null sender, so the check runs
                // exactly as if the main tab's start button had been clicked.
                CheckStartBTN_Click(null, EventArgs.Empty);
            }
        }

        private void PlayMenuItem_Click(object sender, EventArgs e)
        {
            Play(GetTabSelectedNum());
        }

        private void StopMenuItem_Click(object sender, EventArgs e)
        {
            // CloseMainWindow asks the player to close its window in the same way a user would.
            // The process is not killed, so the player may refuse or prompt first.
            if (extProcess != null)
                extProcess.CloseMainWindow();
        }

        private void WindowResetMenuItem_Click(object sender, EventArgs e)
        {
            // The window is first brought out of the tray or out of the minimized state, so the
            // new location applies to a visible, normal window and Form1_LocationChanged stores
            // it.
            ExitTaskTray();

            int x, y;

            Rectangle r = Screen.PrimaryScreen.Bounds;
            // Centres the window on the primary screen. A window larger than the screen is pinned
            // to 0 so its top-left corner stays visible.
            x = (r.Width - this.Width) / 2;
            if (x < 0)
                x = 0;

            // Example: a 1920x1080 primary screen and an 800x600 window give x = 560 and y = 240.
            // The offset is taken from the screen's size only, so the result is relative to the
            // desktop origin.
            y = (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;
            if (y < 0)
                y = 0;

            this.Location = new Point(x, y);
        }

        private void EndMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tabControl1_KeyDown(object sender, KeyEventArgs e)
        {
            // Opacity steps by 0.05 between roughly 0.3 and 1.0. F1 and F4 jump straight to either
            // end.
            if (e.KeyCode == Keys.F3)       //濃く
            {
                // Each press is checked against the limit before stepping, so a single F3 press
                // never goes past 1.0 from a value below it.
                if (Opacity < 1.0)
                    this.Opacity += 0.05;
            }
            if (e.KeyCode == Keys.F2)        //薄く
            {
                if (Opacity > 0.3)
                    this.Opacity -= 0.05;
            }
            if (e.KeyCode == Keys.F1)       //最も薄く
            {
                // F1 and F4 set a value directly, whatever the current opacity is.
                Opacity = 0.3;
            }
            if (e.KeyCode == Keys.F4)       //不透明
            {
                Opacity = 1.0;
            }
        }

        /// <summary>
        /// num is clamped to 0..TabNumber. Tabs 1..num are shown and the rest up to 5 are hidden.
        /// </summary>
        private void SubTabChenged(int num)
        {
            // Example: with TabNumber 5, num = 2 shows tabs 1 and 2 and hides 3, 4 and 5. num = 9
            // is clamped to 5 and shows all of them, and num = -1 becomes 0 and hides all five.
            if (num < 0) num = 0;
            else if (num > Front.TabNumber) num = Front.TabNumber;

            for (int i = 1; i <= num; i++)
            {
                _tabPageManager.ChangeTabPageVisible(i, true);
            }

            // The hiding loop always runs up to tab 5, whatever the value of TabNumber.
            for (int i = num + 1; i <= 5; i++)
            {
                _tabPageManager.ChangeTabPageVisible(i, false);
            }
        }

        /// <summary>
        /// Hides the highest-numbered visible sub tab, one per call.
        /// </summary>
        private void SubTabDown()
        {
            if (_tabPageManager.TabCount == 0) return;

            // The loop walks down from TabNumber. With tabs 1 to 3 shown, one call hides 3 and a
            // second call hides 2, and the main tab is never touched.
            for (int i = Front.TabNumber; i > 0; i--)
            {
                if (_tabPageManager.IsVisible(i))
                {
                    _tabPageManager.ChangeTabPageVisible(i, false);
                    break;
                }
            }
        }

        /// <summary>
        /// Shows the lowest-numbered hidden sub tab, one per call. Nothing happens when every tab
        /// is already shown.
        /// </summary>
        private void SubTabUp()
        {
            // The early return compares TabCount with TabNumber. Otherwise the loop finds the
            // first gap. Example: with tabs 1 and 3 shown and 2 hidden, one call shows 2 before
            // anything above it.
            if (_tabPageManager.TabCount == Front.TabNumber) return;

            for (int i = 1; i <= Front.TabNumber; i++)
            {
                if (!_tabPageManager.IsVisible(i))
                {
                    _tabPageManager.ChangeTabPageVisible(i, true);
                    break;
                }
            }
        }

        /// <summary>
        /// Half save needs full save, so clearing full save also clears half save and disables it.
        /// </summary>
        private void URLSaveCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Only Unchecked disables half save. Checked and Indeterminate both leave it enabled.
            if (URLSaveCheck.CheckState == CheckState.Unchecked)
            {
                URLhalfsave.Checked = false;
                URLhalfsave.Enabled = false;
            }
            else
            {
                URLhalfsave.Enabled = true;
            }
        }

        /// <summary>
        /// The same full save and half save pairing for sub1. The handlers below repeat it for sub2
        /// to sub5.
        /// </summary>
        private void URLSaveCheck1_CheckedChanged(object sender, EventArgs e)
        {
            if (URLSaveCheck1.CheckState == CheckState.Unchecked)
            {
                URLhalfsave1.Checked = false;
                URLhalfsave1.Enabled = false;
            }
            else
            {
                URLhalfsave1.Enabled = true;
            }
        }

        private void URLSaveCheck2_CheckedChanged(object sender, EventArgs e)
        {
            if (URLSaveCheck2.CheckState == CheckState.Unchecked)
            {
                URLhalfsave2.Checked = false;
                URLhalfsave2.Enabled = false;
            }
            else
            {
                URLhalfsave2.Enabled = true;
            }
        }

        private void URLSaveCheck3_CheckedChanged(object sender, EventArgs e)
        {
            if (URLSaveCheck3.CheckState == CheckState.Unchecked)
            {
                URLhalfsave3.Checked = false;
                URLhalfsave3.Enabled = false;
            }
            else
            {
                URLhalfsave3.Enabled = true;
            }
        }

        private void URLSaveCheck4_CheckedChanged(object sender, EventArgs e)
        {
            if (URLSaveCheck4.CheckState == CheckState.Unchecked)
            {
                URLhalfsave4.Checked = false;
                URLhalfsave4.Enabled = false;
            }
            else
            {
                URLhalfsave4.Enabled = true;
            }
        }

        private void URLSaveCheck5_CheckedChanged(object sender, EventArgs e)
        {
            if (URLSaveCheck5.CheckState == CheckState.Unchecked)
            {
                URLhalfsave5.Checked = false;
                URLhalfsave5.Enabled = false;
            }
            else
            {
                URLhalfsave5.Enabled = true;
            }
        }

        private void ReadContextMenu_Click(object sender, EventArgs e)
        {
            if(openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The file is opened before the tab is checked, so an unreadable file fails
                    // before any text box changes.
                    StreamReader sr = new StreamReader(openFileDialog1.FileName, Encoding.Default);
                    switch (GetTabSelectedNum())
                    {
                        case 0:
                            // ReadToEnd replaces the tab's whole list rather than inserting at the
                            // caret, and the other tabs are left as they are.
                            URLlist.Text = sr.ReadToEnd();
                            break;

                        case 1:
                            URLlist1.Text = sr.ReadToEnd();
                            break;

                        case 2:
                            URLlist2.Text = sr.ReadToEnd();
                            break;

                        case 3:
                            URLlist3.Text = sr.ReadToEnd();
                            break;

                        case 4:
                            URLlist4.Text = sr.ReadToEnd();
                            break;

                        case 5:
                            URLlist5.Text = sr.ReadToEnd();
                            break;

                        // An out-of-range tab shows the same error as a failed read.
                        default:
                            throw new Exception("タブ範囲外エラー");
                    }
                    sr.Close();
                    sr.Dispose();
                }
                catch (Exception k)
                {
                    MessageBox.Show("ファイルオープンエラー:" + k.Message, "オープンエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void AlltabOpenContextMenu_Click(object sender, EventArgs e)
        {
            // The dialog starts in the startup folder, which is the same folder that AllLoad and
            // the closing save use.
            LoadBrowserDialog.SelectedPath = Application.StartupPath;

            if (LoadBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // As in the individual load, a missing or unreadable file is reported; the tabs
                // read before it have already been replaced.
                try
                {
                    // All six files must exist in the chosen folder. The first missing one stops
                    // the load, and the tabs after it keep their current text.
                    StreamReader sr = new StreamReader(LoadBrowserDialog.SelectedPath + @"\main.txt", Encoding.Default);
                    URLlist.Text = sr.ReadToEnd();
                    sr.Close();

                    sr = new StreamReader(LoadBrowserDialog.SelectedPath + @"\sub1.txt", Encoding.Default);
                    URLlist1.Text = sr.ReadToEnd();
                    sr.Close();

                    sr = new StreamReader(LoadBrowserDialog.SelectedPath + @"\sub2.txt", Encoding.Default);
                    URLlist2.Text = sr.ReadToEnd();
                    sr.Close();

                    sr = new StreamReader(LoadBrowserDialog.SelectedPath + @"\sub3.txt", Encoding.Default);
                    URLlist3.Text = sr.ReadToEnd();
                    sr.Close();

                    sr = new StreamReader(LoadBrowserDialog.SelectedPath + @"\sub4.txt", Encoding.Default);
                    URLlist4.Text = sr.ReadToEnd();
                    sr.Close();

                    sr = new StreamReader(LoadBrowserDialog.SelectedPath + @"\sub5.txt", Encoding.Default);
                    URLlist5.Text = sr.ReadToEnd();
                    sr.Close();

                    sr.Dispose();
                }
                catch (Exception k)
                {
                    MessageBox.Show("ファイルオープンエラー:" + k.Message, "オープンエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void AllSaveContextMenu_Click(object sender, EventArgs e)
        {
            // As with loading, the dialog starts in the startup folder. Choosing it writes over
            // the same files that the closing save uses.
            SavefolderBrowserDialog.SelectedPath = Application.StartupPath;

            if (SavefolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // Example: SelectedPath D:\backup writes D:\backup\main.txt through
                // D:\backup\sub5.txt. Any error is shown by AllSave itself.
                AllSave(SavefolderBrowserDialog.SelectedPath);
            }
        }

        private void AllClearContextMenu_Click(object sender, EventArgs e)
        {
            // Only the six text boxes are cleared, and the files are untouched. The save during
            // closing will still overwrite them with the empty lists.
            URLlist.Clear();
            URLlist1.Clear();
            URLlist2.Clear();
            URLlist3.Clear();
            URLlist4.Clear();
            URLlist5.Clear();
        }
       
        private void AddLocalIPMenuItem_Click(object sender, EventArgs e)
        {
            Form f = new Form2();
            f.TopMost = TopMost;
            // The menu is rebuilt only after the modal Form2 has closed, using whatever
            // Front.LocalIPs then holds.
            f.ShowDialog();

            // sum is taken before anything is removed, because each RemoveAt(2) shrinks the count.
            // Example: 5 entries lead to three removals at index 2, leaving the two fixed entries.
            int sum = LocalIPSetStripMenuItem.DropDownItems.Count;

            // The first two drop-down entries are fixed and kept. Everything after them is rebuilt
            // from Front.LocalIPs, and empty entries are skipped.
            for (int i = 2; i < sum; i++)
            {
                LocalIPSetStripMenuItem.DropDownItems.RemoveAt(2);
            }
            foreach (string str in Front.LocalIPs)
            {
                if(str.Length > 0)
                {
                    ToolStripMenuItem ts = new ToolStripMenuItem();
                    ts.Text = str;
                    // The old entries were removed together with their handlers, so each new entry
                    // is given CheckLocalIPMenu again.
                    ts.Click += new EventHandler(CheckLocalIPMenu);
                    LocalIPSetStripMenuItem.DropDownItems.Add(ts);
                }
            }
            // The current tab's local IP is marked once the full list is in the menu.
            MenuLocalIPSet(Front.LocalIP[GetTabSelectedNum()]);
        }

        private void 元に戻すToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The edit handlers from here on act only on the selected tab and drop any
                // exception. A tab number outside 0 to 5 matches no case and changes nothing.
                switch (GetTabSelectedNum())
                {
                    case 0:
                        // TextBox.Undo reverses only the box's last edit operation. Calling it
                        // again undoes the undo.
                        URLlist.Undo();
                        break;

                    case 1:
                        URLlist1.Undo();
                        break;

                    case 2:
                        URLlist2.Undo();
                        break;

                    case 3:
                        URLlist3.Undo();
                        break;

                    case 4:
                        URLlist4.Undo();
                        break;

                    case 5:
                        URLlist5.Undo();
                        break;

                    default:
                        break;
                }
            }catch { }
            
        }

        private void 切り取りToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                switch (GetTabSelectedNum())
                {
                    case 0:
                        // Cut and Copy, like Paste, go through the system clipboard, and any
                        // failure there is dropped by the empty catch.
                        URLlist.Cut();
                        break;

                    case 1:
                        URLlist1.Cut();
                        break;

                    case 2:
                        URLlist2.Cut();
                        break;

                    case 3:
                        URLlist3.Cut();
                        break;

                    case 4:
                        URLlist4.Cut();
                        break;

                    case 5:
                        URLlist5.Cut();
                        break;

                    default:
                        break;
                }
            }
            catch { }
        }

        private void 貼り付けPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                switch (GetTabSelectedNum())
                {
                    case 0:
                        // Paste inserts at the caret and replaces any selection, unlike
                        // PasteCheckMenuItem, which first clears the main list.
                        URLlist.Paste();
                        break;

                    case 1:
                        URLlist1.Paste();
                        break;

                    case 2:
                        URLlist2.Paste();
                        break;

                    case 3:
                        URLlist3.Paste();
                        break;

                    case 4:
                        URLlist4.Paste();
                        break;

                    case 5:
                        URLlist5.Paste();
                        break;

                    default:
                        break;
                }
            }
            catch { }
        }

        private void コピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                switch (GetTabSelectedNum())
                {
                    case 0:
                        // Copy takes only the selected text. With nothing selected, the clipboard
                        // keeps what it held before.
                        URLlist.Copy();
                        break;

                    case 1:
                        URLlist1.Copy();
                        break;

                    case 2:
                        URLlist2.Copy();
                        break;

                    case 3:
                        URLlist3.Copy();
                        break;

                    case 4:
                        URLlist4.Copy();
                        break;

                    case 5:
                        URLlist5.Copy();
                        break;

                    default:
                        break;
                }
            }
            catch { }

        }
        private TextBox SelectedURLList()
        {
            // Unlike GetTabSelectedBox, an unselected or unknown tab gives null here. The menu
            // handlers that call this method depend on their catch to absorb the resulting
            // exception.
            switch (GetTabSelectedNum())
            {
                case 0:
                    return URLlist;

                case 1:
                    return URLlist1;

                case 2:
                    return URLlist2;

                case 3:
                    return URLlist3;

                case 4:
                    return URLlist4;

                case 5:
                    return URLlist5;

                default:
                    return null;
            }
        }
        private void 削除DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedURLList returns null for an out-of-range tab. The resulting exception is
                // swallowed.
                SelectedURLList().SelectedText = "";
            }
            catch { }
        }

        /// <summary>
        /// Blanks the line holding the caret in the selected tab. A tab number outside 0 to 5
        /// matches no case and leaves every list unchanged.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                switch (GetTabSelectedNum())
                {
                    case 0:
                        {
                            string[] lines = URLlist.Lines;
                            // EM_LINEFROMCHAR with -1 returns the line holding the caret, or the
                            // first selected line. That line is blanked rather than removed, so
                            // the row count stays the same. An index past the array end is
                            // swallowed by the catch below.
                            lines[SendMessage(URLlist.Handle, EM_LINEFROMCHAR, -1, 0)] = "";
                            // Assigning Lines replaces the whole text. Example: with rows a, b and
                            // c and the caret in b, the result is a, an empty row, c.
                            URLlist.Lines = lines;
                        }
                        break;

                    case 1:
                        {
                            string[] lines = URLlist1.Lines;
                            lines[SendMessage(URLlist1.Handle, EM_LINEFROMCHAR, -1, 0)] = "";
                            URLlist1.Lines = lines;
                        }
                        break;

                    case 2:
                        {
                            string[] lines = URLlist2.Lines;
                            lines[SendMessage(URLlist2.Handle, EM_LINEFROMCHAR, -1, 0)] = "";
                            URLlist2.Lines = lines;
                        }
                        break;

                    case 3:
                        {
                            string[] lines = URLlist3.Lines;
                            lines[SendMessage(URLlist3.Handle, EM_LINEFROMCHAR, -1, 0)] = "";
                            URLlist3.Lines = lines;
                        }
                        break;

                    case 4:
                        {
                            string[] lines = URLlist4.Lines;
                            lines[SendMessage(URLlist4.Handle, EM_LINEFROMCHAR, -1, 0)] = "";
                            URLlist4.Lines = lines;
                        }
                        break;
                    case 5:
                        {
                            string[] lines = URLlist5.Lines;
                            lines[SendMessage(URLlist5.Handle, EM_LINEFROMCHAR, -1, 0)] = "";
                            URLlist5.Lines = lines;
                        }
                        break;
                }
            }catch { }
            
        }

        private void すべて選択AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selected tab, SelectedURLList returns null and the exception is dropped,
                // so nothing is selected.
                SelectedURLList().SelectAll();
            }
            catch { }
        }

        private void Insert_Sib(object sender, EventArgs e)
        {
            try
            {
                // The cast throws if the handler is attached to something other than a
                // ToolStripMenuItem. The catch below drops that exception, and nothing is
                // inserted.
                ToolStripMenuItem tsm = (ToolStripMenuItem)sender;

                // The menu item's own text is inserted at the caret, replacing any selection.
                InsertSib(GetTabSelectedNum(), tsm.Text);
            }
            catch { }
        }

        private void InsertSib(int tabpage, string insert)
        {
            // Tab numbers outside 0 to 5, including -1 for no selection, match no case, and the
            // text is silently not inserted.
            switch (tabpage)
            {
                case 0:
                    {
                        // Setting SelectedText replaces the selection, or inserts at the caret
                        // when nothing is selected, and leaves the caret after the new text.
                        URLlist.SelectedText = insert;
                    
                    }
                    break;

                case 1:
                    {
                        URLlist1.SelectedText = insert;
                    }
                    break;

                case 2:
                    {
                        URLlist2.SelectedText = insert;
                    }
                    break;
                case 3:
                    {
                        URLlist3.SelectedText = insert;
                    }
                    break;

                case 4:
                    {
                        URLlist4.SelectedText = insert;
                    }
                    break;

                case 5:
                    {
                        URLlist5.SelectedText = insert;
                    }
                    break;
            }
        }

        private void URLlist_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Enter starts a check on the selected tab. A plain Enter still inserts a new
            // line.
            if (e.KeyCode == Keys.Return && e.Shift)
            {
                switch (GetTabSelectedNum())
                {
                    case 0:
                        {
                            // Each case calls that tab's start handler directly with a null
                            // sender, so Shift+Enter behaves exactly like clicking the tab's start
                            // button.
                            CheckStartBTN_Click(null, EventArgs.Empty);
                        }
                        break;

                    case 1:
                        {
                            CheckStartBTN1_Click(null, EventArgs.Empty);
                        }
                        break;

                    case 2:
                        {
                            CheckStartBTN2_Click(null, EventArgs.Empty);
                        }
                        break;
                    case 3:
                        {
                            CheckStartBTN3_Click(null, EventArgs.Empty);
                        }
                        break;

                    case 4:
                        {
                            CheckStartBTN4_Click(null, EventArgs.Empty);
                        }
                        break;

                    case 5:
                        {
                            CheckStartBTN5_Click(null, EventArgs.Empty);
                        }
                        break;

                    default:
                        {
                            // With no tab selected (-1), Shift+Enter starts the main tab's check,
                            // which matches how Play and GetTabSelectedBox fall back to the main
                            // list.
                            CheckStartBTN_Click(null, EventArgs.Empty);
                        }
                        break;
                }
            }
        }
    }
}
