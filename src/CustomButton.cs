using System.Drawing;
using System.Windows.Forms;

namespace ChineseTextToSpeech
{
    /// <summary>
    /// A word tile in the matching game: its home position, its Quiz and the picture it belongs
    /// on. Draggable lets the tile follow the mouse while the left button is held.
    /// </summary>
    public class CustomButton : Button
    {
        public Point originalLocation;
        public Quiz quiz;
        public CustomPictureBox dropTarget;

        private bool dragging;
        private Point grabPoint;

        public void Draggable(bool enable)
        {
            MouseDown -= Drag_MouseDown;
            MouseMove -= Drag_MouseMove;
            MouseUp -= Drag_MouseUp;
            if (enable)
            {
                MouseDown += Drag_MouseDown;
                MouseMove += Drag_MouseMove;
                MouseUp += Drag_MouseUp;
            }
        }

        /// <summary>
        /// True when this tile and the other control overlap; both are children of the same panel.
        /// </summary>
        public bool CollideWith(Control control)
        {
            return Bounds.IntersectsWith(control.Bounds);
        }

        private void Drag_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                dragging = true;
                grabPoint = e.Location;
            }
        }

        private void Drag_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                Left += e.X - grabPoint.X;
                Top += e.Y - grabPoint.Y;
            }
        }

        private void Drag_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }
    }
}
