using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace QAlbum
{
    /// <summary>
    /// An image viewer that zooms and scrolls its picture and, for an input image, draws the page
    /// borders kept in the image's .snp file over it.
    /// </summary>
    public class ScalablePictureBox : UserControl
    {
        private readonly PictureBox pictureBox = new PictureBox();
        private double zoom = 1.0;
        private int project;
        private bool rule;
        /// <summary>What the .snp file holds: project, page span, width, fold, the four border
        /// curves (top and bottom of the left or only page, then of the right page), and the
        /// height and angle of the source as skew correction turned it.</summary>
        private int snpProject, jDeb, jFin, columns, fold, rows;
        private double[][] curves;
        private double angle;

        public ScalablePictureBox()
        {
            AutoScroll = true;
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox.Location = new Point(0, 0);
            pictureBox.Paint += DrawBorders;
            Controls.Add(pictureBox);
        }

        public PictureBox PictureBox
        {
            get { return pictureBox; }
        }

        public Image Picture
        {
            get { return pictureBox.Image; }
            set
            {
                pictureBox.Image = value;
                if (value == null)
                {
                    curves = null;
                    pictureBox.Size = new Size(0, 0);
                    return;
                }
                OnChangeZoom(2);
            }
        }

        /// <summary>0 zoom in, 1 zoom out, 2 fit image, 3 fit width, 4 actual size.</summary>
        public void OnChangeZoom(int mode)
        {
            Image image = pictureBox.Image;
            if (image == null)
                return;
            Size room = ClientSize;
            switch (mode)
            {
                case 0: zoom *= 1.25; break;
                case 1: zoom /= 1.25; break;
                case 2: zoom = Math.Min((double)room.Width / image.Width, (double)room.Height / image.Height); break;
                case 3: zoom = (double)(room.Width - SystemInformation.VerticalScrollBarWidth) / image.Width; break;
                default: zoom = 1.0; break;
            }
            zoom = Math.Max(zoom, 0.01);
            pictureBox.Size = new Size((int)(image.Width * zoom), (int)(image.Height * zoom));
            pictureBox.Invalidate();
        }

        /// <summary>Remembers the project type and whether the page borders are drawn.</summary>
        public void typeP(int project, bool rule)
        {
            this.project = project;
            this.rule = rule;
            pictureBox.Invalidate();
        }

        /// <summary>Reads the page borders of the image from its .snp file, if there is one.</summary>
        public void setPRM(string path)
        {
            curves = null;
            if (File.Exists(path))
            {
                string[] lines = File.ReadAllLines(path);
                int[] head = lines.Take(4).SelectMany(l => l.Split(' ')).Select(v => int.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                snpProject = head[0]; jDeb = head[1]; jFin = head[2]; columns = head[3]; fold = head[4];
                curves = lines.Skip(4).Take(4).Select(l => l.Split(' ').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray()).ToArray();
                rows = int.Parse(lines[8].Split(' ')[0], CultureInfo.InvariantCulture);
                angle = double.Parse(lines[8].Split(' ')[1], CultureInfo.InvariantCulture);
            }
            pictureBox.Invalidate();
        }

        /// <summary>Writes the page borders it holds back into the .snp file.</summary>
        public void getPRM(string path)
        {
            if (curves != null)
                WriteSnp(path, snpProject, jDeb, jFin, columns, fold, curves, rows, angle);
        }

        internal static void WriteSnp(string path, int project, int jDeb, int jFin, int columns, int fold, double[][] curves, int rows, double angle)
        {
            using (StreamWriter writer = new StreamWriter(path))
            {
                writer.WriteLine(project);
                writer.WriteLine(jDeb + " " + jFin);
                writer.WriteLine(columns);
                writer.WriteLine(fold);
                foreach (double[] curve in curves)
                    writer.WriteLine(string.Join(" ", curve.Select(v => v.ToString("R", CultureInfo.InvariantCulture))));
                writer.WriteLine(rows + " " + angle.ToString("R", CultureInfo.InvariantCulture));
            }
        }

        /// <summary>Row of border k at column u, with the parameter mapping of Module1's
        /// MajPolynome (one page), MajPolynomeLeft and MajPolynomeRight (the pages of a book).</summary>
        internal unsafe double BorderRow(int k, double u)
        {
            fixed (double* res = curves[k])
            {
                if (snpProject != 3)
                    return Module1.evaluate_pol(res, u, jDeb, jFin, 1);
                return k < 2 ? Module1.evaluate_pol(res, u, 0, fold, 1) : Module1.evaluate_pol(res, u, fold, columns, 1);
            }
        }

        private void DrawBorders(object sender, PaintEventArgs e)
        {
            if (!rule || curves == null || pictureBox.Image == null)
                return;
            float scale = (float)pictureBox.Width / pictureBox.Image.Width;
            // Skew correction turned the source about its centre, into a larger frame: turn the
            // borders back onto the picture shown.
            e.Graphics.TranslateTransform(pictureBox.Image.Width * scale / 2, pictureBox.Image.Height * scale / 2);
            e.Graphics.RotateTransform((float)-angle);
            e.Graphics.TranslateTransform(-columns * scale / 2, -rows * scale / 2);
            using (Pen pen = new Pen(Color.Red, 2))
            {
                for (int k = 0; k < (snpProject == 3 ? 4 : 2); k++)
                {
                    int from = snpProject == 3 && k >= 2 ? fold : jDeb;
                    int to = snpProject == 3 && k < 2 ? fold : jFin;
                    if (to <= from)
                        continue;
                    PointF[] points = Enumerable.Range(0, 41).Select(i => from + (to - from) * i / 40.0)
                        .Select(u => new PointF((float)u * scale, (float)BorderRow(k, u) * scale)).ToArray();
                    e.Graphics.DrawLines(pen, points);
                }
            }
        }
    }
}
