/*
 * Edits one alert definition: a name, a gate, a kind, a dialog-notification section and an
 * HTTP-output section. The constructor fills the fixed combo items and, when editing, clones the
 * passed alert into Alart. Load then builds the gate and kind lists and fills the controls from
 * Alart, or picks defaults and a free name for a new alert. Header and query pairs are held in
 * HttpHeads and HttpQuerys, edited in a child form and summarised in labels, while change handlers
 * enable dependent controls. OK validates the inputs, builds a fresh AlertSet into Alart and
 * returns DialogResult.OK; Cancel leaves Alart as the clone or null.
 */
using static AIBoxCarNumViewer.AplSet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    /// <summary>
	/// アラートの設定
	/// </summary>
    public partial class FormSetAlart : Form
    {
        /// <summary>
        /// HTTPヘッダー設定
        /// </summary>
        private List<(string, string)> HttpHeads = new List<(string, string)>();

		/// <summary>
		/// HTTPパラメータ設定
		/// </summary>
		private List<(string, string)> HttpQuerys = new List<(string, string)>();

		/// <summary>
		/// 追加モードでtrue
		/// </summary>
		private bool ModeAdd;

        /// <summary>
        /// アラート
        /// </summary>
        public AlertSet Alart;

        /// <summary>
        /// 通知名のセット
        /// </summary>
        List<string> Names;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="names">通知名のリスト</param>
        /// <param name="alart">アラート</param>
        public FormSetAlart(List<string> names, AlertSet alart = null)
        {
            // Creates the controls and wires their handlers, so everything below depends on it
            // running first; each SelectedIndex assignment that follows already fires the wired
            // change handlers.
            InitializeComponent();

			// クエリ、カスタムヘッドは文字列をリセットして表示
			LabelHttpHeadValue.Text = LabelHttpQueryValue.Text = "";

			// コンボの初期値
			ComboHttpMethod.Items.AddRange(Enum.GetNames(typeof(AlertHttpMethod)));
            // The combo index is cast straight to AlertHttpMethod on load, test and save, so item
            // order must follow the enum values. Enum.GetNames lists names in value order, so
            // index and value agree while the values run 0, 1, 2 without gaps.
            ComboHttpMethod.SelectedIndex = 1;  // POST
			// Item order matters: the scheme handler indexes a parallel array of "http" and
			// "https" by SelectedIndex, so index 0 must stay HTTP and index 1 HTTPS.
			ComboHttpUrl.Items.Add("HTTP");
			ComboHttpUrl.Items.Add("HTTPS");
			ComboHttpUrl.SelectedIndex = 0;     // HTTP
			// The same index-to-enum cast applies to AlertHttpAuth. The auth handler also treats
			// indexes 1 and 2 as the modes that take a user name and password.
			ComboHttpAuth.Items.AddRange(Enum.GetNames(typeof(AlertHttpAuth)));
            // Selecting index 0 fires the auth handler, which leaves the user and password boxes
            // disabled.
            ComboHttpAuth.SelectedIndex = 0;    // なし
			ComboHttpType.Items.Add("application/json");
			ComboHttpType.SelectedIndex = 0;    // application/json

			// These names feed the duplicate-name check on OK and the search for a free default
			// name; the list is only read, never changed here.
			this.Names = names;
            // With no alert passed, Alart stays null until OK, which is what sends Load down the
            // new-alert branch.
            if (alart == null)
            {
                ModeAdd = true;
            }
            else
            {
                // コピペして別のオブジェクトにしておく
                Alart = (AlertSet)alart.Clone();
            }
            // The title also serves as the caption of every warning and error box on this form.
            this.Text = "通知設定" + (ModeAdd ? "追加" : "編集");
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        private void FormAlartSet_Load(object sender, EventArgs e)
        {
            // Any exception while filling is shown in a box and the form stays open, with the
            // controls after the failing step left at their defaults.
            try
            {
                // ゲート名
                ComboGate.Items.Add("全て");
                // Index 0 is the "all gates" entry, and the gate names follow in the order of
                // Xd.Gates.
                foreach (var gate in Xd.Gates)
                {
                    ComboGate.Items.Add(gate.Name);
                }
                // 種別
                ComboKind.Items.Add("全て");
                ComboKind.Items.Add("未登録");
                // Fixed entries take indexes 0 and 1, and the kinds from CarFunc.GetKinds follow
                // from index 2.
                foreach (var kind in CarFunc.GetKinds())
                {
                    ComboKind.Items.Add(kind);
                }
                // The listed token names are the keys of AlertToken.Tokens.
                ComboHttpToken.Items.AddRange(AlertToken.Tokens.Keys.ToArray());

                // メイン
                if (Alart != null)
                {
                    TextName.Text = Alart.Name;
                    int i = 0;
                    for (; i < ComboGate.Items.Count; i++)
                    {
                        // Linear search by Equals on the saved string; when nothing matches, i
                        // ends equal to Count.
                        if (Alart.Gate.Equals(ComboGate.Items[i])) break;
                    }
                    // A saved gate missing from the list is appended so that i points at it; for
                    // example, with 3 items and no match, i is 3, the gate is added at index 3,
                    // and index 3 is then selected.
                    if (i >= ComboGate.Items.Count)
                    {
                        ComboGate.Items.Add(Alart.Gate);
                    }
                    ComboGate.SelectedIndex = i;
                    for (i = 0; i < ComboKind.Items.Count; i++)
                    {
                        if (Alart.Kind.Equals(ComboKind.Items[i])) break;
                    }
                    if (i >= ComboKind.Items.Count)
                    {
                        ComboKind.Items.Add(Alart.Kind);
                    }
                    ComboKind.SelectedIndex = i;
                    // ダイアログ通知
                    CheckSound.Checked = Alart.Dlg.Sound;
                    CheckSoundRepeat.Checked = Alart.Dlg.SoundRepeat;
                    CheckDlg.Checked = Alart.Dlg.Valid;
                    // CheckSound is set before the radios, so when a radio's change handler runs
                    // the file box already follows the sound setting. SoundNum 0 means file and 1
                    // to 4 mean the built-in sounds; any other value falls back to sound 1.
                    if (Alart.Dlg.SoundNum.Equals(0))
                    {
                        RadioSoundFile.Checked = true;
                    }
                    else if (Alart.Dlg.SoundNum.Equals(1))
                    {
                        RadioSound1.Checked = true;
                    }
                    else if (Alart.Dlg.SoundNum.Equals(2))
                    {
                        RadioSound2.Checked = true;
                    }
                    else if (Alart.Dlg.SoundNum.Equals(3))
                    {
                        RadioSound3.Checked = true;
                    }
                    else if (Alart.Dlg.SoundNum.Equals(4))
                    {
                        RadioSound4.Checked = true;
                    }
                    else
                    {
                        RadioSound1.Checked = true;
                    }
                    TextSoundFile.Text = Alart.Dlg.SoundFile;
                    // NumTime accepts 0 to 3600; a saved time outside that range throws here, and
                    // the catch then skips the message and every HTTP field.
                    NumTime.Value = Alart.Dlg.Time;
                    TextMsg.Text = Alart.Dlg.Msg;
                    CheckHttp.Checked = Alart.Http.Valid;
                    // An index outside the item range throws and is handled by the catch like the
                    // time above.
                    ComboHttpMethod.SelectedIndex = (int)Alart.Http.Method;
                    // Set before the URL text is filled, so the scheme handler sees an empty box
                    // and the leave handler keeps a saved https URL.
                    ComboHttpUrl.SelectedIndex = (Alart.Http.Url.StartsWith("https://", StringComparison.OrdinalIgnoreCase) == true ? 1 : 0);
                    // Assigning Text does not raise Leave, so the saved URL is not rewritten here.
                    TextHttpUrl.Text = Alart.Http.Url;
                    // This fires the auth handler before the user and password are filled; their
                    // text is kept whether the boxes end up enabled or not.
                    ComboHttpAuth.SelectedIndex = (int)Alart.Http.Auth;
                    TextHttpUser.Text = Alart.Http.User;
                    TextHttpPass.Text = Alart.Http.Pass;
                    // The form then holds the clone's list itself; a null list keeps the empty
                    // default, so the summary and a later save never see null.
                    if (Alart.Http.Heads != null)
                    {
                        HttpHeads = Alart.Http.Heads;
                    }
                    ShowHttpHeadString();
					if (Alart.Http.Querys != null)
					{
						HttpQuerys = Alart.Http.Querys;
					}
					ShowHttpQueryString();
					// Assigning the template raises TextChanged, which refreshes the read-only
					// preview box.
					TextHttpEdit.Text = Alart.Http.Text;
				}
                else
                {
                    // 通知名の初期値
                    for (int i = 1; i < 9999; i++)
                    {
                        // Tries 通知1, 通知2 and so on up to 通知9998 and takes the first that is free;
                        // with Names holding 通知1 and 通知2 it picks 通知3. If all are taken the name
                        // stays empty and OK will ask for one.
                        var str = $"通知{i}";
                        if (!Names.Contains(str))
                        {
                            TextName.Text = str;
                            break;
                        }
                    }
                    // Index 0 of both combos is the "all" entry added above.
                    ComboGate.SelectedIndex = 0;
                    ComboKind.SelectedIndex = 0;
                    // New alerts start at 10 seconds instead of the control's initial 0.
                    NumTime.Value = 10;     // 10秒
				}
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

		/// <summary>
		/// ヘッダー文字列の表示
		/// </summary>
		private void ShowHttpHeadString()
		{
			// Only header names are shown, not their values; the pairs ("A","1") and ("B","2")
			// give "A, B".
			var message = string.Join(", ", HttpHeads.Select(q => q.Item1));
			// A Label treats & as a mnemonic prefix, so it is doubled to show a literal ampersand.
			LabelHttpHeadValue.Text = message.Replace("&", "&&");
		}

		/// <summary>
		/// クエリ文字列の表示
		/// </summary>
		private void ShowHttpQueryString()
		{
			// Each pair is formatted by HttpAlert.MakeQueryString with a null third argument, and
			// the results are joined with &.
			var query = string.Join("&", HttpQuerys.Select(q =>
			{
				return HttpAlert.MakeQueryString(q.Item1, q.Item2, null);
			}));
			// An empty list clears the label; otherwise "a=1&b=2" is stored as "?a=1&&b=2" and
			// displayed as "?a=1&b=2".
			LabelHttpQueryValue.Text = string.IsNullOrEmpty(query) ? "" : "?" + query.Replace("&", "&&");
		}

		/// <summary>
		/// ダイアログ通知有効チェック
		/// </summary>
		private void CheckDlg_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Disabling the group disables all of its child controls while keeping their own
                // Enabled values for when it is enabled again.
                GroupDlg.Enabled = CheckDlg.Checked;
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        /// <summary>
        /// ダイアログ通知テスト
        /// </summary>
        private void ButtonDlgTest_Click(object sender, EventArgs e)
        {
            // Applies the same sound-file checks as OK before the sample dialog opens.
            try
            {
                // 音声ファイルの入力チェック
                if (CheckSound.Checked && RadioSoundFile.Checked && string.IsNullOrEmpty(TextSoundFile.Text))
                {
                    MessageBox.Show("ファイル名を入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TextSoundFile.Focus();
                }
                // 音声ファイルの存在チェック
                else if (CheckSound.Checked && RadioSoundFile.Checked && !System.IO.File.Exists(TextSoundFile.Text))
                {
                    MessageBox.Show("ファイルが読み込めません。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TextSoundFile.Focus();
                }
                else
                {
                    // A fixed sample plate, along with the gate "ゲート1" and "Black" below, lets the
                    // test show the current message, time and sound settings without a real
                    // detection.
                    var num = new NumberInfo()
                    {
                        Region = "東京",
                        CarClass = "500",
                        Kana = "あ",
                        Serial = 1234,
                    };

					// The sound number follows the saved SoundNum scheme, 1 to 4 for the built-in
					// sounds and 0 for a file.
					using (var frm = new FormAlert(
						TextName.Text,
						DateTime.Now,
						"ゲート1",
						"Black",
						num,
						TextMsg.Text,
						(int)NumTime.Value,
						CheckSound.Checked,
						CheckSoundRepeat.Checked,
						RadioSound1.Checked ? 1
						: RadioSound2.Checked ? 2
						: RadioSound3.Checked ? 3
						: RadioSound4.Checked ? 4
						: 0,
						TextSoundFile.Text))
					{
						// ShowDialog blocks until the test alert closes, and the using block then
						// disposes it.
						frm.ShowDialog();
					}
				}
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        /// <summary>
        /// 鳴音有効チェック
        /// </summary>
        private void CheckSound_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The chained assignment makes the repeat box and all five radios follow
                // CheckSound.
                CheckSoundRepeat.Enabled = RadioSound1.Enabled = RadioSound2.Enabled = RadioSound3.Enabled = RadioSound4.Enabled = RadioSoundFile.Enabled = CheckSound.Checked;
                // Enabling the radios does not change which one is checked, so no radio event
                // fires; the file box state is refreshed directly instead, and the handler ignores
                // its arguments.
                RadioSound_CheckedChanged(null, null);
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }
        
        /// <summary>
        /// ファイル選択に合わせて入力可否
        /// </summary>
        private void RadioSound_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The path box and the browse button are usable only while sound is on and the
                // file option is chosen.
                TextSoundFile.Enabled = ButtonSoundFile.Enabled = CheckSound.Checked && RadioSoundFile.Checked;
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        /// <summary>
        /// 音声ファイル選択
        /// </summary>
        private void ButtonSoundFile_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dlg = new OpenFileDialog())
                {
                    dlg.Filter = "音声ファイル (*.mp3;*.wav;*.flac)|*.mp3;*.wav;*.flac|すべてのファイル (*.*)|*.*";
                    dlg.Title = "音声ファイルを選択してください";
                    // Browsing starts in the user's Music folder.
                    dlg.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
                    // Cancelling the dialog leaves the current path unchanged.
                    if (dlg.ShowDialog().Equals(DialogResult.OK))
                    {
                        TextSoundFile.Text = dlg.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        /// <summary>
        /// HTTP出力有効チェック
        /// </summary>
        private void CheckHttp_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Works the same way as the dialog group: the child controls keep their own states
                // under the group.
                GroupHttp.Enabled = CheckHttp.Checked;
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        /// <summary>
        /// スキームチェンジ時
        /// </summary>
        private void ComboHttpUrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(TextHttpUrl.Text))
                {
                    if (ComboHttpUrl.SelectedIndex == 0 || ComboHttpUrl.SelectedIndex == 1)
                    {
                        var url = TextHttpUrl.Text.Trim();
                        var schemes = new string[] { "http", "https" };
                        var separator = "://";
                        // Only the first "://" counts. The scheme comparisons below use
                        // string.Equals, which is case-sensitive.
                        var pos = url.IndexOf(separator);
                        if (pos > -1)
                        {
                            var scheme = url.Substring(0, pos);
                            var rest = url.Substring(pos + separator.Length);
                            if (!scheme.Equals(schemes[ComboHttpUrl.SelectedIndex]))
                            {
                                var opp = ComboHttpUrl.SelectedIndex == 0 ? 1 : 0;
                                if (scheme.Equals(schemes[opp]))
                                {
                                    TextHttpUrl.Text = schemes[ComboHttpUrl.SelectedIndex] + separator + rest;
                                }
                                else if (ComboHttpUrl.SelectedIndex != 0)
                                {
                                    ComboHttpUrl.SelectedIndex = 0;
                                }
                                else
                                {
                                    TextHttpUrl.Text = schemes[0] + separator + rest;
                                }
                            }
                        }
                        else if (ComboHttpUrl.SelectedIndex != 0)
                        {
                            ComboHttpUrl.SelectedIndex = 0;
                        }
                        else
                        {
                            TextHttpUrl.Text = schemes[0] + separator + url;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        /// <summary>
        /// URL欄フォーカス遷移時
        /// </summary>
        private void TextHttpUrl_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty box resets the scheme to HTTP. Otherwise the scheme logic runs again,
                // so typed text is matched to the combo when focus leaves.
                if (string.IsNullOrEmpty(TextHttpUrl.Text))
                {
                    ComboHttpUrl.SelectedIndex = 0;
                }
                else
                {
                    ComboHttpUrl_SelectedIndexChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        /// <summary>
        /// 認証選択チェンジ時
        /// </summary>
        private void ComboHttpAuth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The boxes are only enabled or disabled here; any text in them is still saved on
                // OK.
                TextHttpUser.Enabled = TextHttpPass.Enabled = ComboHttpAuth.SelectedIndex.Equals(1) || ComboHttpAuth.SelectedIndex.Equals(2);
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        /// <summary>
        /// ヘッダー設定ボタンクリック時
        /// </summary>
        private void ButtonHttpCustom_Click(object sender, EventArgs e)
        {
            try
            {
                // The current list is handed to the child form; only OK replaces HttpHeads with
                // the returned Sets and refreshes the summary.
                using (var frm = new FormSetAlertHttpKeys(FormSetAlertHttpKeys.Mode.Head, HttpHeads))
                {
                    if (frm.ShowDialog().Equals(DialogResult.OK))
                    {
                        HttpHeads = frm.Sets;
						ShowHttpHeadString();
					}
				}
			}
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

		/// <summary>
		/// クエリ設定ボタンクリック時
		/// </summary>
		private void ButtonHttpQuery_Click(object sender, EventArgs e)
		{
			try
			{
				// Same flow as the header button, but for query pairs.
				using (var frm = new FormSetAlertHttpKeys(FormSetAlertHttpKeys.Mode.Query, HttpQuerys))
				{
					if (frm.ShowDialog().Equals(DialogResult.OK))
					{
						HttpQuerys = frm.Sets;
						ShowHttpQueryString();
					}
				}
			}
			catch (Exception ex)
			{
				CommonFunc.ShowErrMsgBox(ex, this.Text);
			}
		}

		/// <summary>
		/// トークン選択チェンジ時
		/// </summary>
		private void ComboHttpToken_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The button is enabled only while a token is selected; the add handler clears the
                // selection, which runs this again and disables it.
                ButtonHttpAddToken.Enabled = !(ComboHttpToken.SelectedItem == null);
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        /// <summary>
        /// トークン追加
        /// </summary>
        private void ButtonHttpAddToken_Click(object sender, EventArgs e)
        {
            try
            {
                // Appends "{{NAME}}" at the end of the text rather than at the caret, so the token
                // NUM becomes "{{NUM}}"; the append raises TextChanged and the preview refreshes.
                TextHttpEdit.AppendText("{{" + $"{ComboHttpToken.Text}" + "}}");
                // Clearing the selection fires the selection handler, which disables the add
                // button until another token is picked.
                ComboHttpToken.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        /// <summary>
        /// テンプレートボタンクリック時
        /// </summary>
        private void ButtonHttpTmp_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirmation matters because the template replaces the whole edit box.
                if (MessageBox.Show("メッセージをテンプレートに置き換えます。\r\nよろしいですか？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
                {
                    // The TIME tokens carry a date format after a space. Assigning the text
                    // refreshes the preview.
                    TextHttpEdit.Text = "{\r\n  \"MAC\":\"{{MAC}}\",\r\n  \"date_time\":\"{{TIME yyyy-MM-dd}} {{TIME HH:mm:ss}}\",\r\n  \"gate\":\"{{GATE}}\",\r\n  \"kind\":\"{{KIND}}\",\r\n  \"num\":\"{{NUM}}\"\r\n}";
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        /// <summary>
        /// テキストボックスの編集を例文にも反映
        /// </summary>
        private void TextHttpEdit_TextChanged(object sender, EventArgs e)
        {
            // The preview box is read-only, and the test send takes its body from it.
            try
            {
                // 置換（ダミー）
                TextHttpMsg.Text = AlertToken.Replace(TextHttpEdit.Text, null);
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        /// <summary>
        /// メッセージテスト送信ボタン
        /// </summary>
        private async void ButtonHttpTest_Click(object sender, EventArgs e)
        {
            // 送信中は操作不可
            this.UseWaitCursor = true;
            // Only the top-level controls are touched here; the controls inside the two group
            // boxes follow their group's state.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.Enabled = false;
            }
            // Errors are caught here, so the re-enabling code after the catch runs whether the
            // send succeeds or fails.
            try
            {
                // 前後の空白を除去
                TextHttpUrl.Text = TextHttpUrl.Text.Trim();

                // ユーザー名、パスワードも
                if (!string.IsNullOrEmpty(TextHttpUser.Text)) TextHttpUser.Text = TextHttpUser.Text.Trim();
                if (!string.IsNullOrEmpty(TextHttpPass.Text)) TextHttpPass.Text = TextHttpPass.Text.Trim();

                // The test body is the preview text, while OK saves the edit-box template; Valid
                // is true here whatever CheckHttp shows.
                var alart = new AlertHttpSet
                {
                    Valid = true,
                    Method = (AlertHttpMethod)ComboHttpMethod.SelectedIndex,
                    Url = TextHttpUrl.Text,
                    Auth = (AlertHttpAuth)ComboHttpAuth.SelectedIndex,
                    User = TextHttpUser.Text,
                    Pass = TextHttpPass.Text,
                    Heads = HttpHeads,
                    Querys = HttpQuerys,
                    Text = TextHttpMsg.Text
                };

				// await keeps the UI thread free during the send, and the second item of the
				// result is shown as the code.
				var result = await HttpAlert.SendAlert(alart, null);
                MessageBox.Show("Code = " + $"{result.Item2}");
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
            this.UseWaitCursor = false;
            // GroupHttp can be re-enabled without checking, since the test button sits inside it
            // and can only be clicked while that group is enabled.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.Enabled = true;
            }
            // The dialog group follows its check box again.
            GroupDlg.Enabled = CheckDlg.Checked;
        }

        /// <summary>
        /// OKボタンクリック時
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Checks run in order; the first to fail shows a warning and sets the focus, and with
            // DialogResult left unset the form stays open.
            try
            {
                // 名称の入力チェック
                if (string.IsNullOrEmpty(TextName.Text))
                {
                    MessageBox.Show("名前を入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TextName.Focus();
                }
                // 名称の重複チェック
                else if (Names.Contains(TextName.Text))
                {
                    // Names.Contains compares exactly, so a name differing only in case is
                    // accepted.
                    MessageBox.Show("名前が重複しています。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TextName.Focus();
                }
                // ゲート名称の入力チェック
                else if (string.IsNullOrEmpty(ComboGate.Text))
                {
                    // The gate and kind combos accept free text, so only emptiness is checked, not
                    // membership in the list.
                    MessageBox.Show("ゲートを入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ComboGate.Focus();
                }
                // 種別の入力チェック
                else if (string.IsNullOrEmpty(ComboKind.Text))
                {
                    MessageBox.Show("種別を入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ComboKind.Focus();
                }
                // 音声ファイルの入力チェック
                else if (CheckSound.Checked && RadioSoundFile.Checked && string.IsNullOrEmpty(TextSoundFile.Text))
                {
                    MessageBox.Show("ファイル名を入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TextSoundFile.Focus();
                }
                // 音声ファイルの存在チェック
                else if (CheckSound.Checked && RadioSoundFile.Checked && !System.IO.File.Exists(TextSoundFile.Text))
                {
                    MessageBox.Show("ファイルが読み込めません。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TextSoundFile.Focus();
                }
                else
                {
                    // A new AlertSet is built, not the clone, so any field not set below keeps
                    // AlertSet's own default.
                    Alart = new AlertSet();
                    Alart.Name = TextName.Text;
                    Alart.Gate = ComboGate.Text;
                    Alart.Kind = ComboKind.Text;
                    Alart.Dlg.Valid = CheckDlg.Checked;
                    Alart.Dlg.Sound = CheckSound.Checked;
                    Alart.Dlg.SoundRepeat = CheckSoundRepeat.Checked;
                    // Falls back to sound 1 if no radio is checked.
                    Alart.Dlg.SoundNum = RadioSoundFile.Checked ? 0
                        : RadioSound1.Checked ? 1
                        : RadioSound2.Checked ? 2
                        : RadioSound3.Checked ? 3
                        : RadioSound4.Checked ? 4
                        : 1;
                    Alart.Dlg.SoundFile = TextSoundFile.Text;
                    Alart.Dlg.Time = (int)NumTime.Value;
                    Alart.Dlg.Msg = TextMsg.Text;
                    Alart.Http.Valid = CheckHttp.Checked;
                    Alart.Http.Method = (AlertHttpMethod)ComboHttpMethod.SelectedIndex;
                    Alart.Http.Url = TextHttpUrl.Text;
                    Alart.Http.Auth = (AlertHttpAuth)ComboHttpAuth.SelectedIndex;
                    Alart.Http.User = TextHttpUser.Text;
                    Alart.Http.Pass = TextHttpPass.Text;
                    // The list objects themselves are stored, so the new alert shares them with
                    // this form.
                    Alart.Http.Heads = HttpHeads;
                    Alart.Http.Querys = HttpQuerys;
                    Alart.Http.Text = TextHttpEdit.Text;
                    // Setting DialogResult closes the modal form and returns OK, and the caller
                    // then reads Alart.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }
    }
}
