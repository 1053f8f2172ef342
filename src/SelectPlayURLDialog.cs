/*
 * Works entirely on the shared Front.URLInfo list. The constructor builds one row per entry in
 * list order, so a row's index is also the entry's index, which OK relies on when it looks the
 * entry up by SelectedIndices[0]. Double-clicking the list runs the same handler as OK. The
 * selected flag, set only by OK, is what FormClosing reads to decide whether to clear the list, so
 * the caller sees either the chosen entry first or an empty list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace StatusChecker
{
    /// <summary>
    /// 再生するURLの選択ダイアログ。Front.URLInfo の行を表示し、選んだ行を要素 0 に置く。
    /// キャンセルや閉じるでは Front.URLInfo を空にするので何も再生されない。
    /// </summary>
    public class SelectPlayURLDialog : Form
    {
        private IContainer components = null;
        private ListView URLView;
        private ColumnHeader columnHeader1;
        private Button OK_BTN;
        private Button Can_BTN;
        /// <summary>
        /// Set only in OK_BTN_Click just before Close, so FormClosing can tell a real choice from
        /// キャンセル or the window's close box.
        /// </summary>
        private bool selected = false;

        public SelectPlayURLDialog()
        {
            InitializeComponent();
            URLView.BeginUpdate();
            foreach (PlayInfo info in Front.URLInfo)
            {
                ListViewItem item = new ListViewItem();
                item.Text = info.Uri;
                // 正常な行とエラーの行で色を分ける
                item.BackColor = info.IsOK ? Front.OKSelectPlayColor : Front.ErrorSelectPlayColor;
                URLView.Items.Add(item);
            }
            URLView.EndUpdate();
        }

        private void OK_BTN_Click(object sender, EventArgs e)
        {
            if (URLView.SelectedItems.Count == 0)
            {
                MessageBox.Show("アイテムが選択されていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Row and list indexes match because rows are never sorted or filtered, and
            // MultiSelect is off, so index 0 is the only selection.
            PlayInfo info = Front.URLInfo[URLView.SelectedIndices[0]];
            Front.URLInfo.Remove(info);
            Front.URLInfo.Insert(0, info);
            selected = true;
            Close();
        }

        private void Can_BTN_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SelectPlayURLDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!selected)
            {
                Front.URLInfo.Clear();
            }
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.URLView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.OK_BTN = new System.Windows.Forms.Button();
            this.Can_BTN = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // URLView
            // 
            this.URLView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.URLView.Dock = System.Windows.Forms.DockStyle.Top;
            this.URLView.FullRowSelect = true;
            this.URLView.GridLines = true;
            this.URLView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.URLView.Location = new System.Drawing.Point(0, 0);
            this.URLView.MultiSelect = false;
            this.URLView.Name = "URLView";
            this.URLView.Size = new System.Drawing.Size(288, 224);
            this.URLView.TabIndex = 0;
            this.URLView.UseCompatibleStateImageBehavior = false;
            this.URLView.View = System.Windows.Forms.View.Details;
            this.URLView.DoubleClick += new System.EventHandler(this.OK_BTN_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "アドレス";
            this.columnHeader1.Width = 260;
            // 
            // OK_BTN
            // 
            this.OK_BTN.Location = new System.Drawing.Point(146, 230);
            this.OK_BTN.Name = "OK_BTN";
            this.OK_BTN.Size = new System.Drawing.Size(68, 28);
            this.OK_BTN.TabIndex = 1;
            this.OK_BTN.Text = "OK";
            this.OK_BTN.UseVisualStyleBackColor = true;
            this.OK_BTN.Click += new System.EventHandler(this.OK_BTN_Click);
            // 
            // Can_BTN
            // 
            this.Can_BTN.Location = new System.Drawing.Point(220, 230);
            this.Can_BTN.Name = "Can_BTN";
            this.Can_BTN.Size = new System.Drawing.Size(68, 28);
            this.Can_BTN.TabIndex = 2;
            this.Can_BTN.Text = "キャンセル";
            this.Can_BTN.UseVisualStyleBackColor = true;
            this.Can_BTN.Click += new System.EventHandler(this.Can_BTN_Click);
            // 
            // SelectPlayURLDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(288, 263);
            this.Controls.Add(this.Can_BTN);
            this.Controls.Add(this.OK_BTN);
            this.Controls.Add(this.URLView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SelectPlayURLDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "再生するURLを選択";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectPlayURLDialog_FormClosing);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
