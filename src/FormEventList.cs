/*
 * Shows a filterable list of recorded gate events, with a detail panel for the selected event and
 * export to Excel or CSV. A caller may pass a Filter through SetFilter before the form loads.
 * FormEventList_Load copies that Filter into the filter controls, or starts from a default Filter
 * for today, and then runs ButtonLoad_Click. ButtonLoad_Click writes the controls back into the
 * same Filter object, loads events from EventLog and keeps only those passing every condition.
 * UpdateEventList turns each kept LogInfo into a row whose Tag holds that LogInfo, and selection,
 * number correction and Excel export all read the event back from there. Adding and correcting
 * events are handed to the AddEventAction and ChangeEventAction delegates, and the list is then
 * reloaded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClosedXML.Excel;
using ClosedXML.Excel.Drawings;

namespace AIBoxCarNumViewer
{
    // イベントログ一覧
    public class FormEventList : Form
    {
        #region フィールド

        // 認識ナンバー表示
        private readonly UCNumber UcNum = new UCNumber();

        // 絞り込み条件
        private Filter FilterLoad = null;

        #endregion

        #region イベント

        // イベント追加
        public event Func<EventLog.LogInfo, Bitmap, Task> AddEventAction = null;

        // イベント変更
        public Action<EventLog.LogInfo, NumberInfo> ChangeEventAction = null;

        // 絞り込み条件
        public class Filter
        {
            // 年月日
            public bool TmAll;
            /// <summary>
            /// Bounds for the time filter. ButtonLoad_Click treats both as inclusive, and ignores
            /// them when TmAll is true.
            /// </summary>
            public DateTime TmStart;
            public DateTime TmEnd;
            /// <summary>
            /// Holds the selected index of ComboEnter, not a bool: 0 matches every event, 1 matches
            /// events whose Enter is true, and 2 matches those whose Enter is false.
            /// </summary>
            public int Enter;
            /// <summary>
            /// Substring matched against LogInfo.Gate, where an empty value means no gate
            /// condition. It is taken from ComboGate.Text, so it can be typed text that is not in
            /// the gate list.
            /// </summary>
            public string Gate;
            /// <summary>
            /// This field and the text fields after it are case-sensitive substring matches through
            /// string.Contains, and an empty value skips that condition.
            /// </summary>
            public string Id;
            public string Region;
            public string CarClass;
            public string Kana;
            public string Serial;
            /// <summary>
            /// Index of ComboManualy: 0 matches any event, 1 only events with Manually true, 2 only
            /// those with Manually false.
            /// </summary>
            public int Manualy;
            /// <summary>
            /// Index of ComboChanged: 0 matches any event, 1 only events whose NumChanged is set, 2
            /// only those where it is null.
            /// </summary>
            public int Changed;
            /// <summary>
            /// Besides a substring of the registered car's Kind, the two fixed entries 登録 and 未登録
            /// select events with or without a Car.
            /// </summary>
            public string Kind;
            public string Company;
            public string Name;
            public string Note;

            /// <summary>
            /// Defaults to the whole of today: TmEnd is one second before the next midnight, so the
            /// range runs from 00:00:00 to 23:59:59 of the same day. Strings start empty rather
            /// than null so that string.IsNullOrEmpty skips their conditions. TmAll, Enter, Manualy
            /// and Changed keep false or 0, which means the time range applies and the index
            /// filters match everything.
            /// </summary>
            public Filter()
            {
                TmStart = DateTime.Today;
                TmEnd = DateTime.Today.AddDays(1).AddSeconds(-1);
                Gate = "";
                Id = "";
                Region = "";
                CarClass = "";
                Kana = "";
                Serial = "";
                Kind = "";
                Company = "";
                Name = "";
                Note = "";
            }
        }

        #endregion

        #region コンストラクタ

        // コンストラクタ
        public FormEventList()
        {
            // Must run first because every control used below is created inside it. DoubleBuffered
            // is not public on ListView, so it is set through reflection, and the null-conditional
            // call skips the step if the property lookup returns null.
            InitializeComponent();
            typeof(ListView).GetProperty("DoubleBuffered",
                BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(ListViewEvent, true, null);

            // 認識ナンバー
            PanelUCNum.Controls.Add(UcNum);
            // The panel starts blank until a row is selected.
            UcNum.Clear();

            // Replaces the placeholder count text until the first load sets a real count.
            LabelCount.Text = "";

            // コンボボックス：入退場
            ComboEnter.Items.Add("");
            // The empty item at index 0 means no condition. The filter lambda compares indexes 1
            // and 2 directly, so the order of these items carries meaning.
            ComboEnter.Items.Add("入場");
            ComboEnter.Items.Add("退場");
            ComboEnter.SelectedIndex = 0;

            // コンボボックス：ゲート
            ComboGate.Items.Add("");
            // Gate names follow an empty first entry. FormEventList_Load looks up a saved Gate
            // text with IndexOf against these items.
            foreach (AplSet.GateSet item in AplSet.Xd.Gates)
            {
                ComboGate.Items.Add(item.Name);
            }
            ComboGate.SelectedIndex = 0;

            // コンボボックス：車両種別
            ComboKind.Items.Add("");
            // ButtonLoad_Click compares these two fixed entries by exact text, meaning has a Car
            // or has none. Every other entry, including kinds from CarFunc.GetKinds, is matched as
            // a substring of Car.Kind.
            ComboKind.Items.Add("登録");
            ComboKind.Items.Add("未登録");
            foreach (string kind in CarFunc.GetKinds())
            {
                ComboKind.Items.Add(kind);
            }
            ComboKind.SelectedIndex = 0;

            // コンボボックス：手動記録
            ComboManualy.Items.Add("");
            // Indexes 1 and 2 become Filter.Manualy 1 and 2, so this item order must match the
            // filter lambda.
            ComboManualy.Items.Add("〇");
            ComboManualy.Items.Add("－");
            ComboManualy.SelectedIndex = 0;

            // コンボボックス：修正
            ComboChanged.Items.Add("");
            // Same index scheme as ComboManualy, here checked against NumChanged.
            ComboChanged.Items.Add("〇");
            ComboChanged.Items.Add("－");
            ComboChanged.SelectedIndex = 0;

            // イベントリスト
            ListViewEvent.Columns.Add("日時", 140);
            // Column order must match the SubItems order in UpdateEventList. Both exports take
            // headers from these columns and values from SubItems by position.
            ListViewEvent.Columns.Add("入退場", 50);
            ListViewEvent.Columns.Add("ゲート", 100);
            ListViewEvent.Columns.Add("地域名", 60);
            ListViewEvent.Columns.Add("分類番号", 60);
            ListViewEvent.Columns.Add("かな", 40);
            ListViewEvent.Columns.Add("車両番号", 60);
            ListViewEvent.Columns.Add("手動", 40);
            ListViewEvent.Columns.Add("修正", 40);
            ListViewEvent.Columns.Add("種別", 80);
            // ID comes after 種別 in the columns, and UpdateEventList likewise adds Car.Kind before
            // Car.Id.
            ListViewEvent.Columns.Add("ID", 80);
            ListViewEvent.Columns.Add("会社", 150);
            ListViewEvent.Columns.Add("名前", 100);
            ListViewEvent.Columns.Add("備考", 400);
        }

        #endregion

        #region メソッド
        
        // 絞り込み条件セット
        public void SetFilter(Filter filter)
        {
            // Stores the given object itself, not a copy. ButtonLoad_Click writes the current
            // control values into it on each load, so the caller's Filter ends up holding the last
            // conditions used. Load only replaces FilterLoad when it is null, so this must be
            // called before the form loads to take effect.
            FilterLoad = filter;
        }

        #endregion

        #region イベントハンドラ

        // 読み込み
        private void FormEventList_Load(object sender, EventArgs e)
        {
            try
            {
                // A form opened without SetFilter gets a default Filter here. ButtonLoad_Click
                // writes into FilterLoad without a null check, so this assignment must come before
                // it runs.
                if (FilterLoad == null)
                {
                    FilterLoad = new Filter();
                }

                // Checked means a time range is used, the inverse of TmAll. When this changes the
                // value, CheckTime_CheckedChanged fires and enables the date pickers.
                CheckTime.Checked = !FilterLoad.TmAll;
                DateTimeStart.Value = FilterLoad.TmStart;
                DateTimeEnd.Value = FilterLoad.TmEnd;
                // Enter is used as an index, so a value outside 0 to 2 makes SelectedIndex throw,
                // and the error goes to the catch below.
                ComboEnter.SelectedIndex = FilterLoad.Enter;

                // ゲート指定
                int idxGate = ComboGate.Items.IndexOf(FilterLoad.Gate);
                // IndexOf is an exact match against the items added in the constructor. A gate
                // that is not listed is still restored as typed text, because ComboGate is
                // editable.
                if (idxGate >= 0)
                {
                    // ゲート一覧にあり
                    ComboGate.SelectedIndex = idxGate;
                }
                else
                {
                    ComboGate.Text = FilterLoad.Gate;
                }

                // 種別指定
                int idxKind = ComboKind.Items.IndexOf(FilterLoad.Kind);
                if (idxKind >= 0)
                {
                    // 種別一覧にあり
                    ComboKind.SelectedIndex = idxKind;
                }
                else
                {
                    ComboKind.Text = FilterLoad.Kind;
                }

                // Loads at once with the restored conditions. ButtonLoad_Click reads the controls
                // back into the filter, so this call must come after all of them are set.
                ButtonLoad_Click(null, null);
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        // 日時クリック
        private void CheckTime_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The pickers and the today button can be used only while a time range applies.
                // They start disabled in InitializeComponent to match CheckTime starting
                // unchecked.
                this.DateTimeStart.Enabled = this.DateTimeEnd.Enabled = this.ButtonToday.Enabled = CheckTime.Checked;
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        // 今日ボタン
        private void ButtonToday_Click(object sender, EventArgs e)
        {
            try
            {
                // Same range as a new Filter, from midnight today to 23:59:59.
                DateTimeStart.Value = DateTime.Today;
                DateTimeEnd.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        // 読み込みボタン
        private void ButtonLoad_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // 絞り込み条件
                FilterLoad.TmAll = !CheckTime.Checked;
                // Every condition is copied from the controls into FilterLoad before loading. The
                // lambda below, and any caller holding the same Filter object, then see exactly
                // what is on screen.
                FilterLoad.TmStart = DateTimeStart.Value;
                FilterLoad.TmEnd = DateTimeEnd.Value;
                FilterLoad.Enter = ComboEnter.SelectedIndex;
                FilterLoad.Gate = ComboGate.Text;
                FilterLoad.Id = TextId.Text;
                FilterLoad.Region = TextRegion.Text;
                FilterLoad.CarClass = TextClass.Text;
                FilterLoad.Kana = TextKana.Text;
                FilterLoad.Serial = TextSerial.Text;
                FilterLoad.Manualy = ComboManualy.SelectedIndex;
                FilterLoad.Changed = ComboChanged.SelectedIndex;
                FilterLoad.Kind = ComboKind.Text;
                FilterLoad.Company = TextCompany.Text;
                FilterLoad.Name = TextName.Text;
                FilterLoad.Note = TextNote.Text;

                // 読み込み
                List<EventLog.LogInfo> infos = EventLog.Load(FilterLoad.TmAll, FilterLoad.TmStart, FilterLoad.TmEnd);
                // EventLog.Load is given the time range, and the lambda checks the range again
                // before the other conditions. The nesting is an AND of all conditions in order,
                // and an event passes only if each one holds. A null Car, number or field counts
                // as no match unless that filter is empty.
                infos = infos.Where(info =>
                {
                    // The range is inclusive at both ends, so with the default filter an event
                    // stamped 23:59:59 today is kept.
                    if (FilterLoad.TmAll || (info.Time >= FilterLoad.TmStart && info.Time <= FilterLoad.TmEnd))
                    {
                        // Index 1 compares Enter to true and index 2 compares it to false. With
                        // Enter == 2, the expression FilterLoad.Enter == 1 is false, so only
                        // events whose Enter is false pass.
                        if (FilterLoad.Enter == 0 || info.Enter == (FilterLoad.Enter == 1))
                        {
                            if (string.IsNullOrEmpty(FilterLoad.Gate) || info.Gate.Contains(FilterLoad.Gate))
                            {
                                // GetValueOrDefault turns a null from the ?. chain into false, so
                                // an event without a Car never matches a non-empty Id.
                                if (string.IsNullOrEmpty(FilterLoad.Id) || (info.Car?.Id?.Contains(FilterLoad.Id)).GetValueOrDefault())
                                {
                                    // GetNum() is called again for each number field. A null
                                    // result fails that condition.
                                    if (string.IsNullOrEmpty(FilterLoad.Region) || (info.GetNum()?.Region?.Contains(FilterLoad.Region)).GetValueOrDefault())
                                    {
                                        if (string.IsNullOrEmpty(FilterLoad.CarClass) || (info.GetNum()?.CarClass?.Contains(FilterLoad.CarClass)).GetValueOrDefault())
                                        {
                                            if (string.IsNullOrEmpty(FilterLoad.Kana) || (info.GetNum()?.Kana?.Contains(FilterLoad.Kana)).GetValueOrDefault())
                                            {
                                                // Serial is compared as text, so a search for 12
                                                // matches any serial whose ToString() contains 12,
                                                // such as 1234. The == true handles a null GetNum()
                                                // result.
                                                if (string.IsNullOrEmpty(FilterLoad.Serial) || (info.GetNum()?.Serial.ToString().Contains(FilterLoad.Serial) == true))
                                                {
                                                    if (FilterLoad.Manualy == 0 ||
                                                        (info.Manually && FilterLoad.Manualy == 1) ||
                                                        (!info.Manually && FilterLoad.Manualy == 2))
                                                    {
                                                        if (FilterLoad.Changed == 0 ||
                                                            (info.NumChanged != null && FilterLoad.Changed == 1) ||
                                                            (info.NumChanged == null && FilterLoad.Changed == 2))
                                                        {
                                                            // Kind is tested against the two fixed entries
                                                            // first. Only other text falls through to a
                                                            // substring match on Car.Kind, which is false for
                                                            // events without a Car.
                                                            if (string.IsNullOrEmpty(FilterLoad.Kind) ||
                                                                (FilterLoad.Kind == "登録" ? info.Car != null :
                                                                FilterLoad.Kind == "未登録" ? info.Car == null :
                                                                (info.Car?.Kind?.Contains(FilterLoad.Kind)).GetValueOrDefault()))
                                                            {
                                                                if (string.IsNullOrEmpty(FilterLoad.Company) || (info.Car?.Company?.Contains(FilterLoad.Company)).GetValueOrDefault())
                                                                {
                                                                    if (string.IsNullOrEmpty(FilterLoad.Name) || (info.Car?.Name?.Contains(FilterLoad.Name)).GetValueOrDefault())
                                                                    {
                                                                        if (string.IsNullOrEmpty(FilterLoad.Note) || (info.Car?.Note?.Contains(FilterLoad.Note)).GetValueOrDefault())
                                                                        {
                                                                            return true;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    return false;
                }).ToList();

                // リスト更新
                UpdateEventList(infos);

                // 件数表示
                LabelCount.Text = string.Format("{0}件", ListViewEvent.Items.Count);
            }
            catch (Exception ex)
            {
                // UpdateEventList runs only after filtering succeeds, so an exception while
                // loading or filtering leaves the list as it was.
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        // リスト選択
        private void ListViewEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // UpdateEventList sets Tag to a LogInfo for every row, and MultiSelect is off, so
                // SelectedItems[0] is the one selected row. UpdateEventList also calls this
                // handler with null arguments to reset the panel.
                if (ListViewEvent.SelectedItems.Count > 0 && ListViewEvent.SelectedItems[0].Tag != null)
                {
                    // 認識情報
                    EventLog.LogInfo info = (EventLog.LogInfo)ListViewEvent.SelectedItems[0].Tag;

                    // テキスト情報
                    LabelRcgNumInfo.Text = string.Format("日時：{0:yyyy/MM/dd HH:mm:ss}", info.Time);
                    LabelRcgNumInfo.Text += string.Format("\r\n入退場：{0}", info.Enter ? "入場" : "退場");
                    LabelRcgNumInfo.Text += string.Format("\r\nゲート：{0}", info.Gate);
                    LabelRcgNumInfo.Text += string.Format("\r\nナンバー：{0}", info.GetNum().StrNum);

                    // A null Car shows only the unregistered kind line. The company, name and note
                    // lines appear only for registered cars.
                    if (info.Car == null)
                    {
                        LabelRcgNumInfo.Text += "\r\n種別：未登録";
                    }
                    else
                    {
                        LabelRcgNumInfo.Text += string.Format("\r\n種別：{0}", info.Car.Kind);
                        LabelRcgNumInfo.Text += string.Format("\r\n会社：{0}", info.Car.Company);
                        LabelRcgNumInfo.Text += string.Format("\r\n名前：{0}", info.Car.Name);
                        LabelRcgNumInfo.Text += string.Format("\r\n備考：{0}", info.Car.Note);
                    }

                    // 修正情報
                    if (info.NumChanged != null)
                    {
                        // Correction time and user appear only when NumChanged is set, after a
                        // blank line.
                        LabelRcgNumInfo.Text += string.Format("\r\n\r\n修正日時：{0:yyyy/MM/dd HH:mm:ss}", info.TmUp);
                        LabelRcgNumInfo.Text += string.Format("\r\n修正者：{0}", info.UserUp);
                    }

                    // 認識ナンバーパネル
                    UcNum.Set(info.Num, info.NumChanged);

                    // スナップショット（前の画像は破棄）
                    PictureRcgSnapshot.Image?.Dispose();
                    // Both old bitmaps are disposed before the new ones are assigned, so each
                    // selection change frees the previous pair. The PictureBoxes hold the current
                    // bitmaps until the next change.
                    PictureRcgNumber.Image?.Dispose();
                    // The number image is taken from this snapshot through EventLog.GetNumBmp with
                    // ObjRect, so the snapshot has to be loaded first.
                    Bitmap bmpSnap = EventLog.GetSnapshot(info.Time, info.Gate);
                    PictureRcgSnapshot.Image = bmpSnap;

                    // ナンバープレート
                    PictureRcgNumber.Image = EventLog.GetNumBmp(bmpSnap, info.ObjRect);

                    // ボタン表示制御
                    ButtonHistory.Visible = true;
                    ButtonNumEdit.Visible = true;
                    // The car registration button appears only for events with no registered Car.
                    ButtonCarReg.Visible = info.Car == null;
                }
                else
                {
                    // 認識情報
                    LabelRcgNumInfo.Text = "";
                    // This branch also runs after every reload, because UpdateEventList clears the
                    // selection, and it leaves the panel empty.
                    UcNum.Clear();

                    // スナップショット
                    PictureRcgSnapshot.Image?.Dispose();
                    PictureRcgNumber.Image?.Dispose();
                    // Set to null after disposal so the PictureBoxes keep no disposed bitmap, and
                    // the zoom handlers then see null and do nothing.
                    PictureRcgSnapshot.Image = PictureRcgNumber.Image = null;

                    // ボタン表示制御
                    ButtonHistory.Visible = false;
                    ButtonNumEdit.Visible = false;
                    ButtonCarReg.Visible = false;
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        // 追加ボタン
        private async void ButtonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // With no handler attached, Task.CompletedTask lets the await finish at once, so
                // the message and reload still run. The bitmap argument passed to AddEventAction
                // is null.
                using (FormAddEvent form = new FormAddEvent())
                {
                    // The message and reload below wait until AddEventAction has stored the
                    // event, and its faults reach the catch.
                    if (form.ShowDialog().Equals(DialogResult.OK))
                    {
                        // イベント登録
                        await (AddEventAction?.Invoke(form.Info, null) ?? Task.CompletedTask);

                        // 追加メッセージ
                        MessageBox.Show("イベントを登録しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // リスト更新
                        ButtonLoad_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        // 滞在履歴ボタン
        private void ButtonHistory_Click(object sender, EventArgs e)
        {
            try
            {
                // 滞在履歴読み込み
                List<EventLog.StayHistory> histories = EventLog.LoadStayHistory(UcNum.Info);

                // A null or empty list shows the no-history message instead of the dialog. The
                // lookup uses UcNum.Info, the number shown for the selected row, and the button is
                // visible only while a row is selected.
                if (histories != null && histories.Count > 0)
                {
                    using (FormStayHistory form = new FormStayHistory(UcNum.Info, histories))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        form.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show("滞在履歴はありません。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        // ナンバー修正ボタン
        private void ButtonNumEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is visible only while a row is selected, so SelectedItems[0] and its
                // Tag are expected here. With no selection the indexer throws, and the catch below
                // reports it.
                EventLog.LogInfo info = (EventLog.LogInfo)ListViewEvent.SelectedItems[0].Tag;
                NumberInfo numInfo = info.GetNum();
                // Fresh bitmaps are loaded for the dialog instead of reusing the PictureBox
                // images, so disposing them below does not affect the panel.
                Bitmap bmpSnap = EventLog.GetSnapshot(info.Time, info.Gate);
                Bitmap bmpNum = EventLog.GetNumBmp(bmpSnap, info.ObjRect);

                // A using statement accepts a null resource, so a missing snapshot or number image
                // does not throw when the block ends.
                using (bmpSnap)
                using (bmpNum)
                using (FormEditNum form = new FormEditNum(numInfo, bmpSnap, bmpNum))
                {
                    // ChangeEventAction receives the original LogInfo and the corrected NumberInfo
                    // from form.Info. The list is then reloaded from EventLog.
                    if (form.ShowDialog().Equals(DialogResult.OK))
                    {
                        // イベント変更
                        ChangeEventAction?.Invoke(info, form.Info);

                        // リスト更新
                        ButtonLoad_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        // 車両登録ボタン
        private void ButtonCarReg_Click(object sender, EventArgs e)
        {
            try
            {
                // The displayed snapshot is passed directly and is not disposed here, because
                // PictureRcgSnapshot still owns it. No reload follows, so the list rows keep their
                // 未登録 state until the next load.
                using (FormEditCar form = new FormEditCar(UcNum.Info, (Bitmap)PictureRcgSnapshot.Image))
                {
                    if (form.ShowDialog().Equals(DialogResult.OK))
                    {
                        // 登録メッセージ
                        MessageBox.Show("車両を登録しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        // スナップショットクリック
        private void PictureRcgSnapshot_Click(object sender, EventArgs e)
        {
            try
            {
                // A click on an empty picture is ignored.
                if (PictureRcgSnapshot.Image != null)
                {
                    // The second argument is false here and true in PictureRcgNumber_Click.
                    using (FormZoomPicture form = new FormZoomPicture(PictureRcgSnapshot.Image, false))
                    {
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        // ナンバー画像クリック
        private void PictureRcgNumber_Click(object sender, EventArgs e)
        {
            try
            {
                if (PictureRcgNumber.Image != null)
                {
                    using (FormZoomPicture form = new FormZoomPicture(PictureRcgNumber.Image, true))
                    {
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        // エクスポートボタン
        private void ButtonExport_Click(object sender, EventArgs e)
        {
            try
            {
                // 出力ファイル設定
                using (SaveFileDialog dlg = new SaveFileDialog
                {
                    Title = "ファイルを保存",
                    Filter = "Excelファイル (*.xlsx)|*.xlsx|CSVファイル (*.csv)|*.csv",
                    FilterIndex = 1,
                    DefaultExt = "xlsx",
                    AddExtension = true
                })
                {
                    // Cancelling the save dialog ends the export with no message.
                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // 形式
                    bool isExcel = (dlg.FilterIndex == 1);
                    // FilterIndex is 1-based, so 1 is the xlsx entry. From 100 rows up, the Excel
                    // export asks for confirmation first, because it also loads and embeds a
                    // snapshot for every row. Only Yes continues.
                    if (isExcel && ListViewEvent.Items.Count >= 100)
                    {
                        DialogResult result = MessageBox.Show(
                            string.Format("イベントログが{0}件あります。\r\n", ListViewEvent.Items.Count) +
                            "Excelファイルへの出力には時間がかかる場合があります。\r\n" +
                            "件数が多い場合はCSVファイルへでの出力をお勧めします。\r\n" +
                            "出力を開始しますか？",
                            this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result != DialogResult.Yes)
                        {
                            return;
                        }
                    }

                    // 出力
                    Cursor.Current = Cursors.WaitCursor;
                    // Both exports read ListViewEvent itself, so they write exactly the rows
                    // currently shown, in the same order.
                    if (isExcel)
                    {
                        ExportExcel(dlg.FileName);
                    }
                    else
                    {
                        ExportCsv(dlg.FileName);
                    }

                    MessageBox.Show("ファイルを保存しました。", this.Text, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            catch (IOException iex) when (Marshal.GetHRForException(iex) == unchecked((int)0x80070020))
            {
                // Runs only when the IOException's HRESULT equals the value in the when clause.
                // Every other IOException falls through to the general handler below.
                MessageBox.Show("ファイルが使用中のため、保存できませんでした。", this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        // Excelエクスポート
        private void ExportExcel(string fileName)
        {
            // The workbook is built in memory and written only at SaveAs, so an exception before
            // that point writes no file.
            using (XLWorkbook wb = new XLWorkbook())
            {
                IXLWorksheet ws = wb.Worksheets.Add();

                // 見出し
                for (int i = 0; i < ListViewEvent.Columns.Count; i++)
                {
                    // ClosedXML cells are 1-based, so list column i goes to sheet column i + 1.
                    // One extra 画像 column follows the list columns, and with 14 columns it lands
                    // in column 15.
                    ws.Cell(1, i + 1).Value = ListViewEvent.Columns[i].Text;
                }
                ws.Cell(1, ListViewEvent.Columns.Count + 1).Value = "画像";

                // 内容
                for (int i = 0; i < ListViewEvent.Items.Count; i++)
                {
                    ListViewItem item = ListViewEvent.Items[i];
                    // Cells are filled from SubItems by position, and list row i goes to sheet row
                    // i + 2 below the header. An unregistered row has only 10 SubItems, so its ID,
                    // 会社, 名前 and 備考 cells stay empty.
                    for (int j = 0; j < item.SubItems.Count; j++)
                    {
                        ws.Cell(i + 2, j + 1).Value = item.SubItems[j].Text;
                    }

                    // The as cast yields null for a row without a LogInfo tag, and that row simply
                    // gets no picture.
                    EventLog.LogInfo info = item.Tag as EventLog.LogInfo;
                    if (info != null)
                    {
                        // A fresh snapshot is loaded for each row and disposed right after it is
                        // encoded, so only one snapshot bitmap is held at a time.
                        using (Bitmap bmpSnap = EventLog.GetSnapshot(info.Time, info.Gate))
                        {
                            if (bmpSnap != null)
                            {
                                using (MemoryStream ms = new MemoryStream())
                                {
                                    // The bitmap is encoded as PNG into memory. Saving leaves the
                                    // stream position at the end of the written data, so the
                                    // stream is rewound to the start before it is handed on.
                                    bmpSnap.Save(ms, ImageFormat.Png);
                                    ms.Seek(0, SeekOrigin.Begin);
                                    // Each picture gets a unique name from its row index. It is
                                    // placed at offset 5,5 inside the 画像 cell of its row, moves
                                    // with that cell, and is scaled to 0.2. For example, a
                                    // 1280-pixel-wide snapshot is shown 256 pixels wide.
                                    ws.AddPicture(ms, string.Format("Image_{0}", i))
                                        .MoveTo(ws.Cell(i + 2, ListViewEvent.Columns.Count + 1), 5, 5)
                                        .WithPlacement(XLPicturePlacement.Move)
                                        .Scale(0.2);
                                }
                            }
                        }
                    }
                }

                // 書式設定
                int hdrRow = 1;
                int dataStartRow = 2;
                // With n items the data runs from row 2 to n + 1. For 0 items dataEndRow is 1,
                // which is why the data styling below is skipped when the list is empty.
                int dataEndRow = ListViewEvent.Items.Count + 1;
                // The 画像 header is always written, so the last used column is the picture column.
                // For 14 list columns this is 15, and it receives the fixed width below.
                int lastCol = ws.LastColumnUsed().ColumnNumber();

                // 見出し
                IXLRange rngHeader = ws.Range(hdrRow, 1, hdrRow, lastCol);
                rngHeader.Style.Font.FontName = "Noto Sans JP";
                rngHeader.Style.Font.FontSize = 11;
                rngHeader.Style.Font.Bold = true;
                rngHeader.Style.Font.FontColor = XLColor.White;
                rngHeader.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                rngHeader.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                rngHeader.Style.Fill.BackgroundColor = XLColor.DimGray;
                rngHeader.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                rngHeader.Style.Border.InsideBorder = XLBorderStyleValues.Thin;
                ws.Row(hdrRow).Height = 22;

                // データ
                if (ListViewEvent.Items.Count > 0)
                {
                    // The data range covers every column, including 画像, across all data rows.
                    IXLRange rngData = ws.Range(dataStartRow, 1, dataEndRow, lastCol);
                    rngData.Style.Font.FontName = "Noto Sans JP";
                    rngData.Style.Font.FontSize = 11;
                    rngData.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    rngData.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                    rngData.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                    rngData.Style.Border.InsideBorder = XLBorderStyleValues.Thin;
                    // 行高さ
                    for (int r = dataStartRow; r <= dataEndRow; r++)
                    {
                        // This is a fixed height and is not computed from the size of the picture
                        // in the row.
                        ws.Row(r).Height = 88.5;
                    }
                }

                // 列幅（画像以外）
                for (int c = 1; c < lastCol; c++)
                {
                    // Each column except the last is fitted to its text and then widened by one
                    // unit. The loop stops before lastCol so the picture column keeps the fixed
                    // width set next.
                    ws.Column(c).AdjustToContents();
                    ws.Column(c).Width += 1;
                }
                // 画像
                ws.Column(lastCol).Width = 28.14;

                // 保存
                wb.SaveAs(fileName);
            }
        }

        // CSVエクスポート
        private void ExportCsv(string fileName)
        {
            // UTF8Encoding(true) writes a byte order mark, and the false argument makes
            // StreamWriter overwrite any existing file instead of appending.
            using (StreamWriter sw = new StreamWriter(fileName, false, new UTF8Encoding(true)))
            {
                // 見出し
                for (int i = 0; i < ListViewEvent.Columns.Count; i++)
                {
                    // A comma goes before every field except the first, so no line ends with a
                    // trailing comma.
                    if (i > 0)
                        sw.Write(",");
                    sw.Write(CsvEscape(ListViewEvent.Columns[i].Text));
                }
                sw.WriteLine();

                // 内容
                for (int i = 0; i < ListViewEvent.Items.Count; i++)
                {
                    ListViewItem item = ListViewEvent.Items[i];
                    // Each line has as many fields as its row has SubItems, so an unregistered row
                    // writes 10 fields under 14 headers.
                    for (int j = 0; j < item.SubItems.Count; j++)
                    {
                        if (j > 0)
                            sw.Write(",");
                        sw.Write(CsvEscape(item.SubItems[j].Text));
                    }
                    sw.WriteLine();
                }
            }
        }

        // CSVエスケープ
        private string CsvEscape(string value)
        {
            // A null value becomes an empty field.
            if (value == null)
                return "";

            // Quotes are doubled first, and then any value containing a comma, quote or line break
            // is wrapped in quotes. For example, a"b becomes "a""b" and x,y becomes "x,y". Values
            // without these characters are written unchanged.
            if (value.Contains("\""))
                value = value.Replace("\"", "\"\"");

            if (value.Contains(",") || value.Contains("\"") || value.Contains("\r") ||
                value.Contains("\n"))
            {
                value = "\"" + value + "\"";
            }

            return value;
        }

        #endregion

        #region メソッド

        // イベントリスト更新
        private void UpdateEventList(List<EventLog.LogInfo> infos)
        {
            try
            {
                // EndUpdate is called after the catch rather than inside the try, so painting
                // resumes even if building a row throws.
                ListViewEvent.BeginUpdate();
                ListViewEvent.Items.Clear();

                foreach (EventLog.LogInfo info in infos)
                {
                    // 表示形式に変換
                    ListViewItem item = new ListViewItem(string.Format("{0:yyyy/MM/dd HH:mm:ss}", info.Time));
                    item.SubItems.Add(info.Enter ? "入場" : "退場");
                    item.SubItems.Add(info.Gate);

                    // GetNum() is dereferenced without a check, so a null number throws. The catch
                    // below then shows the error, and the list keeps the rows added so far.
                    NumberInfo num = info.GetNum();
                    item.SubItems.Add(num.Region);
                    item.SubItems.Add(num.CarClass);
                    item.SubItems.Add(num.Kana);
                    // The serial is shown through ToString, the same text the serial filter
                    // searches.
                    item.SubItems.Add(num.Serial.ToString());
                    item.SubItems.Add(info.Manually ? "〇" : "－");
                    item.SubItems.Add(info.NumChanged != null ? "〇" : "－");
                    // An unregistered event gets a single 未登録 entry in the 種別 column and nothing
                    // after it. The row color depends on both registration and Enter, giving two
                    // shades for unregistered rows and two for registered ones.
                    if (info.Car != null)
                    {
                        item.SubItems.Add(info.Car.Kind);
                        item.SubItems.Add(info.Car.Id);
                        item.SubItems.Add(info.Car.Company);
                        item.SubItems.Add(info.Car.Name);
                        item.SubItems.Add(info.Car.Note);
                    }
                    else
                    {
                        item.SubItems.Add("未登録");
                    }

                    // 背景色
                    if (info.Car == null)
                    {
                        // 未登録
                        item.BackColor = info.Enter ? Color.Thistle : Color.Plum;
                    }
                    else
                    {
                        // 登録済み
                        item.BackColor = info.Enter ? Color.LightBlue : Color.LightSkyBlue;
                    }

                    // Tag keeps the LogInfo so that selection, number correction and the Excel
                    // export can get back to the event behind each row.
                    item.Tag = info;
                    ListViewEvent.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }

            // 選択解除
            ListViewEvent.SelectedItems.Clear();
            // After a reload, the selection and focus are cleared and the selection handler is
            // called directly. The direct call empties the detail panel whether or not clearing
            // raised SelectedIndexChanged.
            ListViewEvent.FocusedItem = null;
            ListViewEvent.EndUpdate();

            ListViewEvent_SelectedIndexChanged(null, null);
        }

        #endregion

        #region デザイナー

        /// <summary>
        /// Container for non-control components, released by Dispose together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components is disposed only when disposing is true, and the base Form then disposes its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the event handlers, with layout suspended
        /// until the end. Several settings here are relied on above. MultiSelect is off, so there
        /// is at most one selected row. The date pickers and ButtonToday start disabled to match
        /// CheckTime starting unchecked. ComboEnter, ComboManualy and ComboChanged are drop-down
        /// lists, so only the added items can be chosen, while ComboGate and ComboKind accept typed
        /// text. ButtonClose is the CancelButton with a Cancel result, and TextSerial, TextKana,
        /// TextClass, TextRegion and TextId have length limits on their search text.
        /// </summary>
        private void InitializeComponent()
        {
            this.ListViewEvent = new System.Windows.Forms.ListView();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.ButtonAdd = new System.Windows.Forms.Button();
            this.PanelRcg = new System.Windows.Forms.Panel();
            this.ButtonHistory = new System.Windows.Forms.Button();
            this.ButtonCarReg = new System.Windows.Forms.Button();
            this.PanelUCNum = new System.Windows.Forms.Panel();
            this.ButtonNumEdit = new System.Windows.Forms.Button();
            this.PictureRcgNumber = new System.Windows.Forms.PictureBox();
            this.LabelRcgNumInfo = new System.Windows.Forms.Label();
            this.LabelRcgTitle = new System.Windows.Forms.Label();
            this.PictureRcgSnapshot = new System.Windows.Forms.PictureBox();
            this.ButtonExport = new System.Windows.Forms.Button();
            this.GroupFilter = new System.Windows.Forms.GroupBox();
            this.ComboChanged = new System.Windows.Forms.ComboBox();
            this.LabelChange = new System.Windows.Forms.Label();
            this.ComboManualy = new System.Windows.Forms.ComboBox();
            this.LabelManualy = new System.Windows.Forms.Label();
            this.ButtonToday = new System.Windows.Forms.Button();
            this.ComboKind = new System.Windows.Forms.ComboBox();
            this.LabelNote = new System.Windows.Forms.Label();
            this.TextNote = new System.Windows.Forms.TextBox();
            this.LabelName = new System.Windows.Forms.Label();
            this.TextName = new System.Windows.Forms.TextBox();
            this.LabelCompany = new System.Windows.Forms.Label();
            this.TextCompany = new System.Windows.Forms.TextBox();
            this.LabelKind = new System.Windows.Forms.Label();
            this.LabelSerial = new System.Windows.Forms.Label();
            this.TextSerial = new System.Windows.Forms.TextBox();
            this.LabelKana = new System.Windows.Forms.Label();
            this.TextKana = new System.Windows.Forms.TextBox();
            this.LabelClass = new System.Windows.Forms.Label();
            this.TextClass = new System.Windows.Forms.TextBox();
            this.LabelRegion = new System.Windows.Forms.Label();
            this.TextRegion = new System.Windows.Forms.TextBox();
            this.LabelId = new System.Windows.Forms.Label();
            this.TextId = new System.Windows.Forms.TextBox();
            this.DateTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.CheckTime = new System.Windows.Forms.CheckBox();
            this.LabelTime = new System.Windows.Forms.Label();
            this.DateTimeStart = new System.Windows.Forms.DateTimePicker();
            this.ComboGate = new System.Windows.Forms.ComboBox();
            this.ComboEnter = new System.Windows.Forms.ComboBox();
            this.LabelGate = new System.Windows.Forms.Label();
            this.LabelEnter = new System.Windows.Forms.Label();
            this.ButtonLoad = new System.Windows.Forms.Button();
            this.LabelCount = new System.Windows.Forms.Label();
            this.PanelRcg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureRcgNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureRcgSnapshot)).BeginInit();
            this.GroupFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListViewEvent
            // 
            this.ListViewEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListViewEvent.FullRowSelect = true;
            this.ListViewEvent.GridLines = true;
            this.ListViewEvent.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ListViewEvent.HideSelection = false;
            this.ListViewEvent.Location = new System.Drawing.Point(12, 135);
            this.ListViewEvent.MultiSelect = false;
            this.ListViewEvent.Name = "ListViewEvent";
            this.ListViewEvent.Size = new System.Drawing.Size(1119, 620);
            this.ListViewEvent.TabIndex = 1;
            this.ListViewEvent.UseCompatibleStateImageBehavior = false;
            this.ListViewEvent.View = System.Windows.Forms.View.Details;
            this.ListViewEvent.SelectedIndexChanged += new System.EventHandler(this.ListViewEvent_SelectedIndexChanged);
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonClose.Location = new System.Drawing.Point(1438, 761);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(84, 28);
            this.ButtonClose.TabIndex = 6;
            this.ButtonClose.Text = "閉じる";
            this.ButtonClose.UseVisualStyleBackColor = true;
            // 
            // ButtonAdd
            // 
            this.ButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonAdd.Location = new System.Drawing.Point(12, 761);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new System.Drawing.Size(84, 28);
            this.ButtonAdd.TabIndex = 2;
            this.ButtonAdd.Text = "追加";
            this.ButtonAdd.UseVisualStyleBackColor = true;
            this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
            // 
            // PanelRcg
            // 
            this.PanelRcg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelRcg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.PanelRcg.Controls.Add(this.ButtonHistory);
            this.PanelRcg.Controls.Add(this.ButtonCarReg);
            this.PanelRcg.Controls.Add(this.PanelUCNum);
            this.PanelRcg.Controls.Add(this.ButtonNumEdit);
            this.PanelRcg.Controls.Add(this.PictureRcgNumber);
            this.PanelRcg.Controls.Add(this.LabelRcgNumInfo);
            this.PanelRcg.Controls.Add(this.LabelRcgTitle);
            this.PanelRcg.Controls.Add(this.PictureRcgSnapshot);
            this.PanelRcg.Location = new System.Drawing.Point(1137, 135);
            this.PanelRcg.Name = "PanelRcg";
            this.PanelRcg.Size = new System.Drawing.Size(385, 560);
            this.PanelRcg.TabIndex = 0;
            // 
            // ButtonHistory
            // 
            this.ButtonHistory.Location = new System.Drawing.Point(299, 7);
            this.ButtonHistory.Name = "ButtonHistory";
            this.ButtonHistory.Size = new System.Drawing.Size(74, 26);
            this.ButtonHistory.TabIndex = 1;
            this.ButtonHistory.Text = "滞在履歴";
            this.ButtonHistory.UseVisualStyleBackColor = true;
            this.ButtonHistory.Visible = false;
            this.ButtonHistory.Click += new System.EventHandler(this.ButtonHistory_Click);
            // 
            // ButtonCarReg
            // 
            this.ButtonCarReg.Location = new System.Drawing.Point(299, 183);
            this.ButtonCarReg.Name = "ButtonCarReg";
            this.ButtonCarReg.Size = new System.Drawing.Size(74, 26);
            this.ButtonCarReg.TabIndex = 4;
            this.ButtonCarReg.Text = "登録";
            this.ButtonCarReg.UseVisualStyleBackColor = true;
            this.ButtonCarReg.Visible = false;
            this.ButtonCarReg.Click += new System.EventHandler(this.ButtonCarReg_Click);
            // 
            // PanelUCNum
            // 
            this.PanelUCNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelUCNum.Location = new System.Drawing.Point(274, 95);
            this.PanelUCNum.Name = "PanelUCNum";
            this.PanelUCNum.Size = new System.Drawing.Size(100, 50);
            this.PanelUCNum.TabIndex = 2;
            // 
            // ButtonNumEdit
            // 
            this.ButtonNumEdit.Location = new System.Drawing.Point(299, 151);
            this.ButtonNumEdit.Name = "ButtonNumEdit";
            this.ButtonNumEdit.Size = new System.Drawing.Size(74, 26);
            this.ButtonNumEdit.TabIndex = 3;
            this.ButtonNumEdit.Text = "修正";
            this.ButtonNumEdit.UseVisualStyleBackColor = true;
            this.ButtonNumEdit.Visible = false;
            this.ButtonNumEdit.Click += new System.EventHandler(this.ButtonNumEdit_Click);
            // 
            // PictureRcgNumber
            // 
            this.PictureRcgNumber.BackColor = System.Drawing.Color.Black;
            this.PictureRcgNumber.Location = new System.Drawing.Point(274, 39);
            this.PictureRcgNumber.Name = "PictureRcgNumber";
            this.PictureRcgNumber.Size = new System.Drawing.Size(101, 50);
            this.PictureRcgNumber.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureRcgNumber.TabIndex = 27;
            this.PictureRcgNumber.TabStop = false;
            this.PictureRcgNumber.Click += new System.EventHandler(this.PictureRcgNumber_Click);
            // 
            // LabelRcgNumInfo
            // 
            this.LabelRcgNumInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelRcgNumInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.LabelRcgNumInfo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelRcgNumInfo.Location = new System.Drawing.Point(12, 212);
            this.LabelRcgNumInfo.Name = "LabelRcgNumInfo";
            this.LabelRcgNumInfo.Size = new System.Drawing.Size(361, 335);
            this.LabelRcgNumInfo.TabIndex = 5;
            // 
            // LabelRcgTitle
            // 
            this.LabelRcgTitle.AutoSize = true;
            this.LabelRcgTitle.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelRcgTitle.ForeColor = System.Drawing.Color.White;
            this.LabelRcgTitle.Location = new System.Drawing.Point(8, 10);
            this.LabelRcgTitle.Name = "LabelRcgTitle";
            this.LabelRcgTitle.Size = new System.Drawing.Size(100, 23);
            this.LabelRcgTitle.TabIndex = 0;
            this.LabelRcgTitle.Text = "ナンバー認識";
            // 
            // PictureRcgSnapshot
            // 
            this.PictureRcgSnapshot.BackColor = System.Drawing.Color.Black;
            this.PictureRcgSnapshot.Location = new System.Drawing.Point(12, 39);
            this.PictureRcgSnapshot.Name = "PictureRcgSnapshot";
            this.PictureRcgSnapshot.Size = new System.Drawing.Size(256, 160);
            this.PictureRcgSnapshot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureRcgSnapshot.TabIndex = 10;
            this.PictureRcgSnapshot.TabStop = false;
            this.PictureRcgSnapshot.Click += new System.EventHandler(this.PictureRcgSnapshot_Click);
            // 
            // ButtonExport
            // 
            this.ButtonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonExport.Location = new System.Drawing.Point(102, 761);
            this.ButtonExport.Name = "ButtonExport";
            this.ButtonExport.Size = new System.Drawing.Size(100, 28);
            this.ButtonExport.TabIndex = 3;
            this.ButtonExport.Text = "エクスポート";
            this.ButtonExport.UseVisualStyleBackColor = true;
            this.ButtonExport.Click += new System.EventHandler(this.ButtonExport_Click);
            // 
            // GroupFilter
            // 
            this.GroupFilter.Controls.Add(this.ComboChanged);
            this.GroupFilter.Controls.Add(this.LabelChange);
            this.GroupFilter.Controls.Add(this.ComboManualy);
            this.GroupFilter.Controls.Add(this.LabelManualy);
            this.GroupFilter.Controls.Add(this.ButtonToday);
            this.GroupFilter.Controls.Add(this.ComboKind);
            this.GroupFilter.Controls.Add(this.LabelNote);
            this.GroupFilter.Controls.Add(this.TextNote);
            this.GroupFilter.Controls.Add(this.LabelName);
            this.GroupFilter.Controls.Add(this.TextName);
            this.GroupFilter.Controls.Add(this.LabelCompany);
            this.GroupFilter.Controls.Add(this.TextCompany);
            this.GroupFilter.Controls.Add(this.LabelKind);
            this.GroupFilter.Controls.Add(this.LabelSerial);
            this.GroupFilter.Controls.Add(this.TextSerial);
            this.GroupFilter.Controls.Add(this.LabelKana);
            this.GroupFilter.Controls.Add(this.TextKana);
            this.GroupFilter.Controls.Add(this.LabelClass);
            this.GroupFilter.Controls.Add(this.TextClass);
            this.GroupFilter.Controls.Add(this.LabelRegion);
            this.GroupFilter.Controls.Add(this.TextRegion);
            this.GroupFilter.Controls.Add(this.LabelId);
            this.GroupFilter.Controls.Add(this.TextId);
            this.GroupFilter.Controls.Add(this.DateTimeEnd);
            this.GroupFilter.Controls.Add(this.CheckTime);
            this.GroupFilter.Controls.Add(this.LabelTime);
            this.GroupFilter.Controls.Add(this.DateTimeStart);
            this.GroupFilter.Controls.Add(this.ComboGate);
            this.GroupFilter.Controls.Add(this.ComboEnter);
            this.GroupFilter.Controls.Add(this.LabelGate);
            this.GroupFilter.Controls.Add(this.LabelEnter);
            this.GroupFilter.Controls.Add(this.ButtonLoad);
            this.GroupFilter.Location = new System.Drawing.Point(12, 12);
            this.GroupFilter.Name = "GroupFilter";
            this.GroupFilter.Size = new System.Drawing.Size(745, 117);
            this.GroupFilter.TabIndex = 0;
            this.GroupFilter.TabStop = false;
            this.GroupFilter.Text = "読み込み条件";
            // 
            // ComboChanged
            // 
            this.ComboChanged.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboChanged.FormattingEnabled = true;
            this.ComboChanged.Location = new System.Drawing.Point(642, 50);
            this.ComboChanged.Name = "ComboChanged";
            this.ComboChanged.Size = new System.Drawing.Size(40, 26);
            this.ComboChanged.TabIndex = 22;
            // 
            // LabelChange
            // 
            this.LabelChange.AutoSize = true;
            this.LabelChange.Location = new System.Drawing.Point(604, 53);
            this.LabelChange.Name = "LabelChange";
            this.LabelChange.Size = new System.Drawing.Size(32, 18);
            this.LabelChange.TabIndex = 21;
            this.LabelChange.Text = "修正";
            // 
            // ComboManualy
            // 
            this.ComboManualy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboManualy.FormattingEnabled = true;
            this.ComboManualy.Location = new System.Drawing.Point(558, 50);
            this.ComboManualy.Name = "ComboManualy";
            this.ComboManualy.Size = new System.Drawing.Size(40, 26);
            this.ComboManualy.TabIndex = 20;
            // 
            // LabelManualy
            // 
            this.LabelManualy.AutoSize = true;
            this.LabelManualy.Location = new System.Drawing.Point(520, 53);
            this.LabelManualy.Name = "LabelManualy";
            this.LabelManualy.Size = new System.Drawing.Size(32, 18);
            this.LabelManualy.TabIndex = 19;
            this.LabelManualy.Text = "手動";
            // 
            // ButtonToday
            // 
            this.ButtonToday.Enabled = false;
            this.ButtonToday.Location = new System.Drawing.Point(413, 17);
            this.ButtonToday.Name = "ButtonToday";
            this.ButtonToday.Size = new System.Drawing.Size(40, 28);
            this.ButtonToday.TabIndex = 4;
            this.ButtonToday.Text = "今日";
            this.ButtonToday.UseVisualStyleBackColor = true;
            this.ButtonToday.Click += new System.EventHandler(this.ButtonToday_Click);
            // 
            // ComboKind
            // 
            this.ComboKind.FormattingEnabled = true;
            this.ComboKind.Location = new System.Drawing.Point(44, 82);
            this.ComboKind.Name = "ComboKind";
            this.ComboKind.Size = new System.Drawing.Size(100, 26);
            this.ComboKind.TabIndex = 24;
            // 
            // LabelNote
            // 
            this.LabelNote.AutoSize = true;
            this.LabelNote.Location = new System.Drawing.Point(438, 85);
            this.LabelNote.Name = "LabelNote";
            this.LabelNote.Size = new System.Drawing.Size(32, 18);
            this.LabelNote.TabIndex = 29;
            this.LabelNote.Text = "備考";
            // 
            // TextNote
            // 
            this.TextNote.Location = new System.Drawing.Point(476, 82);
            this.TextNote.Name = "TextNote";
            this.TextNote.Size = new System.Drawing.Size(160, 25);
            this.TextNote.TabIndex = 30;
            // 
            // LabelName
            // 
            this.LabelName.AutoSize = true;
            this.LabelName.Location = new System.Drawing.Point(294, 85);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(32, 18);
            this.LabelName.TabIndex = 27;
            this.LabelName.Text = "名前";
            // 
            // TextName
            // 
            this.TextName.Location = new System.Drawing.Point(332, 82);
            this.TextName.Name = "TextName";
            this.TextName.Size = new System.Drawing.Size(100, 25);
            this.TextName.TabIndex = 28;
            // 
            // LabelCompany
            // 
            this.LabelCompany.AutoSize = true;
            this.LabelCompany.Location = new System.Drawing.Point(150, 85);
            this.LabelCompany.Name = "LabelCompany";
            this.LabelCompany.Size = new System.Drawing.Size(32, 18);
            this.LabelCompany.TabIndex = 25;
            this.LabelCompany.Text = "会社";
            // 
            // TextCompany
            // 
            this.TextCompany.Location = new System.Drawing.Point(188, 82);
            this.TextCompany.Name = "TextCompany";
            this.TextCompany.Size = new System.Drawing.Size(100, 25);
            this.TextCompany.TabIndex = 26;
            // 
            // LabelKind
            // 
            this.LabelKind.AutoSize = true;
            this.LabelKind.Location = new System.Drawing.Point(6, 85);
            this.LabelKind.Name = "LabelKind";
            this.LabelKind.Size = new System.Drawing.Size(32, 18);
            this.LabelKind.TabIndex = 23;
            this.LabelKind.Text = "種別";
            // 
            // LabelSerial
            // 
            this.LabelSerial.AutoSize = true;
            this.LabelSerial.Location = new System.Drawing.Point(412, 52);
            this.LabelSerial.Name = "LabelSerial";
            this.LabelSerial.Size = new System.Drawing.Size(56, 18);
            this.LabelSerial.TabIndex = 17;
            this.LabelSerial.Text = "車両番号";
            // 
            // TextSerial
            // 
            this.TextSerial.Location = new System.Drawing.Point(474, 49);
            this.TextSerial.MaxLength = 4;
            this.TextSerial.Name = "TextSerial";
            this.TextSerial.Size = new System.Drawing.Size(40, 25);
            this.TextSerial.TabIndex = 18;
            // 
            // LabelKana
            // 
            this.LabelKana.AutoSize = true;
            this.LabelKana.Location = new System.Drawing.Point(344, 52);
            this.LabelKana.Name = "LabelKana";
            this.LabelKana.Size = new System.Drawing.Size(32, 18);
            this.LabelKana.TabIndex = 15;
            this.LabelKana.Text = "かな";
            // 
            // TextKana
            // 
            this.TextKana.Location = new System.Drawing.Point(382, 50);
            this.TextKana.MaxLength = 1;
            this.TextKana.Name = "TextKana";
            this.TextKana.Size = new System.Drawing.Size(24, 25);
            this.TextKana.TabIndex = 16;
            // 
            // LabelClass
            // 
            this.LabelClass.AutoSize = true;
            this.LabelClass.Location = new System.Drawing.Point(236, 53);
            this.LabelClass.Name = "LabelClass";
            this.LabelClass.Size = new System.Drawing.Size(56, 18);
            this.LabelClass.TabIndex = 13;
            this.LabelClass.Text = "分類番号";
            // 
            // TextClass
            // 
            this.TextClass.Location = new System.Drawing.Point(298, 50);
            this.TextClass.MaxLength = 4;
            this.TextClass.Name = "TextClass";
            this.TextClass.Size = new System.Drawing.Size(40, 25);
            this.TextClass.TabIndex = 14;
            // 
            // LabelRegion
            // 
            this.LabelRegion.AutoSize = true;
            this.LabelRegion.Location = new System.Drawing.Point(120, 52);
            this.LabelRegion.Name = "LabelRegion";
            this.LabelRegion.Size = new System.Drawing.Size(44, 18);
            this.LabelRegion.TabIndex = 11;
            this.LabelRegion.Text = "地域名";
            // 
            // TextRegion
            // 
            this.TextRegion.Location = new System.Drawing.Point(170, 50);
            this.TextRegion.MaxLength = 4;
            this.TextRegion.Name = "TextRegion";
            this.TextRegion.Size = new System.Drawing.Size(60, 25);
            this.TextRegion.TabIndex = 12;
            // 
            // LabelId
            // 
            this.LabelId.AutoSize = true;
            this.LabelId.Location = new System.Drawing.Point(6, 53);
            this.LabelId.Name = "LabelId";
            this.LabelId.Size = new System.Drawing.Size(22, 18);
            this.LabelId.TabIndex = 9;
            this.LabelId.Text = "ID";
            // 
            // TextId
            // 
            this.TextId.Location = new System.Drawing.Point(34, 49);
            this.TextId.MaxLength = 10;
            this.TextId.Name = "TextId";
            this.TextId.Size = new System.Drawing.Size(80, 25);
            this.TextId.TabIndex = 10;
            // 
            // DateTimeEnd
            // 
            this.DateTimeEnd.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.DateTimeEnd.Enabled = false;
            this.DateTimeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimeEnd.Location = new System.Drawing.Point(247, 18);
            this.DateTimeEnd.Name = "DateTimeEnd";
            this.DateTimeEnd.Size = new System.Drawing.Size(160, 25);
            this.DateTimeEnd.TabIndex = 3;
            // 
            // CheckTime
            // 
            this.CheckTime.AutoSize = true;
            this.CheckTime.Location = new System.Drawing.Point(9, 22);
            this.CheckTime.Name = "CheckTime";
            this.CheckTime.Size = new System.Drawing.Size(51, 22);
            this.CheckTime.TabIndex = 0;
            this.CheckTime.Text = "日時";
            this.CheckTime.UseVisualStyleBackColor = true;
            this.CheckTime.CheckedChanged += new System.EventHandler(this.CheckTime_CheckedChanged);
            // 
            // LabelTime
            // 
            this.LabelTime.AutoSize = true;
            this.LabelTime.Location = new System.Drawing.Point(225, 23);
            this.LabelTime.Name = "LabelTime";
            this.LabelTime.Size = new System.Drawing.Size(20, 18);
            this.LabelTime.TabIndex = 2;
            this.LabelTime.Text = "～";
            // 
            // DateTimeStart
            // 
            this.DateTimeStart.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.DateTimeStart.Enabled = false;
            this.DateTimeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimeStart.Location = new System.Drawing.Point(63, 18);
            this.DateTimeStart.Name = "DateTimeStart";
            this.DateTimeStart.Size = new System.Drawing.Size(160, 25);
            this.DateTimeStart.TabIndex = 1;
            // 
            // ComboGate
            // 
            this.ComboGate.FormattingEnabled = true;
            this.ComboGate.Location = new System.Drawing.Point(635, 18);
            this.ComboGate.Name = "ComboGate";
            this.ComboGate.Size = new System.Drawing.Size(100, 26);
            this.ComboGate.TabIndex = 8;
            // 
            // ComboEnter
            // 
            this.ComboEnter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboEnter.FormattingEnabled = true;
            this.ComboEnter.Location = new System.Drawing.Point(509, 18);
            this.ComboEnter.Name = "ComboEnter";
            this.ComboEnter.Size = new System.Drawing.Size(70, 26);
            this.ComboEnter.TabIndex = 6;
            // 
            // LabelGate
            // 
            this.LabelGate.AutoSize = true;
            this.LabelGate.Location = new System.Drawing.Point(585, 23);
            this.LabelGate.Name = "LabelGate";
            this.LabelGate.Size = new System.Drawing.Size(44, 18);
            this.LabelGate.TabIndex = 7;
            this.LabelGate.Text = "ゲート";
            // 
            // LabelEnter
            // 
            this.LabelEnter.AutoSize = true;
            this.LabelEnter.Location = new System.Drawing.Point(459, 23);
            this.LabelEnter.Name = "LabelEnter";
            this.LabelEnter.Size = new System.Drawing.Size(44, 18);
            this.LabelEnter.TabIndex = 5;
            this.LabelEnter.Text = "入退場";
            // 
            // ButtonLoad
            // 
            this.ButtonLoad.Location = new System.Drawing.Point(652, 79);
            this.ButtonLoad.Name = "ButtonLoad";
            this.ButtonLoad.Size = new System.Drawing.Size(80, 28);
            this.ButtonLoad.TabIndex = 31;
            this.ButtonLoad.Text = "読み込み";
            this.ButtonLoad.UseVisualStyleBackColor = true;
            this.ButtonLoad.Click += new System.EventHandler(this.ButtonLoad_Click);
            // 
            // LabelCount
            // 
            this.LabelCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelCount.Location = new System.Drawing.Point(1028, 114);
            this.LabelCount.Name = "LabelCount";
            this.LabelCount.Size = new System.Drawing.Size(102, 18);
            this.LabelCount.TabIndex = 0;
            this.LabelCount.Text = "XXXX件";
            this.LabelCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FormEventList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonClose;
            this.ClientSize = new System.Drawing.Size(1534, 801);
            this.Controls.Add(this.LabelCount);
            this.Controls.Add(this.GroupFilter);
            this.Controls.Add(this.ButtonExport);
            this.Controls.Add(this.PanelRcg);
            this.Controls.Add(this.ButtonAdd);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.ListViewEvent);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1280, 780);
            this.Name = "FormEventList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "イベントログリスト";
            this.Load += new System.EventHandler(this.FormEventList_Load);
            this.PanelRcg.ResumeLayout(false);
            this.PanelRcg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureRcgNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureRcgSnapshot)).EndInit();
            this.GroupFilter.ResumeLayout(false);
            this.GroupFilter.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The rows here are the only data source for the detail panel and both exports.
        /// </summary>
        private System.Windows.Forms.ListView ListViewEvent;
        private System.Windows.Forms.Button ButtonClose;
        private System.Windows.Forms.Button ButtonAdd;
        private System.Windows.Forms.Panel PanelRcg;
        private System.Windows.Forms.Button ButtonCarReg;
        private System.Windows.Forms.Panel PanelUCNum;
        private System.Windows.Forms.Button ButtonNumEdit;
        /// <summary>
        /// Holds the number image taken from the snapshot, disposed and replaced together with
        /// PictureRcgSnapshot.
        /// </summary>
        private System.Windows.Forms.PictureBox PictureRcgNumber;
        private System.Windows.Forms.Label LabelRcgNumInfo;
        private System.Windows.Forms.Label LabelRcgTitle;
        /// <summary>
        /// Owns the current snapshot bitmap. ListViewEvent_SelectedIndexChanged disposes it on each
        /// selection change, and ButtonCarReg_Click passes it to FormEditCar.
        /// </summary>
        private System.Windows.Forms.PictureBox PictureRcgSnapshot;
        private System.Windows.Forms.Button ButtonExport;
        private System.Windows.Forms.GroupBox GroupFilter;
        private System.Windows.Forms.Button ButtonLoad;
        private System.Windows.Forms.Label LabelEnter;
        private System.Windows.Forms.Label LabelGate;
        private System.Windows.Forms.DateTimePicker DateTimeEnd;
        private System.Windows.Forms.CheckBox CheckTime;
        private System.Windows.Forms.Label LabelTime;
        private System.Windows.Forms.DateTimePicker DateTimeStart;
        /// <summary>
        /// Editable, so its Text, not its selected item, is what ButtonLoad_Click stores as the
        /// gate filter.
        /// </summary>
        private System.Windows.Forms.ComboBox ComboGate;
        private System.Windows.Forms.ComboBox ComboEnter;
        /// <summary>
        /// Shows the row count after each load, written as the count followed by 件.
        /// </summary>
        private System.Windows.Forms.Label LabelCount;
        /// <summary>
        /// Editable like ComboGate, so a kind typed here is stored as text and matched as a
        /// substring of Car.Kind.
        /// </summary>
        private System.Windows.Forms.ComboBox ComboKind;
        private System.Windows.Forms.Label LabelNote;
        private System.Windows.Forms.TextBox TextNote;
        private System.Windows.Forms.Label LabelName;
        private System.Windows.Forms.TextBox TextName;
        private System.Windows.Forms.Label LabelCompany;
        private System.Windows.Forms.TextBox TextCompany;
        private System.Windows.Forms.Label LabelKind;
        private System.Windows.Forms.Label LabelSerial;
        /// <summary>
        /// Its MaxLength of 4 limits the serial search text to four characters.
        /// </summary>
        private System.Windows.Forms.TextBox TextSerial;
        private System.Windows.Forms.Label LabelKana;
        /// <summary>
        /// Its MaxLength of 1 limits the かな search to a single character.
        /// </summary>
        private System.Windows.Forms.TextBox TextKana;
        private System.Windows.Forms.Label LabelClass;
        private System.Windows.Forms.TextBox TextClass;
        private System.Windows.Forms.Label LabelRegion;
        private System.Windows.Forms.TextBox TextRegion;
        private System.Windows.Forms.Label LabelId;
        private System.Windows.Forms.TextBox TextId;
        private System.Windows.Forms.Button ButtonToday;
        private System.Windows.Forms.ComboBox ComboManualy;
        private System.Windows.Forms.Label LabelManualy;
        private System.Windows.Forms.ComboBox ComboChanged;
        private System.Windows.Forms.Label LabelChange;
        /// <summary>
        /// Shown only while a row is selected, like ButtonNumEdit, since both read the selected
        /// event.
        /// </summary>
        private System.Windows.Forms.Button ButtonHistory;

        #endregion
    }
}
