/*
 * Builds the main window of a tool that checks lists of stream URLs, and takes those lists from
 * command-line arguments, from a later instance over IPC, or from a background thread that polls
 * the clipboard. The constructor runs once in a fixed order: it loads settings, allows one
 * instance through a named mutex, publishes the IPC receiver, builds the GUI from the shared
 * static Front settings, then starts the timer and the clipboard thread. Every path that delivers
 * text puts it in the first tab's URL box and, when no check is running, reaches CheckStart.
 * CheckStart locks controls on all six tabs and starts worker threads running Check. CheckAdd
 * reduces one URL to host and port text.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using System.Net.Sockets;

using System.Drawing;
using System.Text.RegularExpressions;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting;

namespace StatusChecker
{
    public partial class Form1 : Form, Plugin.IPluginHost
    {
        /// <summary>
        /// Runs once at startup and may end the process: code 0 after handing the arguments to a
        /// running instance, code 1 if the single-instance step throws, code 0 when GUI setup fails
        /// or when the user accepts a newer version.
        /// </summary>
        public Form1(string[] argv)
        {
            // Front.AppName and Front.UserAgent are built from Front.AppVer, so the version is set
            // first.
            Front.AppVer = "1.24";                                          //バージョン
            Front.AppName = "StatusChecker/" + Front.AppVer;                //アプリ名
            Front.Date = DateTime.Parse("2010-11-14");              //バージョンの更新日時
            Front.UserAgent = "NSPlayer.WebABC/StatusChecker ver" + Front.AppVer;      //ユーザーエージェント

            //設定読み出し
            try
            {
                // A failed load only shows a warning, and startup goes on with whatever values
                // Front holds.
                Front.SetLoad();                                                                    //グローバル変数初期化
            }
            catch (Exception e)
            {
                MessageBox.Show("設定読み出し時にエラーが発生しました。\r\n" + e.Message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            //多重起動チェック
            try
            {
                // The mutex is created unowned, and WaitOne(0) tries to take it without waiting,
                // so false means another process already holds it. It is stored in the mutex field
                // rather than a local, so the handle stays referenced while this instance runs.
                mutex = new System.Threading.Mutex(false, "StatusChekerPublicGerater");
                if (!mutex.WaitOne(0, false))
                {
                    IpcClientChannel channel = new IpcClientChannel();
                    // Channel security is requested only when the Mono.Runtime type is absent,
                    // that is, when not running on Mono. The URI must match the server registered
                    // below: channel name remote, object URI message.
                    ChannelServices.RegisterChannel(channel, Type.GetType("Mono.Runtime") == null);
                    RemoteMessage remoteMessage = (RemoteMessage)Activator.GetObject(typeof(RemoteMessage), "ipc://remote/message");
                    // The arguments are joined with line breaks, one URL a line of the list.
                    string msg = string.Join("\r\n", argv);
                    // Call is served by the running instance, whose handler RecvMsg puts the text
                    // into its first tab. If no instance answers, the exception reaches the catch
                    // below and this process exits with code 1.
                    remoteMessage.Call(msg);
                    Environment.Exit(0);
                }
            }
            catch
            {
                Environment.Exit(1);
            }
            {
                //IPC通信
                try
                {
                    // Only the instance that owns the mutex gets here. It registers the server
                    // channel named remote and publishes one RemoteMessage at the URI message. Its
                    // eventCall is routed to RecvMsg, which is how later instances hand over their
                    // arguments.
                    IpcServerChannel channel = new IpcServerChannel("remote");
                    ChannelServices.RegisterChannel(channel, Type.GetType("Mono.Runtime") == null);
                    Console.WriteLine("Listening on {0}", channel.GetChannelUri());
                    RemoteMessage remoteMessage = new RemoteMessage();
                    remoteMessage.eventCall += new RemoteMessage.CallHandler(RecvMsg);
                    RemotingServices.Marshal(remoteMessage, "message", typeof(RemoteMessage));

                    //GUI初期化 (InitializeComponent の Resize が Front.WindowW/H を上書きするので先に控える)
                    Size windowSize = new Size(Front.WindowW, Front.WindowH);
                    InitializeComponent();
                    //Mono の TextBox が持つ既定の ContextMenu を外し、MainRClick を出す (Windows では元から null)
                    URLlist.ContextMenu = URLlist1.ContextMenu = URLlist2.ContextMenu = URLlist3.ContextMenu = URLlist4.ContextMenu = URLlist5.ContextMenu = null;
                    //ShortcutKeys を持った項目として追加しなおす (Mono は追加時にだけショートカットを登録する)
                    ToolStripItem[] rclickItems = new ToolStripItem[MainRClick.Items.Count];
                    MainRClick.Items.CopyTo(rclickItems, 0);
                    MainRClick.Items.Clear();
                    MainRClick.Items.AddRange(rclickItems);
                    //Mono の NotifyIcon(IContainer) はコンテナに入らず、終了時に破棄されないので入れる (Windows では入っていて何もしない)
                    components.Add(TaskTrayIcon);
                    //マウスホイール操作付加
                    tabControl1.MouseWheel += tabControl1_MouseWheel;
                    //サブタブ初期化
                    _tabPageManager = new TabPageManager(tabControl1);
                    //グローバル変数セッティング初期化
                    Initialize();
                    //リストを読み込む (LoadGui の Setting が自動保存で上書きする前に)
                    if (Front.AutoSave)
                    {
                        AllLoad();
                    }
                    //GUI設定
                    LoadGui();
                    this.Text = Front.AppName;
                    ProgressBar1.Value = 100;
                    //タイマー開始
                    timer1.Interval = 1000;
                    timer1.Start();
                    //コピペ監視
                    CanselBTN.Enabled = CanselBTN1.Enabled = CanselBTN2.Enabled = CanselBTN3.Enabled = CanselBTN4.Enabled = CanselBTN5.Enabled = false;
                    // The clipboard poller is a background thread at below-normal priority, so it
                    // does not keep the process alive after the form closes. It never returns on
                    // its own.
                    Thread rf = new Thread(new ThreadStart(RecvCopy));
                    rf.IsBackground = true;
                    rf.Priority = ThreadPriority.BelowNormal;
                    rf.Start();
                    //タスクトレイGUI設定
                    TaskTrayIcon.Icon = Icon;
                    TaskTrayIcon.BalloonTipTitle = Front.AppName;
                    TaskTrayIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
                    TaskTrayIcon.BalloonTipText = "";
                    TaskTrayIcon.Text = Front.AppName;
                    // The tray icon stays hidden until the end of setup, where Front.OnTaskTray
                    // decides whether it is shown.
                    TaskTrayIcon.Visible = false;

                    //新バージョン確認
                    if (Front.VersionCheck && NewVersionCheck() == true)
                    {
                        // NewVersionCheck returns true only after a newer version was found and
                        // its download address was opened, and in that case this instance quits.
                        Environment.Exit(0);
                    }
                    //タブの表示
                    for (int i = 1; i <= Front.TabNumber; i++)
                    {
                        // Tabs 1 to Front.TabNumber are shown or hidden from Front.TabList. Index
                        // 0 is never passed, so the main tab is not toggled by this loop.
                        _tabPageManager.ChangeTabPageVisible(i, Front.TabList[i]);
                    }
                    //URL保存フラグ設定
                    URLSaveCheck_CheckedChanged(null, EventArgs.Empty);
                    // Like the call above, each handler is invoked directly with a null sender.
                    // This applies the URL-save state just loaded into that tab's checkbox, as if
                    // the box had changed, so these handlers must not depend on sender.
                    URLSaveCheck1_CheckedChanged(null, EventArgs.Empty);
                    URLSaveCheck2_CheckedChanged(null, EventArgs.Empty);
                    URLSaveCheck3_CheckedChanged(null, EventArgs.Empty);
                    URLSaveCheck4_CheckedChanged(null, EventArgs.Empty);
                    URLSaveCheck5_CheckedChanged(null, EventArgs.Empty);
                    //サブタブの追加の設定
                    if (_tabPageManager.TabCount == Front.TabNumber)
                    {
                        // The add item is disabled once the manager's TabCount has reached
                        // Front.TabNumber. A TabCount of 0 likewise disables the delete item
                        // below.
                        SubTabAddMenuItem.Enabled = false;
                    }
                    //サブタブの削除の設定
                    if (_tabPageManager.TabCount == 0)
                    {
                        SubTabDelMenuItem.Enabled = false;
                    }
                    //最小化起動の設定
                    if (Front.SetMini)
                    {
                        WindowState = FormWindowState.Minimized;
                    }
                    // Location is restored first. The saved size, captured before
                    // InitializeComponent, is applied only if both its height and width reach
                    // MinimumSize; otherwise the designer size stays.
                    Location = new Point(Front.WindowX, Front.WindowY);
                    //最小化起動、窓サイズ変更の表示問題の修正
                    if (windowSize.Height >= MinimumSize.Height)
                    {
                        if (windowSize.Width >= MinimumSize.Width)
                        {
                            Size = windowSize;
                        }
                    }
                    //初期化の直後に呼ぶと、時々不具合が起きる
                    TaskTrayIcon.Visible = Front.OnTaskTray;
                    ShowInTaskbar = !Front.OnTaskTray;
                    // Called with null arguments so the tab-change logic runs once for the tab
                    // selected at startup.
                    tabControl1_TabIndexChanged(null, null);
                    SibSetMenuItem();   //タブインデックス変更の直後に置く
                }
                catch (Exception e)
                {
                    MessageBox.Show("初期化に失敗しました。\r\n" + e.Message);
                    Environment.Exit(0);
                }

                //起動時チェック待機
                StartingFlag = true;
                try
                {
                    // The arguments are joined with line breaks. The check is deferred to
                    // Application.Idle so it starts only after the form has finished loading and
                    // is pumping messages.
                    if (argv.Length > 0)
                    {
                        StartingURL = string.Join("\r\n", argv);
                        StatusLabel1.Text = "開始待機中";
                        Application.Idle += new EventHandler(Application_Idle);
                    }
                }
                catch { };
            }
        }

        /// <summary>
        /// MainForm, TextBox and ShowMessage are this form's side of Plugin.IPluginHost. They give
        /// plugins the window, the URL box of the selected tab, and a way to write to the status
        /// labels.
        /// </summary>
        public Form MainForm
        {
            get { return this; }
        }
        public TextBox TextBox
        {
            get { return GetTabSelectedBox(); }
        }
        public void ShowMessage(Plugin.IPlugin plugin, string msg)
        {
            // The plugin argument is not used. The message goes to every tab's status label
            // through StatusText.
            StatusText(msg);           
        }

        int SubTabOutNum = 1;
        bool StartingFlag = true;
        /// <summary>
        /// Last clipboard text seen by the poller. Text equal to it is skipped, so one copy is
        /// examined at most once.
        /// </summary>
        string ClipValue = "";
        /// <summary>
        /// Command-line URLs are held here until Application_Idle moves them into the first tab,
        /// and the field is set to null after that.
        /// </summary>
        string StartingURL = "";
        DateTime tasktime = DateTime.Now;

        //マウスホイールでタブ切り替え
        void tabControl1_MouseWheel(object sender, MouseEventArgs e)
        {
            // A positive Delta (wheel turned away from the user) moves to the next tab and a
            // negative one to the previous tab. The index stops at the first and last tab instead
            // of wrapping.
            try
            {
                if (e.Delta > 0 && tabControl1.SelectedIndex < tabControl1.TabCount - 1)
                {
                    tabControl1.SelectedIndex += 1;
                }
                else if (e.Delta < 0 && tabControl1.SelectedIndex > 0)
                {
                    tabControl1.SelectedIndex -= 1;
                }
            }
            catch { }
        }

        //グローバル変数の初期化
        public void Initialize()
        {
            // Maps each GUID, written as hex text without dashes, to an ASF object or media type
            // name.
            Front.ASF_GUID.Add("3026B2758E66CF11A6D900AA0062CE6C", "ASF_Header_Object");
            Front.ASF_GUID.Add("3626B2758E66CF11A6D900AA0062CE6C", "ASF_Data_Object");
            Front.ASF_GUID.Add("90080033B1E5CF1189F400A0C90349CB", "ASF_Simple_Index_Object");
            Front.ASF_GUID.Add("D329E2D6DA35D111903400A0C90349BE", "ASF_Index_Object");
            Front.ASF_GUID.Add("F803B1FEAD12644C840F2A1D2F7AD48C", "ASF_Media_Object_Index_Object");
            Front.ASF_GUID.Add("D03FB73C4A0C0348953DEDF7B6228F0C", "ASF_Timecode_Index_Object");
            Front.ASF_GUID.Add("A1DCAB8C47A9CF118EE400C00C205365", "ASF_File_Properties_Object");
            Front.ASF_GUID.Add("9107DCB7B7A9CF118EE600C00C205365", "ASF_Stream_Properties_Object");
            Front.ASF_GUID.Add("B503BF5F2EA9CF118EE300C00C205365", "ASF_Header_Extension_Object");
            Front.ASF_GUID.Add("4052D1861D31D011A3A400A0C90348F6", "ASF_Codec_List_Object");
            Front.ASF_GUID.Add("301AFB1E620BD011A39B00A0C90348F6", "ASF_Script_Command_Object");
            Front.ASF_GUID.Add("01CD87F451A9CF118EE600C00C205365", "ASF_Marker_Object");
            Front.ASF_GUID.Add("DC29E2D6DA35D111903400A0C90349BE", "ASF_Bitrate_Mutual_Exclusion_Object");
            Front.ASF_GUID.Add("3526B2758E66CF11A6D900AA0062CE6C", "ASF_Error_Correction_Object");
            Front.ASF_GUID.Add("3326B2758E66CF11A6D900AA0062CE6C", "ASF_Content_Description_Object");
            Front.ASF_GUID.Add("40A4D0D207E3D21197F000A0C95EA850", "ASF_Extended_Content_Description_Object");
            Front.ASF_GUID.Add("FAB3112223BDD211B4B700A0C955FC6E", "ASF_Content_Branding_Object");
            Front.ASF_GUID.Add("CE75F87B8D46D1118D82006097C9A2B2", "ASF_Stream_Bitrate_Properties_Object");
            Front.ASF_GUID.Add("FBB3112223BDD211B4B700A0C955FC6E", "ASF_Content_Encryption_Object");
            Front.ASF_GUID.Add("14E68A292226174CB935DAE07EE9289C", "ASF_Extended_Content_Encryption_Object");
            Front.ASF_GUID.Add("FCB3112223BDD211B4B700A0C955FC6E", "ASF_Digital_Signature_Object");
            Front.ASF_GUID.Add("74D40618DFCA0945A4BA9AABCB96AAE8", "ASF_Padding_Object");
            Front.ASF_GUID.Add("CBA5E61472C632438399A96952065B5A", "ASF_Extended_Stream_Properties_Object");
            Front.ASF_GUID.Add("CF4986A0754770468A166E35357566CD", "ASF_Advanced_Mutual_Exclusion_Object");
            Front.ASF_GUID.Add("405A46D1795A3843B71BE36B8FD6C249", "ASF_Group_Mutual_Exclusion_Object");
            Front.ASF_GUID.Add("5BD1FED4D3884F4581F0ED5C45999E24", "ASF_Stream_Prioritization_Object");
            Front.ASF_GUID.Add("E60996A67B51D211B6AF00C04FD908E9", "ASF_Bandwidth_Sharing_Object");
            Front.ASF_GUID.Add("A946437CE0EFFC4BB229393EDE415C85", "ASF_Language_List_Object");
            Front.ASF_GUID.Add("EACBF8C5AF5B77488467AA8C44FA4CCA", "ASF_Metadata_Object");
            Front.ASF_GUID.Add("941C23449894D149A1411D134E457054", "ASF_Metadata_Library_Object");
            Front.ASF_GUID.Add("DF29E2D6DA35D111903400A0C90349BE", "ASF_Index_Parameters_Object");
            Front.ASF_GUID.Add("AD3B206B113FE448ACA8D7613DE2CFA7", "ASF_Media_Object_Index_Parameters_Object");
            Front.ASF_GUID.Add("6D495EF597975D4B8C8B604DFE9BFB24", "ASF_Timecode_Index_Parameters_Object");
            Front.ASF_GUID.Add("338505438169E6499B74AD12CB86D58C", "ASF_Advanced_Content_Encryption_Object");
            Front.ASF_GUID.Add("409E69F84D5BCF11A8FD00805F5C442B", "ASF_Audio_Media");
            Front.ASF_GUID.Add("C0EF19BC4D5BCF11A8FD00805F5C442B", "ASF_Video_Media");
            Front.ASF_GUID.Add("C0CFDA59E659D011A3AC00A0C90348F6", "ASF_Command_Media");
            Front.ASF_GUID.Add("00E11BB64E5BCF11A8FD00805F5C442B", "ASF_JFIF_Media");
            Front.ASF_GUID.Add("E07D903515E4CF11A91700805F5C442B", "ASF_Degradable_JPEG_Media");
            Front.ASF_GUID.Add("2C22BD911CF27A498B6D5AA86BFC0185", "ASF_File_Transfer_Media");
            Front.ASF_GUID.Add("E265FB3AEF47F240AC2C70A90D71D343", "ASF_Binary_Media");

            // Entries are filled in only when the list is empty, one per slot of Capacity. The
            // list must be created with a capacity covering every tab index, because LoadGui
            // indexes it by the selected tab number.
            if (Front.SpInfoOut.Count == 0)
            {
                // For example, a Capacity of 6 fills indexes 0 to 5 with default SpInfo(false,
                // true) entries.
                for (int i = 0; i < Front.SpInfoOut.Capacity; i++)
                {
                    Front.SpInfoOut.Add(new SpInfo(false, true));
                }
            }
        }
        //ショートカットメニュー追加
        void SibSetMenuItem()
        {
            // Works in two modes. When Front.SibList is empty, the list is filled from the
            // designer's insert menu entries (text and shortcut) and the menu is left as it is.
            // Otherwise the menu is rebuilt from SibList.
            if (Front.SibList.Count == 0)
            {
                foreach (object item in SibInsertMenuItem.DropDownItems)
                {
                    try
                    {
                        // Separators and other non-menu items fail this cast and are skipped by
                        // the empty catch. The customize entry is left out so it never becomes an
                        // insertable entry.
                        ToolStripMenuItem ins = (ToolStripMenuItem)item;
                        if(ins.Text == "カスタマイズ"){
                            continue;
                        }
                        Sib sib = new Sib(ins.Text,ins.ShortcutKeys);
                        Front.SibList.Add(sib);
                    }
                    catch { }
                }
            }
            else
            {
                //一度クリアしてから追加しなおす（ダルー＞＜）
                try
                {
                    // Mono keeps cleared items' shortcut keys registered; take them off first
                    foreach (ToolStripItem old in SibInsertMenuItem.DropDownItems)
                        if (old is ToolStripMenuItem) ((ToolStripMenuItem)old).ShortcutKeys = Keys.None;
                    SibInsertMenuItem.DropDownItems.Clear();
                    // This hidden separator starts the count at 1, which puts a visible separator
                    // after every second entry. Entries A and B bring the count to 3, so a
                    // separator makes it 4; C and D bring it to 6, and so on. Every rebuilt entry
                    // shares the Insert_Sib handler.
                    ToolStripSeparator sep = new ToolStripSeparator();
                    sep.Visible = false;
                    SibInsertMenuItem.DropDownItems.Add(sep);
                    foreach (Sib sib in Front.SibList)
                    {
                        ToolStripMenuItem ins = new ToolStripMenuItem();
                        ins.Text = sib.InsertKey;
                        ins.ShortcutKeys = sib.ShurtCutKey;         //主にここ位置
                        ins.ShowShortcutKeys = true;
                        ins.Click += this.Insert_Sib;
                        SibInsertMenuItem.DropDownItems.Add(ins);
                        if ((SibInsertMenuItem.DropDownItems.Count % 3) == 0)
                        {
                            ToolStripSeparator nsep = new ToolStripSeparator();
                            SibInsertMenuItem.DropDownItems.Add(nsep);
                        }
                    }
                    if ((SibInsertMenuItem.DropDownItems.Count % 3) == 0)
                    {
                        ToolStripSeparator nsep = new ToolStripSeparator();
                        SibInsertMenuItem.DropDownItems.Add(nsep);
                    }
                    ToolStripMenuItem ins2 = new ToolStripMenuItem();
                    ins2.Text = "カスタマイズ";
                    ins2.Click += this.SibCustomizeMenuItem_Click;
                    // The customize entry is appended last in the rebuilt menu and opens
                    // SibCustomizeMenuItem_Click.
                    SibInsertMenuItem.DropDownItems.Add(ins2);
                }
                catch(Exception e)
                {
                    MessageBox.Show("ショートカットキー設定時にエラーが発生しました"+ "\r\n" + e.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        //起動時メモ帳ループ
        void Application_Idle(object sender, EventArgs e)
        {
            // The handler removes itself first because the idle event fires again and again, and
            // the check must start only once. Removing with a new delegate works because delegates
            // with the same target and method compare equal.
            Application.Idle -= new EventHandler(Application_Idle);
            URLlist.Text = StartingURL;
            StartingURL = null;
            // Starts the check on the first tab, whose box was just filled.
            CheckStartBTN_Click(null, EventArgs.Empty);
        }
        //IPC通信受け取りメソッド
        void RecvMsg(string str)
        {
            //リモート呼び出しはスレッドプールで届くので UI スレッドで処理しなおす
            if (InvokeRequired)
            {
                // Invoke blocks the remoting thread until the UI thread has run this method again
                // with the same string, so the remote call waits until the text has been handled.
                Invoke(new RemoteMessage.CallHandler(RecvMsg), str);
                return;
            }
            //チェック中は上書き処理
            if (CheckStartBTN.Enabled)
            {
                // CheckStart disables CheckStartBTN for the whole of a check. While one runs, the
                // incoming list therefore only replaces the box text and no second check is
                // started.
                URLlist.Text = str;
                CheckStartBTN_Click(null, EventArgs.Empty);
            }
            else
            {
                URLlist.Text = str;
            }
        }

        //新バージョン確認
        private bool NewVersionCheck()
        {
            // Declared outside the try so the catch can close it.
            System.Xml.XmlTextReader reader = null;
            try
            {
                reader = new System.Xml.XmlTextReader(Front.VersinURL);
                // A null XmlResolver stops the reader from fetching external resources, such as a
                // DTD the document refers to.
                reader.XmlResolver = null;
                string version = "";
                string date = "";
                string description = "";
                string DownLode = "";
                // Walks every element. When an element name repeats, its last value wins; time is
                // read only to consume its text.
                while (reader.Read())
                {
                    if (reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (reader.LocalName.Equals("Version"))
                        { version = reader.ReadString(); }
                        else if (reader.LocalName.Equals("description"))
                        { description = reader.ReadString(); }
                        else if (reader.LocalName.Equals("date"))
                        { date = reader.ReadString(); }
                        else if (reader.LocalName.Equals("time"))
                        { reader.ReadString(); }
                        else if (reader.LocalName.Equals("src"))
                        { DownLode = reader.ReadString(); }
                    }
                }
                reader.Close();

                //ネットの方が新しいか確認
                if (DateTime.Parse(date) > Front.Date)
                {
                    Front.NewVersion = "更新内容\r\n"+
                        "-------------------------------\r\n" + description + "-------------------------------\r\n" +
                        "バージョン:" + version + "\r\n" +
                        "更新日時:" + date;
                    NewVerDialog cdlg = new NewVerDialog();
                    System.Media.SystemSounds.Asterisk.Play();
                    // Any result other than OK, including closing the dialog, returns false and
                    // startup continues.
                    if (DialogResult.OK == cdlg.ShowDialog())
                    {
                        Uri downloadUri;
                        // Only an absolute http or https address from src is handed to
                        // Process.Start, which opens it with the system's default handler. Any
                        // other value reports failure and returns false, so the app keeps running.
                        if (!Uri.TryCreate(DownLode, UriKind.Absolute, out downloadUri)
                            || (downloadUri.Scheme != Uri.UriSchemeHttp && downloadUri.Scheme != Uri.UriSchemeHttps))
                        {
                            StatusText("更新チェックに失敗しました");
                            return false;
                        }
                        System.Diagnostics.Process.Start(downloadUri.AbsoluteUri);
                    }
                    else
                    {
                        return false;
                    }
                    // true makes the constructor end the process.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                if (reader != null) reader.Close();
                StatusText("更新チェックに失敗しました");
                return false;
            }
        }
        //コピペ監視メソッド
        private void RecvCopy()
        {
            // The work goes through Invoke so the clipboard and the controls are touched on the UI
            // thread. The loop on this thread only paces the calls.
            System.Windows.Forms.MethodInvoker GUI = new MethodInvoker(
                () =>
                {
                    IDataObject iData = Clipboard.GetDataObject();
                    string KeepStr;
                    //テキストであることを確認する
                    if (iData.GetDataPresent(DataFormats.Text) == true && CanselBTN.Enabled == false)
                    {
                        //クリップボードから文字列を取得する
                        KeepStr = (String)iData.GetData(DataFormats.Text);
                        if (KeepStr != "" && KeepStr != ClipValue)
                        {
                            // ClipValue is updated before the count test, so text that fails the
                            // test is not examined again until the clipboard changes.
                            ClipValue = KeepStr;
                            string s = KeepStr.Replace(Front.ClipContain, "");
                            // Counts occurrences of Front.ClipContain by how much the text shrinks
                            // when they are removed. Example: with a 6-character marker and
                            // ClipNum 2, text holding three markers shrinks by 18, and 18 >= 12
                            // loads it. Text with one marker shrinks by 6 and is ignored.
                            if (KeepStr.Length - s.Length >= Front.ClipNum * Front.ClipContain.Length)
                            {
                                //貼り付け後すぐチェック
                                if (CheckStartBTN.Enabled)
                                {
                                    URLlist.Text = KeepStr;
                                    CheckStartBTN_Click(null, EventArgs.Empty);
                                }
                                else
                                {
                                    URLlist.Text = KeepStr;
                                }
                            }
                        }
                    }
                    return;
                }
            );
            while (true)
            {
                try
                {
                    // When automatic clipboard checking is off, the loop only sleeps and reads
                    // Front.ClipAuto again. Turning the option on therefore takes effect within
                    // about a second, without restarting the thread.
                    if (Front.ClipAuto)
                    { 
                        // Invoke blocks until the UI thread has run GUI, so polls never overlap,
                        // and the 500 ms pause follows each one.
                        Invoke(GUI);
                        Thread.Sleep(500);
                    }
                    else
                    {
                        Thread.Sleep(1000);
                    }
                }
                catch
                {
                    // フォームが閉じられた後のInvokeはObjectDisposedExceptionになるので無視する
                }
            }
        }
        //GUI設定
        void LoadGui()
        {
            //読み込むチャンネルは左からするとタイミングがあるのでタブがある方から
            SPInfoMenuItem.Checked = Front.SpInfoOut[GetTabSelectedNum()].Bitrate;
            // Each per-tab settings array is indexed by tab number: 0 for the main tab and 1 to 5
            // for the sub-tabs, matching the control suffixes. SpInfoOut is read at the selected
            // tab only.
            XonCheck.Checked = Front.X_Server[0];
            URLSaveCheck.CheckState = Front.URIsave[0];
            InfoConnection.Checked = Front.Conneciton_Info[0];
            URLhalfsave.Checked = Front.URLhalfsave[0];

            XonCheck1.Checked = Front.X_Server[1];
            URLSaveCheck1.CheckState = Front.URIsave[1];
            InfoConnection1.Checked = Front.Conneciton_Info[1];
            URLhalfsave1.Checked = Front.URLhalfsave[1];

            XonCheck2.Checked = Front.X_Server[2];
            URLSaveCheck2.CheckState = Front.URIsave[2];
            InfoConnection2.Checked = Front.Conneciton_Info[2];
            URLhalfsave2.Checked = Front.URLhalfsave[2];

            XonCheck3.Checked = Front.X_Server[3];
            URLSaveCheck3.CheckState = Front.URIsave[3];
            InfoConnection3.Checked = Front.Conneciton_Info[3];
            URLhalfsave3.Checked = Front.URLhalfsave[3];

            XonCheck4.Checked = Front.X_Server[4];
            URLSaveCheck4.CheckState = Front.URIsave[4];
            InfoConnection4.Checked = Front.Conneciton_Info[4];
            URLhalfsave4.Checked = Front.URLhalfsave[4];

            XonCheck5.Checked = Front.X_Server[5];
            URLSaveCheck5.CheckState = Front.URIsave[5];
            InfoConnection5.Checked = Front.Conneciton_Info[5];
            URLhalfsave5.Checked = Front.URLhalfsave[5];

            //ローカルIPメニュー構築

            foreach (string ip in Front.LocalIPs)
            {
                // One menu entry per local address is appended after the existing entries.
                // CheckLocalIPMenu treats positions from index 2 on as these addresses.
                ToolStripMenuItem ite = new ToolStripMenuItem();
                ite.Text = ip;
                ite.Click += new EventHandler(this.CheckLocalIPMenu);
                LocalIPSetStripMenuItem.DropDownItems.Add(ite);
                ite = null;
            }
            // Applies the selected tab's saved address. This checks the matching entry, or falls
            // back to the first address entry when there is no match.
            MenuLocalIPSet(Front.LocalIP[GetTabSelectedNum()]);
        

            Setting();
        }

        //プラグイン
        private void menuPlugin_Click(object sender, EventArgs e)
        {
            // The clicked entry is matched to a plugin by comparing its text with each plugin's
            // Name. The first match runs, so a second plugin with the same name is never run from
            // the menu.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            foreach (Plugin.IPlugin plugin in plugins)
            {
                if (item.Text == plugin.Name)
                {
                    plugin.Run();
                    break;
                }
            }
        }

        // プラグイン情報の表示
        private void menuAbout_Click(object sender, EventArgs e)
        {
            // Builds one line per loaded plugin, in the form name : description : version.
            string str = "インストールされているプラグイン\n（名前 : 説明 : バージョン）\n\n";
            foreach (Plugin.IPlugin plugin in plugins)
            {
                str += string.Format("{0} : {1} : {2}\n", plugin.Name, plugin.Description, plugin.Version);
            }
            MessageBox.Show(str);
        }

        //IPセット
        void MenuLocalIPSet(string setip)
        {
            // A throwaway menu item carries the address text, because CheckLocalIPMenu reads only
            // the sender's Text. The item is never added to any menu.
            ToolStripMenuItem ip = new ToolStripMenuItem();
            ip.Text = setip;
            CheckLocalIPMenu(ip, EventArgs.Empty);
        }

        //ローカルIPメニュー
        void CheckLocalIPMenu(object sender, EventArgs e)
        {
            bool ips = false;
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            ToolStripMenuItem tsip;
            // Entries before index 2 are skipped, and every entry from index 2 on must be a
            // ToolStripMenuItem or the cast throws. Each entry is unchecked, then the one whose
            // text equals the requested address is checked and stored for the selected tab.
            for (int i = 2; i < LocalIPSetStripMenuItem.DropDownItems.Count; i++)
            {
                tsip = (ToolStripMenuItem)LocalIPSetStripMenuItem.DropDownItems[i];
                tsip.Checked = false;
                if (tsip.Text == tsmi.Text)
                {
                    ips = true;
                    tsip.Checked = true;
                    Front.LocalIP[GetTabSelectedNum()] = tsip.Text;
                }
                tsip = null;
            }
            // When no entry matched, for example because a saved address is no longer present, the
            // entry at index 2 is checked and stored instead. With fewer than three entries this
            // index throws.
            if (ips == false)
            {
                tsip = (ToolStripMenuItem)LocalIPSetStripMenuItem.DropDownItems[2];
                Front.LocalIP[GetTabSelectedNum()] = tsip.Text;
                tsip.Checked = true;
            }
        }

        //チェック開始ボタン
        private void CheckStartBTN_Click(object sender, EventArgs e)
        {
            // Each start button records its tab in Front.TabNum before calling CheckStart with the
            // same number. CheckStart uses Front.TabNum to decide which URL box to disable.
            Front.TabNum = 0;
            CheckStart(0);
        }

        //チェック開始ボタン1
        private void CheckStartBTN1_Click(object sender, EventArgs e)
        {
            Front.TabNum = 1;
            CheckStart(1);
        }

        //チェック開始ボタン2
        private void CheckStartBTN2_Click(object sender, EventArgs e)
        {
            Front.TabNum = 2;
            CheckStart(2);
        }

        //チェック開始ボタン3
        private void CheckStartBTN3_Click(object sender, EventArgs e)
        {
            Front.TabNum = 3;
            CheckStart(3);
        }

        //チェック開始ボタン4
        private void CheckStartBTN4_Click(object sender, EventArgs e)
        {
            Front.TabNum = 4;
            CheckStart(4);
        }

        //チェック開始ボタン5
        private void CheckStartBTN5_Click(object sender, EventArgs e)
        {
            Front.TabNum = 5;
            CheckStart(5);
        }
        /// <summary>
        /// Each of the six tabs has its own status label, and all of them show the same text.
        /// </summary>
        void StatusText(string label)
        {
            StatusLabel1.Text = label;
            StatusLabel2.Text = StatusLabel1.Text;
            StatusLabel3.Text = StatusLabel1.Text;
            StatusLabel4.Text = StatusLabel1.Text;
            StatusLabel5.Text = StatusLabel1.Text;
            StatusLabel6.Text = StatusLabel1.Text;
        }
        //チェック開始
        void CheckStart(int num)
        {
            // CheckStartBTN also serves as the busy flag. CheckStart disables it together with
            // every other tab's start button, so any later start from a tab, the clipboard, IPC or
            // the idle handler returns here while a check runs.
            if (CheckStartBTN.Enabled == false)
            {
                return;
            }
            Setting();
            // The current GUI settings are applied through Setting and saved before the list is
            // read.
            Front.SetSave();        //設定保存
            if (Front.IsConfrictCheck)
            {
                // Optional duplicate removal reuses the menu handler, called with null arguments.
                重複URL削除ToolStripMenuItem_Click(null, null);
            }
            // GetGlobalIP runs only when Front.MyIPChange is set. If it fails, No cancels the
            // start, while Yes clears MyIPChange, so this check and later ones skip the lookup.
            if (Front.MyIPChange && !Front.GetGlobalIP())
            {
                if (DialogResult.No == MessageBox.Show("グローバルIPアドレスを取得できませんでした。続行しますか？", "取得エラー", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }
                //チェック中にフェイルオーバー
                Front.MyIPChange = false;
            }

            string[] URLlistL;
            // Picks the lines of the box for tab num. Any number outside 0 to 5 falls back to the
            // first tab.
            switch (num)
            {
                case 0:
                    URLlistL = URLlist.Lines;
                    break;

                case 1:
                    URLlistL = URLlist1.Lines;

                    break;

                case 2:
                    URLlistL = URLlist2.Lines;

                    break;

                case 3:
                    URLlistL = URLlist3.Lines;

                    break;

                case 4:
                    URLlistL = URLlist4.Lines;

                    break;

                case 5:
                    URLlistL = URLlist5.Lines;

                    break;

                default:
                    URLlistL = URLlist.Lines;
                    break;
            }
            //=== チェック開始前の処理 ====================================
            if (URLlistL.Length == 0)
            {
                // An empty box yields no lines, so nothing starts. A list longer than 100 lines is
                // refused below, and in both cases only the status text changes.
                StatusText("URLを入力してください。");
                return;
            }
            if (URLlistL.Length > 100)
            {
                StatusText("100行以下にしてください。");
                return;
            }
            StatusText("チェック開始");
            // Values in Front used for this run are reset, and the start time is recorded before
            // any worker starts.
            Front.SuccPer = 0;
            Front.TempIP.Clear();
            Front.TempDomein.Clear();
            Front.time = DateTime.Now;
            Front.urlchecknum = 0;
            // Every tab's controls are switched to the running state and each progress bar is
            // reset to 0. Only the URL box of the tab being checked is disabled, so the other
            // boxes stay editable.
            CheckStartBTN.Enabled = false;
            DelErrorBTN.Enabled = false;
            if (Front.TabNum == 0)
            {
                URLlist.Enabled = false;
            }
            CopyBTN.Enabled = false;
            PastBTN.Enabled = false;
            PlayBTN.Enabled = false;
            ClearBTN.Enabled = false;
            PasteCheckMenuItem.Enabled = false;
            CanselBTN.Enabled = true;
            ProgressBar1.Value = 0;

            CheckStartBTN1.Enabled = false;
            DelErrorBTN1.Enabled = false;
            if (Front.TabNum == 1)
            {
                URLlist1.Enabled = false;
            }
            CopyBTN1.Enabled = false;
            PastBTN1.Enabled = false;
            PlayBTN1.Enabled = false;
            ClearBTN1.Enabled = false;
            CanselBTN1.Enabled = true;
            ProgressBar2.Value = 0;

            CheckStartBTN2.Enabled = false;
            DelErrorBTN2.Enabled = false;
            if (Front.TabNum == 2)
            {
                URLlist2.Enabled = false;
            }
            CopyBTN2.Enabled = false;
            PastBTN2.Enabled = false;
            PlayBTN2.Enabled = false;
            ClearBTN2.Enabled = false;
            CanselBTN2.Enabled = true;
            ProgressBar3.Value = 0;
            
            CheckStartBTN3.Enabled = false;
            DelErrorBTN3.Enabled = false;
            if (Front.TabNum == 3)
            {
                URLlist3.Enabled = false;
            }
            CopyBTN3.Enabled = false;
            PastBTN3.Enabled = false;
            PlayBTN3.Enabled = false;
            ClearBTN3.Enabled = false;
            CanselBTN3.Enabled = true;
            ProgressBar4.Value = 0;
            
            CheckStartBTN4.Enabled = false;
            DelErrorBTN4.Enabled = false;
            if (Front.TabNum == 4)
            {
                URLlist4.Enabled = false;
            }
            CopyBTN4.Enabled = false;
            PastBTN4.Enabled = false;
            PlayBTN4.Enabled = false;
            ClearBTN4.Enabled = false;
            CanselBTN4.Enabled = true;
            ProgressBar5.Value = 0;
            
            CheckStartBTN5.Enabled = false;
            DelErrorBTN5.Enabled = false;
            if (Front.TabNum == 5)
            {
                URLlist5.Enabled = false;
            }
            CopyBTN5.Enabled = false;
            PastBTN5.Enabled = false;
            PlayBTN5.Enabled = false;
            ClearBTN5.Enabled = false;
            CanselBTN5.Enabled = true;
            ProgressBar6.Value = 0;

            OptionMenuItem.Enabled = false;
            // Front.Result and Front.URI are both set from the chosen line array before any worker
            // starts.
            Front.Result = URLlistL;
            Front.URI = URLlistL;

            // When Front.Connection is at least the number of lines, one worker is started with
            // ConnTemp -2. Otherwise six workers are started, with ConnTemp 0, 1, 2, 3, 4 and then
            // -1. Example: Connection 10 with 8 lines starts one worker, and with 20 lines starts
            // six.
            if (Front.Connection >= URLlistL.Length)
            {
                Front.ConnTemp = -2;
                Front.threadA = new Thread(new ThreadStart(Check));
                Front.threadA.IsBackground = true;
                Front.threadA.Start();
            }
            else
            {
                // The waits below run on the calling thread, which for a button click is the UI
                // thread. The window therefore does not respond until each of the first five
                // workers has taken its value.
                Front.ConnTemp = 0;
                Front.threadX = new Thread(new ThreadStart(Check));
                Front.threadX.IsBackground = true;
                Front.threadX.Start();
                // Check is started right after each ConnTemp assignment and takes the value,
                // leaving -3. The 50 ms pauses go on until then, so no value is overwritten
                // before its thread has read it.
                do Thread.Sleep(50); while (Front.ConnTemp != -3);
                Front.ConnTemp = 1;
                Front.threadY = new Thread(new ThreadStart(Check));
                Front.threadY.IsBackground = true;
                Front.threadY.Start();
                do Thread.Sleep(50); while (Front.ConnTemp != -3);
                Front.ConnTemp = 2;
                Front.threadXX = new Thread(new ThreadStart(Check));
                Front.threadXX.IsBackground = true;
                Front.threadXX.Start();
                do Thread.Sleep(50); while (Front.ConnTemp != -3);
                Front.ConnTemp = 3;
                Front.threadYY = new Thread(new ThreadStart(Check));
                Front.threadYY.IsBackground = true;
                Front.threadYY.Start();
                do Thread.Sleep(50); while (Front.ConnTemp != -3);
                Front.ConnTemp = 4;
                Front.threadZ = new Thread(new ThreadStart(Check));
                Front.threadZ.IsBackground = true;
                Front.threadZ.Start();
                do Thread.Sleep(50); while (Front.ConnTemp != -3);
                Front.ConnTemp = -1;
                Front.threadG = new Thread(new ThreadStart(Check));
                Front.threadG.IsBackground = true;
                Front.threadG.Start();
            }
        }

        /// <summary>
        /// URLからホスト名とポートを切り出すメソッド
        /// </summary>
        /// <param name="URL"></param>
        /// <returns></returns>
        string CheckAdd(string URL)
        {
            // Returns host:port text, or an empty string when no host or no numeric port is found.
            // Any exception also produces an empty string.
            string cutUri = "";
            string Uri = "";
            int Port;
            bool hostPortFlag = false;
            try
            {
                // A dotted group of four numbers followed by a colon is taken as the host, with
                // the colon dropped. When it matches, none of the later host patterns are tried.
                Match hostMatch = Regex.Match(URL, @"\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}:");
                if (hostMatch.Success)
                {
                    cutUri = URL.Substring(hostMatch.Index, hostMatch.Length - 1);
                }
                else
                {
                    // Otherwise a host written together with its port is tried first, and a match
                    // sets hostPortFlag. Each scheme pattern below that matches replaces cutUri
                    // with the bare host and clears the flag, so the last match in this order
                    // wins.
                    hostMatch = Regex.Match(URL, @"[a-z0-9A-Z._-]+.[.]+.[a-zA-Z]+:\d{1,5}", RegexOptions.Singleline);
                    if (hostMatch.Success)
                    {
                        cutUri = URL.Substring(hostMatch.Index, hostMatch.Length);
                        hostPortFlag = true;
                    }

                    Match match = Regex.Match(URL, @"ttp:\/\/[a-z0-9A-Z._-]+:");
                    if (match.Success)
                    {
                        cutUri = URL.Substring(match.Index + 6, match.Length - 7);
                        hostPortFlag = false;
                    }
                    match = Regex.Match(URL, @"http:\/\/[a-z0-9A-Z._-]+:");
                    if (match.Success)
                    {
                        cutUri = URL.Substring(match.Index + 7, match.Length - 8);
                        hostPortFlag = false;
                    }
                    match = Regex.Match(URL, @"mms:\/\/[a-z0-9A-Z._-]+:");
                    if (match.Success)
                    {
                        cutUri = URL.Substring(match.Index + 6, match.Length - 7);
                        hostPortFlag = false;
                    }
                    // Hosts written in hiragana, katakana or CJK ideographs are looked for only
                    // when Front.JapaneseDNSOption is set.
                    if (Front.JapaneseDNSOption)
                    {
                        match = Regex.Match(URL, @"http:\/\/[\p{IsHiragana}\p{IsKatakana}\p{IsCJKUnifiedIdeographs}]+.[a-zA-Z._-]+:");
                        if (match.Success)
                        {
                            cutUri = URL.Substring(match.Index + 7, match.Length - 8);
                            hostPortFlag = false;
                        }
                        match = Regex.Match(URL, @"ttp:\/\/[\p{IsHiragana}\p{IsKatakana}\p{IsCJKUnifiedIdeographs}]+.[a-zA-Z._-]+:");
                        if (match.Success)
                        {
                            cutUri = URL.Substring(match.Index + 6, match.Length - 7);
                            hostPortFlag = false;
                        }
                        match = Regex.Match(URL, @"mms:\/\/[\p{IsHiragana}\p{IsKatakana}\p{IsCJKUnifiedIdeographs}]+.[a-zA-Z._-]+:");
                        if (match.Success)
                        {
                            cutUri = URL.Substring(match.Index + 6, match.Length - 7);
                            hostPortFlag = false;
                        }
                    }
                    // No pattern matched, so there is no host and the result is empty.
                    if (cutUri == "")
                    {
                        return "";
                    }
                }

                // With the flag set, the port is read from cutUri itself. Otherwise it is the
                // first colon followed by digits anywhere in URL. When no such colon exists, the
                // failed match has Index 0 and Length 0, Substring(1, -1) throws, and the catch
                // returns an empty string.
                if (hostPortFlag)
                {
                    Match match = Regex.Match(cutUri, @":\d{1,5}");
                    Port = int.Parse(cutUri.Substring(match.Index + 1, match.Length - 1));
                }
                else
                {
                    Match match = Regex.Match(URL, @":\d{1,5}");
                    Port = int.Parse(URL.Substring(match.Index + 1, match.Length - 1));
                }

                //枠組みを作る
                if (hostPortFlag == false)
                {
                    // The result is rebuilt from the host and the parsed port, so leading zeros
                    // are dropped: a port written 08080 comes back as 8080. At most five digits
                    // are read, so int.Parse cannot overflow, but values above 65535 pass.
                    Uri = cutUri + ":" + Port;
                }
                else
                {
                    // With the flag still set, the matched host:port text is returned as found.
                    Uri = cutUri;
                    cutUri = cutUri.Split(':')[0];
                }
                return Uri;
            }
            catch
            {
                return "";
            }
        }

	}
}
