/*
 * Modal dialog that shows a snapshot and a plate image beside editable number fields, checks the
 * serial on OK and exposes the edited number through Info. The caller should read Info only after
 * ShowDialog returns OK; Cancel closes through the designer's CancelButton without setting Info,
 * so it stays null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    // ナンバー修正
    public partial class FormEditNum : Form
    {
        // 修正後のナンバー（OK時に設定）
        public NumberInfo Info { get; private set; }

        //###########################################################################################
        // 初期化
        //###########################################################################################
        public FormEditNum(NumberInfo num, Bitmap snapshot, Bitmap numBmp)
        {
            InitializeComponent();

            // 画像（どちらもnullの場合あり）
            PictureSnapshot.Image = snapshot;
            PictureNum.Image = numBmp;

            // 現在のナンバー
            TextRegion.Text = num?.Region ?? "";
            TextClass.Text = num?.CarClass ?? "";
            TextKana.Text = num?.Kana ?? "";
            // With a null num every box starts empty; num?.Serial.ToString() is then null and the
            // ?? supplies the empty string.
            TextSerial.Text = num?.Serial.ToString() ?? "";
        }

        //###########################################################################################
        // コントロールイベント
        //###########################################################################################
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                //----------
                // チェック
                //----------
                if (string.IsNullOrWhiteSpace(TextSerial.Text))
                {
                    MessageBox.Show("車両番号を入力してください。",
                        Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextSerial.Select();
                    return;
                }
                int serial = -1;
                // Only the serial is checked; region, class and kana are taken as typed, bounded
                // only by each text box's MaxLength. Example: "12345" parses but exceeds 9999,
                // "-1" fails the lower bound and "abc" fails TryParse, so each keeps the dialog
                // open with focus on the serial box.
                if (!int.TryParse(TextSerial.Text, out serial) || serial < 0 || serial > 9999)
                {
                    MessageBox.Show("車両番号は0～9999の範囲で指定してください。",
                        Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextSerial.Select();
                    return;
                }

                //----------
                // 転記
                //----------
                Info = new NumberInfo()
                {
                    Region = TextRegion.Text,
                    CarClass = TextClass.Text,
                    Kana = TextKana.Text,
                    Serial = serial,
                };
                // ButtonOK has no DialogResult of its own, so this assignment is what closes the
                // modal dialog; the early returns above leave it open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }
    }
}
