/*
 * Modal dialog that edits one shortcut entry of Front.SibList, chosen by index; each entry is a
 * text to insert plus a key combination. The constructor fills the key list with every Keys name,
 * then sets the modifier boxes, selected key and text from the stored entry. OK validates the
 * input, warns when another entry already uses the combination, and replaces the entry at that
 * index with a new Sib before closing. Cancel closes without changes.
 */
namespace StatusChecker
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SibCustomizeSetDialog : Form
    {
        private IContainer components;
        private CheckBox CtrlCheck;
        private Hashtable Keypair = new Hashtable();
        /// <summary>
        /// Converts the combo box's key names into Keys values.
        /// </summary>
        private KeysConverter kc = new KeysConverter();
        private Button OK_BTN;
        private Button Can_BTN;
        private CheckBox AltCheck;
        private CheckBox ShiftCheck;
        private ComboBox KeycomboBox1;
        private TextBox KeyTextBox1;
        private Label label1;
        /// <summary>
        /// Index into Front.SibList of the entry being edited; OK writes back at this index.
        /// </summary>
        private int _keyInt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CtrlCheck = new System.Windows.Forms.CheckBox();
            this.OK_BTN = new System.Windows.Forms.Button();
            this.Can_BTN = new System.Windows.Forms.Button();
            this.AltCheck = new System.Windows.Forms.CheckBox();
            this.ShiftCheck = new System.Windows.Forms.CheckBox();
            this.KeycomboBox1 = new System.Windows.Forms.ComboBox();
            this.KeyTextBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // CtrlCheck
            // 
            this.CtrlCheck.AutoSize = true;
            this.CtrlCheck.Location = new System.Drawing.Point(12, 13);
            this.CtrlCheck.Name = "CtrlCheck";
            this.CtrlCheck.Size = new System.Drawing.Size(41, 17);
            this.CtrlCheck.TabIndex = 0;
            this.CtrlCheck.Text = "Ctrl";
            this.CtrlCheck.UseVisualStyleBackColor = true;
            // 
            // OK_BTN
            // 
            this.OK_BTN.Location = new System.Drawing.Point(94, 81);
            this.OK_BTN.Name = "OK_BTN";
            this.OK_BTN.Size = new System.Drawing.Size(75, 25);
            this.OK_BTN.TabIndex = 1;
            this.OK_BTN.Text = "OK";
            this.OK_BTN.UseVisualStyleBackColor = true;
            this.OK_BTN.Click += new System.EventHandler(this.OK_BTN_Click);
            // 
            // Can_BTN
            // 
            this.Can_BTN.Location = new System.Drawing.Point(178, 81);
            this.Can_BTN.Name = "Can_BTN";
            this.Can_BTN.Size = new System.Drawing.Size(75, 25);
            this.Can_BTN.TabIndex = 2;
            this.Can_BTN.Text = "キャンセル";
            this.Can_BTN.UseVisualStyleBackColor = true;
            this.Can_BTN.Click += new System.EventHandler(this.Can_BTN_Click);
            // 
            // AltCheck
            // 
            this.AltCheck.AutoSize = true;
            this.AltCheck.Location = new System.Drawing.Point(61, 13);
            this.AltCheck.Name = "AltCheck";
            this.AltCheck.Size = new System.Drawing.Size(38, 17);
            this.AltCheck.TabIndex = 3;
            this.AltCheck.Text = "Alt";
            this.AltCheck.UseVisualStyleBackColor = true;
            // 
            // ShiftCheck
            // 
            this.ShiftCheck.AutoSize = true;
            this.ShiftCheck.Location = new System.Drawing.Point(106, 13);
            this.ShiftCheck.Name = "ShiftCheck";
            this.ShiftCheck.Size = new System.Drawing.Size(47, 17);
            this.ShiftCheck.TabIndex = 4;
            this.ShiftCheck.Text = "Shift";
            this.ShiftCheck.UseVisualStyleBackColor = true;
            // 
            // KeycomboBox1
            // 
            this.KeycomboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KeycomboBox1.FormattingEnabled = true;
            this.KeycomboBox1.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "Space"});
            this.KeycomboBox1.Location = new System.Drawing.Point(160, 11);
            this.KeycomboBox1.Name = "KeycomboBox1";
            this.KeycomboBox1.Size = new System.Drawing.Size(88, 21);
            this.KeycomboBox1.TabIndex = 5;
            // 
            // KeyTextBox1
            // 
            this.KeyTextBox1.Location = new System.Drawing.Point(63, 42);
            this.KeyTextBox1.Name = "KeyTextBox1";
            this.KeyTextBox1.Size = new System.Drawing.Size(185, 20);
            this.KeyTextBox1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "入力記号";
            // 
            // SibCustomizeSetDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(265, 119);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.KeyTextBox1);
            this.Controls.Add(this.KeycomboBox1);
            this.Controls.Add(this.ShiftCheck);
            this.Controls.Add(this.AltCheck);
            this.Controls.Add(this.Can_BTN);
            this.Controls.Add(this.OK_BTN);
            this.Controls.Add(this.CtrlCheck);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SibCustomizeSetDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ショートカット設定";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public SibCustomizeSetDialog(int _keys)
        {
            this._keyInt = _keys;

            // InitializeComponent must run first so the combo box exists; SetLoad then replaces
            // the designer's A to Z and Space items with the full key list.
            this.InitializeComponent();

            SetLoad();

            this.Text = "ショートカット設定/" + this._keyInt.ToString();

            // Each modifier box is checked when its flag is set in the stored key: Control|Shift|A
            // checks Ctrl and Shift.
            CtrlCheck.Checked = (Front.SibList[_keys].ShurtCutKey & Keys.Control) == Keys.Control;
            AltCheck.Checked = (Front.SibList[_keys].ShurtCutKey & Keys.Alt) == Keys.Alt;
            ShiftCheck.Checked = (Front.SibList[_keys].ShurtCutKey & Keys.Shift) == Keys.Shift;

            int num = 0;

            // Finds the list entry whose key code equals that of the stored shortcut.
            // If none matches, num ends equal to the item count, and setting SelectedIndex to that
            // value throws.
            foreach (string str in KeycomboBox1.Items)
            {
                // Masking with KeyCode strips the modifier flags, so Control|Shift|A matches the
                // item "A".
                if ((Keys)kc.ConvertFromString(str) == (Front.SibList[_keys].ShurtCutKey & Keys.KeyCode))
                {
                    break;
                }
                num++;
            }

            this.KeyTextBox1.Text = Front.SibList[_keys].InsertKey;
            this.KeycomboBox1.SelectedIndex = num;
        }

        public void SetLoad()
        {
            // Adds the name of every Keys value that has no modifier flag, "None" included. The
            // Contains check skips names repeated because several enum members share one value.
            Keys[] values = (Keys[])Enum.GetValues(typeof(Keys));
            this.KeycomboBox1.Items.Clear();
            foreach (Keys keys in values)
            {
                if (((keys & Keys.Modifiers) == Keys.None) && !this.KeycomboBox1.Items.Contains(keys.ToString()))
                {
                    this.KeycomboBox1.Items.Add(keys.ToString());
                }
            }
        }

        private void OK_BTN_Click(object sender, EventArgs e)
        {
            if (this.KeyTextBox1.Text == "")
            {
                MessageBox.Show(
                    "挿入記号を入力してください。",
                    "エラー",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return;
            }

            if (this.KeyTextBox1.Text.Contains("カスタマイズ"))
            {
                MessageBox.Show(
                    "使用できない文字が含まれています。",
                    "エラー",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return;
            }

            // Builds the combination from the modifier boxes and the selected key: Ctrl and Alt
            // with "F5" give Control|Alt|F5.
            Keys Key = Keys.None;

            if (this.CtrlCheck.Checked)
            {
                Key |= Keys.Control;
            }
            if (this.AltCheck.Checked)
            {
                Key |= Keys.Alt;
            }
            if (this.ShiftCheck.Checked)
            {
                Key |= Keys.Shift;
            }

            Key |= (Keys)this.kc.ConvertFromString(this.KeycomboBox1.SelectedItem.ToString());

            // With no modifier and the key "None", Key is None and the duplicate check is skipped.
            if (Key != Keys.None)
            {
                foreach (Sib sib in Front.SibList)
                {
                    // Entries whose key equals the edited entry's current key are skipped, so
                    // keeping the same combination raises no warning. The first other match asks
                    // once, and No cancels the save.
                    if ((Front.SibList[_keyInt].ShurtCutKey != sib.ShurtCutKey)
                        && (sib.ShurtCutKey == Key))
                    {
                        if (DialogResult.No == MessageBox.Show(
                            "同じショートカットキーが登録されています。続行しますか？",
                            "警告",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Exclamation))
                        {
                            return;
                        }
                        break;
                    }
                }
            }


            // Rejects a modifier combined with the key "None". This runs after the duplicate
            // prompt, so a confirmed warning can still end here.
            if ((this.CtrlCheck.Checked || this.AltCheck.Checked || this.ShiftCheck.Checked)
                && (this.KeycomboBox1.SelectedItem.ToString() == "None"))
            {
                MessageBox.Show(
                    "修飾キーのみのショートカットは登録できません",
                    "エラー",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return;
            }

            Sib SetSib = new Sib(this.KeyTextBox1.Text, Key);

            // Sib does not override Equals, so Contains compares references and a newly made
            // entry is never found.
            if (Front.SibList.Contains(SetSib))
            {
                MessageBox.Show(
                    "同じキーが既に登録されています。",
                    "エラー",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return;
            }

            // Replaces the entry in place, keeping its index in the list.
            Front.SibList[_keyInt] = SetSib;

            this.Close();
        }

        private void Can_BTN_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
