/*
 * Edits one alert setting in a modal dialog: the trigger (gate passage or long stay, with kind and
 * gate), a popup dialog with optional sound, a TCP message and an HTTP request. The constructor
 * fills the fixed choice lists, adds three hidden HTTP body editors and picks the working
 * AlertSet. Load copies that AlertSet into the controls. The change handlers keep the enabled and
 * visible state of dependent controls in step, and the test buttons send or show an alert built
 * from the unsaved control values. OK validates the input, builds a new Alert from the controls
 * and sets DialogResult so the caller can read Alert.
 */
using AIBoxCarNumViewer.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static AIBoxCarNumViewer.AplSet;

namespace AIBoxCarNumViewer
{
    public partial class FormSetAlert : Form
    {
        /// <summary>
        /// True when the constructor got no alert; it chooses the window title, the "全て" default
        /// selections and the generated default name.
        /// </summary>
        private readonly bool ModeAdd;
        /// <summary>
        /// Result for the caller. The form works on the object returned by Clone rather than on the
        /// passed instance, and ButtonOK_Click replaces it with a newly built AlertSet.
        /// </summary>
        public AlertSet Alert;
        /// <summary>
        /// Names the new name must not match: OK rejects any name in this list, and Load skips them
        /// when generating a default name in add mode.
        /// </summary>
        private List<string> Names;
        /// <summary>
        /// The three HTTP body editors share PanelHttpContent, and only the one matching the
        /// selected Content-Type is visible.
        /// </summary>
        private UCHttpJson UcHttpJson;
        private UCHttpUrlEncoded UcHttpUrl;
        private UCHttpMultipart UcHttpMulti;

        /// <summary>
        /// Custom headers as edited in FormSetAlertHttpKeys; the whole list is replaced on Load and
        /// after that dialog returns OK, and it is stored as-is on OK.
        /// </summary>
        private List<(string name, string value)> HttpHeads = new List<(string name, string value)>();
        /// <summary>
        /// Query pairs, handled like HttpHeads; ShowHttpQueryString renders them for display only.
        /// </summary>
        private List<(string key, string val)> HttpQuerys = new List<(string key, string val)>();

