using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime;
using System.Security;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Xml.Schema;
using System.Xml.XPath;

namespace StatusChecker
{
    public partial class Form1 : Form, Plugin.IPluginHost
    {
        /// <summary>
        /// デザイナの初期化メソッドここから
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.Option = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TopPlay_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PlayContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.SaveContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.AllSaveContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ReadContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.AlltabOpenContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.AllClearContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.LocalIPSetStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddLocalIPMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.OptionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.タブを閉じるToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.URLhalfsave = new System.Windows.Forms.CheckBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.StatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TimeLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.DebugLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TimeLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ExitBTN = new System.Windows.Forms.Button();
            this.URLlist = new System.Windows.Forms.TextBox();
            this.MainRClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.元に戻すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.切り取りToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.貼り付けPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.削除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.すべて選択AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.SibInsertMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.SibCustomizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.TitleInfoMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.SPInfoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PluginMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.サブチェックタブToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SubTabAddMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SubTabDelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.XonCheck = new System.Windows.Forms.CheckBox();
            this.CanselBTN = new System.Windows.Forms.Button();
            this.PlayBTN = new System.Windows.Forms.Button();
            this.CopyBTN = new System.Windows.Forms.Button();
            this.PastBTN = new System.Windows.Forms.Button();
            this.URLSaveCheck = new System.Windows.Forms.CheckBox();
            this.ClearBTN = new System.Windows.Forms.Button();
            this.DelErrorBTN = new System.Windows.Forms.Button();
            this.InfoConnection = new System.Windows.Forms.CheckBox();
            this.CheckStartBTN = new System.Windows.Forms.Button();
            this.TabSub1 = new System.Windows.Forms.TabPage();
            this.URLhalfsave1 = new System.Windows.Forms.CheckBox();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.ProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
            this.StatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TimeLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ClockLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ExitBTN1 = new System.Windows.Forms.Button();
            this.PlayBTN1 = new System.Windows.Forms.Button();
            this.ClearBTN1 = new System.Windows.Forms.Button();
            this.InfoConnection1 = new System.Windows.Forms.CheckBox();
            this.DelErrorBTN1 = new System.Windows.Forms.Button();
            this.PastBTN1 = new System.Windows.Forms.Button();
            this.CopyBTN1 = new System.Windows.Forms.Button();
            this.CanselBTN1 = new System.Windows.Forms.Button();
            this.URLSaveCheck1 = new System.Windows.Forms.CheckBox();
            this.XonCheck1 = new System.Windows.Forms.CheckBox();
            this.CheckStartBTN1 = new System.Windows.Forms.Button();
            this.URLlist1 = new System.Windows.Forms.TextBox();
            this.TabSub2 = new System.Windows.Forms.TabPage();
            this.URLhalfsave2 = new System.Windows.Forms.CheckBox();
            this.statusStrip3 = new System.Windows.Forms.StatusStrip();
            this.ProgressBar3 = new System.Windows.Forms.ToolStripProgressBar();
            this.StatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TimeLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ClockLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ExitBTN2 = new System.Windows.Forms.Button();
            this.PlayBTN2 = new System.Windows.Forms.Button();
            this.ClearBTN2 = new System.Windows.Forms.Button();
            this.InfoConnection2 = new System.Windows.Forms.CheckBox();
            this.DelErrorBTN2 = new System.Windows.Forms.Button();
            this.PastBTN2 = new System.Windows.Forms.Button();
            this.CopyBTN2 = new System.Windows.Forms.Button();
            this.CanselBTN2 = new System.Windows.Forms.Button();
            this.URLSaveCheck2 = new System.Windows.Forms.CheckBox();
            this.XonCheck2 = new System.Windows.Forms.CheckBox();
            this.CheckStartBTN2 = new System.Windows.Forms.Button();
            this.URLlist2 = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.URLhalfsave3 = new System.Windows.Forms.CheckBox();
            this.statusStrip4 = new System.Windows.Forms.StatusStrip();
            this.ProgressBar4 = new System.Windows.Forms.ToolStripProgressBar();
            this.StatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TimeLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ClockLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ExitBTN3 = new System.Windows.Forms.Button();
            this.PlayBTN3 = new System.Windows.Forms.Button();
            this.ClearBTN3 = new System.Windows.Forms.Button();
            this.InfoConnection3 = new System.Windows.Forms.CheckBox();
            this.DelErrorBTN3 = new System.Windows.Forms.Button();
            this.PastBTN3 = new System.Windows.Forms.Button();
            this.CopyBTN3 = new System.Windows.Forms.Button();
            this.CanselBTN3 = new System.Windows.Forms.Button();
            this.URLSaveCheck3 = new System.Windows.Forms.CheckBox();
            this.XonCheck3 = new System.Windows.Forms.CheckBox();
            this.CheckStartBTN3 = new System.Windows.Forms.Button();
            this.URLlist3 = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.URLhalfsave4 = new System.Windows.Forms.CheckBox();
            this.statusStrip5 = new System.Windows.Forms.StatusStrip();
            this.ProgressBar5 = new System.Windows.Forms.ToolStripProgressBar();
            this.StatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TimeLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ClockLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ExitBTN4 = new System.Windows.Forms.Button();
            this.PlayBTN4 = new System.Windows.Forms.Button();
            this.ClearBTN4 = new System.Windows.Forms.Button();
            this.InfoConnection4 = new System.Windows.Forms.CheckBox();
            this.DelErrorBTN4 = new System.Windows.Forms.Button();
            this.PastBTN4 = new System.Windows.Forms.Button();
            this.CopyBTN4 = new System.Windows.Forms.Button();
            this.CanselBTN4 = new System.Windows.Forms.Button();
            this.URLSaveCheck4 = new System.Windows.Forms.CheckBox();
            this.XonCheck4 = new System.Windows.Forms.CheckBox();
            this.CheckStartBTN4 = new System.Windows.Forms.Button();
            this.URLlist4 = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.URLhalfsave5 = new System.Windows.Forms.CheckBox();
            this.statusStrip6 = new System.Windows.Forms.StatusStrip();
            this.ProgressBar6 = new System.Windows.Forms.ToolStripProgressBar();
            this.StatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel12 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TimeLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ClockLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ExitBTN5 = new System.Windows.Forms.Button();
            this.PlayBTN5 = new System.Windows.Forms.Button();
            this.ClearBTN5 = new System.Windows.Forms.Button();
            this.InfoConnection5 = new System.Windows.Forms.CheckBox();
            this.DelErrorBTN5 = new System.Windows.Forms.Button();
            this.PastBTN5 = new System.Windows.Forms.Button();
            this.CopyBTN5 = new System.Windows.Forms.Button();
            this.CanselBTN5 = new System.Windows.Forms.Button();
            this.URLSaveCheck5 = new System.Windows.Forms.CheckBox();
            this.XonCheck5 = new System.Windows.Forms.CheckBox();
            this.CheckStartBTN5 = new System.Windows.Forms.Button();
            this.URLlist5 = new System.Windows.Forms.TextBox();
            this.DebugView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.TaskTrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.WindowResetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CopyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PasteCheckMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.PlayMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.EndMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SavefolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.LoadBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.重複URL削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.Option.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.MainRClick.SuspendLayout();
            this.TabSub1.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.TabSub2.SuspendLayout();
            this.statusStrip3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.statusStrip4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.statusStrip5.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.statusStrip6.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // tabControl1
            this.tabControl1.ContextMenuStrip = this.Option;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.TabSub1);
            this.tabControl1.Controls.Add(this.TabSub2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(424, 400);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Tag = "3";
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_TabIndexChanged);
            this.tabControl1.TabIndexChanged += new System.EventHandler(this.tabControl1_TabIndexChanged);
            this.tabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyDown);
            this.tabControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseClick);
            this.tabControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseDoubleClick);
            this.tabControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseDown);
            // Option
            this.Option.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TopPlay_MenuItem,
            this.PlayContextMenu,
            this.toolStripSeparator19,
            this.SaveContextMenu,
            this.AllSaveContextMenu,
            this.ReadContextMenu,
            this.AlltabOpenContextMenu,
            this.AllClearContextMenu,
            this.toolStripSeparator3,
            this.LocalIPSetStripMenuItem,
            this.toolStripSeparator16,
            this.OptionMenuItem,
            this.タブを閉じるToolStripMenuItem});
            this.Option.Name = "Option";
            this.Option.Size = new System.Drawing.Size(195, 242);
            // TopPlay_MenuItem
            this.TopPlay_MenuItem.Name = "TopPlay_MenuItem";
            this.TopPlay_MenuItem.Size = new System.Drawing.Size(194, 22);
            this.TopPlay_MenuItem.Text = "一番上のURLを再生";
            this.TopPlay_MenuItem.Click += new System.EventHandler(this.TopPlay_MenuItem_Click);
            // PlayContextMenu
            this.PlayContextMenu.Name = "PlayContextMenu";
            this.PlayContextMenu.Size = new System.Drawing.Size(194, 22);
            this.PlayContextMenu.Text = "URLを選択して再生";
            this.PlayContextMenu.ToolTipText = "URL選択ダイアログを表示し、選択したアドレスを再生します。";
            this.PlayContextMenu.Click += new System.EventHandler(this.PlayContextMenu_Click);
            // toolStripSeparator19
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(191, 6);
            // SaveContextMenu
            this.SaveContextMenu.Name = "SaveContextMenu";
            this.SaveContextMenu.Size = new System.Drawing.Size(194, 22);
            this.SaveContextMenu.Text = "表の保存(個別)";
            this.SaveContextMenu.Click += new System.EventHandler(this.SaveContextMenu_Click);
            // AllSaveContextMenu
            this.AllSaveContextMenu.Name = "AllSaveContextMenu";
            this.AllSaveContextMenu.Size = new System.Drawing.Size(194, 22);
            this.AllSaveContextMenu.Text = "表の保存(全タブ)";
            this.AllSaveContextMenu.Click += new System.EventHandler(this.AllSaveContextMenu_Click);
            // ReadContextMenu
            this.ReadContextMenu.Name = "ReadContextMenu";
            this.ReadContextMenu.Size = new System.Drawing.Size(194, 22);
            this.ReadContextMenu.Text = "表の読み込み(個別)";
            this.ReadContextMenu.Click += new System.EventHandler(this.ReadContextMenu_Click);
            // AlltabOpenContextMenu
            this.AlltabOpenContextMenu.Name = "AlltabOpenContextMenu";
            this.AlltabOpenContextMenu.Size = new System.Drawing.Size(194, 22);
            this.AlltabOpenContextMenu.Text = "表の読み込み(全タブ)";
            this.AlltabOpenContextMenu.Click += new System.EventHandler(this.AlltabOpenContextMenu_Click);
            // AllClearContextMenu
            this.AllClearContextMenu.Name = "AllClearContextMenu";
            this.AllClearContextMenu.Size = new System.Drawing.Size(194, 22);
            this.AllClearContextMenu.Text = "全タブ内容クリア";
            this.AllClearContextMenu.Click += new System.EventHandler(this.AllClearContextMenu_Click);
            // toolStripSeparator3
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(191, 6);
            // LocalIPSetStripMenuItem
            this.LocalIPSetStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddLocalIPMenuItem,
            this.toolStripSeparator4});
            this.LocalIPSetStripMenuItem.Name = "LocalIPSetStripMenuItem";
            this.LocalIPSetStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.LocalIPSetStripMenuItem.Text = "ローカルIPセット";
            // AddLocalIPMenuItem
            this.AddLocalIPMenuItem.Name = "AddLocalIPMenuItem";
            this.AddLocalIPMenuItem.Size = new System.Drawing.Size(129, 22);
            this.AddLocalIPMenuItem.Text = "追加/修正";
            this.AddLocalIPMenuItem.Click += new System.EventHandler(this.AddLocalIPMenuItem_Click);
            // toolStripSeparator4
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(126, 6);
            // toolStripSeparator16
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(191, 6);
            // OptionMenuItem
            this.OptionMenuItem.Name = "OptionMenuItem";
            this.OptionMenuItem.Size = new System.Drawing.Size(194, 22);
            this.OptionMenuItem.Text = "設定";
            this.OptionMenuItem.Click += new System.EventHandler(this.OptionMenuItem_Click);
            // タブを閉じるToolStripMenuItem
            this.タブを閉じるToolStripMenuItem.Name = "タブを閉じるToolStripMenuItem";
            this.タブを閉じるToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.タブを閉じるToolStripMenuItem.Text = "タブを閉じる";
            this.タブを閉じるToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.タブを閉じるToolStripMenuItem_MouseDown);
            // tabPage1
            this.tabPage1.Controls.Add(this.URLhalfsave);
            this.tabPage1.Controls.Add(this.statusStrip1);
            this.tabPage1.Controls.Add(this.ExitBTN);
            this.tabPage1.Controls.Add(this.URLlist);
            this.tabPage1.Controls.Add(this.XonCheck);
            this.tabPage1.Controls.Add(this.CanselBTN);
            this.tabPage1.Controls.Add(this.PlayBTN);
            this.tabPage1.Controls.Add(this.CopyBTN);
            this.tabPage1.Controls.Add(this.PastBTN);
            this.tabPage1.Controls.Add(this.URLSaveCheck);
            this.tabPage1.Controls.Add(this.ClearBTN);
            this.tabPage1.Controls.Add(this.DelErrorBTN);
            this.tabPage1.Controls.Add(this.InfoConnection);
            this.tabPage1.Controls.Add(this.CheckStartBTN);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(416, 374);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "メイン";
            this.tabPage1.UseVisualStyleBackColor = true;
            // URLhalfsave
            this.URLhalfsave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.URLhalfsave.AutoSize = true;
            this.URLhalfsave.Location = new System.Drawing.Point(152, 296);
            this.URLhalfsave.Name = "URLhalfsave";
            this.URLhalfsave.Size = new System.Drawing.Size(72, 17);
            this.URLhalfsave.TabIndex = 29;
            this.URLhalfsave.Text = "ttpで補完";
            this.toolTip1.SetToolTip(this.URLhalfsave, "URL補完する際、http://ではなくttp://で補完します。");
            this.URLhalfsave.UseVisualStyleBackColor = true;
            // statusStrip1
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProgressBar1,
            this.StatusLabel1,
            this.TimeLabel1,
            this.DebugLabel1,
            this.TimeLabel});
            this.statusStrip1.Location = new System.Drawing.Point(3, 347);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(410, 24);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 28;
            this.statusStrip1.Text = "statusStrip1";
            // ProgressBar1
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(100, 18);
            this.ProgressBar1.Value = 100;
            // StatusLabel1
            this.StatusLabel1.Name = "StatusLabel1";
            this.StatusLabel1.Size = new System.Drawing.Size(32, 19);
            this.StatusLabel1.Text = "起動";
            // TimeLabel1
            this.TimeLabel1.Name = "TimeLabel1";
            this.TimeLabel1.Size = new System.Drawing.Size(34, 19);
            this.TimeLabel1.Text = "0sec";
            // DebugLabel1
            this.DebugLabel1.Name = "DebugLabel1";
            this.DebugLabel1.Size = new System.Drawing.Size(0, 19);
            // TimeLabel
            this.TimeLabel.Name = "TimeLabel";
            this.TimeLabel.Size = new System.Drawing.Size(227, 19);
            this.TimeLabel.Spring = true;
            this.TimeLabel.Text = "00:00:00";
            this.TimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // ExitBTN
            this.ExitBTN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ExitBTN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExitBTN.Location = new System.Drawing.Point(230, 317);
            this.ExitBTN.Name = "ExitBTN";
            this.ExitBTN.Size = new System.Drawing.Size(26, 25);
            this.ExitBTN.TabIndex = 14;
            this.ExitBTN.Text = "終";
            this.toolTip1.SetToolTip(this.ExitBTN, "StatusCheckerを終了します");
            this.ExitBTN.UseVisualStyleBackColor = true;
            this.ExitBTN.Click += new System.EventHandler(this.ExitBTN_Click);
            // URLlist
            this.URLlist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.URLlist.ContextMenuStrip = this.MainRClick;
            this.URLlist.Location = new System.Drawing.Point(3, 3);
            this.URLlist.Multiline = true;
            this.URLlist.Name = "URLlist";
            this.URLlist.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.URLlist.Size = new System.Drawing.Size(409, 278);
            this.URLlist.TabIndex = 1;
            this.URLlist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.URLlist_KeyDown);
            this.URLlist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.URLlist_KeyPress);
            // MainRClick
            this.MainRClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.元に戻すToolStripMenuItem,
            this.toolStripSeparator5,
            this.切り取りToolStripMenuItem,
            this.コピーToolStripMenuItem,
            this.貼り付けPToolStripMenuItem,
            this.削除DToolStripMenuItem,
            this.toolStripMenuItem1,
            this.重複URL削除ToolStripMenuItem,
            this.toolStripSeparator6,
            this.すべて選択AToolStripMenuItem,
            this.toolStripSeparator7,
            this.SibInsertMenuItem,
            this.toolStripSeparator18,
            this.TitleInfoMenuItem2,
            this.SPInfoMenuItem,
            this.PluginMenuItem,
            this.toolStripSeparator17,
            this.サブチェックタブToolStripMenuItem});
            this.MainRClick.Name = "MainRClick";
            this.MainRClick.Size = new System.Drawing.Size(202, 342);
            // 元に戻すToolStripMenuItem
            this.元に戻すToolStripMenuItem.Name = "元に戻すToolStripMenuItem";
            this.元に戻すToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.元に戻すToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.元に戻すToolStripMenuItem.Text = "元に戻す(&U)";
            this.元に戻すToolStripMenuItem.Click += new System.EventHandler(this.元に戻すToolStripMenuItem_Click);
            // toolStripSeparator5
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(198, 6);
            // 切り取りToolStripMenuItem
            this.切り取りToolStripMenuItem.Name = "切り取りToolStripMenuItem";
            this.切り取りToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.切り取りToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.切り取りToolStripMenuItem.Text = "切り取り(&T)";
            this.切り取りToolStripMenuItem.Click += new System.EventHandler(this.切り取りToolStripMenuItem_Click);
            // コピーToolStripMenuItem
            this.コピーToolStripMenuItem.Name = "コピーToolStripMenuItem";
            this.コピーToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.コピーToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.コピーToolStripMenuItem.Text = "コピー(&C)";
            this.コピーToolStripMenuItem.Click += new System.EventHandler(this.コピーToolStripMenuItem_Click);
            // 貼り付けPToolStripMenuItem
            this.貼り付けPToolStripMenuItem.Name = "貼り付けPToolStripMenuItem";
            this.貼り付けPToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.貼り付けPToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.貼り付けPToolStripMenuItem.Text = "貼り付け(&P)";
            this.貼り付けPToolStripMenuItem.Click += new System.EventHandler(this.貼り付けPToolStripMenuItem_Click);
            // 削除DToolStripMenuItem
            this.削除DToolStripMenuItem.Name = "削除DToolStripMenuItem";
            this.削除DToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.削除DToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.削除DToolStripMenuItem.Text = "削除(&L)";
            this.削除DToolStripMenuItem.Click += new System.EventHandler(this.削除DToolStripMenuItem_Click);
            // toolStripMenuItem1
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItem1.Text = "一行削除(&Y)";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // toolStripSeparator6
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(198, 6);
            // すべて選択AToolStripMenuItem
            this.すべて選択AToolStripMenuItem.Name = "すべて選択AToolStripMenuItem";
            this.すべて選択AToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.すべて選択AToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.すべて選択AToolStripMenuItem.Text = "すべて選択(&A)";
            this.すべて選択AToolStripMenuItem.Click += new System.EventHandler(this.すべて選択AToolStripMenuItem_Click);
            // toolStripSeparator7
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(198, 6);
            // SibInsertMenuItem
            this.SibInsertMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem7,
            this.toolStripSeparator9,
            this.toolStripMenuItem4,
            this.toolStripMenuItem8,
            this.toolStripSeparator8,
            this.toolStripMenuItem5,
            this.toolStripMenuItem9,
            this.toolStripSeparator10,
            this.toolStripMenuItem6,
            this.toolStripMenuItem10,
            this.toolStripSeparator11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem11,
            this.toolStripSeparator12,
            this.toolStripMenuItem15,
            this.toolStripMenuItem16,
            this.toolStripSeparator13,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripSeparator14,
            this.toolStripMenuItem17,
            this.toolStripMenuItem18,
            this.toolStripSeparator15,
            this.SibCustomizeMenuItem});
            this.SibInsertMenuItem.Name = "SibInsertMenuItem";
            this.SibInsertMenuItem.Size = new System.Drawing.Size(201, 22);
            this.SibInsertMenuItem.Text = "記号挿入(&G)";
            // toolStripMenuItem3
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.W)));
            this.toolStripMenuItem3.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem3.Text = "┌";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.Insert_Sib);
            // toolStripMenuItem7
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
                        | System.Windows.Forms.Keys.W)));
            this.toolStripMenuItem7.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem7.Text = "┏";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.Insert_Sib);
            // toolStripSeparator9
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(196, 6);
            // toolStripMenuItem4
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.S)));
            this.toolStripMenuItem4.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem4.Text = "└";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.Insert_Sib);
            // toolStripMenuItem8
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.S)));
            this.toolStripMenuItem8.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem8.Text = "┗";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.Insert_Sib);
            // toolStripSeparator8
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(196, 6);
            // toolStripMenuItem5
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.E)));
            this.toolStripMenuItem5.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem5.Text = "┐";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.Insert_Sib);
            // toolStripMenuItem9
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.E)));
            this.toolStripMenuItem9.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem9.Text = "┓";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.Insert_Sib);
            // toolStripSeparator10
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(196, 6);
            // toolStripMenuItem6
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.D)));
            this.toolStripMenuItem6.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem6.Text = "┘";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.Insert_Sib);
            // toolStripMenuItem10
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.D)));
            this.toolStripMenuItem10.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem10.Text = "┛";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.Insert_Sib);
            // toolStripSeparator11
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(196, 6);
            // toolStripMenuItem12
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.A)));
            this.toolStripMenuItem12.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem12.Text = "├";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.Insert_Sib);
            // toolStripMenuItem11
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.A)));
            this.toolStripMenuItem11.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem11.Text = "┣";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.Insert_Sib);
            // toolStripSeparator12
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(196, 6);
            // toolStripMenuItem15
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Q)));
            this.toolStripMenuItem15.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem15.Text = "│";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.Insert_Sib);
            // toolStripMenuItem16
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Q)));
            this.toolStripMenuItem16.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem16.Text = "┃";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.Insert_Sib);
            // toolStripSeparator13
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(196, 6);
            // toolStripMenuItem13
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.F)));
            this.toolStripMenuItem13.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem13.Text = "┤";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.Insert_Sib);
            // toolStripMenuItem14
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.F)));
            this.toolStripMenuItem14.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem14.Text = "┫";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.Insert_Sib);
            // toolStripSeparator14
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(196, 6);
            // toolStripMenuItem17
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Space)));
            this.toolStripMenuItem17.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem17.Text = "─";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.Insert_Sib);
            // toolStripMenuItem18
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Space)));
            this.toolStripMenuItem18.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem18.Text = "━";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.Insert_Sib);
            // toolStripSeparator15
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(196, 6);
            // SibCustomizeMenuItem
            this.SibCustomizeMenuItem.Name = "SibCustomizeMenuItem";
            this.SibCustomizeMenuItem.Size = new System.Drawing.Size(199, 22);
            this.SibCustomizeMenuItem.Text = "カスタマイズ";
            this.SibCustomizeMenuItem.Click += new System.EventHandler(this.SibCustomizeMenuItem_Click);
            // toolStripSeparator18
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(198, 6);
            // TitleInfoMenuItem2
            this.TitleInfoMenuItem2.Name = "TitleInfoMenuItem2";
            this.TitleInfoMenuItem2.Size = new System.Drawing.Size(201, 22);
            this.TitleInfoMenuItem2.Text = "タイトル情報の表示";
            this.TitleInfoMenuItem2.Click += new System.EventHandler(this.TitleInfoMenuItem2_Click);
            // SPInfoMenuItem
            this.SPInfoMenuItem.Name = "SPInfoMenuItem";
            this.SPInfoMenuItem.Size = new System.Drawing.Size(201, 22);
            this.SPInfoMenuItem.Text = "配信情報の表示";
            this.SPInfoMenuItem.ToolTipText = "FPSやビットレート等の情報を表示するかどうかを設定します。";
            this.SPInfoMenuItem.Click += new System.EventHandler(this.SPInfoMenuItem_Click);
            // PluginMenuItem
            this.PluginMenuItem.Enabled = false;
            this.PluginMenuItem.Name = "PluginMenuItem";
            this.PluginMenuItem.Size = new System.Drawing.Size(201, 22);
            this.PluginMenuItem.Text = "プラグイン";
            this.PluginMenuItem.Visible = false;
            // toolStripSeparator17
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(198, 6);
            // サブチェックタブToolStripMenuItem
            this.サブチェックタブToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SubTabAddMenuItem,
            this.SubTabDelMenuItem});
            this.サブチェックタブToolStripMenuItem.Name = "サブチェックタブToolStripMenuItem";
            this.サブチェックタブToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.サブチェックタブToolStripMenuItem.Text = "サブチェックタブ";
            // SubTabAddMenuItem
            this.SubTabAddMenuItem.Name = "SubTabAddMenuItem";
            this.SubTabAddMenuItem.Size = new System.Drawing.Size(152, 22);
            this.SubTabAddMenuItem.Text = "追加";
            this.SubTabAddMenuItem.Click += new System.EventHandler(this.SubTabAddMenuItem_Click);
            // SubTabDelMenuItem
            this.SubTabDelMenuItem.Name = "SubTabDelMenuItem";
            this.SubTabDelMenuItem.Size = new System.Drawing.Size(152, 22);
            this.SubTabDelMenuItem.Text = "削除";
            this.SubTabDelMenuItem.Click += new System.EventHandler(this.SubTabDelMenuItem_Click);
            // XonCheck
            this.XonCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.XonCheck.AutoSize = true;
            this.XonCheck.Location = new System.Drawing.Point(8, 296);
            this.XonCheck.Name = "XonCheck";
            this.XonCheck.Size = new System.Drawing.Size(67, 17);
            this.XonCheck.TabIndex = 3;
            this.XonCheck.Text = "X-Server";
            this.toolTip1.SetToolTip(this.XonCheck, "X-Server情報を付加します");
            this.XonCheck.UseVisualStyleBackColor = true;
            // CanselBTN
            this.CanselBTN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CanselBTN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CanselBTN.Location = new System.Drawing.Point(294, 317);
            this.CanselBTN.Name = "CanselBTN";
            this.CanselBTN.Size = new System.Drawing.Size(53, 25);
            this.CanselBTN.TabIndex = 7;
            this.CanselBTN.Text = "中止";
            this.toolTip1.SetToolTip(this.CanselBTN, "チェックを中止します");
            this.CanselBTN.UseVisualStyleBackColor = true;
            this.CanselBTN.Click += new System.EventHandler(this.CanselBTN_Click);
            // PlayBTN
            this.PlayBTN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PlayBTN.ContextMenuStrip = this.Option;
            this.PlayBTN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayBTN.Location = new System.Drawing.Point(230, 288);
            this.PlayBTN.Name = "PlayBTN";
            this.PlayBTN.Size = new System.Drawing.Size(26, 25);
            this.PlayBTN.TabIndex = 13;
            this.PlayBTN.Text = "▼";
            this.toolTip1.SetToolTip(this.PlayBTN, "オプションメニューを表示します");
            this.PlayBTN.UseVisualStyleBackColor = true;
            this.PlayBTN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PlayBTN_MouseDown);
            // CopyBTN
            this.CopyBTN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CopyBTN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CopyBTN.Location = new System.Drawing.Point(353, 288);
            this.CopyBTN.Name = "CopyBTN";
            this.CopyBTN.Size = new System.Drawing.Size(54, 25);
            this.CopyBTN.TabIndex = 8;
            this.CopyBTN.Text = "コピー";
            this.toolTip1.SetToolTip(this.CopyBTN, "テキストをコピーします");
            this.CopyBTN.UseVisualStyleBackColor = true;
            this.CopyBTN.Click += new System.EventHandler(this.CopyBTN_Click);
            // PastBTN
            this.PastBTN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PastBTN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PastBTN.Location = new System.Drawing.Point(353, 317);
            this.PastBTN.Name = "PastBTN";
            this.PastBTN.Size = new System.Drawing.Size(54, 25);
            this.PastBTN.TabIndex = 9;
            this.PastBTN.Text = "ペースト";
            this.toolTip1.SetToolTip(this.PastBTN, "テキストエリアへ貼り付けます");
            this.PastBTN.UseVisualStyleBackColor = true;
            this.PastBTN.Click += new System.EventHandler(this.PastBTN_Click);
            // URLSaveCheck
            this.URLSaveCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.URLSaveCheck.AutoSize = true;
            this.URLSaveCheck.Location = new System.Drawing.Point(84, 296);
            this.URLSaveCheck.Name = "URLSaveCheck";
            this.URLSaveCheck.Size = new System.Drawing.Size(72, 17);
            this.URLSaveCheck.TabIndex = 4;
            this.URLSaveCheck.Text = "URL補完";
            this.URLSaveCheck.ThreeState = true;
            this.toolTip1.SetToolTip(this.URLSaveCheck, "チェックでttp://とIP(DNS)のみへhttp://を補完します\r\n半チェックでttp://のみをhttp://(ttp://)へ補完します");
            this.URLSaveCheck.UseVisualStyleBackColor = true;
            this.URLSaveCheck.CheckedChanged += new System.EventHandler(this.URLSaveCheck_CheckedChanged);
            // ClearBTN
            this.ClearBTN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearBTN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ClearBTN.Location = new System.Drawing.Point(262, 317);
            this.ClearBTN.Name = "ClearBTN";
            this.ClearBTN.Size = new System.Drawing.Size(26, 25);
            this.ClearBTN.TabIndex = 12;
            this.ClearBTN.Text = "消";
            this.toolTip1.SetToolTip(this.ClearBTN, "テキストエリアをクリアします");
            this.ClearBTN.UseVisualStyleBackColor = true;
            this.ClearBTN.Click += new System.EventHandler(this.ClearBTN_Click);
            // DelErrorBTN
            this.DelErrorBTN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DelErrorBTN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DelErrorBTN.Location = new System.Drawing.Point(262, 288);
            this.DelErrorBTN.Name = "DelErrorBTN";
            this.DelErrorBTN.Size = new System.Drawing.Size(26, 25);
            this.DelErrorBTN.TabIndex = 10;
            this.DelErrorBTN.Text = "除";
            this.toolTip1.SetToolTip(this.DelErrorBTN, "接続エラーの行を削除します");
            this.DelErrorBTN.UseVisualStyleBackColor = true;
            this.DelErrorBTN.Click += new System.EventHandler(this.DelErrorBTN_Click);
            // InfoConnection
            this.InfoConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.InfoConnection.AutoSize = true;
            this.InfoConnection.Location = new System.Drawing.Point(8, 322);
            this.InfoConnection.Name = "InfoConnection";
            this.InfoConnection.Size = new System.Drawing.Size(166, 17);
            this.InfoConnection.TabIndex = 11;
            this.InfoConnection.Text = "人数情報(対応かがみんのみ)";
            this.InfoConnection.UseVisualStyleBackColor = true;
            // CheckStartBTN
            this.CheckStartBTN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckStartBTN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CheckStartBTN.Location = new System.Drawing.Point(294, 288);
            this.CheckStartBTN.Name = "CheckStartBTN";
            this.CheckStartBTN.Size = new System.Drawing.Size(53, 25);
            this.CheckStartBTN.TabIndex = 2;
            this.CheckStartBTN.Text = "チェック";
            this.toolTip1.SetToolTip(this.CheckStartBTN, "チェックを開始します");
            this.CheckStartBTN.UseVisualStyleBackColor = true;
            this.CheckStartBTN.Click += new System.EventHandler(this.CheckStartBTN_Click);
            // TabSub1
            this.TabSub1.Controls.Add(this.URLhalfsave1);
            this.TabSub1.Controls.Add(this.statusStrip2);
            this.TabSub1.Controls.Add(this.ExitBTN1);
            this.TabSub1.Controls.Add(this.PlayBTN1);
            this.TabSub1.Controls.Add(this.ClearBTN1);
            this.TabSub1.Controls.Add(this.InfoConnection1);
            this.TabSub1.Controls.Add(this.DelErrorBTN1);
            this.TabSub1.Controls.Add(this.PastBTN1);
            this.TabSub1.Controls.Add(this.CopyBTN1);
            this.TabSub1.Controls.Add(this.CanselBTN1);
            this.TabSub1.Controls.Add(this.URLSaveCheck1);
            this.TabSub1.Controls.Add(this.XonCheck1);
            this.TabSub1.Controls.Add(this.CheckStartBTN1);
            this.TabSub1.Controls.Add(this.URLlist1);
            this.TabSub1.Location = new System.Drawing.Point(4, 22);
            this.TabSub1.Name = "TabSub1";
            this.TabSub1.Padding = new System.Windows.Forms.Padding(3);
            this.TabSub1.Size = new System.Drawing.Size(416, 374);
            this.TabSub1.TabIndex = 2;
            this.TabSub1.Tag = "1";
            this.TabSub1.Text = "サブ1";
            this.TabSub1.UseVisualStyleBackColor = true;
            // URLhalfsave1
            this.URLhalfsave1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.URLhalfsave1.AutoSize = true;
            this.URLhalfsave1.Location = new System.Drawing.Point(152, 296);
            this.URLhalfsave1.Name = "URLhalfsave1";
            this.URLhalfsave1.Size = new System.Drawing.Size(72, 17);
            this.URLhalfsave1.TabIndex = 30;
            this.URLhalfsave1.Text = "ttpで補完";
            this.toolTip1.SetToolTip(this.URLhalfsave1, "URL補完する際、http://ではなくttp://で補完します。");
            this.URLhalfsave1.UseVisualStyleBackColor = true;
            // statusStrip2
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProgressBar2,
            this.StatusLabel2,
            this.toolStripStatusLabel2,
            this.TimeLabel2,
            this.ClockLabel1});
            this.statusStrip2.Location = new System.Drawing.Point(3, 347);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Size = new System.Drawing.Size(410, 24);
            this.statusStrip2.SizingGrip = false;
            this.statusStrip2.TabIndex = 27;
            this.statusStrip2.Text = "statusStrip2";
            // ProgressBar2
            this.ProgressBar2.Name = "ProgressBar2";
            this.ProgressBar2.Size = new System.Drawing.Size(100, 18);
            this.ProgressBar2.Value = 100;
            // StatusLabel2
            this.StatusLabel2.Name = "StatusLabel2";
            this.StatusLabel2.Size = new System.Drawing.Size(32, 19);
            this.StatusLabel2.Text = "起動";
            // toolStripStatusLabel2
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 19);
            // TimeLabel2
            this.TimeLabel2.Name = "TimeLabel2";
            this.TimeLabel2.Size = new System.Drawing.Size(34, 19);
            this.TimeLabel2.Text = "0sec";
            // ClockLabel1
            this.ClockLabel1.Name = "ClockLabel1";
            this.ClockLabel1.Size = new System.Drawing.Size(227, 19);
            this.ClockLabel1.Spring = true;
            this.ClockLabel1.Text = "00:00:00";
            this.ClockLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // ExitBTN1
            this.ExitBTN1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ExitBTN1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExitBTN1.Location = new System.Drawing.Point(230, 317);
            this.ExitBTN1.Name = "ExitBTN1";
            this.ExitBTN1.Size = new System.Drawing.Size(26, 25);
            this.ExitBTN1.TabIndex = 26;
            this.ExitBTN1.Text = "終";
            this.toolTip1.SetToolTip(this.ExitBTN1, "StatusCheckerを終了します");
            this.ExitBTN1.UseVisualStyleBackColor = true;
            this.ExitBTN1.Click += new System.EventHandler(this.ExitBTN1_Click);
            // PlayBTN1
            this.PlayBTN1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PlayBTN1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayBTN1.Location = new System.Drawing.Point(230, 288);
            this.PlayBTN1.Name = "PlayBTN1";
            this.PlayBTN1.Size = new System.Drawing.Size(26, 25);
            this.PlayBTN1.TabIndex = 25;
            this.PlayBTN1.Text = "▼";
            this.toolTip1.SetToolTip(this.PlayBTN1, "オプションメニューを表示します");
            this.PlayBTN1.UseVisualStyleBackColor = true;
            this.PlayBTN1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PlayBTN1_MouseDown);
            // ClearBTN1
            this.ClearBTN1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearBTN1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ClearBTN1.Location = new System.Drawing.Point(262, 317);
            this.ClearBTN1.Name = "ClearBTN1";
            this.ClearBTN1.Size = new System.Drawing.Size(26, 25);
            this.ClearBTN1.TabIndex = 24;
            this.ClearBTN1.Text = "消";
            this.toolTip1.SetToolTip(this.ClearBTN1, "テキストエリアをクリアします");
            this.ClearBTN1.UseVisualStyleBackColor = true;
            this.ClearBTN1.Click += new System.EventHandler(this.ClearBTN1_Click);
            // InfoConnection1
            this.InfoConnection1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.InfoConnection1.AutoSize = true;
            this.InfoConnection1.Location = new System.Drawing.Point(8, 322);
            this.InfoConnection1.Name = "InfoConnection1";
            this.InfoConnection1.Size = new System.Drawing.Size(166, 17);
            this.InfoConnection1.TabIndex = 23;
            this.InfoConnection1.Text = "人数情報(対応かがみんのみ)";
            this.InfoConnection1.UseVisualStyleBackColor = true;
            // DelErrorBTN1
            this.DelErrorBTN1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DelErrorBTN1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DelErrorBTN1.Location = new System.Drawing.Point(262, 288);
            this.DelErrorBTN1.Name = "DelErrorBTN1";
            this.DelErrorBTN1.Size = new System.Drawing.Size(26, 25);
            this.DelErrorBTN1.TabIndex = 22;
            this.DelErrorBTN1.Text = "除";
            this.toolTip1.SetToolTip(this.DelErrorBTN1, "接続エラーの行を削除します");
            this.DelErrorBTN1.UseVisualStyleBackColor = true;
            this.DelErrorBTN1.Click += new System.EventHandler(this.DelErrorBTN1_Click);
            // PastBTN1
            this.PastBTN1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PastBTN1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PastBTN1.Location = new System.Drawing.Point(353, 317);
            this.PastBTN1.Name = "PastBTN1";
            this.PastBTN1.Size = new System.Drawing.Size(54, 25);
            this.PastBTN1.TabIndex = 21;
            this.PastBTN1.Text = "ペースト";
            this.toolTip1.SetToolTip(this.PastBTN1, "テキストエリアへ貼り付けます");
            this.PastBTN1.UseVisualStyleBackColor = true;
            this.PastBTN1.Click += new System.EventHandler(this.PastBTN1_Click);
            // CopyBTN1
            this.CopyBTN1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CopyBTN1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CopyBTN1.Location = new System.Drawing.Point(353, 288);
            this.CopyBTN1.Name = "CopyBTN1";
            this.CopyBTN1.Size = new System.Drawing.Size(54, 25);
            this.CopyBTN1.TabIndex = 20;
            this.CopyBTN1.Text = "コピー";
            this.toolTip1.SetToolTip(this.CopyBTN1, "テキストをコピーします");
            this.CopyBTN1.UseVisualStyleBackColor = true;
            this.CopyBTN1.Click += new System.EventHandler(this.CopyBTN1_Click);
            // CanselBTN1
            this.CanselBTN1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CanselBTN1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CanselBTN1.Location = new System.Drawing.Point(294, 317);
            this.CanselBTN1.Name = "CanselBTN1";
            this.CanselBTN1.Size = new System.Drawing.Size(53, 25);
            this.CanselBTN1.TabIndex = 19;
            this.CanselBTN1.Text = "中止";
            this.toolTip1.SetToolTip(this.CanselBTN1, "チェックを中止します");
            this.CanselBTN1.UseVisualStyleBackColor = true;
            this.CanselBTN1.Click += new System.EventHandler(this.CanselBTN_Click);
            // URLSaveCheck1
            this.URLSaveCheck1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.URLSaveCheck1.AutoSize = true;
            this.URLSaveCheck1.Location = new System.Drawing.Point(84, 296);
            this.URLSaveCheck1.Name = "URLSaveCheck1";
            this.URLSaveCheck1.Size = new System.Drawing.Size(72, 17);
            this.URLSaveCheck1.TabIndex = 18;
            this.URLSaveCheck1.Text = "URL補完";
            this.URLSaveCheck1.ThreeState = true;
            this.toolTip1.SetToolTip(this.URLSaveCheck1, "チェックでttp://とIP(DNS)のみへhttp://を補完します\r\n半チェックでttp://のみをhttp://(ttp://)へ補完します");
            this.URLSaveCheck1.UseVisualStyleBackColor = true;
            this.URLSaveCheck1.Click += new System.EventHandler(this.URLSaveCheck1_CheckedChanged);
            // XonCheck1
            this.XonCheck1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.XonCheck1.AutoSize = true;
            this.XonCheck1.Location = new System.Drawing.Point(8, 296);
            this.XonCheck1.Name = "XonCheck1";
            this.XonCheck1.Size = new System.Drawing.Size(67, 17);
            this.XonCheck1.TabIndex = 17;
            this.XonCheck1.Text = "X-Server";
            this.toolTip1.SetToolTip(this.XonCheck1, "X-Server情報を付加します");
            this.XonCheck1.UseVisualStyleBackColor = true;
            // CheckStartBTN1
            this.CheckStartBTN1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckStartBTN1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CheckStartBTN1.Location = new System.Drawing.Point(294, 288);
            this.CheckStartBTN1.Name = "CheckStartBTN1";
            this.CheckStartBTN1.Size = new System.Drawing.Size(53, 25);
            this.CheckStartBTN1.TabIndex = 16;
            this.CheckStartBTN1.Text = "チェック";
            this.toolTip1.SetToolTip(this.CheckStartBTN1, "チェックを開始します");
            this.CheckStartBTN1.UseVisualStyleBackColor = true;
            this.CheckStartBTN1.Click += new System.EventHandler(this.CheckStartBTN1_Click);
            // URLlist1
            this.URLlist1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.URLlist1.ContextMenuStrip = this.MainRClick;
            this.URLlist1.Location = new System.Drawing.Point(3, 4);
            this.URLlist1.Multiline = true;
            this.URLlist1.Name = "URLlist1";
            this.URLlist1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.URLlist1.Size = new System.Drawing.Size(409, 278);
            this.URLlist1.TabIndex = 15;
            this.URLlist1.Tag = "1";
            this.URLlist1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.URLlist_KeyDown);
            // TabSub2
            this.TabSub2.Controls.Add(this.URLhalfsave2);
            this.TabSub2.Controls.Add(this.statusStrip3);
            this.TabSub2.Controls.Add(this.ExitBTN2);
            this.TabSub2.Controls.Add(this.PlayBTN2);
            this.TabSub2.Controls.Add(this.ClearBTN2);
            this.TabSub2.Controls.Add(this.InfoConnection2);
            this.TabSub2.Controls.Add(this.DelErrorBTN2);
            this.TabSub2.Controls.Add(this.PastBTN2);
            this.TabSub2.Controls.Add(this.CopyBTN2);
            this.TabSub2.Controls.Add(this.CanselBTN2);
            this.TabSub2.Controls.Add(this.URLSaveCheck2);
            this.TabSub2.Controls.Add(this.XonCheck2);
            this.TabSub2.Controls.Add(this.CheckStartBTN2);
            this.TabSub2.Controls.Add(this.URLlist2);
            this.TabSub2.Location = new System.Drawing.Point(4, 22);
            this.TabSub2.Name = "TabSub2";
            this.TabSub2.Padding = new System.Windows.Forms.Padding(3);
            this.TabSub2.Size = new System.Drawing.Size(416, 374);
            this.TabSub2.TabIndex = 3;
            this.TabSub2.Tag = "2";
            this.TabSub2.Text = "サブ2";
            this.TabSub2.UseVisualStyleBackColor = true;
            // URLhalfsave2
            this.URLhalfsave2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.URLhalfsave2.AutoSize = true;
            this.URLhalfsave2.Location = new System.Drawing.Point(152, 296);
            this.URLhalfsave2.Name = "URLhalfsave2";
            this.URLhalfsave2.Size = new System.Drawing.Size(72, 17);
            this.URLhalfsave2.TabIndex = 30;
            this.URLhalfsave2.Text = "ttpで補完";
            this.toolTip1.SetToolTip(this.URLhalfsave2, "URL補完する際、http://ではなくttp://で補完します。");
            this.URLhalfsave2.UseVisualStyleBackColor = true;
            // statusStrip3
            this.statusStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProgressBar3,
            this.StatusLabel3,
            this.toolStripStatusLabel6,
            this.TimeLabel3,
            this.ClockLabel2});
            this.statusStrip3.Location = new System.Drawing.Point(3, 347);
            this.statusStrip3.Name = "statusStrip3";
            this.statusStrip3.Size = new System.Drawing.Size(410, 24);
            this.statusStrip3.SizingGrip = false;
            this.statusStrip3.TabIndex = 27;
            this.statusStrip3.Text = "statusStrip3";
            // ProgressBar3
            this.ProgressBar3.Name = "ProgressBar3";
            this.ProgressBar3.Size = new System.Drawing.Size(100, 18);
            this.ProgressBar3.Value = 100;
            // StatusLabel3
            this.StatusLabel3.Name = "StatusLabel3";
            this.StatusLabel3.Size = new System.Drawing.Size(32, 19);
            this.StatusLabel3.Text = "起動";
            // toolStripStatusLabel6
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(0, 19);
            // TimeLabel3
            this.TimeLabel3.Name = "TimeLabel3";
            this.TimeLabel3.Size = new System.Drawing.Size(34, 19);
            this.TimeLabel3.Text = "0sec";
            // ClockLabel2
            this.ClockLabel2.Name = "ClockLabel2";
            this.ClockLabel2.Size = new System.Drawing.Size(227, 19);
            this.ClockLabel2.Spring = true;
            this.ClockLabel2.Text = "00:00:00";
            this.ClockLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // ExitBTN2
            this.ExitBTN2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ExitBTN2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExitBTN2.Location = new System.Drawing.Point(230, 317);
            this.ExitBTN2.Name = "ExitBTN2";
            this.ExitBTN2.Size = new System.Drawing.Size(26, 25);
            this.ExitBTN2.TabIndex = 26;
            this.ExitBTN2.Text = "終";
            this.toolTip1.SetToolTip(this.ExitBTN2, "StatusCheckerを終了します");
            this.ExitBTN2.UseVisualStyleBackColor = true;
            this.ExitBTN2.Click += new System.EventHandler(this.ExitBTN2_Click);
            // PlayBTN2
            this.PlayBTN2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PlayBTN2.ContextMenuStrip = this.Option;
            this.PlayBTN2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayBTN2.Location = new System.Drawing.Point(230, 288);
            this.PlayBTN2.Name = "PlayBTN2";
            this.PlayBTN2.Size = new System.Drawing.Size(26, 25);
            this.PlayBTN2.TabIndex = 25;
            this.PlayBTN2.Text = "▼";
            this.toolTip1.SetToolTip(this.PlayBTN2, "オプションメニューを表示します");
            this.PlayBTN2.UseVisualStyleBackColor = true;
            this.PlayBTN2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PlayBTN2_MouseDown);
            // ClearBTN2
            this.ClearBTN2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearBTN2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ClearBTN2.Location = new System.Drawing.Point(262, 317);
            this.ClearBTN2.Name = "ClearBTN2";
            this.ClearBTN2.Size = new System.Drawing.Size(26, 25);
            this.ClearBTN2.TabIndex = 24;
            this.ClearBTN2.Text = "消";
            this.toolTip1.SetToolTip(this.ClearBTN2, "テキストエリアをクリアします");
            this.ClearBTN2.UseVisualStyleBackColor = true;
            this.ClearBTN2.Click += new System.EventHandler(this.ClearBTN2_Click);
            // InfoConnection2
            this.InfoConnection2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.InfoConnection2.AutoSize = true;
            this.InfoConnection2.Location = new System.Drawing.Point(8, 322);
            this.InfoConnection2.Name = "InfoConnection2";
            this.InfoConnection2.Size = new System.Drawing.Size(166, 17);
            this.InfoConnection2.TabIndex = 23;
            this.InfoConnection2.Text = "人数情報(対応かがみんのみ)";
            this.InfoConnection2.UseVisualStyleBackColor = true;
            // DelErrorBTN2
            this.DelErrorBTN2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DelErrorBTN2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DelErrorBTN2.Location = new System.Drawing.Point(262, 288);
            this.DelErrorBTN2.Name = "DelErrorBTN2";
            this.DelErrorBTN2.Size = new System.Drawing.Size(26, 25);
            this.DelErrorBTN2.TabIndex = 22;
            this.DelErrorBTN2.Text = "除";
            this.toolTip1.SetToolTip(this.DelErrorBTN2, "接続エラーの行を削除します");
            this.DelErrorBTN2.UseVisualStyleBackColor = true;
            this.DelErrorBTN2.Click += new System.EventHandler(this.DelError2BTN_Click);
            // PastBTN2
            this.PastBTN2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PastBTN2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PastBTN2.Location = new System.Drawing.Point(353, 317);
            this.PastBTN2.Name = "PastBTN2";
            this.PastBTN2.Size = new System.Drawing.Size(54, 25);
            this.PastBTN2.TabIndex = 21;
            this.PastBTN2.Text = "ペースト";
            this.toolTip1.SetToolTip(this.PastBTN2, "テキストエリアへ貼り付けます");
            this.PastBTN2.UseVisualStyleBackColor = true;
            this.PastBTN2.Click += new System.EventHandler(this.PastBTN2_Click);
            // CopyBTN2
            this.CopyBTN2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CopyBTN2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CopyBTN2.Location = new System.Drawing.Point(353, 288);
            this.CopyBTN2.Name = "CopyBTN2";
            this.CopyBTN2.Size = new System.Drawing.Size(54, 25);
            this.CopyBTN2.TabIndex = 20;
            this.CopyBTN2.Text = "コピー";
            this.toolTip1.SetToolTip(this.CopyBTN2, "テキストをコピーします");
            this.CopyBTN2.UseVisualStyleBackColor = true;
            this.CopyBTN2.Click += new System.EventHandler(this.CopyBTN2_Click);
            // CanselBTN2
            this.CanselBTN2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CanselBTN2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CanselBTN2.Location = new System.Drawing.Point(294, 317);
            this.CanselBTN2.Name = "CanselBTN2";
            this.CanselBTN2.Size = new System.Drawing.Size(53, 25);
            this.CanselBTN2.TabIndex = 19;
            this.CanselBTN2.Text = "中止";
            this.toolTip1.SetToolTip(this.CanselBTN2, "チェックを中止します");
            this.CanselBTN2.UseVisualStyleBackColor = true;
            this.CanselBTN2.Click += new System.EventHandler(this.CanselBTN_Click);
            // URLSaveCheck2
            this.URLSaveCheck2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.URLSaveCheck2.AutoSize = true;
            this.URLSaveCheck2.Location = new System.Drawing.Point(84, 296);
            this.URLSaveCheck2.Name = "URLSaveCheck2";
            this.URLSaveCheck2.Size = new System.Drawing.Size(72, 17);
            this.URLSaveCheck2.TabIndex = 18;
            this.URLSaveCheck2.Text = "URL補完";
            this.URLSaveCheck2.ThreeState = true;
            this.toolTip1.SetToolTip(this.URLSaveCheck2, "チェックでttp://とIP(DNS)のみへhttp://を補完します\r\n半チェックでttp://のみをhttp://(ttp://)へ補完します");
            this.URLSaveCheck2.UseVisualStyleBackColor = true;
            this.URLSaveCheck2.Click += new System.EventHandler(this.URLSaveCheck2_CheckedChanged);
            // XonCheck2
            this.XonCheck2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.XonCheck2.AutoSize = true;
            this.XonCheck2.Location = new System.Drawing.Point(8, 296);
            this.XonCheck2.Name = "XonCheck2";
            this.XonCheck2.Size = new System.Drawing.Size(67, 17);
            this.XonCheck2.TabIndex = 17;
            this.XonCheck2.Text = "X-Server";
            this.toolTip1.SetToolTip(this.XonCheck2, "X-Server情報を付加します");
            this.XonCheck2.UseVisualStyleBackColor = true;
            // CheckStartBTN2
            this.CheckStartBTN2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckStartBTN2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CheckStartBTN2.Location = new System.Drawing.Point(294, 288);
            this.CheckStartBTN2.Name = "CheckStartBTN2";
            this.CheckStartBTN2.Size = new System.Drawing.Size(53, 25);
            this.CheckStartBTN2.TabIndex = 16;
            this.CheckStartBTN2.Text = "チェック";
            this.toolTip1.SetToolTip(this.CheckStartBTN2, "チェックを開始します");
            this.CheckStartBTN2.UseVisualStyleBackColor = true;
            this.CheckStartBTN2.Click += new System.EventHandler(this.CheckStartBTN2_Click);
            // URLlist2
            this.URLlist2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.URLlist2.ContextMenuStrip = this.MainRClick;
            this.URLlist2.Location = new System.Drawing.Point(3, 3);
            this.URLlist2.Multiline = true;
            this.URLlist2.Name = "URLlist2";
            this.URLlist2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.URLlist2.Size = new System.Drawing.Size(409, 278);
            this.URLlist2.TabIndex = 15;
            this.URLlist2.Tag = "2";
            this.URLlist2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.URLlist_KeyDown);
            // tabPage3
            this.tabPage3.Controls.Add(this.URLhalfsave3);
            this.tabPage3.Controls.Add(this.statusStrip4);
            this.tabPage3.Controls.Add(this.ExitBTN3);
            this.tabPage3.Controls.Add(this.PlayBTN3);
            this.tabPage3.Controls.Add(this.ClearBTN3);
            this.tabPage3.Controls.Add(this.InfoConnection3);
            this.tabPage3.Controls.Add(this.DelErrorBTN3);
            this.tabPage3.Controls.Add(this.PastBTN3);
            this.tabPage3.Controls.Add(this.CopyBTN3);
            this.tabPage3.Controls.Add(this.CanselBTN3);
            this.tabPage3.Controls.Add(this.URLSaveCheck3);
            this.tabPage3.Controls.Add(this.XonCheck3);
            this.tabPage3.Controls.Add(this.CheckStartBTN3);
            this.tabPage3.Controls.Add(this.URLlist3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(416, 374);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Tag = "3";
            this.tabPage3.Text = "サブ3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // URLhalfsave3
            this.URLhalfsave3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.URLhalfsave3.AutoSize = true;
            this.URLhalfsave3.Location = new System.Drawing.Point(152, 296);
            this.URLhalfsave3.Name = "URLhalfsave3";
            this.URLhalfsave3.Size = new System.Drawing.Size(72, 17);
            this.URLhalfsave3.TabIndex = 40;
            this.URLhalfsave3.Text = "ttpで補完";
            this.toolTip1.SetToolTip(this.URLhalfsave3, "URL補完する際、http://ではなくttp://で補完します。");
            this.URLhalfsave3.UseVisualStyleBackColor = true;
            // statusStrip4
            this.statusStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProgressBar4,
            this.StatusLabel4,
            this.toolStripStatusLabel3,
            this.TimeLabel4,
            this.ClockLabel3});
            this.statusStrip4.Location = new System.Drawing.Point(3, 347);
            this.statusStrip4.Name = "statusStrip4";
            this.statusStrip4.Size = new System.Drawing.Size(410, 24);
            this.statusStrip4.SizingGrip = false;
            this.statusStrip4.TabIndex = 39;
            this.statusStrip4.Text = "statusStrip4";
            // ProgressBar4
            this.ProgressBar4.Name = "ProgressBar4";
            this.ProgressBar4.Size = new System.Drawing.Size(100, 18);
            this.ProgressBar4.Value = 100;
            // StatusLabel4
            this.StatusLabel4.Name = "StatusLabel4";
            this.StatusLabel4.Size = new System.Drawing.Size(32, 19);
            this.StatusLabel4.Text = "起動";
            // toolStripStatusLabel3
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(0, 19);
            // TimeLabel4
            this.TimeLabel4.Name = "TimeLabel4";
            this.TimeLabel4.Size = new System.Drawing.Size(34, 19);
            this.TimeLabel4.Text = "0sec";
            // ClockLabel3
            this.ClockLabel3.Name = "ClockLabel3";
            this.ClockLabel3.Size = new System.Drawing.Size(227, 19);
            this.ClockLabel3.Spring = true;
            this.ClockLabel3.Text = "00:00:00";
            this.ClockLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // ExitBTN3
            this.ExitBTN3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ExitBTN3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExitBTN3.Location = new System.Drawing.Point(230, 317);
            this.ExitBTN3.Name = "ExitBTN3";
            this.ExitBTN3.Size = new System.Drawing.Size(26, 25);
            this.ExitBTN3.TabIndex = 38;
            this.ExitBTN3.Text = "終";
            this.toolTip1.SetToolTip(this.ExitBTN3, "StatusCheckerを終了します");
            this.ExitBTN3.UseVisualStyleBackColor = true;
            this.ExitBTN3.Click += new System.EventHandler(this.ExitBTN3_Click);
            // PlayBTN3
            this.PlayBTN3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PlayBTN3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayBTN3.Location = new System.Drawing.Point(230, 288);
            this.PlayBTN3.Name = "PlayBTN3";
            this.PlayBTN3.Size = new System.Drawing.Size(26, 25);
            this.PlayBTN3.TabIndex = 37;
            this.PlayBTN3.Text = "▼";
            this.toolTip1.SetToolTip(this.PlayBTN3, "オプションメニューを表示します");
            this.PlayBTN3.UseVisualStyleBackColor = true;
            this.PlayBTN3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PlayBTN3_MouseDown);
            // ClearBTN3
            this.ClearBTN3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearBTN3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ClearBTN3.Location = new System.Drawing.Point(262, 317);
            this.ClearBTN3.Name = "ClearBTN3";
            this.ClearBTN3.Size = new System.Drawing.Size(26, 25);
            this.ClearBTN3.TabIndex = 36;
            this.ClearBTN3.Text = "消";
            this.toolTip1.SetToolTip(this.ClearBTN3, "テキストエリアをクリアします");
            this.ClearBTN3.UseVisualStyleBackColor = true;
            this.ClearBTN3.Click += new System.EventHandler(this.ClearBTN3_Click);
            // InfoConnection3
            this.InfoConnection3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.InfoConnection3.AutoSize = true;
            this.InfoConnection3.Location = new System.Drawing.Point(8, 322);
            this.InfoConnection3.Name = "InfoConnection3";
            this.InfoConnection3.Size = new System.Drawing.Size(166, 17);
            this.InfoConnection3.TabIndex = 35;
            this.InfoConnection3.Text = "人数情報(対応かがみんのみ)";
            this.InfoConnection3.UseVisualStyleBackColor = true;
            // DelErrorBTN3
            this.DelErrorBTN3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DelErrorBTN3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DelErrorBTN3.Location = new System.Drawing.Point(262, 288);
            this.DelErrorBTN3.Name = "DelErrorBTN3";
            this.DelErrorBTN3.Size = new System.Drawing.Size(26, 25);
            this.DelErrorBTN3.TabIndex = 34;
            this.DelErrorBTN3.Text = "除";
            this.toolTip1.SetToolTip(this.DelErrorBTN3, "接続エラーの行を削除します");
            this.DelErrorBTN3.UseVisualStyleBackColor = true;
            this.DelErrorBTN3.Click += new System.EventHandler(this.DelErrorBTN3_Click);
            // PastBTN3
            this.PastBTN3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PastBTN3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PastBTN3.Location = new System.Drawing.Point(353, 317);
            this.PastBTN3.Name = "PastBTN3";
            this.PastBTN3.Size = new System.Drawing.Size(54, 25);
            this.PastBTN3.TabIndex = 33;
            this.PastBTN3.Text = "ペースト";
            this.toolTip1.SetToolTip(this.PastBTN3, "テキストエリアへ貼り付けます");
            this.PastBTN3.UseVisualStyleBackColor = true;
            this.PastBTN3.Click += new System.EventHandler(this.PastBTN3_Click);
            // CopyBTN3
            this.CopyBTN3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CopyBTN3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CopyBTN3.Location = new System.Drawing.Point(353, 288);
            this.CopyBTN3.Name = "CopyBTN3";
            this.CopyBTN3.Size = new System.Drawing.Size(54, 25);
            this.CopyBTN3.TabIndex = 32;
            this.CopyBTN3.Text = "コピー";
            this.toolTip1.SetToolTip(this.CopyBTN3, "テキストをコピーします");
            this.CopyBTN3.UseVisualStyleBackColor = true;
            this.CopyBTN3.Click += new System.EventHandler(this.CopyBTN3_Click);
            // CanselBTN3
            this.CanselBTN3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CanselBTN3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CanselBTN3.Location = new System.Drawing.Point(294, 317);
            this.CanselBTN3.Name = "CanselBTN3";
            this.CanselBTN3.Size = new System.Drawing.Size(53, 25);
            this.CanselBTN3.TabIndex = 31;
            this.CanselBTN3.Text = "中止";
            this.toolTip1.SetToolTip(this.CanselBTN3, "チェックを中止します");
            this.CanselBTN3.UseVisualStyleBackColor = true;
            this.CanselBTN3.Click += new System.EventHandler(this.CanselBTN_Click);
            // URLSaveCheck3
            this.URLSaveCheck3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.URLSaveCheck3.AutoSize = true;
            this.URLSaveCheck3.Location = new System.Drawing.Point(84, 296);
            this.URLSaveCheck3.Name = "URLSaveCheck3";
            this.URLSaveCheck3.Size = new System.Drawing.Size(72, 17);
            this.URLSaveCheck3.TabIndex = 30;
            this.URLSaveCheck3.Text = "URL補完";
            this.URLSaveCheck3.ThreeState = true;
            this.toolTip1.SetToolTip(this.URLSaveCheck3, "チェックでttp://とIP(DNS)のみへhttp://を補完します\r\n半チェックでttp://のみをhttp://(ttp://)へ補完します");
            this.URLSaveCheck3.UseVisualStyleBackColor = true;
            this.URLSaveCheck3.CheckedChanged += new System.EventHandler(this.URLSaveCheck3_CheckedChanged);
            // XonCheck3
            this.XonCheck3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.XonCheck3.AutoSize = true;
            this.XonCheck3.Location = new System.Drawing.Point(8, 296);
            this.XonCheck3.Name = "XonCheck3";
            this.XonCheck3.Size = new System.Drawing.Size(67, 17);
            this.XonCheck3.TabIndex = 29;
            this.XonCheck3.Text = "X-Server";
            this.toolTip1.SetToolTip(this.XonCheck3, "X-Server情報を付加します");
            this.XonCheck3.UseVisualStyleBackColor = true;
            // CheckStartBTN3
            this.CheckStartBTN3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckStartBTN3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CheckStartBTN3.Location = new System.Drawing.Point(294, 288);
            this.CheckStartBTN3.Name = "CheckStartBTN3";
            this.CheckStartBTN3.Size = new System.Drawing.Size(53, 25);
            this.CheckStartBTN3.TabIndex = 28;
            this.CheckStartBTN3.Text = "チェック";
            this.toolTip1.SetToolTip(this.CheckStartBTN3, "チェックを開始します");
            this.CheckStartBTN3.UseVisualStyleBackColor = true;
            this.CheckStartBTN3.Click += new System.EventHandler(this.CheckStartBTN3_Click);
            // URLlist3
            this.URLlist3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.URLlist3.ContextMenuStrip = this.MainRClick;
            this.URLlist3.Location = new System.Drawing.Point(3, 3);
            this.URLlist3.Multiline = true;
            this.URLlist3.Name = "URLlist3";
            this.URLlist3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.URLlist3.Size = new System.Drawing.Size(409, 278);
            this.URLlist3.TabIndex = 27;
            this.URLlist3.Tag = "3";
            this.URLlist3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.URLlist_KeyDown);
            // tabPage4
            this.tabPage4.Controls.Add(this.URLhalfsave4);
            this.tabPage4.Controls.Add(this.statusStrip5);
            this.tabPage4.Controls.Add(this.ExitBTN4);
            this.tabPage4.Controls.Add(this.PlayBTN4);
            this.tabPage4.Controls.Add(this.ClearBTN4);
            this.tabPage4.Controls.Add(this.InfoConnection4);
            this.tabPage4.Controls.Add(this.DelErrorBTN4);
            this.tabPage4.Controls.Add(this.PastBTN4);
            this.tabPage4.Controls.Add(this.CopyBTN4);
            this.tabPage4.Controls.Add(this.CanselBTN4);
            this.tabPage4.Controls.Add(this.URLSaveCheck4);
            this.tabPage4.Controls.Add(this.XonCheck4);
            this.tabPage4.Controls.Add(this.CheckStartBTN4);
            this.tabPage4.Controls.Add(this.URLlist4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(416, 374);
            this.tabPage4.TabIndex = 5;
            this.tabPage4.Tag = "4";
            this.tabPage4.Text = "サブ4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // URLhalfsave4
            this.URLhalfsave4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.URLhalfsave4.AutoSize = true;
            this.URLhalfsave4.Location = new System.Drawing.Point(152, 296);
            this.URLhalfsave4.Name = "URLhalfsave4";
            this.URLhalfsave4.Size = new System.Drawing.Size(72, 17);
            this.URLhalfsave4.TabIndex = 40;
            this.URLhalfsave4.Text = "ttpで補完";
            this.toolTip1.SetToolTip(this.URLhalfsave4, "URL補完する際、http://ではなくttp://で補完します。");
            this.URLhalfsave4.UseVisualStyleBackColor = true;
            // statusStrip5
            this.statusStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProgressBar5,
            this.StatusLabel5,
            this.toolStripStatusLabel8,
            this.TimeLabel5,
            this.ClockLabel4});
            this.statusStrip5.Location = new System.Drawing.Point(3, 347);
            this.statusStrip5.Name = "statusStrip5";
            this.statusStrip5.Size = new System.Drawing.Size(410, 24);
            this.statusStrip5.SizingGrip = false;
            this.statusStrip5.TabIndex = 39;
            this.statusStrip5.Text = "statusStrip5";
            // ProgressBar5
            this.ProgressBar5.Name = "ProgressBar5";
            this.ProgressBar5.Size = new System.Drawing.Size(100, 18);
            this.ProgressBar5.Value = 100;
            // StatusLabel5
            this.StatusLabel5.Name = "StatusLabel5";
            this.StatusLabel5.Size = new System.Drawing.Size(32, 19);
            this.StatusLabel5.Text = "起動";
            // toolStripStatusLabel8
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Size = new System.Drawing.Size(0, 19);
            // TimeLabel5
            this.TimeLabel5.Name = "TimeLabel5";
            this.TimeLabel5.Size = new System.Drawing.Size(34, 19);
            this.TimeLabel5.Text = "0sec";
            // ClockLabel4
            this.ClockLabel4.Name = "ClockLabel4";
            this.ClockLabel4.Size = new System.Drawing.Size(227, 19);
            this.ClockLabel4.Spring = true;
            this.ClockLabel4.Text = "00:00:00";
            this.ClockLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // ExitBTN4
            this.ExitBTN4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ExitBTN4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExitBTN4.Location = new System.Drawing.Point(230, 317);
            this.ExitBTN4.Name = "ExitBTN4";
            this.ExitBTN4.Size = new System.Drawing.Size(26, 25);
            this.ExitBTN4.TabIndex = 38;
            this.ExitBTN4.Text = "終";
            this.toolTip1.SetToolTip(this.ExitBTN4, "StatusCheckerを終了します");
            this.ExitBTN4.UseVisualStyleBackColor = true;
            this.ExitBTN4.Click += new System.EventHandler(this.ExitBTN4_Click);
            // PlayBTN4
            this.PlayBTN4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PlayBTN4.ContextMenuStrip = this.Option;
            this.PlayBTN4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayBTN4.Location = new System.Drawing.Point(230, 288);
            this.PlayBTN4.Name = "PlayBTN4";
            this.PlayBTN4.Size = new System.Drawing.Size(26, 25);
            this.PlayBTN4.TabIndex = 37;
            this.PlayBTN4.Text = "▼";
            this.toolTip1.SetToolTip(this.PlayBTN4, "オプションメニューを表示します");
            this.PlayBTN4.UseVisualStyleBackColor = true;
            this.PlayBTN4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PlayBTN4_MouseDown);
            // ClearBTN4
            this.ClearBTN4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearBTN4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ClearBTN4.Location = new System.Drawing.Point(262, 317);
            this.ClearBTN4.Name = "ClearBTN4";
            this.ClearBTN4.Size = new System.Drawing.Size(26, 25);
            this.ClearBTN4.TabIndex = 36;
            this.ClearBTN4.Text = "消";
            this.toolTip1.SetToolTip(this.ClearBTN4, "テキストエリアをクリアします");
            this.ClearBTN4.UseVisualStyleBackColor = true;
            this.ClearBTN4.Click += new System.EventHandler(this.ClearBTN4_Click);
            // InfoConnection4
            this.InfoConnection4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.InfoConnection4.AutoSize = true;
            this.InfoConnection4.Location = new System.Drawing.Point(8, 322);
            this.InfoConnection4.Name = "InfoConnection4";
            this.InfoConnection4.Size = new System.Drawing.Size(166, 17);
            this.InfoConnection4.TabIndex = 35;
            this.InfoConnection4.Text = "人数情報(対応かがみんのみ)";
            this.InfoConnection4.UseVisualStyleBackColor = true;
            // DelErrorBTN4
            this.DelErrorBTN4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DelErrorBTN4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DelErrorBTN4.Location = new System.Drawing.Point(262, 288);
            this.DelErrorBTN4.Name = "DelErrorBTN4";
            this.DelErrorBTN4.Size = new System.Drawing.Size(26, 25);
            this.DelErrorBTN4.TabIndex = 34;
            this.DelErrorBTN4.Text = "除";
            this.toolTip1.SetToolTip(this.DelErrorBTN4, "接続エラーの行を削除します");
            this.DelErrorBTN4.UseVisualStyleBackColor = true;
            this.DelErrorBTN4.Click += new System.EventHandler(this.DelErrorBTN4_Click);
            // PastBTN4
            this.PastBTN4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PastBTN4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PastBTN4.Location = new System.Drawing.Point(353, 317);
            this.PastBTN4.Name = "PastBTN4";
            this.PastBTN4.Size = new System.Drawing.Size(54, 25);
            this.PastBTN4.TabIndex = 33;
            this.PastBTN4.Text = "ペースト";
            this.toolTip1.SetToolTip(this.PastBTN4, "テキストエリアへ貼り付けます");
            this.PastBTN4.UseVisualStyleBackColor = true;
            this.PastBTN4.Click += new System.EventHandler(this.PastBTN4_Click);
            // CopyBTN4
            this.CopyBTN4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CopyBTN4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CopyBTN4.Location = new System.Drawing.Point(353, 288);
            this.CopyBTN4.Name = "CopyBTN4";
            this.CopyBTN4.Size = new System.Drawing.Size(54, 25);
            this.CopyBTN4.TabIndex = 32;
            this.CopyBTN4.Text = "コピー";
            this.toolTip1.SetToolTip(this.CopyBTN4, "テキストをコピーします");
            this.CopyBTN4.UseVisualStyleBackColor = true;
            this.CopyBTN4.Click += new System.EventHandler(this.CopyBTN4_Click);
            // CanselBTN4
            this.CanselBTN4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CanselBTN4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CanselBTN4.Location = new System.Drawing.Point(294, 317);
            this.CanselBTN4.Name = "CanselBTN4";
            this.CanselBTN4.Size = new System.Drawing.Size(53, 25);
            this.CanselBTN4.TabIndex = 31;
            this.CanselBTN4.Text = "中止";
            this.toolTip1.SetToolTip(this.CanselBTN4, "チェックを中止します");
            this.CanselBTN4.UseVisualStyleBackColor = true;
            this.CanselBTN4.Click += new System.EventHandler(this.CanselBTN_Click);
            // URLSaveCheck4
            this.URLSaveCheck4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.URLSaveCheck4.AutoSize = true;
            this.URLSaveCheck4.Location = new System.Drawing.Point(84, 296);
            this.URLSaveCheck4.Name = "URLSaveCheck4";
            this.URLSaveCheck4.Size = new System.Drawing.Size(72, 17);
            this.URLSaveCheck4.TabIndex = 30;
            this.URLSaveCheck4.Text = "URL補完";
            this.URLSaveCheck4.ThreeState = true;
            this.toolTip1.SetToolTip(this.URLSaveCheck4, "チェックでttp://とIP(DNS)のみへhttp://を補完します\r\n半チェックでttp://のみをhttp://(ttp://)へ補完します");
            this.URLSaveCheck4.UseVisualStyleBackColor = true;
            this.URLSaveCheck4.CheckedChanged += new System.EventHandler(this.URLSaveCheck4_CheckedChanged);
            // XonCheck4
            this.XonCheck4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.XonCheck4.AutoSize = true;
            this.XonCheck4.Location = new System.Drawing.Point(8, 296);
            this.XonCheck4.Name = "XonCheck4";
            this.XonCheck4.Size = new System.Drawing.Size(67, 17);
            this.XonCheck4.TabIndex = 29;
            this.XonCheck4.Text = "X-Server";
            this.toolTip1.SetToolTip(this.XonCheck4, "X-Server情報を付加します");
            this.XonCheck4.UseVisualStyleBackColor = true;
            // CheckStartBTN4
            this.CheckStartBTN4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckStartBTN4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CheckStartBTN4.Location = new System.Drawing.Point(294, 288);
            this.CheckStartBTN4.Name = "CheckStartBTN4";
            this.CheckStartBTN4.Size = new System.Drawing.Size(53, 25);
            this.CheckStartBTN4.TabIndex = 28;
            this.CheckStartBTN4.Text = "チェック";
            this.toolTip1.SetToolTip(this.CheckStartBTN4, "チェックを開始します");
            this.CheckStartBTN4.UseVisualStyleBackColor = true;
            this.CheckStartBTN4.Click += new System.EventHandler(this.CheckStartBTN4_Click);
            // URLlist4
            this.URLlist4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.URLlist4.ContextMenuStrip = this.MainRClick;
            this.URLlist4.Location = new System.Drawing.Point(3, 3);
            this.URLlist4.Multiline = true;
            this.URLlist4.Name = "URLlist4";
            this.URLlist4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.URLlist4.Size = new System.Drawing.Size(409, 278);
            this.URLlist4.TabIndex = 27;
            this.URLlist4.Tag = "4";
            this.URLlist4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.URLlist_KeyDown);
            // tabPage5
            this.tabPage5.Controls.Add(this.URLhalfsave5);
            this.tabPage5.Controls.Add(this.statusStrip6);
            this.tabPage5.Controls.Add(this.ExitBTN5);
            this.tabPage5.Controls.Add(this.PlayBTN5);
            this.tabPage5.Controls.Add(this.ClearBTN5);
            this.tabPage5.Controls.Add(this.InfoConnection5);
            this.tabPage5.Controls.Add(this.DelErrorBTN5);
            this.tabPage5.Controls.Add(this.PastBTN5);
            this.tabPage5.Controls.Add(this.CopyBTN5);
            this.tabPage5.Controls.Add(this.CanselBTN5);
            this.tabPage5.Controls.Add(this.URLSaveCheck5);
            this.tabPage5.Controls.Add(this.XonCheck5);
            this.tabPage5.Controls.Add(this.CheckStartBTN5);
            this.tabPage5.Controls.Add(this.URLlist5);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(416, 374);
            this.tabPage5.TabIndex = 6;
            this.tabPage5.Tag = "5";
            this.tabPage5.Text = "サブ5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // URLhalfsave5
            this.URLhalfsave5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.URLhalfsave5.AutoSize = true;
            this.URLhalfsave5.Location = new System.Drawing.Point(152, 296);
            this.URLhalfsave5.Name = "URLhalfsave5";
            this.URLhalfsave5.Size = new System.Drawing.Size(72, 17);
            this.URLhalfsave5.TabIndex = 40;
            this.URLhalfsave5.Text = "ttpで補完";
            this.toolTip1.SetToolTip(this.URLhalfsave5, "URL補完する際、http://ではなくttp://で補完します。");
            this.URLhalfsave5.UseVisualStyleBackColor = true;
            // statusStrip6
            this.statusStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProgressBar6,
            this.StatusLabel6,
            this.toolStripStatusLabel12,
            this.TimeLabel6,
            this.ClockLabel5});
            this.statusStrip6.Location = new System.Drawing.Point(3, 347);
            this.statusStrip6.Name = "statusStrip6";
            this.statusStrip6.Size = new System.Drawing.Size(410, 24);
            this.statusStrip6.SizingGrip = false;
            this.statusStrip6.TabIndex = 39;
            this.statusStrip6.Text = "statusStrip6";
            // ProgressBar6
            this.ProgressBar6.Name = "ProgressBar6";
            this.ProgressBar6.Size = new System.Drawing.Size(100, 18);
            this.ProgressBar6.Value = 100;
            // StatusLabel6
            this.StatusLabel6.Name = "StatusLabel6";
            this.StatusLabel6.Size = new System.Drawing.Size(32, 19);
            this.StatusLabel6.Text = "起動";
            // toolStripStatusLabel12
            this.toolStripStatusLabel12.Name = "toolStripStatusLabel12";
            this.toolStripStatusLabel12.Size = new System.Drawing.Size(0, 19);
            // TimeLabel6
            this.TimeLabel6.Name = "TimeLabel6";
            this.TimeLabel6.Size = new System.Drawing.Size(34, 19);
            this.TimeLabel6.Text = "0sec";
            // ClockLabel5
            this.ClockLabel5.Name = "ClockLabel5";
            this.ClockLabel5.Size = new System.Drawing.Size(227, 19);
            this.ClockLabel5.Spring = true;
            this.ClockLabel5.Text = "00:00:00";
            this.ClockLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // ExitBTN5
            this.ExitBTN5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ExitBTN5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExitBTN5.Location = new System.Drawing.Point(230, 317);
            this.ExitBTN5.Name = "ExitBTN5";
            this.ExitBTN5.Size = new System.Drawing.Size(26, 25);
            this.ExitBTN5.TabIndex = 38;
            this.ExitBTN5.Text = "終";
            this.toolTip1.SetToolTip(this.ExitBTN5, "StatusCheckerを終了します");
            this.ExitBTN5.UseVisualStyleBackColor = true;
            this.ExitBTN5.Click += new System.EventHandler(this.ExitBTN5_Click);
            // PlayBTN5
            this.PlayBTN5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PlayBTN5.ContextMenuStrip = this.Option;
            this.PlayBTN5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayBTN5.Location = new System.Drawing.Point(230, 288);
            this.PlayBTN5.Name = "PlayBTN5";
            this.PlayBTN5.Size = new System.Drawing.Size(26, 25);
            this.PlayBTN5.TabIndex = 37;
            this.PlayBTN5.Text = "▼";
            this.toolTip1.SetToolTip(this.PlayBTN5, "オプションメニューを表示します");
            this.PlayBTN5.UseVisualStyleBackColor = true;
            this.PlayBTN5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PlayBTN5_MouseDown);
            // ClearBTN5
            this.ClearBTN5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearBTN5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ClearBTN5.Location = new System.Drawing.Point(262, 317);
            this.ClearBTN5.Name = "ClearBTN5";
            this.ClearBTN5.Size = new System.Drawing.Size(26, 25);
            this.ClearBTN5.TabIndex = 36;
            this.ClearBTN5.Text = "消";
            this.toolTip1.SetToolTip(this.ClearBTN5, "テキストエリアをクリアします");
            this.ClearBTN5.UseVisualStyleBackColor = true;
            this.ClearBTN5.Click += new System.EventHandler(this.ClearBTN5_Click);
            // InfoConnection5
            this.InfoConnection5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.InfoConnection5.AutoSize = true;
            this.InfoConnection5.Location = new System.Drawing.Point(8, 322);
            this.InfoConnection5.Name = "InfoConnection5";
            this.InfoConnection5.Size = new System.Drawing.Size(166, 17);
            this.InfoConnection5.TabIndex = 35;
            this.InfoConnection5.Text = "人数情報(対応かがみんのみ)";
            this.InfoConnection5.UseVisualStyleBackColor = true;
            // DelErrorBTN5
            this.DelErrorBTN5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DelErrorBTN5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DelErrorBTN5.Location = new System.Drawing.Point(262, 288);
            this.DelErrorBTN5.Name = "DelErrorBTN5";
            this.DelErrorBTN5.Size = new System.Drawing.Size(26, 25);
            this.DelErrorBTN5.TabIndex = 34;
            this.DelErrorBTN5.Text = "除";
            this.toolTip1.SetToolTip(this.DelErrorBTN5, "接続エラーの行を削除します");
            this.DelErrorBTN5.UseVisualStyleBackColor = true;
            this.DelErrorBTN5.Click += new System.EventHandler(this.DelErrorBTN5_Click);
            // PastBTN5
            this.PastBTN5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PastBTN5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PastBTN5.Location = new System.Drawing.Point(353, 317);
            this.PastBTN5.Name = "PastBTN5";
            this.PastBTN5.Size = new System.Drawing.Size(54, 25);
            this.PastBTN5.TabIndex = 33;
            this.PastBTN5.Text = "ペースト";
            this.toolTip1.SetToolTip(this.PastBTN5, "テキストエリアへ貼り付けます");
            this.PastBTN5.UseVisualStyleBackColor = true;
            this.PastBTN5.Click += new System.EventHandler(this.PastBTN5_Click);
            // CopyBTN5
            this.CopyBTN5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CopyBTN5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CopyBTN5.Location = new System.Drawing.Point(353, 288);
            this.CopyBTN5.Name = "CopyBTN5";
            this.CopyBTN5.Size = new System.Drawing.Size(54, 25);
            this.CopyBTN5.TabIndex = 32;
            this.CopyBTN5.Text = "コピー";
            this.toolTip1.SetToolTip(this.CopyBTN5, "テキストをコピーします");
            this.CopyBTN5.UseVisualStyleBackColor = true;
            this.CopyBTN5.Click += new System.EventHandler(this.CopyBTN5_Click);
            // CanselBTN5
            this.CanselBTN5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CanselBTN5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CanselBTN5.Location = new System.Drawing.Point(294, 317);
            this.CanselBTN5.Name = "CanselBTN5";
            this.CanselBTN5.Size = new System.Drawing.Size(53, 25);
            this.CanselBTN5.TabIndex = 31;
            this.CanselBTN5.Text = "中止";
            this.toolTip1.SetToolTip(this.CanselBTN5, "チェックを中止します");
            this.CanselBTN5.UseVisualStyleBackColor = true;
            this.CanselBTN5.Click += new System.EventHandler(this.CanselBTN_Click);
            // URLSaveCheck5
            this.URLSaveCheck5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.URLSaveCheck5.AutoSize = true;
            this.URLSaveCheck5.Location = new System.Drawing.Point(84, 296);
            this.URLSaveCheck5.Name = "URLSaveCheck5";
            this.URLSaveCheck5.Size = new System.Drawing.Size(72, 17);
            this.URLSaveCheck5.TabIndex = 30;
            this.URLSaveCheck5.Text = "URL補完";
            this.URLSaveCheck5.ThreeState = true;
            this.toolTip1.SetToolTip(this.URLSaveCheck5, "チェックでttp://とIP(DNS)のみへhttp://を補完します\r\n半チェックでttp://のみをhttp://(ttp://)へ補完します");
            this.URLSaveCheck5.UseVisualStyleBackColor = true;
            this.URLSaveCheck5.CheckedChanged += new System.EventHandler(this.URLSaveCheck5_CheckedChanged);
            // XonCheck5
            this.XonCheck5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.XonCheck5.AutoSize = true;
            this.XonCheck5.Location = new System.Drawing.Point(8, 296);
            this.XonCheck5.Name = "XonCheck5";
            this.XonCheck5.Size = new System.Drawing.Size(67, 17);
            this.XonCheck5.TabIndex = 29;
            this.XonCheck5.Text = "X-Server";
            this.toolTip1.SetToolTip(this.XonCheck5, "X-Server情報を付加します");
            this.XonCheck5.UseVisualStyleBackColor = true;
            // CheckStartBTN5
            this.CheckStartBTN5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckStartBTN5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CheckStartBTN5.Location = new System.Drawing.Point(294, 288);
            this.CheckStartBTN5.Name = "CheckStartBTN5";
            this.CheckStartBTN5.Size = new System.Drawing.Size(53, 25);
            this.CheckStartBTN5.TabIndex = 28;
            this.CheckStartBTN5.Text = "チェック";
            this.toolTip1.SetToolTip(this.CheckStartBTN5, "チェックを開始します");
            this.CheckStartBTN5.UseVisualStyleBackColor = true;
            this.CheckStartBTN5.Click += new System.EventHandler(this.CheckStartBTN5_Click);
            // URLlist5
            this.URLlist5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.URLlist5.ContextMenuStrip = this.MainRClick;
            this.URLlist5.Location = new System.Drawing.Point(3, 3);
            this.URLlist5.Multiline = true;
            this.URLlist5.Name = "URLlist5";
            this.URLlist5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.URLlist5.Size = new System.Drawing.Size(410, 278);
            this.URLlist5.TabIndex = 27;
            this.URLlist5.Tag = "5";
            this.URLlist5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.URLlist_KeyDown);
            // DebugView1
            this.DebugView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.DebugView1.FullRowSelect = true;
            this.DebugView1.GridLines = true;
            this.DebugView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.DebugView1.Location = new System.Drawing.Point(4, 361);
            this.DebugView1.Name = "DebugView1";
            this.DebugView1.Size = new System.Drawing.Size(400, 87);
            this.DebugView1.TabIndex = 6;
            this.DebugView1.UseCompatibleStateImageBehavior = false;
            this.DebugView1.View = System.Windows.Forms.View.Details;
            this.DebugView1.Visible = false;
            this.columnHeader1.Width = 101;
            this.columnHeader2.Width = 200;
            // timer1
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // TaskTrayIcon
            this.TaskTrayIcon.ContextMenuStrip = this.contextMenuStrip1;
            this.TaskTrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("TaskTrayIcon.Icon")));
            this.TaskTrayIcon.Text = "notifyIcon1";
            this.TaskTrayIcon.Visible = true;
            this.TaskTrayIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TaskTrayIcon_Click);
            this.TaskTrayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TaskTrayIcon_Click);
            this.TaskTrayIcon.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TaskTrayIcon_MouseMove);
            // contextMenuStrip1
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WindowResetMenuItem,
            this.toolStripSeparator1,
            this.CopyMenuItem,
            this.PasteCheckMenuItem,
            this.toolStripSeparator2,
            this.PlayMenuItem,
            this.StopMenuItem,
            this.toolStripSeparator20,
            this.EndMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(209, 154);
            // WindowResetMenuItem
            this.WindowResetMenuItem.Name = "WindowResetMenuItem";
            this.WindowResetMenuItem.Size = new System.Drawing.Size(208, 22);
            this.WindowResetMenuItem.Text = "ウィンドウ位置リセット";
            this.WindowResetMenuItem.Click += new System.EventHandler(this.WindowResetMenuItem_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
            // CopyMenuItem
            this.CopyMenuItem.Name = "CopyMenuItem";
            this.CopyMenuItem.Size = new System.Drawing.Size(208, 22);
            this.CopyMenuItem.Text = "コピー";
            this.CopyMenuItem.Click += new System.EventHandler(this.CopyMenuItem_Click);
            // PasteCheckMenuItem
            this.PasteCheckMenuItem.Name = "PasteCheckMenuItem";
            this.PasteCheckMenuItem.Size = new System.Drawing.Size(208, 22);
            this.PasteCheckMenuItem.Text = "貼り付けてチェック";
            this.PasteCheckMenuItem.Click += new System.EventHandler(this.PasteCheckMenuItem_Click);
            // toolStripSeparator2
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(205, 6);
            // PlayMenuItem
            this.PlayMenuItem.Name = "PlayMenuItem";
            this.PlayMenuItem.Size = new System.Drawing.Size(208, 22);
            this.PlayMenuItem.Text = "再生";
            this.PlayMenuItem.Click += new System.EventHandler(this.PlayMenuItem_Click);
            // StopMenuItem
            this.StopMenuItem.Name = "StopMenuItem";
            this.StopMenuItem.Size = new System.Drawing.Size(208, 22);
            this.StopMenuItem.Text = "停止";
            this.StopMenuItem.Click += new System.EventHandler(this.StopMenuItem_Click);
            // toolStripSeparator20
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(205, 6);
            // EndMenuItem
            this.EndMenuItem.Name = "EndMenuItem";
            this.EndMenuItem.Size = new System.Drawing.Size(208, 22);
            this.EndMenuItem.Text = "終了";
            this.EndMenuItem.Click += new System.EventHandler(this.EndMenuItem_Click);
            // saveFileDialog1
            this.saveFileDialog1.FileName = "表.txt";
            this.saveFileDialog1.Filter = "テキストファイル (*.txt)|*.txt|すべてのファイル (*.*)|*.*";
            this.saveFileDialog1.Title = "表の保存(個別タブ)";
            // SavefolderBrowserDialog
            this.SavefolderBrowserDialog.Description = "保存するフォルダを選択してください";
            // LoadBrowserDialog
            this.LoadBrowserDialog.Description = "読み込むフォルダを選択してください";
            // openFileDialog1
            this.openFileDialog1.FileName = "*.txt";
            this.openFileDialog1.Filter = "テキストファイル (*.txt)|*.txt|すべてのファイル (*.*)|*.*";
            this.openFileDialog1.Title = "ファイル選択(個別タブ)";
            // 重複URL削除ToolStripMenuItem
            this.重複URL削除ToolStripMenuItem.Name = "重複URL削除ToolStripMenuItem";
            this.重複URL削除ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.重複URL削除ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.重複URL削除ToolStripMenuItem.Text = "重複URL削除";
            this.重複URL削除ToolStripMenuItem.Click += new System.EventHandler(this.重複URL削除ToolStripMenuItem_Click);
            // Form1
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 400);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.DebugView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(440, 437);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "StatusChecker /xxx";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.LocationChanged += new System.EventHandler(this.Form1_LocationChanged);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.tabControl1.ResumeLayout(false);
            this.Option.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.MainRClick.ResumeLayout(false);
            this.TabSub1.ResumeLayout(false);
            this.TabSub1.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.TabSub2.ResumeLayout(false);
            this.TabSub2.PerformLayout();
            this.statusStrip3.ResumeLayout(false);
            this.statusStrip3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.statusStrip4.ResumeLayout(false);
            this.statusStrip4.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.statusStrip5.ResumeLayout(false);
            this.statusStrip5.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.statusStrip6.ResumeLayout(false);
            this.statusStrip6.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
