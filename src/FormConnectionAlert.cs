/*
 * Topmost dialog warning of a lost connection, with a red message that blinks on a timer. The
 * caller's OnFormClosedAction runs as the form starts closing.
 */
using System;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    public partial class FormConnectionAlert : Form
    {
        public Action OnFormClosedAction;

        public FormConnectionAlert()
        {
            InitializeComponent();

            // Runs in FormClosing, not FormClosed, so the callback fires before the form is gone.
            FormClosing += (s, e) =>
            {
                OnFormClosedAction?.Invoke();
            };
        }

        private void FormConnectionAlert_Load(object sender, EventArgs e)
        {
            try
            {
                TimerBlink.Start();
            }
            catch (Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
        }

        /// <summary>
        /// ラベルblink
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimerBlink_Tick(object sender, EventArgs e)
        {
            try
            {
                LabelMsg.Visible = !LabelMsg.Visible;
                // The message stays visible for 1000 ms and hidden for 500 ms, alternating.
                TimerBlink.Interval = LabelMsg.Visible ? 1000 : 500;
            }
            catch (Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
        }
    }
}
