/*
 * Shows the text of Front.NewVersion read-only and asks whether to download. The buttons carry
 * DialogResult values and are the AcceptButton and CancelButton, so Enter or Esc closes the form
 * and ShowDialog returns OK or Cancel with no click handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace StatusChecker
{
    /// <summary>
    /// 新バージョンのお知らせ。Front.NewVersion を表示し、OK で DialogResult.OK を返す。
    /// </summary>
    public class NewVerDialog : Form
    {
        private IContainer components = null;
        private Label label1;
        private TextBox VersionTextBox;
        private Button OK_BTN;
        private Button Can_BTN;

        public NewVerDialog()
        {
            InitializeComponent();
            // This must run after InitializeComponent, which creates VersionTextBox.
            VersionTextBox.Text = Front.NewVersion;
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
            this.VersionTextBox = new System.Windows.Forms.TextBox();
            this.OK_BTN = new System.Windows.Forms.Button();
            this.Can_BTN = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(260, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "新しいバージョンがあります。ダウンロードしますか？";
            // 
            // VersionTextBox
            // 
            this.VersionTextBox.Location = new System.Drawing.Point(12, 27);
            this.VersionTextBox.Multiline = true;
            this.VersionTextBox.Name = "VersionTextBox";
            this.VersionTextBox.ReadOnly = true;
            this.VersionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.VersionTextBox.Size = new System.Drawing.Size(336, 180);
            this.VersionTextBox.TabIndex = 1;
            // 
            // OK_BTN
            // 
            this.OK_BTN.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_BTN.Location = new System.Drawing.Point(206, 215);
            this.OK_BTN.Name = "OK_BTN";
            this.OK_BTN.Size = new System.Drawing.Size(68, 28);
            this.OK_BTN.TabIndex = 2;
            this.OK_BTN.Text = "OK";
            this.OK_BTN.UseVisualStyleBackColor = true;
            // 
            // Can_BTN
            // 
            this.Can_BTN.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Can_BTN.Location = new System.Drawing.Point(280, 215);
            this.Can_BTN.Name = "Can_BTN";
            this.Can_BTN.Size = new System.Drawing.Size(68, 28);
            this.Can_BTN.TabIndex = 3;
            this.Can_BTN.Text = "キャンセル";
            this.Can_BTN.UseVisualStyleBackColor = true;
            // 
            // NewVerDialog
            // 
            this.AcceptButton = this.OK_BTN;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Can_BTN;
            this.ClientSize = new System.Drawing.Size(360, 252);
            this.Controls.Add(this.Can_BTN);
            this.Controls.Add(this.OK_BTN);
            this.Controls.Add(this.VersionTextBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "NewVerDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新バージョン";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
