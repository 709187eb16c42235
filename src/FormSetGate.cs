/*
 * Edits one gate's settings: name, entry or exit, camera channel 1 to 8, and optional event and
 * direction names. The caller passes the names already in use and, when editing, the current
 * settings. The load handler either copies those settings into the controls or proposes an unused
 * default name. The OK handler validates the input, stores a new GateSet in Gate and closes with
 * OK, so the caller should read Gate only after that result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    public partial class FormSetGate : Form
    {
        /// <summary>
        /// Names already in use; used both to pick a default name and to reject duplicates on OK.
        /// </summary>
        List<string> Names;
        bool ModeAdd;
        /// <summary>
        /// Holds the settings being edited on entry, and is replaced, not modified, by a new object
        /// on OK, so the object passed in stays unchanged.
        /// </summary>
        public AplSet.GateSet Gate;

        //###########################################################################################
        // 初期化
        //###########################################################################################
        public FormSetGate(List<string> names, AplSet.GateSet set = null)
        {
            InitializeComponent();
            Names = names;
            if (set == null) ModeAdd = true;
            else Gate = set;
            Text = "ゲート設定" + (ModeAdd ? "追加" : "編集");
        }

        private void FormSetGate_Load(object sender, EventArgs e)
        {
            try
            {
                if (Gate != null)
                {
                    TextName.Text = Gate.Name;
                    if (Gate.Enter) RadioEnter.Checked = true; else RadioExit.Checked = true;
                    // NumCh accepts only 1 to 8; a stored Ch outside that range throws, and the
                    // catch below shows the error, leaving later fields unfilled.
                    NumCh.Value = Gate.Ch;
                    // Checking a box here raises CheckedChanged, which enables the matching text
                    // box that starts disabled.
                    if (!string.IsNullOrEmpty(Gate.Event))
                    {
                        CheckEvent.Checked = true;
                        TextEvent.Text = Gate.Event;
                    }
                    if (!string.IsNullOrEmpty(Gate.Dir))
                    {
                        CheckDir.Checked = true;
                        TextDir.Text = Gate.Dir;
                    }
                }
                else
                {
                    // 別の名前を探す
                    for (int i = 1; i < 9999; ++i)
                    {
                        // Tries ゲート1, ゲート2 and so on up to ゲート9998, taking the first name not in
                        // Names; if all are taken the name box stays empty.
                        string str = string.Format("ゲート{0}", i);
                        if (!Names.Contains(str))
                        {
                            TextName.Text = str;
                            break;
                        }
                    }
                    NumCh.Value = 1;
                }
            }
            catch (Exception ex) { CommonFunc.ShowErrMsgBox(ex, Text); }
        }

        //###########################################################################################
        // コントロールイベント
        //###########################################################################################
        private void CheckEvent_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                TextEvent.Enabled = CheckEvent.Checked;
            }
            catch (Exception ex) { CommonFunc.ShowErrMsgBox(ex, Text); }
        }

        private void CheckDirection_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                TextDir.Enabled = CheckDir.Checked;
            }
            catch (Exception ex) { CommonFunc.ShowErrMsgBox(ex, Text); }
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in this order and stop at the first failure, focusing the box at
                // fault; DialogResult stays unset, so the dialog stays open.
                if (0 == TextName.Text.Length)
                {
                    MessageBox.Show("名前を入力してください。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TextName.Focus();
                }
                else if (Names.Contains(TextName.Text))
                {
                    MessageBox.Show("名前が重複しています。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TextName.Focus();
                }
                else if (CheckEvent.Checked && 0 == TextEvent.Text.Length)
                {
                    MessageBox.Show("イベント名を入力してください。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TextEvent.Focus();
                }
                else if (CheckDir.Checked && 0 == TextDir.Text.Length)
                {
                    MessageBox.Show("方向名を入力してください。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TextDir.Focus();
                }
                else
                {
                    Gate = new AplSet.GateSet();
                    Gate.Name = TextName.Text;
                    Gate.Enter = RadioEnter.Checked;
                    Gate.Ch = (int)NumCh.Value;
                    // An unchecked option is saved as an empty string, which the load handler also
                    // treats as not set.
                    Gate.Event = CheckEvent.Checked ? TextEvent.Text : "";
                    Gate.Dir = CheckDir.Checked ? TextDir.Text : "";
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex) { CommonFunc.ShowErrMsgBox(ex, Text); }
        }
    }
}
