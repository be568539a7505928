/*
 * Runs the form's work on page images: at start it readies the working folder and the controls,
 * reads the licence state and opens the files named on the command line. findPage and the preview
 * worker locate each input's page borders through the native bindings and store them as a .snp
 * file in the working folder. The unfold worker flattens the checked inputs and enhances them with
 * the menu options, then writes JPEGs that the output list and the PDF export read back from the
 * same folder. Every native snap comes from NewSnap and is released by FreeSnap in a finally
 * block, so an exception or a cancel never leaves one allocated.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QAlbum;

namespace BookCorrection
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Makes the working folder, finds the samples folder, puts the controls in their start
        /// state, reads the licence state and opens the files given on the command line.
        /// </summary>
        private unsafe void Form1_Load(object sender, EventArgs e)
        {
            // The working folder sits under My Documents; CreateDirectory does nothing if it
            // already exists, so later writes there can assume it does.
            myDocDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "BookCorrection");
            Directory.CreateDirectory(myDocDirectory);
            // The application's base directory with its trailing separator removed, so it can be
            // joined with a file name without doubling the separator.
            samplesFolder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);

            // Under Mono the menus' combo and text boxes are left to their finalizers, which
            // crash the exit once the drawing library is gone: the form's container disposes them.
            foreach (ToolStripControlHost host in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Select(f => f.GetValue(this)).OfType<ToolStripControlHost>())
                components.Add(host);

            // Start state: no inputs are loaded yet, so the snap and save controls are hidden or
            // disabled and Cancel stays off until a worker runs.
            visibleSnap(false, true);
            visibleSave(false);
            buttonCancel.Enabled = false;
            statusChange(false);
            imageStatusP.Visible = false;
            // The status text comes from the resources in the chosen language; with English
            // resources the start tests expect "Ready".
            stripStepP.Text = rm.GetString("StringReady", new CultureInfo(language));

            // The native check needs an ANSI string in unmanaged memory; it is freed only after
            // the three licence calls below have finished with it.
            IntPtr title = Marshal.StringToHGlobalAnsi("BookCorrection");
            // The result is kept in registered; the start tests expect 3 on a machine with no
            // licence.
            registered = Module1.CheckActivateLite(5, 0, (sbyte*)title);
            days = Module1.GetExpireDay();
            serial = new string(Module1.GetSerialNumber());
            Marshal.FreeHGlobal(title);

            // The command line: a project type (book, doc or card) and its files.
            args = Environment.GetCommandLineArgs().Skip(1).ToArray();
            // The first argument names the project type and every later one is a file, made
            // absolute. A non-empty files array implies that args[0] exists. For example, the
            // arguments "doc a.jpg b.jpg" give two full paths and call rightclick_Doc. An unknown
            // type opens nothing.
            string[] files = args.Skip(1).Select(Path.GetFullPath).ToArray();
            if (files.Length != 0 && args[0] == "book") rightclick_Book(files);
            if (files.Length != 0 && args[0] == "doc") rightclick_Doc(files);
            if (files.Length != 0 && args[0] == "card") rightclick_Card(files);
        }

        /// <summary>Copies the project and the options of the menus into the snap.</summary>
        private unsafe void setOptions(ImageSnap* snap)
        {
            int focal;
            // The project number goes into the snap as it is; the options below depend on it.
            snap->project = project;
            // Skew correction and split are passed on only for project 3, and the flat-document
            // option only for any other project, so a menu tick that does not apply to the current
            // project is sent as 0.
            snap->skew = (byte)(toolStripMenuSkew.Checked && project == 3 ? 1 : 0);
            snap->flat = (byte)(documentIsFlatToolStripMenuItem1.Checked && project != 3 ? 1 : 0);
            snap->split = (byte)(toolStripMenusplit.Checked && project == 3 ? 1 : 0);
            snap->crop = (byte)(toolStripMenuCrop.Checked ? 1 : 0);
            // The quality menus are exclusive: Standard gives 0, Better gives 1, and anything else
            // gives 2.
            snap->quality = standardToolStripMenuItem.Checked ? 0 : betterQualitytakesLongerTimeToolStripMenuItem.Checked ? 1 : 2;
            // A focal entry that is not an integer, or an empty one, falls back to 3000.
            snap->focal = int.TryParse(toolStripComboBoxFocale.Text, out focal) ? focal : 3000;
        }

        /// <summary>Finds the page of one image and writes the image's .snp into the working folder.</summary>
        private unsafe void findPage(string fileName)
        {
            // The snap is native memory; the finally block below releases it even when reading or
            // border finding throws.
            ImageSnap* snap = Module1.NewSnap();
            try
            {
                // The options must be in the snap before ReadSnap and FindPageBorders, which run
                // with them.
                setOptions(snap);
                Module1.ReadSnap(snap, fileName);
                Module1.FindPageBorders(snap);
                // The four border tables are copied into managed arrays (seven values each, in the
                // order topL, bottomL, topR, bottomR) because the snap is freed in the finally
                // block below.
                double[][] curves = new double[4][];
                double*[] tables = { snap->topL, snap->bottomL, snap->topR, snap->bottomR };
                for (int k = 0; k < 4; k++)
                {
                    curves[k] = new double[7];
                    for (int i = 0; i < 7; i++) curves[k][i] = tables[k][i];
                }
                // The .snp is named after the image without its extension, so two images with the
                // same base name share one .snp path in the working folder.
                ScalablePictureBox.WriteSnp(Path.Combine(myDocDirectory, Path.GetFileNameWithoutExtension(fileName) + ".snp"),
                    project, snap->jDeb, snap->jFin, snap->columns, snap->fold, curves, snap->rows, snap->angle);
            }
            finally
            {
                Module1.FreeSnap(snap);
            }
        }

        /// <summary>
        /// The preview worker: finds the page of each queued image, writes its .snp and adds it to
        /// the input list. An image that cannot be read gets the opening error and the others go on.
        /// </summary>
        private void preview(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // listeImage is read on the worker thread while the loop runs; cancellation is checked
            // before each image, so an image already started is finished.
            for (int k = 0; k < listeImage.Count; k++)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                string fileName = (string)listeImage[k];
                try
                {
                    // The list is only updated after the .snp has been written, and the update is
                    // marshalled to the UI thread with Invoke because the worker cannot touch
                    // controls itself.
                    findPage(fileName);
                    Invoke(new Action(() => addItemListIn(fileName)));
                }
                catch (Exception)
                {
                    // A failing image only shows the message, on the UI thread. The loop goes on
                    // to the next one and still reports progress for it.
                    Invoke(new Action(() => MessageBox.Show(this, "There was an error when opening the image.\nThe format of the image is not supported.", "Opening Error", MessageBoxButtons.OK, MessageBoxIcon.Hand)));
                }
                // Integer progress after each image: with three images it reports 33, 66 and 100.
                worker.ReportProgress((k + 1) * 100 / listeImage.Count);
            }
        }

        /// <summary>
        /// The unfold worker: flattens each checked input (FindPageBorders then FlattenPage), applies the options, writes
        /// the result into the working folder, lists and shows it. Cancel is checked between
        /// images and between steps.
        /// </summary>
        private unsafe void unfoldPages(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // The checked inputs are copied into an array once, so the loop works on a fixed list
            // of paths.
            string[] inputs = checkListBoxIn.CheckedItems.Cast<object>().Select(o => o.ToString()).ToArray();
            for (int k = 0; k < inputs.Length; k++)
            {
                ImageSnap* snap = Module1.NewSnap();
                try
                {
                    setOptions(snap);
                    Module1.ReadSnap(snap, inputs[k]);
                    // Progress is reported per image, not for the whole run: 10 after reading, 60
                    // after processing and 100 when written. A cancel between these steps returns,
                    // and the finally block still frees the snap.
                    worker.ReportProgress(10);
                    if (worker.CancellationPending) { e.Cancel = true; return; }
                    Module1.ProcessImage(snap);
                    worker.ReportProgress(60);
                    if (worker.CancellationPending) { e.Cancel = true; return; }
                    // The output name adds "_flat" to the input's base name: "page.jpg" gives
                    // "page_flat.jpg", or "page_flat_1.jpg" and "page_flat_2.jpg" when split.
                    string name = Path.GetFileNameWithoutExtension(inputs[k]) + "_flat";
                    // For project 3 without split, the pages are joined first; the else branch
                    // below then writes outLeft as the one output.
                    if (snap->project == 3 && snap->split == 0)
                        Module1.JoinPages(snap);
                    if (snap->project == 3 && snap->split != 0)
                    {
                        // Each half is enhanced and written separately. The two names go to the
                        // output list together, and only the first half is shown.
                        enhance(&snap->outLeft);
                        enhance(&snap->outRight);
                        Module1.ReadWrite(&snap->outLeft, Path.Combine(myDocDirectory, name + "_1.jpg"), true);
                        Module1.ReadWrite(&snap->outRight, Path.Combine(myDocDirectory, name + "_2.jpg"), true);
                        Invoke(new Action(() => { updateListOutLR(name + "_1.jpg", name + "_2.jpg"); drawOut(Path.Combine(myDocDirectory, name + "_1.jpg")); }));
                    }
                    else
                    {
                        enhance(&snap->outLeft);
                        Module1.ReadWrite(&snap->outLeft, Path.Combine(myDocDirectory, name + ".jpg"), true);
                        Invoke(new Action(() => { updateListOut(name + ".jpg"); drawOut(Path.Combine(myDocDirectory, name + ".jpg")); }));
                    }
                    // Marks the outputs as unsaved; exit then asks before deleting them, and a
                    // completed save clears the flag again.
                    bool_save = true;
                    worker.ReportProgress(100);
                    // The second bar counts finished images; Math.Min keeps the value within the
                    // bar's maximum.
                    Invoke(new Action(() => progressBar2P.Value = Math.Min(k + 1, progressBar2P.Maximum)));
                }
                finally
                {
                    Module1.FreeSnap(snap);
                }
                // A cancel raised during the last steps is honoured here, after the snap has been
                // freed and before the next image starts.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>Format, background, photometric enhancement, contrast and sharpening, as the
        /// menus ask.</summary>
        private unsafe void enhance(Magick.Image* image)
        {
            // 0 is "Original Size"; the start value 100 is no format chosen yet.
            if (formatDoc > 0 && formatDoc < 100)
            {
                // Forces the page ratio: ratio is formatDoc or its inverse, whichever is at least
                // 1, and the short side times ratio becomes the long side. For example, with
                // formatDoc 0.7 the ratio is about 1.4286, so an 800-by-1000 image becomes 800 by
                // 1142, and a 1000-by-800 image becomes 1142 by 800.
                int width = (int)Module1.ImageColumns(image), height = (int)Module1.ImageRows(image);
                double ratio = Math.Max(formatDoc, 1 / formatDoc);
                if (width > height) width = (int)(height * ratio); else height = (int)(width * ratio);
                Magick.Geometry size;
                Module1.GeometryConstruct(&size, (uint)width, (uint)height, 0, 0, false, false);
                // Setting the aspect flag makes the resize use exactly this width and height
                // instead of keeping the old proportions.
                Module1.GeometrySetAspect(&size, true);
                Module1.ImageResize(image, &size);
            }
            // A temporary snap holds only the buffers that the native filters work on. Its size is
            // set from the image, and it is freed before contrast and sharpening.
            ImageSnap* work = Module1.NewSnap();
            work->rows = (int)Module1.ImageRows(image);
            work->columns = (int)Module1.ImageColumns(image);
            if (toolStripMenuBlack.Checked)
            {
                // Background flattening runs on the snap's smooth buffer, so the image is copied
                // in and the result is copied back.
                Module1.ImageAssign(&work->smooth, image);
                Module1.FlattenBackground(work);
                Module1.ImageAssign(image, &work->smooth);
            }
            if (!noEnhancementToolStripMenuItem.Checked)
            {
                // The enhancement filters read source and write work, so both start as copies of
                // the image.
                Module1.ImageAssign(&work->source, image);
                Module1.ImageAssign(&work->work, image);
                if (automaticColorEnhancementdefaultToolStripMenuItem.Checked)
                    Module1.FlattenBackgroundAll(work);
                else if (grayscaleToolStripMenuItem.Checked)
                    Module1.FlattenBackgroundGray(work);
                // Every mode except automatic colour ends in grayscale, and black-and-white then
                // thresholds that gray result at 128.
                if (!automaticColorEnhancementdefaultToolStripMenuItem.Checked)
                    Module1.ImageSetType(&work->work, MagickLib.ImageType.GrayscaleType);
                if (blackAndWhiteToolStripMenuItem.Checked)
                    Module1.ImageThreshold(&work->work, 128.0);
                Module1.ImageAssign(image, &work->work);
            }
            Module1.FreeSnap(work);
            if (contrastEnhancementToolStripMenuItem.Checked)
                Module1.ImageLevel(image, 30.0, 225.0, 1.0);
            if (sharpeningEnhancementToolStripMenuItem.Checked)
            {
                // Sharpening kernel: the centre weight 5 minus the four neighbours comes to 1, so
                // flat areas keep their value and edges are raised.
                double* kernel = stackalloc double[9] { 0, -1, 0, -1, 5, -1, 0, -1, 0 };
                Module1.ImageConvolve(image, 3, kernel);
            }
        }

        /// <summary>Turns the selected input by the angle through the image bindings into the
        /// working folder, finds its page again and shows it.</summary>
        private unsafe void rotateSelected(double degrees)
        {
            // With nothing selected there is nothing to rotate.
            int index = checkListBoxIn.SelectedIndex;
            if (index < 0)
                return;
            string fileName = checkListBoxIn.Items[index].ToString();
            // The rotated copy keeps the input's file name but is written into the working folder.
            // An input that already lives there is overwritten in place.
            string turned = Path.Combine(myDocDirectory, Path.GetFileName(fileName));
            ImageSnap* snap = Module1.NewSnap();
            try
            {
                Module1.ReadSnap(snap, fileName);
                Module1.ImageRotate(&snap->source, degrees);
                Module1.ReadWrite(&snap->source, turned, true);
            }
            finally
            {
                Module1.FreeSnap(snap);
            }
            // The borders change with the rotation, so the page is found again and its .snp
            // rewritten before the list points to the new file.
            findPage(turned);
            // Replacing the item's text can lose its check mark, so the check state is read first
            // and restored afterwards.
            bool check = checkListBoxIn.GetItemChecked(index);
            checkListBoxIn.Items[index] = turned;
            checkListBoxIn.SetItemChecked(index, check);
            checkListBoxIn.SetSelected(index, true);
            drawIn(turned);
        }

        private void buttonRotatePlus_Click(object sender, EventArgs e)
        {
            rotateSelected(90);
        }

        private void buttonRotateMoins_Click(object sender, EventArgs e)
        {
            rotateSelected(-90);
        }

        /// <summary>
        /// Save as PDF: one page per checked output, through libharu, each page sized in points
        /// from the image's pixels and the DPI combo; the document opens at the first page.
        /// </summary>
        private unsafe void toolStripMenuPDF_Click(object sender, EventArgs e)
        {
            // The context menu is closed before the modal dialog opens; clearing FileName makes
            // the dialog start with no name.
            contextMenuStripOut.Close();
            saveMultiDialogOut.FileName = "";
            if (saveMultiDialogOut.ShowDialog() != DialogResult.OK)
                return;
            float dpi;
            // The DPI is parsed with the invariant culture, so "300" or "150.5" read the same in
            // every locale. A value that is not a number, or is 0 or below, becomes 300, which
            // keeps the page sizes below positive and finite.
            if (!float.TryParse(toolStripComboBoxDPI.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out dpi) || dpi <= 0)
                dpi = 300;
            void* pdf = Module1.HPDF_New(null, null);
            // Sets the compression mode of the document before any image is loaded.
            Module1.HPDF_SetCompressionMode(pdf, 0x0F);
            void* first = null;
            foreach (object item in checkListBoxOut.CheckedItems)
            {
                // libharu takes an ANSI path; the copy is freed as soon as the JPEG has been
                // loaded.
                IntPtr name = Marshal.StringToHGlobalAnsi(Path.Combine(myDocDirectory, item.ToString()));
                void* image = Module1.HPDF_LoadJpegImageFromFile(pdf, (sbyte*)name);
                Marshal.FreeHGlobal(name);
                void* page = Module1.HPDF_AddPage(pdf);
                if (first == null)
                    first = page;
                // Page size in points at 72 per inch: a 2480-pixel-wide image at 300 DPI gives a
                // page 595.2 points wide, and the image fills the whole page.
                float width = Module1.HPDF_Image_GetWidth(image) * 72f / dpi;
                float height = Module1.HPDF_Image_GetHeight(image) * 72f / dpi;
                Module1.HPDF_Page_SetWidth(page, width);
                Module1.HPDF_Page_SetHeight(page, height);
                Module1.HPDF_Page_DrawImage(page, image, 0, 0, width, height);
            }
            // With no checked outputs there is no first page, so the file is saved with no pages
            // and no open action.
            if (first != null)
            {
                void* destination = Module1.HPDF_Page_CreateDestination(first);
                // The open action shows the first page from its top edge (y equal to the page
                // height) at zoom 1.
                Module1.HPDF_Destination_SetXYZ(destination, 0, Module1.HPDF_Page_GetHeight(first), 1);
                Module1.HPDF_SetOpenAction(pdf, destination);
            }
            IntPtr file = Marshal.StringToHGlobalAnsi(saveMultiDialogOut.FileName);
            Module1.HPDF_SaveToFile(pdf, (sbyte*)file);
            Marshal.FreeHGlobal(file);
            Module1.HPDF_Free(pdf);
        }
    }
}
