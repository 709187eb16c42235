/*
 * A dialog that lists vehicles still staying on site, taken from EventLog.GetStayLogs, and narrows
 * them with a filter panel. It shows the details and images of a single selected row, and offers
 * stay history, number correction, car registration and forced exit. The caller may pass a Filter
 * through SetFilter before the form loads. The Load handler copies part of it into the controls
 * and calls ButtonLoad_Click, which writes every control back into that same Filter object,
 * filters the logs and rebuilds the list through UpdateEventList. Corrections and forced exits are
 * handed out through ChangeEventAction and AddEventAction, and the list is then reloaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    public class FormStayList : Form
    {
        /// <summary>
        /// Number display hosted in PanelUCNum. The selection handler fills it, and its Info is the
        /// number used by the history and car registration buttons.
        /// </summary>
        private readonly UCNumber UcNum = new UCNumber();

        /// <summary>
        /// Filter criteria. Every non-empty string is a substring match, and all of them must pass.
        /// TmKind 0 to 3 selects all, under 1 hour, 1 to 8 hours, or 8 hours and over. Manualy and
        /// Changed hold combo indices: 0 means any, 1 means 〇 (true) and 2 means － (false).
        /// </summary>
        public class Filter
        {
            public int TmKind;
            public string Gate = "";
            public string Id = "";
            public string Region = "";
            public string CarClass = "";
            public string Kana = "";
            public string Serial = "";
            public int Manualy;
            public int Changed;
            public string Kind = "";
            public string Company = "";
            public string Name = "";
            public string Note = "";
        }
        /// <summary>
        /// Kept by reference, so the object given to SetFilter ends up holding the criteria of the
        /// last load.
        /// </summary>
        private Filter FilterLoad;

        /// <summary>
        /// Raised once for each forced exit, with a null bitmap, and the returned Task is awaited
        /// before the next exit is raised.
        /// </summary>
        public event Func<EventLog.LogInfo, Bitmap, Task> AddEventAction;
        /// <summary>
        /// Receives the original stay log and the NumberInfo confirmed in FormEditNum.
        /// </summary>
        public Action<EventLog.LogInfo, NumberInfo> ChangeEventAction;


        public FormStayList()
        {
            InitializeComponent();
            // DoubleBuffered is not public on ListView, so it is set through reflection to reduce
            // flicker on rebuilds. If the property is not found, the null-conditional skips it.
            typeof(ListView)
                .GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance)
                ?.SetValue(ListViewEvent, true, null);
            PanelUCNum.Controls.Add(UcNum);
            UcNum.Clear();
            LabelCount.Text = "";

            // The empty first entry means no gate filter. Only entry gates are offered, but the
            // combo is editable, so any typed text also works as a substring.
            ComboGate.Items.Add("");
            foreach (var gate in AplSet.Xd.Gates)
                if (gate.Enter)
                    ComboGate.Items.Add(gate.Name);
            ComboGate.SelectedIndex = 0;
            // "" means any, "登録" keeps only rows with a matched car and "未登録" keeps only rows
            // without one. Any other entry, listed or typed, is matched as a substring of the car
            // kind.
            ComboKind.Items.Add("");
            ComboKind.Items.Add("登録");
            ComboKind.Items.Add("未登録");
            foreach (var kind in CarFunc.GetKinds())
                ComboKind.Items.Add(kind);
            ComboKind.SelectedIndex = 0;
            // The order of these items is significant because the filter stores SelectedIndex
            // rather than text.
            ComboManualy.Items.Add("");
            ComboManualy.Items.Add("〇");
            ComboManualy.Items.Add("－");
            ComboManualy.SelectedIndex = 0;
            ComboChanged.Items.Add("");
            ComboChanged.Items.Add("〇");
            ComboChanged.Items.Add("－");
            ComboChanged.SelectedIndex = 0;

            // The order of the columns must match the order of the sub-items added in
            // UpdateEventList.
            ListViewEvent.Columns.Add("入場日時", 140);
            ListViewEvent.Columns.Add("滞在時間", 110, HorizontalAlignment.Right);
            ListViewEvent.Columns.Add("入場ゲート", 100);
            ListViewEvent.Columns.Add("地域名", 60);
            ListViewEvent.Columns.Add("分類番号", 60);
            ListViewEvent.Columns.Add("かな", 40);
            ListViewEvent.Columns.Add("車両番号", 60);
            ListViewEvent.Columns.Add("手動", 40);
            ListViewEvent.Columns.Add("修正", 40);
            ListViewEvent.Columns.Add("種別", 80);
            ListViewEvent.Columns.Add("ID", 80);
            ListViewEvent.Columns.Add("会社", 150);
            ListViewEvent.Columns.Add("名前", 100);
            ListViewEvent.Columns.Add("備考", 400);
        }

        /// <summary>
        /// Must be called before the form is shown so that the Load handler picks it up.
        /// </summary>
        public void SetFilter(Filter filter)
        {
            FilterLoad = filter;
        }

        private void FormStayList_Load(object sender, EventArgs e)
        {
            try
            {
                if (FilterLoad == null)
                    FilterLoad = new Filter();
                // Values outside 0 to 3 check nothing here. RadioAll keeps its designer default,
                // so the next load stores 0.
                if (FilterLoad.TmKind == 0)
                    RadioAll.Checked = true;
                else if (FilterLoad.TmKind == 1)
                    RadioU1h.Checked = true;
                else if (FilterLoad.TmKind == 2)
                    RadioU8h.Checked = true;
                else if (FilterLoad.TmKind == 3)
                    RadioO8h.Checked = true;
                // Names not in the list, such as partial text, are put into the editable combo as
                // free text.
                var index = ComboGate.Items.IndexOf(FilterLoad.Gate);
                if (index >= 0)
                    ComboGate.SelectedIndex = index;
                else
                    ComboGate.Text = FilterLoad.Gate;
                // Only TmKind, Gate and Kind are restored into controls. The load below replaces
                // the other fields with the current control values.
                index = ComboKind.Items.IndexOf(FilterLoad.Kind);
                if (index >= 0)
                    ComboKind.SelectedIndex = index;
                else
                    ComboKind.Text = FilterLoad.Kind;
                // Runs the first load immediately, with null arguments, because the handler
                // ignores them.
                ButtonLoad_Click(null, null);
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        private void ButtonLoad_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Converts the radio buttons to TmKind, falling through to 0 when only RadioAll is
                // checked.
                FilterLoad.TmKind = RadioU1h.Checked ? 1 : (RadioU8h.Checked ? 2 : RadioO8h.Checked ? 3 : 0);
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

                // Each check below rejects a row if its criterion is set and does not match. The
                // pattern `?.Contains(...) != true` makes a null Car or a null field count as a
                // mismatch instead of throwing.
                var infos = EventLog.GetStayLogs();
                infos = infos.Where(info =>
                {
                    if (!string.IsNullOrEmpty(FilterLoad.Gate) && !info.Gate.Contains(FilterLoad.Gate))
                        return false;
                    if (!string.IsNullOrEmpty(FilterLoad.Id) && info.Car?.Id?.Contains(FilterLoad.Id) != true)
                        return false;
                    if (!string.IsNullOrEmpty(FilterLoad.Region) && info.GetNum()?.Region?.Contains(FilterLoad.Region) != true)
                        return false;
                    if (!string.IsNullOrEmpty(FilterLoad.CarClass) && info.GetNum()?.CarClass?.Contains(FilterLoad.CarClass) != true)
                        return false;
                    if (!string.IsNullOrEmpty(FilterLoad.Kana) && info.GetNum()?.Kana?.Contains(FilterLoad.Kana) != true)
                        return false;
                    // The serial is compared as text, so the filter "23" matches 1234 and 2399.
                    if (!string.IsNullOrEmpty(FilterLoad.Serial) && info.GetNum()?.Serial.ToString().Contains(FilterLoad.Serial) != true)
                        return false;
                    // Example: Manualy 1 keeps only manual entries, 2 keeps only automatic ones,
                    // and 0 keeps both.
                    if (!(FilterLoad.Manualy == 0 || (info.Manually && FilterLoad.Manualy == 1) || (!info.Manually && FilterLoad.Manualy == 2)))
                        return false;
                    // A non-null NumChanged marks a corrected number.
                    if (!(FilterLoad.Changed == 0 || (info.NumChanged != null && FilterLoad.Changed == 1) || (info.NumChanged == null && FilterLoad.Changed == 2)))
                        return false;
                    if (!string.IsNullOrEmpty(FilterLoad.Kind))
                    {
                        if (FilterLoad.Kind == "登録")
                        {
                            if (info.Car == null)
                                return false;
                        }
                        else if (FilterLoad.Kind == "未登録")
                        {
                            if (info.Car != null)
                                return false;
                        }
                        else if (info.Car?.Kind?.Contains(FilterLoad.Kind) != true)
                            return false;
                    }
                    if (!string.IsNullOrEmpty(FilterLoad.Company) && info.Car?.Company?.Contains(FilterLoad.Company) != true)
                        return false;
                    if (!string.IsNullOrEmpty(FilterLoad.Name) && info.Car?.Name?.Contains(FilterLoad.Name) != true)
                        return false;
                    if (!string.IsNullOrEmpty(FilterLoad.Note) && info.Car?.Note?.Contains(FilterLoad.Note) != true)
                        return false;
                    return true;
                }).ToList();

                // A single "now" keeps the time boundaries consistent for every row. The loop runs
                // backwards so that RemoveAt never shifts rows not yet visited.
                var now = DateTime.Now;
                for (var i = infos.Count - 1; i >= 0; i--)
                {
                    var diff = now.Subtract(infos[i].Time).TotalSeconds;
                    // Stays are bucketed in seconds. Exactly 3600 goes to 1–8h and exactly 28800
                    // goes to 8h and over. For example, a stay of 7200 s is kept only for TmKind 0
                    // or 2.
                    if ((FilterLoad.TmKind == 1 && diff >= 3600) ||
                        (FilterLoad.TmKind == 2 && (diff < 3600 || diff >= 28800)) ||
                        (FilterLoad.TmKind == 3 && diff < 28800))
                    {
                        infos.RemoveAt(i);
                    }
                }
                UpdateEventList(infos);
                // Counts what actually reached the list, which is after the time filter.
                LabelCount.Text = $"{ListViewEvent.Items.Count}件";
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        /// <summary>
        /// Also called directly, with null arguments, after each rebuild. Exactly one selected row
        /// fills the detail panel, and none or several clear it.
        /// </summary>
        private void ListViewEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ListViewEvent.SelectedItems.Count == 1 && ListViewEvent.SelectedItems[0].Tag != null)
                {
                    var info = (EventLog.LogInfo)ListViewEvent.SelectedItems[0].Tag;
                    LabelRcgNumInfo.Text = $"日時：{info.Time:yyyy/MM/dd HH:mm:ss}";
                    LabelRcgNumInfo.Text += $"\r\n入退場：{(info.Enter ? "入場" : "退場")}";
                    LabelRcgNumInfo.Text += $"\r\nゲート：{info.Gate}";
                    LabelRcgNumInfo.Text += $"\r\nナンバー：{info.GetNum().StrNum}";
                    // Unregistered vehicles show only the kind line instead of the car fields.
                    if (info.Car == null)
                    {
                        LabelRcgNumInfo.Text += $"\r\n種別：未登録";
                    }
                    else
                    {
                        LabelRcgNumInfo.Text += $"\r\n種別：{info.Car.Kind}";
                        LabelRcgNumInfo.Text += $"\r\n会社：{info.Car.Company}";
                        LabelRcgNumInfo.Text += $"\r\n名前：{info.Car.Name}";
                        LabelRcgNumInfo.Text += $"\r\n備考：{info.Car.Note}";
                    }
                    // The correction time and the user who corrected it appear only for corrected
                    // numbers.
                    if (info.NumChanged != null)
                    {
                        LabelRcgNumInfo.Text += $"\r\n\r\n修正日時：{info.TmUp:yyyy/MM/dd HH:mm:ss}";
                        LabelRcgNumInfo.Text += $"\r\n修正者：{info.UserUp}";
                    }
                    UcNum.Set(info.Num, info.NumChanged);
                    // The previous bitmaps are disposed before being replaced. The number image is
                    // cut from the new snapshot using ObjRect.
                    PictureRcgSnapshot.Image?.Dispose();
                    PictureRcgNumber.Image?.Dispose();
                    var snapshot = EventLog.GetSnapshot(info.Time, info.Gate);
                    PictureRcgSnapshot.Image = snapshot;
                    PictureRcgNumber.Image = EventLog.GetNumBmp(snapshot, info.ObjRect);
                    ButtonHistory.Visible = true;
                    ButtonNumEdit.Visible = true;
                    // Registration is offered only when no car matched.
                    ButtonCarReg.Visible = (info.Car == null);
                }
                else
                {
                    LabelRcgNumInfo.Text = "";
                    UcNum.Clear();
                    PictureRcgSnapshot.Image?.Dispose();
                    PictureRcgNumber.Image?.Dispose();
                    // Cleared after disposal so the PictureBoxes do not keep disposed images.
                    PictureRcgNumber.Image = PictureRcgSnapshot.Image = null;
                    ButtonHistory.Visible = false;
                    ButtonNumEdit.Visible = false;
                    ButtonCarReg.Visible = false;
                }
                // Forced exit works on any non-empty selection, including several rows.
                ButtonExit.Enabled = ListViewEvent.SelectedItems.Count > 0;
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        private void ButtonHistory_Click(object sender, EventArgs e)
        {
            try
            {
                // UcNum.Info is the number last set by the selection handler. The button is
                // visible only with a single selected row.
                var histories = EventLog.LoadStayHistory(UcNum.Info);
                if (histories != null && histories.Count > 0)
                {
                    using (var frm = new FormStayHistory(UcNum.Info, histories))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        frm.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show("滞在履歴はありません。", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        private void ButtonNumEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // This is reachable only with exactly one row selected, because the button is
                // otherwise hidden. Fresh bitmaps are loaded so the dialog does not share the ones
                // displayed. The using block disposes them when the dialog closes.
                var info = (EventLog.LogInfo)ListViewEvent.SelectedItems[0].Tag;
                var num = info.GetNum();
                var snapshot = EventLog.GetSnapshot(info.Time, info.Gate);
                var numBmp = EventLog.GetNumBmp(snapshot, info.ObjRect);

                using (snapshot)
                using (numBmp)
                using (var frm = new FormEditNum(num, snapshot, numBmp))
                    if (frm.ShowDialog().Equals(DialogResult.OK))
                    {
                        // The correction is passed out and the list reloaded so that the rows
                        // reflect the change.
                        ChangeEventAction?.Invoke(info, frm.Info);
                        ButtonLoad_Click(null, null);
                    }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        private void ButtonCarReg_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the displayed snapshot, which is still owned by the PictureBox and is not
                // disposed here. The list is not reloaded, so the row keeps showing 未登録 until the
                // next load.
                using (var frm = new FormEditCar(UcNum.Info, (Bitmap)PictureRcgSnapshot.Image))
                    if (frm.ShowDialog().Equals(DialogResult.OK))
                    {
                        MessageBox.Show("車両を登録しました。", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        private void PictureRcgSnapshot_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the enlarged view only when an image is present. The same check applies to
                // the number image below.
                if (PictureRcgSnapshot.Image != null)
                    using (var frm = new FormZoomPicture(PictureRcgSnapshot.Image, false))
                        frm.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        private void PictureRcgNumber_Click(object sender, EventArgs e)
        {
            try
            {
                if (PictureRcgNumber.Image != null)
                    using (var frm = new FormZoomPicture(PictureRcgNumber.Image, false))
                        frm.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        /// <summary>
        /// An async void handler, so the try/catch is what surfaces failures, including those from
        /// awaited tasks.
        /// </summary>
        private async void ButtonExit_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("選択された車両を強制退場させます。\r\nよろしいですか？", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
                {
                    // A copy, because the selection may change while each exit is awaited.
                    foreach (ListViewItem item in ListViewEvent.SelectedItems.Cast<ListViewItem>().ToList())
                    {
                        // A forced exit is recorded as a new manual log stamped with the current
                        // time, the pseudo-gate "強制退場", the selected row's number and the
                        // logged-in user.
                        var info = new EventLog.LogInfo
                        {
                            Time = DateTime.Now,
                            Gate = "強制退場",
                            Num = ((EventLog.LogInfo)item.Tag).GetNum(),
                            Manually = true,
                            UserReg = UserFunc.LoginUserID
                        };
                        // The car is matched again from the number rather than copied from the
                        // stay log.
                        info.Car = CarFunc.GetMatchedCar(info.GetNum());
                        // No snapshot exists for a forced exit. Each exit is stored before the
                        // next, and faults inside the Task reach the catch below.
                        await (AddEventAction?.Invoke(info, null) ?? Task.CompletedTask);
                        // Blocks the UI thread for about a millisecond between exits.
                        System.Threading.Thread.Sleep(1);
                    }
                    MessageBox.Show("強制退場されました。", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reloads once after all exits so that vehicles which have left drop out.
                    ButtonLoad_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        /// <summary>
        /// BeginUpdate and EndUpdate suppress redrawing during the rebuild. EndUpdate and the
        /// selection reset sit outside the try, so they still run if a row throws. Rows added
        /// before the failure stay in the list.
        /// </summary>
        private void UpdateEventList(List<EventLog.LogInfo> infos)
        {
            try
            {
                ListViewEvent.BeginUpdate();
                ListViewEvent.Items.Clear();
                // A single reference time for every row's stay-time column.
                var tm = DateTime.Now;
                foreach (var info in infos)
                {
                    var item = new ListViewItem($"{info.Time:yyyy/MM/dd HH:mm:ss}");
                    item.SubItems.Add(CommonFunc.GetStayTime(info.Time, tm));
                    item.SubItems.Add(info.Gate);
                    var num = info.GetNum();
                    item.SubItems.Add(num.Region);
                    item.SubItems.Add(num.CarClass);
                    item.SubItems.Add(num.Kana);
                    item.SubItems.Add(num.Serial.ToString());
                    item.SubItems.Add(info.Manually ? "〇" : "－");
                    item.SubItems.Add(info.NumChanged != null ? "〇" : "－");
                    // A row for an unregistered vehicle has only "未登録" in the kind column and
                    // leaves the ID, company, name and note columns empty.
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
                    // Purple shades mark unregistered vehicles and blue shades mark registered
                    // ones, with the lighter or darker shade chosen by Enter.
                    item.BackColor = info.Car == null ?
                        (info.Enter ? Color.Thistle : Color.Plum) :
                        (info.Enter ? Color.LightBlue : Color.LightSkyBlue);
                    // The Tag carries the LogInfo that the selection, edit and exit handlers read
                    // back.
                    item.Tag = info;
                    ListViewEvent.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
            // Clears the selection and resets the detail panel and buttons through the selection
            // handler.
            ListViewEvent.SelectedItems.Clear();
            ListViewEvent.FocusedItem = null;
            ListViewEvent.EndUpdate();
            ListViewEvent_SelectedIndexChanged(null, null);
        }

        private IContainer components = null;

        /// <summary>
        /// Standard designer disposal of the component container, then of the form.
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
        /// Designer layout. ButtonClose is the CancelButton with DialogResult Cancel, so it or Esc
        /// closes the dialog. ButtonExit starts disabled, and the detail buttons start hidden until
        /// a row is selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonClose = new Button();
            this.ButtonExit = new Button();
            this.ListViewEvent = new ListView();
            this.GroupFilter = new GroupBox();
            this.ComboChanged = new ComboBox();
            this.LabelChange = new Label();
            this.ComboManualy = new ComboBox();
            this.LabelManualy = new Label();
            this.RadioO8h = new RadioButton();
            this.RadioU8h = new RadioButton();
            this.RadioU1h = new RadioButton();
            this.RadioAll = new RadioButton();
            this.ComboGate = new ComboBox();
            this.LabelGate = new Label();
            this.ComboKind = new ComboBox();
            this.LabelNote = new Label();
            this.TextNote = new TextBox();
            this.LabelName = new Label();
            this.TextName = new TextBox();
            this.LabelCompany = new Label();
            this.TextCompany = new TextBox();
            this.LabelKind = new Label();
            this.LabelSerial = new Label();
            this.TextSerial = new TextBox();
            this.LabelKana = new Label();
            this.TextKana = new TextBox();
            this.LabelClass = new Label();
            this.TextClass = new TextBox();
            this.LabelRegion = new Label();
            this.TextRegion = new TextBox();
            this.LabelId = new Label();
            this.TextId = new TextBox();
            this.ButtonLoad = new Button();
            this.PanelRcg = new Panel();
            this.ButtonHistory = new Button();
            this.ButtonCarReg = new Button();
            this.PanelUCNum = new Panel();
            this.ButtonNumEdit = new Button();
            this.PictureRcgNumber = new PictureBox();
            this.LabelRcgNumInfo = new Label();
            this.LabelRcgTitle = new Label();
            this.PictureRcgSnapshot = new PictureBox();
            this.LabelCount = new Label();
            this.GroupFilter.SuspendLayout();
            this.PanelRcg.SuspendLayout();
            ((ISupportInitialize)(this.PictureRcgNumber)).BeginInit();
            ((ISupportInitialize)(this.PictureRcgSnapshot)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ButtonClose.DialogResult = DialogResult.Cancel;
            this.ButtonClose.Location = new Point(1438, 761);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new Size(84, 28);
            this.ButtonClose.TabIndex = 5;
            this.ButtonClose.Text = "閉じる";
            this.ButtonClose.UseVisualStyleBackColor = true;
            // 
            // ButtonExit
            // 
            this.ButtonExit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.ButtonExit.Enabled = false;
            this.ButtonExit.Location = new Point(12, 761);
            this.ButtonExit.Name = "ButtonExit";
            this.ButtonExit.Size = new Size(84, 28);
            this.ButtonExit.TabIndex = 2;
            this.ButtonExit.Text = "退場";
            this.ButtonExit.UseVisualStyleBackColor = true;
            this.ButtonExit.Click += new EventHandler(this.ButtonExit_Click);
            // 
            // ListViewEvent
            // 
            this.ListViewEvent.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.ListViewEvent.FullRowSelect = true;
            this.ListViewEvent.GridLines = true;
            this.ListViewEvent.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.ListViewEvent.HideSelection = false;
            this.ListViewEvent.Location = new Point(12, 135);
            this.ListViewEvent.Name = "ListViewEvent";
            this.ListViewEvent.Size = new Size(1119, 620);
            this.ListViewEvent.TabIndex = 1;
            this.ListViewEvent.UseCompatibleStateImageBehavior = false;
            this.ListViewEvent.View = View.Details;
            this.ListViewEvent.SelectedIndexChanged += new EventHandler(this.ListViewEvent_SelectedIndexChanged);
            // 
            // GroupFilter
            // 
            this.GroupFilter.Controls.Add(this.ComboChanged);
            this.GroupFilter.Controls.Add(this.LabelChange);
            this.GroupFilter.Controls.Add(this.ComboManualy);
            this.GroupFilter.Controls.Add(this.LabelManualy);
            this.GroupFilter.Controls.Add(this.RadioO8h);
            this.GroupFilter.Controls.Add(this.RadioU8h);
            this.GroupFilter.Controls.Add(this.RadioU1h);
            this.GroupFilter.Controls.Add(this.RadioAll);
            this.GroupFilter.Controls.Add(this.ComboGate);
            this.GroupFilter.Controls.Add(this.LabelGate);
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
            this.GroupFilter.Controls.Add(this.ButtonLoad);
            this.GroupFilter.Location = new Point(12, 12);
            this.GroupFilter.Name = "GroupFilter";
            this.GroupFilter.Size = new Size(745, 117);
            this.GroupFilter.TabIndex = 0;
            this.GroupFilter.TabStop = false;
            this.GroupFilter.Text = "読み込み条件";
            // 
            // ComboChanged
            // 
            this.ComboChanged.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboChanged.FormattingEnabled = true;
            this.ComboChanged.Location = new Point(642, 50);
            this.ComboChanged.Name = "ComboChanged";
            this.ComboChanged.Size = new Size(40, 26);
            this.ComboChanged.TabIndex = 31;
            // 
            // LabelChange
            // 
            this.LabelChange.AutoSize = true;
            this.LabelChange.Location = new Point(604, 53);
            this.LabelChange.Name = "LabelChange";
            this.LabelChange.Size = new Size(32, 18);
            this.LabelChange.TabIndex = 30;
            this.LabelChange.Text = "修正";
            // 
            // ComboManualy
            // 
            this.ComboManualy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboManualy.FormattingEnabled = true;
            this.ComboManualy.Location = new Point(558, 50);
            this.ComboManualy.Name = "ComboManualy";
            this.ComboManualy.Size = new Size(40, 26);
            this.ComboManualy.TabIndex = 29;
            // 
            // LabelManualy
            // 
            this.LabelManualy.AutoSize = true;
            this.LabelManualy.Location = new Point(520, 53);
            this.LabelManualy.Name = "LabelManualy";
            this.LabelManualy.Size = new Size(32, 18);
            this.LabelManualy.TabIndex = 28;
            this.LabelManualy.Text = "手動";
            // 
            // RadioO8h
            // 
            this.RadioO8h.AutoSize = true;
            this.RadioO8h.Location = new Point(234, 20);
            this.RadioO8h.Name = "RadioO8h";
            this.RadioO8h.Size = new Size(81, 22);
            this.RadioO8h.TabIndex = 6;
            this.RadioO8h.Text = "8時間以上";
            this.RadioO8h.UseVisualStyleBackColor = true;
            // 
            // RadioU8h
            // 
            this.RadioU8h.AutoSize = true;
            this.RadioU8h.Location = new Point(152, 21);
            this.RadioU8h.Name = "RadioU8h";
            this.RadioU8h.Size = new Size(76, 22);
            this.RadioU8h.TabIndex = 5;
            this.RadioU8h.Text = "1～8時間";
            this.RadioU8h.UseVisualStyleBackColor = true;
            // 
            // RadioU1h
            // 
            this.RadioU1h.AutoSize = true;
            this.RadioU1h.Location = new Point(65, 21);
            this.RadioU1h.Name = "RadioU1h";
            this.RadioU1h.Size = new Size(81, 22);
            this.RadioU1h.TabIndex = 4;
            this.RadioU1h.Text = "1時間未満";
            this.RadioU1h.UseVisualStyleBackColor = true;
            // 
            // RadioAll
            // 
            this.RadioAll.AutoSize = true;
            this.RadioAll.Checked = true;
            this.RadioAll.Location = new Point(9, 21);
            this.RadioAll.Name = "RadioAll";
            this.RadioAll.Size = new Size(50, 22);
            this.RadioAll.TabIndex = 3;
            this.RadioAll.TabStop = true;
            this.RadioAll.Text = "全て";
            this.RadioAll.UseVisualStyleBackColor = true;
            // 
            // ComboGate
            // 
            this.ComboGate.FormattingEnabled = true;
            this.ComboGate.Location = new Point(371, 18);
            this.ComboGate.Name = "ComboGate";
            this.ComboGate.Size = new Size(100, 26);
            this.ComboGate.TabIndex = 8;
            // 
            // LabelGate
            // 
            this.LabelGate.AutoSize = true;
            this.LabelGate.Location = new Point(321, 23);
            this.LabelGate.Name = "LabelGate";
            this.LabelGate.Size = new Size(44, 18);
            this.LabelGate.TabIndex = 7;
            this.LabelGate.Text = "ゲート";
            // 
            // ComboKind
            // 
            this.ComboKind.FormattingEnabled = true;
            this.ComboKind.Location = new Point(44, 82);
            this.ComboKind.Name = "ComboKind";
            this.ComboKind.Size = new Size(100, 26);
            this.ComboKind.TabIndex = 20;
            // 
            // LabelNote
            // 
            this.LabelNote.AutoSize = true;
            this.LabelNote.Location = new Point(438, 85);
            this.LabelNote.Name = "LabelNote";
            this.LabelNote.Size = new Size(32, 18);
            this.LabelNote.TabIndex = 25;
            this.LabelNote.Text = "備考";
            // 
            // TextNote
            // 
            this.TextNote.Location = new Point(476, 82);
            this.TextNote.Name = "TextNote";
            this.TextNote.Size = new Size(160, 25);
            this.TextNote.TabIndex = 26;
            // 
            // LabelName
            // 
            this.LabelName.AutoSize = true;
            this.LabelName.Location = new Point(294, 85);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new Size(32, 18);
            this.LabelName.TabIndex = 23;
            this.LabelName.Text = "名前";
            // 
            // TextName
            // 
            this.TextName.Location = new Point(332, 82);
            this.TextName.Name = "TextName";
            this.TextName.Size = new Size(100, 25);
            this.TextName.TabIndex = 24;
            // 
            // LabelCompany
            // 
            this.LabelCompany.AutoSize = true;
            this.LabelCompany.Location = new Point(150, 85);
            this.LabelCompany.Name = "LabelCompany";
            this.LabelCompany.Size = new Size(32, 18);
            this.LabelCompany.TabIndex = 21;
            this.LabelCompany.Text = "会社";
            // 
            // TextCompany
            // 
            this.TextCompany.Location = new Point(188, 82);
            this.TextCompany.Name = "TextCompany";
            this.TextCompany.Size = new Size(100, 25);
            this.TextCompany.TabIndex = 22;
            // 
            // LabelKind
            // 
            this.LabelKind.AutoSize = true;
            this.LabelKind.Location = new Point(6, 85);
            this.LabelKind.Name = "LabelKind";
            this.LabelKind.Size = new Size(32, 18);
            this.LabelKind.TabIndex = 19;
            this.LabelKind.Text = "種別";
            // 
            // LabelSerial
            // 
            this.LabelSerial.AutoSize = true;
            this.LabelSerial.Location = new Point(412, 52);
            this.LabelSerial.Name = "LabelSerial";
            this.LabelSerial.Size = new Size(56, 18);
            this.LabelSerial.TabIndex = 17;
            this.LabelSerial.Text = "車両番号";
            // 
            // TextSerial
            // 
            this.TextSerial.Location = new Point(474, 49);
            this.TextSerial.MaxLength = 4;
            this.TextSerial.Name = "TextSerial";
            this.TextSerial.Size = new Size(40, 25);
            this.TextSerial.TabIndex = 18;
            // 
            // LabelKana
            // 
            this.LabelKana.AutoSize = true;
            this.LabelKana.Location = new Point(344, 52);
            this.LabelKana.Name = "LabelKana";
            this.LabelKana.Size = new Size(32, 18);
            this.LabelKana.TabIndex = 15;
            this.LabelKana.Text = "かな";
            // 
            // TextKana
            // 
            this.TextKana.Location = new Point(382, 50);
            this.TextKana.MaxLength = 1;
            this.TextKana.Name = "TextKana";
            this.TextKana.Size = new Size(24, 25);
            this.TextKana.TabIndex = 16;
            // 
            // LabelClass
            // 
            this.LabelClass.AutoSize = true;
            this.LabelClass.Location = new Point(236, 53);
            this.LabelClass.Name = "LabelClass";
            this.LabelClass.Size = new Size(56, 18);
            this.LabelClass.TabIndex = 13;
            this.LabelClass.Text = "分類番号";
            // 
            // TextClass
            // 
            this.TextClass.Location = new Point(298, 50);
            this.TextClass.MaxLength = 4;
            this.TextClass.Name = "TextClass";
            this.TextClass.Size = new Size(40, 25);
            this.TextClass.TabIndex = 14;
            // 
            // LabelRegion
            // 
            this.LabelRegion.AutoSize = true;
            this.LabelRegion.Location = new Point(120, 52);
            this.LabelRegion.Name = "LabelRegion";
            this.LabelRegion.Size = new Size(44, 18);
            this.LabelRegion.TabIndex = 11;
            this.LabelRegion.Text = "地域名";
            // 
            // TextRegion
            // 
            this.TextRegion.Location = new Point(170, 50);
            this.TextRegion.MaxLength = 4;
            this.TextRegion.Name = "TextRegion";
            this.TextRegion.Size = new Size(60, 25);
            this.TextRegion.TabIndex = 12;
            // 
            // LabelId
            // 
            this.LabelId.AutoSize = true;
            this.LabelId.Location = new Point(6, 53);
            this.LabelId.Name = "LabelId";
            this.LabelId.Size = new Size(22, 18);
            this.LabelId.TabIndex = 9;
            this.LabelId.Text = "ID";
            // 
            // TextId
            // 
            this.TextId.Location = new Point(34, 49);
            this.TextId.MaxLength = 10;
            this.TextId.Name = "TextId";
            this.TextId.Size = new Size(80, 25);
            this.TextId.TabIndex = 10;
            // 
            // ButtonLoad
            // 
            this.ButtonLoad.Location = new Point(652, 79);
            this.ButtonLoad.Name = "ButtonLoad";
            this.ButtonLoad.Size = new Size(80, 28);
            this.ButtonLoad.TabIndex = 27;
            this.ButtonLoad.Text = "読み込み";
            this.ButtonLoad.UseVisualStyleBackColor = true;
            this.ButtonLoad.Click += new EventHandler(this.ButtonLoad_Click);
            // 
            // PanelRcg
            // 
            this.PanelRcg.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.PanelRcg.BackColor = Color.FromArgb(64, 64, 64);
            this.PanelRcg.Controls.Add(this.ButtonHistory);
            this.PanelRcg.Controls.Add(this.ButtonCarReg);
            this.PanelRcg.Controls.Add(this.PanelUCNum);
            this.PanelRcg.Controls.Add(this.ButtonNumEdit);
            this.PanelRcg.Controls.Add(this.PictureRcgNumber);
            this.PanelRcg.Controls.Add(this.LabelRcgNumInfo);
            this.PanelRcg.Controls.Add(this.LabelRcgTitle);
            this.PanelRcg.Controls.Add(this.PictureRcgSnapshot);
            this.PanelRcg.Location = new Point(1137, 135);
            this.PanelRcg.Name = "PanelRcg";
            this.PanelRcg.Size = new Size(385, 560);
            this.PanelRcg.TabIndex = 0;
            // 
            // ButtonHistory
            // 
            this.ButtonHistory.Location = new Point(299, 7);
            this.ButtonHistory.Name = "ButtonHistory";
            this.ButtonHistory.Size = new Size(74, 26);
            this.ButtonHistory.TabIndex = 1;
            this.ButtonHistory.Text = "滞在履歴";
            this.ButtonHistory.UseVisualStyleBackColor = true;
            this.ButtonHistory.Visible = false;
            this.ButtonHistory.Click += new EventHandler(this.ButtonHistory_Click);
            // 
            // ButtonCarReg
            // 
            this.ButtonCarReg.Location = new Point(299, 183);
            this.ButtonCarReg.Name = "ButtonCarReg";
            this.ButtonCarReg.Size = new Size(74, 26);
            this.ButtonCarReg.TabIndex = 4;
            this.ButtonCarReg.Text = "登録";
            this.ButtonCarReg.UseVisualStyleBackColor = true;
            this.ButtonCarReg.Visible = false;
            this.ButtonCarReg.Click += new EventHandler(this.ButtonCarReg_Click);
            // 
            // PanelUCNum
            // 
            this.PanelUCNum.BorderStyle = BorderStyle.FixedSingle;
            this.PanelUCNum.Location = new Point(274, 95);
            this.PanelUCNum.Name = "PanelUCNum";
            this.PanelUCNum.Size = new Size(100, 50);
            this.PanelUCNum.TabIndex = 2;
            // 
            // ButtonNumEdit
            // 
            this.ButtonNumEdit.Location = new Point(299, 151);
            this.ButtonNumEdit.Name = "ButtonNumEdit";
            this.ButtonNumEdit.Size = new Size(74, 26);
            this.ButtonNumEdit.TabIndex = 3;
            this.ButtonNumEdit.Text = "修正";
            this.ButtonNumEdit.UseVisualStyleBackColor = true;
            this.ButtonNumEdit.Visible = false;
            this.ButtonNumEdit.Click += new EventHandler(this.ButtonNumEdit_Click);
            // 
            // PictureRcgNumber
            // 
            this.PictureRcgNumber.BackColor = Color.Black;
            this.PictureRcgNumber.Location = new Point(274, 39);
            this.PictureRcgNumber.Name = "PictureRcgNumber";
            this.PictureRcgNumber.Size = new Size(101, 50);
            this.PictureRcgNumber.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureRcgNumber.TabIndex = 27;
            this.PictureRcgNumber.TabStop = false;
            this.PictureRcgNumber.Click += new EventHandler(this.PictureRcgNumber_Click);
            // 
            // LabelRcgNumInfo
            // 
            this.LabelRcgNumInfo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.LabelRcgNumInfo.BackColor = Color.FromArgb(224, 224, 224);
            this.LabelRcgNumInfo.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.LabelRcgNumInfo.Location = new Point(12, 212);
            this.LabelRcgNumInfo.Name = "LabelRcgNumInfo";
            this.LabelRcgNumInfo.Size = new Size(361, 335);
            this.LabelRcgNumInfo.TabIndex = 5;
            // 
            // LabelRcgTitle
            // 
            this.LabelRcgTitle.AutoSize = true;
            this.LabelRcgTitle.Font = new Font("メイリオ", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.LabelRcgTitle.ForeColor = Color.White;
            this.LabelRcgTitle.Location = new Point(8, 10);
            this.LabelRcgTitle.Name = "LabelRcgTitle";
            this.LabelRcgTitle.Size = new Size(100, 23);
            this.LabelRcgTitle.TabIndex = 0;
            this.LabelRcgTitle.Text = "ナンバー認識";
            // 
            // PictureRcgSnapshot
            // 
            this.PictureRcgSnapshot.BackColor = Color.Black;
            this.PictureRcgSnapshot.Location = new Point(12, 39);
            this.PictureRcgSnapshot.Name = "PictureRcgSnapshot";
            this.PictureRcgSnapshot.Size = new Size(256, 160);
            this.PictureRcgSnapshot.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureRcgSnapshot.TabIndex = 10;
            this.PictureRcgSnapshot.TabStop = false;
            this.PictureRcgSnapshot.Click += new EventHandler(this.PictureRcgSnapshot_Click);
            // 
            // LabelCount
            // 
            this.LabelCount.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.LabelCount.Location = new Point(1028, 114);
            this.LabelCount.Name = "LabelCount";
            this.LabelCount.Size = new Size(102, 18);
            this.LabelCount.TabIndex = 0;
            this.LabelCount.Text = "XXXX件";
            this.LabelCount.TextAlign = ContentAlignment.TopRight;
            // 
            // FormStayList
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonClose;
            this.ClientSize = new Size(1534, 801);
            this.Controls.Add(this.LabelCount);
            this.Controls.Add(this.PanelRcg);
            this.Controls.Add(this.GroupFilter);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.ButtonExit);
            this.Controls.Add(this.ListViewEvent);
            this.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.MinimizeBox = false;
            this.MinimumSize = new Size(1280, 780);
            this.Name = "FormStayList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "滞在車両リスト";
            this.Load += new EventHandler(this.FormStayList_Load);
            this.GroupFilter.ResumeLayout(false);
            this.GroupFilter.PerformLayout();
            this.PanelRcg.ResumeLayout(false);
            this.PanelRcg.PerformLayout();
            ((ISupportInitialize)(this.PictureRcgNumber)).EndInit();
            ((ISupportInitialize)(this.PictureRcgSnapshot)).EndInit();
            this.ResumeLayout(false);
        }

        private Button ButtonClose;
        private Button ButtonExit;
        private ListView ListViewEvent;
        private GroupBox GroupFilter;
        private Button ButtonLoad;
        private Panel PanelRcg;
        private Button ButtonCarReg;
        private Panel PanelUCNum;
        private Button ButtonNumEdit;
        private PictureBox PictureRcgNumber;
        private Label LabelRcgNumInfo;
        private Label LabelRcgTitle;
        private PictureBox PictureRcgSnapshot;
        private Label LabelCount;
        private ComboBox ComboKind;
        private Label LabelNote;
        private TextBox TextNote;
        private Label LabelName;
        private TextBox TextName;
        private Label LabelCompany;
        private TextBox TextCompany;
        private Label LabelKind;
        private Label LabelSerial;
        private TextBox TextSerial;
        private Label LabelKana;
        private TextBox TextKana;
        private Label LabelClass;
        private TextBox TextClass;
        private Label LabelRegion;
        private TextBox TextRegion;
        private Label LabelId;
        private TextBox TextId;
        private ComboBox ComboGate;
        private Label LabelGate;
        private Button ButtonHistory;
        private RadioButton RadioU1h;
        private RadioButton RadioAll;
        private RadioButton RadioU8h;
        private RadioButton RadioO8h;
        private ComboBox ComboChanged;
        private Label LabelChange;
        private ComboBox ComboManualy;
        private Label LabelManualy;
    }
}
