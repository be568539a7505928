/*
 * Handles the main form's menu, button and list events: hover image swaps, select-all and remove
 * actions on the input and output check lists, zoom commands, and links opened in the browser.
 * Input list items map to .snp files in myDocDirectory, and output list items are file names
 * inside that same folder. Project settings go to a small XML file whose elements must keep one
 * fixed order, because loading reads them one after another by name. Loading copies each value
 * into the form's fields and into both paired copies of each menu item, then calls affichageInOut.
 * The white-board button and drop target switch project to 4 before opening or previewing images.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Messaging;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Resources;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace BookCorrection
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shows the pressed image while the pointer is over the unfold button. A new
        /// ResourceManager is built on every call. The old image is disposed only after the new one
        /// is assigned, so the button never holds a disposed bitmap.
        /// </summary>
        private void buttonUnfold_MouseEnter(object sender, System.EventArgs e)
        {
            ResourceManager resources = new ResourceManager(typeof(Form1));
            Image old = this.buttonUnfold.Image;
            this.buttonUnfold.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxProcessPress.Image")));
            if (old != null) old.Dispose();
        }

        /// <summary>
        /// Puts back the normal unfold image using the same replace-then-dispose order as the enter
        /// handler.
        /// </summary>
        private void buttonUnfold_MouseLeave(object sender, System.EventArgs e)
        {
            ResourceManager resources = new ResourceManager(typeof(Form1));
            Image old = this.buttonUnfold.Image;
            this.buttonUnfold.Image = ((System.Drawing.Image)(resources.GetObject("buttonUnfold.Image")));
            if (old != null) old.Dispose();
        }

        /// <summary>
        /// Pressed-image swap for the cancel button, following the unfold pattern.
        /// </summary>
        private void buttonCancel_MouseEnter(object sender, System.EventArgs e)
        {
            ResourceManager resources = new ResourceManager(typeof(Form1));
            Image old = this.buttonCancel.Image;
            this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCancelPress.Image")));
            if (old != null) old.Dispose();
        }

        /// <summary>
        /// Restores the cancel button's normal image.
        /// </summary>
        private void buttonCancel_MouseLeave(object sender, System.EventArgs e)
        {
            ResourceManager resources = new ResourceManager(typeof(Form1));
            Image old = this.buttonCancel.Image;
            this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
            if (old != null) old.Dispose();
        }

        /// <summary>
        /// Passes a web address to Process.Start, which hands it to the shell to open in the
        /// default browser.
        /// </summary>
        private void blogToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/support.php");
        }

        /// <summary>
        /// Checks every input list item. The count guard matters because the do-while body runs at
        /// least once, and SetItemChecked(0) on an empty list throws.
        /// </summary>
        private void selectAllToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            int int_j = 0;
            if (0 < this.checkListBoxIn.Items.Count)
            {
                do
                {
                    this.checkListBoxIn.SetItemChecked(int_j, true);
                    int_j++;
                }
                while (int_j < this.checkListBoxIn.Items.Count);
            }
        }

        /// <summary>
        /// Clears every check mark in the input list, with the same empty-list guard.
        /// </summary>
        private void selectNoneToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            int int_i = 0;
            if (0 < this.checkListBoxIn.Items.Count)
            {
                do
                {
                    this.checkListBoxIn.SetItemChecked(int_i, false);
                    int_i++;
                }
                while (int_i < this.checkListBoxIn.Items.Count);
            }
        }

        /// <summary>
        /// Checks every output list item; an empty list is skipped by the guard.
        /// </summary>
        private void toolSelectAllMenuItemOut_Click(object sender, System.EventArgs e)
        {
            int int_j = 0;
            if (0 < this.checkListBoxOut.Items.Count)
            {
                do
                {
                    this.checkListBoxOut.SetItemChecked(int_j, true);
                    int_j++;
                }
                while (int_j < this.checkListBoxOut.Items.Count);
            }
        }

        /// <summary>
        /// Clears every check mark in the output list.
        /// </summary>
        private void toolSelectNoneMenuItemOut_Click(object sender, System.EventArgs e)
        {
            int int_i = 0;
            if (0 < this.checkListBoxOut.Items.Count)
            {
                do
                {
                    this.checkListBoxOut.SetItemChecked(int_i, false);
                    int_i++;
                }
                while (int_i < this.checkListBoxOut.Items.Count);
            }
        }

        /// <summary>
        /// Writes the current options to the chosen XML file, but only when project is nonzero.
        /// With project 0 the dialog can be accepted and no file is written.
        /// </summary>
        private void saveProjectSettingsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // An empty FileName keeps the dialog from proposing the last chosen path.
            this.saveFileDialogSettings.FileName = "";
            this.saveFileDialogSettings.Filter = "Xml files (*.xml;*.XML)|*.xml;*.XML";

            if (this.saveFileDialogSettings.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    int flag, enhancement, quality;
                    if (project != 0)
                    {
                        using (XmlWriter w = XmlWriter.Create(this.saveFileDialogSettings.FileName))
                        {
                            // Quality code: standard gives 0, better gives 1, anything else gives
                            // 2. The loader maps these same numbers back to the three quality
                            // items.
                            if (this.standardToolStripMenuItem.Checked == true)
                            {
                                quality = 0;
                            }
                            else
                            {
                                quality = this.betterQualitytakesLongerTimeToolStripMenuItem.Checked == true ? 1 : 2;
                            }
                            // Enhancement code: none gives 0, automatic gives 3, grayscale gives
                            // 1, otherwise 2. The loader reads 2 as black and white.
                            if (this.noEnhancementToolStripMenuItem.Checked == true)
                            {
                                enhancement = 0;
                            }
                            else
                            {
                                if (this.automaticColorEnhancementdefaultToolStripMenuItem.Checked == true)
                                {
                                    enhancement = 3;
                                }
                                else
                                {
                                    enhancement = this.grayscaleToolStripMenuItem.Checked == true ? 1 : 2;
                                }
                            }

                            // The element order below must match the read order in the load
                            // handler exactly. The reader consumes elements in sequence and checks
                            // each name.
                            w.WriteStartDocument();
                            w.WriteStartElement("options");

                            w.WriteElementString("project", Convert.ToString(project));
                            // Booleans are stored as 1 or 0. XmlReader's boolean reading accepts
                            // both on load.
                            flag = this.toolStripMenuBlack.Checked == true ? 1 : 0; w.WriteElementString("background", Convert.ToString(flag));
                            flag = this.toolStripMenuSkew.Checked == true ? 1 : 0; w.WriteElementString("skew", Convert.ToString(flag));
                            flag = this.bool_flat == true ? 1 : 0; w.WriteElementString("flat", Convert.ToString(flag));
                            // Border is written as the constant 0, so reloading this file always
                            // unchecks both rules items.
                            flag = 0; w.WriteElementString("border", Convert.ToString(0));
                            // Commas become periods so the value parses as an XML double on load
                            // in any culture. For example, 1,5 produced under a comma-decimal
                            // culture is written as 1.5.
                            w.WriteElementString("size", Convert.ToString(formatDoc).Replace(",","."));
                            flag = this.toolStripOutCrop.Checked == true ? 1 : 0; w.WriteElementString("crop", Convert.ToString(flag));
                            flag = this.toolStripOutSplit.Checked == true ? 1 : 0; w.WriteElementString("split", Convert.ToString(flag));
                            w.WriteElementString("quality", Convert.ToString(quality));
                            w.WriteElementString("enhancement", Convert.ToString(enhancement));
                            // The chapter element carries bool_hyperlink. The loader mirrors it
                            // onto both find-chapter items.
                            flag = this.bool_hyperlink == true ? 1 : 0; w.WriteElementString("chapter", Convert.ToString(flag));

                            w.WriteEndElement();
                            w.WriteEndDocument();
                            w.Flush();
                            w.Close();
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Any write error, such as an unwritable path, is shown as a message box with
                    // the exception text instead of propagating.
                    MessageBox.Show(exc.Message, "Error occurs during saving...");
                }
            }
        }

        /// <summary>
        /// Applies a file written by the save handler to the form's fields and menus. Like saving,
        /// it acts only when project is nonzero.
        /// </summary>
        private void loadProjectSettingsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.loadFileDialogSettings.FileName = "";

            if (this.loadFileDialogSettings.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if (project != 0)
                    {
                        int int_project, enhancement, quality;
                        double size;
                        bool split = false, background = false, skew = false, flat = false, crop = false, border = false;
                        using (XmlReader reader = XmlReader.Create(this.loadFileDialogSettings.FileName))
                        {
                            // ReadStartElement moves past the XML declaration before matching the
                            // options root. A different root, a missing element or unparsable
                            // content throws, and the catch below ends the load with no message.
                            reader.ReadStartElement("options");

                            // Each call reads one named element and advances to the next.
                            // Reordering or renaming elements in the file therefore stops loading
                            // at that point.
                            int_project = reader.ReadElementContentAsInt("project", "");
                            background = reader.ReadElementContentAsBoolean("background", "");
                            skew = reader.ReadElementContentAsBoolean("skew", "");
                            flat = reader.ReadElementContentAsBoolean("flat", "");
                            border = reader.ReadElementContentAsBoolean("border", "");
                            size = reader.ReadElementContentAsDouble("size", "");
                            crop = reader.ReadElementContentAsBoolean("crop", "");
                            split = reader.ReadElementContentAsBoolean("split", "");
                            quality = reader.ReadElementContentAsInt("quality", "");
                            enhancement = reader.ReadElementContentAsInt("enhancement", "");
                            // bool_hyperlink is assigned here, before any validation, so it keeps
                            // the new value even if a later read throws.
                            this.bool_hyperlink = reader.ReadElementContentAsBoolean("chapter", "");

                            reader.ReadEndElement();
                            reader.Close();

                            // bool_flat is set only after all elements have been read
                            // successfully.
                            this.bool_flat = flat;

                            // project first takes the file value and is then clamped: anything
                            // outside 1 to 3 becomes 1. So a saved 4 or 0 reloads as 1. size is
                            // applied as read, with no range check.
                            project = int_project;
                            formatDoc = size;
                            if (int_project < 1 || int_project > 3) project = 1;
                            // Out-of-range quality falls back to 2 and enhancement falls back to
                            // 3. For example, a stored quality of 7 checks the best-quality items.
                            if (quality < 0 || quality > 2) quality = 2;
                            if (enhancement < 0 || enhancement > 3) enhancement = 3;

                            // Project 3 enables the skew and split items and disables both
                            // flat-document items. Every other project reverses all six.
                            if (project == 3)
                            {
                                this.toolStripMenuSkew.Enabled = true;
                                this.skewCorrectionToolStripMenuItem.Enabled = true;
                                this.toolStripOutSplit.Enabled = true;
                                this.toolStripMenusplit.Enabled = true;
                                this.documentIsFlatToolStripMenuItem.Enabled = false;
                                this.documentIsFlatToolStripMenuItem1.Enabled = false;
                            }
                            else
                            {
                                this.toolStripMenuSkew.Enabled = false;
                                this.skewCorrectionToolStripMenuItem.Enabled = false;
                                this.toolStripOutSplit.Enabled = false;
                                this.toolStripMenusplit.Enabled = false;
                                this.documentIsFlatToolStripMenuItem.Enabled = true;
                                this.documentIsFlatToolStripMenuItem1.Enabled = true;
                            }
                            // Each option exists in two menus, and both copies are set so they
                            // stay in step.
                            this.toolStripBackground.Checked = background;
                            this.toolStripMenuBlack.Checked = background;

                            this.toolStripMenuSkew.Checked = skew;
                            this.skewCorrectionToolStripMenuItem.Checked = skew;
                            this.toolStripRules.Checked = border;
                            this.toolStripMenuRules.Checked = border;
                            this.toolStripMenuCrop.Checked = crop;
                            this.toolStripOutCrop.Checked = crop;
                            this.toolStripOutSplit.Checked = split;
                            this.toolStripMenusplit.Checked = split;
                            this.documentIsFlatToolStripMenuItem.Checked = bool_flat;
                            this.documentIsFlatToolStripMenuItem1.Checked = bool_flat;

                            // Exactly one of three quality items ends up checked in each menu.
                            // toolStripMenuItem9 to 11 mirror standard, better and best in that
                            // order.
                            if (quality == 0)
                            {
                                this.standardToolStripMenuItem.Checked = true;
                                this.betterQualitytakesLongerTimeToolStripMenuItem.Checked = false;
                                this.bestQualitytakesLongestTimeToolStripMenuItem.Checked = false;

                                this.toolStripMenuItem9.Checked = true;
                                this.toolStripMenuItem10.Checked = false;
                                this.toolStripMenuItem11.Checked = false;
                            }
                            else if (quality == 1)
                            {
                                this.standardToolStripMenuItem.Checked = false;
                                this.betterQualitytakesLongerTimeToolStripMenuItem.Checked = true;
                                this.bestQualitytakesLongestTimeToolStripMenuItem.Checked = false;

                                this.toolStripMenuItem9.Checked = false;
                                this.toolStripMenuItem10.Checked = true;
                                this.toolStripMenuItem11.Checked = false;
                            }
                            else
                            {
                                this.standardToolStripMenuItem.Checked = false;
                                this.betterQualitytakesLongerTimeToolStripMenuItem.Checked = false;
                                this.bestQualitytakesLongestTimeToolStripMenuItem.Checked = true;

                                this.toolStripMenuItem9.Checked = false;
                                this.toolStripMenuItem10.Checked = false;
                                this.toolStripMenuItem11.Checked = true;
                            }
                            // Enhancement has four radio-style items per menu. The mapping is 0
                            // none, 1 grayscale, 2 black and white, 3 automatic.
                            // toolStripMenuItem4 to 7 mirror them as none, automatic, grayscale,
                            // black and white.
                            if (enhancement == 0)
                            {
                                this.noEnhancementToolStripMenuItem.Checked = true;
                                this.automaticColorEnhancementdefaultToolStripMenuItem.Checked = false;
                                this.grayscaleToolStripMenuItem.Checked = false;
                                this.blackAndWhiteToolStripMenuItem.Checked = false;

                                this.toolStripMenuItem4.Checked = true;
                                this.toolStripMenuItem5.Checked = false;
                                this.toolStripMenuItem6.Checked = false;
                                this.toolStripMenuItem7.Checked = false;
                            }
                            else if (enhancement == 1)
                            {
                                this.noEnhancementToolStripMenuItem.Checked = false;
                                this.automaticColorEnhancementdefaultToolStripMenuItem.Checked = false;
                                this.grayscaleToolStripMenuItem.Checked = true;
                                this.blackAndWhiteToolStripMenuItem.Checked = false;

                                this.toolStripMenuItem4.Checked = false;
                                this.toolStripMenuItem5.Checked = false;
                                this.toolStripMenuItem6.Checked = true;
                                this.toolStripMenuItem7.Checked = false;
                            }
                            else if (enhancement == 2)
                            {
                                this.noEnhancementToolStripMenuItem.Checked = false;
                                this.automaticColorEnhancementdefaultToolStripMenuItem.Checked = false;
                                this.grayscaleToolStripMenuItem.Checked = false;
                                this.blackAndWhiteToolStripMenuItem.Checked = true;

                                this.toolStripMenuItem4.Checked = false;
                                this.toolStripMenuItem5.Checked = false;
                                this.toolStripMenuItem6.Checked = false;
                                this.toolStripMenuItem7.Checked = true;
                            }
                            else
                            {
                                this.noEnhancementToolStripMenuItem.Checked = false;
                                this.automaticColorEnhancementdefaultToolStripMenuItem.Checked = true;
                                this.grayscaleToolStripMenuItem.Checked = false;
                                this.blackAndWhiteToolStripMenuItem.Checked = false;

                                this.toolStripMenuItem4.Checked = false;
                                this.toolStripMenuItem5.Checked = true;
                                this.toolStripMenuItem6.Checked = false;
                                this.toolStripMenuItem7.Checked = false;
                            }

                            this.findChaptersToolStripMenuItem.Checked = this.bool_hyperlink;
                            this.toolStripMenuItemFind.Checked = this.bool_hyperlink;

                            // affichageInOut is called only after every field and menu item has
                            // been updated.
                            affichageInOut();
                        }
                    }
                }
                catch (Exception exc)
                {
                }
            }
        }

        /// <summary>
        /// Deletes the .snp file for each input item, then clears the list and the input preview.
        /// For example, item scans\page01.jpg maps to myDocDirectory\page01.snp.
        /// </summary>
        private void removeAllToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            int int_i = 0;
            if (0 < this.checkListBoxIn.Items.Count)
            {
                do
                {
                    string str_path = this.myDocDirectory + "\\" + Path.GetFileNameWithoutExtension(this.checkListBoxIn.Items[int_i].ToString()) + ".snp";
                    // A missing .snp file is skipped rather than treated as an error.
                    if (File.Exists(str_path) == true) File.Delete(str_path);
                    int_i++;
                }
                while (int_i < this.checkListBoxIn.Items.Count);
            }

            // The list is cleared only after the loop, because the loop reads items by index.
            this.checkListBoxIn.Items.Clear();
            this.scalablePictureBoxIn.Picture = null;
            this.visibleSnap(false, true);
            // Re-enables the output list once the input side is empty.
            this.checkListBoxOut.Enabled = true;
            this.Refresh();
        }

        /// <summary>
        /// Clears the output preview, then deletes each output file by taking item 0 until the list
        /// is empty. RemoveAt(0) shifts the remaining items up, so index 0 always names the next
        /// file.
        /// </summary>
        private void removeAllToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.scalablePictureBoxOut.Picture = null;

            if (this.checkListBoxOut.Items.Count != 0)
            {
                do
                {
                    File.Delete(this.myDocDirectory + "\\" + this.checkListBoxOut.Items[0].ToString());
                    this.checkListBoxOut.Items.RemoveAt(0);
                }
                while (this.checkListBoxOut.Items.Count != 0);
            }
            visibleSave(false);
            this.Refresh();
        }

        /// <summary>
        /// Opens myDocDirectory in the shell, only when the output list has items.
        /// </summary>
        private void openFileLocationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (this.checkListBoxOut.Items.Count != 0)
            {
                Process.Start(Convert.ToString(this.myDocDirectory));
            }
        }

        /// <summary>
        /// Copies every output file, checked or not, from myDocDirectory into a folder the user
        /// picks. Each item is highlighted while it is being copied.
        /// </summary>
        private void buttonSave_Click(object sender, System.EventArgs e)
        {
            this.contextMenuStripOut.Close();
            statusChange(true);
            if (this.folderBrowserDialogOut.ShowDialog() == DialogResult.OK)
            {
                int int_i, int_j;
                string str_name, str_title, str_message;

                this.directoryOut = this.folderBrowserDialogOut.SelectedPath;
                // Deselects all items first so only the file currently being copied is
                // highlighted.
                int_j = 0;
                if (0 < this.checkListBoxOut.Items.Count)
                {
                    do
                    {
                        this.checkListBoxOut.SetSelected(int_j, false);
                        int_j++;
                    }
                    while (int_j < this.checkListBoxOut.Items.Count);
                }
                // The bar moves one step per item, so Maximum equals the item count. With 5 items
                // it reaches 5 after the last copy.
                this.progressBar2P.Maximum = this.checkListBoxOut.Items.Count;
                this.progressBar2P.Value = 0;

                int_i = 0;
                if (0 < checkListBoxOut.Items.Count)
                {
                    do
                    {
                        this.progressBar2P.Value++;
                        this.checkListBoxOut.SetSelected(int_i, true);
                        string str_nameIn = this.myDocDirectory + "\\" + this.checkListBoxOut.Items[int_i].ToString();
                        str_name = this.directoryOut + "\\" + this.checkListBoxOut.Items[int_i].ToString();

                        // An existing target asks before overwriting. Answering No skips that file
                        // and the loop continues.
                        if (File.Exists(str_name) == true)
                        {
                            str_message = "File " + str_name + " already exists.\nDo you want to replace it?";
                            str_title = "Save Images";
                            if (MessageBox.Show(this, str_message, str_title, MessageBoxButtons.YesNo) == DialogResult.Yes) File.Copy(str_nameIn, str_name, true);
                        }
                        else File.Copy(str_nameIn, str_name);
                        this.checkListBoxOut.SetSelected(int_i, false);
                        int_i++;
                    }
                    while (int_i < this.checkListBoxOut.Items.Count);
                }
                // bool_save is cleared once the folder dialog was accepted, even when some
                // overwrites were declined.
                bool_save = false;
            }
            // Runs whether or not the folder dialog was accepted, ending the status mode started
            // above.
            statusChange(false);
        }

        private void reportAProblemToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The double 2d is appended in its string form, 2, as the query value.
            System.Diagnostics.Process.Start("http://www.vendor.example/report.php?v=" + 2d);
        }

        /// <summary>
        /// Passes the .snp path for the selected input item to getPRM. This happens only when the
        /// input preview has an image and an item is selected.
        /// </summary>
        private void Form1_autovalidate(object sender, System.EventArgs e)
        {
            if (this.scalablePictureBoxIn.PictureBox.Image != null && this.checkListBoxIn.SelectedIndex >= 0)
            {
                string str_path = this.myDocDirectory + "\\" + Path.GetFileNameWithoutExtension(this.checkListBoxIn.Items[this.checkListBoxIn.SelectedIndex].ToString()) + ".snp";
                this.scalablePictureBoxIn.getPRM(str_path);
            }
        }

        /// <summary>
        /// Save As is enabled only when exactly one output item is selected. The PDF item needs at
        /// least one checked item.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.checkListBoxOut.SelectedItems.Count == 1) this.toolStripMenuSaveAs.Enabled = true;
            else this.toolStripMenuSaveAs.Enabled = false;

            if (this.checkListBoxOut.CheckedItems.Count != 0) this.toolStripMenuPDF.Enabled = true;
            else this.toolStripMenuPDF.Enabled = false;
        }

        /// <summary>
        /// Flips both copies of the contrast option, each from its own state, so two equal items
        /// stay equal. Then calls affichageInOut.
        /// </summary>
        private void contrastEnhancementToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            this.contrastEnhancementToolStripMenuItem.Checked = !this.contrastEnhancementToolStripMenuItem.Checked;
            this.contrastEnhancementToolStripMenuItem1.Checked = !this.contrastEnhancementToolStripMenuItem1.Checked;
            affichageInOut();
        }

        /// <summary>
        /// Flips both copies of the sharpening option the same way and calls affichageInOut.
        /// </summary>
        private void sharpeningEnhancementToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            this.sharpeningEnhancementToolStripMenuItem.Checked = !this.sharpeningEnhancementToolStripMenuItem.Checked;
            this.sharpeningEnhancementToolStripMenuItem1.Checked = !this.sharpeningEnhancementToolStripMenuItem1.Checked;
            affichageInOut();
        }

        /// <summary>
        /// Switches to project 4 with letter w and calls openFiles. vider is true only when coming
        /// from another project.
        /// </summary>
        private void buttonWhiteBoard_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (project != 4) vider = true;
                else vider = false;

                this.project = 4;
                this.projectLetter = "w";

                this.bool_save = false;
                this.bool_file = true;
                this.buttonUnfold.Enabled = false;

                openFiles();
            }
            catch (Exception exp)
            {
                // Any exception from openFiles is reported as an unsupported image format.
                MessageBox.Show("There was an error when opening the image.\nThe format of the image is not supported.", "Opening Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Accepts files dropped on the white-board button, queues new paths in listeImage and
        /// starts backgroundWorkerPreview.
        /// </summary>
        private void button_WhiteBoardDragDrop(object sender, DragEventArgs e)
        {
            string[] filePaths = null;
            try
            {
                this.statusChange(true);
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    filePaths = (string[])e.Data.GetData(DataFormats.FileDrop);
                    // Coming from another project clears the input list and sets both format boxes
                    // to White Board. It sets formatDoc to 6.4/4.1 (about 1.561), checks both
                    // automatic enhancement items and hides saving.
                    if (project != 4)
                    {
                        this.checkListBoxIn.Items.Clear();
                        this.toolStripComboBox1.Text = "White Board"; this.toolStripComboFormat.Text = "White Board"; formatDoc = 6.4/4.1;
                        this.noEnhancementToolStripMenuItem.Checked = false;
                        this.automaticColorEnhancementdefaultToolStripMenuItem.Checked = true;
                        this.grayscaleToolStripMenuItem.Checked = false;
                        this.blackAndWhiteToolStripMenuItem.Checked = false;

                        this.toolStripMenuItem4.Checked = false;
                        this.toolStripMenuItem5.Checked = true;
                        this.toolStripMenuItem6.Checked = false;
                        this.toolStripMenuItem7.Checked = false;
                        visibleSave(false);
                    }
                    progressBar1P.Value = 0;

                    int int_a = 0;

                    // Skips any dropped path that the input list already contains, judged by
                    // Contains comparing the list items with the path strings.
                    while (int_a < filePaths.Length)
                    {
                        if (this.checkListBoxIn.Items.Contains(filePaths[int_a]) == false)
                            this.listeImage.Add(filePaths[int_a]);
                        int_a++;
                    }

                    // The total count of listeImage decides whether preview starts, not the number
                    // of paths added by this drop.
                    if (this.listeImage.Count != 0)
                    {
                        this.contextMenuStripOutSmall.Enabled = true;
                        this.contextMenuStripInSmall.Enabled = true;
                        this.documentIsFlatToolStripMenuItem.Enabled = true;
                        this.documentIsFlatToolStripMenuItem1.Enabled = true;
                        // project and projectLetter are set here because the branch above does not
                        // set them.
                        this.project = 4;
                        this.projectLetter = "w";

                        this.bool_save = false;
                        this.bool_file = true;
                        this.saveProjectSettingsToolStripMenuItem.Enabled = true;
                        this.loadProjectSettingsToolStripMenuItem.Enabled = true;

                        // Disables skew and split, as loading does for any project other than 3.
                        this.toolStripMenuSkew.Enabled = false;
                        this.skewCorrectionToolStripMenuItem.Enabled = false;
                        this.toolStripOutSplit.Enabled = false;
                        this.toolStripMenusplit.Enabled = false;

                        this.progressBar2P.Maximum = 100;
                        this.progressBar1P.Maximum = 100;

                        this.statusChange(true);
                        this.affichageInOut();
                        this.buttonUnfold.Enabled = false;

                        // backgroundWorkerPreview must not already be running here, since
                        // RunWorkerAsync throws on a busy worker.
                        this.backgroundWorkerPreview.RunWorkerAsync();
                    }
                    else
                    {
                        // With nothing to process, the status indicator is hidden and status mode
                        // is turned off.
                        imageStatusP.Visible = false;
                        statusChange(false);
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("There was an error when opening the image.\nThe format of the image is not supported.", "Opening Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Pressed-image swap for the white-board button, with the old image disposed after
        /// replacement.
        /// </summary>
        private void buttonWhiteBoard_MouseEnter(object sender, System.EventArgs e)
        {
            ResourceManager resources = new ResourceManager(typeof(Form1));
            Image old = this.buttonWhiteBoard.Image;
            this.buttonWhiteBoard.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBoardPress.Image")));
            if (old != null) old.Dispose();
        }

        /// <summary>
        /// Restores the white-board button's normal image.
        /// </summary>
        private void buttonWhiteBoard_MouseLeave(object sender, System.EventArgs e)
        {
            ResourceManager resources = new ResourceManager(typeof(Form1));
            Image old = this.buttonWhiteBoard.Image;
            this.buttonWhiteBoard.Image = ((System.Drawing.Image)(resources.GetObject("buttonWhiteBoard.Image")));
            if (old != null) old.Dispose();
        }

        /// <summary>
        /// Shows the image decoded from fsinP on hover, only when that stream is set. The replaced
        /// image is disposed after assignment.
        /// </summary>
        private void mouseEnterClickPictureDin(object sender, System.EventArgs e)
        {
            if (fsinP != null)
            {
                Image old = pictureBoxDin.Image;
                pictureBoxDin.Image = Image.FromStream(fsinP);
                if (old != null) old.Dispose();
            }
        }

        /// <summary>
        /// Puts back the image decoded from fsin when the pointer leaves.
        /// </summary>
        private void mouseLeaveClickPictureDin(object sender, System.EventArgs e)
        {
            if (fsin != null)
            {
                Image old = pictureBoxDin.Image;
                pictureBoxDin.Image = Image.FromStream(fsin);
                if (old != null) old.Dispose();
            }
        }

        /// <summary>
        /// Shows the image from fsoutP on the output picture while hovered.
        /// </summary>
        private void mouseEnterClickPictureBox(object sender, System.EventArgs e)
        {
            if (fsoutP != null)
            {
                Image old = pictureBox.Image;
                pictureBox.Image = Image.FromStream(fsoutP);
                if (old != null) old.Dispose();
            }
        }

        /// <summary>
        /// Restores the output picture from fsout.
        /// </summary>
        private void mouseLeaveClickPictureBox(object sender, System.EventArgs e)
        {
            if (fsout != null)
            {
                Image old = pictureBox.Image;
                pictureBox.Image = Image.FromStream(fsout);
                if (old != null) old.Dispose();
            }
        }

        /// <summary>
        /// Removes every selected input item and its .snp file. It always takes SelectedItems[0],
        /// because each removal shrinks the selection.
        /// </summary>
        private void removeSelectedToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (this.checkListBoxIn.SelectedItems.Count != 0)
            {
                do
                {
                    string str_path = this.myDocDirectory + "\\" + Path.GetFileNameWithoutExtension(this.checkListBoxIn.SelectedItems[0].ToString()) + ".snp";
                    if (File.Exists(str_path) == true) File.Delete(str_path);
                    // BeginUpdate and EndUpdate wrap each single removal to hold off repainting
                    // during it.
                    this.checkListBoxIn.BeginUpdate();
                    this.checkListBoxIn.Items.Remove(this.checkListBoxIn.SelectedItems[0]);
                    this.checkListBoxIn.EndUpdate();
                }
                while (this.checkListBoxIn.SelectedItems.Count != 0);
            }
            this.contextMenuStripIn.Close();
            // An empty list hides the snap view and clears the preview; otherwise the first item
            // is selected. SetSelected(0) would throw on an empty list.
            if (this.checkListBoxIn.Items.Count == 0)
            {
                visibleSnap(false, true);
                this.scalablePictureBoxIn.Picture = null;
            }
            else this.checkListBoxIn.SetSelected(0, true);
        }

        /// <summary>
        /// Deletes each selected output file and removes its item, always taking SelectedItems[0].
        /// The item text is used as a file name inside myDocDirectory.
        /// </summary>
        private void removeSelectedToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            if (this.checkListBoxOut.SelectedItems.Count != 0)
            {
                do
                {
                    this.scalablePictureBoxOut.Picture = null;
                    File.Delete(this.myDocDirectory + "\\" + this.checkListBoxOut.SelectedItems[0].ToString());

                    this.checkListBoxOut.BeginUpdate();
                    this.checkListBoxOut.Items.Remove(this.checkListBoxOut.SelectedItems[0]);
                    this.checkListBoxOut.EndUpdate();

                }
                while (this.checkListBoxOut.SelectedItems.Count != 0);
            }
            this.contextMenuStripOut.Close();
            // Saving is hidden only once no output items remain.
            if (this.checkListBoxOut.Items.Count == 0)
            {
                visibleSave(false);
            }
        }

        /// <summary>
        /// Keeps the two focal combo boxes showing the same text.
        /// </summary>
        private void toolStripComboFocale_Change(object sender, System.EventArgs e)
        {
            toolStripComboBoxFocal.Text = toolStripComboBoxFocale.Text;
        }

        private void toolStripComboFocal_Change(object sender, System.EventArgs e)
        {
            toolStripComboBoxFocale.Text = toolStripComboBoxFocal.Text;
        }

        /// <summary>
        /// Lays out the status bar. progressBar1P gets 55% and progressBar2P 35% of the width left
        /// after 170 pixels, stripStepP and imageStatusP. For example, form 1000, strip 100 and
        /// status 30 leave 700, giving 385 and 245.
        /// </summary>
        private void Form1_resize(object sender, System.EventArgs e)
        {
            int int_here = -170 - this.stripStepP.Width - imageStatusP.Width;
            int int_l = this.Width + int_here;
            // int_x holds the Y coordinate and int_y the X coordinate, and they are used that way
            // below.
            int int_x = this.progressBar1P.Location.Y;
            int int_y = this.progressBar1P.Location.X;
            int int_t = this.labelPageP.Location.Y;
            // Multiplying before dividing keeps integer precision: 700*55/100 is 385.
            this.progressBar1P.Width = int_l * 55/100;
            // labelBookP is placed right after progressBar1P, and progressBar2P right after
            // labelBookP.
            this.labelBookP.Location = new Point(this.progressBar1P.Width + int_y, int_t);
            this.progressBar2P.Location = new Point(this.labelBookP.Width + this.labelBookP.Location.X, int_x);
            this.progressBar2P.Width = int_l*35/100;
        }

        /// <summary>
        /// Keeps the two DPI combo boxes showing the same text.
        /// </summary>
        private void comboBoxHDPI_changed(object sender, System.EventArgs e)
        {
            toolStripComboBoxDPI.Text = toolStripComboBoxHDPI.Text;
        }

        private void comboBoxDPI_changed(object sender, System.EventArgs e)
        {
            toolStripComboBoxHDPI.Text = toolStripComboBoxDPI.Text;
        }

        /// <summary>
        /// The zoom handlers differ only in the code, 0 to 4, passed to OnChangeZoom and in which
        /// picture box they target. PictureBox.Refresh redraws straight away.
        /// </summary>
        private void zoomInToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.scalablePictureBoxIn.OnChangeZoom(0);
            this.scalablePictureBoxIn.PictureBox.Refresh();
        }

        private void zoomOutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.scalablePictureBoxIn.OnChangeZoom(1);
            this.scalablePictureBoxIn.PictureBox.Refresh();
        }

        private void fitImageToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.scalablePictureBoxIn.OnChangeZoom(2);
            this.scalablePictureBoxIn.PictureBox.Refresh();
        }

        private void fitWidthToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.scalablePictureBoxIn.OnChangeZoom(3);
            this.scalablePictureBoxIn.PictureBox.Refresh();
        }

        private void toolStripMenuItem8_Click(object sender, System.EventArgs e)
        {
            this.scalablePictureBoxIn.OnChangeZoom(4);
            this.scalablePictureBoxIn.PictureBox.Refresh();
        }

        /// <summary>
        /// The same five zoom codes, applied to the output picture box.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, System.EventArgs e)
        {
            this.scalablePictureBoxOut.OnChangeZoom(0);
            this.scalablePictureBoxOut.PictureBox.Refresh();
        }

        private void toolStripMenuItem13_Click(object sender, System.EventArgs e)
        {
            this.scalablePictureBoxOut.OnChangeZoom(1);
            this.scalablePictureBoxOut.PictureBox.Refresh();
        }

        private void toolStripMenuItem14_Click(object sender, System.EventArgs e)
        {
            this.scalablePictureBoxOut.OnChangeZoom(2);
            this.scalablePictureBoxOut.PictureBox.Refresh();
        }

        private void toolStripMenuItem15_Click(object sender, System.EventArgs e)
        {
            this.scalablePictureBoxOut.OnChangeZoom(3);
            this.scalablePictureBoxOut.PictureBox.Refresh();
        }

        private void toolStripMenuItem16_Click(object sender, System.EventArgs e)
        {
            this.scalablePictureBoxOut.OnChangeZoom(4);
            this.scalablePictureBoxOut.PictureBox.Refresh();
        }

        /// <summary>
        /// On every paint, each preview's placeholder labels are shown only while that preview
        /// holds no image.
        /// </summary>
        private void Form1_Paint(object sender, PaintEventArgs e)
        {
            if (this.scalablePictureBoxIn.PictureBox.Image != null)
            {
                this.label3.Visible = false;
                this.label4.Visible = false;
            }
            else
            {
                this.label3.Visible = true;
                this.label4.Visible = true;
            }
            if (this.scalablePictureBoxOut.PictureBox.Image != null)
            {
                this.label5.Visible = false;
                this.label13.Visible = false;
            }
            else
            {
                this.label5.Visible = true;
                this.label13.Visible = true;
            }
        }

        private void upgradeToSnapterFullToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // serial is appended as a query value in the upgrade address.
            System.Diagnostics.Process.Start("http://www.vendor.example/upgrade_snapter.php?soft_id=5&code=" + serial);
        }

        private void purchaseSnapterFullToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The two purchase handlers differ only in the type query value.
            System.Diagnostics.Process.Start("http://www.vendor.example/cart/directpaypal.php?soft_id=5&type=1");
        }

        private void purchaseSnapterLiteToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/cart/directpaypal.php?soft_id=5&type=0");
        }

        /// <summary>
        /// Opens the share page through the shell.
        /// </summary>
        private void tellAFriendAboutSnapterToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/share.php");
        }

        /// <summary>
        /// On the disposing path disposeComponents runs first. The finally block makes
        /// base.Dispose(true) run even if it throws. The finalizer path skips it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    disposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
