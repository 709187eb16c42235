/*
 * Edits a private copy of the application settings, made by passing AplSet.Xd through
 * XmlSerializer, and every handler here changes that copy rather than the live object. On Load,
 * ShowSetting fills the controls from the copy, clamping numbers into each NumericUpDown's range.
 * Gates and alerts are added, edited and deleted in the copy's lists through child dialogs, and
 * ShowList redraws them. Import replaces the copy and shows it again. On OK, GetSetting reads the
 * controls back into the copy, the live stay-clear time is carried over, and the copy goes to
 * AplSet.SaveSetting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace AIBoxCarNumViewer
{
    public partial class FormAplSet : Form
    {
        // 編集中の設定（AplSet.Xdのコピー。OKまで元の設定は変更しない）
        AplSet.XMLData Xd;
        // 曜日チェックボックスと曜日フラグの対応
        readonly (CheckBox Check, AplSet.ScheduleDays Day)[] DayChecks;

        //###########################################################################################
        // 初期化
        //###########################################################################################
        public FormAplSet()
        {
            // The checkbox fields are filled by InitializeComponent, so the DayChecks table below
            // must be built after it.
            InitializeComponent();
            // ShowSetting and GetSetting both walk this table, so a new day control only needs a
            // pair here.
            DayChecks = new[] {
                (CheckSun, AplSet.ScheduleDays.Sunday), (CheckMon, AplSet.ScheduleDays.Monday),
                (CheckTue, AplSet.ScheduleDays.Tuesday), (CheckWed, AplSet.ScheduleDays.Wednesday),
                (CheckThu, AplSet.ScheduleDays.Thursday), (CheckFri, AplSet.ScheduleDays.Friday),
                (CheckSat, AplSet.ScheduleDays.Saturday) };
            // These limits must be set before ShowSetting runs, because Clamp reads Minimum and
            // Maximum from the control.
            NumEventLogMax.Minimum = AplSet.EventLogMaxLimitLow;
            NumEventLogMax.Maximum = AplSet.EventLogMaxLimitUp;

            // XMLシリアライズを経由してコピーを作成
            var xs = new XmlSerializer(typeof(AplSet.XMLData));
            // Deserializing builds new objects, so Gates and Alerts in the copy are separate lists
            // from those in AplSet.Xd. Members that XmlSerializer does not write come back with
            // their default values.
            using (var sw = new StringWriter())
            {
                xs.Serialize(sw, AplSet.Xd);
                using (var sr = new StringReader(sw.ToString())) Xd = (AplSet.XMLData)xs.Deserialize(sr);
            }
        }

        private void FormAplSet_Load(object sender, EventArgs e)
        {
            try
            {
                // If this throws, the error is shown and the form still opens with whatever
                // controls were filled before the failure.
                ShowSetting();
            }
            catch (Exception ex) { CommonFunc.ShowErrMsgBox(ex, this.Text); }
        }

        // 設定をコントロールに表示
        void ShowSetting()
        {
            TextIP.Text = Xd.AIBox.IP;
            // For a control ranged 1 to 100, a stored 250 is shown as 100. GetSetting then writes
            // 100 back on OK.
            NumPort.Value = Clamp(NumPort, Xd.AIBox.Port);
            CheckHttps.Checked = Xd.AIBox.Https;
            TextUser.Text = Xd.AIBox.User;
            TextPass.Text = Xd.AIBox.Pass;
            NumRtspPort.Value = Clamp(NumRtspPort, Xd.AIBox.RtspPort);
            TextMac.Text = Xd.AIBox.Mac;

            ShowGates();
            ShowAlerts();

            CheckRegion.Checked = Xd.Verify.Region;
            CheckClass.Checked = Xd.Verify.Class;
            CheckKana.Checked = Xd.Verify.Kana;
            NumRcgInvalidTime.Value = Clamp(NumRcgInvalidTime, Xd.Verify.RcgInvalidTime);

            NumStayDays.Value = Clamp(NumStayDays, Xd.StayDays);
            DateStayTime.Value = Xd.StayTime;

            CheckClearValid.Checked = Xd.StayClear.Valid;
            CheckClearEveryDay.Checked = Xd.StayClear.EveryDay;
            // Each box is checked from its own flag, so Days = Monday | Friday checks exactly
            // those two boxes.
            foreach (var d in DayChecks) d.Check.Checked = Xd.StayClear.Days.HasFlag(d.Day);
            DateClearTime.Value = Xd.StayClear.Time;
            // Setting Checked to the value it already has raises no CheckedChanged event, so this
            // call makes sure the day boxes' enabled state matches the loaded EveryDay.
            CheckClearEveryDay_CheckedChanged(null, null);

            NumEventLogMax.Value = Clamp(NumEventLogMax, Xd.EventLogMax);
            TextAutoLoginUid.Text = Xd.AutoLoginUid;
        }

        // コントロールの内容を設定に反映（編集しない項目はそのまま）
        void GetSetting()
        {
            // The IP and MAC are trimmed, but the user and password are stored exactly as typed.
            Xd.AIBox.IP = TextIP.Text.Trim();
            Xd.AIBox.Port = (int)NumPort.Value;
            Xd.AIBox.Https = CheckHttps.Checked;
            Xd.AIBox.User = TextUser.Text;
            Xd.AIBox.Pass = TextPass.Text;
            Xd.AIBox.RtspPort = (int)NumRtspPort.Value;
            Xd.AIBox.Mac = TextMac.Text.Trim();

            Xd.Verify.Region = CheckRegion.Checked;
            Xd.Verify.Class = CheckClass.Checked;
            Xd.Verify.Kana = CheckKana.Checked;
            Xd.Verify.RcgInvalidTime = (int)NumRcgInvalidTime.Value;

            Xd.StayDays = (int)NumStayDays.Value;
            Xd.StayTime = ToTime(DateStayTime.Value);

            Xd.StayClear.Valid = CheckClearValid.Checked;
            Xd.StayClear.EveryDay = CheckClearEveryDay.Checked;
            // The checked days are ORed together, starting from None. Sunday and Saturday checked
            // give Sunday | Saturday, and no boxes give None. Days is saved even while EveryDay is
            // on.
            Xd.StayClear.Days = DayChecks.Where(d => d.Check.Checked).Aggregate(AplSet.ScheduleDays.None, (a, d) => a | d.Day);
            Xd.StayClear.Time = ToTime(DateClearTime.Value);

            Xd.EventLogMax = (int)NumEventLogMax.Value;
            Xd.AutoLoginUid = TextAutoLoginUid.Text;
        }

        // 範囲外の値は範囲内に丸める（読み込んだファイルの値が範囲外でも例外にしない）
        static decimal Clamp(NumericUpDown num, int value) => Math.Max(num.Minimum, Math.Min(num.Maximum, value));
        // 時刻のみ保存
        static DateTime ToTime(DateTime tm) => new DateTime(2000, 1, 1, tm.Hour, tm.Minute, 0);

        /// <summary>
        /// Each gate becomes one row of five texts. Their order must match the columns of ListGate,
        /// and the default sel of -1 selects no row.
        /// </summary>
        void ShowGates(int sel = -1) => ShowList(ListGate, Xd.Gates.Select(g => new[] {
            g.Name, g.Enter ? "入場" : "退場", g.Ch.ToString(), g.Event, g.Dir }), sel);

        /// <summary>
        /// Any type other than GatePassed is shown with the long-stay label.
        /// </summary>
        void ShowAlerts(int sel = -1) => ShowList(ListAlert, Xd.Alerts.Select(a => new[] {
            a.Name, a.Type == AplSet.AlertType.GatePassed ? "ゲート通過" : "長時間滞在", a.Gate, a.Kind }), sel);

        // 一覧を表示して指定行を選択
        static void ShowList(ListView lv, IEnumerable<string[]> rows, int sel)
        {
            // BeginUpdate and EndUpdate hold back redrawing while the list is rebuilt. An
            // out-of-range sel, such as -1, just leaves no row selected.
            lv.BeginUpdate();
            lv.Items.Clear();
            foreach (var row in rows) lv.Items.Add(new ListViewItem(row));
            if (0 <= sel && sel < lv.Items.Count)
            {
                lv.Items[sel].Selected = true;
                lv.Items[sel].EnsureVisible();
            }
            lv.EndUpdate();
        }

        // 選択行（未選択ならメッセージを表示して-1）
        int GetSelectedIndex(ListView lv)
        {
            // Only the first selected index is used, so with several rows selected the action
            // applies to the topmost one.
            if (0 < lv.SelectedIndices.Count) return lv.SelectedIndices[0];
            MessageBox.Show("項目を選択してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return -1;
        }

        bool ConfirmDelete(string name) =>
            MessageBox.Show(string.Format("「{0}」を削除しますか？", name), this.Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

        //###########################################################################################
        // ゲート
        //###########################################################################################
        private void ButtonGateAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The count limit is checked before the dialog opens, so the user is not asked to
                // fill in a gate that cannot be added.
                if (AplSet.GateMax <= Xd.Gates.Count)
                {
                    MessageBox.Show(string.Format("ゲートは{0}件まで登録できます。", AplSet.GateMax), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The names of all current gates are handed to the dialog for its name check.
                using (var f = new FormSetGate(Xd.Gates.Select(g => g.Name).ToList()))
                {
                    if (f.ShowDialog(this) != DialogResult.OK) return;
                    Xd.Gates.Add(f.Gate);
                    // The new gate is added at the end, so index Count - 1 selects it.
                    ShowGates(Xd.Gates.Count - 1);
                }
            }
            catch (Exception ex) { CommonFunc.ShowErrMsgBox(ex, this.Text); }
        }

        private void ButtonGateEdit_Click(object sender, EventArgs e)
        {
            try
            {
                int idx = GetSelectedIndex(ListGate);
                if (idx < 0) return;
                var gate = Xd.Gates[idx];
                // 編集するゲート自身の名前は重複チェックから外す
                using (var f = new FormSetGate(Xd.Gates.Where(g => g != gate).Select(g => g.Name).ToList(), gate))
                {
                    if (f.ShowDialog(this) != DialogResult.OK) return;
                    // The entry is replaced at the same index, which keeps the list order.
                    Xd.Gates[idx] = f.Gate;
                    ShowGates(idx);
                }
            }
            catch (Exception ex) { CommonFunc.ShowErrMsgBox(ex, this.Text); }
        }

        private void ButtonGateDel_Click(object sender, EventArgs e)
        {
            try
            {
                int idx = GetSelectedIndex(ListGate);
                // Short-circuit evaluation makes sure Gates[idx] is only read once idx is known to
                // be valid.
                if (idx < 0 || !ConfirmDelete(Xd.Gates[idx].Name)) return;
                Xd.Gates.RemoveAt(idx);
                // Deleting index 2 of three gates leaves two, and Min(2, 1) selects the new last
                // row. Deleting the only gate gives Min(0, -1) = -1, so nothing is selected.
                ShowGates(Math.Min(idx, Xd.Gates.Count - 1));
            }
            catch (Exception ex) { CommonFunc.ShowErrMsgBox(ex, this.Text); }
        }

        //###########################################################################################
        // 通知
        //###########################################################################################
        private void ButtonAlertAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The same limit check as for gates, this time against AplSet.AlertMax.
                if (AplSet.AlertMax <= Xd.Alerts.Count)
                {
                    MessageBox.Show(string.Format("通知は{0}件まで登録できます。", AplSet.AlertMax), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                using (var f = new FormSetAlert(Xd.Alerts.Select(a => a.Name).ToList()))
                {
                    if (f.ShowDialog(this) != DialogResult.OK) return;
                    Xd.Alerts.Add(f.Alert);
                    // The new alert is added at the end, and that row is selected.
                    ShowAlerts(Xd.Alerts.Count - 1);
                }
            }
            catch (Exception ex) { CommonFunc.ShowErrMsgBox(ex, this.Text); }
        }

        private void ButtonAlertEdit_Click(object sender, EventArgs e)
        {
            try
            {
                int idx = GetSelectedIndex(ListAlert);
                if (idx < 0) return;
                var alert = Xd.Alerts[idx];
                // 編集する通知自身の名前は重複チェックから外す
                using (var f = new FormSetAlert(Xd.Alerts.Where(a => a != alert).Select(a => a.Name).ToList(), alert))
                {
                    if (f.ShowDialog(this) != DialogResult.OK) return;
                    // The entry is replaced in place, so the list order and the selected row stay
                    // the same.
                    Xd.Alerts[idx] = f.Alert;
                    ShowAlerts(idx);
                }
            }
            catch (Exception ex) { CommonFunc.ShowErrMsgBox(ex, this.Text); }
        }

        private void ButtonAlertDel_Click(object sender, EventArgs e)
        {
            try
            {
                int idx = GetSelectedIndex(ListAlert);
                if (idx < 0 || !ConfirmDelete(Xd.Alerts[idx].Name)) return;
                Xd.Alerts.RemoveAt(idx);
                // The selection after a delete works as for gates, and -1 leaves nothing selected
                // when the list becomes empty.
                ShowAlerts(Math.Min(idx, Xd.Alerts.Count - 1));
            }
            catch (Exception ex) { CommonFunc.ShowErrMsgBox(ex, this.Text); }
        }

        //###########################################################################################
        // その他のコントロール
        //###########################################################################################
        private void CheckClearEveryDay_CheckedChanged(object sender, EventArgs e)
        {
            // ShowSetting also calls this handler, with null arguments, which it never reads.
            try
            {
                // 曜日指定は毎日がオフのときのみ
                foreach (var d in DayChecks) d.Check.Enabled = !CheckClearEveryDay.Checked;
            }
            catch (Exception ex) { CommonFunc.ShowErrMsgBox(ex, this.Text); }
        }

        private void ButtonExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog suggests AplSet.xml as the file name.
                using (var sfd = new SaveFileDialog() { Filter = "XMLファイル (*.xml)|*.xml", FileName = "AplSet.xml" })
                {
                    if (sfd.ShowDialog(this) != DialogResult.OK) return;
                    // 保存済みの設定ファイルをコピーする（この画面での変更は含まれない）
                    AplSet.ExportSetting(sfd.FileName);
                    // The edits made in this dialog are not written by an export, so the message
                    // says so.
                    MessageBox.Show("保存済みの設定をエクスポートしました。\r\nこの画面で変更中の内容は含まれません。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex) { CommonFunc.ShowErrMsgBox(ex, this.Text); }
        }

        private void ButtonImport_Click(object sender, EventArgs e)
        {
            try
            {
                using (var ofd = new OpenFileDialog() { Filter = "XMLファイル (*.xml)|*.xml" })
                {
                    if (ofd.ShowDialog(this) != DialogResult.OK) return;
                    // 読み込み失敗時はLoadSettingDataがメッセージを表示してnullを返す
                    var xd = AplSet.LoadSettingData(ofd.FileName);
                    // A cancelled or failed load leaves the current copy and the controls
                    // unchanged.
                    if (xd == null) return;
                    // The whole copy is replaced, so all unsaved edits, list changes included, are
                    // thrown away. Fields that the form does not edit keep the imported values
                    // when OK is pressed.
                    Xd = xd;
                    // The imported numbers are clamped on display, so values outside the allowed
                    // range are saved in their clamped form on OK.
                    ShowSetting();
                    MessageBox.Show("設定をインポートしました。\r\nOKで保存されます。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex) { CommonFunc.ShowErrMsgBox(ex, this.Text); }
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The controls must be read back before saving. Otherwise the save would only
                // contain the gate and alert list edits.
                GetSetting();
                // 開いている間に在場クリアが実行された日時は残す
                Xd.StayClearLastTime = AplSet.Xd.StayClearLastTime;
                // 保存に失敗した場合もSaveSettingがメッセージを表示し、設定は反映される
                AplSet.SaveSetting(Xd);
                // Setting DialogResult closes the modal form. Any exception thrown above skips
                // this line, so the dialog stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex) { CommonFunc.ShowErrMsgBox(ex, this.Text); }
        }
    }
}
