using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    // HTTP通知の本文編集（multipart/form-data）
    public partial class UCHttpMultipart : UserControl
    {
        public UCHttpMultipart()
        {
            InitializeComponent();
            CheckSnapshot_CheckedChanged(null, null);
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

        // スナップショットを添付
        public bool Snapshot
        {
            get { return CheckSnapshot.Checked; }
            set { CheckSnapshot.Checked = value; }
        }

        // スナップショットのフォーム名
        public string SnapshotKey
        {
            get { return TextSnapshotKey.Text.Trim(); }
            set { TextSnapshotKey.Text = value ?? ""; }
        }

        // 添付のチェックボックスが切り替わったとき
        private void CheckSnapshot_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LabelSnapshotKey.Enabled = TextSnapshotKey.Enabled = CheckSnapshot.Checked;
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }
    }
}
