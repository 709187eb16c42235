/*
 * Login dialog that checks the typed ID and password with UserFunc.Login and closes with OK only
 * when that check succeeds.
 */
using System;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    public partial class FormLogin : Form
    {
        //###########################################################################################
        // 初期化
        //###########################################################################################
        public FormLogin()
        {
            InitializeComponent();
        }

        //###########################################################################################
        // コントロールイベント
        //###########################################################################################
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // On failure the dialog stays open and only the password is cleared, so the ID can
                // be kept; Cancel or Escape close it through the designer's CancelButton.
                if (UserFunc.Login(TextID.Text, TextPass.Text))
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
                // 不一致の時は閉じずに再入力を求める
                MessageBox.Show("IDまたはパスワードが違います。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TextPass.Text = "";
                TextPass.Focus();
            }
            catch (Exception ex) { CommonFunc.ShowErrMsgBox(ex, ""); }
        }
    }
}
