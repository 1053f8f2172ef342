namespace StatusChecker
{
    partial class Option
    {
        private System.ComponentModel.IContainer components = null;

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
            this.ConnGroupBox = new System.Windows.Forms.GroupBox();
            this.RecvTimeoutLabel = new System.Windows.Forms.Label();
            this.RecvTimeoutUpDown = new System.Windows.Forms.NumericUpDown();
            this.SendTimeoutLabel = new System.Windows.Forms.Label();
            this.SendTimeoutUpDown = new System.Windows.Forms.NumericUpDown();
            this.IPCheckURLLabel = new System.Windows.Forms.Label();
            this.IPCheckURLText = new System.Windows.Forms.TextBox();
            this.IPCheckLineLabel = new System.Windows.Forms.Label();
            this.IPCheckLineUpDown = new System.Windows.Forms.NumericUpDown();
            this.MyIPChangeCheck = new System.Windows.Forms.CheckBox();
            this.LocalIPChangeCheck = new System.Windows.Forms.CheckBox();
            this.CheckGroupBox = new System.Windows.Forms.GroupBox();
            this.UrlRepairCheck = new System.Windows.Forms.CheckBox();
            this.ConfrictCheck = new System.Windows.Forms.CheckBox();
            this.AutoCopyCheck = new System.Windows.Forms.CheckBox();
            this.DetailCheck = new System.Windows.Forms.CheckBox();
            this.JapaneseDNSCheck = new System.Windows.Forms.CheckBox();
            this.OnReserveCheck = new System.Windows.Forms.CheckBox();
            this.ApendInfoCheck = new System.Windows.Forms.CheckBox();
            this.WindowGroupBox = new System.Windows.Forms.GroupBox();
            this.OnTrayCheck = new System.Windows.Forms.CheckBox();
            this.AllFrontCheck = new System.Windows.Forms.CheckBox();
            this.AutoSaveCheck = new System.Windows.Forms.CheckBox();
            this.NewVerCheck = new System.Windows.Forms.CheckBox();
            this.EndedMsgCheck = new System.Windows.Forms.CheckBox();
            this.ClipGroupBox = new System.Windows.Forms.GroupBox();
            this.ClipAutoCheck = new System.Windows.Forms.CheckBox();
            this.ClipCopyCheck = new System.Windows.Forms.CheckBox();
            this.ClipContainLabel = new System.Windows.Forms.Label();
            this.ClipContainText = new System.Windows.Forms.TextBox();
            this.ClipNumLabel = new System.Windows.Forms.Label();
            this.ClipNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.PlayerGroupBox = new System.Windows.Forms.GroupBox();
            this.PlayerPathLabel = new System.Windows.Forms.Label();
            this.PlayerPathText = new System.Windows.Forms.TextBox();
            this.PlayerPathBTN = new System.Windows.Forms.Button();
            this.PlayColorLabel = new System.Windows.Forms.Label();
            this.OKColorBTN = new System.Windows.Forms.Button();
            this.ErrorColorBTN = new System.Windows.Forms.Button();
            this.MacroGroupBox = new System.Windows.Forms.GroupBox();
            this.IsMacroCheck = new System.Windows.Forms.CheckBox();
            this.MacroStringText = new System.Windows.Forms.TextBox();
            this.PresetLoadBTN = new System.Windows.Forms.Button();
            this.PresetNameLabel = new System.Windows.Forms.Label();
            this.PresetNameText = new System.Windows.Forms.TextBox();
            this.PresetSaveBTN = new System.Windows.Forms.Button();
            this.OK_BTN = new System.Windows.Forms.Button();
            this.Can_BTN = new System.Windows.Forms.Button();
            this.PlayerOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.PlayColorDialog = new System.Windows.Forms.ColorDialog();
            this.ConnGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecvTimeoutUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendTimeoutUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IPCheckLineUpDown)).BeginInit();
            this.CheckGroupBox.SuspendLayout();
            this.WindowGroupBox.SuspendLayout();
            this.ClipGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClipNumUpDown)).BeginInit();
            this.PlayerGroupBox.SuspendLayout();
            this.MacroGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConnGroupBox
            // 
            this.ConnGroupBox.Controls.Add(this.RecvTimeoutLabel);
            this.ConnGroupBox.Controls.Add(this.RecvTimeoutUpDown);
            this.ConnGroupBox.Controls.Add(this.SendTimeoutLabel);
            this.ConnGroupBox.Controls.Add(this.SendTimeoutUpDown);
            this.ConnGroupBox.Controls.Add(this.IPCheckURLLabel);
            this.ConnGroupBox.Controls.Add(this.IPCheckURLText);
            this.ConnGroupBox.Controls.Add(this.IPCheckLineLabel);
            this.ConnGroupBox.Controls.Add(this.IPCheckLineUpDown);
            this.ConnGroupBox.Controls.Add(this.MyIPChangeCheck);
            this.ConnGroupBox.Controls.Add(this.LocalIPChangeCheck);
            this.ConnGroupBox.Location = new System.Drawing.Point(8, 6);
            this.ConnGroupBox.Name = "ConnGroupBox";
            this.ConnGroupBox.Size = new System.Drawing.Size(494, 98);
            this.ConnGroupBox.TabIndex = 0;
            this.ConnGroupBox.TabStop = false;
            this.ConnGroupBox.Text = "接続";
            // 
            // RecvTimeoutLabel
            // 
            this.RecvTimeoutLabel.AutoSize = true;
            this.RecvTimeoutLabel.Location = new System.Drawing.Point(10, 21);
            this.RecvTimeoutLabel.Name = "RecvTimeoutLabel";
            this.RecvTimeoutLabel.Size = new System.Drawing.Size(113, 12);
            this.RecvTimeoutLabel.TabIndex = 0;
            this.RecvTimeoutLabel.Text = "受信タイムアウト(ms)";
            // 
            // RecvTimeoutUpDown
            // 
            this.RecvTimeoutUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RecvTimeoutUpDown.Location = new System.Drawing.Point(130, 18);
            this.RecvTimeoutUpDown.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.RecvTimeoutUpDown.Name = "RecvTimeoutUpDown";
            this.RecvTimeoutUpDown.Size = new System.Drawing.Size(70, 19);
            this.RecvTimeoutUpDown.TabIndex = 1;
            // 
            // SendTimeoutLabel
            // 
            this.SendTimeoutLabel.AutoSize = true;
            this.SendTimeoutLabel.Location = new System.Drawing.Point(248, 21);
            this.SendTimeoutLabel.Name = "SendTimeoutLabel";
            this.SendTimeoutLabel.Size = new System.Drawing.Size(113, 12);
            this.SendTimeoutLabel.TabIndex = 2;
            this.SendTimeoutLabel.Text = "送信タイムアウト(ms)";
            // 
            // SendTimeoutUpDown
            // 
            this.SendTimeoutUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SendTimeoutUpDown.Location = new System.Drawing.Point(368, 18);
            this.SendTimeoutUpDown.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.SendTimeoutUpDown.Name = "SendTimeoutUpDown";
            this.SendTimeoutUpDown.Size = new System.Drawing.Size(70, 19);
            this.SendTimeoutUpDown.TabIndex = 3;
            // 
            // IPCheckURLLabel
            // 
            this.IPCheckURLLabel.AutoSize = true;
            this.IPCheckURLLabel.Location = new System.Drawing.Point(10, 47);
            this.IPCheckURLLabel.Name = "IPCheckURLLabel";
            this.IPCheckURLLabel.Size = new System.Drawing.Size(101, 12);
            this.IPCheckURLLabel.TabIndex = 4;
            this.IPCheckURLLabel.Text = "グローバルIP取得URL";
            // 
            // IPCheckURLText
            // 
            this.IPCheckURLText.Location = new System.Drawing.Point(130, 44);
            this.IPCheckURLText.Name = "IPCheckURLText";
            this.IPCheckURLText.Size = new System.Drawing.Size(230, 19);
            this.IPCheckURLText.TabIndex = 5;
            // 
            // IPCheckLineLabel
            // 
            this.IPCheckLineLabel.AutoSize = true;
            this.IPCheckLineLabel.Location = new System.Drawing.Point(368, 47);
            this.IPCheckLineLabel.Name = "IPCheckLineLabel";
            this.IPCheckLineLabel.Size = new System.Drawing.Size(41, 12);
            this.IPCheckLineLabel.TabIndex = 6;
            this.IPCheckLineLabel.Text = "IPの行";
            // 
            // IPCheckLineUpDown
            // 
            this.IPCheckLineUpDown.Location = new System.Drawing.Point(418, 44);
            this.IPCheckLineUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.IPCheckLineUpDown.Name = "IPCheckLineUpDown";
            this.IPCheckLineUpDown.Size = new System.Drawing.Size(60, 19);
            this.IPCheckLineUpDown.TabIndex = 7;
            // 
            // MyIPChangeCheck
            // 
            this.MyIPChangeCheck.AutoSize = true;
            this.MyIPChangeCheck.Location = new System.Drawing.Point(12, 71);
            this.MyIPChangeCheck.Name = "MyIPChangeCheck";
            this.MyIPChangeCheck.Size = new System.Drawing.Size(204, 16);
            this.MyIPChangeCheck.TabIndex = 8;
            this.MyIPChangeCheck.Text = "自グローバルIP宛はローカルIPで接続";
            this.MyIPChangeCheck.UseVisualStyleBackColor = true;
            // 
            // LocalIPChangeCheck
            // 
            this.LocalIPChangeCheck.AutoSize = true;
            this.LocalIPChangeCheck.Location = new System.Drawing.Point(250, 71);
            this.LocalIPChangeCheck.Name = "LocalIPChangeCheck";
            this.LocalIPChangeCheck.Size = new System.Drawing.Size(180, 16);
            this.LocalIPChangeCheck.TabIndex = 9;
            this.LocalIPChangeCheck.Text = "ローカルIP宛もローカルIPで接続";
            this.LocalIPChangeCheck.UseVisualStyleBackColor = true;
            // 
            // CheckGroupBox
            // 
            this.CheckGroupBox.Controls.Add(this.UrlRepairCheck);
            this.CheckGroupBox.Controls.Add(this.ConfrictCheck);
            this.CheckGroupBox.Controls.Add(this.AutoCopyCheck);
            this.CheckGroupBox.Controls.Add(this.DetailCheck);
            this.CheckGroupBox.Controls.Add(this.JapaneseDNSCheck);
            this.CheckGroupBox.Controls.Add(this.OnReserveCheck);
            this.CheckGroupBox.Controls.Add(this.ApendInfoCheck);
            this.CheckGroupBox.Location = new System.Drawing.Point(8, 108);
            this.CheckGroupBox.Name = "CheckGroupBox";
            this.CheckGroupBox.Size = new System.Drawing.Size(494, 90);
            this.CheckGroupBox.TabIndex = 1;
            this.CheckGroupBox.TabStop = false;
            this.CheckGroupBox.Text = "チェック";
            // 
            // UrlRepairCheck
            // 
            this.UrlRepairCheck.AutoSize = true;
            this.UrlRepairCheck.Location = new System.Drawing.Point(12, 18);
            this.UrlRepairCheck.Name = "UrlRepairCheck";
            this.UrlRepairCheck.Size = new System.Drawing.Size(101, 16);
            this.UrlRepairCheck.TabIndex = 0;
            this.UrlRepairCheck.Text = "URLを補完する";
            this.UrlRepairCheck.UseVisualStyleBackColor = true;
            // 
            // ConfrictCheck
            // 
            this.ConfrictCheck.AutoSize = true;
            this.ConfrictCheck.Location = new System.Drawing.Point(175, 18);
            this.ConfrictCheck.Name = "ConfrictCheck";
            this.ConfrictCheck.Size = new System.Drawing.Size(125, 16);
            this.ConfrictCheck.TabIndex = 1;
            this.ConfrictCheck.Text = "重複URLを事前に削除";
            this.ConfrictCheck.UseVisualStyleBackColor = true;
            // 
            // AutoCopyCheck
            // 
            this.AutoCopyCheck.AutoSize = true;
            this.AutoCopyCheck.Location = new System.Drawing.Point(338, 18);
            this.AutoCopyCheck.Name = "AutoCopyCheck";
            this.AutoCopyCheck.Size = new System.Drawing.Size(120, 16);
            this.AutoCopyCheck.TabIndex = 2;
            this.AutoCopyCheck.Text = "結果を自動コピー";
            this.AutoCopyCheck.UseVisualStyleBackColor = true;
            // 
            // DetailCheck
            // 
            this.DetailCheck.AutoSize = true;
            this.DetailCheck.Location = new System.Drawing.Point(12, 42);
            this.DetailCheck.Name = "DetailCheck";
            this.DetailCheck.Size = new System.Drawing.Size(132, 16);
            this.DetailCheck.TabIndex = 3;
            this.DetailCheck.Text = "詳細なエラーを表示";
            this.DetailCheck.UseVisualStyleBackColor = true;
            // 
            // JapaneseDNSCheck
            // 
            this.JapaneseDNSCheck.AutoSize = true;
            this.JapaneseDNSCheck.Location = new System.Drawing.Point(175, 42);
            this.JapaneseDNSCheck.Name = "JapaneseDNSCheck";
            this.JapaneseDNSCheck.Size = new System.Drawing.Size(132, 16);
            this.JapaneseDNSCheck.TabIndex = 4;
            this.JapaneseDNSCheck.Text = "日本語ドメイン対応";
            this.JapaneseDNSCheck.UseVisualStyleBackColor = true;
            // 
            // OnReserveCheck
            // 
            this.OnReserveCheck.AutoSize = true;
            this.OnReserveCheck.Location = new System.Drawing.Point(338, 42);
            this.OnReserveCheck.Name = "OnReserveCheck";
            this.OnReserveCheck.Size = new System.Drawing.Size(132, 16);
            this.OnReserveCheck.TabIndex = 5;
            this.OnReserveCheck.Text = "チェック中も予約可";
            this.OnReserveCheck.UseVisualStyleBackColor = true;
            // 
            // ApendInfoCheck
            // 
            this.ApendInfoCheck.AutoSize = true;
            this.ApendInfoCheck.Location = new System.Drawing.Point(12, 66);
            this.ApendInfoCheck.Name = "ApendInfoCheck";
            this.ApendInfoCheck.Size = new System.Drawing.Size(108, 16);
            this.ApendInfoCheck.TabIndex = 6;
            this.ApendInfoCheck.Text = "接続情報を追記";
            this.ApendInfoCheck.UseVisualStyleBackColor = true;
            // 
            // WindowGroupBox
            // 
            this.WindowGroupBox.Controls.Add(this.OnTrayCheck);
            this.WindowGroupBox.Controls.Add(this.AllFrontCheck);
            this.WindowGroupBox.Controls.Add(this.AutoSaveCheck);
            this.WindowGroupBox.Controls.Add(this.NewVerCheck);
            this.WindowGroupBox.Controls.Add(this.EndedMsgCheck);
            this.WindowGroupBox.Location = new System.Drawing.Point(8, 202);
            this.WindowGroupBox.Name = "WindowGroupBox";
            this.WindowGroupBox.Size = new System.Drawing.Size(494, 66);
            this.WindowGroupBox.TabIndex = 2;
            this.WindowGroupBox.TabStop = false;
            this.WindowGroupBox.Text = "ウインドウ";
            // 
            // OnTrayCheck
            // 
            this.OnTrayCheck.AutoSize = true;
            this.OnTrayCheck.Location = new System.Drawing.Point(12, 18);
            this.OnTrayCheck.Name = "OnTrayCheck";
            this.OnTrayCheck.Size = new System.Drawing.Size(132, 16);
            this.OnTrayCheck.TabIndex = 0;
            this.OnTrayCheck.Text = "タスクトレイに格納";
            this.OnTrayCheck.UseVisualStyleBackColor = true;
            // 
            // AllFrontCheck
            // 
            this.AllFrontCheck.AutoSize = true;
            this.AllFrontCheck.Location = new System.Drawing.Point(175, 18);
            this.AllFrontCheck.Name = "AllFrontCheck";
            this.AllFrontCheck.Size = new System.Drawing.Size(108, 16);
            this.AllFrontCheck.TabIndex = 1;
            this.AllFrontCheck.Text = "常に手前に表示";
            this.AllFrontCheck.UseVisualStyleBackColor = true;
            // 
            // AutoSaveCheck
            // 
            this.AutoSaveCheck.AutoSize = true;
            this.AutoSaveCheck.Location = new System.Drawing.Point(338, 18);
            this.AutoSaveCheck.Name = "AutoSaveCheck";
            this.AutoSaveCheck.Size = new System.Drawing.Size(120, 16);
            this.AutoSaveCheck.TabIndex = 2;
            this.AutoSaveCheck.Text = "リストを自動保存";
            this.AutoSaveCheck.UseVisualStyleBackColor = true;
            // 
            // NewVerCheck
            // 
            this.NewVerCheck.AutoSize = true;
            this.NewVerCheck.Location = new System.Drawing.Point(12, 42);
            this.NewVerCheck.Name = "NewVerCheck";
            this.NewVerCheck.Size = new System.Drawing.Size(132, 16);
            this.NewVerCheck.TabIndex = 3;
            this.NewVerCheck.Text = "起動時に更新を確認";
            this.NewVerCheck.UseVisualStyleBackColor = true;
            // 
            // EndedMsgCheck
            // 
            this.EndedMsgCheck.AutoSize = true;
            this.EndedMsgCheck.Location = new System.Drawing.Point(175, 42);
            this.EndedMsgCheck.Name = "EndedMsgCheck";
            this.EndedMsgCheck.Size = new System.Drawing.Size(120, 16);
            this.EndedMsgCheck.TabIndex = 4;
            this.EndedMsgCheck.Text = "終了時に確認する";
            this.EndedMsgCheck.UseVisualStyleBackColor = true;
            // 
            // ClipGroupBox
            // 
            this.ClipGroupBox.Controls.Add(this.ClipAutoCheck);
            this.ClipGroupBox.Controls.Add(this.ClipCopyCheck);
            this.ClipGroupBox.Controls.Add(this.ClipContainLabel);
            this.ClipGroupBox.Controls.Add(this.ClipContainText);
            this.ClipGroupBox.Controls.Add(this.ClipNumLabel);
            this.ClipGroupBox.Controls.Add(this.ClipNumUpDown);
            this.ClipGroupBox.Location = new System.Drawing.Point(8, 272);
            this.ClipGroupBox.Name = "ClipGroupBox";
            this.ClipGroupBox.Size = new System.Drawing.Size(494, 70);
            this.ClipGroupBox.TabIndex = 3;
            this.ClipGroupBox.TabStop = false;
            this.ClipGroupBox.Text = "クリップボード監視";
            // 
            // ClipAutoCheck
            // 
            this.ClipAutoCheck.AutoSize = true;
            this.ClipAutoCheck.Location = new System.Drawing.Point(12, 18);
            this.ClipAutoCheck.Name = "ClipAutoCheck";
            this.ClipAutoCheck.Size = new System.Drawing.Size(168, 16);
            this.ClipAutoCheck.TabIndex = 0;
            this.ClipAutoCheck.Text = "クリップボードを監視する";
            this.ClipAutoCheck.UseVisualStyleBackColor = true;
            // 
            // ClipCopyCheck
            // 
            this.ClipCopyCheck.AutoSize = true;
            this.ClipCopyCheck.Location = new System.Drawing.Point(250, 18);
            this.ClipCopyCheck.Name = "ClipCopyCheck";
            this.ClipCopyCheck.Size = new System.Drawing.Size(156, 16);
            this.ClipCopyCheck.TabIndex = 1;
            this.ClipCopyCheck.Text = "クリップボードチェック";
            this.ClipCopyCheck.UseVisualStyleBackColor = true;
            // 
            // ClipContainLabel
            // 
            this.ClipContainLabel.AutoSize = true;
            this.ClipContainLabel.Location = new System.Drawing.Point(10, 45);
            this.ClipContainLabel.Name = "ClipContainLabel";
            this.ClipContainLabel.Size = new System.Drawing.Size(53, 12);
            this.ClipContainLabel.TabIndex = 2;
            this.ClipContainLabel.Text = "キーワード";
            // 
            // ClipContainText
            // 
            this.ClipContainText.Location = new System.Drawing.Point(80, 42);
            this.ClipContainText.Name = "ClipContainText";
            this.ClipContainText.Size = new System.Drawing.Size(200, 19);
            this.ClipContainText.TabIndex = 3;
            // 
            // ClipNumLabel
            // 
            this.ClipNumLabel.AutoSize = true;
            this.ClipNumLabel.Location = new System.Drawing.Point(298, 45);
            this.ClipNumLabel.Name = "ClipNumLabel";
            this.ClipNumLabel.Size = new System.Drawing.Size(89, 12);
            this.ClipNumLabel.TabIndex = 4;
            this.ClipNumLabel.Text = "キーワードの個数";
            // 
            // ClipNumUpDown
            // 
            this.ClipNumUpDown.Location = new System.Drawing.Point(400, 42);
            this.ClipNumUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ClipNumUpDown.Name = "ClipNumUpDown";
            this.ClipNumUpDown.Size = new System.Drawing.Size(60, 19);
            this.ClipNumUpDown.TabIndex = 5;
            this.ClipNumUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // PlayerGroupBox
            // 
            this.PlayerGroupBox.Controls.Add(this.PlayerPathLabel);
            this.PlayerGroupBox.Controls.Add(this.PlayerPathText);
            this.PlayerGroupBox.Controls.Add(this.PlayerPathBTN);
            this.PlayerGroupBox.Controls.Add(this.PlayColorLabel);
            this.PlayerGroupBox.Controls.Add(this.OKColorBTN);
            this.PlayerGroupBox.Controls.Add(this.ErrorColorBTN);
            this.PlayerGroupBox.Location = new System.Drawing.Point(8, 346);
            this.PlayerGroupBox.Name = "PlayerGroupBox";
            this.PlayerGroupBox.Size = new System.Drawing.Size(494, 76);
            this.PlayerGroupBox.TabIndex = 4;
            this.PlayerGroupBox.TabStop = false;
            this.PlayerGroupBox.Text = "プレイヤー";
            // 
            // PlayerPathLabel
            // 
            this.PlayerPathLabel.AutoSize = true;
            this.PlayerPathLabel.Location = new System.Drawing.Point(10, 22);
            this.PlayerPathLabel.Name = "PlayerPathLabel";
            this.PlayerPathLabel.Size = new System.Drawing.Size(29, 12);
            this.PlayerPathLabel.TabIndex = 0;
            this.PlayerPathLabel.Text = "パス";
            // 
            // PlayerPathText
            // 
            this.PlayerPathText.Location = new System.Drawing.Point(80, 19);
            this.PlayerPathText.Name = "PlayerPathText";
            this.PlayerPathText.Size = new System.Drawing.Size(312, 19);
            this.PlayerPathText.TabIndex = 1;
            // 
            // PlayerPathBTN
            // 
            this.PlayerPathBTN.Location = new System.Drawing.Point(398, 17);
            this.PlayerPathBTN.Name = "PlayerPathBTN";
            this.PlayerPathBTN.Size = new System.Drawing.Size(90, 23);
            this.PlayerPathBTN.TabIndex = 2;
            this.PlayerPathBTN.Text = "参照";
            this.PlayerPathBTN.UseVisualStyleBackColor = true;
            this.PlayerPathBTN.Click += new System.EventHandler(this.PlayerPathBTN_Click);
            // 
            // PlayColorLabel
            // 
            this.PlayColorLabel.AutoSize = true;
            this.PlayColorLabel.Location = new System.Drawing.Point(10, 51);
            this.PlayColorLabel.Name = "PlayColorLabel";
            this.PlayColorLabel.Size = new System.Drawing.Size(65, 12);
            this.PlayColorLabel.TabIndex = 3;
            this.PlayColorLabel.Text = "選択行の色";
            // 
            // OKColorBTN
            // 
            this.OKColorBTN.Location = new System.Drawing.Point(80, 46);
            this.OKColorBTN.Name = "OKColorBTN";
            this.OKColorBTN.Size = new System.Drawing.Size(75, 23);
            this.OKColorBTN.TabIndex = 4;
            this.OKColorBTN.Text = "正常";
            this.OKColorBTN.UseVisualStyleBackColor = false;
            this.OKColorBTN.Click += new System.EventHandler(this.OKColorBTN_Click);
            // 
            // ErrorColorBTN
            // 
            this.ErrorColorBTN.Location = new System.Drawing.Point(161, 46);
            this.ErrorColorBTN.Name = "ErrorColorBTN";
            this.ErrorColorBTN.Size = new System.Drawing.Size(75, 23);
            this.ErrorColorBTN.TabIndex = 5;
            this.ErrorColorBTN.Text = "エラー";
            this.ErrorColorBTN.UseVisualStyleBackColor = false;
            this.ErrorColorBTN.Click += new System.EventHandler(this.ErrorColorBTN_Click);
            // 
            // MacroGroupBox
            // 
            this.MacroGroupBox.Controls.Add(this.IsMacroCheck);
            this.MacroGroupBox.Controls.Add(this.MacroStringText);
            this.MacroGroupBox.Controls.Add(this.PresetLoadBTN);
            this.MacroGroupBox.Controls.Add(this.PresetNameLabel);
            this.MacroGroupBox.Controls.Add(this.PresetNameText);
            this.MacroGroupBox.Controls.Add(this.PresetSaveBTN);
            this.MacroGroupBox.Location = new System.Drawing.Point(8, 426);
            this.MacroGroupBox.Name = "MacroGroupBox";
            this.MacroGroupBox.Size = new System.Drawing.Size(494, 76);
            this.MacroGroupBox.TabIndex = 5;
            this.MacroGroupBox.TabStop = false;
            this.MacroGroupBox.Text = "マクロ";
            // 
            // IsMacroCheck
            // 
            this.IsMacroCheck.AutoSize = true;
            this.IsMacroCheck.Location = new System.Drawing.Point(12, 21);
            this.IsMacroCheck.Name = "IsMacroCheck";
            this.IsMacroCheck.Size = new System.Drawing.Size(60, 16);
            this.IsMacroCheck.TabIndex = 0;
            this.IsMacroCheck.Text = "使用する";
            this.IsMacroCheck.UseVisualStyleBackColor = true;
            // 
            // MacroStringText
            // 
            this.MacroStringText.Location = new System.Drawing.Point(96, 19);
            this.MacroStringText.Name = "MacroStringText";
            this.MacroStringText.Size = new System.Drawing.Size(296, 19);
            this.MacroStringText.TabIndex = 1;
            // 
            // PresetLoadBTN
            // 
            this.PresetLoadBTN.Location = new System.Drawing.Point(398, 17);
            this.PresetLoadBTN.Name = "PresetLoadBTN";
            this.PresetLoadBTN.Size = new System.Drawing.Size(90, 23);
            this.PresetLoadBTN.TabIndex = 2;
            this.PresetLoadBTN.Text = "プリセット読込";
            this.PresetLoadBTN.UseVisualStyleBackColor = true;
            this.PresetLoadBTN.Click += new System.EventHandler(this.PresetLoadBTN_Click);
            // 
            // PresetNameLabel
            // 
            this.PresetNameLabel.AutoSize = true;
            this.PresetNameLabel.Location = new System.Drawing.Point(10, 51);
            this.PresetNameLabel.Name = "PresetNameLabel";
            this.PresetNameLabel.Size = new System.Drawing.Size(71, 12);
            this.PresetNameLabel.TabIndex = 3;
            this.PresetNameLabel.Text = "プリセット名";
            // 
            // PresetNameText
            // 
            this.PresetNameText.Location = new System.Drawing.Point(96, 48);
            this.PresetNameText.Name = "PresetNameText";
            this.PresetNameText.Size = new System.Drawing.Size(296, 19);
            this.PresetNameText.TabIndex = 4;
            // 
            // PresetSaveBTN
            // 
            this.PresetSaveBTN.Location = new System.Drawing.Point(398, 46);
            this.PresetSaveBTN.Name = "PresetSaveBTN";
            this.PresetSaveBTN.Size = new System.Drawing.Size(90, 23);
            this.PresetSaveBTN.TabIndex = 5;
            this.PresetSaveBTN.Text = "プリセット保存";
            this.PresetSaveBTN.UseVisualStyleBackColor = true;
            this.PresetSaveBTN.Click += new System.EventHandler(this.PresetSaveBTN_Click);
            // 
            // OK_BTN
            // 
            this.OK_BTN.Location = new System.Drawing.Point(346, 510);
            this.OK_BTN.Name = "OK_BTN";
            this.OK_BTN.Size = new System.Drawing.Size(75, 23);
            this.OK_BTN.TabIndex = 6;
            this.OK_BTN.Text = "OK";
            this.OK_BTN.UseVisualStyleBackColor = true;
            this.OK_BTN.Click += new System.EventHandler(this.OK_BTN_Click);
            // 
            // Can_BTN
            // 
            this.Can_BTN.Location = new System.Drawing.Point(427, 510);
            this.Can_BTN.Name = "Can_BTN";
            this.Can_BTN.Size = new System.Drawing.Size(75, 23);
            this.Can_BTN.TabIndex = 7;
            this.Can_BTN.Text = "キャンセル";
            this.Can_BTN.UseVisualStyleBackColor = true;
            this.Can_BTN.Click += new System.EventHandler(this.Can_BTN_Click);
            // 
            // PlayerOpenFileDialog
            // 
            this.PlayerOpenFileDialog.Filter = "実行ファイル(*.exe)|*.exe|すべてのファイル(*.*)|*.*";
            this.PlayerOpenFileDialog.Title = "プレイヤーの選択";
            // 
            // Option
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 541);
            this.Controls.Add(this.Can_BTN);
            this.Controls.Add(this.OK_BTN);
            this.Controls.Add(this.MacroGroupBox);
            this.Controls.Add(this.PlayerGroupBox);
            this.Controls.Add(this.ClipGroupBox);
            this.Controls.Add(this.WindowGroupBox);
            this.Controls.Add(this.CheckGroupBox);
            this.Controls.Add(this.ConnGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Option";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Option_FormClosing);
            this.ConnGroupBox.ResumeLayout(false);
            this.ConnGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecvTimeoutUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendTimeoutUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IPCheckLineUpDown)).EndInit();
            this.CheckGroupBox.ResumeLayout(false);
            this.CheckGroupBox.PerformLayout();
            this.WindowGroupBox.ResumeLayout(false);
            this.WindowGroupBox.PerformLayout();
            this.ClipGroupBox.ResumeLayout(false);
            this.ClipGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClipNumUpDown)).EndInit();
            this.PlayerGroupBox.ResumeLayout(false);
            this.PlayerGroupBox.PerformLayout();
            this.MacroGroupBox.ResumeLayout(false);
            this.MacroGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox ConnGroupBox;
        private System.Windows.Forms.Label RecvTimeoutLabel;
        private System.Windows.Forms.NumericUpDown RecvTimeoutUpDown;
        private System.Windows.Forms.Label SendTimeoutLabel;
        private System.Windows.Forms.NumericUpDown SendTimeoutUpDown;
        private System.Windows.Forms.Label IPCheckURLLabel;
        private System.Windows.Forms.TextBox IPCheckURLText;
        private System.Windows.Forms.Label IPCheckLineLabel;
        private System.Windows.Forms.NumericUpDown IPCheckLineUpDown;
        private System.Windows.Forms.CheckBox MyIPChangeCheck;
        private System.Windows.Forms.CheckBox LocalIPChangeCheck;
        private System.Windows.Forms.GroupBox CheckGroupBox;
        private System.Windows.Forms.CheckBox UrlRepairCheck;
        private System.Windows.Forms.CheckBox ConfrictCheck;
        private System.Windows.Forms.CheckBox AutoCopyCheck;
        private System.Windows.Forms.CheckBox DetailCheck;
        private System.Windows.Forms.CheckBox JapaneseDNSCheck;
        private System.Windows.Forms.CheckBox OnReserveCheck;
        private System.Windows.Forms.CheckBox ApendInfoCheck;
        private System.Windows.Forms.GroupBox WindowGroupBox;
        private System.Windows.Forms.CheckBox OnTrayCheck;
        private System.Windows.Forms.CheckBox AllFrontCheck;
        private System.Windows.Forms.CheckBox AutoSaveCheck;
        private System.Windows.Forms.CheckBox NewVerCheck;
        private System.Windows.Forms.CheckBox EndedMsgCheck;
        private System.Windows.Forms.GroupBox ClipGroupBox;
        private System.Windows.Forms.CheckBox ClipAutoCheck;
        private System.Windows.Forms.CheckBox ClipCopyCheck;
        private System.Windows.Forms.Label ClipContainLabel;
        private System.Windows.Forms.TextBox ClipContainText;
        private System.Windows.Forms.Label ClipNumLabel;
        private System.Windows.Forms.NumericUpDown ClipNumUpDown;
        private System.Windows.Forms.GroupBox PlayerGroupBox;
        private System.Windows.Forms.Label PlayerPathLabel;
        private System.Windows.Forms.TextBox PlayerPathText;
        private System.Windows.Forms.Button PlayerPathBTN;
        private System.Windows.Forms.Label PlayColorLabel;
        private System.Windows.Forms.Button OKColorBTN;
        private System.Windows.Forms.Button ErrorColorBTN;
        private System.Windows.Forms.GroupBox MacroGroupBox;
        private System.Windows.Forms.CheckBox IsMacroCheck;
        private System.Windows.Forms.TextBox MacroStringText;
        private System.Windows.Forms.Button PresetLoadBTN;
        private System.Windows.Forms.Label PresetNameLabel;
        private System.Windows.Forms.TextBox PresetNameText;
        private System.Windows.Forms.Button PresetSaveBTN;
        private System.Windows.Forms.Button OK_BTN;
        private System.Windows.Forms.Button Can_BTN;
        private System.Windows.Forms.OpenFileDialog PlayerOpenFileDialog;
        private System.Windows.Forms.ColorDialog PlayColorDialog;
    }
}
