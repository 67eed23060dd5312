using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ChineseTextToSpeech;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChineseTextToSpeech.Tests
{
    /// <summary>
    /// Opens the game the way Form1 does: the lesson file goes into Form1.currentFile and a new
    /// MatchGameForm is shown. Private members are reached by reflection; the speech stand-in's
    /// "speak:" and "play:" lines are read from the captured standard output.
    /// </summary>
    public abstract class GameFixture : IDisposable
    {
        protected readonly string lessonDir = Path.Combine(Path.GetTempPath(), "lesson" + Guid.NewGuid().ToString("N"));
        private readonly StringWriter output = new StringWriter();
        private readonly TextWriter oldOut = Console.Out;
        private readonly List<Form> forms = new List<Form>();
        /// <summary>Caption and text of each message box closed by Answer, in order.</summary>
        protected readonly List<string> messages = new List<string>();

        protected GameFixture()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Directory.CreateDirectory(lessonDir);
            Properties.Settings.Default.Reset();
            // No network here: a setting with no search address makes a missing photo fail at once.
            Properties.Settings.Default.defaultWebBrowser = 3;
            Console.SetOut(output);
        }

        public void Dispose()
        {
            Console.SetOut(oldOut);
            foreach (var form in forms) form.Dispose();
        }

        protected MatchGameForm Open(params string[] lines)
        {
            var file = Path.Combine(lessonDir, "lesson.txt");
            File.WriteAllLines(file, lines);
            Form1.currentFile = new FileInfo(file);
            var form = new MatchGameForm();
            forms.Add(form);
            form.Show();
            return form;
        }

        protected static T Get<T>(object target, string name)
        {
            return (T) target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        protected static object Call(object target, string name, params object[] args)
        {
            var method = target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            return method.Invoke(target, args);
        }

        protected static CustomButton Tile(Form form, int i) => Get<CustomButton>(form, "button" + i);

        protected static IEnumerable<CustomButton> DealtTiles(Form form) =>
            Enumerable.Range(1, 8).Select(i => Tile(form, i)).Where(t => t.Top != -700);

        protected static void Start(Form form) => Get<Button>(form, "btnStart").PerformClick();

        /// <summary>Drags the tile with the mouse so that its top-left corner lands on the point.</summary>
        protected static void Drag(CustomButton tile, Point to)
        {
            Call(tile, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            var at = new MouseEventArgs(MouseButtons.Left, 1, 5 + to.X - tile.Left, 5 + to.Y - tile.Top, 0);
            Call(tile, "OnMouseMove", at);
            Call(tile, "OnMouseUp", at);
        }

        /// <summary>Closes the next message boxes with the given answers as soon as they show.</summary>
        protected void Answer(params DialogResult[] answers)
        {
            var queue = new Queue<DialogResult>(answers);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.GetType().Name.Contains("MessageBox"));
                if (box == null) return;
                var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                messages.Add(box.Text + "|" + text?.GetValue(box));
                box.DialogResult = queue.Dequeue();
                if (queue.Count == 0) timer.Stop();
            };
            timer.Start();
        }

        /// <summary>The text of the last "speak:" line, or null when nothing was spoken since the last call.</summary>
        protected string Spoken()
        {
            var lines = output.ToString().Split('\n').Select(l => l.TrimEnd('\r'));
            output.GetStringBuilder().Clear();
            return lines.Where(l => l.StartsWith("speak: ")).Select(l => l.Substring(7)).LastOrDefault();
        }

        protected string Played()
        {
            var lines = output.ToString().Split('\n').Select(l => l.TrimEnd('\r'));
            output.GetStringBuilder().Clear();
            return lines.Where(l => l.StartsWith("play: ")).Select(l => l.Substring(6)).LastOrDefault();
        }
    }
}
