/*
 * Edits a multipart/form-data alert body. The name/value grid goes through UCHttpUrlEncoded's
 * shared helpers, and a checkbox plus key box choose whether and under what form name a snapshot
 * is attached.
 */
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
            // Run once with null arguments so the key label and box start disabled, matching the
            // checkbox's initial unchecked state.
            CheckSnapshot_CheckedChanged(null, null);
        }

        // 名前と値（名前が空の行は除く）
        public List<AplSet.AlertHttpForm> Forms
        {
            get { return UCHttpUrlEncoded.ReadForms(GridForms); }
            set { UCHttpUrlEncoded.WriteForms(GridForms, value); }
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
            // Trimmed on read, so a key of only spaces reads back as empty.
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
