/*
 * Stand-in for the Windows Media Player COM control, which has no counterpart under Mono. It
 * offers just the members the program calls: URL, and controls.play(), which writes
 * "play: <URL>" to standard output and hands the file to Debian's mpg123 in a background process.
 */
using System;
using System.Diagnostics;

namespace WMPLib
{
    public class WindowsMediaPlayer
    {
        public string URL { get; set; }

        public PlayerControls controls { get; }

        public WindowsMediaPlayer()
        {
            controls = new PlayerControls(this);
        }
    }

    public class PlayerControls
    {
        private readonly WindowsMediaPlayer player;

        internal PlayerControls(WindowsMediaPlayer player)
        {
            this.player = player;
        }

        public void play()
        {
            Console.WriteLine("play: " + player.URL);
            Process.Start(new ProcessStartInfo("mpg123", "-q \"" + player.URL + "\"") { UseShellExecute = false });
        }
    }
}
