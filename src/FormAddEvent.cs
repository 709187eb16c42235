/*
 * Lets the user add a log event by hand. The constructor lists the configured gates, and the load
 * handler closes the dialog if there are none. The OK handler copies the date, gate and plate
 * fields into Info and closes with OK, so callers should read Info only after that result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    public partial class FormAddEvent : Form
    {
        /// <summary>
        /// Created once per dialog with Manually already true; ButtonOK_Click fills the remaining
        /// fields.
        /// </summary>
        public readonly EventLog.LogInfo Info = new EventLog.LogInfo() { Manually = true };

        //###########################################################################################
        // 初期化
        //###########################################################################################
        public FormAddEvent()
        {
            InitializeComponent();
            // Clears the sample values the designer puts in the plate boxes.
            TextKana.Text = TextSerial.Text = TextClass.Text = TextRegion.Text = "";
            foreach (var gate in AplSet.Xd.Gates)
            {
                ComboGate.Items.Add(gate.Name);
            }
            // With no gates nothing is selected; the load handler then warns and closes.
            if (0 < ComboGate.Items.Count) ComboGate.SelectedIndex = 0;
        }

        private void FormAddEvent_Load(object sender, EventArgs e)
        {
            try
            {
                if (ComboGate.Items.Count <= 0)
                {
                    MessageBox.Show("ゲートが登録されていません。" +
                        "\r\nアプリケーション設定からゲートを登録してください。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Close();
                }
            }
            catch (Exception ex) { CommonFunc.ShowErrMsgBox(ex, ""); }
        }

        //###########################################################################################
        // コントロールイベント
        //###########################################################################################
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                Info.Time = DateTimeEvent.Value;
                Info.Gate = ComboGate.Text;
                Info.Enter = AplSet.GetGateEnter(Info.Gate);
                Info.Num = new NumberInfo() { Region = TextRegion.Text, CarClass = TextClass.Text, Kana = TextKana.Text };
                // Serial is parsed on its own because it is numeric; non-integer or empty text
                // leaves it 0.
                int.TryParse(TextSerial.Text, out Info.Num.Serial);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex) { CommonFunc.ShowErrMsgBox(ex, ""); }
        }
    }
}
