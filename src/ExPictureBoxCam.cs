/*
 * Shows one camera as a PictureBox tile that keeps its own copy of the image and can cover it with
 * a status text. ShowConnecting and ShowNoImage may be called from worker threads. They set
 * volatile flags and have the UI thread repaint. While either flag is on, OnPaint draws a dark
 * panel with the text instead of the image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    // カメラ映像表示タイル
    public class ExPictureBoxCam : PictureBox
    {
        // カメラインデックス（0始まり）
        public int Idx { get; }

        // 状態表示フラグ（ワーカースレッドから設定）
        private volatile bool Connecting = false;
        private volatile bool NoImage = false;

        // 状態表示用フォント
        private readonly Font FontState = new Font("メイリオ", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);

        public ExPictureBoxCam(int idx, EventHandler evt)
        {
            Idx = idx;
            BackColor = Color.Black;
            DoubleBuffered = true;
            // ダブルクリック
            if (evt != null) DoubleClick += evt;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Image is detached before disposal so the base control no longer holds the
                // disposed bitmap.
                var img = Image;
                Image = null;
                img?.Dispose();
                FontState.Dispose();
            }
            base.Dispose(disposing);
        }

        // 画像設定（コピーを保持、前の画像は破棄、nullでクリア）
        public void SetImage(Bitmap bmp)
        {
            var old = Image;
            // The bitmap is copied so the caller may dispose its own; the old image is disposed
            // only after it has been replaced.
            Image = (bmp == null) ? null : new Bitmap(bmp);
            old?.Dispose();
        }

        // 接続中表示
        public void ShowConnecting(bool show)
        {
            Connecting = show;
            Repaint();
        }

        // 映像なし表示
        public void ShowNoImage(bool show)
        {
            NoImage = show;
            Repaint();
        }

        // 再描画（別スレッドからはUIスレッドへ）
        private void Repaint()
        {
            try
            {
                // Calls that arrive during shutdown do nothing.
                if (IsDisposed) return;
                if (InvokeRequired)
                {
                    // Without a handle the repaint is dropped; OnPaint reads the flags the next
                    // time the control paints.
                    if (IsHandleCreated) BeginInvoke(new Action(Invalidate));
                }
                else
                {
                    Invalidate();
                }
            }
            catch (Exception ex)
            {
                // 破棄中は無視
                CommonFunc.DebugWrite(ex);
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // NoImage wins when both flags are set; with neither set, the normal image is drawn.
            string text = NoImage ? "No Image" : Connecting ? "接続中…" : null;
            if (text == null)
            {
                base.OnPaint(pe);
                return;
            }
            // 暗い背景に状態文字列
            using (var brush = new SolidBrush(Color.FromArgb(32, 32, 32)))
            {
                pe.Graphics.FillRectangle(brush, ClientRectangle);
            }
            TextRenderer.DrawText(pe.Graphics, text, FontState, ClientRectangle, Color.Gainsboro,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
