/*
 * Edits a list of name/value pairs in a two-column grid. The same dialog serves both custom
 * headers and query parameters, with only the title changing. Sets holds a copy of the caller's
 * list until OK replaces it with the grid contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
            // A null list is treated as empty. Copying means the caller's list is never modified
            // by this dialog.
            this.Sets = new List<(string, string)>(sets ?? new List<(string, string)>());
            foreach (var (name, value) in this.Sets) GridKeys.Rows.Add(name, value);
        }

        // OKボタンを押したとき
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // 名前が空の行は除く
                Sets = UCHttpUrlEncoded.ReadForms(GridKeys).Select(f => (f.Name, f.Value)).ToList();
                // OK has no DialogResult of its own, so the dialog closes only if the grid was
                // read without error; on an exception Sets keeps its earlier value and the form
                // stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }
    }
}
