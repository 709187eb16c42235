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
            get
            {
                GridForms.EndEdit();
                var list = new List<AplSet.AlertHttpForm>();
                foreach (DataGridViewRow row in GridForms.Rows)
                {
                    if (row.IsNewRow) continue;
                    string name = (row.Cells[0].Value as string ?? "").Trim();
                    if (name.Length == 0) continue;
                    list.Add(new AplSet.AlertHttpForm() { Name = name, Value = row.Cells[1].Value as string ?? "" });
                }
                return list;
            }
            set
            {
                GridForms.Rows.Clear();
                foreach (var f in value ?? new List<AplSet.AlertHttpForm>()) GridForms.Rows.Add(f.Name, f.Value);
            }
        }
    }
}
