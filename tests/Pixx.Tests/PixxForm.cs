/*
 * Exposes the main form's private state to tests, and gives each test a shown form, a temporary
 * folder of its own and a timer that answers modal windows. PixxForm reads fields such as the
 * playlist, zoom and current picture. It drives menus, keys, file drops and mouse events through
 * the form's own handlers. FormTest creates the folder and starts the timer before creating the
 * form. Tests queue dialog answers with Answer, make picture files with Image and wait on the
 * window with Until.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Pixx.Tests
{
    // FrmMain as the tests drive it: its menus and buttons, its keys, drops on the window, and what it shows.
    public class PixxForm : FrmMain
    {
        public int Index => playlistIndex;
        public int Count => playlist.Count;
        /// <summary>
        /// Builds a new list on each read, so changing it does not change the playlist.
        /// </summary>
        public List<string> Files => playlist.Select(p => p.fileName).ToList();
        public float Zoom => zoom;
        public Image Picture => currentImage;
        public Point View => new Point(viewX, viewY);
        public string Background => backgroundMode.ToString();
        public string Scaling => scaleMode.ToString();

        public string Status(string name) => Item(name).Text;

        /// <summary>
        /// Searches every tool strip on the form, nested drop-down items included, and throws if no
        /// item has the name.
        /// </summary>
        public ToolStripItem Item(string name) =>
            All(Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>())).First(i => i.Name == name);

        /// <summary>
        /// Depth-first: each item comes before the items of its drop-down, recursively.
        /// </summary>
        private static IEnumerable<ToolStripItem> All(IEnumerable<ToolStripItem> items) =>
            items.SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? All(d.DropDownItems.Cast<ToolStripItem>()) : new ToolStripItem[0]));

        /// <summary>
        /// Searches child controls at any depth and throws if none has the name.
        /// </summary>
        public T Find<T>(string name) where T : Control => (T)Controls.Find(name, true)[0];

        public new void Click(string name)
        {
            Item(name).PerformClick();
            // Lets the messages the click queued run before the test goes on.
            Application.DoEvents();
        }

        /// <summary>
        /// Only the key-up handler runs; no key-down or key-press is raised.
        /// </summary>
        public void Key(Keys key) => OnKeyUp(new KeyEventArgs(key));

        /// <summary>
        /// Hands a single-file drop straight to the form's drop handler, with no drag-enter before
        /// it.
        /// </summary>
        public void Drop(string path) =>
            OnDragDrop(new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

        // Raises a mouse event on the picture, as the control itself would
        public void Mouse(string handler, MouseButtons button, int x, int y, int delta = 0) =>
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Find<PictureBox>("picImage"), new object[] { new MouseEventArgs(button, 1, x, y, delta) });
    }

    // Each test gets a shown Pixx window and a folder of its own; modal windows are answered from a timer.
    public abstract class FormTest : IDisposable
    {
        protected PixxForm pixx;
        /// <summary>
        /// A unique name per test, so tests never share files.
        /// </summary>
        protected string dir = Path.Combine(Path.GetTempPath(), "pixx-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Test files found in a folder next to the test assembly.
        /// </summary>
        protected static string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        /// <summary>
        /// Titles of the modal windows the timer answered, in the order it met them.
        /// </summary>
        protected List<string> dialogs = new List<string>();
        private Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private Timer modalTimer = new Timer { Interval = 50 };
        /// <summary>
        /// Remembers the window last answered, so a window still open on later ticks is not
        /// answered twice.
        /// </summary>
        private Form answered;
        /// <summary>
        /// Ticks since that answer; past 40 ticks of 50 ms, about two seconds, a window still open
        /// is closed.
        /// </summary>
        private int ticks;

        protected FormTest()
        {
            Directory.CreateDirectory(dir);

            modalTimer.Tick += (s, e) =>
            {
                // Takes the most recently opened modal window that is visible.
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);

                if (modal != null && modal != answered)
                {
                    answered = modal;
                    ticks = 0;
                    dialogs.Add(modal.Text);
                    // With no queued answer left, the window is simply closed.
                    Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : f => f.Close();
                    // Answered after the tick, so that a window the answer opens is answered too
                    modal.BeginInvoke(answer, modal);
                }
                else if (modal != null && ++ticks > 40)
                {
                    // Closes a window the answer left open, so a test cannot wait on it for good.
                    modal.Close();
                }
            };
            modalTimer.Start();

            pixx = Start();
        }

        protected PixxForm Start()
        {
            PixxForm form = new PixxForm();
            form.Show();
            // Lets the messages raised by showing the form run before it is returned.
            Application.DoEvents();

            return form;
        }

        // The next modal windows, in order, get these answers; any other is closed.
        protected void Answer(params Action<Form>[] actions)
        {
            foreach (Action<Form> a in actions)
            {
                answers.Enqueue(a);
            }
        }

        /// <summary>
        /// Looks only among the window's direct children, not nested controls.
        /// </summary>
        protected static Action<Form> Type(string control, string text) => f => f.Controls[control].Text = text;

        /// <summary>
        /// Runs the optional action, such as Type, on the same window before the click.
        /// </summary>
        protected static Action<Form> Press(string button, Action<Form> before = null) => f =>
        {
            before?.Invoke(f);
            ((Button)f.Controls[button]).PerformClick();
        };

        /// <summary>
        /// Writes a solid-colour picture into the test folder, as PNG for names ending in .png and
        /// as JPEG for any other name.
        /// </summary>
        protected string Image(string name, int width, int height, Color color)
        {
            string path = Path.Combine(dir, name);

            using (Bitmap b = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(color);
                }

                b.Save(path, name.EndsWith(".png") ? System.Drawing.Imaging.ImageFormat.Png : System.Drawing.Imaging.ImageFormat.Jpeg);
            }

            return path;
        }

        // Pumps the window's messages until the condition holds, for five seconds at most
        protected static bool Until(Func<bool> condition)
        {
            Stopwatch sw = Stopwatch.StartNew();

            // Polls every 10 ms while pumping messages. The condition is checked once more at the
            // end, so a success that comes just at the limit still returns true.
            while (!condition() && sw.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }

            return condition();
        }

        public virtual void Dispose()
        {
            if (!pixx.IsDisposed)
            {
                // Sets background and scaling back to transparent and interpolated before closing.
                pixx.Click("mnuBgTrans");
                pixx.Click("mnuScaleInterpolate");
                pixx.Close();
            }

            modalTimer.Dispose();
            // Recursive, so the files a test wrote are removed with the folder.
            Directory.Delete(dir, true);
        }
    }
}
