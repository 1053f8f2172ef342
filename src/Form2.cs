/*
 * Edits the local IP candidate list held in Front.LocalIPs. The constructor loads it into a
 * multiline box, one address per line. OK trims each line, skips blank ones, checks the rest with
 * Front.CheckLocalIP, then replaces the list and calls Front.SetSave. One rejected line shows an
 * error and aborts, so nothing is partly applied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace StatusChecker
{
    /// <summary>
    /// ローカルIP候補 (Front.LocalIPs) の編集ダイアログ。一行に一つのアドレス。
    /// </summary>
    public class Form2 : Form
    {
        private IContainer components = null;
        private Label label1;
        private TextBox IPTextBox;
        private Button OK_BTN;
        private Button Can_BTN;

        public Form2()
        {
            InitializeComponent();
            // This must run after InitializeComponent, which is what creates IPTextBox.
            IPTextBox.Lines = Front.LocalIPs.ToArray();
        }

        private void OK_BTN_Click(object sender, EventArgs e)
        {
            List<string> ips = new List<string>();
            foreach (string line in IPTextBox.Lines)
            {
                string ip = line.Trim();
                // Blank and whitespace-only lines, such as a trailing newline, are dropped before
                // validation.
                if (ip == "")
                {
                    continue;
                }
                // プライベートかループバックのアドレスだけ受け付ける (SetLoad と同じ規則)
                if (!Front.CheckLocalIP(ip))
                {
                    MessageBox.Show("プライベートアドレスではありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning here leaves Front.LocalIPs unchanged and keeps the dialog open for
                    // correction.
                    return;
                }
                ips.Add(ip);
            }
            // The list is replaced as a whole, in the order typed; duplicates are kept, and an
            // empty box stores an empty list.
            Front.LocalIPs = ips;
            Front.SetSave();
            Close();
        }

        private void Can_BTN_Click(object sender, EventArgs e)
        {
            Close();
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
            this.label1 = new System.Windows.Forms.Label();
            this.IPTextBox = new System.Windows.Forms.TextBox();
            this.OK_BTN = new System.Windows.Forms.Button();
            this.Can_BTN = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ローカルIP (一行に一つ)";
            // 
            // IPTextBox
            // 
            this.IPTextBox.Location = new System.Drawing.Point(12, 27);
            this.IPTextBox.Multiline = true;
            this.IPTextBox.Name = "IPTextBox";
            this.IPTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.IPTextBox.Size = new System.Drawing.Size(216, 150);
            this.IPTextBox.TabIndex = 1;
            // 
            // OK_BTN
            // 
            this.OK_BTN.Location = new System.Drawing.Point(86, 185);
            this.OK_BTN.Name = "OK_BTN";
            this.OK_BTN.Size = new System.Drawing.Size(68, 28);
            this.OK_BTN.TabIndex = 2;
            this.OK_BTN.Text = "OK";
            this.OK_BTN.UseVisualStyleBackColor = true;
            this.OK_BTN.Click += new System.EventHandler(this.OK_BTN_Click);
            // 
            // Can_BTN
            // 
            this.Can_BTN.Location = new System.Drawing.Point(160, 185);
            this.Can_BTN.Name = "Can_BTN";
            this.Can_BTN.Size = new System.Drawing.Size(68, 28);
            this.Can_BTN.TabIndex = 3;
            this.Can_BTN.Text = "キャンセル";
            this.Can_BTN.UseVisualStyleBackColor = true;
            this.Can_BTN.Click += new System.EventHandler(this.Can_BTN_Click);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 222);
            this.Controls.Add(this.Can_BTN);
            this.Controls.Add(this.OK_BTN);
            this.Controls.Add(this.IPTextBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ローカルIPの追加/修正";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
