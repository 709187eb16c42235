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
        private readonly FormStayList.Filter StayFilter = new FormStayList.Filter();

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
                if (AplSet.Xd.FormMaximized) WindowState = FormWindowState.Maximized;

                // 在留集計開始から現在までのイベント（新しいものを上）
                ListViewEvent.BeginUpdate();
                foreach (var info in EventLog.Load(false, AplSet.GetStayCalkBase(DateTime.Now), DateTime.Now))
                {
                    ListViewEvent.Items.Insert(0, MakeEventItem(info));
                }
                ListViewEvent.EndUpdate();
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
            }
            catch (Exception ex)
            {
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
                if (!await EventLog.SaveAsync(info, snapshot)) return;
                InvokeUI(() => ListViewEvent.Items.Insert(0, MakeEventItem(info)));
            }
            catch (Exception ex)
            {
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
                var newInfo = EventLog.ChangeNum(info, num);
                if (newInfo == null) return;
                EventLog.UpdateStayLog(newInfo);

                foreach (ListViewItem item in ListViewEvent.Items)
                {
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

        // UIスレッドで実行
        private void InvokeUI(Action action)
        {
            if (InvokeRequired) BeginInvoke(action);
            else action();
        }

        // イベントリストの行
        private static ListViewItem MakeEventItem(EventLog.LogInfo info)
        {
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
