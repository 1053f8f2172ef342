/*
 * Declares the fields of a Windows Forms window that also serves as a Plugin.IPluginHost: six tab
 * pages, and six parallel sets of controls (unsuffixed, then suffixed 1 to 5), each with a URL
 * text box, buttons named for start, cancel, play, clear, copy, paste, error deletion and exit,
 * and option check boxes. Six status strips with progress bars and labels, a tray icon, context
 * menus, and file and folder dialogs sit beside them. A SendMessage import and two edit-control
 * message codes convert between line numbers and character offsets in a multi-line text box.
 * Dispose frees the designer container and then the base form.
 */
namespace StatusChecker
{
	using System;
	using System.Windows.Forms;
	using System.Diagnostics;
	using System.ComponentModel;

	using System.Runtime.InteropServices;

	public partial class Form1 : System.Windows.Forms.Form, Plugin. IPluginHost{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The page fields do not follow one pattern (tabPage1, TabSub1, TabSub2, then tabPage3 to
		/// tabPage5), so a page cannot be found from a control set's suffix by string building
		/// alone.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage1;

		private const int EM_LINEINDEX = 0xBB;					//指定した行番号の先頭文字のインデックスを取得。
		private const int EM_LINEFROMCHAR = 0xC9;

		// SendMessage の宣言
		[System.Runtime.InteropServices.DllImport("User32.Dll",EntryPoint="SendMessage")]
		private static extern int SendMessage(IntPtr hWnd,
			int Msg,
			int wParam,
			int lParam);
		private System.Windows.Forms.Button CheckStartBTN;

		/// <summary>
		/// The unsuffixed set is the first of the six. Its siblings URLlist1 to URLlist5 and the
		/// matching buttons and check boxes keep the same roles, so a change to one set's handling
		/// usually has to be repeated for the other five.
		/// </summary>
		private System.Windows.Forms.TextBox URLlist;
		/// <summary>
		/// A WinForms Timer raises Tick on the UI thread, so its handler may touch these controls
		/// directly without Invoke.
		/// </summary>
		private System.Windows.Forms.Timer timer1;

		private System.Windows.Forms.CheckBox URLSaveCheck;
		private System.Windows.Forms.CheckBox XonCheck;
		private System.Windows.Forms.ListView DebugView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;

		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Button CanselBTN;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button PastBTN;
		private System.Windows.Forms.Button CopyBTN;
		private System.Windows.Forms.Button DelErrorBTN;
		private System.Windows.Forms.CheckBox InfoConnection;
		private System.Windows.Forms.Button ClearBTN;
		/// <summary>
		/// MouseClick and MouseDoubleClick both go to TaskTrayIcon_Click, so a double-click runs that
		/// handler more than once.
		/// </summary>
		private System.Windows.Forms.NotifyIcon TaskTrayIcon;
		private System.Windows.Forms.Button ExitBTN;
		private System.Windows.Forms.Button PlayBTN;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem WindowResetMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem CopyMenuItem;

		private System.Windows.Forms.ToolStripMenuItem PasteCheckMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem PlayMenuItem;
		private System.Windows.Forms.ToolStripMenuItem StopMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
		private System.Windows.Forms.ToolStripMenuItem EndMenuItem;
		private System.Windows.Forms.TabPage TabSub1;
		private System.Windows.Forms.TabPage TabSub2;
		private System.Windows.Forms.StatusStrip statusStrip2;
		private System.Windows.Forms.ToolStripProgressBar ProgressBar2;
		private System.Windows.Forms.ToolStripStatusLabel StatusLabel2;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.ToolStripStatusLabel TimeLabel2;
		private System.Windows.Forms.ToolStripStatusLabel ClockLabel1;
		private System.Windows.Forms.Button ExitBTN1;
		private System.Windows.Forms.Button PlayBTN1;
		private System.Windows.Forms.Button ClearBTN1;
		private System.Windows.Forms.CheckBox InfoConnection1;
		private System.Windows.Forms.Button DelErrorBTN1;
		private System.Windows.Forms.Button PastBTN1;
		private System.Windows.Forms.Button CopyBTN1;
		private System.Windows.Forms.Button CanselBTN1;
		private System.Windows.Forms.CheckBox URLSaveCheck1;
		private System.Windows.Forms.CheckBox XonCheck1;
		private System.Windows.Forms.Button CheckStartBTN1;
		private System.Windows.Forms.TextBox URLlist1;
		private System.Windows.Forms.StatusStrip statusStrip3;
		private System.Windows.Forms.ToolStripProgressBar ProgressBar3;
		private System.Windows.Forms.ToolStripStatusLabel StatusLabel3;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
		private System.Windows.Forms.ToolStripStatusLabel TimeLabel3;
		private System.Windows.Forms.ToolStripStatusLabel ClockLabel2;
		private System.Windows.Forms.Button ExitBTN2;
		private System.Windows.Forms.Button PlayBTN2;
		private System.Windows.Forms.Button ClearBTN2;
		private System.Windows.Forms.CheckBox InfoConnection2;
		private System.Windows.Forms.Button DelErrorBTN2;
		private System.Windows.Forms.Button PastBTN2;
		private System.Windows.Forms.Button CopyBTN2;
		private System.Windows.Forms.Button CanselBTN2;
		private System.Windows.Forms.CheckBox URLSaveCheck2;
		private System.Windows.Forms.CheckBox XonCheck2;
		private System.Windows.Forms.Button CheckStartBTN2;
		private System.Windows.Forms.TextBox URLlist2;
		/// <summary>
		/// Status strips are numbered 1 to 6, while control sets run from unsuffixed to 5.
		/// StatusLabel1 and ProgressBar1 therefore line up by number with no control set. Match
		/// them by layout, not by suffix.
		/// </summary>
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripProgressBar ProgressBar1;
		private System.Windows.Forms.ToolStripStatusLabel StatusLabel1;
		/// <summary>
		/// This strip has both TimeLabel1 and TimeLabel plus DebugLabel1. The other strips instead
		/// carry a TimeLabelN with a ClockLabel, so code that updates all strips cannot treat the
		/// first one the same way.
		/// </summary>
		private System.Windows.Forms.ToolStripStatusLabel TimeLabel1;
		private System.Windows.Forms.ToolStripStatusLabel TimeLabel;
		private System.Windows.Forms.ToolStripStatusLabel DebugLabel1;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Button ExitBTN3;
		private System.Windows.Forms.Button PlayBTN3;
		private System.Windows.Forms.Button ClearBTN3;
		private System.Windows.Forms.CheckBox InfoConnection3;
		private System.Windows.Forms.Button DelErrorBTN3;
		private System.Windows.Forms.Button PastBTN3;
		private System.Windows.Forms.Button CopyBTN3;
		private System.Windows.Forms.Button CanselBTN3;
		private System.Windows.Forms.CheckBox URLSaveCheck3;
		private System.Windows.Forms.CheckBox XonCheck3;
		private System.Windows.Forms.Button CheckStartBTN3;
		private System.Windows.Forms.TextBox URLlist3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Button ExitBTN4;
		private System.Windows.Forms.Button PlayBTN4;
		private System.Windows.Forms.Button ClearBTN4;
		private System.Windows.Forms.CheckBox InfoConnection4;
		private System.Windows.Forms.Button DelErrorBTN4;
		private System.Windows.Forms.Button PastBTN4;
		private System.Windows.Forms.Button CopyBTN4;
		private System.Windows.Forms.Button CanselBTN4;
		private System.Windows.Forms.CheckBox URLSaveCheck4;
		private System.Windows.Forms.CheckBox XonCheck4;
		private System.Windows.Forms.Button CheckStartBTN4;
		private System.Windows.Forms.TextBox URLlist4;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.Button ExitBTN5;
		private System.Windows.Forms.Button PlayBTN5;
		private System.Windows.Forms.Button ClearBTN5;
		private System.Windows.Forms.CheckBox InfoConnection5;
		private System.Windows.Forms.Button DelErrorBTN5;
		private System.Windows.Forms.Button PastBTN5;
		private System.Windows.Forms.Button CopyBTN5;
		private System.Windows.Forms.Button CanselBTN5;
		private System.Windows.Forms.CheckBox URLSaveCheck5;
		private System.Windows.Forms.CheckBox XonCheck5;
		private System.Windows.Forms.Button CheckStartBTN5;
		private System.Windows.Forms.TextBox URLlist5;
		private System.Windows.Forms.StatusStrip statusStrip4;
		private System.Windows.Forms.ToolStripProgressBar ProgressBar4;
		private System.Windows.Forms.ToolStripStatusLabel StatusLabel4;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
		private System.Windows.Forms.ToolStripStatusLabel TimeLabel4;
		private System.Windows.Forms.ToolStripStatusLabel ClockLabel3;
		private System.Windows.Forms.StatusStrip statusStrip5;
		private System.Windows.Forms.ToolStripProgressBar ProgressBar5;
		private System.Windows.Forms.ToolStripStatusLabel StatusLabel5;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
		private System.Windows.Forms.ToolStripStatusLabel TimeLabel5;
		private System.Windows.Forms.ToolStripStatusLabel ClockLabel4;
		private System.Windows.Forms.StatusStrip statusStrip6;
		private System.Windows.Forms.ToolStripProgressBar ProgressBar6;
		private System.Windows.Forms.ToolStripStatusLabel StatusLabel6;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel12;
		private System.Windows.Forms.ToolStripStatusLabel TimeLabel6;
		private System.Windows.Forms.ToolStripStatusLabel ClockLabel5;

		#region プロパティ
		/// <summary>
		/// URLhalfsave and URLhalfsave1 to 5 extend the same six-set scheme with one more check box
		/// per set.
		/// </summary>
		private System.Windows.Forms.CheckBox URLhalfsave;
		private System.Windows.Forms.CheckBox URLhalfsave1;
		private System.Windows.Forms.CheckBox URLhalfsave2;
		private System.Windows.Forms.CheckBox URLhalfsave3;
		private System.Windows.Forms.CheckBox URLhalfsave4;
		private System.Windows.Forms.CheckBox URLhalfsave5;
		/// <summary>
		/// Option and MainRClick are separate ContextMenuStrips, so a shortcut or item added to one
		/// is not shown on the other.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip Option;
		private System.Windows.Forms.ToolStripMenuItem PlayContextMenu;
		private System.Windows.Forms.ToolStripMenuItem SaveContextMenu;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolStripMenuItem AllSaveContextMenu;
		private System.Windows.Forms.ToolStripMenuItem ReadContextMenu;
		private System.Windows.Forms.ToolStripMenuItem AlltabOpenContextMenu;
		private System.Windows.Forms.FolderBrowserDialog SavefolderBrowserDialog;
		private System.Windows.Forms.FolderBrowserDialog LoadBrowserDialog;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ToolStripMenuItem AllClearContextMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem LocalIPSetStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AddLocalIPMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ContextMenuStrip MainRClick;
		private System.Windows.Forms.ToolStripMenuItem 元に戻すToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem 切り取りToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem コピーToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 貼り付けPToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem 削除DToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem すべて選択AToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem SibInsertMenuItem;
		/// <summary>
		/// Every box-drawing item in this submenu uses the Insert_Sib handler, and the only
		/// difference between them is the item's Text. Ctrl+Shift shortcuts give the thin symbols
		/// and Alt+Shift the bold ones, except that ┏ uses Ctrl+Alt+W.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
		private System.Windows.Forms.ToolStripMenuItem PluginMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
		private System.Windows.Forms.ToolStripMenuItem SibCustomizeMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SPInfoMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
		private System.Windows.Forms.ToolStripMenuItem OptionMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
		/// <summary>
		/// The items for adding and deleting sub tabs change the TabPages collection at run time.
		/// Any index kept into that collection, such as tabIndex, can then point at a different
		/// page or past the end.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem サブチェックタブToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SubTabAddMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SubTabDelMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
		private System.Windows.Forms.ToolStripMenuItem TitleInfoMenuItem2;
		/// <summary>
		/// This is the only protected field here, so a derived form can reach the tab control while
		/// every other control stays private to this class.
		/// </summary>
		protected System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.ToolStripMenuItem タブを閉じるToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem TopPlay_MenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
		private System.Windows.Forms.ToolStripMenuItem 重複URL削除ToolStripMenuItem;
		/// <summary>
		/// A Mutex belongs to the thread that acquires it and must be released by that same thread.
		/// Keeping it in a field keeps it referenced for as long as the form lives.
		/// </summary>
		private System.Threading.Mutex mutex;

		/// <summary>
		/// This array is null until assigned, so code that loops over plugins must check for null
		/// first.
		/// </summary>
		private Plugin.IPlugin[] plugins;

		/// <summary>
		/// This int starts at 0 until it is set, and a comparison against an incoming message ID
		/// made before then tests against 0.
		/// </summary>
		private int _uTaskbarRestartMsg;

		/// <summary>
		/// This field is null until it is created. Calls made through it before then throw
		/// NullReferenceException.
		/// </summary>
		private TabPageManager _tabPageManager;

		/// <summary>
		/// Exe実行中の別アプリのプロセス
		/// </summary>
		private Process extProcess;

		/// <summary>
		/// 次に開く_tabControl1.TabPagesのインデックス
		/// </summary>
		private int tabIndex = 0;

		#endregion

		#region dispose
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing ){
			// When disposing is false, the call comes from the finalizer, and other managed
			// objects may already be finalized, so they must not be touched. components stays null
			// when no designer component was registered in it. Non-control objects such as a
			// Timer, ToolTip or NotifyIcon are not reached through the Controls tree, so they are
			// freed only if they are registered in this container.
			if(disposing && (components != null)){
				components.Dispose();
			}
			// The base call runs whether or not disposing is true. It destroys the window handle,
			// and with disposing true it also disposes the child controls, so every tab page and
			// its buttons go with the form.
			base.Dispose(disposing);
		}

		#endregion
	}
}
