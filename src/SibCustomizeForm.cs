/*
 * A shortcut editor dialog lists every entry of the shared Front.SibList by index, insert text and
 * shortcut key, and lets the user add, remove or edit entries. Each edit changes Front.SibList
 * directly, then New_Load rebuilds the list view from it. The constructor copies the list into
 * _sib first, so Cancel swaps that copy back while OK just closes and keeps the live edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace StatusChecker
{
    public class SibCustomizeForm : Form
    {

        /// <summary>
        /// A new list holding the same Sib objects, so Cancel restores which entries exist and
        /// their order but not changes made inside those objects.
        /// </summary>
        private List<Sib> _sib;


        private IContainer components;

        private ListView SibView;

        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private Button OK_BTN;
        private Button Can_BTN;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem AddMenuItem;
        private ToolStripMenuItem RemoveMenuItem;

        public SibCustomizeForm()
        {
            _sib = new List<Sib>(Front.SibList);
            InitializeComponent();
            New_Load();
        }

        public void New_Load()
        {
            SibView.BeginUpdate();
            SibView.Items.Clear();

            // The ID column is the entry's position in Front.SibList, which is the index the
            // handlers below use.
            int num = 0;
            foreach (Sib s in Front.SibList)
            {
                ListViewItem item = new ListViewItem();
                item.Text = num.ToString();
                item.SubItems.Add(s.InsertKey);
                item.SubItems.Add(s.ShurtCutKey.ToString());
                SibView.Items.Add(item);
                num++;
            }
            SibView.EndUpdate();
        }

        private void OK_BTN_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Can_BTN_Click(object sender, EventArgs e)
        {
            Front.SibList = _sib;
            Close();
        }

        private void SibView_DoubleClick(object sender, EventArgs e)
        {
            // With no row selected, selected stays 0 and the dialog opens on the first entry.
            int selected = 0;
            for (int i = 0; i < SibView.Items.Count; i++)
            {
                if(SibView.Items[i].Selected)
                {
                    selected = i;
                    break;
                }
            }
            Form f = new SibCustomizeSetDialog(selected);
            f.TopMost = this.TopMost;
            f.ShowDialog();
            // Rebuild so edits made in the dialog appear in the list.
            New_Load();
        }

        private void AddMenuItem_Click(object sender, EventArgs e)
        {
            Sib sib = new Sib("新規", Keys.None);
            // The new entry goes above the selected row, for example at index 2 when row 2 is
            // selected, or at the end when nothing is selected.
            if (SibView.SelectedItems.Count > 0)
            {
                Front.SibList.Insert(SibView.SelectedIndices[0], sib);
            }
            else
            {
                Front.SibList.Add(sib);
            }
            New_Load();
        }

        private void RemoveMenuItem_Click(object sender, EventArgs e)
        {
            // Without a selection the menu item does nothing.
            if (SibView.SelectedItems.Count > 0)
            {
                Front.SibList.RemoveAt(SibView.SelectedIndices[0]);
                New_Load();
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
            this.components = new System.ComponentModel.Container();
            this.SibView = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.OK_BTN = new System.Windows.Forms.Button();
            this.Can_BTN = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SibView
            // 
            this.SibView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader1,
            this.columnHeader2});
            this.SibView.ContextMenuStrip = this.contextMenuStrip1;
            this.SibView.Dock = System.Windows.Forms.DockStyle.Top;
            this.SibView.FullRowSelect = true;
            this.SibView.GridLines = true;
            this.SibView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.SibView.Location = new System.Drawing.Point(0, 0);
            this.SibView.MultiSelect = false;
            this.SibView.Name = "SibView";
            this.SibView.Size = new System.Drawing.Size(288, 224);
            this.SibView.TabIndex = 0;
            this.SibView.UseCompatibleStateImageBehavior = false;
            this.SibView.View = System.Windows.Forms.View.Details;
            this.SibView.DoubleClick += new System.EventHandler(this.SibView_DoubleClick);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "ID";
            this.columnHeader3.Width = 28;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "挿入記号";
            this.columnHeader1.Width = 98;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ショートカットキー";
            this.columnHeader2.Width = 148;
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddMenuItem,
            this.RemoveMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 70);
            // 
            // AddMenuItem
            // 
            this.AddMenuItem.Name = "AddMenuItem";
            this.AddMenuItem.Size = new System.Drawing.Size(152, 22);
            this.AddMenuItem.Text = "追加";
            this.AddMenuItem.Click += new System.EventHandler(this.AddMenuItem_Click);
            // 
            // RemoveMenuItem
            // 
            this.RemoveMenuItem.Name = "RemoveMenuItem";
            this.RemoveMenuItem.Size = new System.Drawing.Size(152, 22);
            this.RemoveMenuItem.Text = "削除";
            this.RemoveMenuItem.Click += new System.EventHandler(this.RemoveMenuItem_Click);
            // 
            // SibCustomizeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(288, 263);
            this.Controls.Add(this.Can_BTN);
            this.Controls.Add(this.OK_BTN);
            this.Controls.Add(this.SibView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SibCustomizeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ショートカットカスタマイズ";
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