        // 初期化
        public FormSetAlert(List<string> names, AlertSet alert = null)
        {
            InitializeComponent();

            // Clears the design-time placeholder texts so an empty list shows nothing.
            LabelHttpHeadValue.Text = LabelHttpQueryValue.Text = "";

            // Enum names are added in declaration order, so a combo index casts straight back to
            // AlertHttpMethod in the test and OK handlers.
            ComboHttpMethod.Items.AddRange(Enum.GetNames(typeof(AlertHttpMethod)));
            ComboHttpMethod.SelectedIndex = 1;
            // HTTP is index 0 and HTTPS index 1; ComboHttpUrl_SelectedIndexChanged relies on this
            // order through its proto array.
            ComboHttpUrl.Items.Add("HTTP");
            ComboHttpUrl.Items.Add("HTTPS");
            // Setting the index fires ComboHttpUrl_SelectedIndexChanged, which returns at once
            // because the URL box is still empty.
            ComboHttpUrl.SelectedIndex = 0;
            // ComboHttpAuth_SelectedIndexChanged enables the user and password boxes only for
            // indexes 1 and 2.
            ComboHttpAuth.Items.AddRange(Enum.GetNames(typeof(AlertHttpAuth)));
            ComboHttpAuth.SelectedIndex = 0;
            UcHttpJson = new UCHttpJson();
            UcHttpUrl = new UCHttpUrlEncoded();
            UcHttpMulti = new UCHttpMultipart();
            // All three editors start hidden; ComboHttpType_SelectedIndexChanged shows exactly one
            // of them.
            foreach (var uc in new Control[] { UcHttpJson, UcHttpUrl,UcHttpMulti })
            {
                uc.Visible = false;
                PanelHttpContent.Controls.Add(uc);
            }
            // SelectedValue yields the enum through ValueMember, but
            // ComboHttpType_SelectedIndexChanged casts SelectedIndex instead, so the entry order
            // here must stay in step with the enum's numeric values.
            ComboHttpType.DataSource = new[]
            {
                new { Text = "application/json", Value = AlertHttpContentType.Json },
                new { Text = "application/x-www-form-urlencoded", Value = AlertHttpContentType.FormUrlEncoded },
                new { Text = "multipart/form-data", Value = AlertHttpContentType.FormData },
            };
            ComboHttpType.DisplayMember = "Text";
            ComboHttpType.ValueMember = "Value";
            ComboHttpType.SelectedIndex = 0;

            this.Names = names;
            this.ModeAdd = (alert == null);
            // Add mode starts from a default AlertSet; edit mode loads from a clone of the
            // caller's alert.
            this.Alert = (this.ModeAdd ? new AlertSet() : (AlertSet)alert.Clone());

            this.Text = "通知設定" + (this.ModeAdd ? "追加" : "編集");
        }
        // ロード
        private void FormAlertSet_Load(object sender, EventArgs e)
        {
            // Any exception while filling controls is shown in a message box, and the fields after
            // the failing step keep their initial values.
            try
            {
                // "全て" and "未登録" take indexes 0 and 1 ahead of the car kinds; the kind is saved as
                // its text, not its index.
                ComboKind.Items.Add("全て");
                ComboKind.Items.Add("未登録");
                foreach (var kind in CarFunc.GetKinds()) ComboKind.Items.Add(kind);
                ComboGate.Items.Add("全て");
                foreach (var gate in Xd.Gates) ComboGate.Items.Add(gate.Name);
                // The order 分, 時間, 日 is the one that the (int)Alert.StayUnit cast below and the
                // AlertStayUnit cast in OK expect.
                ComboStay.Items.AddRange(new[] { "分", "時間", "日" });
                // Token names come from the keys of AlertToken.Tokens; ButtonTcpAddToken_Click
                // inserts the selected name as a placeholder.
                ComboTcpToken.Items.AddRange(AlertToken.Tokens.Keys.ToArray());

                TextName.Text = Alert.Name;
                if (this.ModeAdd)
                {   // 追加
                    // Index 0 is "全て" in both combos.
                    ComboKind.SelectedIndex = 0;
                    ComboGate.SelectedIndex = 0;
                }
                else
                {   // 編集
                    // If a stored Kind or Gate is not in the list it is appended. Before Add, i
                    // equals Count, so i becomes the new item's index and selects it.
                    int i = 0;
                    for (; i < ComboKind.Items.Count; i++)
                        if (Alert.Kind.Equals(ComboKind.Items[i])) break;
                    if (i >= ComboKind.Items.Count) ComboKind.Items.Add(Alert.Kind);
                    ComboKind.SelectedIndex = i;
                    i = 0;
                    for (; i < ComboGate.Items.Count; i++)
                        if (Alert.Gate.Equals(ComboGate.Items[i])) break;
                    if (i >= ComboGate.Items.Count) ComboGate.Items.Add(Alert.Gate);
                    ComboGate.SelectedIndex = i;
                }
                // Setting these radios fires RadioType_CheckedChanged, which enables the gate
                // combo or the stay panel to match.
                RadioGatePassed.Checked = (Alert.Type == AlertType.GatePassed);
                RadioLongStay.Checked = (Alert.Type == AlertType.LongStay);
                // NumStay accepts 1 to 99; a stored value outside that range makes the setter
                // throw, and the catch then skips every field after this one.
                NumStay.Value = Alert.StayValue;
                ComboStay.SelectedIndex = (int)Alert.StayUnit;
                // Setting Checked fires CheckDlg_CheckedChanged, so GroupDlg is enabled to match
                // the stored flag.
                CheckDlg.Checked = Alert.Dlg.Valid;
                CheckSound.Checked = Alert.Dlg.Sound;
                CheckSoundRepeat.Checked = Alert.Dlg.SoundRepeat;
                // SoundNum 0 selects the file option and 1 to 4 select the built-in sounds; any
                // other value falls back to sound 1, the same default OK uses when saving.
                if (Alert.Dlg.SoundNum == 0) RadioSoundFile.Checked = true;
                else if (Alert.Dlg.SoundNum == 1) RadioSound1.Checked = true;
                else if (Alert.Dlg.SoundNum == 2) RadioSound2.Checked = true;
                else if (Alert.Dlg.SoundNum == 3) RadioSound3.Checked = true;
                else if (Alert.Dlg.SoundNum == 4) RadioSound4.Checked = true;
                else RadioSound1.Checked = true;
                TextSoundFile.Text = Alert.Dlg.SoundFile;
                // NumTime accepts 0 to 3600 seconds; per the label, 0 keeps the dialog on screen.
                NumTime.Value = Alert.Dlg.Time;
                TextMsg.Text = Alert.Dlg.Msg;

                CheckTcp.Checked = Alert.Tcp.Valid;
                TextTcpHost.Text = Alert.Tcp.Host;
                // NumTcpPort accepts 0 to 65535.
                NumTcpPort.Value = Alert.Tcp.Port;
                // Only RadioTcpUtf has a CheckedChanged handler, but checking RadioTcpHex unchecks
                // it in the same group, so the handler swaps the panels either way.
                RadioTcpUtf.Checked = (Alert.Tcp.MessageType == AlertTcpMessageType.Utf8);
                RadioTcpHex.Checked = (Alert.Tcp.MessageType == AlertTcpMessageType.Hex);
                // Setting the text fires TextTcpEditUtf_TextChanged, which fills the
                // token-replaced preview.
                TextTcpEditUtf.Text = Alert.Tcp.TextUtf;
                // ▼ 元データが "FF0817..." などの連続16進文字列なので、
                //   UI側は2桁ブロック単位で描画したいので
                //   スペース区切りに変換して表示する
                TextTcpEditHex.Text = string.Join(" ",
                    Enumerable.Range(0, Alert.Tcp.TextHex.Length / 2)
                              .Select(i => Alert.Tcp.TextHex.Substring(i * 2, 2)));

                // Enables GroupHttp through CheckHttp_CheckedChanged.
                CheckHttp.Checked = Alert.Http.Valid;
                ComboHttpMethod.SelectedIndex = (int)Alert.Http.Method;
                // The scheme combo is set before the URL text, so its change handler still sees an
                // empty box and cannot rewrite the stored URL.
                ComboHttpUrl.SelectedIndex = (Alert.Http.Url.StartsWith("https://", StringComparison.OrdinalIgnoreCase) == true ? 1 : 0);
                TextHttpUrl.Text = Alert.Http.Url;
                // Fires ComboHttpAuth_SelectedIndexChanged to enable or disable the user and
                // password boxes.
                ComboHttpAuth.SelectedIndex = (int)Alert.Http.Auth;
                TextHttpUser.Text = Alert.Http.User;
                TextHttpPass.Text = Alert.Http.Pass;
                // The list from Alert is taken as the working list, and its summary label is
                // refreshed right after.
                HttpHeads = Alert.Http.Heads;
                ShowHttpHeadString();
                HttpQuerys = Alert.Http.Querys;
                ShowHttpQueryString();
                // Selecting by enum value fires ComboHttpType_SelectedIndexChanged, which shows
                // the matching body editor and resizes the panel.
                ComboHttpType.SelectedValue = Alert.Http.ContentType;
                UcHttpJson.JsonText = Alert.Http.Text;
                UcHttpUrl.Forms = Alert.Http.UrlForms;
                UcHttpMulti.Forms = Alert.Http.MultiForms;
                UcHttpMulti.Snapshot = Alert.Http.Snapshot;
                UcHttpMulti.SnapshotKey = Alert.Http.SnapshotKey;
                
                // 名前のデフォルト値を設定
                if (this.ModeAdd)
                    for (int i = 1; i < 9999; i++)
                    {
                        // Tries "通知1", "通知2" and so on, and takes the first one not in Names; if 1
                        // to 9998 are all taken, TextName keeps Alert.Name.
                        string newname = string.Format("通知{0}", i);
                        if (!Names.Contains(newname))
                        {
                            TextName.Text = newname;
                            break;
                        }
                    }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // HTTPのカスタムヘッダー文字列を表示
        private void ShowHttpHeadString()
        {
            // Only the header names are shown, joined by ", "; an empty list gives an empty label.
            string headNames = string.Join(", ", HttpHeads.Select(q => q.name));
            // A Label treats "&" as a mnemonic prefix, so each one is doubled to display
            // literally.
            LabelHttpHeadValue.Text = headNames.Replace("&", "&&");
        }

        // HTTPのクエリ文字列を表示
        private void ShowHttpQueryString()
        {
            // Each pair is formatted by HttpAlert.MakeQueryString and the pairs are joined with
            // "&"; for two pairs X and Y the label text becomes "?X&&Y", shown as "?X&Y".
            string query = string.Join("&", HttpQuerys.Select(q => HttpAlert.MakeQueryString(q.key, q.val)));
            LabelHttpQueryValue.Text = (string.IsNullOrEmpty(query) ? "" : "?" + query.Replace("&", "&&"));
        }

        //
        // 入力支援
        //

        // 種別のラジオボタンが切り替わったとき
        private void RadioType_CheckedChanged(object sender, EventArgs e)
        {
            // Both trigger radios share this handler; the gate combo applies only to gate passage,
            // and the stay value and unit apply only to long stay.
            ComboGate.Enabled = RadioGatePassed.Checked;
            PanelStay.Enabled = RadioLongStay.Checked;
        }

        // ダイアログのチェックボックスが切り替わったとき
        private void CheckDlg_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Disabling the group box disables every control inside it.
                GroupDlg.Enabled = CheckDlg.Checked;
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // ダイアログテストボタンを押したとき
        private void ButtonDlgTest_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same sound-file checks as OK, so the test never starts with a missing
                // file.
                if (CheckSound.Checked && RadioSoundFile.Checked && string.IsNullOrEmpty(TextSoundFile.Text))
                {
                    MessageBox.Show("ファイル名を入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TextSoundFile.Focus();
                    return;
                }
                else if (CheckSound.Checked && RadioSoundFile.Checked && !File.Exists(TextSoundFile.Text))
                {
                    MessageBox.Show("ファイルが読み込めません。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TextSoundFile.Focus();
                    return;
                }

                // 仮変数
                NumberInfo num = new NumberInfo()
                {
                    Region = "東京",
                    CarClass = "500",
                    Kana = "あ",
                    Serial = 1234,
                };
                // The dialog gets the current unsaved inputs and a fixed sample plate, time and
                // gate. When none of the four built-in radios is checked the sound number is 0,
                // the file option; the using block disposes the form after the modal call returns.
                using (FormAlert f = new FormAlert(TextName.Text, DateTime.Now, "ゲート1", "Black",
                    num, TextMsg.Text, (int)NumTime.Value, CheckSound.Checked, CheckSoundRepeat.Checked,
                    (RadioSound1.Checked ? 1 : RadioSound2.Checked ? 2 : RadioSound3.Checked ? 3 : RadioSound4.Checked ? 4 : 0),
                    TextSoundFile.Text))
                {
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // 鳴動チェックボックスが切り替わったとき
        private void CheckSound_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The repeat option and the sound choices only matter when sound is on.
                CheckSoundRepeat.Enabled = CheckSound.Checked;
                RadioSound1.Enabled = CheckSound.Checked;
                RadioSound2.Enabled = CheckSound.Checked;
                RadioSound3.Enabled = CheckSound.Checked;
                RadioSound4.Enabled = CheckSound.Checked;
                RadioSoundFile.Enabled = CheckSound.Checked;
                // Toggling the checkbox fires no radio event, so the file box state, which depends
                // on both controls, is refreshed by a direct call.
                RadioSound_CheckedChanged(null, null); 
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // ラジオボタンが切り替わったとき
        private void RadioSound_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // All five sound radios share this handler; the file path and its picker are
                // usable only when sound is on and the file option is chosen.
                TextSoundFile.Enabled = ButtonSoundFile.Enabled = (CheckSound.Checked && RadioSoundFile.Checked);
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // 音声ファイルのボタンを押したとき
        private void ButtonSoundFile_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Filter = "音声ファイル (*.mp3;*.wav;*.flac)|*.mp3;*.wav;*.flac|すべてのファイル (*.*)|*.*";
                    ofd.Title = "音声ファイルを選択してください";
                    ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);

                    // The path changes only when the user confirms; cancelling keeps the current
                    // text.
                    if (ofd.ShowDialog().Equals(DialogResult.OK))
                    {
                        TextSoundFile.Text = ofd.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // TCP出力のチェックボックスが切り替わったとき
        private void CheckTcp_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                GroupTcp.Enabled = CheckTcp.Checked;
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // トークンのボックスが切り替わったとき
        private void ComboTcpToken_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The add button works only while a token is selected.
                ButtonTcpAddToken.Enabled = (ComboTcpToken.SelectedItem != null);
            }
            catch (Exception ex)
            {
               CommonFunc. ShowErrMsgBox(ex, this.Text);
            }
        }

        // メッセージタイプのラジオボタンが切り替わったとき
        private void RadioTcpUtf_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The two editors are mutually exclusive: exactly one panel is enabled, chosen by
                // the message type.
                PanelTcpUtf.Enabled = RadioTcpUtf.Checked;
                PanelTcpHex.Enabled = !PanelTcpUtf.Enabled;
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // トークンの追加ボタンを押したとき
        private void ButtonTcpAddToken_Click(object sender, EventArgs e)
        {
            try
            {
                // In string.Format "{{" and "}}" each give a single brace, so token GATE is
                // appended as "{{GATE}}" at the end of the text, not at the caret.
                TextTcpEditUtf.AppendText(string.Format("{{{{{0}}}}}", ComboTcpToken.Text));
                // Clearing the selection fires ComboTcpToken_SelectedIndexChanged, which disables
                // the add button again.
                ComboTcpToken.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // テンプレートのボタンを押したとき
        private void ButtonTcpTmp_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show(
                    "メッセージをテンプレートに置き換えます。\r\nよろしいですか？", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
                {
                    // Replaces the whole text after confirmation; the TextChanged handler then
                    // updates the preview.
                    TextTcpEditUtf.Text = "{{MAC}},{{TIME yyyy-MM-dd HH:mm:ss}},{{GATE}},{{KIND}},{{NUM}},{{COMPANY}},{{NAME}},{{NOTE}}";
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // UTF-8編集が変更されたとき
        private void TextTcpEditUtf_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Shows the message with the tokens replaced by AlertToken.Replace, so the user
                // sees a sample of what is sent.
                TextTcpMsg.Text = AlertToken.Replace(TextTcpEditUtf.Text);
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // 16進ガイド部分クリック
        private void LabelTcpEditHexGuide_Click(object sender, EventArgs e)
        {
            TextTcpEditHex.Focus();
        }

        // 16進編集にフォーカスしたとき
        private void TextTcpEditHex_Enter(object sender, EventArgs e)
        {
            try
            {
                // The guide is refreshed on focus enter, focus leave and every text change.
                UpdateHexGuide();
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // 16進編集からのフォーカスが外れたとき
        private void TextTcpEditHex_Leave(object sender, EventArgs e)
        {
            try
            {
                UpdateHexGuide();
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // 16進編集が変更されたとき
        private void TextTcpEditHex_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateHexGuide();
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // 16進編集のガイドを更新
        private void UpdateHexGuide()
        {
            // While the hex panel is disabled the guide is blanked rather than shown.
            if (!PanelTcpHex.Enabled)
            {
                LabelTcpEditHexInfo.Text = "";
                return;
            }
            if (string.IsNullOrWhiteSpace(TextTcpEditHex.Text))
            {
                // Empty or whitespace-only input shows the gray input hint.
                LabelTcpEditHexInfo.ForeColor = SystemColors.GrayText;
                LabelTcpEditHexInfo.Text = "16進コードを半角スペース区切りで入力してください。";
            }
            else if (!IsValidHexFormat(TextTcpEditHex.Text))
            {
                // Input that fails IsValidHexFormat shows a red example of the expected form.
                LabelTcpEditHexInfo.ForeColor = Color.Red;
                LabelTcpEditHexInfo.Text = "形式が正しくありません。例: FF AA 01 02";
            }
            else
            {
                LabelTcpEditHexInfo.Text = ""; // 内容がある場合はガイド非表示
            }
        }

        // テスト送信のボタンを押したとき
        private async void ButtonTcpTest_Click(object sender, EventArgs e)
        {
            // The whole form is disabled while the send is awaited so the inputs cannot change and
            // the test cannot be started twice; finally re-enables it, even after the early return
            // below.
            UseWaitCursor = true;
            PanelMain.Enabled = false;

            try
            {
                // The trimmed host is written back to the box, so the user sees what was actually
                // sent.
                TextTcpHost.Text = TextTcpHost.Text.Trim();
                if (string.IsNullOrWhiteSpace(TextTcpHost.Text))
                {
                    MessageBox.Show("接続先IPまたはホスト名を入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TextTcpHost.Focus();
                    return;
                }
                // Builds a standalone TCP setting from the current controls, forced valid, without
                // touching Alert.
                var (success, message) = await TcpAlert.SendAlert(new AlertTcpSet()
                {
                    Valid = true,
                    Host = TextTcpHost.Text,
                    Port = (int)NumTcpPort.Value,
                    MessageType = (RadioTcpHex.Checked ? AlertTcpMessageType.Hex : AlertTcpMessageType.Utf8),
                    TextUtf = TextTcpEditUtf.Text,
                    TextHex = TextTcpEditHex.Text,
                });
                // The returned message is shown only on failure.
                MessageBox.Show((success ? "送信成功" : "送信失敗\r\n" + message), this.Text,
                    MessageBoxButtons.OK, (success ? MessageBoxIcon.Information : MessageBoxIcon.Warning));
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
            finally
            {
                UseWaitCursor = false;
                PanelMain.Enabled = true;
            }
        }

        // 16進編集が有効な形式かどうかチェック
        private bool IsValidHexFormat(string text)
        {
            // Empty input counts as valid here; UpdateHexGuide catches that case first and shows
            // the hint instead.
            if (string.IsNullOrWhiteSpace(text))
                return true; // 空でも有効扱い
            // スペース区切りの16進数2桁を想定
            return Regex.IsMatch(text.Trim(), @"^([0-9A-Fa-f]{2})( [0-9A-Fa-f]{2})*$");
        }

        // HTTP出力のチェックボックスが切り替わったとき
        private void CheckHttp_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Disabling the group box disables every HTTP control inside it.
                GroupHttp.Enabled = CheckHttp.Checked;
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // URLのボックスが切り替わったとき
        private void ComboHttpUrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty URL is left alone, and so is a combo with no selection.
                if (string.IsNullOrEmpty(TextHttpUrl.Text)) return;
                if (ComboHttpUrl.SelectedIndex != 0 && ComboHttpUrl.SelectedIndex != 1) return;
                // Indexed by the combo selection: 0 is http and 1 is https.
                var proto = new string[] { "http", "https" };
                string trimUrl = TextHttpUrl.Text.Trim();
                string sep = "://";
                int idx = trimUrl.IndexOf(sep);
                if (idx > -1)
                {   // スキーム存在
                    string oldProto = trimUrl.Substring(0, idx);
                    string url = trimUrl.Substring(idx + sep.Length);
                    // The scheme already matches the selection, so the text is left as it is and
                    // is not written back trimmed.
                    if (oldProto.Equals(proto[ComboHttpUrl.SelectedIndex])) return;  // 変更なし
                    int swap = (ComboHttpUrl.SelectedIndex == 0 ? 1 : 0);
                    if (oldProto.Equals(proto[swap]))
                        TextHttpUrl.Text = proto[ComboHttpUrl.SelectedIndex] + sep + url; // 入替え
                    else if (ComboHttpUrl.SelectedIndex != 0)  //HTTP以外の時
                        ComboHttpUrl.SelectedIndex = 0;
                    else // HTTPの時
                        TextHttpUrl.Text = proto[0] + sep + url; // 上書き
                }
                else
                {   // スキーム無し
                    if (ComboHttpUrl.SelectedIndex != 0) //HTTP以外の時
                        ComboHttpUrl.SelectedIndex = 0;
                    else // HTTPの時
                        TextHttpUrl.Text = proto[0] + sep + trimUrl; // 上書き
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // URLからフォーカスが外れたとき
        private void TextHttpUrl_Leave(object sender, EventArgs e)
        {
            try
            {
                // HTTPがフォーカスを失った時に空白ならHTTP
                if(string.IsNullOrEmpty(TextHttpUrl.Text))
                {
                    // When the combo was on HTTPS, the resulting change event returns at once
                    // because the box is empty.
                    ComboHttpUrl.SelectedIndex = 0;
                }
                else
                {   // HTTPURL入替え
                    ComboHttpUrl_SelectedIndexChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // ユーザーのボックスが切り替わったとき
        private void ComboHttpAuth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only auth indexes 1 and 2 use a user name and password; any other index disables
                // both boxes.
                TextHttpUser.Enabled = TextHttpPass.Enabled = 
                    (ComboHttpAuth.SelectedIndex.Equals(1) ||
                    ComboHttpAuth.SelectedIndex.Equals(2));
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // カスタムヘッダーのボタンを押したとき
        private void ButtonHttpCustom_Click(object sender, EventArgs e)
        {
            try
            {
                // The key editor gets the current list; only an OK result replaces it, so cancel
                // keeps the previous headers.
                using (FormSetAlertHttpKeys f = new FormSetAlertHttpKeys(FormSetAlertHttpKeys.Mode.Head, HttpHeads))
                {
                    if (f.ShowDialog().Equals(DialogResult.OK))
                    {
                        HttpHeads = f.Sets;
                        ShowHttpHeadString();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // クエリ文字列のボタンを押したとき
        private void ButtonHttpQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as the header editor, in query mode.
                using (FormSetAlertHttpKeys f = new FormSetAlertHttpKeys(FormSetAlertHttpKeys.Mode.Query, HttpQuerys))
                {
                    if (f.ShowDialog().Equals(DialogResult.OK))
                    {
                        HttpQuerys = f.Sets;
                        ShowHttpQueryString();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // コンテンツタイプが切り替わったとき
        private void ComboHttpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // All editors are hidden first so that exactly one stays visible.
                UcHttpJson.Visible = false;
                UcHttpUrl.Visible = false;
                UcHttpMulti.Visible = false;
                switch ((AlertHttpContentType)ComboHttpType.SelectedIndex)
                {
                    case AlertHttpContentType.Json:
                        UcHttpJson.Visible = true;
                        PanelHttpContent.Height = UcHttpJson.Height;
                        break;
                    case AlertHttpContentType.FormUrlEncoded:
                        UcHttpUrl.Visible = true;
                        PanelHttpContent.Height = UcHttpUrl.Height;
                        break;
                    case AlertHttpContentType.FormData:
                        UcHttpMulti.Visible = true;
                        PanelHttpContent.Height = UcHttpMulti.Height;
                        break;
                }
                // The panel height follows the visible editor, and the test button is moved to 3
                // pixels below it.
                ButtonHttpTest.Top = PanelHttpContent.Bottom + 3;
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        // テスト送信のボタンを押したとき
        private async void ButtonHttpTest_Click(object sender, EventArgs e)
        {
            // Same lock as the TCP test: the form stays disabled until finally runs.
            UseWaitCursor = true;
            PanelMain.Enabled = false;
            try
            {
                // The trimmed values are written back into the boxes, so the test and a later OK
                // use the same text.
                TextHttpUrl.Text = TextHttpUrl.Text.Trim();
                if (!string.IsNullOrEmpty(TextHttpUser.Text)) TextHttpUser.Text = TextHttpUser.Text.Trim();
                if (!string.IsNullOrEmpty(TextHttpPass.Text)) TextHttpPass.Text = TextHttpPass.Text.Trim();
                if (string.IsNullOrWhiteSpace(TextHttpUrl.Text))
                {
                    MessageBox.Show("URLを入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TextHttpUrl.Focus();
                    return;
                }
                // Built from the current controls the same way OK builds Alert.Http, but as a
                // separate object with Valid forced on.
                var data = new AlertHttpSet()
                {
                    Valid = true,
                    Method = (AlertHttpMethod)ComboHttpMethod.SelectedIndex,
                    Url = TextHttpUrl.Text,
                    Auth = (AlertHttpAuth)ComboHttpAuth.SelectedIndex,
                    User = TextHttpUser.Text,
                    Pass = TextHttpPass.Text,
                    Heads = HttpHeads,
                    Querys = HttpQuerys,
                    ContentType = (AlertHttpContentType)ComboHttpType.SelectedValue,
                    Text = UcHttpJson.JsonText,
                    UrlForms = UcHttpUrl.Forms,
                    MultiForms = UcHttpMulti.Forms,
                    Snapshot = UcHttpMulti.Snapshot,
                    SnapshotKey = UcHttpMulti.SnapshotKey,
                };
                // テスト送信
                Bitmap img = null;
                // With the snapshot option on, a new Bitmap is made from the resource sample image
                // and disposed once the send returns.
                if (UcHttpMulti.Snapshot) img = new Bitmap(Resources.car_sample);
                var (success, status) = await HttpAlert.SendAlert(data, null, img);
                img?.Dispose();
                // Both outcomes show the status as its number and its name.
                MessageBox.Show((success ? $"送信成功\r\nHTTP {(int)status} {status}" :
                    $"送信失敗\r\nHTTP {(int)status} {status}"), this.Text,
                    MessageBoxButtons.OK, (success ? MessageBoxIcon.Information : MessageBoxIcon.Warning));
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
            finally
            {
                UseWaitCursor = false;
                PanelMain.Enabled = true;
            }
        }

        // OKボタンを押したとき
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in this order and stop at the first failure, which shows a
                // warning, focuses the field and returns; the dialog stays open because ButtonOK
                // has no DialogResult of its own.
                if(string.IsNullOrEmpty(TextName.Text))
                {
                    MessageBox.Show("名前を入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TextName.Focus();
                    return;
                }

                // 同じ名前がないか
                if (Names.Contains(TextName.Text))
                {
                    MessageBox.Show("名前が重複しています。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TextName.Focus();
                    return;
                }

                // A gate is required only for the gate passage trigger.
                if(RadioGatePassed.Checked && string.IsNullOrEmpty(ComboGate.Text))
                {
                    MessageBox.Show("ゲートを入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ComboGate.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(ComboKind.Text))
                {
                    MessageBox.Show("種別を入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ComboKind.Focus();
                    return;
                }

                if (CheckSound.Checked && RadioSoundFile.Checked && string.IsNullOrEmpty(TextSoundFile.Text))
                {
                    MessageBox.Show("ファイル名を入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TextSoundFile.Focus();
                    return;
                }
                else if (CheckSound.Checked && RadioSoundFile.Checked && !File.Exists(TextSoundFile.Text))
                {
                    MessageBox.Show("ファイルが読み込めません。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TextSoundFile.Focus();
                    return;
                }

                // Alert is replaced by a new object built only from the controls, so the caller
                // gets nothing from the loaded clone except what the form shows.
                Alert = new AlertSet()
                {
                    Name = TextName.Text,
                    Kind = ComboKind.Text,
                    Gate = ComboGate.Text,
                    Type = (RadioGatePassed.Checked ? AlertType.GatePassed : AlertType.LongStay),
                    StayValue = (int)NumStay.Value,
                    StayUnit = (AlertStayUnit)ComboStay.SelectedIndex,
                };
                Alert.Dlg.Valid = CheckDlg.Checked;
                Alert.Dlg.Sound = CheckSound.Checked;
                Alert.Dlg.SoundRepeat = CheckSoundRepeat.Checked;
                // This is the inverse of the mapping in Load: the file option is 0 and sounds 1 to
                // 4 map to themselves, with 1 as the fallback.
                Alert.Dlg.SoundNum = (RadioSoundFile.Checked ? 0 : RadioSound1.Checked ? 1 : RadioSound2.Checked ? 2 : RadioSound3.Checked ? 3 : RadioSound4.Checked ? 4 : 1);
                Alert.Dlg.SoundFile = TextSoundFile.Text;
                Alert.Dlg.Time = (int)NumTime.Value;
                Alert.Dlg.Msg = TextMsg.Text;

                Alert.Tcp.Valid = CheckTcp.Checked;
                Alert.Tcp.Host = TextTcpHost.Text.Trim();
                Alert.Tcp.Port = (int)NumTcpPort.Value;
                Alert.Tcp.MessageType = (RadioTcpUtf.Checked ? AlertTcpMessageType.Utf8 : AlertTcpMessageType.Hex);
                Alert.Tcp.TextUtf = TextTcpEditUtf.Text;
                // Spaces, CR and LF are removed and the letters upper-cased, so "ff 08\r\n17" is
                // stored as "FF0817", which Load splits back into "FF 08 17".
                Alert.Tcp.TextHex = TextTcpEditHex.Text.Replace(" ", "").Replace("\r", "").Replace("\n", "").ToUpperInvariant();

                Alert.Http.Valid = CheckHttp.Checked;
                Alert.Http.Method = (AlertHttpMethod)ComboHttpMethod.SelectedIndex;
                Alert.Http.Url = TextHttpUrl.Text;
                Alert.Http.Auth = (AlertHttpAuth)ComboHttpAuth.SelectedIndex;
                Alert.Http.User = TextHttpUser.Text;
                Alert.Http.Pass = TextHttpPass.Text;
                // The working lists themselves are assigned, not copied.
                Alert.Http.Heads = HttpHeads;
                Alert.Http.Querys = HttpQuerys;
                Alert.Http.ContentType = (AlertHttpContentType)ComboHttpType.SelectedValue;
                Alert.Http.Text = UcHttpJson.JsonText;
                Alert.Http.UrlForms = UcHttpUrl.Forms;
                Alert.Http.MultiForms = UcHttpMulti.Forms;
                Alert.Http.Snapshot = UcHttpMulti.Snapshot;
                Alert.Http.SnapshotKey = UcHttpMulti.SnapshotKey;
                // Setting DialogResult closes the modal dialog, and the caller can then read
                // Alert.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }
    }
}
