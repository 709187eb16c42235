using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    // HTTP通知のカスタムヘッダー／クエリパラメータ設定
    public partial class FormSetAlertHttpKeys : Form
    {
        public enum Mode
        {
            Head,   // カスタムヘッダー
            Query,  // クエリパラメータ
        }

        // 名前と値（OKで確定）
        public List<(string, string)> Sets { get; private set; }

        // 初期化
        public FormSetAlertHttpKeys(Mode mode, List<(string, string)> sets)
        {
            InitializeComponent();
            this.Text = (mode == Mode.Head ? "カスタムヘッダー" : "クエリパラメータ");
            this.Sets = new List<(string, string)>(sets ?? new List<(string, string)>());
            foreach (var (name, value) in this.Sets) GridKeys.Rows.Add(name, value);
        }

        // OKボタンを押したとき
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                GridKeys.EndEdit();
                var list = new List<(string, string)>();
                foreach (DataGridViewRow row in GridKeys.Rows)
                {
                    if (row.IsNewRow) continue;
                    string name = (row.Cells[0].Value as string ?? "").Trim();
                    if (name.Length == 0) continue; // 名前が空の行は除く
                    list.Add((name, row.Cells[1].Value as string ?? ""));
                }
                Sets = list;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }
    }
}
