/*
 * Edits an x-www-form-urlencoded alert body as a two-column name/value grid. Its static ReadForms
 * and WriteForms also serve UCHttpMultipart's grid.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    // HTTP通知の本文編集（application/x-www-form-urlencoded）
    public partial class UCHttpUrlEncoded : UserControl
    {
        public UCHttpUrlEncoded()
        {
            InitializeComponent();
        }

        // 名前と値（名前が空の行は除く）
        public List<AplSet.AlertHttpForm> Forms
        {
            get { return ReadForms(GridForms); }
            set { WriteForms(GridForms, value); }
        }

        // 名前と値の表の読み書き（UCHttpMultipartと共用）
        internal static List<AplSet.AlertHttpForm> ReadForms(DataGridView grid)
        {
            // Commits a cell still being edited so its text is included.
            grid.EndEdit();
            var list = new List<AplSet.AlertHttpForm>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow) continue;
                // Names are trimmed and blank ones skipped; values are kept as typed, and
                // non-string cells become "". Example: " id " with " 1 " gives Name "id", Value "
                // 1 ".
                string name = (row.Cells[0].Value as string ?? "").Trim();
                if (name.Length == 0) continue;
                list.Add(new AplSet.AlertHttpForm() { Name = name, Value = row.Cells[1].Value as string ?? "" });
            }
            return list;
        }

        internal static void WriteForms(DataGridView grid, List<AplSet.AlertHttpForm> forms)
        {
            grid.Rows.Clear();
            // A null list just leaves the grid empty.
            foreach (var f in forms ?? new List<AplSet.AlertHttpForm>()) grid.Rows.Add(f.Name, f.Value);
        }
    }
}
