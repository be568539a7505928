/*
 * Tests the form as it stands right after start, through Helpers.Started, and reaches private
 * members by name through the Field and Call helpers. The tests cover the working folder and ready
 * state, the licence result and the About dialog, zooming of the input view, the paired option
 * toggles, and an exit with nothing unsaved.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QAlbum;
using Xunit;

namespace BookCorrection.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartMakesTheWorkingFolderAndTheReadyState()
        {
            Form1 form = Helpers.Started();
            Assert.True(Directory.Exists(form.Field<string>("myDocDirectory")));
            // The English status text; Unfold and Save stay disabled until inputs and outputs
            // exist.
            Assert.Equal("Ready", form.Field<Label>("stripStepP").Text);
            Assert.False(form.Field<Button>("buttonUnfold").Enabled);
            Assert.False(form.Field<Button>("buttonSave").Enabled);
            Assert.Equal("Book", form.Field<Button>("buttonBook").Text);
            Assert.Equal(52, form.Field<ToolStripComboBox>("toolStripComboFormat").Items.Count);
        }

        [Fact]
        public void LicenceIsRefusedAndAboutShowsExpiredCopy()
        {
            Form1 form = Helpers.Started();
            // With no licence the check returns 3; the About dialog then shows the expired text,
            // and the main form must remain enabled afterwards.
            Assert.Equal(3, form.Field<int>("registered"));
            string shown = null;
            // About opens its dialog modally, so a timer polls the open forms every 200 ms, reads
            // the label and closes the dialog so that the call below can return.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                    if (open is enterForm)
                    {
                        shown = open.Field<Label>("labelRegis").Text;
                        timer.Stop();
                        open.Close();
                        return;
                    }
            };
            timer.Start();
            form.Call("aboutToolStripMenuItem_Click", form, EventArgs.Empty);
            Assert.Equal("Expired Copy", shown);
            Assert.True(form.Enabled);
        }

        [Fact]
        public void ViewZoomItemsScaleTheInputPicture()
        {
            Form1 form = Helpers.Started();
            ScalablePictureBox viewer = form.scalablePictureBoxIn;
            // An 800-by-600 picture in a 400-by-300 viewer is first fitted exactly to 400 by 300.
            viewer.Size = new Size(400, 300);
            viewer.Picture = new Bitmap(800, 600);
            Assert.Equal(new Size(400, 300), viewer.PictureBox.Size);
            form.Call("zoomInToolStripMenuItem_Click", form, EventArgs.Empty);
            // Zooming in takes the width from 400 to 500. toolStripMenuItem8 then gives the
            // picture's own 800, and fit width ends below the viewer's 400.
            Assert.Equal(500, viewer.PictureBox.Width);
            form.Call("toolStripMenuItem8_Click", form, EventArgs.Empty);
            Assert.Equal(800, viewer.PictureBox.Width);
            form.Call("fitWidthToolStripMenuItem_Click", form, EventArgs.Empty);
            Assert.True(viewer.PictureBox.Width < 400);
        }

        [Fact]
        public void OptionTogglesKeepTheirItemPairsInStep()
        {
            Form1 form = Helpers.Started();
            // Each row holds the handler, the item it flips and the twin item that must follow it.
            string[][] pairs =
            {
                new[] { "toolStripRules_Click", "toolStripRules", "toolStripMenuRules" },
                new[] { "toolStripBackground_Click", "toolStripBackground", "toolStripMenuBlack" },
                new[] { "toolStripSkew_Click", "toolStripMenuSkew", "skewCorrectionToolStripMenuItem" },
                new[] { "toolStripOutCrop_Click", "toolStripOutCrop", "toolStripMenuCrop" },
                new[] { "documentIsFlatToolStripMenuItem1_Click", "documentIsFlatToolStripMenuItem", "documentIsFlatToolStripMenuItem1" },
            };
            foreach (string[] pair in pairs)
            {
                bool before = form.Field<ToolStripMenuItem>(pair[1]).Checked;
                form.Call(pair[0], form, EventArgs.Empty);
                // The flip is checked against the state before the call, so the test holds
                // whatever the default of each item is.
                Assert.Equal(!before, form.Field<ToolStripMenuItem>(pair[1]).Checked);
                Assert.Equal(form.Field<ToolStripMenuItem>(pair[1]).Checked, form.Field<ToolStripMenuItem>(pair[2]).Checked);
            }
        }

        [Fact]
        public void ExitClosesTheWindowWhenNothingIsUnsaved()
        {
            Form1 form = Helpers.Started();
            // A fresh form has no unsaved outputs, so exit closes it without any dialog to answer.
            form.Call("exitToolStripMenuItem_Click_1", form, EventArgs.Empty);
            Assert.True(form.IsDisposed);
        }
    }
}
