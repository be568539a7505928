/*
 * Handles Form1's menu, toolbar, drag-and-drop and background-preview events. Image paths dropped
 * on the document, card or book buttons, or passed to the rightclick methods, are checked against
 * checkListBoxIn and queued in listeImage. The project code, projectLetter, bool_save and
 * bool_file are then set for that kind, and backgroundWorkerPreview is started. The worker's
 * progress feeds two bars, and its completion handler re-enables the controls, empties listeImage
 * and applies the current project's defaults. Paired menu and toolbar items for enhancement,
 * quality, rules, format and chapter finding are kept in step by setting both sides in every
 * handler.
 */
namespace BookCorrection
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using System.ComponentModel;
	using System.IO;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Text;
	using System.Globalization;
	using System.Resources;

    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Toggles the rules display from the toolbar and redraws the input picture.
        /// </summary>
        private void toolStripRules_Click(object sender, EventArgs e)
        {
            Boolean rulesChecked;
            // The menu item flips its own state rather than copying the button's, so the two stay
            // matched only while they start out equal.
            toolStripMenuRules.Checked = (!this.toolStripMenuRules.Checked);
            rulesChecked = (!this.toolStripRules.Checked);
            this.toolStripRules.Checked = rulesChecked;
            // typeP gets the inverse of the button's new state, so a checked rules button passes
            // false. The zoom and normal handlers pass the same inverse when they redraw.
            scalablePictureBoxIn.typeP(project, !(rulesChecked));				
        }

        /// <summary>
        /// Mirrors a format change from toolStripComboBox1 into toolStripComboFormat.
        /// </summary>
        private void toolStripFormat_Change(object sender, EventArgs e)
        {
                // SelectedIndex is -1 when the text matches no list entry, so getDocumentFormat is
                // skipped, but the text is still copied across.
                if (this.toolStripComboBox1.SelectedIndex >= 0)
                {
                    this.getDocumentFormat((this.toolStripComboBox1.SelectedIndex));
                }
                this.toolStripComboFormat.Text = this.toolStripComboBox1.Text;
        }

        /// <summary>
        /// This is the reverse of the handler above. getDocumentFormat takes the index of whichever
        /// combo changed, so both combos must list the formats in the same order to give the same
        /// result.
        /// </summary>
        private void toolStripComboFormat_Change(object sender, EventArgs e)
        {
                if (this.toolStripComboFormat.SelectedIndex >= 0)
                {
                    this.getDocumentFormat((this.toolStripComboFormat.SelectedIndex));
                }
                this.toolStripComboBox1.Text = this.toolStripComboFormat.Text;
        }
        /// <summary>
        /// Switches the input picture to fit its box, then redraws it with the rules flag taken
        /// from the toolbar button.
        /// </summary>
        private void zoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.scalablePictureBoxIn.PictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            scalablePictureBoxIn.typeP(project, !this.toolStripRules.Checked);		
        }
        /// <summary>
        /// Shows the input picture at its own pixel size, then redraws it with the same rules flag
        /// as the zoom handler.
        /// </summary>
        private void normalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.scalablePictureBoxIn.PictureBox.SizeMode = PictureBoxSizeMode.Normal;
            scalablePictureBoxIn.typeP(project, !this.toolStripRules.Checked);				
        }
		
		/// <summary>
		/// Shows the enterForm dialog, built from registered, days and serial, while the main form
		/// is disabled so it takes no input.
		/// </summary>
		void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
            this.Enabled = false;
            Form fomr = new enterForm(registered, days, serial);
            fomr.ShowDialog();
            // Any result other than OK, including closing the dialog with its window button (which
            // yields Cancel), leads to Module1.exit(0).
            if (fomr.DialogResult != DialogResult.OK) {
               Module1.exit(0);
            }
            this.Enabled = true;
		}
        /// <summary>
        /// Runs when the form is closing. The prompt appears only when bool_save is true and a
        /// project code is set; otherwise the close goes ahead with no files touched.
        /// </summary>
        void Form1_Fermer(object sender, FormClosingEventArgs e)
        {
            IEnumerator enumerator;
            string fileN;
            // The trailing backslash lets GetFiles list the directory's own entries.
            fileN = (myDocDirectory + "\\");
            if (this.bool_save && this.project != 0) {
                if (MessageBox.Show(this.rm.GetString("StringExitSaving", new CultureInfo(language)), "Snapter", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK) {
                    // GetFiles without a search option lists only top-level files, so subfolders
                    // of myDocDirectory and their contents are left as they are.
                    string[] files = System.IO.Directory.GetFiles(fileN);
                    // Both picture boxes are emptied before any file in the folder is deleted.
                    this.scalablePictureBoxIn.Picture = null;
                    this.scalablePictureBoxOut.Picture = null;
                    // This enumerator loop deletes every listed path in turn. An empty folder
                    // makes the first MoveNext false, so nothing is deleted.
                    enumerator = ((System.Collections.IEnumerable)files).GetEnumerator();
                    if (enumerator.MoveNext()) {
                        do
                            System.IO.File.Delete((string)enumerator.Current);
                        while (enumerator.MoveNext());
                    }
                    e.Cancel = false;
                } else {
                    // Cancel on the prompt keeps the form open and leaves the working files in
                    // place.
                    e.Cancel = true;
                }
            }
        }
		
       /// <summary>
       /// Empties the input list only; unlike clearListOut, no files are deleted from disk.
       /// </summary>
       private void clearListIn()
       {
           this.checkListBoxIn.Items.Clear();
       }
       /// <summary>
       /// Deletes each checked output item's file from myDocDirectory and removes the item from the
       /// list.
       /// </summary>
       private void clearListOut()
        {
            string fileN;
            int index;	
			// With no checked items, the loop is skipped and only the empty-list check below runs.
			if (this.checkListBoxOut.CheckedItems.Count != 0) {		
				do {
                // Index 0 is read on every pass because each removal moves the remaining checked
                // items forward. For example, with items 1 and 4 checked, the first pass removes
                // item 1, and the other becomes item 3 and CheckedIndices[0].
                index = this.checkListBoxOut.CheckedIndices[0];
                // The path comes from the item's display text, so items must be plain file names
                // inside myDocDirectory.
                fileN = (myDocDirectory + "\\" + this.checkListBoxOut.CheckedItems[0].ToString());
                // File.Delete does not throw when the file is already gone, so the item is still
                // removed.
                System.IO.File.Delete(fileN);
                this.checkListBoxOut.BeginUpdate();
                this.checkListBoxOut.Items.RemoveAt(index);
                this.checkListBoxOut.EndUpdate();
				} while (this.checkListBoxOut.CheckedItems.Count != 0);
			}
			// The save controls are hidden whenever the output list ends up empty, even if nothing
			// was checked on entry.
			if (this.checkListBoxOut.Items.Count == 0) {		
                this.visibleSave(false);
			}
        }

       private void clearPictureBoxOut()
        {
            this.scalablePictureBoxOut.Picture = null;
        }

       /// <summary>
       /// Appends one entry to the input list, already checked, with redrawing held off during the
       /// add.
       /// </summary>
       private void addItemListIn(string name)
       {
            this.checkListBoxIn.BeginUpdate();
            this.checkListBoxIn.Items.Add(name, true);
            this.checkListBoxIn.EndUpdate();
       }

        /// <summary>
        /// Runs on a thread-pool thread and hands the worker and its event args to preview. The UI
        /// is updated only through ProgressChanged and RunWorkerCompleted, which run on the UI
        /// thread.
        /// </summary>
        private void backgroundWorkerPreview_DoWork(object sender, DoWorkEventArgs e)
        {
            this.preview(sender as BackgroundWorker, e);
        }
        /// <summary>
        /// Runs on the UI thread after preview ends. An error shows its message; a normal end shows
        /// the ready text and enables the snap controls and Unfold; a cancelled run takes neither
        /// branch. Everything after the if/else runs in all three cases.
        /// </summary>
        private void backgroundWorkerPreview_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message);
                    this.statusChange(false);
                }
                else if ((e.Cancelled == false))
                {
                    this.statusChange(false);
                    this.imageStatusP.Visible = false;
                    this.stripStepP.Text = this.rm.GetString("StringReady", new CultureInfo(language));					
                    this.visibleSnap(true, true);
                    this.buttonUnfold.Enabled = true;
                }
                // Collects only generation 0.
                GC.Collect(0);
                this.Cursor = Cursors.Arrow;
                this.buttonCard.Enabled = true;
                this.buttonDoc.Enabled = true;
                this.buttonBook.Enabled = true;
                this.buttonWhiteBoard.Enabled = true;
                this.buttonCancel.Enabled = false;
                this.menuStrip1.Enabled = true;
                this.imageStatusP.Visible = false;
                this.statusChange(false);
                // listeImage holds the paths queued by the last drop or rightclick call. Emptying
                // it here means the next drop queues only its own new files.
                this.listeImage.Clear();
			// SetSelected(0, true) would throw on an empty list, so the first input item is
			// selected only when one exists.
			if (checkListBoxIn.Items.Count!=0) {
					checkListBoxIn.SetSelected(0, true);
			}
            // Sets the defaults for each project code. Code 1 gets A4, code 2 the business-card
            // format, code 3 Original Size with split turned on, and code 4 White Board with
            // automatic enhancement. Codes 1 to 3 reset enhancement to none.
            switch (this.project)
            {
                case 1:
                    {
                        this.toolStripOutSplit.Enabled = false;
                        this.toolStripMenusplit.Enabled = false;
                        this.toolStripOutSplit.Checked = false;
                        this.toolStripMenusplit.Checked = false;
                        this.toolStripMenuSkew.Enabled = false;
                        this.skewCorrectionToolStripMenuItem.Enabled = false;
                        this.toolStripComboBox1.Text = "A4";
                        this.toolStripComboFormat.Text = "A4";
                        this.noEnhancementToolStripMenuItem.Checked = true;
                        this.automaticColorEnhancementdefaultToolStripMenuItem.Checked = false;
                        this.grayscaleToolStripMenuItem.Checked = false;
                        this.blackAndWhiteToolStripMenuItem.Checked = false;
                        // Each enhancement choice appears in two menus: toolStripMenuItem4 to 7
                        // mirror no enhancement, automatic, grayscale and black-and-white, in that
                        // order.
                        this.toolStripMenuItem4.Checked = true;
                        this.toolStripMenuItem5.Checked = false;
                        this.toolStripMenuItem6.Checked = false;
                        this.toolStripMenuItem7.Checked = false;
                        break;

                    }
                case 2:
                    {
                        this.toolStripOutSplit.Enabled = false;
                        this.toolStripMenusplit.Enabled = false;
                        this.toolStripOutSplit.Checked = false;
                        this.toolStripMenusplit.Checked = false;
                        this.toolStripMenuSkew.Enabled = false;
                        this.skewCorrectionToolStripMenuItem.Enabled = false;
                        this.toolStripComboBox1.Text = "Business Card (128x82)";
                        this.toolStripComboFormat.Text = "Business Card (128x82)";
                        this.noEnhancementToolStripMenuItem.Checked = true;
                        this.automaticColorEnhancementdefaultToolStripMenuItem.Checked = false;
                        this.grayscaleToolStripMenuItem.Checked = false;
                        this.blackAndWhiteToolStripMenuItem.Checked = false;
                        this.toolStripMenuItem4.Checked = true;
                        this.toolStripMenuItem5.Checked = false;
                        this.toolStripMenuItem6.Checked = false;
                        this.toolStripMenuItem7.Checked = false;
                        break;

                    }
                // The book case leaves the skew items as they are; the book drop and rightclick
                // handlers have already enabled them.
                case 3:
                    {
                        this.toolStripOutSplit.Enabled = true;
                        this.toolStripMenusplit.Enabled = true;
                        this.toolStripOutSplit.Checked = true;
                        this.toolStripMenusplit.Checked = true;
                        this.toolStripComboBox1.Text = "Original Size";
                        this.toolStripComboFormat.Text = "Original Size";
                        this.noEnhancementToolStripMenuItem.Checked = true;
                        this.automaticColorEnhancementdefaultToolStripMenuItem.Checked = false;
                        this.grayscaleToolStripMenuItem.Checked = false;
                        this.blackAndWhiteToolStripMenuItem.Checked = false;
                        this.toolStripMenuItem4.Checked = true;
                        this.toolStripMenuItem5.Checked = false;
                        this.toolStripMenuItem6.Checked = false;
                        this.toolStripMenuItem7.Checked = false;
                        break;

                    }
                case 4:
                    {
                        this.toolStripOutSplit.Enabled = false;
                        this.toolStripMenusplit.Enabled = false;
                        this.toolStripOutSplit.Checked = false;
                        this.toolStripMenusplit.Checked = false;
                        this.toolStripMenuSkew.Enabled = false;
                        this.skewCorrectionToolStripMenuItem.Enabled = false;
                        this.toolStripComboBox1.Text = "White Board";
                        this.toolStripComboFormat.Text = "White Board";
                        this.noEnhancementToolStripMenuItem.Checked = false;
                        this.automaticColorEnhancementdefaultToolStripMenuItem.Checked = true;
                        this.grayscaleToolStripMenuItem.Checked = false;
                        this.blackAndWhiteToolStripMenuItem.Checked = false;
                        this.toolStripMenuItem4.Checked = false;
                        this.toolStripMenuItem5.Checked = true;
                        this.toolStripMenuItem6.Checked = false;
                        this.toolStripMenuItem7.Checked = false;
                        break;

                    }
              // Any other project code, such as 0, only enables the save and load project-settings
              // items. The format and enhancement items are left untouched.
              default:
                    {
                this.saveProjectSettingsToolStripMenuItem.Enabled = true;
                this.loadProjectSettingsToolStripMenuItem.Enabled = true;
                        break;
                    }
            }
            this.affichageInOut();
        }

        	/// <summary>
        	/// Splits one progress channel across two bars. Values up to 100 drive progressBar2P
        	/// and the step text, and values above 100 drive progressBar1P, offset by 100. For
        	/// example, 35 sets bar 2 to 35, and 160 sets bar 1 to 60. Both maxima are set to 100,
        	/// so reports must stay within 0 to 200.
        	/// </summary>
        	private void backgroundWorkerPreview_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
            if (e.ProgressPercentage <= 100)
            {
                // A report of exactly 100 takes this branch too, so bar 2 is filled before the
                // step counter is reset below.
                this.progressBar2P.Value = e.ProgressPercentage;
                this.stripStepP.Text = (this.rm.GetString("StringPreprocessing", new CultureInfo(language)) + Module1.previewStep);
                // Module1.previewStep counts the reports shown in the status text. It goes back to 1 when a
                // report of exactly 100 arrives, so the next run's numbering starts again from 1.
                Module1.previewStep = Module1.previewStep + 1;
            }
            else if (e.ProgressPercentage > 100)
            {
                // Subtracting 100 maps 101 to 200 onto bar 1's range of 1 to 100.
                this.progressBar1P.Value = e.ProgressPercentage - 100;
            }

            if (e.ProgressPercentage == 100)
            {
                Module1.previewStep = 1;
            }
		}

        /// <summary>
        /// Close goes through the normal FormClosing path, so a closing handler there can still
        /// cancel it.
        /// </summary>
        private void exitToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the small input context menu at the pointer when the pointer enters the input
        /// picture.
        /// </summary>
        private void pictureBoxDin_MouseEnter(object sender, EventArgs e)
        {
            // Once the menu is visible, entering again does not move it.
            if (!this.contextMenuStripInSmall.Visible)
            {
                this.contextMenuStripInSmall.Visible = true;
                this.contextMenuStripInSmall.Location = Control.MousePosition;
            }
        }

        /// <summary>
        /// Opens the small output context menu at the pointer when the pointer enters the output
        /// picture; an already visible menu stays where it is.
        /// </summary>
        private void pictureBox_MouseEnter(object sender, EventArgs e)
        {
            if (!this.contextMenuStripOutSmall.Visible)
            {
                this.contextMenuStripOutSmall.Visible = true;
                this.contextMenuStripOutSmall.Location = Control.MousePosition;
            }
        }
		
		/// <summary>
		/// Accepts every drag as a copy, whatever it carries. The drop handlers then act only on
		/// FileDrop data.
		/// </summary>
		void button_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Copy;
		}
		/// <summary>
		/// Starts a document preview (project 1, letter d) from files dropped on the document
		/// button.
		/// </summary>
		void buttonDoc_DragDrop(object sender, DragEventArgs e)
		{
			string[] files = null;
			try
			{
				// A drop without file paths does nothing and shows no message.
				if (e.Data.GetDataPresent(DataFormats.FileDrop))
				{
					files = (string[])e.Data.GetData(DataFormats.FileDrop);
                                // Switching from another project clears the input list and hides
                                // the save controls. Staying in project 1 keeps the list, so the
                                // new files are appended.
                                if (this.project != 1)
                                    {
                                        this.checkListBoxIn.Items.Clear();
                                        this.visibleSave(false);
                                    }
                                    this.progressBar1P.Value = 0;

					// Skips paths already in the input list. For example, with a.jpg listed in
					// project 1, dropping a.jpg and b.jpg queues only b.jpg. After a project
					// switch the list is empty, so every dropped path is queued.
					for (int i = 0; i < files.Length; i++)
					{
						if ((this.checkListBoxIn.Items.Contains(files[i]) == false))
						{
							this.listeImage.Add(files[i]);
						}
					}
                    // If every path was already listed, nothing is queued, the status is turned
                    // off, and no preview starts.
                    if (this.listeImage.Count != 0)
                    {
                        this.contextMenuStripOutSmall.Enabled = true;
                        this.contextMenuStripInSmall.Enabled = true;		
                        this.documentIsFlatToolStripMenuItem.Enabled = true;
                        this.documentIsFlatToolStripMenuItem1.Enabled = true;
                        this.toolStripOutSplit.Enabled = false;
                        this.toolStripMenusplit.Enabled = false;
                        this.saveProjectSettingsToolStripMenuItem.Enabled = true;
                        this.loadProjectSettingsToolStripMenuItem.Enabled = true;                        
                        this.toolStripMenuSkew.Enabled = false;
                        this.skewCorrectionToolStripMenuItem.Enabled = false;
                        // projectLetter goes together with the project code: d with 1, c with
                        // 2, b with 3.
                        this.project = 1;
                        projectLetter = "d";
                        this.bool_save = false;
                        this.bool_file = true;
                        // statusChange(true) and affichageInOut run before the worker starts. The
                        // completion handler later turns the status off and re-enables the
                        // controls.
                        this.statusChange(true);
                        this.affichageInOut();					
                        this.progressBar2P.Maximum = 100;
                        this.progressBar1P.Maximum = 100;	
                        this.buttonUnfold.Enabled = false;
                        // The worker processes the paths queued in listeImage. Unfold stays
                        // disabled until the worker completes without error or cancellation.
                        this.backgroundWorkerPreview.RunWorkerAsync();						
                    }
                    else 
                    {
                        this.imageStatusP.Visible = false;
                        this.statusChange(false);                        
                    }
				}
             }
            catch(Exception)
            {
                  MessageBox.Show("There was an error when opening the image.\nThe format of the image is not supported.", "Opening Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);  
                  return;
           }
		}
		/// <summary>
		/// Starts a book preview (project 3, letter b) from dropped files. It enables split and
		/// skew correction and disables the flat-document items.
		/// </summary>
		void buttonBook_DragDrop(object sender, DragEventArgs e)
		{
			string[] files = null;
			try
			{
				// The status is turned on before the data is read, so a drop with no file paths
				// leaves it on.
				this.statusChange(true);
				if (e.Data.GetDataPresent(DataFormats.FileDrop))
				{
					files = (string[])e.Data.GetData(DataFormats.FileDrop);
                                // Leaving another project for book mode clears the input list and
                                // hides the save controls; staying in book mode appends.
                                if (this.project != 3)
                                    {
                                        this.checkListBoxIn.Items.Clear();
                                        this.visibleSave(false);
                                    }
                                    this.progressBar1P.Value = 0;

					for (int i = 0; i < files.Length; i++)
					{
						// Only paths not already in the input list are queued.
						if ((this.checkListBoxIn.Items.Contains(files[i]) == false))
						{
							this.listeImage.Add(files[i]);
						}
					}
                    if (this.listeImage.Count != 0)
                    {
                        this.contextMenuStripOutSmall.Enabled = true;
                        this.contextMenuStripInSmall.Enabled = true;
                        this.toolStripOutSplit.Enabled = true;
                        this.toolStripMenusplit.Enabled = true;
                        this.documentIsFlatToolStripMenuItem.Enabled = false;
                        this.documentIsFlatToolStripMenuItem1.Enabled = false;
                        this.project = 3;
                        projectLetter = "b";
                        this.bool_save = false;
                        this.bool_file = true;
                        this.toolStripMenuSkew.Enabled = true;
                        this.skewCorrectionToolStripMenuItem.Enabled = true;
                        this.saveProjectSettingsToolStripMenuItem.Enabled = true;
                        this.loadProjectSettingsToolStripMenuItem.Enabled = true;
                        this.progressBar2P.Maximum = 100;
                        this.progressBar1P.Maximum = 100;	
                        this.statusChange(true);
                        this.affichageInOut();	 
                         this.buttonUnfold.Enabled = false;						
                        this.backgroundWorkerPreview.RunWorkerAsync();					
                    }
                    else 
                    {
                        this.imageStatusP.Visible = false;
                        this.statusChange(false);                        
                    }
				}
			}
            catch(Exception)
            {
                  MessageBox.Show("There was an error when opening the image.\nThe format of the image is not supported.", "Opening Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);  
                  return;
           }
		}
		/// <summary>
		/// Starts a business-card preview (project 2, letter c) from dropped files.
		/// </summary>
		void button_CardDragDrop(object sender, DragEventArgs e)
		{
			string[] files = null;
			try
			{
				this.statusChange(true);
				if (e.Data.GetDataPresent(DataFormats.FileDrop))
				{
					files = (string[])e.Data.GetData(DataFormats.FileDrop);
					
				// Entering card mode also sets both format combos to the card label and sets
				// formatDoc. Staying in card mode keeps the format already chosen.
				if (this.project != 2)
				{
                    this.checkListBoxIn.Items.Clear();
                    this.toolStripComboBox1.Text = "Business Card (128x82)";
                    this.toolStripComboFormat.Text = "Business Card (128x82)";
                    // 1.5609756097560976 equals 128 divided by 82, the two numbers in the card
                    // label set just above.
                    formatDoc = 1.5609756097560976;
                    this.visibleSave(false);
				}
                                    this.progressBar1P.Value = 0;

					for (int i = 0; i < files.Length; i++)
					{
						// Dropped paths already in the input list are skipped, as in the other
						// drop handlers.
						if ((this.checkListBoxIn.Items.Contains(files[i]) == false))
						{
							this.listeImage.Add(files[i]);
						}
					}
                    if (this.listeImage.Count != 0)
                    {
                        this.contextMenuStripOutSmall.Enabled = true;
                        this.contextMenuStripInSmall.Enabled = true;		
                        this.documentIsFlatToolStripMenuItem.Enabled = true;
                        this.documentIsFlatToolStripMenuItem1.Enabled = true;
                        this.project = 2;
                        projectLetter = "c";
                        this.bool_save = false;
                        this.bool_file = true;
                        this.saveProjectSettingsToolStripMenuItem.Enabled = true;
                        this.loadProjectSettingsToolStripMenuItem.Enabled = true;                        
                        this.toolStripMenuSkew.Enabled = false;
                        this.skewCorrectionToolStripMenuItem.Enabled = false;
                        this.toolStripOutSplit.Enabled = false;
                        this.toolStripMenusplit.Enabled = false;
                        this.progressBar2P.Maximum = 100;
                        this.progressBar1P.Maximum = 100;
						this.statusChange(true);
                        this.affichageInOut();	
                        this.buttonUnfold.Enabled = false;						
                        this.backgroundWorkerPreview.RunWorkerAsync();					
                    }
                    else 
                    {
                        this.imageStatusP.Visible = false;
                        this.statusChange(false);                        
                    }
				}
			}
                                catch(Exception)
                                {
                                      MessageBox.Show("There was an error when opening the image.\nThe format of the image is not supported.", "Opening Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);  
                                      return;
                               }

		}

		/// <summary>
		/// Does the same as the document drop but takes the paths directly, so there is no FileDrop
		/// check. A null array throws when its Length is read and ends in the error message below.
		/// </summary>
		private void rightclick_Doc(string[] files)
		{
			try
			{
                this.statusChange(true);
                    // Entering document mode clears the input list and hides the save controls.
                    if (this.project != 1)
                                {
                        this.checkListBoxIn.Items.Clear();
                        this.visibleSave(false);
                                    }
                    this.progressBar1P.Value = 0;
				
				int i = 0;
				while (i < files.Length)
				{
					// Paths already in the input list are skipped; the rest are queued in
					// listeImage for the worker.
					if ((this.checkListBoxIn.Items.Contains(files[i]) == false))
					{
						this.listeImage.Add(files[i]);
					}
					i++;
				}
                // With nothing new to queue, the status is turned off and no preview starts.
                if (this.listeImage.Count != 0)
                {
                        this.contextMenuStripOutSmall.Enabled = true;
                        this.contextMenuStripInSmall.Enabled = true;		
                                        this.documentIsFlatToolStripMenuItem.Enabled = true;
                    this.documentIsFlatToolStripMenuItem1.Enabled = true;
                        this.toolStripOutSplit.Enabled = false;
                        this.toolStripMenusplit.Enabled = false;
                        this.saveProjectSettingsToolStripMenuItem.Enabled = true;
                        this.loadProjectSettingsToolStripMenuItem.Enabled = true;                        
                        this.toolStripMenuSkew.Enabled = false;
                        this.skewCorrectionToolStripMenuItem.Enabled = false;
                        this.project = 1;
                        projectLetter = "d";
                        this.bool_save = false;
                        this.bool_file = true;
					this.statusChange(true);
                    this.affichageInOut();					
                    this.progressBar2P.Maximum = 100;
                    this.progressBar1P.Maximum = 100;
                    this.buttonUnfold.Enabled = false;						
                    // The completion handler re-enables the controls that this run disables.
                    this.backgroundWorkerPreview.RunWorkerAsync();						
                }
                else 
                {
					this.imageStatusP.Visible = false;
					this.statusChange(false);                        
                }
             }
            catch(Exception)
            {
                  MessageBox.Show("There was an error when opening the image.\nThe format of the image is not supported.", "Opening Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);  
                  return;
           }
		}

		/// <summary>
		/// Book-mode counterpart of the book drop handler, taking paths directly. It sets project 3
		/// and letter b and enables split and skew correction.
		/// </summary>
		private void rightclick_Book(string[] files)
		{
			try
			{
				this.statusChange(true);
                    // Entering book mode clears the input list; staying in book mode appends the
                    // new paths.
                    if (this.project != 3)
                                {
                        this.checkListBoxIn.Items.Clear();
                        this.visibleSave(false);
                                    }
                    this.progressBar1P.Value = 0;
				
				int i = 0;
				while (i < files.Length)
				{
					if ((this.checkListBoxIn.Items.Contains(files[i]) == false))
					{
						this.listeImage.Add(files[i]);
					}
					i++;
				}
                if (this.listeImage.Count != 0)
                {
                        this.contextMenuStripOutSmall.Enabled = true;
                        this.contextMenuStripInSmall.Enabled = true;

                    this.toolStripOutSplit.Enabled = true;
                        this.toolStripMenusplit.Enabled = true;
                        this.documentIsFlatToolStripMenuItem.Enabled = false;
                                        this.documentIsFlatToolStripMenuItem1.Enabled = false;
                    this.project = 3;
                        projectLetter = "b";
                        this.bool_save = false;
                        this.bool_file = true;
                    this.toolStripMenuSkew.Enabled = true;
                        this.skewCorrectionToolStripMenuItem.Enabled = true;
                    this.saveProjectSettingsToolStripMenuItem.Enabled = true;
                    this.loadProjectSettingsToolStripMenuItem.Enabled = true;
                    this.progressBar2P.Maximum = 100;
                    this.progressBar1P.Maximum = 100;
                  				this.statusChange(true);
                       this.affichageInOut();
                    this.buttonUnfold.Enabled = false;						
                    // Starts the preview for the queued book pages. Unfold is re-enabled by the
                    // completion handler.
                    this.backgroundWorkerPreview.RunWorkerAsync();						
                }
                else 
                {
                        this.imageStatusP.Visible = false;
				this.statusChange(false);                        
                }
            }
            catch(Exception)
            {
                  MessageBox.Show("There was an error when opening the image.\nThe format of the image is not supported.", "Opening Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);  
                  return;
           }
		}

		/// <summary>
		/// Card-mode counterpart of the card drop handler, taking paths directly. On entering card
		/// mode it also resets the format combos and formatDoc.
		/// </summary>
		private void rightclick_Card(string[] files)
		{
			try
			{
				this.statusChange(true);
                    if (this.project != 2)
                                {
                        this.checkListBoxIn.Items.Clear();
                        this.toolStripComboBox1.Text = "Business Card (128x82)";
                        this.toolStripComboFormat.Text = "Business Card (128x82)";
                        // The same value as in the card drop handler: 128 divided by 82.
                        formatDoc = 1.5609756097560976;
                        this.visibleSave(false);
                                    }
                    this.progressBar1P.Value = 0;
				
				int i = 0;
				while (i < files.Length)
				{
					if ((this.checkListBoxIn.Items.Contains(files[i]) == false))
					{
						this.listeImage.Add(files[i]);
					}
					i++;
				}
                if (this.listeImage.Count != 0)
                {
                        this.contextMenuStripOutSmall.Enabled = true;
                        this.contextMenuStripInSmall.Enabled = true;		
                                        this.documentIsFlatToolStripMenuItem.Enabled = true;
                    this.documentIsFlatToolStripMenuItem1.Enabled = true;
                    this.project = 2;
                        projectLetter = "c";
                        this.bool_save = false;
                        this.bool_file = true;
                        this.saveProjectSettingsToolStripMenuItem.Enabled = true;
                        this.loadProjectSettingsToolStripMenuItem.Enabled = true;                        
                        this.toolStripMenuSkew.Enabled = false;
                        this.skewCorrectionToolStripMenuItem.Enabled = false;
                        this.toolStripOutSplit.Enabled = false;
                        this.toolStripMenusplit.Enabled = false;
                        this.progressBar2P.Maximum = 100;
                        this.progressBar1P.Maximum = 100;

					this.statusChange(true);
                    this.affichageInOut();						
                    this.buttonUnfold.Enabled = false;
                    // Starts the preview for the queued card images. The completion handler
                    // re-enables Unfold and the other controls.
                    this.backgroundWorkerPreview.RunWorkerAsync();					
                }
                else 
                {
					this.imageStatusP.Visible = false;
					this.statusChange(false);                        
			}
		}
            catch(Exception)
            {
                  MessageBox.Show("There was an error when opening the image.\nThe format of the image is not supported.", "Opening Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);  
                  return;
           }
        }

        /// <summary>
        /// Selects no enhancement. Every enhancement handler sets all eight items so that exactly
        /// one option is checked in each of the two menus, then redraws through affichageInOut.
        /// </summary>
        private void noEnhancementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.noEnhancementToolStripMenuItem.Checked = true;
            this.automaticColorEnhancementdefaultToolStripMenuItem.Checked = false;
            this.grayscaleToolStripMenuItem.Checked = false;
            this.blackAndWhiteToolStripMenuItem.Checked = false;
            this.toolStripMenuItem4.Checked = true;
            this.toolStripMenuItem5.Checked = false;
            this.toolStripMenuItem6.Checked = false;
            this.toolStripMenuItem7.Checked = false;
            this.affichageInOut();

        }

        /// <summary>
        /// Selects automatic colour enhancement in both menus (with toolStripMenuItem5 as its twin)
        /// and redraws.
        /// </summary>
        private void automaticColorEnhancementdefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.noEnhancementToolStripMenuItem.Checked = false;
            this.automaticColorEnhancementdefaultToolStripMenuItem.Checked = true;
            this.grayscaleToolStripMenuItem.Checked = false;
            this.blackAndWhiteToolStripMenuItem.Checked = false;
            this.toolStripMenuItem4.Checked = false;
            this.toolStripMenuItem5.Checked = true;
            this.toolStripMenuItem6.Checked = false;
            this.toolStripMenuItem7.Checked = false;
            this.affichageInOut();

        }

        /// <summary>
        /// Selects grayscale in both menus (with toolStripMenuItem6 as its twin) and redraws.
        /// </summary>
        private void grayscaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.noEnhancementToolStripMenuItem.Checked = false;
            this.automaticColorEnhancementdefaultToolStripMenuItem.Checked = false;
            this.grayscaleToolStripMenuItem.Checked = true;
            this.blackAndWhiteToolStripMenuItem.Checked = false;
            this.toolStripMenuItem4.Checked = false;
            this.toolStripMenuItem5.Checked = false;
            this.toolStripMenuItem6.Checked = true;
            this.toolStripMenuItem7.Checked = false;
            this.affichageInOut();
        }

        /// <summary>
        /// Selects black and white in both menus (with toolStripMenuItem7 as its twin) and redraws.
        /// </summary>
        private void blackAndWhiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.noEnhancementToolStripMenuItem.Checked = false;
            this.automaticColorEnhancementdefaultToolStripMenuItem.Checked = false;
            this.grayscaleToolStripMenuItem.Checked = false;
            this.blackAndWhiteToolStripMenuItem.Checked = true;
            this.toolStripMenuItem4.Checked = false;
            this.toolStripMenuItem5.Checked = false;
            this.toolStripMenuItem6.Checked = false;
            this.toolStripMenuItem7.Checked = true;
            this.affichageInOut();
           
        }

        /// <summary>
        /// Twin of the no-enhancement handler; it sets the same eight states, so either menu gives
        /// the same result.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            this.noEnhancementToolStripMenuItem.Checked = true;
            this.automaticColorEnhancementdefaultToolStripMenuItem.Checked = false;
            this.grayscaleToolStripMenuItem.Checked = false;
            this.blackAndWhiteToolStripMenuItem.Checked = false;
            this.toolStripMenuItem4.Checked = true;
            this.toolStripMenuItem5.Checked = false;
            this.toolStripMenuItem6.Checked = false;
            this.toolStripMenuItem7.Checked = false;
            this.affichageInOut();
        }

        /// <summary>
        /// Twin of the automatic-enhancement handler.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            this.noEnhancementToolStripMenuItem.Checked = false;
            this.automaticColorEnhancementdefaultToolStripMenuItem.Checked = true;
            this.grayscaleToolStripMenuItem.Checked = false;
            this.blackAndWhiteToolStripMenuItem.Checked = false;
            this.toolStripMenuItem4.Checked = false;
            this.toolStripMenuItem5.Checked = true;
            this.toolStripMenuItem6.Checked = false;
            this.toolStripMenuItem7.Checked = false;
            this.affichageInOut();
        }

        /// <summary>
        /// Twin of the grayscale handler.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            this.noEnhancementToolStripMenuItem.Checked = false;
            this.automaticColorEnhancementdefaultToolStripMenuItem.Checked = false;
            this.grayscaleToolStripMenuItem.Checked = true;
            this.blackAndWhiteToolStripMenuItem.Checked = false;
            this.toolStripMenuItem4.Checked = false;
            this.toolStripMenuItem5.Checked = false;
            this.toolStripMenuItem6.Checked = true;
            this.toolStripMenuItem7.Checked = false;
            this.affichageInOut();
        }

        /// <summary>
        /// Twin of the black-and-white handler.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            this.noEnhancementToolStripMenuItem.Checked = false;
            this.automaticColorEnhancementdefaultToolStripMenuItem.Checked = false;
            this.grayscaleToolStripMenuItem.Checked = false;
            this.blackAndWhiteToolStripMenuItem.Checked = true;
            this.toolStripMenuItem4.Checked = false;
            this.toolStripMenuItem5.Checked = false;
            this.toolStripMenuItem6.Checked = false;
            this.toolStripMenuItem7.Checked = true;
            this.affichageInOut();
        }
        /// <summary>
        /// Selects standard quality. The three quality options are mirrored by toolStripMenuItem9,
        /// 10 and 11. Unlike the enhancement handlers, these only set check marks and do not
        /// redraw.
        /// </summary>
        private void standardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.standardToolStripMenuItem.Checked = true;
            this.betterQualitytakesLongerTimeToolStripMenuItem.Checked = false;
            this.bestQualitytakesLongestTimeToolStripMenuItem.Checked = false;
            this.toolStripMenuItem9.Checked = true;
            this.toolStripMenuItem10.Checked = false;
            this.toolStripMenuItem11.Checked = false;
        }
        /// <summary>
        /// Selects better quality in both menus, with toolStripMenuItem10 as its twin.
        /// </summary>
        private void betterQualitytakesLongerTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.standardToolStripMenuItem.Checked = false;
            this.betterQualitytakesLongerTimeToolStripMenuItem.Checked = true;
            this.bestQualitytakesLongestTimeToolStripMenuItem.Checked = false;
            this.toolStripMenuItem9.Checked = false;
            this.toolStripMenuItem10.Checked = true;
            this.toolStripMenuItem11.Checked = false;
        }
        /// <summary>
        /// Selects best quality in both menus, with toolStripMenuItem11 as its twin.
        /// </summary>
        private void bestQualitytakesLongestTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.standardToolStripMenuItem.Checked = false;
            this.betterQualitytakesLongerTimeToolStripMenuItem.Checked = false;
            this.bestQualitytakesLongestTimeToolStripMenuItem.Checked = true;
            this.toolStripMenuItem9.Checked = false;
            this.toolStripMenuItem10.Checked = false;
            this.toolStripMenuItem11.Checked = true;
        }
        /// <summary>
        /// Twin of the standard-quality handler.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            this.standardToolStripMenuItem.Checked = true;
            this.betterQualitytakesLongerTimeToolStripMenuItem.Checked = false;
            this.bestQualitytakesLongestTimeToolStripMenuItem.Checked = false;
            this.toolStripMenuItem9.Checked = true;
            this.toolStripMenuItem10.Checked = false;
            this.toolStripMenuItem11.Checked = false;
        }
        /// <summary>
        /// Twin of the better-quality handler.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            this.standardToolStripMenuItem.Checked = false;
            this.betterQualitytakesLongerTimeToolStripMenuItem.Checked = true;
            this.bestQualitytakesLongestTimeToolStripMenuItem.Checked = false;
            this.toolStripMenuItem9.Checked = false;
            this.toolStripMenuItem10.Checked = true;
            this.toolStripMenuItem11.Checked = false;
        }
        /// <summary>
        /// Twin of the best-quality handler.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            this.standardToolStripMenuItem.Checked = false;
            this.betterQualitytakesLongerTimeToolStripMenuItem.Checked = false;
            this.bestQualitytakesLongestTimeToolStripMenuItem.Checked = true;
            this.toolStripMenuItem9.Checked = false;
            this.toolStripMenuItem10.Checked = false;
            this.toolStripMenuItem11.Checked = true;
        }

        /// <summary>
        /// A mouse click on the input picture opens its small context menu at the pointer, whether
        /// or not it is already showing.
        /// </summary>
        private void mouseClickPictureDin(object sender, MouseEventArgs e)
        {
            this.contextMenuStripInSmall.Show(Control.MousePosition);
        }

        /// <summary>
        /// A mouse click on the output picture opens its small context menu at the pointer.
        /// </summary>
        private void mouseClickPictureBox(object sender, MouseEventArgs e)
        {

            this.contextMenuStripOutSmall.Show(Control.MousePosition);
        }

        /// <summary>
        /// Toggles chapter finding. Both handlers read the new state from
        /// findChaptersToolStripMenuItem, so clicking either item flips the same state.
        /// bool_hyperlink keeps that state for use elsewhere.
        /// </summary>
        private void toolStripMenuItemFind_Click(object sender, EventArgs e)
        {
            this.bool_hyperlink = !this.findChaptersToolStripMenuItem.Checked;
            this.findChaptersToolStripMenuItem.Checked = this.bool_hyperlink;
            this.toolStripMenuItemFind.Checked = this.bool_hyperlink;
        }
        /// <summary>
        /// Twin of the handler above; both items end up with the new bool_hyperlink value.
        /// </summary>
        private void findChaptersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.bool_hyperlink = !this.findChaptersToolStripMenuItem.Checked;
            this.findChaptersToolStripMenuItem.Checked = this.bool_hyperlink;
            this.toolStripMenuItemFind.Checked = this.bool_hyperlink;
        }

        private void backgroundWorkerRSS_DoWork(object sender, DoWorkEventArgs e)
        {

        }
        /// <summary>
        /// Opens a link label's target. LinkData that is not a string becomes null through "as" and
        /// is ignored.
        /// </summary>
        private void rssLabel1_LinkClicked (object sender, LinkLabelLinkClickedEventArgs e)
        {
            string testo = e.Link.LinkData as string;

            if (null != testo)
            {
                if (testo.StartsWith("www") || testo.StartsWith("http://"))
                {
                    System.Diagnostics.Process.Start(testo);                
                }
            }

        }

	}		
}
