using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using BookCorrection;

namespace BookCorrection.Tests
{
    /// <summary>Reaches Form1's private members as its own event wiring does.</summary>
    internal static class Helpers
    {
        internal static T Field<T>(this object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        internal static void SetField(this object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }

        internal static object Call(this object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// A photo of a light page on a dark background: the page spans columns 80-720 of an
        /// 800x600 image; a book's top border dips 30 px towards the fold at column 400 and its
        /// bottom border rises as much, with text lines that follow them; a document is flat. A
        /// tilt turns the photo by that many degrees (clockwise) about its centre.
        /// </summary>
        internal static string MadePage(bool book, string name = null, float tilt = 0)
        {
            Bitmap photo = new Bitmap(800, 600);
            using (Graphics g = Graphics.FromImage(photo))
                g.Clear(Color.FromArgb(30, 30, 30));
            for (int x = 80; x <= 720; x++)
            {
                double bow = book ? Math.Pow(Math.Max(0, 1 - Math.Abs(x - 400) / 320.0), 2) : 0;
                double top = 80 + 30 * bow, bottom = 540 - 30 * bow;
                for (int y = (int)Math.Round(top); y <= (int)Math.Round(bottom); y++)
                    photo.SetPixel(x, y, Color.FromArgb(225, 225, 225));
                if (Math.Abs(x - 400) < 15 && book || x < 110 || x > 690)
                    continue;
                for (int k = 0; k < 12; k++)
                {
                    int y = (int)Math.Round(top + (0.1 + 0.8 * k / 11) * (bottom - top));
                    for (int d = -1; d <= 1; d++)
                        photo.SetPixel(x, y + d, Color.FromArgb(40, 40, 40));
                }
            }
            Bitmap turned = new Bitmap(800, 600);
            using (Graphics g = Graphics.FromImage(turned))
            {
                g.Clear(Color.FromArgb(30, 30, 30));
                g.TranslateTransform(400, 300);
                g.RotateTransform(tilt);
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(photo, -400, -300);
            }
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, (name ?? (book ? "book" : "doc")) + ".png");
            turned.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            return path;
        }

        /// <summary>Runs the message loop until the worker has finished.</summary>
        internal static void Wait(this Form1 form, string worker)
        {
            System.ComponentModel.BackgroundWorker w = form.Field<System.ComponentModel.BackgroundWorker>(worker);
            DateTime end = DateTime.Now.AddSeconds(60);
            while (w.IsBusy && DateTime.Now < end)
                System.Windows.Forms.Application.DoEvents();
            // Then the completion handler and the calls the worker posted.
            for (int k = 0; k < 20; k++)
                System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>A shown Form1 with the images opened as a book (3) or document (1) project, by
        /// the command line's way in, and their preview done.</summary>
        internal static Form1 Opened(int project, params string[] files)
        {
            Form1 form = Started();
            form.Call(project == 3 ? "rightclick_Book" : "rightclick_Doc", new object[] { files });
            form.Wait("backgroundWorkerPreview");
            return form;
        }

        /// <summary>
        /// Answers each dialog that opens (a file or folder dialog, a message box) as a user does:
        /// types the file name, if one is given, and clicks the first of the buttons named.
        /// </summary>
        internal static System.Windows.Forms.Timer AnswerDialogs(string fileName, params string[] buttons)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToArray())
                {
                    if (open is Form1 || !open.Visible)
                        continue;
                    var all = Descendants(open).ToList();
                    var combo = all.OfType<System.Windows.Forms.ComboBox>().FirstOrDefault(c => c.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDown);
                    if (fileName != null && combo != null)
                        combo.Text = fileName;
                    var button = buttons.Select(b => all.OfType<System.Windows.Forms.Button>().FirstOrDefault(c => c.Visible && c.Text.Replace("&", "") == b)).FirstOrDefault(c => c != null);
                    if (button != null)
                        button.PerformClick();
                }
            };
            timer.Start();
            return timer;
        }

        private static System.Collections.Generic.IEnumerable<System.Windows.Forms.Control> Descendants(System.Windows.Forms.Control control)
        {
            foreach (System.Windows.Forms.Control child in control.Controls)
            {
                yield return child;
                foreach (var grandchild in Descendants(child))
                    yield return grandchild;
            }
        }

        /// <summary>A Form1 shown as Main shows it, its Load run, working in a folder of its own.</summary>
        internal static Form1 Started()
        {
            Form1 form = new Form1();
            form.Show();
            string work = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            form.SetField("myDocDirectory", work);
            return form;
        }
    }
}
