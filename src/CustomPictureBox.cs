using System.Drawing;
using System.Windows.Forms;

namespace ChineseTextToSpeech
{
    /// <summary>
    /// A picture in the matching game: its home position and the Quiz it shows.
    /// </summary>
    public class CustomPictureBox : PictureBox
    {
        public Point originalLocation;
        public Quiz quiz;
    }
}
