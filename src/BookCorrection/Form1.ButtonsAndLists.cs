/*
 * Handles the main form's buttons, menus and its two checked lists. Each project button sets the
 * project type and calls openFiles, which fills listeImage and starts the preview worker. The
 * Unfold button starts backgroundWorker, whose DoWork, ProgressChanged and RunWorkerCompleted
 * handlers drive the progress bars and then restore the controls. The in list holds full source
 * paths, each with a matching .snp parameter file in myDocDirectory; the out list holds result
 * file names inside that folder, which the save handlers copy to a chosen directory. Shared fields
 * such as project, projectLetter, vider, bool_file and bool_save carry state between handlers, and
 * affichageInOut redraws the sample previews from the current menu choices.
 */
using System;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Globalization;


namespace BookCorrection
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shows or hides the page and book progress labels and bars together, so the four widgets
		/// are always in the same visibility state.
		/// </summary>
		private void statusChange(bool inv)
		{
			labelPageP.Visible = inv;
			labelBookP.Visible= inv;
			progressBar1P.Visible = inv;
			progressBar2P.Visible = inv;
		}
		
		/// <summary>
		/// Copies the string into unmanaged ANSI memory, assigns it to the std::string at os, then frees
		/// that block, so the native side must not keep the pointer after the assignment returns.
		/// </summary>
		unsafe void MarshalString(string s,void* os)
		{
		  sbyte * astr;
		  // StringToHGlobalAnsi converts through the system's default ANSI code page, so
		  // characters that page cannot represent do not reach the native string unchanged.
		  IntPtr ansi=Marshal.StringToHGlobalAnsi(s);    
		  astr=(sbyte *)ansi.ToPointer();
		  Module1.StringAssign((std.basic_string*)os,astr);
		  IntPtr block =new IntPtr((void *)astr);
		  Marshal.FreeHGlobal(block);
		  return;
		}
		
		unsafe void MarshalChar(string s,sbyte * chars)
		{
		  IntPtr ansi=Marshal.StringToHGlobalAnsi(s); 
		  chars=(sbyte *)ansi.ToPointer();
		  return;
		}
		
		//==============================================
		// Menu ://
		//==============================================
		
		
		
		
		
		// Exit button :
		
		void exitToolStripMenuItem_Click(object objSender, EventArgs evtArgs)
		{
			this.Close();
		}
		
		// Save button :
		
		void butSaveOut_Click(object objSender, EventArgs evtArgs)
		{
			saveFileDialogOut.ShowDialog();
		}
		
		
		// Book button:
		
		void buttonOpenInBatch_Click(object objSender, EventArgs evtArgs)
		{
			openFileDialogInB.ShowDialog();
		}
		
		
		
		
		
		// Button Choice Rubber ::
		
		
		void getDocumentFormat(int index)
		{
		    // Sets formatDoc to the quotient of the two literals for the chosen list index, for
		    // example index 3 gives 297.0/210, about 1.414. The ".0" forces floating-point
		    // division; without it 205/145 would be integer division and give 1. Index 0 and any
		    // index outside 0..51 leave formatDoc at 0. Several indices share a value, such as 6
		    // and 8, 14 and 16, or 26, 28 and 30.
		    switch(index)
			{
				case 0 :
					formatDoc=0;
					break;
				
				case 1: 
					formatDoc= 205.0/145;
					break;
				
				case 2:
					formatDoc= 841.0/594;
					break;
				
				case 3:
					formatDoc= 297.0/210;
					break;
				
				case 4: 
					formatDoc= 140.0/99;
					break;   
					
				case 5: 
					formatDoc= 99.0/70;
					break;
					
				case 6:
					formatDoc= 105.0/74;
					break;
				
				case 7:
					formatDoc= 148.0/105;
					break;
				
				case 8: 
					formatDoc= 105.0/74;
					break;
				
				case 9: 
					formatDoc= 1.414;
					break;
					
				case 10: 
					formatDoc= 1000.0/707;
					break;
					
				case 11:
					formatDoc= 1.414;
					break;
				
				case 12:
					formatDoc= 500.0/353;
					break;
				
				case 13: 
					formatDoc= 1.412;
					break;
					
				case 14: 
					formatDoc= 125.0/88;
					break;
					
				case 15:
					formatDoc= 1.408;
					break;
				
				case 16:
					formatDoc= 125.0/88;
					break;
				
				case 17: 
					formatDoc= 44.0/31;
					break;
				
				case 18: 
					formatDoc= 31.0/22;
					break ;
					
				case 19: 
					formatDoc= 44.0/31;
					break;
					
				case 20: 
					formatDoc= 229.0/324;
					break;
				
				case 21:
					formatDoc= 162.0/229;
					break;
				
				case 22: 
					formatDoc= 229.0/324;
					break;
				
				case 23: 
					formatDoc= 162.0/229;
					break;
				
				case 24:
					formatDoc= 19.0/27;
					break;
				
				case 25:
					formatDoc= 771.0/1090;
					break;
				
				case 26:
					formatDoc= 45.0/64;
                  break;
				  
				case 27: 
					formatDoc= 32.0/45;
					break;
				
				case 28: 
					formatDoc= 45.0/64;
					break;
				
				case 29: 
					formatDoc= 32.0/45;
					break;
				
				case 30:
					formatDoc= 45.0/64;
                   break;
				  
				case 31: 
					formatDoc= 43.0/61;
					break;
				
				case 32:
					formatDoc= 61.0/86;
					break;
				
				case 33: 
					formatDoc= 43.0/61;
					break;
				
				case 34:
					formatDoc= 22.0/17;
					break;
				
				case 35: 
					formatDoc= 28.0/17;
					break;
					
				case 36:
					formatDoc= 17.0/11;
					break;
				
				case 37:
					formatDoc= 11.0/17;
					break;
				
				case 38:
					formatDoc= 43.0/61;
					break;
				
				case 39:
					formatDoc= 469.0/368;
					break;
				
				case 40:
					formatDoc= 1.75;
					break;
				
				case 41:
					formatDoc= 157.0/84;
					break;
				
				case 42:
					formatDoc= 507.0/394;
					break;
				
				case 43:
					formatDoc= 533.0/419;
					break;
				
				case 44:
					formatDoc= 93.0/74;
					break;
				
				case 45:
					formatDoc= 584.0/457;
					break;
				
				case 46:
					formatDoc= 609.0/482;
					break;
				
				case 47:
					formatDoc= 634.0/507;
					break;
				
				case 48:
					formatDoc= 761.0/559;
					break;
				
				case 49:
					formatDoc= 64.0/41;
					break;
				
				case 50:
					formatDoc= 1.57;
					break;
				
				case 51:
					formatDoc= 1.0;
					break;
				 
			    default :
				    formatDoc= 0;
				    break;
		  }
					
		}
		
		/// <summary>
		/// The dialog is modal, so this returns only once the user closes it; whatever consumes the
		/// chosen path is not handled here.
		/// </summary>
		void buttonSaveMulti_Click(object objSender, EventArgs evtArgs)
		{
			saveMultiDialogOut.ShowDialog();        
		}

		// Book/document ==========================================
		
		void bookToolStripMenuItem_Click(object objSender, EventArgs evtArgs)
		{
			// modePage is set only after the modal dialog returns, so code that runs while the
			// dialog is still open sees the previous modePage value.
			openFileDialogInB.ShowDialog();
			modePage=0 ;
		}
		
		/// <summary>
		/// vis enables or disables the editing controls and both view menu items; the output
		/// picture box is always left enabled, and vis2 only governs the New Project menu item, so
		/// the two can be set independently.
		/// </summary>
		void visibleSnap(bool vis, bool vis2)
		{
			checkListBoxIn.Enabled= vis;
			checkListBoxOut.Enabled=vis;
			pictureBox.Enabled=vis;
			pictureBoxDin.Enabled= vis;
			scalablePictureBoxIn.Enabled = vis;
			scalablePictureBoxOut.Enabled = true;
			buttonUnfold.Enabled = vis;
			whatYouSeeToolStripMenuItem.Enabled= vis;
			whatYouWantToolStripMenuItem.Enabled = vis;
			newProjectToolStripMenuItem.Enabled = vis2;
			buttonRotateMoins.Enabled= vis;
			buttonRotatePlus.Enabled= vis;
					
		}
		
		/// <summary>
		/// Turns the save button and both save menu items on or off together.
		/// </summary>
		void visibleSave(bool vis)
		{
		  buttonSave.Enabled = vis;
          saveAPDFToolStripMenuItem.Enabled= vis;
		  saveAllToolStripMenuItem.Enabled = vis;					
			
		}
		
		// Bookbutton =============================================
		
		
		void buttonBook_Click(object objSender, EventArgs evtArgs)
		{
			try
			{
				
				// vider is true only when the user switches from another project type, which tells
				// openFiles to delete the previous results and clear both lists before loading.
				if(project!=3)
				   vider=true;
				else
				   vider=false;
				
				// Project code 3 with letter "b" selects the book samples in affichageInOut.
				project=3;
				projectLetter="b";
		        bool_save=false;
		        // Setting bool_file to true re-arms the one-time error message in
		        // listBoxIn_SelectedIndexChanged.
		        bool_file=true;
				buttonUnfold.Enabled=false;
				
				openFiles();}
			catch(Exception)
			  { MessageBox.Show("There was an error when opening the image.\nThe format of the image is not supported.","Opening Error",MessageBoxButtons.OK,MessageBoxIcon.Error);}
		}
		/// <summary>
		/// Swaps in the pressed image; the replaced image is disposed right away so its GDI+ handle
		/// is released instead of waiting for finalization.
		/// </summary>
		void buttonBook_MouseEnter(object objSender, EventArgs evtArgs)
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
		    Image old = this.buttonBook.Image;
		    this.buttonBook.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBookPress.Image")));
		    if (old != null) old.Dispose();
		}
		
		void buttonBook_MouseLeave(object objSender, EventArgs evtArgs)
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
		    Image old = this.buttonBook.Image;
		    this.buttonBook.Image = ((System.Drawing.Image)(resources.GetObject("buttonBook.Image")));
		    if (old != null) old.Dispose();
		}
		
		void button2_Click(object objSender, EventArgs evtArgs)
		{
			openFileDialogInB.ShowDialog();
			// modePage is set to 1 here, whereas the Book menu item sets it to 0 after the same
			// dialog.
			modePage=1 ;
		}
		
		void buttonPathOut_Click(object objSender, EventArgs evtArgs)
		{
			// If the folder dialog is cancelled, directoryOut is reset to the root of drive C
			// rather than kept at its previous value.
			if (folderBrowserDialogOut.ShowDialog()== DialogResult.OK)
			{
				directoryOut= folderBrowserDialogOut.SelectedPath;
				
			}
			else
			{
				directoryOut = @"C:\";
			}
		}
		

		
		// context menu In ===========================================================================================
		
		//remove image

		void contextMenuStripIn_remove(object objSender, EventArgs evtArgs)
		{
			// Each pass removes CheckedItems[0], and the checked collection shrinks with every
			// removal, so the loop ends once no checked item is left. Before removing, it deletes
			// the item's parameter file, named after the source file without its extension plus
			// ".snp" in myDocDirectory.
			if (this.checkListBoxIn.CheckedItems.Count != 0)
			{	
				while(this.checkListBoxIn.CheckedItems.Count != 0)
				{
					string transfert= myDocDirectory +@"\" +  Path.GetFileNameWithoutExtension(this.checkListBoxIn.CheckedItems[0].ToString())+".snp";
					
					if (File.Exists( transfert))
					{
						File.Delete(transfert);	
					}					
				
					this.checkListBoxIn.BeginUpdate();
					this.checkListBoxIn.Items.Remove(this.checkListBoxIn.CheckedItems[0]);	
					this.checkListBoxIn.EndUpdate();
				}
				
			}
			
			contextMenuStripIn.Close();
			
			// blanking
			//  no more images :
			if(this.checkListBoxIn.Items.Count==0)
			{
				// With the list empty, the editing controls are disabled but New Project stays
				// enabled, and the input display is cleared.
				visibleSnap(false, true);
				scalablePictureBoxIn.Picture = null;
		    }
			else
			{
				// Selecting the first remaining row fires listBoxIn_SelectedIndexChanged, which
				// reloads that image and its parameters into the input display.
				this.checkListBoxIn.SetSelected(0,true);	
			}
		}
		
		//update picture in "displaybox"
		
		void listBoxIn_SelectedIndexChanged(object objSender, EventArgs evtArgs)
		{
			try
			{
				// In-list items are full source paths, so the selected item's text is opened
				// directly as a file.
				if(this.checkListBoxIn.Text!=""&&this.checkListBoxIn.SelectedIndex>=0)
				{
					using (FileStream fs=new FileStream(this.checkListBoxIn.Items[this.checkListBoxIn.SelectedIndex].ToString(), FileMode.Open, FileAccess.Read))
					{
					// The stream is opened read-only and closed after the parameters are set, or
					// when they fail, so the source file is not held by the list after this call.
					scalablePictureBoxIn.Picture =(Bitmap) Image.FromStream(fs);
					
                     bool rule;
					
                     
					// rule is the opposite of the Rules menu item's checked state and is passed to
					// typeP before the parameters are loaded.
					if(this.toolStripMenuRules.Checked==false)
					{
						rule =  true;
					}
					else
					{
						rule =false;
					}

					string transfert;
					
					// important boolean rule
					scalablePictureBoxIn.typeP(project,rule);
					
					// update prm
					if(scalablePictureBoxIn.PictureBox.Image!=null)
					{
					  transfert= myDocDirectory+@"\" +  Path.GetFileNameWithoutExtension(this.checkListBoxIn.Items[this.checkListBoxIn.SelectedIndex].ToString())+".snp";
					  scalablePictureBoxIn.setPRM(transfert);	
					}
					
					fs.Close();
					}
				}
			}
			catch(Exception ex)
			   {
			   // The message is shown only once; later failures stay silent until a project button
			   // sets bool_file back to true.
			   if(bool_file==true)
			     {
			     	 MessageBox.Show(ex.Message,"File not found...IVI");
			     	bool_file=false;
			     }
			}
		}
		
		// Context menu Out ==========================================================================================
		
		// remove images

		void contextMenuStripOut_remove(object objSender, EventArgs evtArgs)
		{
		   // effacer 
			if (this.checkListBoxOut.CheckedItems.Count != 0)
			{	
			// Always removes the first checked index and deletes its file from myDocDirectory; the
			// output display is cleared first. Once an item is removed the checked indices shift
			// down, so index 0 again names the next checked item until none remain.
			do
			  {
			     int nb=checkListBoxOut.CheckedIndices[0];
			     scalablePictureBoxOut.Picture=null;
			     File.Delete(myDocDirectory+ @"\"+checkListBoxOut.CheckedItems[0].ToString());
		         this.checkListBoxOut.BeginUpdate();
				 this.checkListBoxOut.Items.RemoveAt(nb); 
 				 this.checkListBoxOut.EndUpdate();
		
			  }	
			 while(this.checkListBoxOut.CheckedItems.Count != 0);
			 
				}
			

			
			contextMenuStripOut.Close();
			
			
			// With no results left, the save button and save menu items are disabled.
			if(this.checkListBoxOut.Items.Count==0)
			{	
				 visibleSave(false);
	      	
		     }
		}
		
		// update picture in "displayboxOut"
		
		void listBoxOut_SelectedIndexChanged(object objSender, EventArgs evtArgs)
		{			
			try
			{
				if(this.checkListBoxOut.Text!=""&&this.checkListBoxOut.SelectedIndex>=0)
				{	  
					// Out-list items are bare file names, so the path is rebuilt under
					// myDocDirectory. Image.FromFile keeps that file open while the image is in
					// use.
					string transfert=Path.Combine(myDocDirectory, this.checkListBoxOut.Items[this.checkListBoxOut.SelectedIndex].ToString());
					scalablePictureBoxOut.Picture = (Bitmap)Image.FromFile(transfert);  		
				}
			  }  
			catch(Exception ex)
			  {
			  	MessageBox.Show(ex.Message,"File not found...IZO");
			  }
		}
		
		// SaveAs
		
		void toolStripMenuSaveAs_Click(object objSender, EventArgs evtArgs)
		{
			try
			{

				// only selected items
				contextMenuStripOut.Close();
				// Only checked out-list items are copied, and nothing happens if none is checked
				// or the folder dialog is cancelled.
				if(this.checkListBoxOut.CheckedItems.Count!=0)
				{	
					//Fentre de dialogue de la selection du chemin
					if( folderBrowserDialogOut.ShowDialog()== DialogResult.OK)
					{
						directoryOut= folderBrowserDialogOut.SelectedPath;

						int o=0;
						while(o < this.checkListBoxOut.CheckedItems.Count)
						{
							string transfertIn = myDocDirectory+@"\"+this.checkListBoxOut.CheckedItems[o].ToString();
							string transfertOut= directoryOut+ @"\"+this.checkListBoxOut.CheckedItems[o].ToString();
							// File.Copy without overwrite throws if the target already exists; the
							// catch then shows the message and the items after it are not copied,
							// and bool_save stays unchanged.
							File.Copy(transfertIn,transfertOut);
							o=o+1;
						}
						
						bool_save=false;
					}  
				}
			}  
			catch(Exception ex)
			  {
			  	MessageBox.Show(ex.Message,"Error occurs during saving...");
			  }

		}
		
		// save all

		void contextMenuStripOut_saveall(object objSender, EventArgs evtArgs)
		{
			try
			{

			
				contextMenuStripOut.Close();
				// The progress widgets are shown before the folder dialog and hidden again after
				// it, even when the dialog is cancelled.
				statusChange(true);
					
				// determinate bar
					
				if( folderBrowserDialogOut.ShowDialog()== DialogResult.OK)
				{
					directoryOut= folderBrowserDialogOut.SelectedPath;

					int z;
					// unselect every thing so the bar so don't fill up by itself
					for(z=0; z<(this.checkListBoxOut.Items.Count);z=z+1 )
					{
						// Every row is deselected first so the select/deselect cycle below starts
						// from a clean list.
						checkListBoxOut.SetSelected(z,false);
					}

					// now determinate bar
					progressBar2P.Maximum = this.checkListBoxOut.Items.Count;	
					progressBar2P.Value = 0;						
					
					int j=0;
					while(j < (this.checkListBoxOut.Items.Count))
					{
						
						// determinate bar
						progressBar2P.Value = progressBar2P.Value + 1;
						// Selecting the row fires listBoxOut_SelectedIndexChanged, which shows the
						// file being saved in the output display; it is deselected again after the
						// copy.
						this.checkListBoxOut.SetSelected(j,true);	
						
						string transfertIn = myDocDirectory+@"\"+this.checkListBoxOut.Items[j].ToString();
						string transfertOut= directoryOut+ @"\"+this.checkListBoxOut.Items[j].ToString();
						
						if(File.Exists(transfertOut))
						  {
						  	string question= "File " + transfertOut+" already exists.\nDo you want to replace it?";
						  	string title="Save Images";

						  	MessageBoxButtons boutons=MessageBoxButtons.YesNo;
						  	// If the user answers No, the existing file is kept and the loop goes
						  	// on to the next item.
						  	if(MessageBox.Show(this, question, title, boutons )== DialogResult.Yes )
						  		// overwrite
						  	      File.Copy(transfertIn,transfertOut,true);	
						  }
						else
						  File.Copy(transfertIn,transfertOut);
						
						this.checkListBoxOut.SetSelected(j,false);	
						
						j=j+1;
					}
						
					bool_save=false;
					}  
				
				statusChange(false);
				}  
			catch(Exception ex)
			  {
			  	MessageBox.Show(ex.Message,"Error occurs during saving...");
			  }
		}
		
		
			
		
		/*
		 * 
		 * 
		 *  Main button: unfold pages
		 *  
		 *  
		 * 
		 */
		
		// Start Backgroundworker thread unfolding
		
	    // unfold pages and show results

		void buttonUnfold_Click(object objSender, EventArgs evtArgs)
		{
			//  ok for unfolding
			buttonUnfold.Enabled=false;
            // Cancel is enabled, and every button that could open new files is disabled, so the
            // user cannot start a new load while the worker runs.
            buttonCancel.Enabled=true;	

		    visibleSave(false);
		    statusChange(true);
        
		    imageStatusP.Visible=true;
		 	// so we can cancel the proccess
		    buttonCancel.Enabled= true;
		    // dont allowed to open!
		    buttonUnfold.Enabled=false;
		    buttonCard.Enabled=false;
		    buttonWhiteBoard.Enabled=false;
		    buttonDoc.Enabled=false;
		    buttonBook.Enabled=false;
		   
		    
		    this.Cursor=Cursors.WaitCursor;
		    visibleSnap(false, false);
     		scalablePictureBoxOut.Picture = null;

		    // determinate bar
		    progressBar2P.Maximum= this.checkListBoxIn.CheckedItems.Count;
		    progressBar2P.Value = 0;
		    progressBar1P.Value = 0;
		    progressBar1P.Maximum = 100;   // hundred pixel for each image
		    

		    // Background so we don't freeze
		    backgroundWorker.RunWorkerAsync();
		}
		
		/// <summary>
		/// k indexes the checked items, not the whole list: it selects the list row holding the
		/// k-th checked image, which also triggers the selection handler.
		/// </summary>
		private void selectIn( int k)
		{
			this.checkListBoxIn.SetSelected(this.checkListBoxIn.CheckedIndices[k],true);
		}
		
		/// <summary>
		/// Deselects every out-list row; it selects nothing in their place.
		/// </summary>
		private void selectOut()
		{
			 for(int j=0;(j<this.checkListBoxOut.Items.Count);j=j+1 )
              {
		             this.checkListBoxOut.SetSelected(j,false);
		      }
		
		}
		
				
		/// <summary>
		/// Loads the given file into the output display through a read-only stream; any error is
		/// shown in a message box instead of being thrown.
		/// </summary>
		private void drawOut(string imageName)
		{
			try
			{	
				using (FileStream fs=new FileStream(imageName, FileMode.Open, FileAccess.Read))
				{
				
			    if(fs!=null)
				{
			  		scalablePictureBoxOut.Picture =(Bitmap) Image.FromStream(fs);
				}
			    fs.Close();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(this,ex.Message);
			}
		}
		
		/// <summary>
		/// Unlike the selection handler, this always passes rule as true to typeP, then loads the
		/// .snp file named after the image into the input display.
		/// </summary>
		private void drawIn(string imageName)
		{
			try
			{
				using (FileStream fs=new FileStream(imageName, FileMode.Open, FileAccess.Read))
				{
				
			    if(fs!=null)
				{
			  		scalablePictureBoxIn.Picture =(Bitmap) Image.FromStream(fs);
				}
			    fs.Close();
				}
			    
			    string head_prm;
			    
			    head_prm =  myDocDirectory + @"\"+ Path.GetFileNameWithoutExtension(imageName)+ ".snp";
				
			    scalablePictureBoxIn.typeP(project,true);
			    scalablePictureBoxIn.setPRM(head_prm);
			}
			catch(Exception ex)
			{
				MessageBox.Show(this,ex.Message);
			}
		}
		
		/// <summary>
		/// nameOut is a bare file name in myDocDirectory; it is added, already checked, only if it
		/// is not listed yet and the file exists, so repeated calls add at most one entry.
		/// </summary>
		private void updateListOut(string nameOut)
		{
			
			
			string outputPath=  myDocDirectory +@"\"+ nameOut;
			
			// list out
			checkListBoxOut.BeginUpdate();
			
		    if(!checkListBoxOut.Items.Contains(nameOut)&&File.Exists(outputPath))
		    	if(File.Exists(outputPath))
		    	{
		    		checkListBoxOut.Items.Add(nameOut,true);
		   }
            
            checkListBoxOut.EndUpdate();
		}
		
        /// <summary>
        /// Both halves are added, checked and in left-then-right order, only when the left name is
        /// not listed yet and both files exist in myDocDirectory. If either file is missing,
        /// neither is added.
        /// </summary>
        private void updateListOutLR(string nameOutLeft,string nameOutRight)
		{
            
			string outputPathLeft=  myDocDirectory + @"\" +nameOutLeft;
			string outputPathRight=  myDocDirectory +@"\"+ nameOutRight;
			
			// list out
			checkListBoxOut.BeginUpdate();
		    if(!checkListBoxOut.Items.Contains(nameOutLeft)&&File.Exists(outputPathLeft)&&File.Exists(outputPathRight))
		    	if(File.Exists(outputPathLeft)&&File.Exists(outputPathRight))
		    	{
		    		checkListBoxOut.Items.Add(nameOutLeft,true);
		    		checkListBoxOut.Items.Add(nameOutRight,true);

		    	}
            	checkListBoxOut.EndUpdate();
		}
		
		
		// When Option/unfold...
		// Launch a new worker thread
        void backgroundWorker_DoWork(object sender,DoWorkEventArgs e)
		{   
			// unfold snapter pages	 with multiThreads
			unfoldPages(sender as BackgroundWorker, e);
		    
		    // The controls belong to the UI thread: Invoke runs these updates there.
		    Invoke(new Action(() => {
		    // This block runs whenever unfoldPages returns, including after a cancellation, so the
		    // controls are re-enabled in both cases.
		    visibleSnap(true, true);
		    			        			        			    
		    buttonCard.Enabled=true;
		    buttonDoc.Enabled=true;
		    buttonWhiteBoard.Enabled=true;
		    buttonBook.Enabled=true; 
		    
		    buttonCancel.Enabled=false;
		    buttonUnfold.Enabled=true;
		    visibleSave(true);
		    }));
		}
		
		
		/* 
		 * 
		 * Stop processes ==============================================================
		 * 
		 */
		 
		void buttonCancel_Click(object objSender, EventArgs evtArgs)
		{
			progressBar1P.Value=0;
			progressBar2P.Value=0;
			
			// CancelAsync only sets CancellationPending; the work stops only when unfoldPages
			// checks that flag, while the bars and status are reset here right away.
			backgroundWorker.CancelAsync();
	
			buttonCancel.Enabled= false;
			statusChange(false);
			imageStatusP.Visible=false;
		}
		
		// for the progress bar
		public void backgroundWorker_ProgressChanged(object sender, System.ComponentModel. ProgressChangedEventArgs e)
		{
		   
	     	// Values above 100 are ignored, so progressBar1P.Value never exceeds the Maximum of
	     	// 100 set in buttonUnfold_Click.
	     	if (e.ProgressPercentage <= 100  )
	            progressBar1P.Value = e.ProgressPercentage;
	        
		}
		
		
		// End of the background worker thread
		
		void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
						// End:
			if(e.Error!=null)
			{
				// On error the step text and image status indicator are left as they were; only
				// the progress widgets are hidden.
				MessageBox.Show(e.Error.Message);
				statusChange(false);
			}
			else if(e.Cancelled==true)
			{
				stripStepP.Text = rm.GetString("StringReady",new CultureInfo(language));
				imageStatusP.Visible=false;	
				statusChange(false);
			}
			else
			{
				statusChange(false);
				imageStatusP.Visible=false;
				stripStepP.Text = rm.GetString("StringReady",new CultureInfo(language));	
			}	   
			
			// GC.Collect(0) collects only generation 0.
			GC.Collect(0);
			
			this.Cursor=Cursors.Arrow;
			
							
			// reset deselected
			if( checkListBoxIn.Items.Count!=0)
			{
				// All input images are unchecked so the next unfold starts with nothing checked,
				// and selecting row 0 reloads the first image through the selection handler.
				for(int j=0;(j<this.checkListBoxIn.Items.Count);j=j+1 )
              	{
				
					this.checkListBoxIn.SetItemChecked(j,false );
		      	}
				this.checkListBoxIn.SetSelected(0,true );
			}
			
			// reset deselected
			if( checkListBoxOut.Items.Count!=0)
			{
				// Rows from index 1 onward are deselected, and then row 0 is selected, so the
				// first result is the one shown.
				for(int j=1;(j<this.checkListBoxOut.Items.Count);j=j+1 )
	              {
					
					   this.checkListBoxOut.SetSelected(j,false );
			      }
				
				this.checkListBoxOut.SetSelected(0,true );
			}	
			
		}
		
		
		/*
		 * 
		 * 
		 * 
		 * 
		 *    Bottom French Buttons
		 *
		 */
		
		
		void buttonCard_Click(object objSender, EventArgs evtArgs)
		{
			
		 try
		 {
			// Same flow as the book button, with project code 2 and letter "c" selecting the card
			// samples.
			if(project!=2)
			   vider=true;
			else
			   vider=false;
			
		    project=2;
			projectLetter="c";
		    bool_save=false;
		    bool_file=true;
			buttonUnfold.Enabled=false;

			openFiles();
		  }
		  
		 catch(Exception)
		  {			 
		  	MessageBox.Show("There was an error when opening the image.\nThe format of the image is not supported.","Opening Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
		  }
		}
		
		/// <summary>
		/// Each pair of hover handlers reloads the pressed or normal image from the form's
		/// resources and disposes the image it replaces.
		/// </summary>
		void buttonCard_MouseEnter(object objSender, EventArgs evtArgs)
		{	
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
		    Image old = this.buttonCard.Image;
		    this.buttonCard.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCardPress.Image")));
		    if (old != null) old.Dispose();
		}
		
		void buttonCard_MouseLeave(object objSender, EventArgs evtArgs)
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
		    Image old = this.buttonCard.Image;
		    this.buttonCard.Image = ((System.Drawing.Image)(resources.GetObject("buttonCard.Image")));
		    if (old != null) old.Dispose();
		}
		
		void buttonSave_MouseEnter(object objSender, EventArgs evtArgs)
		{	
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
		    Image old = this.buttonSave.Image;
		    this.buttonSave.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSavePress.Image")));
		    if (old != null) old.Dispose();
		}
		
		void buttonSave_MouseLeave(object objSender, EventArgs evtArgs)
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
		    Image old = this.buttonSave.Image;
		    this.buttonSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonSave.Image")));
		    if (old != null) old.Dispose();
		}
		
		// separate function to open several files or only one !

		bool openFiles()
		{
			try
			{
					
					progressBar2P.Value=0;
					progressBar1P.Value=0;
					// Clearing FileName before showing the dialog keeps the previous selection
					// from being offered again.
					openFileDialog1.Multiselect=true;
					// we can't pass the same string 2 times ! so set it ho
					openFileDialog1.FileName="";
				    if(openFileDialog1.ShowDialog()==DialogResult.OK)
				    {
					
					    int k;

					    // vider
					    if(vider==true)
					    {
					    	visibleSave(false); 
					    	scalablePictureBoxOut.Picture=null;
					    	
					      while(checkListBoxOut.Items.Count!=0)
					      {			
						     File.Delete(myDocDirectory + @"\"+ this.checkListBoxOut.Items[0].ToString());
						     checkListBoxOut.Items.RemoveAt(0);
					      }
					      checkListBoxIn.Items.Clear();
					     }

					    // options  
					    // fill in the display list
				
					    if ((openFileDialog1.FileNames!= null)) 
				    	{
					     	affichageInOut();
					      for(k=0;k<openFileDialog1.FileNames.Length;k=k+1)
						  {
					      	// A path is skipped only if it is already in checkListBoxIn; it is
					      	// appended to listeImage, which is not cleared here.
					      	if(!checkListBoxIn.Items.Contains(openFileDialog1.FileNames[k]))
					         listeImage.Add(openFileDialog1.FileNames[k]);
						  }                                
					   }
					   else
					   {
					   	if(!checkListBoxIn.Items.Contains(openFileDialog1.FileName))
					   	{
						   listeImage.Add(openFileDialog1.FileName);
					   	   affichageInOut();
					   	}
					   }

					   // nbFiles is the total count in listeImage, including any entries added
					   // before this call.
					   nbFiles=listeImage.Count;
			           
			           visibleSave(false);
					   statusChange(true);
					    
					   imageStatusP.Visible=true;
					 	// so we can cancel the proccess
					   buttonCancel.Enabled= true;
					   // dont allowed to open!
					   buttonUnfold.Enabled=false;
					   buttonCard.Enabled=false;
					   buttonWhiteBoard.Enabled=false;
					   buttonDoc.Enabled=false;
					   buttonBook.Enabled=false;
						// The menu strip is disabled along with the buttons; the preview worker's
						// completion code has to re-enable it, because the cancel branch below is
						// the only place here that does.
						menuStrip1.Enabled=false;
					   this.Cursor=Cursors.WaitCursor;
					   visibleSnap(false, false);
			     		scalablePictureBoxOut.Picture = null;
					   // warning, automatic filtering
			     		this.Cursor=Cursors.WaitCursor;
					    
          			    // determinate bar
					    progressBar2P.Maximum= 100;
					    progressBar1P.Maximum = 100;   // = total filtrage

					    statusChange(true);
					    //  preview
					    backgroundWorkerPreview.RunWorkerAsync();
	

			  	}
				else  // cancel the prompt
				{
		  				// The cancelled dialog restores the open buttons and menu strip and
		  				// returns false without touching either list.
		  				this.Cursor=Cursors.Arrow;
		  				   buttonCard.Enabled=true;
		    			   buttonDoc.Enabled=true;
		    			   buttonBook.Enabled=true;
		    			   buttonWhiteBoard.Enabled=true;
						buttonCancel.Enabled=false; 
						menuStrip1.Enabled=true;
						
						   imageStatusP.Visible=false;
						   statusChange(false);
						
									   
						   return false;
				 }
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message,"File not found....");
			}
			
			// Returns true after a confirmed dialog, and also after an exception has been
			// reported.
			return true;
		}
		
		void buttonDoc_Click(object objSender, EventArgs evtArgs)
		{
			
		 try
		 {
			// Project code 1 with letter "d" selects the document samples.
			if(project!=1)
			   vider=true;
			else
			   vider=false;
			
		    project=1;
			projectLetter="d";
		    bool_save=false;
		    bool_file=true;
			buttonUnfold.Enabled=false;

			openFiles();
			
		  }
		  
		 catch(Exception)
		  {			 
		  	MessageBox.Show("There was an error when opening the image.\nThe format of the image is not supported.","Opening Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
		  }
		}
		
		void buttonDoc_MouseEnter(object objSender, EventArgs evtArgs)
		{	
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
		    Image old = this.buttonDoc.Image;
		    this.buttonDoc.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDocPress.Image")));
		    if (old != null) old.Dispose();
		}
		
		void buttonDoc_MouseLeave(object objSender, EventArgs evtArgs)
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
		    Image old = this.buttonDoc.Image;
		    this.buttonDoc.Image = ((System.Drawing.Image)(resources.GetObject("buttonDoc.Image")));
		    if (old != null) old.Dispose();
		}
		
		void toolStripOutCrop_Click(object objSender, EventArgs evtArgs)
		{
			// The context-menu item and its menu-strip twin are each flipped on their own, so they
			// match only if they started in the same state.
			if(toolStripOutCrop.Checked==false)
				toolStripOutCrop.Checked=true;
            else
            	toolStripOutCrop.Checked=false;
            	
            if(toolStripMenuCrop.Checked==false)
			  toolStripMenuCrop.Checked=true;
            else
            	toolStripMenuCrop.Checked=false;
            
          // Redraws the sample previews so the crop choice takes effect at once.
          affichageInOut();
		}
		
		void toolStripOutSplit_Click(object objSender, EventArgs evtArgs)
		{
            if(toolStripMenusplit.Checked==false)
			  toolStripMenusplit.Checked=true;
            else
            	toolStripMenusplit.Checked=false;
            	
			if(toolStripOutSplit.Checked==false)
			   toolStripOutSplit.Checked=true;
            else
            	toolStripOutSplit.Checked=false;
            
          affichageInOut();
		}
		
		
		//paraemterize the file out to look (sdump and prm items for a part)
		
	    void affichageInOut()
	    {   
			try
			{
			// Project 0 means no project has been chosen yet, so nothing is loaded.
			if(project!=0)
			{
            string	end;
            // The sample streams opened before are closed once new ones replace them.
            FileStream oldIn = fsin, oldInP = fsinP, oldOut = fsout, oldOutP = fsoutP;
            // end becomes "b" when the background item is unchecked, so for the book project the
            // input sample is samplesFolder\Bitmap\input\binb.png, and its companion is binb1.png.
            if(toolStripBackground.Checked==false)
            {
            	end="b";
            }
            else
            {
            	end="";
            }
            
              // input
			  fsin=new FileStream(samplesFolder + @"\Bitmap\input\"+projectLetter+ @"in"+ end+".png",FileMode.Open, FileAccess.Read);
	         fsinP=new FileStream(samplesFolder + @"\Bitmap\input\"+projectLetter+ @"in"+ end+"1.png",FileMode.Open, FileAccess.Read);
	         pictureBoxDin.Image =  Image.FromStream(fsin);
	         if (oldIn != null) oldIn.Close();
	         if (oldInP != null) oldInP.Close();
			            
			// output
	
			  string image;
			  // The checked enhancement item chooses the sample subfolder; the first checked one
			  // in the order no, color, gray wins, and bw is used when none of them is checked.
			  if(noEnhancementToolStripMenuItem.Checked==true)
			     image="no";
			  else if  (automaticColorEnhancementdefaultToolStripMenuItem.Checked==true)
			     image="color";
			  else if(grayscaleToolStripMenuItem.Checked==true)
			  	 image="gray";
			  else
			  	 image="bw";
						
              string extImage;
              // Crop adds "c" and clears end, so with crop on the background letter never appears
              // in the output name.
              if(toolStripMenuCrop.Checked==true)
              {
			  	 extImage="c";
	        	  end="";
			  }
              else
			  	 extImage="";
              
              // doesn't work with pictures
              string extSplit;
              // Only the book project adds the split letter. For example, a book with gray
              // selected, split on, crop off and the background item unchecked opens
              // Bitmap\gray\boutsb.png and boutsbp.png.
              if(project==3)
              {
              	if(toolStripMenusplit.Checked==true)
			      extSplit="s";
			    else
			      extSplit="";
              
	              fsout=new FileStream(samplesFolder + @"\Bitmap\"+image+@"\"+projectLetter+ @"out"+ extSplit + extImage+end+".png", FileMode.Open, FileAccess.Read);
			      fsoutP=new FileStream(samplesFolder + @"\Bitmap\"+image+@"\"+projectLetter+ @"out"+ extSplit + extImage + end +"p"+".png", FileMode.Open, FileAccess.Read);
			      pictureBox.Image =Image.FromStream(fsout);
               }
               else
               {
	               fsout=new FileStream(samplesFolder + @"\Bitmap\"+image+@"\"+projectLetter+ @"out" + extImage + end + ".png" , FileMode.Open, FileAccess.Read);
			      fsoutP=new FileStream(samplesFolder + @"\Bitmap\"+image+@"\"+projectLetter+ @"out" + extImage + end + "p" + ".png", FileMode.Open, FileAccess.Read);
                   pictureBox.Image =Image.FromStream(fsout);
              }
              if (oldOut != null) oldOut.Close();
              if (oldOutP != null) oldOutP.Close();
			}
			 }
			 catch(Exception)
			  {
			  	// Any missing sample file lands here; the editing controls are re-enabled so the
			  	// form stays usable.
			  	MessageBox.Show("Some Snapter files are missing.\nTry to re-install Snapter.","Installation Error...",MessageBoxButtons.OK, MessageBoxIcon.Error);
			  	visibleSnap(true, true);
			  }
	    }
	 
	    /// <summary>
	    /// Toggles the background item and its menu twin, then redraws with the matching sample
	    /// names.
	    /// </summary>
	    void toolStripBackground_Click(object objSender, EventArgs evtArgs)
		{
			if(toolStripBackground.Checked==false)
				toolStripBackground.Checked=true;
            else
            	toolStripBackground.Checked=false;
            
            if(toolStripMenuBlack.Checked==false)
			  toolStripMenuBlack.Checked=true;
            else
            	toolStripMenuBlack.Checked=false;
            
          affichageInOut();
		}
	    
	    // contextmenu like tool strip menu
	    
	    void documentIsFlatToolStripMenuItem1_Click(object objSender, EventArgs evtArgs)
		{
			
			// Both flat-document items are flipped on their own, then the previews are rebuilt
			// from the current menu choices.
			if(documentIsFlatToolStripMenuItem1.Checked==false)
				documentIsFlatToolStripMenuItem1.Checked=true;
            else
            	documentIsFlatToolStripMenuItem1.Checked=false;
            
            if(documentIsFlatToolStripMenuItem.Checked==false)
			  documentIsFlatToolStripMenuItem.Checked=true;
            else
            	documentIsFlatToolStripMenuItem.Checked=false;
            
          affichageInOut();
		}
	    
	    /// <summary>
	    /// Toggles both skew items independently and redraws the samples from the other current
	    /// choices.
	    /// </summary>
	    void toolStripSkew_Click(object objSender, EventArgs evtArgs)
		{
			if(toolStripMenuSkew.Checked==false)
				toolStripMenuSkew.Checked=true;
            else
            	toolStripMenuSkew.Checked=false;
            
            if(skewCorrectionToolStripMenuItem.Checked==false)
			  skewCorrectionToolStripMenuItem.Checked=true;
            else
            	skewCorrectionToolStripMenuItem.Checked=false;
            
          affichageInOut();
		}
	    
	}
}
