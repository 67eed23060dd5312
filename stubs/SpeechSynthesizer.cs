/*
 * Stand-in for System.Speech's SpeechSynthesizer, which exists only on Windows. It offers just the
 * two members the program calls: SpeakAsync writes "speak: <text>" to standard output and hands the
 * text to Debian's espeak-ng with the Mandarin voice in a background process, and
 * SpeakAsyncCancelAll ends the speech that it started and that is still running.
 */
using System;
using System.Diagnostics;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer
    {
        private Process speaking;

        public void SpeakAsync(string textToSpeak)
        {
            Console.WriteLine("speak: " + textToSpeak);
            speaking = Process.Start(new ProcessStartInfo("espeak-ng", "-v cmn \"" + textToSpeak + "\"")
            {
                UseShellExecute = false
            });
        }

        public void SpeakAsyncCancelAll()
        {
            if (speaking != null && !speaking.HasExited)
            {
                speaking.Kill();
            }
        }
    }
}
