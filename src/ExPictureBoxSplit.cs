/*
 * Camera picture box preset to fill its cell with a one-pixel margin, zooming its image to fit.
 */
using System;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    public class ExPictureBoxSplit: ExPictureBoxCam
    {
        public ExPictureBoxSplit(int idx, EventHandler evt):base(idx, evt)
        {
            Dock = DockStyle.Fill;
            Margin = new Padding(1);
            SizeMode = PictureBoxSizeMode.Zoom;
        }
    }
}
