/*
 * Shows a copy of an image in a resizable black window. The initial client size is scaled to fit
 * the working area of the screen under the cursor, and number-plate images are first enlarged by
 * NumZoom. The copy is owned by the form and disposed when the form closes, and Esc closes the
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    // 画像拡大表示
    public partial class FormZoomPicture : Form
    {
        // ナンバー画像の表示倍率
        private const int NumZoom = 4;

        // img: 表示画像（呼び出し元の画像は破棄しない）、isNumImage: ナンバー画像ならtrue
        public FormZoomPicture(Image img, bool isNumImage)
        {
            InitializeComponent();

            // 呼び出し元の画像とは別にコピーを表示
            PictureMain.Image = new Bitmap(img);

            // 初期サイズ（ナンバー画像は拡大、作業領域内に収める）
            Rectangle area = Screen.FromPoint(Cursor.Position).WorkingArea;
            // The difference between the outer size and the client size is the border and title
            // bar, which must be subtracted from the working area and the minimum size.
            Size frame = Size - ClientSize;
            double w = img.Width * (isNumImage ? NumZoom : 1);
            double h = img.Height * (isNumImage ? NumZoom : 1);
            // The rate is capped at 1.0, so images are shrunk to fit but never enlarged beyond
            // their zoomed size. For example, a 4000x3000 photo on a 1920x1040 area with a 16x39
            // frame gives min(1904/4000, 1001/3000) ≈ 0.334, so the client size is about
            // 1334x1001.
            double rate = Math.Min(1.0, Math.Min((area.Width - frame.Width) / w, (area.Height - frame.Height) / h));
            // Clamps each side to the form's minimum client size so that very small images still
            // open at a usable size.
            ClientSize = new Size(Math.Max(MinimumSize.Width - frame.Width, (int)(w * rate)),
                Math.Max(MinimumSize.Height - frame.Height, (int)(h * rate)));
        }

        // 閉じたらコピーした画像を破棄
        private void FormZoomPicture_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The image is detached before it is disposed, so the PictureBox never paints a
                // disposed bitmap.
                var img = PictureMain.Image;
                PictureMain.Image = null;
                img?.Dispose();
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        // Escキーで閉じる
        private void FormZoomPicture_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape) Close();
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }
    }
}
