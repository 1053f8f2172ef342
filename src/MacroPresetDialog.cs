/*
 * Lets the user pick or delete a saved text macro held in the shared Front.PreSave dictionary. The
 * constructor fills the list with one row per entry: the name in the first column and the macro
 * text in the second. OK copies the selected row's macro into Front.MacroString and closes. Cancel
 * closes without a change. The context menu's delete item removes the selected entry from both the
 * dictionary and the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace StatusChecker
{
    public partial class MacroPresetDialog : Form
    {
        public MacroPresetDialog()
        {
            InitializeComponent();
            SetLoad();
        }

        public void SetLoad()
        {
            // BeginUpdate and EndUpdate wrap the loop so the list redraws once, not once per added
            // row.
            MacrolistView1.BeginUpdate();
            ListViewItem item;
            foreach (string mName in Front.PreSave.Keys)
            {
                item = new ListViewItem();
                item.Text = mName;
                item.SubItems.Add(Front.PreSave[mName]);
                MacrolistView1.Items.Add(item);
            }
            MacrolistView1.EndUpdate();
        }

        private void OK_BTN_Click(object sender, EventArgs e)
        {
            if (MacrolistView1.SelectedItems.Count == 0)
            {
                MessageBox.Show("アイテムが選択されていません。","エラー",MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // SubItems[1] is the macro column added in SetLoad. Only the first selected row is
            // used.
            Front.MacroString = MacrolistView1.SelectedItems[0].SubItems[1].Text;
            Close();
        }

        private void DelMenuItem_Click(object sender, EventArgs e)
        {
            MacrolistView1.BeginUpdate();
            if (MacrolistView1.SelectedItems.Count > 0)
            {
                // The row text was set from the dictionary key in SetLoad, so removing by it keeps
                // PreSave and the list in step.
                Front.PreSave.Remove(MacrolistView1.SelectedItems[0].Text);
                MacrolistView1.Items.RemoveAt(MacrolistView1.SelectedIndices[0]);
            }
            MacrolistView1.EndUpdate();
        }

        private void Can_BTN_Click(object sender, EventArgs e)
        {
            Close();
        }


    }
}
