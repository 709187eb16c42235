/*
 * Main window that tiles the camera views, lists events newest first, opens the list, registration
 * and settings dialogs, and runs AIBox communication. Every new event goes through AddEvent,
 * whether it comes from AIBox, a child dialog or a stay clear: it is saved, inserted at the top of
 * the list and matched against gate alerts. A ten-second timer checks long-stay alerts and
 * scheduled stay clears. Layout, column widths and schedule state live in AplSet.Xd and are saved
 * back through AplSet.SaveSetting. Callbacks that may arrive off the UI thread are routed through
 * InvokeUI.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    public partial class FormMain : Form
    {
        // 一覧画面の絞り込み条件（画面を開き直しても保持）
        private readonly FormEventList.Filter EventFilter = new FormEventList.Filter();
        /// <summary>
        /// Both filters are fields of the main form, and the same instances are passed to each
        /// newly created list dialog, so filter conditions are not tied to one dialog instance.
        /// </summary>
        private readonly FormStayList.Filter StayFilter = new FormStayList.Filter();

        // カメラ映像（チャンネルごと）
        private readonly List<ExPictureBoxSingle> Cams = new List<ExPictureBoxSingle>();
        // AIボックス通信
        private AIBoxFunc AIBox;
        // 接続アラート（表示中のみ）
        private FormConnectionAlert ConnAlert;
        // 長時間滞在・在場クリアの確認
        private readonly Timer TimerCheck = new Timer() { Interval = 10000 };
        /// <summary>
        /// Guard against overlapping ticks. A tick awaits async work, and the timer keeps firing
        /// meanwhile, so a tick that finds this set returns at once.
        /// </summary>
        private bool Checking;

        /// <summary>
        /// Builds the 12 event-list columns. Saved widths are applied by index: with five saved
        /// widths, columns 0 to 4 use them and columns 5 to 11 get 100.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            // イベントリスト
            string[] columns = { "日時", "入退場", "ゲート", "地域名", "分類番号", "かな", "車両番号", "種別", "ID", "会社", "名前", "備考" };
            for (int i = 0; i < columns.Length; i++)
            {
                // 保存された列幅がない列は既定の幅
                int width = i < AplSet.Xd.EventListViewColumnWidths.Count ? AplSet.Xd.EventListViewColumnWidths[i] : 100;
                ListViewEvent.Columns.Add(columns[i], width);
            }
        }

        //###########################################################################################
        // 初期化・終了
        //###########################################################################################
        private void FormMain_Load(object sender, EventArgs e)
        {
            try
            {
                // The maximized state saved on closing is restored here before the list is filled.
                if (AplSet.Xd.FormMaximized) WindowState = FormWindowState.Maximized;

                // 在留集計開始から現在までのイベント（新しいものを上）
                ListViewEvent.BeginUpdate();
                // Each event is inserted at index 0, which reverses the order Load returns, so the
                // last one returned ends up on top. BeginUpdate and EndUpdate keep the list from
                // repainting on every insert.
                foreach (var info in EventLog.Load(false, AplSet.GetStayCalkBase(DateTime.Now), DateTime.Now))
                {
                    ListViewEvent.Items.Insert(0, MakeEventItem(info));
                }
                ListViewEvent.EndUpdate();

                // Cameras are created with DoConnect off and connect only in AIBox_Connected. The
                // timer starts last, after cameras and AIBox exist.
                CreateCams();
                StartAIBox();

                TimerCheck.Tick += TimerCheck_Tick;
                TimerCheck.Start();
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, Text);
            }
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // 列幅・最大化状態の保存
                AplSet.Xd.EventListViewColumnWidths = ListViewEvent.Columns.Cast<ColumnHeader>().Select(c => c.Width).ToList();
                AplSet.Xd.FormMaximized = WindowState == FormWindowState.Maximized;
                AplSet.SaveSetting();

                // The timer is stopped first so that no check runs during teardown. AIBox is null
                // when no IP was ever configured.
                TimerCheck.Stop();
                AIBox?.Stop();
                foreach (var cam in Cams) cam.Dispose();
            }
            catch (Exception ex)
            {
                // Errors are only logged here, because the window is closing.
                CommonFunc.ErrLogWrite(ex);
            }
        }

        //###########################################################################################
        // ボタン
        //###########################################################################################
        private void ButtonEventList_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets the shared filter and calls back into AddEvent and ChangeEvent,
                // so events added or corrected there reach the main list and the alerts. The using
                // block disposes the dialog once ShowDialog returns.
                using (FormEventList form = new FormEventList())
                {
                    form.SetFilter(EventFilter);
                    form.AddEventAction += AddEvent;
                    form.ChangeEventAction = ChangeEvent;
                    form.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, Text);
            }
        }

        private void ButtonStayList_Click(object sender, EventArgs e)
        {
            try
            {
                using (FormStayList form = new FormStayList())
                {
                    form.SetFilter(StayFilter);
                    form.AddEventAction += AddEvent;
                    form.ChangeEventAction = ChangeEvent;
                    form.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, Text);
            }
        }

        private void ButtonCarList_Click(object sender, EventArgs e)
        {
            try
            {
                using (FormCarList form = new FormCarList())
                {
                    form.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, Text);
            }
        }

        private void ButtonAplSet_Click(object sender, EventArgs e)
        {
            try
            {
                using (FormAplSet form = new FormAplSet())
                {
                    // Anything other than OK leaves the current connections untouched.
                    if (form.ShowDialog(this) != DialogResult.OK) return;
                }
                // 新しい設定でAIボックスに接続し直す
                foreach (var cam in Cams)
                {
                    // The disconnect is not awaited. Clearing DoConnect keeps each camera down
                    // until AIBox_Connected sets it again under the new settings.
                    cam.DisconnectCameraAsync();
                    cam.DoConnect = false;
                }
                // StartAIBox stops the previous box before starting a new one.
                StartAIBox();
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, Text);
            }
        }

        //###########################################################################################
        // カメラ・AIボックス
        //###########################################################################################

        // チャンネル数分のカメラ映像を作成
        private void CreateCams()
        {
            // Existing views are disposed first, because this also runs when the channel count
            // changes after a reconnect.
            foreach (var cam in Cams) cam.Dispose();
            Cams.Clear();
            // Channel count: 4 in 4-channel mode, otherwise 8.
            int count = AplSet.Mode4ch ? 4 : 8;
            for (int i = 0; i < count; i++)
            {
                // Each view gets its channel index and the double-click handler that toggles
                // single view.
                var cam = new ExPictureBoxSingle(i, Cam_DoubleClick) { DoConnect = false };
                Cams.Add(cam);
                PanelCam.Controls.Add(cam);
            }
            LayoutCams();
        }

        // 表示モード（1/4/8分割）に合わせて配置
        private void LayoutCams()
        {
            var xd = AplSet.Xd;
            // A stale index, for example 6 left over after switching to 4 channels, falls back to
            // the first camera.
            if (xd.CamViewSelectIdx < 0 || xd.CamViewSelectIdx >= Cams.Count) xd.CamViewSelectIdx = 0;
            // The split is capped at the camera count. Mode 8 with 4 cameras gives split 4, so
            // cols 2 and rows 2. Mode 8 with 8 cameras gives cols 4 and rows 2; on a 1264x460
            // panel each cell is 316x230 and each view is 314x228, leaving a 2-pixel gap. Mode 1
            // gives a single full-panel cell.
            int split = Math.Min(xd.CamViewMode == 1 ? 1 : xd.CamViewMode, Cams.Count);
            int cols = split >= 8 ? 4 : split >= 4 ? 2 : 1;
            int rows = Math.Max(1, split / cols);
            int w = PanelCam.ClientSize.Width / cols, h = PanelCam.ClientSize.Height / rows;
            for (int i = 0; i < Cams.Count; i++)
            {
                // pos is the grid slot, so the column is pos % cols and the row is pos / cols. In
                // single view only the selected camera gets slot 0. Any camera with pos -1 is
                // hidden.
                int pos = split == 1 ? (i == xd.CamViewSelectIdx ? 0 : -1) : (i < split ? i : -1);
                Cams[i].Visible = pos >= 0;
                if (pos >= 0) Cams[i].SetBounds(pos % cols * w, pos / cols * h, w - 2, h - 2);
            }
        }

        private void PanelCam_Resize(object sender, EventArgs e)
        {
            try
            {
                // Resize fires repeatedly, so errors are logged instead of shown.
                LayoutCams();
            }
            catch (Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
        }

        // ダブルクリック：分割表示⇔そのカメラの単独表示
        private void Cam_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var xd = AplSet.Xd;
                // From single view, the split mode remembered on entry is restored. Otherwise the
                // current split is remembered, and the clicked camera's Idx, read through a cast
                // to ExPictureBoxCam, becomes the single view. The result is saved at once.
                if (xd.CamViewMode == 1)
                {
                    xd.CamViewMode = xd.CamViewSplitBack;
                }
                else
                {
                    xd.CamViewSplitBack = xd.CamViewMode;
                    xd.CamViewMode = 1;
                    xd.CamViewSelectIdx = ((ExPictureBoxCam)sender).Idx;
                }
                LayoutCams();
                AplSet.SaveSetting();
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, Text);
            }
        }

        // AIボックス通信開始
        private void StartAIBox()
        {
            // The previous box is always stopped. With no IP configured, no new connection is
            // attempted.
            AIBox?.Stop();
            if (string.IsNullOrEmpty(AplSet.Xd.AIBox.IP)) return;
            var box = new AIBoxFunc(AplSet.Xd.AIBox) { AddEventAction = AddEvent };
            // Connection callbacks may arrive off the UI thread, so they are marshalled through
            // InvokeUI before touching controls.
            box.ConnectedAction = () => InvokeUI(AIBox_Connected);
            box.DisconnectedAction = () => InvokeUI(AIBox_Disconnected);
            // The field is set before Start so that a later StartAIBox or closing can Stop this
            // instance.
            AIBox = box;
            box.Start();
        }

        // 接続：チャンネル数を合わせてカメラ接続
        private void AIBox_Connected()
        {
            // The views are rebuilt if the 4- or 8-channel mode changed since they were created.
            // Cameras that are already connected are skipped.
            if (Cams.Count != (AplSet.Mode4ch ? 4 : 8)) CreateCams();
            foreach (var cam in Cams)
            {
                if (cam.CameraConnect) continue;
                cam.DoConnect = true;
                cam.ConnectCam();
            }
        }

        // 切断：接続アラート（表示中は重ねない）
        private void AIBox_Disconnected()
        {
            // At most one alert window is shown. Its close callback clears the field, so the next
            // disconnect can open a new one.
            if (ConnAlert != null) return;
            ConnAlert = new FormConnectionAlert();
            ConnAlert.OnFormClosedAction = () => ConnAlert = null;
            ConnAlert.Show(this);
        }

        //###########################################################################################
        // イベント
        //###########################################################################################

        /// <summary>
        /// イベント追加（手動記録・強制退場・AIBOX）：保存してリストの先頭に追加
        /// </summary>
        public async Task AddEvent(EventLog.LogInfo info, Bitmap snapshot)
        {
            try
            {
                // If saving fails, the event is neither listed nor alerted. The list insert goes
                // through InvokeUI because AIBox may call this from another thread.
                if (!await EventLog.SaveAsync(info, snapshot)) return;
                InvokeUI(() => ListViewEvent.Items.Insert(0, MakeEventItem(info)));

                // ゲート通過通知
                foreach (var alert in AplSet.Xd.Alerts.Where(a => a.Type == AplSet.AlertType.GatePassed && MatchAlert(a, info)))
                {
                    RaiseAlert(alert, info, snapshot);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not thrown, so awaiting callers such as CheckStayClear carry
                // on with the next record.
                CommonFunc.ErrLogWrite(ex);
            }
        }

        /// <summary>
        /// イベント変更（ナンバー修正）：保存して在場情報を更新し、リストの行を差し替え
        /// </summary>
        public void ChangeEvent(EventLog.LogInfo info, NumberInfo num)
        {
            try
            {
                // A null result means nothing was changed, so the stay log and the list are left
                // as they are.
                var newInfo = EventLog.ChangeNum(info, num);
                if (newInfo == null) return;
                EventLog.UpdateStayLog(newInfo);

                foreach (ListViewItem item in ListViewEvent.Items)
                {
                    // Rows are matched by Tag time and gate, and only the first matching row is
                    // replaced, keeping its position in the list.
                    if (item.Tag is EventLog.LogInfo old && old.Time == newInfo.Time && old.Gate == newInfo.Gate)
                    {
                        ListViewEvent.Items[item.Index] = MakeEventItem(newInfo);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, Text);
            }
        }

        //###########################################################################################
        // 通知
        //###########################################################################################

        /// <summary>
        /// 通知の対象か（ゲート・種別が一致。「全て」は任意、「未登録」は登録車両なし）
        /// </summary>
        public static bool MatchAlert(AplSet.AlertSet alert, EventLog.LogInfo info)
        {
            // The gate condition applies only to gate-passed alerts; long-stay alerts ignore the
            // gate. Example: Kind "未登録" matches only events with no registered car, while any
            // other kind except "全て" needs a registered car of exactly that kind.
            if (alert.Type == AplSet.AlertType.GatePassed && alert.Gate != "全て" && alert.Gate != info.Gate) return false;
            if (alert.Kind == "全て") return true;
            if (alert.Kind == "未登録") return info.Car == null;
            return info.Car != null && info.Car.Kind == alert.Kind;
        }

        // 通知（ダイアログ・HTTP・TCP）
        private void RaiseAlert(AplSet.AlertSet alert, EventLog.LogInfo info, Bitmap snapshot)
        {
            // The dialog gets its own copy of the image, because the caller's snapshot may be
            // disposed right after this returns, as CheckLongStay does. HTTP and TCP sends are
            // started without being awaited.
            if (alert.Dlg.Valid)
            {
                // 画像は通知画面が閉じる時に破棄するのでコピーを渡す
                Bitmap copy = snapshot != null ? new Bitmap(snapshot) : null;
                InvokeUI(() => new FormAlert(alert, info.Time, info.Car?.Kind ?? "未登録", info.Gate, info.GetNum(), copy).Show());
            }
            if (alert.Http.Valid) _ = HttpAlert.SendAlert(alert.Http, info, snapshot);
            if (alert.Tcp.Valid) _ = TcpAlert.SendAlert(alert.Tcp, info);
        }

        /// <summary>
        /// 長時間滞在通知の対象（滞在時間を超え、その通知をまだ出していない在場車両と通知の組）
        /// </summary>
        public static List<(AplSet.AlertSet alert, EventLog.LogInfo info)> GetLongStayAlerts(List<EventLog.LogInfo> stays, DateTime now)
        {
            // Nothing is stored here; the method only reads AplSet.Xd.Alerts. Example: a car that
            // entered at 10:00 is checked at 10:40, which is 2400 seconds. An alert with
            // StaySeconds 1800 qualifies unless its name is already in LongStayAlerted, so each
            // alert fires at most once per stay record.
            var rslt = new List<(AplSet.AlertSet, EventLog.LogInfo)>();
            foreach (var info in stays)
            {
                foreach (var alert in AplSet.Xd.Alerts.Where(a => a.Type == AplSet.AlertType.LongStay))
                {
                    if (MatchAlert(alert, info) && (now - info.Time).TotalSeconds >= alert.StaySeconds && !info.LongStayAlerted.Contains(alert.Name))
                        rslt.Add((alert, info));
                }
            }
            return rslt;
        }

        // 長時間滞在通知（通知した通知名を記録して保存）
        public async Task CheckLongStay(DateTime now)
        {
            // Each stay's snapshot is loaded for the alert and disposed afterwards. The alert name
            // is recorded and saved with UpdateAsync, so the next tick skips that pair.
            foreach (var (alert, info) in GetLongStayAlerts(EventLog.GetStayLogs(), now))
            {
                using (Bitmap snapshot = EventLog.GetSnapshot(info.Time, info.Gate))
                {
                    RaiseAlert(alert, info, snapshot);
                }
                info.LongStayAlerted.Add(alert.Name);
                await EventLog.UpdateAsync(info);
            }
        }

        /// <summary>
        /// 在場クリアの実行時刻か（対象の曜日で設定時刻を過ぎ、今日の分が未実行）
        /// </summary>
        public static bool StayClearDue(AplSet.StayClearSet set, DateTime lastTime, DateTime now)
        {
            if (!set.Valid) return false;
            // DayOfWeek becomes one bit: Sunday is 1, Monday is 2, and so on up to Saturday at 64.
            var day = (AplSet.ScheduleDays)(1 << (int)now.DayOfWeek);
            if (!set.EveryDay && (set.Days & day) == 0) return false;
            // Example: the clear is set for 03:00, now is Tuesday 03:00:05 and lastTime is Monday
            // 03:00:04. Then at is Tuesday 03:00, so the clear is due. Once lastTime becomes now,
            // it is not due again until Wednesday. A start later that day, for example at 09:00,
            // still finds it due.
            DateTime at = now.Date + set.Time.TimeOfDay;
            return now >= at && lastTime < at;
        }

        // 在場クリア：在場車両をすべて強制退場
        public async Task CheckStayClear(DateTime now)
        {
            if (!StayClearDue(AplSet.Xd.StayClear, AplSet.Xd.StayClearLastTime, now)) return;
            // The run time is saved before the loop, so an error partway through does not repeat
            // the clear the same day.
            AplSet.Xd.StayClearLastTime = now;
            AplSet.SaveSetting();
            foreach (var stay in EventLog.GetStayLogs())
            {
                // Each staying car gets a manual exit event at gate "強制退場", carrying the logged-in
                // user and the car matched from its number.
                var info = new EventLog.LogInfo
                {
                    Time = DateTime.Now,
                    Gate = "強制退場",
                    Num = stay.GetNum(),
                    Manually = true,
                    UserReg = UserFunc.LoginUserID
                };
                info.Car = CarFunc.GetMatchedCar(info.GetNum());
                await AddEvent(info, null);
                // 記録ごとに日時（ファイル名）を変える
                await Task.Delay(2);
            }
        }

        /// <summary>
        /// The WinForms timer ticks on the UI thread. Checking is cleared after the catch, so a
        /// failed check does not block later ticks.
        /// </summary>
        private async void TimerCheck_Tick(object sender, EventArgs e)
        {
            if (Checking) return;
            Checking = true;
            try
            {
                await CheckLongStay(DateTime.Now);
                await CheckStayClear(DateTime.Now);
            }
            catch (Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
            Checking = false;
        }

        // UIスレッドで実行
        private void InvokeUI(Action action)
        {
            // BeginInvoke queues the action without waiting. On the UI thread the action runs
            // immediately.
            if (InvokeRequired) BeginInvoke(action);
            else action();
        }

        // イベントリストの行
        private static ListViewItem MakeEventItem(EventLog.LogInfo info)
        {
            // A registered car fills all 12 columns. An unregistered one fills 8, with "未登録" in
            // the kind column. The row colour tells registered from unregistered and entry from
            // exit, and Tag keeps the LogInfo that ChangeEvent matches on.
            var item = new ListViewItem($"{info.Time:yyyy/MM/dd HH:mm:ss}");
            item.SubItems.Add(info.Enter ? "入場" : "退場");
            item.SubItems.Add(info.Gate);
            var num = info.GetNum();
            item.SubItems.Add(num.Region);
            item.SubItems.Add(num.CarClass);
            item.SubItems.Add(num.Kana);
            item.SubItems.Add(num.Serial.ToString());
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
            item.BackColor = info.Car == null ?
                (info.Enter ? Color.Thistle : Color.Plum) :
                (info.Enter ? Color.LightBlue : Color.LightSkyBlue);
            item.Tag = info;
            return item;
        }
    }
}
