/*
 * These xUnit tests drive the form's unfold run through its private handlers, which the helper
 * extensions Call, Field and Wait reach by name. Each test opens the form on pages from
 * Helpers.MadePage and sets options the way menu clicks would. It then runs Unfold, which clears
 * earlier outputs, checks the inputs again, starts the run and waits for the background worker.
 * The written files are then checked for straight lines, colour, aspect ratio or changed bytes. A
 * timer answers dialogs during the run and has to be stopped once the worker ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BookCorrection.Tests
{
    public class UnfoldTests
    {
        /// <summary>
        /// Returns the full paths of the output names listed after the run, each joined to the
        /// document directory.
        /// </summary>
        private static string[] Unfold(Form1 form)
        {
            string dir = form.Field<string>("myDocDirectory");
            // Deleting earlier outputs keeps a file from a previous run from passing as this run's
            // result. The pattern matches both book_flat.jpg and book_flat_1.jpg.
            foreach (string old in Directory.GetFiles(dir, "*_flat*.jpg")) File.Delete(old);
            // A run leaves the inputs unchecked: check them again, as a user does.
            form.Call("selectAllToolStripMenuItem_Click", form, EventArgs.Empty);
            // An error message is answered, so that a run that fails ends.
            Timer answers = Helpers.AnswerDialogs(null, "OK");
            form.Call("buttonUnfold_Click", form, EventArgs.Empty);
            // The dialog timer is stopped only after the wait, so a dialog raised late in the run
            // is still answered.
            form.Wait("backgroundWorker");
            answers.Stop();
            return form.Field<CheckedListBox>("checkListBoxOut").Items.Cast<object>().Select(o => Path.Combine(dir, o.ToString())).ToArray();
        }

        /// <summary>Centre rows of the dark text lines crossing column x.</summary>
        private static List<double> Lines(Bitmap page, int x)
        {
            // Scans column x from top to bottom, where red below 120 counts as dark. A dark run
            // from row 10 to row 13 closes at y=14 and gives (10+14-1)/2 = 11.5. A run still open
            // at the bottom edge is never added.
            var centres = new List<double>();
            int start = -1;
            for (int y = 0; y < page.Height; y++)
            {
                bool dark = page.GetPixel(x, y).R < 120;
                if (dark && start < 0) start = y;
                if (!dark && start >= 0) { centres.Add((start + y - 1) / 2.0); start = -1; }
            }
            return centres;
        }

        private static Bitmap Load(string path)
        {
            using (var stream = File.OpenRead(path))
                return new Bitmap(stream);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(2)]
        [InlineData(-2)]
        public void UnfoldSplitsABookIntoTwoPagesWithStraightLines(float tilt)
        {
            // The tilt is passed to MadePage, so a tilted book must also come out straight.
            Form1 form = Helpers.Opened(3, Helpers.MadePage(true, null, tilt));
            string[] outputs = Unfold(form);
            // A book page has to be split into two numbered outputs.
            Assert.Equal(new[] { "book_flat_1.jpg", "book_flat_2.jpg" }, outputs.Select(Path.GetFileName));
            Assert.True(form.Field<bool>("bool_save"));
            foreach (string output in outputs)
            {
                Bitmap page = Load(output);
                Assert.InRange(page.Width, 450, 700);
                // Text lines are measured at one fifth and four fifths of the width. Straight
                // lines give the same count at both columns and centres no more than 3 rows apart.
                List<double> left = Lines(page, page.Width / 5), right = Lines(page, page.Width * 4 / 5);
                Assert.True(left.Count >= 12);
                Assert.Equal(left.Count, right.Count);
                for (int k = 0; k < left.Count; k++)
                    Assert.InRange(left[k] - right[k], -3, 3);
            }
            // With split toggled off, the only new name must be book_flat.jpg.
            form.Call("toolStripOutSplit_Click", form, EventArgs.Empty);
            Assert.Equal(new[] { "book_flat.jpg" }, Unfold(form).Select(Path.GetFileName).Except(outputs.Select(Path.GetFileName)));
            form.Dispose();
        }

        [Fact]
        public void EnhancementsGiveGrayAndBlackAndWhitePixels()
        {
            Form1 form = Helpers.Opened(1, Helpers.MadePage(false));
            form.Call("grayscaleToolStripMenuItem_Click", form, EventArgs.Empty);
            Bitmap gray = Load(Unfold(form)[0]);
            form.Call("blackAndWhiteToolStripMenuItem_Click", form, EventArgs.Empty);
            Bitmap bw = Load(Unfold(form)[0]);
            int between = 0;
            // Only every third pixel is sampled in each direction. Gray pixels must have equal
            // channels.
            for (int x = 0; x < gray.Width; x += 3)
                for (int y = 0; y < gray.Height; y += 3)
                {
                    Color g = gray.GetPixel(x, y);
                    Assert.True(g.R == g.G && g.G == g.B);
                    // Coordinates are scaled because the black-and-white output may differ in size
                    // from the gray one.
                    Color b = bw.GetPixel(x * bw.Width / gray.Width, y * bw.Height / gray.Height);
                    if (b.R > 40 && b.R < 215) between++;
                }
            // Width·height/9 is about the number of samples, so under 1% may be mid-tone. For a
            // 900×900 image that is 90000 samples and a limit of 900.
            Assert.True(between < gray.Width * gray.Height / 9 / 100);
            form.Dispose();
        }

        [Fact]
        public void FormatA4GivesItsRatio()
        {
            Form1 form = Helpers.Opened(1, Helpers.MadePage(false));
            // The test expects index 3 to give A4, checked in either orientation as 297/210 ≈
            // 1.414 ± 0.01.
            form.Field<ToolStripComboBox>("toolStripComboFormat").SelectedIndex = 3;
            Bitmap page = Load(Unfold(form)[0]);
            Assert.InRange((double)Math.Max(page.Width, page.Height) / Math.Min(page.Width, page.Height), 297.0 / 210 - 0.01, 297.0 / 210 + 0.01);
            form.Dispose();
        }

        [Fact]
        public void EachOptionChangesTheOutput()
        {
            Form1 form = Helpers.Opened(1, Helpers.MadePage(false));
            byte[] plain = File.ReadAllBytes(Unfold(form)[0]);
            // Each toggle must change the output bytes and is then undone. Standard quality is
            // undone by the better-quality handler, and every other option by a second click on
            // the same handler.
            string[] toggles = { "toolStripBackground_Click", "contrastEnhancementToolStripMenuItem1_Click", "sharpeningEnhancementToolStripMenuItem1_Click", "toolStripOutCrop_Click", "standardToolStripMenuItem_Click" };
            foreach (string toggle in toggles)
            {
                form.Call(toggle, form, EventArgs.Empty);
                Assert.NotEqual(plain, File.ReadAllBytes(Unfold(form)[0]));
                form.Call(toggle == "standardToolStripMenuItem_Click" ? "betterQualitytakesLongerTimeToolStripMenuItem_Click" : toggle, form, EventArgs.Empty);
            }
            // Once every option is undone, the bytes must match the first run exactly.
            Assert.Equal(plain, File.ReadAllBytes(Unfold(form)[0]));
            form.Dispose();
        }

        [Fact]
        public void CancelStopsARunAndTheProgramGoesOn()
        {
            string[] pages = Enumerable.Range(0, 6).Select(k => Helpers.MadePage(false, "page" + k)).ToArray();
            Form1 form = Helpers.Opened(1, pages);
            // The worker's end touches no control from its own thread.
            Control.CheckForIllegalCrossThreadCalls = true;
            Timer answers = Helpers.AnswerDialogs(null, "OK");
            form.Call("buttonUnfold_Click", form, EventArgs.Empty);
            // Cancel is sent right after the start, before six pages can be finished.
            form.Call("buttonCancel_Click", form, EventArgs.Empty);
            form.Wait("backgroundWorker");
            answers.Stop();
            Control.CheckForIllegalCrossThreadCalls = false;
            // Fewer than six outputs shows that the run stopped early.
            Assert.InRange(form.Field<CheckedListBox>("checkListBoxOut").Items.Count, 0, 5);
            // Both buttons must be enabled again after a cancelled run.
            Assert.True(form.Field<Button>("buttonUnfold").Enabled);
            Assert.True(form.Field<Button>("buttonBook").Enabled);
            form.Dispose();
        }

        [Fact]
        public void RotateTurnsTheSelectedInput()
        {
            Form1 form = Helpers.Opened(1, Helpers.MadePage(false));
            // Rotation applies to the selected input, so one must be selected first.
            form.Field<CheckedListBox>("checkListBoxIn").SetSelected(0, true);
            form.Call("buttonRotatePlus_Click", form, EventArgs.Empty);
            // The made page is 800×600, so turning it one way swaps the sides and turning it back
            // restores them.
            Assert.Equal(new Size(600, 800), form.scalablePictureBoxIn.Picture.Size);
            form.Call("buttonRotateMoins_Click", form, EventArgs.Empty);
            Assert.Equal(new Size(800, 600), form.scalablePictureBoxIn.Picture.Size);
            form.Dispose();
        }
    }
}
