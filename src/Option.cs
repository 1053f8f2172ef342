/*
 * An options dialog that copies every setting from the static Front into its controls when it is
 * built, lets the user edit them locally, and writes them all back before calling Front.SetSave,
 * but only when OK is pressed. The two play colors are kept in fields until then, so picking a
 * color and cancelling leaves Front unchanged. The macro string is the exception, because preset
 * loading passes it through Front while the dialog is open. The value it had on opening is
 * therefore kept and restored on any close other than OK. Saved presets go straight into
 * Front.PreSave and are not undone by cancelling.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StatusChecker
{
    public partial class Option : Form
    {
        private Color okColor, errorColor;      //選択行色(OKまで Front には書かない)
        private string oldMacro;                //キャンセル時に戻すマクロ
        /// <summary>
        /// Set only by OK, just before Close, so that FormClosing can tell OK apart from Cancel or
        /// the close box.
        /// </summary>
        private bool saved = false;

        public Option()
        {
            InitializeComponent();
            // SetLoad writes into controls created by InitializeComponent, so it must run after
            // it.
            SetLoad();
        }

        /// <summary>
        /// Front の現在値をコントロールに表示する
        /// </summary>
        public void SetLoad()
        {
            // 接続
            // NumericUpDown は範囲外の値で例外になるため、ini の値を範囲内に収める
            RecvTimeoutUpDown.Value = Math.Max(RecvTimeoutUpDown.Minimum, Math.Min(RecvTimeoutUpDown.Maximum, Front.RecvTimeout));
            SendTimeoutUpDown.Value = Math.Max(SendTimeoutUpDown.Minimum, Math.Min(SendTimeoutUpDown.Maximum, Front.SendTimeout));
            IPCheckURLText.Text = Front.IPCheckURL;
            IPCheckLineUpDown.Value = Math.Max(IPCheckLineUpDown.Minimum, Math.Min(IPCheckLineUpDown.Maximum, Front.IPCheckLine));
            MyIPChangeCheck.Checked = Front.MyIPChange;
            LocalIPChangeCheck.Checked = Front.LocalIPChange;

            // チェック
            UrlRepairCheck.Checked = Front.UrlRepair;
            ConfrictCheck.Checked = Front.IsConfrictCheck;
            AutoCopyCheck.Checked = Front.AutoCopy;
            DetailCheck.Checked = Front.DetailOption;
            JapaneseDNSCheck.Checked = Front.JapaneseDNSOption;
            OnReserveCheck.Checked = Front.OnReserve;
            ApendInfoCheck.Checked = Front.ApendConnInfo;

            // ウインドウ
            OnTrayCheck.Checked = Front.OnTaskTray;
            AllFrontCheck.Checked = Front.WindowFront;
            AutoSaveCheck.Checked = Front.AutoSave;
            NewVerCheck.Checked = Front.VersionCheck;
            EndedMsgCheck.Checked = Front.EndedMsg;

            // クリップボード監視
            ClipAutoCheck.Checked = Front.ClipAuto;
            ClipCopyCheck.Checked = Front.ClipCopy;
            ClipContainText.Text = Front.ClipContain;
            ClipNumUpDown.Value = Math.Max(ClipNumUpDown.Minimum, Math.Min(ClipNumUpDown.Maximum, Front.ClipNum));

            // プレイヤー
            PlayerPathText.Text = Front.PlayerPath;
            // The colors go into fields instead of straight to Front, so the color dialogs can
            // change them without touching Front until OK.
            okColor = Front.OKSelectPlayColor;
            errorColor = Front.ErrorSelectPlayColor;
            OKColorBTN.BackColor = okColor;
            ErrorColorBTN.BackColor = errorColor;

            // マクロ
            IsMacroCheck.Checked = Front.IsCustmize;
            MacroStringText.Text = Front.MacroString;
            // FormClosing restores this snapshot when the dialog closes without OK.
            oldMacro = Front.MacroString;
        }

        private void OK_BTN_Click(object sender, EventArgs e)
        {
            // The cast from decimal truncates toward zero, and the values were clamped to each
            // control's range when loaded.
            Front.RecvTimeout = (int)RecvTimeoutUpDown.Value;
            Front.SendTimeout = (int)SendTimeoutUpDown.Value;
            Front.IPCheckURL = IPCheckURLText.Text;
            Front.IPCheckLine = (int)IPCheckLineUpDown.Value;
            Front.MyIPChange = MyIPChangeCheck.Checked;
            Front.LocalIPChange = LocalIPChangeCheck.Checked;

            Front.UrlRepair = UrlRepairCheck.Checked;
            Front.IsConfrictCheck = ConfrictCheck.Checked;
            Front.AutoCopy = AutoCopyCheck.Checked;
            Front.DetailOption = DetailCheck.Checked;
            Front.JapaneseDNSOption = JapaneseDNSCheck.Checked;
            Front.OnReserve = OnReserveCheck.Checked;
            Front.ApendConnInfo = ApendInfoCheck.Checked;

            Front.OnTaskTray = OnTrayCheck.Checked;
            Front.WindowFront = AllFrontCheck.Checked;
            Front.AutoSave = AutoSaveCheck.Checked;
            Front.VersionCheck = NewVerCheck.Checked;
            Front.EndedMsg = EndedMsgCheck.Checked;

            Front.ClipAuto = ClipAutoCheck.Checked;
            Front.ClipCopy = ClipCopyCheck.Checked;
            Front.ClipContain = ClipContainText.Text;
            Front.ClipNum = (int)ClipNumUpDown.Value;

            Front.PlayerPath = PlayerPathText.Text;
            Front.OKSelectPlayColor = okColor;
            Front.ErrorSelectPlayColor = errorColor;

            Front.IsCustmize = IsMacroCheck.Checked;
            Front.MacroString = MacroStringText.Text;

            // This must come before Close, because Close raises FormClosing, which checks the
            // flag. If it were set afterwards, FormClosing would overwrite the macro just saved
            // with oldMacro.
            saved = true;
            Front.SetSave();
            Close();
        }

        /// <summary>
        /// Nothing is written here, since only OK copies controls to Front. FormClosing still
        /// undoes any macro change made by preset loading.
        /// </summary>
        private void Can_BTN_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// This runs for OK, Cancel and the close box alike.
        /// </summary>
        private void Option_FormClosing(object sender, FormClosingEventArgs e)
        {
            // キャンセル・×で閉じたときは、プリセット読込で変わったマクロを元に戻す
            if (!saved)
                Front.MacroString = oldMacro;
        }

        private void PlayerPathBTN_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current path, and the text box changes only if the user
            // confirms.
            PlayerOpenFileDialog.FileName = PlayerPathText.Text;
            if (PlayerOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                PlayerPathText.Text = PlayerOpenFileDialog.FileName;
            }
        }

        private void OKColorBTN_Click(object sender, EventArgs e)
        {
            // Both color buttons share one dialog, so it is seeded with the matching color each
            // time.
            PlayColorDialog.Color = okColor;
            if (PlayColorDialog.ShowDialog() == DialogResult.OK)
            {
                okColor = PlayColorDialog.Color;
                OKColorBTN.BackColor = okColor;
            }
        }

        private void ErrorColorBTN_Click(object sender, EventArgs e)
        {
            PlayColorDialog.Color = errorColor;
            if (PlayColorDialog.ShowDialog() == DialogResult.OK)
            {
                errorColor = PlayColorDialog.Color;
                ErrorColorBTN.BackColor = errorColor;
            }
        }

        private void PresetLoadBTN_Click(object sender, EventArgs e)
        {
            // 選ばずに閉じたときに入力中のマクロが消えないよう、先に Front へ渡しておく
            // (キャンセル時は FormClosing で元に戻る)
            Front.MacroString = MacroStringText.Text;
            // After the modal dialog returns, the macro is read back from Front.MacroString, so
            // whatever the dialog leaves there replaces the text box.
            Form preset = new MacroPresetDialog();
            // The TopMost setting is copied so the preset dialog is not hidden behind this window
            // when this window stays on top.
            preset.TopMost = this.TopMost;
            preset.ShowDialog();
            MacroStringText.Text = Front.MacroString;
        }

        private void PresetSaveBTN_Click(object sender, EventArgs e)
        {
            // Blank and whitespace-only names such as "  " are rejected.
            if (PresetNameText.Text.Trim() == "")
            {
                MessageBox.Show("プリセット名が入力されていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 同じ名前があれば置き換える
            Front.PreSave[PresetNameText.Text] = MacroStringText.Text;
        }
    }
}
