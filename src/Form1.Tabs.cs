/*
 * Tab management and menu or mouse handlers of the main form, plus helpers used by URL checking.
 * TabPageManager keeps every page the tab control had when it was built, and shows or hides pages
 * by rebuilding the page collection in that fixed order. The add, delete, close and double-click
 * handlers go through its TabCount and ChangeTabPageVisible, then set the add and delete menu
 * items. Most other handlers act on the selected tab's list text or on Front settings. During a
 * check, CheckProgress mirrors one percentage onto all six progress bars, and CheckFinisher writes
 * the results back into the tab Front.TabNum names and re-enables the controls of every tab.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Security;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Diagnostics;
using System.Media;
using System.Security.Cryptography.X509Certificates;
using Plugin;

namespace StatusChecker
{
    public partial class Form1 : Form, IPluginHost
    {

        /// <summary>
        /// Hides and shows pages of one TabControl without losing them: hidden pages are removed
        /// from the control but stay referenced here, and the control's page collection is rebuilt
        /// from this list on every change.
        /// </summary>
        public class TabPageManager
        {
            /// <summary>
            /// One page with its shown or hidden flag; its position in the array is the page index
            /// used by every method below.
            /// </summary>
            class TabPageInfo
            {
                public TabPage TabPage;
                public bool Visible;
                public TabPageInfo(TabPage page, bool v)
                {
                    this.TabPage = page;
                    this.Visible = v;
                }
            }

            /// <summary>
            /// Fixed-length snapshot in the order the pages had at construction; indexes passed to
            /// ChangeTabPageVisible and IsVisible refer to this order, not to the pages' current
            /// positions in the control.
            /// </summary>
            TabPageInfo[] _tabPageInfos;
            TabControl _tabControl;

            public int TabCount
            {
                get
                {
                    // Visible pages minus one, that is, how many are shown beyond the first: 3
                    // visible pages give 2, and none would give -1. The add and delete handlers
                    // compare it with Front.TabNumber and with 0.
                    int num = 0;
                    foreach (TabPageInfo tpInfo in _tabPageInfos)
                    {
                        if (tpInfo.Visible) { num++; }
                    }
                    return num - 1;
                }
            }

            public TabPageManager(TabControl crl)
            {
                // Captures only the pages present now, all marked visible; pages added to the
                // control later are not tracked.
                this._tabControl = crl;
                this._tabPageInfos = new TabPageInfo[this._tabControl.TabPages.Count];
                for (int i = 0; i < this._tabControl.TabPages.Count; i++)
                {
                    this._tabPageInfos[i] = new TabPageInfo(this._tabControl.TabPages[i], true);
                }
            }

            public void ChangeTabPageVisible(int index, bool v)
            {
                // Returns before touching the control when nothing changes, so repeated calls do
                // not rebuild the tabs. The index must lie within the snapshot or the array access
                // throws.
                if (this._tabPageInfos[index].Visible == v) return;
                this._tabPageInfos[index].Visible = v;
                // Layout is suspended so the clear and the re-adding happen as one layout pass at
                // ResumeLayout.
                this._tabControl.SuspendLayout();
                // ページ内にフォーカスがあると Mono の TabPages.Clear が例外を出すので、先にタブへ移す
                this._tabControl.Focus();
                this._tabControl.TabPages.Clear();
                // Re-adding the visible pages in array order keeps each page at its original
                // relative position: hiding index 1 of pages 0, 1, 2 leaves 0, 2, and showing it
                // again gives 0, 1, 2.
                for (int i = 0; i < this._tabPageInfos.Length; i++)
                {
                    if (this._tabPageInfos[i].Visible)
                        this._tabControl.TabPages.Add(this._tabPageInfos[i].TabPage);
                }
                this._tabControl.ResumeLayout();
            }
            public bool IsVisible(int index)
            {
                return this._tabPageInfos[index].Visible;
            }
        }

        private void URLlist_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void SibCustomizeMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so SibSetMenuItem runs only after it closes. TopMost is copied
            // so the dialog is not left behind a topmost main form.
            Form scsf = new SibCustomizeForm();
            scsf.TopMost = this.TopMost;
            scsf.ShowDialog();
            SibSetMenuItem();
        }



        private void SPInfoMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Flips the Bitrate flag of the selected tab's output settings, then sets the
                // check mark from the stored value so menu and setting agree. If the first
                // assignment throws, for example on an index outside SpInfoOut, the exception is
                // swallowed and nothing changes.
                Front.SpInfoOut[GetTabSelectedNum()].Bitrate = !SPInfoMenuItem.Checked;
                SPInfoMenuItem.Checked = Front.SpInfoOut[GetTabSelectedNum()].Bitrate;
            }
            catch { }
        }

        private void OptionMenuItem_Click(object sender, EventArgs e)
        {

            // Setting() is called only after the modal options dialog has closed; TopMost is
            // copied as for the shortcut dialog.
            Form option = new Option();
            option.TopMost = this.TopMost;
            option.ShowDialog();
            Setting();

        }
        private void SubTabAddMenuItem_Click(object sender, EventArgs e)
        {
            // Shows one more sub tab while TabCount is below Front.TabNumber, then updates the
            // menu: at the limit Add is disabled, otherwise Delete is re-enabled. Add is never
            // re-enabled here; the delete paths do that.
            if (_tabPageManager.TabCount < Front.TabNumber)
            {
                SubTabUp();
            }
            if (_tabPageManager.TabCount == Front.TabNumber)
            {
                SubTabAddMenuItem.Enabled = false;
            }
            else
            {
                SubTabDelMenuItem.Enabled = true;
            }
        }

        private void SubTabDelMenuItem_Click(object sender, EventArgs e)
        {
            // Mirror of the add handler: hides a sub tab while any beyond the first is shown,
            // disables Delete once TabCount reaches 0, and otherwise re-enables Add.
            if (_tabPageManager.TabCount > 0)
            {
                SubTabDown();
            }
            if (_tabPageManager.TabCount == 0)
            {
                SubTabDelMenuItem.Enabled = false;
            }
            else
            {
                SubTabAddMenuItem.Enabled = true;
            }
        }

        private void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            // A middle click anywhere on the tab strip takes the same path as the delete menu
            // item; the clicked tab itself is not looked up.
            if (e.Button == MouseButtons.Middle)
            {
                SubTabDelMenuItem_Click(null, null);
            }
        }

        private void tabControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // On right click, finds the tab under the pointer and records its Tag as tabIndex for
            // the close menu item, which is enabled only for tabs after the first.
            if (e.Button == MouseButtons.Right)
            {
                for (int i = 0; i < tabControl1.TabCount; i++)
                {
                    //クリックした位置にあるタブを調べる
                    if (tabControl1.GetTabRect(i).Contains(e.X, e.Y))
                    {
                        try
                        {
                            // The Tag is parsed as the page's index in TabPageManager. A missing
                            // or non-numeric Tag throws here, which disables closing and leaves
                            // tabIndex at its previous value.
                            tabIndex = int.Parse(tabControl1.TabPages[i].Tag.ToString());
                        }
                        catch
                        {
                            this.タブを閉じるToolStripMenuItem.Enabled = false;
                            break;
                        }
                        // The first tab (i == 0) cannot be closed, so the item is disabled for it.
                        if (i <= 0 || i > tabControl1.TabCount)
                        {
                            this.タブを閉じるToolStripMenuItem.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.タブを閉じるToolStripMenuItem.Enabled = true;
                        }
                        break;
                    }
                }
            }
        }

        private void タブを閉じるToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            // Hides the page recorded by the last right click, then updates the menus as the
            // delete handler does. It runs on MouseDown rather than Click and reacts only to the
            // left button.
            if (e.Button == MouseButtons.Left)
            {
                if (_tabPageManager.TabCount > 0)
                {
                    // tabIndex comes from the page Tag and is used as a snapshot index, not as the
                    // tab's current position in the control.
                    _tabPageManager.ChangeTabPageVisible(tabIndex, false);
                }
                if (_tabPageManager.TabCount == 0)
                {
                    SubTabDelMenuItem.Enabled = false;
                }
                else
                {
                    SubTabAddMenuItem.Enabled = true;
                }
            }
        }


        private void TitleInfoMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                // Same toggle-and-sync pattern as the bitrate item, applied to the TitleInfo flag
                // of the selected tab.
                Front.SpInfoOut[GetTabSelectedNum()].TitleInfo = !TitleInfoMenuItem2.Checked;
                TitleInfoMenuItem2.Checked = Front.SpInfoOut[GetTabSelectedNum()].TitleInfo;
            }
            catch { }
        }



        private void tabControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A left double-click on the tab strip adds a sub tab through the add menu handler, so
            // its limit check and menu updates apply.
            if (e.Button == MouseButtons.Left)
            {
                SubTabAddMenuItem_Click(null, null);
            }
        }

        private void TopPlay_MenuItem_Click(object sender, EventArgs e)
        {
            string toptext = "";
            foreach (string url in GetTabSelectedBox().Lines)
            {
                if (url.Contains("|| OK"))
                {
                    toptext = CheckAdd(url);
                    break;
                }
            }

            try
            {
                string surl = "mms://" + toptext;
                if (Front.PlayerPath == "")
                {
                    // With no player configured, Process.Start hands the URL to the shell, which
                    // opens it with the program registered for that scheme.
                    Process.Start(surl);
                }
                else
                {
                    if (extProcess != null)
                    {
                        // Only the reference is replaced; a player started earlier is not closed.
                        extProcess = null;
                    }

                    extProcess = new Process();
                    extProcess.StartInfo.FileName = Front.PlayerPath;
                    extProcess.StartInfo.Arguments = surl;
                    extProcess.Start();
                }

            }
            catch (Exception ex)
            {
                // Launch failures from either branch are reported to the user instead of
                // propagating.
                MessageBox.Show("プロセス起動に失敗しました。\r\n理由:" + ex.Message);
            }
        }

        private void 重複URL削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Removes lines whose address, as returned by CheckAdd, already appeared on an earlier
            // line. firstLines holds each address seen (the stored line number is never read), and
            // repeats collects the line numbers to drop; lines without an address are always kept.
            Dictionary<string, int> firstLines = new Dictionary<string, int>();
            List<int> repeats = new List<int>();
            int j = 0;
            foreach (string url in SelectedURLList().Lines)
            {
                string address = CheckAdd(url);
                try
                {
                    if (!String.IsNullOrEmpty(address))
                    {
                        if (firstLines.ContainsKey(address))
                        {
                            repeats.Add(j);
                        }
                        else
                        {
                            firstLines.Add(address, j);
                        }
                    }
                }
                catch { }
                finally
                {
                    // Incrementing in finally keeps j equal to the line number even when the
                    // lookup throws, so the numbers match the second pass.
                    j++;
                }
            }

            // Second pass: rebuilds the text without the recorded lines. Lines a, b, a with the
            // same address in both a lines give repeats = {2} and the text a\r\nb.
            string[] lines = SelectedURLList().Lines;
            SelectedURLList().Text = "";
            string buf = "";
            int l = 0;
            foreach (string line in lines)
            {
                if (!repeats.Contains(l))
                {
                    buf += line + "\r\n";
                }
                l++;
            }
            // Drops the \r\n appended after the last kept line; an empty result stays empty.
            SelectedURLList().Text = buf.Length >= 2 ? buf.Substring(0, buf.Length - 2) : buf;
        }

        private void ClearURLList()
        {
            // Clears the text box of the tab Front.TabNum names; values outside 0 to 5 clear
            // nothing.
            switch (Front.TabNum)
            {
                case 0:
                    this.URLlist.Clear();
                    break;
                case 1:
                    this.URLlist1.Clear();
                    break;
                case 2:
                    this.URLlist2.Clear();
                    break;
                case 3:
                    this.URLlist3.Clear();
                    break;
                case 4:
                    this.URLlist4.Clear();
                    break;
                case 5:
                    this.URLlist5.Clear();
                    break;
            }
        }



        /// <summary>
        /// Deriving from MarshalByRefObject lets a remoting client, for example over the IPC
        /// channel this file imports, hold a reference to the instance, so its Call runs the
        /// handlers in the process that owns the object.
        /// </summary>
        public class RemoteMessage : MarshalByRefObject
        {
            public delegate void CallHandler(string str);
            CallHandler callHandler;
            /// <summary>
            /// Explicit accessors store subscribers in the private callHandler delegate that Call
            /// invokes.
            /// </summary>
            public event CallHandler eventCall
            {
                add { callHandler += value; }
                remove { callHandler -= value; }
            }
            public void Call(string str)
            {
                // Invokes every subscribed handler with str. With no subscriber callHandler is
                // null and the call throws NullReferenceException.
                this.callHandler(str);
            }
        }


        /// <summary>
        /// Progress state for one check run: CheckAfter holds the result lines that CheckFinisher
        /// writes out, count is the total that Front.SuccPer is measured against, and owner is the
        /// form whose controls are updated.
        /// </summary>
        private sealed class CheckProgress
        {
            public string[] CheckAfter;
            public int count;
            public Form1 owner;
            public void UpdateProgress()
            {
                // Percentage of Front.SuccPer against count, truncated: 7 of 9 gives 77. Values
                // above 100 are capped so that ProgressBar1 stays within its range.
                int percent = (int)((double)Front.SuccPer / count * 100);
                if (percent > 100)
                {
                    owner.ProgressBar1.Value = 100;
                }
                else
                {
                    owner.ProgressBar1.Value = percent;
                }
                // All six tab progress bars show the same value, whichever tab is being checked.
                owner.ProgressBar2.Value = owner.ProgressBar1.Value;
                owner.ProgressBar3.Value = owner.ProgressBar1.Value;
                owner.ProgressBar4.Value = owner.ProgressBar1.Value;
                owner.ProgressBar5.Value = owner.ProgressBar1.Value;
                owner.ProgressBar6.Value = owner.ProgressBar1.Value;
                owner.StatusText("" + owner.ProgressBar1.Value + "% 完了");
                // Repaints the form immediately instead of waiting for the next paint message.
                owner.Refresh();
            }
        }


        /// <summary>
        /// Completes a check run: writes the results and a timestamp footer into the checked tab,
        /// then resets the controls of all tabs and the shared end-of-run state in Front.
        /// </summary>
        private sealed class CheckFinisher
        {
            public CheckProgress progress;
            public bool lastLineEmpty;
            public void Finish()
            {

                // TabNum is read once so that the text written and the copy handler run at the end
                // refer to the same tab.
                int TabNum = Front.TabNum;
                switch (TabNum)
                {
                    case 0:
                        // Join keeps a last empty line, which Mono's Lines setter drops
                        progress.owner.URLlist.Text = string.Join("\r\n", progress.CheckAfter);
                        // When lastLineEmpty is false, a blank line separates the results from the
                        // timestamp; when it is true, the timestamp is appended directly to the
                        // last line.
                        if (lastLineEmpty == false)
                        {
                            progress.owner.URLlist.Text = progress.owner.URLlist.Text + "\r\n" + "\r\n" + Front.AppName + " " + DateTime.Now.
                                ToString("yyyy/MM/dd(ddd) HH:mm:ss") + " checked";
                        }
                        else
                        {
                            progress.owner.URLlist.Text = progress.owner.URLlist.Text + Front.AppName + " " + DateTime.Now.
                                ToString("yyyy/MM/dd(ddd) HH:mm:ss") + " checked";
                        }
                        break;
                    case 1:
                        progress.owner.URLlist1.Text = string.Join("\r\n", progress.CheckAfter);
                        if (lastLineEmpty == false)
                        {
                            progress.owner.URLlist1.Text = progress.owner.URLlist1.Text + "\r\n" + "\r\n" + Front.AppName + " " + DateTime.Now.
                                ToString("yyyy/MM/dd(ddd) HH:mm:ss") + " checked";
                        }
                        else
                        {
                            progress.owner.URLlist1.Text = progress.owner.URLlist1.Text + Front.AppName + " " + DateTime.Now.
                                ToString("yyyy/MM/dd(ddd) HH:mm:ss") + " checked";
                        }
                        break;
                    case 2:
                        progress.owner.URLlist2.Text = string.Join("\r\n", progress.CheckAfter);
                        if (lastLineEmpty == false)
                        {
                            progress.owner.URLlist2.Text = progress.owner.URLlist2.Text + "\r\n" + "\r\n" + Front.AppName + " " + DateTime.Now.
                                ToString("yyyy/MM/dd(ddd) HH:mm:ss") + " checked";
                        }
                        else
                        {
                            progress.owner.URLlist2.Text = progress.owner.URLlist2.Text + Front.AppName + " " + DateTime.Now.
                                ToString("yyyy/MM/dd(ddd) HH:mm:ss") + " checked";
                        }
                        break;
                    case 3:
                        progress.owner.URLlist3.Text = string.Join("\r\n", progress.CheckAfter);
                        if (lastLineEmpty == false)
                        {
                            progress.owner.URLlist3.Text = progress.owner.URLlist3.Text + "\r\n" + "\r\n" + Front.AppName + " " + DateTime.Now.
                                ToString("yyyy/MM/dd(ddd) HH:mm:ss") + " checked";
                        }
                        else
                        {
                            progress.owner.URLlist3.Text = progress.owner.URLlist3.Text + Front.AppName + " " + DateTime.Now.
                                ToString("yyyy/MM/dd(ddd) HH:mm:ss") + " checked";
                        }
                        break;
                    case 4:
                        progress.owner.URLlist4.Text = string.Join("\r\n", progress.CheckAfter);
                        if (lastLineEmpty == false)
                        {
                            progress.owner.URLlist4.Text = progress.owner.URLlist4.Text + "\r\n" + "\r\n" + Front.AppName + " " + DateTime.Now.
                                ToString("yyyy/MM/dd(ddd) HH:mm:ss") + " checked";
                        }
                        else
                        {
                            progress.owner.URLlist4.Text = progress.owner.URLlist4.Text + Front.AppName + " " + DateTime.Now.
                                ToString("yyyy/MM/dd(ddd) HH:mm:ss") + " checked";
                        }
                        break;
                    case 5:
                        progress.owner.URLlist5.Text = string.Join("\r\n", progress.CheckAfter);
                        if (lastLineEmpty == false)
                        {
                            progress.owner.URLlist5.Text = progress.owner.URLlist5.Text + "\r\n" + "\r\n" + Front.AppName + " " + DateTime.Now.
                                ToString("yyyy/MM/dd(ddd) HH:mm:ss") + " checked";
                        }
                        else
                        {
                            progress.owner.URLlist5.Text = progress.owner.URLlist5.Text + Front.AppName + " " + DateTime.Now.
                                ToString("yyyy/MM/dd(ddd) HH:mm:ss") + " checked";
                        }
                        break;
                }
                // Every tab's controls are re-enabled and every progress bar is set to 100, not
                // only those of the tab that was checked.
                progress.owner.URLlist.Enabled = true;
                progress.owner.CopyBTN.Enabled = true;
                progress.owner.PastBTN.Enabled = true;
                progress.owner.PlayBTN.Enabled = true;
                progress.owner.DelErrorBTN.Enabled = true;
                progress.owner.ClearBTN.Enabled = true;
                progress.owner.CanselBTN.Enabled = false;
                progress.owner.ProgressBar1.Value = 100;

                progress.owner.URLlist1.Enabled = true;
                progress.owner.CopyBTN1.Enabled = true;
                progress.owner.PastBTN1.Enabled = true;
                progress.owner.PlayBTN1.Enabled = true;
                progress.owner.DelErrorBTN1.Enabled = true;
                progress.owner.ClearBTN1.Enabled = true;
                progress.owner.CanselBTN1.Enabled = false;
                progress.owner.ProgressBar2.Value = 100;

                progress.owner.URLlist2.Enabled = true;
                progress.owner.CopyBTN2.Enabled = true;
                progress.owner.PastBTN2.Enabled = true;
                progress.owner.PlayBTN2.Enabled = true;
                progress.owner.DelErrorBTN2.Enabled = true;
                progress.owner.ClearBTN2.Enabled = true;
                progress.owner.CanselBTN2.Enabled = false;
                progress.owner.ProgressBar3.Value = 100;

                progress.owner.URLlist3.Enabled = true;
                progress.owner.CopyBTN3.Enabled = true;
                progress.owner.PastBTN3.Enabled = true;
                progress.owner.PlayBTN3.Enabled = true;
                progress.owner.DelErrorBTN3.Enabled = true;
                progress.owner.ClearBTN3.Enabled = true;
                progress.owner.CanselBTN3.Enabled = false;
                progress.owner.ProgressBar4.Value = 100;

                progress.owner.URLlist4.Enabled = true;
                progress.owner.CopyBTN4.Enabled = true;
                progress.owner.PastBTN4.Enabled = true;
                progress.owner.PlayBTN4.Enabled = true;
                progress.owner.DelErrorBTN4.Enabled = true;
                progress.owner.ClearBTN4.Enabled = true;
                progress.owner.CanselBTN4.Enabled = false;
                progress.owner.ProgressBar5.Value = 100;

                progress.owner.URLlist5.Enabled = true;
                progress.owner.CopyBTN5.Enabled = true;
                progress.owner.PastBTN5.Enabled = true;
                progress.owner.PlayBTN5.Enabled = true;
                progress.owner.DelErrorBTN5.Enabled = true;
                progress.owner.ClearBTN5.Enabled = true;
                progress.owner.CanselBTN5.Enabled = false;
                progress.owner.ProgressBar6.Value = 100;

                progress.owner.StatusText("完了しました");
                // Time elapsed since Front.time, with one decimal: 12 URLs checked in 3.46 s give
                // "12url checked 3.5sec". The same text is copied to every tab's label.
                progress.owner.TimeLabel1.Text = Front.urlchecknum + "url checked " +
                    (DateTime.Now - Front.time).TotalSeconds.ToString("F1") + "sec";
                progress.owner.TimeLabel2.Text = progress.owner.TimeLabel1.Text;
                progress.owner.TimeLabel3.Text = progress.owner.TimeLabel1.Text;
                progress.owner.TimeLabel4.Text = progress.owner.TimeLabel1.Text;
                progress.owner.TimeLabel5.Text = progress.owner.TimeLabel1.Text;
                progress.owner.TimeLabel6.Text = progress.owner.TimeLabel1.Text;
                progress.owner.OptionMenuItem.Enabled = true;
                Front.End = true;
                Front.EndSecond = 0;
                if (Front.AutoCopy)
                {
                    // When auto-copy is on, this runs the checked tab's copy button handler as if
                    // the user had clicked it.
                    Form1 f = progress.owner;
                    // The array is indexed by TabNum, so TabNum must be 0 to 5 here; any other
                    // value throws IndexOutOfRangeException.
                    new EventHandler[] { f.CopyBTN_Click, f.CopyBTN1_Click, f.CopyBTN2_Click, f.CopyBTN3_Click, f.CopyBTN4_Click, f.CopyBTN5_Click }[TabNum](null, EventArgs.Empty);
                }
            }
        }
    }
}
