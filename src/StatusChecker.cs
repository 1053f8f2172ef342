/*
 * Holds the program's shared state as static fields of Front, saves and loads it, and supplies a
 * few network and process helpers. SetLoad reads an INI file beside the executable into those
 * fields, using defaults for missing keys, then calls HashLoad for the binary-serialized extras:
 * shortcut keys, per-tab SpInfo, macro presets and row colors. SetSave writes the same fields back
 * and then calls HashSave. Per-tab arrays hold six slots, indexed 0 through TabNumber. GetGlobalIP
 * fetches a page and pulls a dotted address from a set line; CheckLocalIP tests for private or
 * loopback addresses; GetPreviousProcess and WakeupWindow find and raise another running copy.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.Remoting.Lifetime;
using System.IO;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Net.Sockets;

namespace StatusChecker
{
    class Front
    {
        //定数
        public static Dictionary<string, string> ASF_GUID = new Dictionary<string, string>();
        public static string AppName,               //アプリケーション名
                             AppVer,                //バージョン番号
                             UserAgent,
                             VersinURL = "http://versions.example/trafficlog/file/statuschecker/version.xml",
                             NewVersion;
        public static DateTime Date;                //日付

        //接続設定
        public static bool[] X_Server = new bool[6],                //X-サーバの有無
                             Conneciton_Info = new bool[6];         //接続先情報をポート番号から自動取得
        /// <summary>
        /// Stored in the INI as 0, 1 and 2 for Unchecked, Indeterminate and Checked. SetLoad reads
        /// any other number as Checked.
        /// </summary>
        public static CheckState[] URIsave = new CheckState[6];     //URLの保存
        public static bool[] URLhalfsave = new bool[6];             //URLの入力自動補完
        public static bool GrobalIP = false;             //URLチェック i=2.Gクラスルータ用
        /// <summary>
        /// After SetLoad it is never empty and contains every tab's LocalIP.
        /// </summary>
        public static List<string> LocalIPs = new List<string>();          //ローカルIP候補リスト
        public static string[] LocalIP = new string[6],             //ローカルIP
                               URI = new string[6];                 //接続先URL
        private const int SW_RESTORE = 9;

        public static bool ConnON = false;        //チェック中か否か

        //URL解析
        public static List<SpInfo> SpInfoOut = new List<SpInfo>(6);//宣言
        public static bool ApendConnInfo = false;
        public static int Connection = 5,           //最大接続クライアント数
                          urlchecknum;              //コネクションにカウントしない、予約済含むクライアント数
                                                    //n = List<PlayInfo>()の件数

        /*スレッド*/
        public static Thread threadX, threadY, threadZ, threadG, threadXX, threadYY, threadA;

        //ダウンロードしたHTMLとか
        public static string[] Result;
        public static int EndSecond;

        //その他
        public static string IPCheckURL;
        public static int IPCheckLine;
        public static string GlobalIPAddr;
        public static List<string> TempIP = new List<string>(),   //IPアドレス記憶用
                                   TempDomein = new List<string>();                //ドメイン記憶用
        public static bool End = false;

        //リストビュー用
        public static List<ListViewItem> LogAllItem = new List<ListViewItem>();
        public static DateTime time;
        public static bool IsCustmize;                          //カスタム接続設定
        public static string MacroString = "";
        /// <summary>
        /// SetLoad falls back to this when MACRO_STRING is absent from the INI.
        /// </summary>
        public const string DefaultMacro = "{$source} {$1@{$coninfo}/{$maxcon}+{$reserve}1$} || {$result} {$x-server} {$2(Bit:{$bitrate}/Aud:{$audio-bit}/{$fps})2$}";    //既定のマクロ

        //追加
        public static List<Sib> SibList = new List<Sib>();
        public static bool AutoSave,                            //ステータス自動保存
                           EndedMsg;                            //終了時のメッセージ
        public static bool RefFlag = false;
        public static int SetEndTime = 20;              //ステータス自動終了時間(分)
        public static bool UrlRepair,                           //入力URLにスキームを自動挿入
                           IsConfrictCheck;                     //接続オーバーを全允許
        public static int WindowX, WindowY, WindowH, WindowW;   //現在のウインドウの位置
        public static int TabNum;               //現在のタブ
        public static bool SetMini;                             //起動時にミニ表示

        //設定値
        public static DateTime GlobalIPGetTime = DateTime.Now;            //グローバルIPを判定した時刻
        public static string PlayerPath = "";     //プレイヤーのパス
        public static Color OKSelectPlayColor;                 //正常時の選択行色
        public static Color ErrorSelectPlayColor;               //エラー時の選択行色
        /// <summary>
        /// Keyed by preset name. HashLoad replaces it wholesale when the dat file has the entry,
        /// and MacroPresetDialog lists it and removes entries from it in place.
        /// </summary>
        public static Dictionary<string, string> PreSave = new Dictionary<string, string>();//文字列マクロプリセット
        public static bool WindowFront;
        public static bool OnTaskTray;
        public static bool VersionCheck;
        /// <summary>
        /// Loops over tabs run TabNumber + 1 times, which is 6 with this value, matching the
        /// six-slot per-tab arrays.
        /// </summary>
        public static int TabNumber = 5;
        public static bool MyIPChange;      //ローカルIPを取得したら保存するか
        public static bool OnReserve;       //チェック中も予約ボタンを押せるかどうか(かなり重いけど…)
        public static bool LocalIPChange;   //相手がドメイン指定で繋がれたとき、ローカルIPでも繋ぎなおすかどうか
        public static int ConnTemp;       //ローカルIPテンポラリ
        public static int SuccPer;        //Urlチェック失敗判定%
        public static bool AutoCopy;        //クリップボードへの自動書き込み
        public static bool DetailOption;        //リストビューの表示方法切り替え
        public static bool JapaneseDNSOption;

        public static int SendTimeout, RecvTimeout;//送信,受信タイムアウト

        public static bool ClipCopy;           //クリップボードチェック用フラグ
        public static bool ClipAuto;           //クリップボード監視機能
        public static string ClipContain;      //監視するキーワード
        public static int ClipNum;             //コピーするサーバ

        //リストビューのアイテム数
        public static List<bool> TabList = new List<bool>(TabNumber + 5);

        //再生情報
        public static List<PlayInfo> URLInfo = new List<PlayInfo>();


        /// <summary>
        /// These Win32 calls are used by WakeupWindow to restore and focus another window.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);
        
        [DllImport("user32.dll")]
        static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        static extern bool IsIconic(IntPtr hWnd);

        /// <summary>
        /// 最新ログに追加します
        /// </summary>
        /// <param name="context">追加する文字列</param>
        public static void LogAdd(string context)
        {
            ListViewItem item = new ListViewItem();

            // Month, day and time to the second, without the year.
            item.Text = DateTime.Now.ToString("MM/dd HH:mm:ss");
            item.SubItems.Add(context);

            // Items are only queued in LogAllItem here, not placed in any ListView; RefFlag is set
            // along with them.
            Front.LogAllItem.Add(item);
            RefFlag = true;

        }

        /// <summary>
        /// 設定の保存
        /// </summary>
        public static void SetSave()
        {
            // SetLoad builds the same path, so both methods read and write one file in the startup
            // folder.
            string f = Application.StartupPath + "/settingFile.ini";

            IniFileHandler.WritePrivateProfileString("OPT", "AUTO_COPY", AutoCopy ? "1" : "0", f);
            IniFileHandler.WritePrivateProfileString("OPT", "RECV_TIMEOUT", RecvTimeout.ToString(), f);
            IniFileHandler.WritePrivateProfileString("OPT", "SEND_TIMEOUT", SendTimeout.ToString(), f);

            // Indexes TabList[i] for 0 through TabNumber. TabList starts empty and is filled by
            // SetLoad, so SetLoad has to run before the first SetSave.
            for (int i = 0; i < TabNumber + 1; i++)
            {
                // The three check states map to 2, 1 and 0, the values SetLoad turns back into the
                // same states.
                if (URIsave[i] == CheckState.Checked)
                    IniFileHandler.WritePrivateProfileString("OPT", "URI_SAVE" + i.ToString(), "2", f);
                else if (URIsave[i] == CheckState.Indeterminate)
                    IniFileHandler.WritePrivateProfileString("OPT", "URI_SAVE" + i.ToString(), "1", f);
                else
                    IniFileHandler.WritePrivateProfileString("OPT", "URI_SAVE" + i.ToString(), "0", f);

                IniFileHandler.WritePrivateProfileString("OPT", "CONN_INFO" + i.ToString(), Conneciton_Info[i] ? "1" : "0", f);
                IniFileHandler.WritePrivateProfileString("OPT", "LOCAL_IP" + i.ToString(), LocalIP[i], f);
                IniFileHandler.WritePrivateProfileString("OPT", "X_SERVER" + i.ToString(), X_Server[i] ? "1" : "0", f);
                IniFileHandler.WritePrivateProfileString("OPT", "URL_HALF" + i.ToString(), URLhalfsave[i] ? "1" : "0", f);
                IniFileHandler.WritePrivateProfileString("OPT", "TAB_" + i.ToString(), TabList[i] ? "1" : "0", f);
            }

            IniFileHandler.WritePrivateProfileString("OPT", "MYIP_CHANGE", MyIPChange ? "1" : "0", f);
            IniFileHandler.WritePrivateProfileString("OPT", "ON_RESERVE", OnReserve ? "1" : "0",f);
            string ips="";
            foreach (string ip in LocalIPs)
            {
                ips += ip+",";
            }
            if (ips.Length >= 1)
                ips = ips.Remove(ips.Length - 1);
            IniFileHandler.WritePrivateProfileString("OPT", "LOCAL_IPS", ips, f);
            IniFileHandler.WritePrivateProfileString("OPT", "LOCALIP_CHANGE", LocalIPChange ? "1" : "0",f);
            IniFileHandler.WritePrivateProfileString("OPT", "PROTCOL_SAVE", UrlRepair ? "1" : "0",f);
            IniFileHandler.WritePrivateProfileString("OPT", "GETIP_URL", IPCheckURL, f);
            IniFileHandler.WritePrivateProfileString("OPT", "GETIP_LINE", IPCheckLine.ToString(), f);
            IniFileHandler.WritePrivateProfileString("OPT", "PLAYER_PATH", PlayerPath,f);
            IniFileHandler.WritePrivateProfileString("OPT", "CLIP_AUTO", ClipAuto ? "1" : "0",f);
            IniFileHandler.WritePrivateProfileString("OPT", "CLIP_COPY", ClipCopy ? "1" : "0",f);
            IniFileHandler.WritePrivateProfileString("OPT", "IS_MACRO", IsCustmize ? "1" : "0",f);
            IniFileHandler.WritePrivateProfileString("OPT", "ON_TRAY", OnTaskTray ? "1" : "0",f);
            IniFileHandler.WritePrivateProfileString("OPT", "ALL_FRONT", WindowFront ? "1" : "0",f);
            IniFileHandler.WritePrivateProfileString("OPT", "AUTO_SAVE", AutoSave ? "1" : "0",f);
            IniFileHandler.WritePrivateProfileString("OPT", "VERSION_CHECK", Front.VersionCheck ? "1" : "0", f);
            IniFileHandler.WritePrivateProfileString("OPT", "CLIP_CONTAIN", ClipContain, f);
            IniFileHandler.WritePrivateProfileString("OPT", "CLIP_NUM", ClipNum.ToString(), f);
            IniFileHandler.WritePrivateProfileString("OPT", "DETAIL", DetailOption ? "1" : "0", f);
            IniFileHandler.WritePrivateProfileString("OPT", "JAPANESE_DNS", JapaneseDNSOption ? "1" : "0", f);
            IniFileHandler.WritePrivateProfileString("OPT", "ENDED_MSG", EndedMsg ? "1" : "0", f);
            IniFileHandler.WritePrivateProfileString("OPT", "APEND_INFO", ApendConnInfo ? "1" : "0", f);

            IniFileHandler.WritePrivateProfileString("OPT", "MACRO_STRING", MacroString, f);


            IniFileHandler.WritePrivateProfileString("GUI", "SAVE_WINDOWPOS_X", WindowX.ToString(), f);
            IniFileHandler.WritePrivateProfileString("GUI", "SAVE_WINDOWPOS_Y", WindowY.ToString(), f);
            IniFileHandler.WritePrivateProfileString("GUI", "SAVE_WINDOWSIZE_W", WindowW.ToString(), f);
            IniFileHandler.WritePrivateProfileString("GUI", "SAVE_WINDOWSIZE_H", WindowH.ToString(), f);
            // This key sits in OPT, not GUI, which is where SetLoad reads it.
            IniFileHandler.WritePrivateProfileString("OPT", "CONFRICT_CHECK", IsConfrictCheck ? "1" : "0", f);
            IniFileHandler.WritePrivateProfileString("GUI", "MINI_WINDOW", SetMini ? "1" : "0", f);

            // One call saves both files; the dat part is written last.
            HashSave();
        }

        /// <summary>
        /// ショートカットキー・マクロプリセット・選択行色などの保存
        /// </summary>
        public static void HashSave()
        {

            string fileName = Application.StartupPath + "/settingFile.dat";
            // These key strings must match the ones HashLoad compares against, exactly,
            // ShurtCutKeys included.
            Hashtable hash = new Hashtable();
            hash.Add("ShurtCutKeys", Front.SibList);
            hash.Add("SpInfo", Front.SpInfoOut);
            hash.Add("MacroPresetString", Front.PreSave);
            hash.Add("PlayColorOK", Front.OKSelectPlayColor);
            hash.Add("PlayColorError", Front.ErrorSelectPlayColor);

            // FileMode.Create replaces any existing file of that name.
            FileStream sr = new FileStream(fileName, FileMode.Create);
            BinaryFormatter formater = new BinaryFormatter();
            try
            {
                formater.Serialize(sr, hash);
            }
            catch (System.Runtime.Serialization.SerializationException ex)
            {
                MessageBox.Show("設定保存エラー:\r\n" + ex.Message);
                // After the message, the exception is rethrown to the caller of HashSave and
                // SetSave.
                throw;

            }
            sr.Close();
        }

        /// <summary>
        /// 設定の読み込み
        /// </summary>
        public static void SetLoad()
        {

            // TabList starts empty with a capacity of TabNumber + 5, which is 10. Adding that many
            // false entries creates the indices the loop below and SetSave assign by index.
            for (int i = 0; i < Front.TabList.Capacity; i++)
            {
                Front.TabList.Add(false);
            }

            // One 1024-character buffer is reused by every string read. Each call overwrites it,
            // so its text is copied out right after each read.
            StringBuilder text = new StringBuilder(1024);
            string f = Application.StartupPath + "/settingFile.ini";

            // GetPrivateProfileInt returns the given default when a key is missing, and any
            // nonzero value is read as true.
            Front.AutoCopy = IniFileHandler.GetPrivateProfileInt("OPT", "AUTO_COPY", 0, f) == 0 ? false : true;

            for (int i = 0; i < TabNumber + 1; i++)
            {
                X_Server[i] = IniFileHandler.GetPrivateProfileInt("OPT", "X_SERVER" + i.ToString(), 0, f) == 0 ? false : true;
                // With a default of 1, connection-info, URL completion and tab visibility start
                // switched on when the INI lacks them.
                Conneciton_Info[i] = IniFileHandler.GetPrivateProfileInt("OPT", "CONN_INFO" + i.ToString(), 1, f) == 0 ? false : true;
                URLhalfsave[i] = IniFileHandler.GetPrivateProfileInt("OPT", "URL_HALF"+i.ToString(),1,f)==0 ? false : true;
                TabList[i] = IniFileHandler.GetPrivateProfileInt("OPT", "TAB_" + i.ToString(), 1, f) == 0 ? false : true;

                // A stored address that CheckLocalIP rejects, such as a public one, is replaced by
                // loopback.
                IniFileHandler.GetPrivateProfileString("OPT", "LOCAL_IP" + i.ToString(), "127.0.0.1", text, (uint)text.Capacity, f);
                if (!CheckLocalIP(text.ToString()))
                    LocalIP[i] = "127.0.0.1";
                else
                    LocalIP[i] = text.ToString();

                uint num = IniFileHandler.GetPrivateProfileInt("OPT", "URI_SAVE" + i.ToString(), 0, f);
                if (num == 0)
                    URIsave[i] = CheckState.Unchecked;
                else if (num == 1)
                    URIsave[i] = CheckState.Indeterminate;
                else
                    URIsave[i] = CheckState.Checked;
            }
            // Rebuilds LocalIPs from the comma list, dropping empty parts and any part
            // CheckLocalIP rejects.
            IniFileHandler.GetPrivateProfileString("OPT", "LOCAL_IPS", "127.0.0.1", text, (uint)text.Capacity, f);
            LocalIPs = new List<string>();
            foreach(string ip in text.ToString().Split(','))
            {
                if(ip!="" && CheckLocalIP(ip))
                    LocalIPs.Add(ip);
            }
            // Keeps the list from ending up empty.
            if (LocalIPs.Count == 0)
                LocalIPs.Add("127.0.0.1");
            foreach(string ip in LocalIP)
            {
                if (!LocalIPs.Contains(ip))
                    LocalIPs.Add(ip);
            }
            
            Front.MyIPChange = IniFileHandler.GetPrivateProfileInt("OPT", "MYIP_CHANGE", 0, f) == 0 ? false : true;
            Front.LocalIPChange = IniFileHandler.GetPrivateProfileInt("OPT", "LOCALIP_CHANGE", 0, f) == 0 ? false : true;
            // The API returns an unsigned value, which is cast to int here.
            Front.RecvTimeout = (int)IniFileHandler.GetPrivateProfileInt("OPT", "RECV_TIMEOUT", 5000, f);
            Front.SendTimeout = (int)IniFileHandler.GetPrivateProfileInt("OPT", "SEND_TIMEOUT", 3000, f);

            Front.IsCustmize = (IniFileHandler.GetPrivateProfileInt("OPT", "IS_MACRO", 0, f) == 0) ? false : true;

            Front.AutoSave = (IniFileHandler.GetPrivateProfileInt("OPT", "AUTO_SAVE", 0, f) == 0) ? false : true;
            Front.UrlRepair = (IniFileHandler.GetPrivateProfileInt("OPT", "PROTCOL_SAVE", 1, f) == 0) ? false : true;
            IniFileHandler.GetPrivateProfileString("OPT", "PLAYER_PATH", "", text, (uint)text.Capacity, f);
            Front.PlayerPath = text.ToString();
            IniFileHandler.GetPrivateProfileString("OPT", "GETIP_URL", "http://taruo.net/ip/", text, (uint)text.Capacity, f);
            Front.IPCheckURL = text.ToString();
            IniFileHandler.GetPrivateProfileString("OPT", "MACRO_STRING", DefaultMacro, text, (uint)text.Capacity, f);
            Front.MacroString = text.ToString();
            Front.IPCheckLine = (int)IniFileHandler.GetPrivateProfileInt("OPT", "GETIP_LINE", 4, f);
            IniFileHandler.GetPrivateProfileString("OPT", "CLIP_CONTAIN", "ttp://", text, (uint)text.Capacity, f);
            ClipContain = text.ToString();
            // A key that is present with an empty value reads back as empty rather than taking the
            // default, so it is replaced here.
            if (ClipContain == "")
                ClipContain = "ttp://";
            ClipNum = (int)IniFileHandler.GetPrivateProfileInt("OPT", "CLIP_NUM", 2, f);
            ClipAuto = IniFileHandler.GetPrivateProfileInt("OPT", "CLIP_AUTO", 0, f) == 0 ? false : true;
            ClipCopy = IniFileHandler.GetPrivateProfileInt("OPT", "CLIP_COPY", 0, f) == 0 ? false : true;
            Front.OnReserve = (IniFileHandler.GetPrivateProfileInt("OPT", "ON_RESERVE", 0, f) == 0) ? false : true;
            Front.OnTaskTray = (IniFileHandler.GetPrivateProfileInt("OPT", "ON_TRAY", 0, f) == 0) ? false : true;
            Front.WindowFront = (IniFileHandler.GetPrivateProfileInt("OPT", "ALL_FRONT", 0, f) == 0) ? false : true;
            Front.IsConfrictCheck = (IniFileHandler.GetPrivateProfileInt("OPT", "CONFRICT_CHECK", 0, f) == 0) ? false : true;

            Front.EndedMsg = (IniFileHandler.GetPrivateProfileInt("OPT", "ENDED_MSG", 1, f) == 0) ? false : true;

            Front.VersionCheck = (IniFileHandler.GetPrivateProfileInt("OPT", "VERSION_CHECK", 1, f) == 0) ? false : true;
            Front.ApendConnInfo = (IniFileHandler.GetPrivateProfileInt("OPT", "APEND_INFO", 1, f) == 0) ? false : true;
            Front.DetailOption = (IniFileHandler.GetPrivateProfileInt("OPT", "DETAIL", 0, f) == 0) ? false : true;
            Front.JapaneseDNSOption = (IniFileHandler.GetPrivateProfileInt("OPT", "JAPANESE_DNS", 0, f) == 0) ? false : true;

            // These defaults give a 435 by 413 window at 500, 500 when the GUI section is missing.
            Front.WindowX = (int)IniFileHandler.GetPrivateProfileInt("GUI", "SAVE_WINDOWPOS_X", 500, f);
            Front.WindowY = (int)IniFileHandler.GetPrivateProfileInt("GUI", "SAVE_WINDOWPOS_Y", 500, f);
            Front.WindowH = (int)IniFileHandler.GetPrivateProfileInt("GUI", "SAVE_WINDOWSIZE_H", 413, f);
            Front.WindowW = (int)IniFileHandler.GetPrivateProfileInt("GUI", "SAVE_WINDOWSIZE_W", 435, f);
            Front.SetMini = (IniFileHandler.GetPrivateProfileInt("GUI", "MINI_WINDOW", 0, f) == 0) ? false : true;

            // HashLoad runs last, after the INI values are in place.
            HashLoad();
        }

        /// <summary>
        /// ショートカットキー・マクロプリセット・選択行色などの読み込み
        /// </summary>
        public static void HashLoad()
        {

            string fileName = Application.StartupPath + "/settingFile.dat";

            // A missing or unreadable file, or a bad cast below, lands in the empty catch.
            try
            {
                FileStream sr = new FileStream(fileName, FileMode.Open);
                Hashtable hash = new Hashtable();

                try
                {
                    BinaryFormatter formater =
                        new BinaryFormatter();
                    // A SerializationException rethrown below still ends in the outer empty catch,
                    // so after the message the load just stops and the fields keep their current
                    // values.
                    hash = (Hashtable)formater.Deserialize(sr);
                }
                catch (System.Runtime.Serialization.SerializationException ex)
                {
                    MessageBox.Show("設定読み出しエラー:" + ex.Message);
                    throw;
                }
                finally
                {
                    sr.Close();
                }
                // Keys are matched one by one, so a dat file missing a key leaves that field as it
                // was. A failed cast stops the loop with earlier entries already applied.
                foreach (DictionaryEntry ent in hash)
                {
                    if (ent.Key.ToString() == "ShurtCutKeys")
                        Front.SibList = (List<Sib>)ent.Value;

                    if (ent.Key.ToString() == "SpInfo")
                        Front.SpInfoOut = (List<SpInfo>)ent.Value;

                    if (ent.Key.ToString() == "MacroPresetString")
                        Front.PreSave = (Dictionary<string, string>)ent.Value;

                    if (ent.Key.ToString() == "PlayColorOK")
                        Front.OKSelectPlayColor = (Color)ent.Value;

                   if (ent.Key.ToString() == "PlayColorError")
                        Front.ErrorSelectPlayColor = (Color)ent.Value;

                }
            }
            catch { };

            // An unset static Color is Color.Empty, so a missing dat file or one without colors
            // gets Wheat and YellowGreen.
            if (Front.OKSelectPlayColor.IsEmpty)
                Front.OKSelectPlayColor = Color.Wheat;
            // Each color is checked on its own, so a file holding only one color still gets the
            // other default.
            if (Front.ErrorSelectPlayColor.IsEmpty)
                Front.ErrorSelectPlayColor = Color.YellowGreen;
        }

        /// <summary>
        /// グローバルIPを算出する.
        /// </summary>
        /// <returns>成否.</returns>
        public static bool GetGlobalIP()
        {
            if (Front.IPCheckURL == "" || Front.IPCheckLine <= 0)
            {
                return false;//取得先が設定されていないなら,終了する.
            }

            // Caches the result for 60 seconds: a success sets GlobalIPGetTime a minute ahead, and
            // until then calls return true without downloading. Before the first success
            // GlobalIPGetTime holds the class's start time, so this test fails.
            if (Front.GlobalIPAddr != "" && Front.GlobalIPGetTime > DateTime.Now)
                return true;
            System.Net.WebClient wc = new WebClient();
            wc.Encoding = System.Text.Encoding.GetEncoding(51932);

            string sHTML;

            try
            {
                sHTML = wc.DownloadString(Front.IPCheckURL);
            }
            catch
            {
                // A download failure returns false and leaves any earlier GlobalIPAddr unchanged.
                wc.Dispose();
                return false;
            }
            wc.Dispose();

            string textIP;
            try
            {
                // IPCheckLine counts from 1: the default 4 takes the fourth line, index 3, and a
                // line past the end throws and gives false. Splitting on '\n' alone can leave a
                // '\r', which the regex below ignores.
                textIP = sHTML.Split('\n')[Front.IPCheckLine - 1];
            }
            catch
            {
                return false;
            }


            //正規表現というやつで抽出する
            Match m = Regex.Match(textIP, @"\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}");
            if (m.Success)
            {
                // The pattern checks shape only, one to three digits per part, not the 0 to 255
                // range. Only the first match on the line is kept.
                Front.GlobalIPAddr = textIP.Substring(m.Index, m.Length);
                Front.GlobalIPGetTime = DateTime.Now.AddSeconds(60);
                return true;
            }
            return false;
        }

        /// <summary>
        /// ローカルIPかどうか確認する
        /// </summary>
        public static bool CheckLocalIP(string _i1, string _i2, string _i3, string _i4)
        {
            int i1, i2, i3, i4;
            // All four parts must parse as int. With default settings int.TryParse also accepts a
            // leading sign or surrounding spaces.
            if (int.TryParse(_i1, out i1) &&
                int.TryParse(_i2, out i2) &&
                int.TryParse(_i3, out i3) &&
                int.TryParse(_i4, out i4))
            {
                if (i1 == 10)
                {
                    if (i2 >= 0 && i2 <= 255 && i3 >= 0 && i3 <= 255 && i4 >= 0 && i4 <= 255)
                        return true;
                    return false;
                }
                if (i1 == 172)
                {
                    if (i2 >= 0x10 && i2 <= 0x1F && i3 >= 0 && i3 <= 255 && i4 >= 0 && i4 <= 255)
                        return true;
                    return false;
                }
                // Only 192.168.x.x passes; any other second part under 192 gives false.
                if (i1 == 192)
                {
                    if (i2 == 168 && i3 >= 0 && i3 <= 255 && i4 >= 0 && i4 <= 255)
                        return true;
                    return false;
                }
                if (i1 == 127 && i2 == 0 && i3 == 0 && i4 == 1)
                    return true;
                return false;
            }
            return false;
        }

        public static bool CheckLocalIP(string ip)
        {
            try
            {
                // Parts after the fourth are not examined. Fewer than four parts throw
                // IndexOutOfRangeException and a null string throws NullReferenceException, and
                // both are caught below as false.
                string i1 = ip.Split('.')[0], i2 = ip.Split('.')[1], i3 = ip.Split('.')[2], i4 = ip.Split('.')[3];
                return CheckLocalIP(i1, i2, i3, i4);
            }catch
            {
                return false;
            }
        }
        


        /// <summary>
        /// 前のプロセスを確認する
        /// </summary>
        /// <returns></returns>
        public static System.Diagnostics.Process GetPreviousProcess()
        {
            // 現在のプロセスを取得
            System.Diagnostics.Process curProcess = System.Diagnostics.Process.GetCurrentProcess();

            // 同じプロセス名のプロセスを取得
            System.Diagnostics.Process[] ps =
                System.Diagnostics.Process.GetProcessesByName(
                curProcess.ProcessName);

            // メインモジュールのファイル名が同じプロセスを探す
            foreach (System.Diagnostics.Process p in ps)
            {
                // Matches a process other than this one with the same name and the same executable
                // path, compared case-insensitively. The first such process is returned, or null
                // if none matches.
                if (
                (p.Id != curProcess.Id) &&
                (string.Compare(
                p.MainModule.FileName,
                curProcess.MainModule.FileName,
                true) == 0))
                {
                    //見つかった
                    return p;
                }
            }
            //見つからなかった
            return null;
        }

        /// <summary>
        /// ウインドウをアクティブにする
        /// </summary>
        public static void WakeupWindow(IntPtr hWnd)
        {
            // Only a minimized window is restored before SetForegroundWindow. ShowWindowAsync
            // returns without waiting for the restore to finish.
            if (IsIconic(hWnd))
            {
                ShowWindowAsync(hWnd, SW_RESTORE);
            }
            SetForegroundWindow(hWnd);

            return;
        }
    }

    /// <summary>
    /// Pairs the text InsertKey with a Keys value. [Serializable] lets BinaryFormatter store
    /// Front.SibList in HashSave and read it back in HashLoad.
    /// </summary>
    [Serializable]
    public class Sib
    {
        public string InsertKey;
        public Keys ShurtCutKey;

        public Sib(string _insertkey, Keys _shurtcutKey)
        {
            this.InsertKey = _insertkey;
            this.ShurtCutKey = _shurtcutKey;
        }
    }

    /// <summary>
    /// タブごとの配信情報・タイトル情報の表示設定。Front.SpInfoOut に入り、HashSave で保存される。
    /// </summary>
    [Serializable]
    public class SpInfo
    {
        public bool Bitrate;
        public bool TitleInfo;

        public SpInfo(bool _bitrate, bool _titleinfo)
        {
            this.Bitrate = _bitrate;
            this.TitleInfo = _titleinfo;
        }
    }

    /// <summary>
    /// 再生候補の一行。Uri は "host:port"、IsOK はその行が "|| OK" を含むかどうか。
    /// </summary>
    public class PlayInfo
    {
        public string Uri;
        public bool IsOK;

        public PlayInfo(string _uri, bool _isok)
        {
            this.Uri = _uri;
            this.IsOK = _isok;
        }
    }
}
