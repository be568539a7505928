/*
 * Continues building the form: styles the launch buttons, image viewers, page lists, progress
 * panel, background worker and main menu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BookCorrection
{
	public partial class Form1 : Form
	{
        /// <summary>
        /// Each control gets its resource layout first, so colors set afterwards override it.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.buttonCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.buttonCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonCancel.ForeColor = System.Drawing.Color.Black;
            this.buttonCancel.MaximumSize = new System.Drawing.Size(100, 100);
            this.buttonCancel.MinimumSize = new System.Drawing.Size(60, 60);
            this.buttonCancel.Name = "buttonCancel";
            this.toolTipDoc.SetToolTip(this.buttonCancel, resources.GetString("buttonCancel.ToolTip"));
            this.toolTipImageIn.SetToolTip(this.buttonCancel, resources.GetString("buttonCancel.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.buttonCancel, resources.GetString("buttonCancel.ToolTip2"));
            this.toolTipListIn.SetToolTip(this.buttonCancel, resources.GetString("buttonCancel.ToolTip3"));
            this.toolTipProject.SetToolTip(this.buttonCancel, resources.GetString("buttonCancel.ToolTip4"));
            this.toolTipImageOut.SetToolTip(this.buttonCancel, resources.GetString("buttonCancel.ToolTip5"));
            this.toolTipListOut.SetToolTip(this.buttonCancel, resources.GetString("buttonCancel.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.buttonCancel, resources.GetString("buttonCancel.ToolTip7"));
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.MouseLeave += new System.EventHandler(this.buttonCancel_MouseLeave);
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.buttonCancel.MouseEnter += new System.EventHandler(this.buttonCancel_MouseEnter);
            // 
            // buttonUnfold
            // 
            this.buttonUnfold.AccessibleDescription = null;
            this.buttonUnfold.AccessibleName = null;
            this.buttonUnfold.AllowDrop = true;
            resources.ApplyResources(this.buttonUnfold, "buttonUnfold");
            this.buttonUnfold.BackColor = System.Drawing.Color.Transparent;
            this.buttonUnfold.BackgroundImage = null;
            this.buttonUnfold.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUnfold.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonUnfold.FlatAppearance.BorderSize = 0;
            this.buttonUnfold.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.buttonUnfold.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.buttonUnfold.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonUnfold.ForeColor = System.Drawing.Color.Black;
            this.buttonUnfold.MaximumSize = new System.Drawing.Size(100, 100);
            this.buttonUnfold.MinimumSize = new System.Drawing.Size(60, 60);
            this.buttonUnfold.Name = "buttonUnfold";
            this.toolTipDoc.SetToolTip(this.buttonUnfold, resources.GetString("buttonUnfold.ToolTip"));
            this.toolTipImageIn.SetToolTip(this.buttonUnfold, resources.GetString("buttonUnfold.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.buttonUnfold, resources.GetString("buttonUnfold.ToolTip2"));
            this.toolTipListIn.SetToolTip(this.buttonUnfold, resources.GetString("buttonUnfold.ToolTip3"));
            this.toolTipProject.SetToolTip(this.buttonUnfold, resources.GetString("buttonUnfold.ToolTip4"));
            this.toolTipImageOut.SetToolTip(this.buttonUnfold, resources.GetString("buttonUnfold.ToolTip5"));
            this.toolTipListOut.SetToolTip(this.buttonUnfold, resources.GetString("buttonUnfold.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.buttonUnfold, resources.GetString("buttonUnfold.ToolTip7"));
            this.buttonUnfold.UseVisualStyleBackColor = false;
            this.buttonUnfold.MouseLeave += new System.EventHandler(this.buttonUnfold_MouseLeave);
            this.buttonUnfold.Click += new System.EventHandler(this.buttonUnfold_Click);
            this.buttonUnfold.MouseEnter += new System.EventHandler(this.buttonUnfold_MouseEnter);
            // 
            // pictureBox2
            // 
            this.pictureBox2.AccessibleDescription = null;
            this.pictureBox2.AccessibleName = null;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = null;
            this.pictureBox2.Font = null;
            this.pictureBox2.ImageLocation = null;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.toolTipProject.SetToolTip(this.pictureBox2, resources.GetString("pictureBox2.ToolTip"));
            this.toolTipImageIn.SetToolTip(this.pictureBox2, resources.GetString("pictureBox2.ToolTip1"));
            this.toolTipImageOut.SetToolTip(this.pictureBox2, resources.GetString("pictureBox2.ToolTip2"));
            this.toolTipListOut.SetToolTip(this.pictureBox2, resources.GetString("pictureBox2.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBox2, resources.GetString("pictureBox2.ToolTip4"));
            this.toolTipInSmall.SetToolTip(this.pictureBox2, resources.GetString("pictureBox2.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBox2, resources.GetString("pictureBox2.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBox2, resources.GetString("pictureBox2.ToolTip7"));

            // 
            // buttonWhiteBoard
            // 
            this.buttonWhiteBoard.AccessibleDescription = null;
            this.buttonWhiteBoard.AccessibleName = null;
            this.buttonWhiteBoard.AllowDrop = true;
            resources.ApplyResources(this.buttonWhiteBoard, "buttonWhiteBoard");
            this.buttonWhiteBoard.BackColor = System.Drawing.Color.Transparent;
            this.buttonWhiteBoard.BackgroundImage = null;
            this.buttonWhiteBoard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonWhiteBoard.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonWhiteBoard.FlatAppearance.BorderSize = 0;
            this.buttonWhiteBoard.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.buttonWhiteBoard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.buttonWhiteBoard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonWhiteBoard.ForeColor = System.Drawing.Color.Black;
            this.buttonWhiteBoard.MaximumSize = new System.Drawing.Size(100, 100);
            this.buttonWhiteBoard.MinimumSize = new System.Drawing.Size(50, 50);
            this.buttonWhiteBoard.Name = "buttonWhiteBoard";
            this.toolTipDoc.SetToolTip(this.buttonWhiteBoard, resources.GetString("buttonWhiteBoard.ToolTip"));
            this.toolTipImageIn.SetToolTip(this.buttonWhiteBoard, resources.GetString("buttonWhiteBoard.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.buttonWhiteBoard, resources.GetString("buttonWhiteBoard.ToolTip2"));
            this.toolTipListIn.SetToolTip(this.buttonWhiteBoard, resources.GetString("buttonWhiteBoard.ToolTip3"));
            this.toolTipProject.SetToolTip(this.buttonWhiteBoard, resources.GetString("buttonWhiteBoard.ToolTip4"));
            this.toolTipImageOut.SetToolTip(this.buttonWhiteBoard, resources.GetString("buttonWhiteBoard.ToolTip5"));
            this.toolTipListOut.SetToolTip(this.buttonWhiteBoard, resources.GetString("buttonWhiteBoard.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.buttonWhiteBoard, resources.GetString("buttonWhiteBoard.ToolTip7"));
            this.buttonWhiteBoard.UseVisualStyleBackColor = false;
            this.buttonWhiteBoard.MouseLeave += new System.EventHandler(this.buttonWhiteBoard_MouseLeave);
            this.buttonWhiteBoard.Click += new System.EventHandler(this.buttonWhiteBoard_Click);
            this.buttonWhiteBoard.DragDrop += new System.Windows.Forms.DragEventHandler(this.button_WhiteBoardDragDrop);
            this.buttonWhiteBoard.DragEnter += new System.Windows.Forms.DragEventHandler(this.button_DragEnter);
            this.buttonWhiteBoard.MouseEnter += new System.EventHandler(this.buttonWhiteBoard_MouseEnter);
            // 
            // buttonDoc
            // 
            this.buttonDoc.AccessibleDescription = null;
            this.buttonDoc.AccessibleName = null;
            this.buttonDoc.AllowDrop = true;
            resources.ApplyResources(this.buttonDoc, "buttonDoc");
            this.buttonDoc.BackColor = System.Drawing.Color.Transparent;
            this.buttonDoc.BackgroundImage = null;
            this.buttonDoc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDoc.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonDoc.FlatAppearance.BorderSize = 0;
            this.buttonDoc.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.buttonDoc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.buttonDoc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonDoc.ForeColor = System.Drawing.Color.Black;
            this.buttonDoc.MaximumSize = new System.Drawing.Size(100, 100);
            this.buttonDoc.MinimumSize = new System.Drawing.Size(50, 50);
            this.buttonDoc.Name = "buttonDoc";
            this.toolTipDoc.SetToolTip(this.buttonDoc, resources.GetString("buttonDoc.ToolTip"));
            this.toolTipImageIn.SetToolTip(this.buttonDoc, resources.GetString("buttonDoc.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.buttonDoc, resources.GetString("buttonDoc.ToolTip2"));
            this.toolTipListIn.SetToolTip(this.buttonDoc, resources.GetString("buttonDoc.ToolTip3"));
            this.toolTipProject.SetToolTip(this.buttonDoc, resources.GetString("buttonDoc.ToolTip4"));
            this.toolTipImageOut.SetToolTip(this.buttonDoc, resources.GetString("buttonDoc.ToolTip5"));
            this.toolTipListOut.SetToolTip(this.buttonDoc, resources.GetString("buttonDoc.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.buttonDoc, resources.GetString("buttonDoc.ToolTip7"));
            this.buttonDoc.UseVisualStyleBackColor = false;
            this.buttonDoc.MouseLeave += new System.EventHandler(this.buttonDoc_MouseLeave);
            this.buttonDoc.Click += new System.EventHandler(this.buttonDoc_Click);
            this.buttonDoc.DragDrop += new System.Windows.Forms.DragEventHandler(this.buttonDoc_DragDrop);
            this.buttonDoc.DragEnter += new System.Windows.Forms.DragEventHandler(this.button_DragEnter);
            this.buttonDoc.MouseEnter += new System.EventHandler(this.buttonDoc_MouseEnter);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AccessibleDescription = null;
            this.tableLayoutPanel2.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackgroundImage = null;
            this.tableLayoutPanel2.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel2.Font = null;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.toolTipInSmall.SetToolTip(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.ToolTip"));
            this.toolTipListOut.SetToolTip(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.ToolTip1"));
            this.toolTipDoc.SetToolTip(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.ToolTip2"));
            this.toolTipOutSmall.SetToolTip(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.ToolTip3"));
            this.toolTipImageIn.SetToolTip(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.ToolTip4"));
            this.toolTipImageOut.SetToolTip(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.ToolTip6"));
            this.toolTipProject.SetToolTip(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.ToolTip7"));
            this.tableLayoutPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.buttonRotatePlus);
            this.panel2.Controls.Add(this.buttonRotateMoins);
            this.panel2.Controls.Add(this.scalablePictureBoxOut);
            this.panel2.Font = null;
            this.panel2.Name = "panel2";
            this.toolTipProject.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
            this.toolTipInSmall.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip1"));
            this.toolTipImageIn.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip2"));
            this.toolTipDoc.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip3"));
            this.toolTipOutSmall.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip4"));
            this.toolTipImageOut.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip5"));
            this.toolTipListOut.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip6"));
            this.toolTipListIn.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip7"));
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label5.Name = "label5";
            this.toolTipDoc.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            this.toolTipInSmall.SetToolTip(this.label5, resources.GetString("label5.ToolTip1"));
            this.toolTipOutSmall.SetToolTip(this.label5, resources.GetString("label5.ToolTip2"));
            this.toolTipListIn.SetToolTip(this.label5, resources.GetString("label5.ToolTip3"));
            this.toolTipListOut.SetToolTip(this.label5, resources.GetString("label5.ToolTip4"));
            this.toolTipImageOut.SetToolTip(this.label5, resources.GetString("label5.ToolTip5"));
            this.toolTipImageIn.SetToolTip(this.label5, resources.GetString("label5.ToolTip6"));
            this.toolTipProject.SetToolTip(this.label5, resources.GetString("label5.ToolTip7"));
            // 
            // label13
            // 
            this.label13.AccessibleDescription = null;
            this.label13.AccessibleName = null;
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label13.Name = "label13";
            this.toolTipDoc.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            this.toolTipInSmall.SetToolTip(this.label13, resources.GetString("label13.ToolTip1"));
            this.toolTipProject.SetToolTip(this.label13, resources.GetString("label13.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.label13, resources.GetString("label13.ToolTip3"));
            this.toolTipListOut.SetToolTip(this.label13, resources.GetString("label13.ToolTip4"));
            this.toolTipOutSmall.SetToolTip(this.label13, resources.GetString("label13.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.label13, resources.GetString("label13.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.label13, resources.GetString("label13.ToolTip7"));
            // 
            // buttonRotatePlus
            // 
            this.buttonRotatePlus.AccessibleDescription = null;
            this.buttonRotatePlus.AccessibleName = null;
            resources.ApplyResources(this.buttonRotatePlus, "buttonRotatePlus");
            this.buttonRotatePlus.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.buttonRotatePlus.BackgroundImage = null;
            this.buttonRotatePlus.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.buttonRotatePlus.Font = null;
            this.buttonRotatePlus.Name = "buttonRotatePlus";
            this.toolTipDoc.SetToolTip(this.buttonRotatePlus, resources.GetString("buttonRotatePlus.ToolTip"));
            this.toolTipImageIn.SetToolTip(this.buttonRotatePlus, resources.GetString("buttonRotatePlus.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.buttonRotatePlus, resources.GetString("buttonRotatePlus.ToolTip2"));
            this.toolTipListIn.SetToolTip(this.buttonRotatePlus, resources.GetString("buttonRotatePlus.ToolTip3"));
            this.toolTipProject.SetToolTip(this.buttonRotatePlus, resources.GetString("buttonRotatePlus.ToolTip4"));
            this.toolTipImageOut.SetToolTip(this.buttonRotatePlus, resources.GetString("buttonRotatePlus.ToolTip5"));
            this.toolTipListOut.SetToolTip(this.buttonRotatePlus, resources.GetString("buttonRotatePlus.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.buttonRotatePlus, resources.GetString("buttonRotatePlus.ToolTip7"));
            this.buttonRotatePlus.UseVisualStyleBackColor = false;
            this.buttonRotatePlus.Click += new System.EventHandler(this.buttonRotatePlus_Click);
            // 
            // buttonRotateMoins
            // 
            this.buttonRotateMoins.AccessibleDescription = null;
            this.buttonRotateMoins.AccessibleName = null;
            resources.ApplyResources(this.buttonRotateMoins, "buttonRotateMoins");
            this.buttonRotateMoins.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.buttonRotateMoins.BackgroundImage = null;
            this.buttonRotateMoins.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.buttonRotateMoins.Font = null;
            this.buttonRotateMoins.ForeColor = System.Drawing.Color.Black;
            this.buttonRotateMoins.Name = "buttonRotateMoins";
            this.toolTipDoc.SetToolTip(this.buttonRotateMoins, resources.GetString("buttonRotateMoins.ToolTip"));
            this.toolTipImageIn.SetToolTip(this.buttonRotateMoins, resources.GetString("buttonRotateMoins.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.buttonRotateMoins, resources.GetString("buttonRotateMoins.ToolTip2"));
            this.toolTipListIn.SetToolTip(this.buttonRotateMoins, resources.GetString("buttonRotateMoins.ToolTip3"));
            this.toolTipProject.SetToolTip(this.buttonRotateMoins, resources.GetString("buttonRotateMoins.ToolTip4"));
            this.toolTipImageOut.SetToolTip(this.buttonRotateMoins, resources.GetString("buttonRotateMoins.ToolTip5"));
            this.toolTipListOut.SetToolTip(this.buttonRotateMoins, resources.GetString("buttonRotateMoins.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.buttonRotateMoins, resources.GetString("buttonRotateMoins.ToolTip7"));
            this.buttonRotateMoins.UseVisualStyleBackColor = false;
            this.buttonRotateMoins.Click += new System.EventHandler(this.buttonRotateMoins_Click);
            // 
            // scalablePictureBoxOut
            // 
            this.scalablePictureBoxOut.AccessibleDescription = null;
            this.scalablePictureBoxOut.AccessibleName = null;
            resources.ApplyResources(this.scalablePictureBoxOut, "scalablePictureBoxOut");
            this.scalablePictureBoxOut.BackColor = System.Drawing.Color.FromArgb(241, 243, 242);
            this.scalablePictureBoxOut.BackgroundImage = null;
            this.scalablePictureBoxOut.Font = null;
            this.scalablePictureBoxOut.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.scalablePictureBoxOut.Name = "scalablePictureBoxOut";
            this.toolTipImageIn.SetToolTip(this.scalablePictureBoxOut, resources.GetString("scalablePictureBoxOut.ToolTip"));
            this.toolTipProject.SetToolTip(this.scalablePictureBoxOut, resources.GetString("scalablePictureBoxOut.ToolTip1"));
            this.toolTipDoc.SetToolTip(this.scalablePictureBoxOut, resources.GetString("scalablePictureBoxOut.ToolTip2"));
            this.toolTipInSmall.SetToolTip(this.scalablePictureBoxOut, resources.GetString("scalablePictureBoxOut.ToolTip3"));
            this.toolTipListOut.SetToolTip(this.scalablePictureBoxOut, resources.GetString("scalablePictureBoxOut.ToolTip4"));
            this.toolTipListIn.SetToolTip(this.scalablePictureBoxOut, resources.GetString("scalablePictureBoxOut.ToolTip5"));
            this.toolTipOutSmall.SetToolTip(this.scalablePictureBoxOut, resources.GetString("scalablePictureBoxOut.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.scalablePictureBoxOut, resources.GetString("scalablePictureBoxOut.ToolTip7"));
            // 
            // panel3
            // 
            this.panel3.AccessibleDescription = null;
            this.panel3.AccessibleName = null;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackgroundImage = null;
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.scalablePictureBoxIn);
            this.panel3.Font = null;
            this.panel3.Name = "panel3";
            this.toolTipProject.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip"));
            this.toolTipInSmall.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip1"));
            this.toolTipImageIn.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip2"));
            this.toolTipDoc.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip3"));
            this.toolTipOutSmall.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip4"));
            this.toolTipImageOut.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip5"));
            this.toolTipListOut.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip6"));
            this.toolTipListIn.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip7"));
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label4.Name = "label4";
            this.toolTipDoc.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            this.toolTipInSmall.SetToolTip(this.label4, resources.GetString("label4.ToolTip1"));
            this.toolTipProject.SetToolTip(this.label4, resources.GetString("label4.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.label4, resources.GetString("label4.ToolTip3"));
            this.toolTipListOut.SetToolTip(this.label4, resources.GetString("label4.ToolTip4"));
            this.toolTipOutSmall.SetToolTip(this.label4, resources.GetString("label4.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.label4, resources.GetString("label4.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.label4, resources.GetString("label4.ToolTip7"));
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label3.Name = "label3";
            this.toolTipDoc.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            this.toolTipInSmall.SetToolTip(this.label3, resources.GetString("label3.ToolTip1"));
            this.toolTipProject.SetToolTip(this.label3, resources.GetString("label3.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.label3, resources.GetString("label3.ToolTip3"));
            this.toolTipListOut.SetToolTip(this.label3, resources.GetString("label3.ToolTip4"));
            this.toolTipOutSmall.SetToolTip(this.label3, resources.GetString("label3.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.label3, resources.GetString("label3.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.label3, resources.GetString("label3.ToolTip7"));
            // 
            // scalablePictureBoxIn
            // 
            this.scalablePictureBoxIn.AccessibleDescription = null;
            this.scalablePictureBoxIn.AccessibleName = null;
            resources.ApplyResources(this.scalablePictureBoxIn, "scalablePictureBoxIn");
            this.scalablePictureBoxIn.BackColor = System.Drawing.Color.FromArgb(241, 243, 242);
            this.scalablePictureBoxIn.BackgroundImage = null;
            this.scalablePictureBoxIn.Font = null;
            this.scalablePictureBoxIn.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.scalablePictureBoxIn.Name = "scalablePictureBoxIn";
            this.toolTipImageIn.SetToolTip(this.scalablePictureBoxIn, resources.GetString("scalablePictureBoxIn.ToolTip"));
            this.toolTipProject.SetToolTip(this.scalablePictureBoxIn, resources.GetString("scalablePictureBoxIn.ToolTip1"));
            this.toolTipDoc.SetToolTip(this.scalablePictureBoxIn, resources.GetString("scalablePictureBoxIn.ToolTip2"));
            this.toolTipInSmall.SetToolTip(this.scalablePictureBoxIn, resources.GetString("scalablePictureBoxIn.ToolTip3"));
            this.toolTipListOut.SetToolTip(this.scalablePictureBoxIn, resources.GetString("scalablePictureBoxIn.ToolTip4"));
            this.toolTipListIn.SetToolTip(this.scalablePictureBoxIn, resources.GetString("scalablePictureBoxIn.ToolTip5"));
            this.toolTipOutSmall.SetToolTip(this.scalablePictureBoxIn, resources.GetString("scalablePictureBoxIn.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.scalablePictureBoxIn, resources.GetString("scalablePictureBoxIn.ToolTip7"));
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AccessibleDescription = null;
            this.tableLayoutPanel7.AccessibleName = null;
            this.tableLayoutPanel7.AllowDrop = true;
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.tableLayoutPanel7.BackgroundImage = null;
            this.tableLayoutPanel7.Controls.Add(this.checkListBoxOut, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.checkListBoxIn, 0, 0);
            this.tableLayoutPanel7.Font = null;
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.toolTipInSmall.SetToolTip(this.tableLayoutPanel7, resources.GetString("tableLayoutPanel7.ToolTip"));
            this.toolTipListOut.SetToolTip(this.tableLayoutPanel7, resources.GetString("tableLayoutPanel7.ToolTip1"));
            this.toolTipDoc.SetToolTip(this.tableLayoutPanel7, resources.GetString("tableLayoutPanel7.ToolTip2"));
            this.toolTipOutSmall.SetToolTip(this.tableLayoutPanel7, resources.GetString("tableLayoutPanel7.ToolTip3"));
            this.toolTipImageIn.SetToolTip(this.tableLayoutPanel7, resources.GetString("tableLayoutPanel7.ToolTip4"));
            this.toolTipImageOut.SetToolTip(this.tableLayoutPanel7, resources.GetString("tableLayoutPanel7.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.tableLayoutPanel7, resources.GetString("tableLayoutPanel7.ToolTip6"));
            this.toolTipProject.SetToolTip(this.tableLayoutPanel7, resources.GetString("tableLayoutPanel7.ToolTip7"));
            // 
            // checkListBoxOut
            // 
            this.checkListBoxOut.AccessibleDescription = null;
            this.checkListBoxOut.AccessibleName = null;
            this.checkListBoxOut.AllowDrop = true;
            resources.ApplyResources(this.checkListBoxOut, "checkListBoxOut");
            this.checkListBoxOut.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.checkListBoxOut.BackgroundImage = null;
            this.checkListBoxOut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkListBoxOut.ContextMenuStrip = this.contextMenuStripOut;
            this.checkListBoxOut.Font = null;
            this.checkListBoxOut.FormattingEnabled = true;
            this.checkListBoxOut.Name = "checkListBoxOut";
            this.toolTipListOut.SetToolTip(this.checkListBoxOut, resources.GetString("checkListBoxOut.ToolTip"));
            this.toolTipListIn.SetToolTip(this.checkListBoxOut, resources.GetString("checkListBoxOut.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.checkListBoxOut, resources.GetString("checkListBoxOut.ToolTip2"));
            this.toolTipDoc.SetToolTip(this.checkListBoxOut, resources.GetString("checkListBoxOut.ToolTip3"));
            this.toolTipImageIn.SetToolTip(this.checkListBoxOut, resources.GetString("checkListBoxOut.ToolTip4"));
            this.toolTipOutSmall.SetToolTip(this.checkListBoxOut, resources.GetString("checkListBoxOut.ToolTip5"));
            this.toolTipProject.SetToolTip(this.checkListBoxOut, resources.GetString("checkListBoxOut.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.checkListBoxOut, resources.GetString("checkListBoxOut.ToolTip7"));
            this.checkListBoxOut.SelectedIndexChanged += new System.EventHandler(this.listBoxOut_SelectedIndexChanged);
            // 
            // checkListBoxIn
            // 
            this.checkListBoxIn.AccessibleDescription = null;
            this.checkListBoxIn.AccessibleName = null;
            this.checkListBoxIn.AllowDrop = true;
            resources.ApplyResources(this.checkListBoxIn, "checkListBoxIn");
            this.checkListBoxIn.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.checkListBoxIn.BackgroundImage = null;
            this.checkListBoxIn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkListBoxIn.ContextMenuStrip = this.contextMenuStripIn;
            this.checkListBoxIn.Font = null;
            this.checkListBoxIn.FormattingEnabled = true;
            this.checkListBoxIn.Name = "checkListBoxIn";
            this.toolTipListOut.SetToolTip(this.checkListBoxIn, resources.GetString("checkListBoxIn.ToolTip"));
            this.toolTipListIn.SetToolTip(this.checkListBoxIn, resources.GetString("checkListBoxIn.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.checkListBoxIn, resources.GetString("checkListBoxIn.ToolTip2"));
            this.toolTipDoc.SetToolTip(this.checkListBoxIn, resources.GetString("checkListBoxIn.ToolTip3"));
            this.toolTipImageIn.SetToolTip(this.checkListBoxIn, resources.GetString("checkListBoxIn.ToolTip4"));
            this.toolTipOutSmall.SetToolTip(this.checkListBoxIn, resources.GetString("checkListBoxIn.ToolTip5"));
            this.toolTipProject.SetToolTip(this.checkListBoxIn, resources.GetString("checkListBoxIn.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.checkListBoxIn, resources.GetString("checkListBoxIn.ToolTip7"));
            this.checkListBoxIn.SelectedIndexChanged += new System.EventHandler(this.listBoxIn_SelectedIndexChanged);
            // 
            // panel5
            // 
            this.panel5.AccessibleDescription = null;
            this.panel5.AccessibleName = null;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackgroundImage = null;
            this.panel5.Controls.Add(this.stripStepP);
            this.panel5.Controls.Add(this.imageStatusP);
            this.panel5.Controls.Add(this.progressBar2P);
            this.panel5.Controls.Add(this.progressBar1P);
            this.panel5.Controls.Add(this.labelBookP);
            this.panel5.Controls.Add(this.labelPageP);
            this.panel5.Font = null;
            this.panel5.Name = "panel5";
            this.toolTipOutSmall.SetToolTip(this.panel5, resources.GetString("panel5.ToolTip"));
            this.toolTipDoc.SetToolTip(this.panel5, resources.GetString("panel5.ToolTip1"));
            this.toolTipProject.SetToolTip(this.panel5, resources.GetString("panel5.ToolTip2"));
            this.toolTipListOut.SetToolTip(this.panel5, resources.GetString("panel5.ToolTip3"));
            this.toolTipImageIn.SetToolTip(this.panel5, resources.GetString("panel5.ToolTip4"));
            this.toolTipListIn.SetToolTip(this.panel5, resources.GetString("panel5.ToolTip5"));
            this.toolTipInSmall.SetToolTip(this.panel5, resources.GetString("panel5.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.panel5, resources.GetString("panel5.ToolTip7"));
            // 
            // stripStepP
            // 
            this.stripStepP.AccessibleDescription = null;
            this.stripStepP.AccessibleName = null;
            resources.ApplyResources(this.stripStepP, "stripStepP");
            this.stripStepP.Font = null;
            this.stripStepP.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.stripStepP.Name = "stripStepP";
            this.toolTipDoc.SetToolTip(this.stripStepP, resources.GetString("stripStepP.ToolTip"));
            this.toolTipInSmall.SetToolTip(this.stripStepP, resources.GetString("stripStepP.ToolTip1"));
            this.toolTipProject.SetToolTip(this.stripStepP, resources.GetString("stripStepP.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.stripStepP, resources.GetString("stripStepP.ToolTip3"));
            this.toolTipListOut.SetToolTip(this.stripStepP, resources.GetString("stripStepP.ToolTip4"));
            this.toolTipOutSmall.SetToolTip(this.stripStepP, resources.GetString("stripStepP.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.stripStepP, resources.GetString("stripStepP.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.stripStepP, resources.GetString("stripStepP.ToolTip7"));
            // 
            // imageStatusP
            // 
            this.imageStatusP.AccessibleDescription = null;
            this.imageStatusP.AccessibleName = null;
            resources.ApplyResources(this.imageStatusP, "imageStatusP");
            this.imageStatusP.BackgroundImage = null;
            this.imageStatusP.Font = null;
            this.imageStatusP.ImageLocation = null;
            this.imageStatusP.Name = "imageStatusP";
            this.imageStatusP.TabStop = false;
            this.toolTipListOut.SetToolTip(this.imageStatusP, resources.GetString("imageStatusP.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.imageStatusP, resources.GetString("imageStatusP.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.imageStatusP, resources.GetString("imageStatusP.ToolTip2"));
            this.toolTipProject.SetToolTip(this.imageStatusP, resources.GetString("imageStatusP.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.imageStatusP, resources.GetString("imageStatusP.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.imageStatusP, resources.GetString("imageStatusP.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.imageStatusP, resources.GetString("imageStatusP.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.imageStatusP, resources.GetString("imageStatusP.ToolTip7"));
            // 
            // progressBar2P
            // 
            this.progressBar2P.AccessibleDescription = null;
            this.progressBar2P.AccessibleName = null;
            resources.ApplyResources(this.progressBar2P, "progressBar2P");
            this.progressBar2P.BackgroundImage = null;
            this.progressBar2P.Font = null;
            this.progressBar2P.Name = "progressBar2P";
            this.toolTipListOut.SetToolTip(this.progressBar2P, resources.GetString("progressBar2P.ToolTip"));
            this.toolTipProject.SetToolTip(this.progressBar2P, resources.GetString("progressBar2P.ToolTip1"));
            this.toolTipDoc.SetToolTip(this.progressBar2P, resources.GetString("progressBar2P.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.progressBar2P, resources.GetString("progressBar2P.ToolTip3"));
            this.toolTipInSmall.SetToolTip(this.progressBar2P, resources.GetString("progressBar2P.ToolTip4"));
            this.toolTipOutSmall.SetToolTip(this.progressBar2P, resources.GetString("progressBar2P.ToolTip5"));
            this.toolTipImageOut.SetToolTip(this.progressBar2P, resources.GetString("progressBar2P.ToolTip6"));
            this.toolTipListIn.SetToolTip(this.progressBar2P, resources.GetString("progressBar2P.ToolTip7"));
            // 
            // progressBar1P
            // 
            this.progressBar1P.AccessibleDescription = null;
            this.progressBar1P.AccessibleName = null;
            resources.ApplyResources(this.progressBar1P, "progressBar1P");
            this.progressBar1P.BackgroundImage = null;
            this.progressBar1P.Font = null;
            this.progressBar1P.Name = "progressBar1P";
            this.toolTipListOut.SetToolTip(this.progressBar1P, resources.GetString("progressBar1P.ToolTip"));
            this.toolTipProject.SetToolTip(this.progressBar1P, resources.GetString("progressBar1P.ToolTip1"));
            this.toolTipDoc.SetToolTip(this.progressBar1P, resources.GetString("progressBar1P.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.progressBar1P, resources.GetString("progressBar1P.ToolTip3"));
            this.toolTipInSmall.SetToolTip(this.progressBar1P, resources.GetString("progressBar1P.ToolTip4"));
            this.toolTipOutSmall.SetToolTip(this.progressBar1P, resources.GetString("progressBar1P.ToolTip5"));
            this.toolTipImageOut.SetToolTip(this.progressBar1P, resources.GetString("progressBar1P.ToolTip6"));
            this.toolTipListIn.SetToolTip(this.progressBar1P, resources.GetString("progressBar1P.ToolTip7"));
            // 
            // labelBookP
            // 
            this.labelBookP.AccessibleDescription = null;
            this.labelBookP.AccessibleName = null;
            resources.ApplyResources(this.labelBookP, "labelBookP");
            this.labelBookP.Font = null;
            this.labelBookP.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labelBookP.Name = "labelBookP";
            this.toolTipDoc.SetToolTip(this.labelBookP, resources.GetString("labelBookP.ToolTip"));
            this.toolTipInSmall.SetToolTip(this.labelBookP, resources.GetString("labelBookP.ToolTip1"));
            this.toolTipProject.SetToolTip(this.labelBookP, resources.GetString("labelBookP.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.labelBookP, resources.GetString("labelBookP.ToolTip3"));
            this.toolTipListOut.SetToolTip(this.labelBookP, resources.GetString("labelBookP.ToolTip4"));
            this.toolTipOutSmall.SetToolTip(this.labelBookP, resources.GetString("labelBookP.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.labelBookP, resources.GetString("labelBookP.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.labelBookP, resources.GetString("labelBookP.ToolTip7"));
            // 
            // labelPageP
            // 
            this.labelPageP.AccessibleDescription = null;
            this.labelPageP.AccessibleName = null;
            resources.ApplyResources(this.labelPageP, "labelPageP");
            this.labelPageP.Font = null;
            this.labelPageP.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labelPageP.Name = "labelPageP";
            this.toolTipDoc.SetToolTip(this.labelPageP, resources.GetString("labelPageP.ToolTip"));
            this.toolTipInSmall.SetToolTip(this.labelPageP, resources.GetString("labelPageP.ToolTip1"));
            this.toolTipProject.SetToolTip(this.labelPageP, resources.GetString("labelPageP.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.labelPageP, resources.GetString("labelPageP.ToolTip3"));
            this.toolTipListOut.SetToolTip(this.labelPageP, resources.GetString("labelPageP.ToolTip4"));
            this.toolTipOutSmall.SetToolTip(this.labelPageP, resources.GetString("labelPageP.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.labelPageP, resources.GetString("labelPageP.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.labelPageP, resources.GetString("labelPageP.ToolTip7"));
            // 
            // contextMenuStripChapter
            // 
            this.contextMenuStripChapter.AccessibleDescription = null;
            this.contextMenuStripChapter.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStripChapter, "contextMenuStripChapter");
            this.contextMenuStripChapter.BackgroundImage = null;
            this.contextMenuStripChapter.Font = null;
            this.contextMenuStripChapter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripChapRename,
            this.toolStripSeparator2,
            this.toolStripChapAdd,
            this.ToolStripChapSadd,
            this.toolStripSeparator6,
            this.ToolStripChapImport,
            this.ToolStripChapExport,
            this.toolStripSeparator5,
            this.toolStripChapDelete});
            this.contextMenuStripChapter.Name = "contextMenuStripChapter";
            this.toolTipDoc.SetToolTip(this.contextMenuStripChapter, resources.GetString("contextMenuStripChapter.ToolTip"));
            this.toolTipProject.SetToolTip(this.contextMenuStripChapter, resources.GetString("contextMenuStripChapter.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.contextMenuStripChapter, resources.GetString("contextMenuStripChapter.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.contextMenuStripChapter, resources.GetString("contextMenuStripChapter.ToolTip3"));
            this.toolTipImageOut.SetToolTip(this.contextMenuStripChapter, resources.GetString("contextMenuStripChapter.ToolTip4"));
            this.toolTipListOut.SetToolTip(this.contextMenuStripChapter, resources.GetString("contextMenuStripChapter.ToolTip5"));
            this.toolTipOutSmall.SetToolTip(this.contextMenuStripChapter, resources.GetString("contextMenuStripChapter.ToolTip6"));
            this.toolTipListIn.SetToolTip(this.contextMenuStripChapter, resources.GetString("contextMenuStripChapter.ToolTip7"));
            // 
            // toolStripChapRename
            // 
            this.toolStripChapRename.AccessibleDescription = null;
            this.toolStripChapRename.AccessibleName = null;
            resources.ApplyResources(this.toolStripChapRename, "toolStripChapRename");
            this.toolStripChapRename.BackgroundImage = null;
            this.toolStripChapRename.Name = "toolStripChapRename";
            this.toolStripChapRename.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AccessibleDescription = null;
            this.toolStripSeparator2.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripChapAdd
            // 
            this.toolStripChapAdd.AccessibleDescription = null;
            this.toolStripChapAdd.AccessibleName = null;
            resources.ApplyResources(this.toolStripChapAdd, "toolStripChapAdd");
            this.toolStripChapAdd.BackgroundImage = null;
            this.toolStripChapAdd.Name = "toolStripChapAdd";
            this.toolStripChapAdd.ShortcutKeyDisplayString = null;
            // 
            // ToolStripChapSadd
            // 
            this.ToolStripChapSadd.AccessibleDescription = null;
            this.ToolStripChapSadd.AccessibleName = null;
            resources.ApplyResources(this.ToolStripChapSadd, "ToolStripChapSadd");
            this.ToolStripChapSadd.BackgroundImage = null;
            this.ToolStripChapSadd.Name = "ToolStripChapSadd";
            this.ToolStripChapSadd.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.AccessibleDescription = null;
            this.toolStripSeparator6.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // ToolStripChapImport
            // 
            this.ToolStripChapImport.AccessibleDescription = null;
            this.ToolStripChapImport.AccessibleName = null;
            resources.ApplyResources(this.ToolStripChapImport, "ToolStripChapImport");
            this.ToolStripChapImport.BackgroundImage = null;
            this.ToolStripChapImport.Name = "ToolStripChapImport";
            this.ToolStripChapImport.ShortcutKeyDisplayString = null;
            // 
            // ToolStripChapExport
            // 
            this.ToolStripChapExport.AccessibleDescription = null;
            this.ToolStripChapExport.AccessibleName = null;
            resources.ApplyResources(this.ToolStripChapExport, "ToolStripChapExport");
            this.ToolStripChapExport.BackgroundImage = null;
            this.ToolStripChapExport.Name = "ToolStripChapExport";
            this.ToolStripChapExport.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AccessibleDescription = null;
            this.toolStripSeparator5.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolStripChapDelete
            // 
            this.toolStripChapDelete.AccessibleDescription = null;
            this.toolStripChapDelete.AccessibleName = null;
            resources.ApplyResources(this.toolStripChapDelete, "toolStripChapDelete");
            this.toolStripChapDelete.BackgroundImage = null;
            this.toolStripChapDelete.Name = "toolStripChapDelete";
            this.toolStripChapDelete.ShortcutKeyDisplayString = null;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.AccessibleDescription = null;
            this.menuStrip1.AccessibleName = null;
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.menuStrip1.BackgroundImage = null;
            this.menuStrip1.Font = null;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.toolTipOutSmall.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip"));
            this.toolTipProject.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip1"));
            this.toolTipImageOut.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip2"));
            this.toolTipInSmall.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip3"));
            this.toolTipListIn.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip4"));
            this.toolTipDoc.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip5"));
            this.toolTipListOut.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip6"));
            this.toolTipImageIn.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip7"));
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.AccessibleDescription = null;
            this.fileToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            this.fileToolStripMenuItem.BackgroundImage = null;
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProjectToolStripMenuItem,
            this.toolStripSeparator15,
            this.saveAllToolStripMenuItem,
            this.saveAPDFToolStripMenuItem,
            this.toolStripSeparator13,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // newProjectToolStripMenuItem
            // 
            this.newProjectToolStripMenuItem.AccessibleDescription = null;
            this.newProjectToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.newProjectToolStripMenuItem, "newProjectToolStripMenuItem");
            this.newProjectToolStripMenuItem.BackgroundImage = null;
            this.newProjectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.documentToolStripMenuItem,
            this.businessCardToolStripMenuItem,
            this.boardToolStripMenuItem,
            this.bookToolStripMenuItem});
            this.newProjectToolStripMenuItem.Name = "newProjectToolStripMenuItem";
            this.newProjectToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // documentToolStripMenuItem
            // 
            this.documentToolStripMenuItem.AccessibleDescription = null;
            this.documentToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.documentToolStripMenuItem, "documentToolStripMenuItem");
            this.documentToolStripMenuItem.BackgroundImage = null;
            this.documentToolStripMenuItem.Name = "documentToolStripMenuItem";
            this.documentToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.documentToolStripMenuItem.Click += new System.EventHandler(this.buttonDoc_Click);
            // 
            // businessCardToolStripMenuItem
            // 
            this.businessCardToolStripMenuItem.AccessibleDescription = null;
            this.businessCardToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.businessCardToolStripMenuItem, "businessCardToolStripMenuItem");
            this.businessCardToolStripMenuItem.BackgroundImage = null;
            this.businessCardToolStripMenuItem.Name = "businessCardToolStripMenuItem";
            this.businessCardToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.businessCardToolStripMenuItem.Click += new System.EventHandler(this.buttonCard_Click);
            // 
            // boardToolStripMenuItem
            // 
            this.boardToolStripMenuItem.AccessibleDescription = null;
            this.boardToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.boardToolStripMenuItem, "boardToolStripMenuItem");
            this.boardToolStripMenuItem.BackgroundImage = null;
            this.boardToolStripMenuItem.Name = "boardToolStripMenuItem";
            this.boardToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.boardToolStripMenuItem.Click += new System.EventHandler(this.buttonWhiteBoard_Click);
            // 
            // bookToolStripMenuItem
            // 
            this.bookToolStripMenuItem.AccessibleDescription = null;
            this.bookToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.bookToolStripMenuItem, "bookToolStripMenuItem");
            this.bookToolStripMenuItem.BackgroundImage = null;
            this.bookToolStripMenuItem.Name = "bookToolStripMenuItem";
            this.bookToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.bookToolStripMenuItem.Click += new System.EventHandler(this.buttonBook_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.AccessibleDescription = null;
            this.toolStripSeparator15.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // saveAllToolStripMenuItem
            // 
            this.saveAllToolStripMenuItem.AccessibleDescription = null;
            this.saveAllToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.saveAllToolStripMenuItem, "saveAllToolStripMenuItem");
            this.saveAllToolStripMenuItem.BackgroundImage = null;
            this.saveAllToolStripMenuItem.Name = "saveAllToolStripMenuItem";
            this.saveAllToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.saveAllToolStripMenuItem.Click += new System.EventHandler(this.contextMenuStripOut_saveall);
            // 
            // saveAPDFToolStripMenuItem
            // 
            this.saveAPDFToolStripMenuItem.AccessibleDescription = null;
            this.saveAPDFToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.saveAPDFToolStripMenuItem, "saveAPDFToolStripMenuItem");
            this.saveAPDFToolStripMenuItem.BackgroundImage = null;
            this.saveAPDFToolStripMenuItem.Name = "saveAPDFToolStripMenuItem";
            this.saveAPDFToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.saveAPDFToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuPDF_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.AccessibleDescription = null;
            this.toolStripSeparator13.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.AccessibleDescription = null;
            this.exitToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.BackgroundImage = null;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click_1);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.AccessibleDescription = null;
            this.optionsToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            this.optionsToolStripMenuItem.BackgroundImage = null;
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.whatYouSeeToolStripMenuItem,
            this.whatYouWantToolStripMenuItem,
            this.toolStripSeparator14,
            this.saveProjectSettingsToolStripMenuItem,
            this.loadProjectSettingsToolStripMenuItem,
            this.toolStripSeparator12,
            this.autosaveImageToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // whatYouSeeToolStripMenuItem
            // 
            this.whatYouSeeToolStripMenuItem.AccessibleDescription = null;
            this.whatYouSeeToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.whatYouSeeToolStripMenuItem, "whatYouSeeToolStripMenuItem");
            this.whatYouSeeToolStripMenuItem.BackgroundImage = null;
            this.whatYouSeeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBackground,
            this.skewCorrectionToolStripMenuItem,
            this.documentIsFlatToolStripMenuItem1,
            this.toolStripRules,
            this.toolStripComboBox1,
            this.toolStripComboBoxFocale,
            this.toolStripTextBox1});
            this.whatYouSeeToolStripMenuItem.Name = "whatYouSeeToolStripMenuItem";
            this.whatYouSeeToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // skewCorrectionToolStripMenuItem
            // 
            this.skewCorrectionToolStripMenuItem.AccessibleDescription = null;
            this.skewCorrectionToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.skewCorrectionToolStripMenuItem, "skewCorrectionToolStripMenuItem");
            this.skewCorrectionToolStripMenuItem.BackgroundImage = null;
            this.skewCorrectionToolStripMenuItem.Checked = true;
            this.skewCorrectionToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
        }
	}
}
