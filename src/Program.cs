using System;
using System.Windows.Forms;

namespace ChineseTextToSpeech
{
    static class Program
    {
        /// <summary>
        /// Opens the main window, from which the hint window and the matching game are reached.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
