/*
 * Sets up Form1's option menus, combo lists, image panels and buttons from localized resources,
 * and wires their event handlers.
 */
namespace BookCorrection
{
    partial class Form1
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // toolStripMenuBlack
            // 
            this.toolStripMenuBlack.ShortcutKeyDisplayString = null;
            this.toolStripMenuBlack.Click += new System.EventHandler(this.toolStripBackground_Click);
            // 
            // toolStripMenuSkew
            // 
            this.toolStripMenuSkew.AccessibleDescription = null;
            this.toolStripMenuSkew.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuSkew, "toolStripMenuSkew");
            this.toolStripMenuSkew.BackgroundImage = null;
            this.toolStripMenuSkew.Checked = true;
            this.toolStripMenuSkew.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuSkew.Name = "toolStripMenuSkew";
            this.toolStripMenuSkew.ShortcutKeyDisplayString = null;
            this.toolStripMenuSkew.Click += new System.EventHandler(this.toolStripSkew_Click);
            // 
            // documentIsFlatToolStripMenuItem
            // 
            this.documentIsFlatToolStripMenuItem.AccessibleDescription = null;
            this.documentIsFlatToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.documentIsFlatToolStripMenuItem, "documentIsFlatToolStripMenuItem");
            this.documentIsFlatToolStripMenuItem.BackgroundImage = null;
            this.documentIsFlatToolStripMenuItem.Checked = true;
            this.documentIsFlatToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.documentIsFlatToolStripMenuItem.Name = "documentIsFlatToolStripMenuItem";
            this.documentIsFlatToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.documentIsFlatToolStripMenuItem.Click += new System.EventHandler(this.documentIsFlatToolStripMenuItem1_Click);
            // 
            // toolStripMenuRules
            // 
            this.toolStripMenuRules.AccessibleDescription = null;
            this.toolStripMenuRules.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuRules, "toolStripMenuRules");
            this.toolStripMenuRules.BackgroundImage = null;
            this.toolStripMenuRules.Name = "toolStripMenuRules";
            this.toolStripMenuRules.ShortcutKeyDisplayString = null;
            this.toolStripMenuRules.Click += new System.EventHandler(this.toolStripRules_Click);
            // 
            // toolStripComboFormat
            // 
            this.toolStripComboFormat.AccessibleDescription = null;
            this.toolStripComboFormat.AccessibleName = null;
            resources.ApplyResources(this.toolStripComboFormat, "toolStripComboFormat");
            this.toolStripComboFormat.Items.AddRange(new object[] {
            resources.GetString("toolStripComboFormat.Items"),
            resources.GetString("toolStripComboFormat.Items1"),
            resources.GetString("toolStripComboFormat.Items2"),
            resources.GetString("toolStripComboFormat.Items3"),
            resources.GetString("toolStripComboFormat.Items4"),
            resources.GetString("toolStripComboFormat.Items5"),
            resources.GetString("toolStripComboFormat.Items6"),
            resources.GetString("toolStripComboFormat.Items7"),
            resources.GetString("toolStripComboFormat.Items8"),
            resources.GetString("toolStripComboFormat.Items9"),
            resources.GetString("toolStripComboFormat.Items10"),
            resources.GetString("toolStripComboFormat.Items11"),
            resources.GetString("toolStripComboFormat.Items12"),
            resources.GetString("toolStripComboFormat.Items13"),
            resources.GetString("toolStripComboFormat.Items14"),
            resources.GetString("toolStripComboFormat.Items15"),
            resources.GetString("toolStripComboFormat.Items16"),
            resources.GetString("toolStripComboFormat.Items17"),
            resources.GetString("toolStripComboFormat.Items18"),
            resources.GetString("toolStripComboFormat.Items19"),
            resources.GetString("toolStripComboFormat.Items20"),
            resources.GetString("toolStripComboFormat.Items21"),
            resources.GetString("toolStripComboFormat.Items22"),
            resources.GetString("toolStripComboFormat.Items23"),
            resources.GetString("toolStripComboFormat.Items24"),
            resources.GetString("toolStripComboFormat.Items25"),
            resources.GetString("toolStripComboFormat.Items26"),
            resources.GetString("toolStripComboFormat.Items27"),
            resources.GetString("toolStripComboFormat.Items28"),
            resources.GetString("toolStripComboFormat.Items29"),
            resources.GetString("toolStripComboFormat.Items30"),
            resources.GetString("toolStripComboFormat.Items31"),
            resources.GetString("toolStripComboFormat.Items32"),
            resources.GetString("toolStripComboFormat.Items33"),
            resources.GetString("toolStripComboFormat.Items34"),
            resources.GetString("toolStripComboFormat.Items35"),
            resources.GetString("toolStripComboFormat.Items36"),
            resources.GetString("toolStripComboFormat.Items37"),
            resources.GetString("toolStripComboFormat.Items38"),
            resources.GetString("toolStripComboFormat.Items39"),
            resources.GetString("toolStripComboFormat.Items40"),
            resources.GetString("toolStripComboFormat.Items41"),
            resources.GetString("toolStripComboFormat.Items42"),
            resources.GetString("toolStripComboFormat.Items43"),
            resources.GetString("toolStripComboFormat.Items44"),
            resources.GetString("toolStripComboFormat.Items45"),
            resources.GetString("toolStripComboFormat.Items46"),
            resources.GetString("toolStripComboFormat.Items47"),
            resources.GetString("toolStripComboFormat.Items48"),
            resources.GetString("toolStripComboFormat.Items49"),
            resources.GetString("toolStripComboFormat.Items50"),
            resources.GetString("toolStripComboFormat.Items51")});
            this.toolStripComboFormat.Name = "toolStripComboFormat";
            this.toolStripComboFormat.SelectedIndexChanged += new System.EventHandler(this.toolStripComboFormat_Change);
            // 
            // toolStripComboBoxFocal
            // 
            this.toolStripComboBoxFocal.AccessibleDescription = null;
            this.toolStripComboBoxFocal.AccessibleName = null;
            resources.ApplyResources(this.toolStripComboBoxFocal, "toolStripComboBoxFocal");
            this.toolStripComboBoxFocal.Items.AddRange(new object[] {
            resources.GetString("toolStripComboBoxFocal.Items"),
            resources.GetString("toolStripComboBoxFocal.Items1"),
            resources.GetString("toolStripComboBoxFocal.Items2"),
            resources.GetString("toolStripComboBoxFocal.Items3"),
            resources.GetString("toolStripComboBoxFocal.Items4")});
            this.toolStripComboBoxFocal.Name = "toolStripComboBoxFocal";
            this.toolStripComboBoxFocal.SelectedIndexChanged += new System.EventHandler(this.toolStripComboFocal_Change);
            // 
            // toolStripTextFocal
            // 
            this.toolStripTextFocal.AccessibleDescription = null;
            this.toolStripTextFocal.AccessibleName = null;
            resources.ApplyResources(this.toolStripTextFocal, "toolStripTextFocal");
            this.toolStripTextFocal.Name = "toolStripTextFocal";
            // 
            // buttonCard
            // 
            this.buttonCard.AccessibleDescription = null;
            this.buttonCard.AccessibleName = null;
            this.buttonCard.AllowDrop = true;
            resources.ApplyResources(this.buttonCard, "buttonCard");
            this.buttonCard.BackColor = System.Drawing.Color.Transparent;
            this.buttonCard.BackgroundImage = null;
            this.buttonCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCard.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCard.FlatAppearance.BorderSize = 0;
            this.buttonCard.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.buttonCard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.buttonCard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonCard.ForeColor = System.Drawing.Color.Black;
            this.buttonCard.MaximumSize = new System.Drawing.Size(100, 100);
            this.buttonCard.MinimumSize = new System.Drawing.Size(50, 50);
            this.buttonCard.Name = "buttonCard";
            this.toolTipDoc.SetToolTip(this.buttonCard, resources.GetString("buttonCard.ToolTip"));
            this.toolTipImageIn.SetToolTip(this.buttonCard, resources.GetString("buttonCard.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.buttonCard, resources.GetString("buttonCard.ToolTip2"));
            this.toolTipListIn.SetToolTip(this.buttonCard, resources.GetString("buttonCard.ToolTip3"));
            this.toolTipProject.SetToolTip(this.buttonCard, resources.GetString("buttonCard.ToolTip4"));
            this.toolTipImageOut.SetToolTip(this.buttonCard, resources.GetString("buttonCard.ToolTip5"));
            this.toolTipListOut.SetToolTip(this.buttonCard, resources.GetString("buttonCard.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.buttonCard, resources.GetString("buttonCard.ToolTip7"));
            this.buttonCard.UseVisualStyleBackColor = false;
            this.buttonCard.MouseLeave += new System.EventHandler(this.buttonCard_MouseLeave);
            this.buttonCard.Click += new System.EventHandler(this.buttonCard_Click);
            this.buttonCard.DragDrop += new System.Windows.Forms.DragEventHandler(this.button_CardDragDrop);
            this.buttonCard.DragEnter += new System.Windows.Forms.DragEventHandler(this.button_DragEnter);
            this.buttonCard.MouseEnter += new System.EventHandler(this.buttonCard_MouseEnter);
            // 
            // toolStripBackground
            // 
            this.toolStripBackground.AccessibleDescription = null;
            this.toolStripBackground.AccessibleName = null;
            resources.ApplyResources(this.toolStripBackground, "toolStripBackground");
            this.toolStripBackground.BackgroundImage = null;
            this.toolStripBackground.Name = "toolStripBackground";
            this.toolStripBackground.ShortcutKeyDisplayString = null;
            this.toolStripBackground.Click += new System.EventHandler(this.toolStripBackground_Click);
            // 
            // toolStripRules
            // 
            this.toolStripRules.AccessibleDescription = null;
            this.toolStripRules.AccessibleName = null;
            resources.ApplyResources(this.toolStripRules, "toolStripRules");
            this.toolStripRules.BackgroundImage = null;
            this.toolStripRules.Name = "toolStripRules";
            this.toolStripRules.ShortcutKeyDisplayString = null;
            this.toolStripRules.Click += new System.EventHandler(this.toolStripRules_Click);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.AccessibleDescription = null;
            this.toolStripComboBox1.AccessibleName = null;
            resources.ApplyResources(this.toolStripComboBox1, "toolStripComboBox1");
            this.toolStripComboBox1.Items.AddRange(new object[] {
            resources.GetString("toolStripComboBox1.Items"),
            resources.GetString("toolStripComboBox1.Items1"),
            resources.GetString("toolStripComboBox1.Items2"),
            resources.GetString("toolStripComboBox1.Items3"),
            resources.GetString("toolStripComboBox1.Items4"),
            resources.GetString("toolStripComboBox1.Items5"),
            resources.GetString("toolStripComboBox1.Items6"),
            resources.GetString("toolStripComboBox1.Items7"),
            resources.GetString("toolStripComboBox1.Items8"),
            resources.GetString("toolStripComboBox1.Items9"),
            resources.GetString("toolStripComboBox1.Items10"),
            resources.GetString("toolStripComboBox1.Items11"),
            resources.GetString("toolStripComboBox1.Items12"),
            resources.GetString("toolStripComboBox1.Items13"),
            resources.GetString("toolStripComboBox1.Items14"),
            resources.GetString("toolStripComboBox1.Items15"),
            resources.GetString("toolStripComboBox1.Items16"),
            resources.GetString("toolStripComboBox1.Items17"),
            resources.GetString("toolStripComboBox1.Items18"),
            resources.GetString("toolStripComboBox1.Items19"),
            resources.GetString("toolStripComboBox1.Items20"),
            resources.GetString("toolStripComboBox1.Items21"),
            resources.GetString("toolStripComboBox1.Items22"),
            resources.GetString("toolStripComboBox1.Items23"),
            resources.GetString("toolStripComboBox1.Items24"),
            resources.GetString("toolStripComboBox1.Items25"),
            resources.GetString("toolStripComboBox1.Items26"),
            resources.GetString("toolStripComboBox1.Items27"),
            resources.GetString("toolStripComboBox1.Items28"),
            resources.GetString("toolStripComboBox1.Items29"),
            resources.GetString("toolStripComboBox1.Items30"),
            resources.GetString("toolStripComboBox1.Items31"),
            resources.GetString("toolStripComboBox1.Items32"),
            resources.GetString("toolStripComboBox1.Items33"),
            resources.GetString("toolStripComboBox1.Items34"),
            resources.GetString("toolStripComboBox1.Items35"),
            resources.GetString("toolStripComboBox1.Items36"),
            resources.GetString("toolStripComboBox1.Items37"),
            resources.GetString("toolStripComboBox1.Items38"),
            resources.GetString("toolStripComboBox1.Items39"),
            resources.GetString("toolStripComboBox1.Items40"),
            resources.GetString("toolStripComboBox1.Items41"),
            resources.GetString("toolStripComboBox1.Items42"),
            resources.GetString("toolStripComboBox1.Items43"),
            resources.GetString("toolStripComboBox1.Items44"),
            resources.GetString("toolStripComboBox1.Items45"),
            resources.GetString("toolStripComboBox1.Items46"),
            resources.GetString("toolStripComboBox1.Items47"),
            resources.GetString("toolStripComboBox1.Items48"),
            resources.GetString("toolStripComboBox1.Items49"),
            resources.GetString("toolStripComboBox1.Items50"),
            resources.GetString("toolStripComboBox1.Items51")});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripFormat_Change);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.AccessibleDescription = null;
            this.toolStripTextBox1.AccessibleName = null;
            resources.ApplyResources(this.toolStripTextBox1, "toolStripTextBox1");
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            // 
            // cropPagesToolStripMenuItem1
            // 
            this.cropPagesToolStripMenuItem1.AccessibleDescription = null;
            this.cropPagesToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.cropPagesToolStripMenuItem1, "cropPagesToolStripMenuItem1");
            this.cropPagesToolStripMenuItem1.BackgroundImage = null;
            this.cropPagesToolStripMenuItem1.Checked = true;
            this.cropPagesToolStripMenuItem1.CheckOnClick = true;
            this.cropPagesToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cropPagesToolStripMenuItem1.Name = "cropPagesToolStripMenuItem1";
            this.cropPagesToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.cropPagesToolStripMenuItem1.Click += new System.EventHandler(this.toolStripOutCrop_Click);
            // 
            // splitPagesToolStripMenuItem
            // 
            this.splitPagesToolStripMenuItem.AccessibleDescription = null;
            this.splitPagesToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.splitPagesToolStripMenuItem, "splitPagesToolStripMenuItem");
            this.splitPagesToolStripMenuItem.BackgroundImage = null;
            this.splitPagesToolStripMenuItem.Checked = true;
            this.splitPagesToolStripMenuItem.CheckOnClick = true;
            this.splitPagesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.splitPagesToolStripMenuItem.Name = "splitPagesToolStripMenuItem";
            this.splitPagesToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.splitPagesToolStripMenuItem.Click += new System.EventHandler(this.toolStripOutSplit_Click);
            // 
            // toolStripComboBox4
            // 
            this.toolStripComboBox4.AccessibleDescription = null;
            this.toolStripComboBox4.AccessibleName = null;
            resources.ApplyResources(this.toolStripComboBox4, "toolStripComboBox4");
            this.toolStripComboBox4.Items.AddRange(new object[] {
            resources.GetString("toolStripComboBox4.Items"),
            resources.GetString("toolStripComboBox4.Items1"),
            resources.GetString("toolStripComboBox4.Items2")});
            this.toolStripComboBox4.Name = "toolStripComboBox4";
            // 
            // toolStripComboBox5
            // 
            this.toolStripComboBox5.AccessibleDescription = null;
            this.toolStripComboBox5.AccessibleName = null;
            resources.ApplyResources(this.toolStripComboBox5, "toolStripComboBox5");
            this.toolStripComboBox5.Items.AddRange(new object[] {
            resources.GetString("toolStripComboBox5.Items"),
            resources.GetString("toolStripComboBox5.Items1"),
            resources.GetString("toolStripComboBox5.Items2")});
            this.toolStripComboBox5.Name = "toolStripComboBox5";
            // 
            // toolStripComboBox6
            // 
            this.toolStripComboBox6.AccessibleDescription = null;
            this.toolStripComboBox6.AccessibleName = null;
            resources.ApplyResources(this.toolStripComboBox6, "toolStripComboBox6");
            this.toolStripComboBox6.Items.AddRange(new object[] {
            resources.GetString("toolStripComboBox6.Items"),
            resources.GetString("toolStripComboBox6.Items1"),
            resources.GetString("toolStripComboBox6.Items2"),
            resources.GetString("toolStripComboBox6.Items3"),
            resources.GetString("toolStripComboBox6.Items4"),
            resources.GetString("toolStripComboBox6.Items5")});
            this.toolStripComboBox6.Name = "toolStripComboBox6";
            // 
            // folderBrowserDialogOut
            // 
            resources.ApplyResources(this.folderBrowserDialogOut, "folderBrowserDialogOut");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // panel4
            // 
            this.panel4.AccessibleDescription = null;
            this.panel4.AccessibleName = null;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackgroundImage = null;
            this.panel4.Controls.Add(this.pictureBoxOUTP);
            this.panel4.Controls.Add(this.pictureBoxOUT);
            this.panel4.Controls.Add(this.pictureBoxINP);
            this.panel4.Controls.Add(this.pictureBoxIN);
            this.panel4.Controls.Add(this.pictureBoxSavePress);
            this.panel4.Controls.Add(this.pictureBoxProcessPress);
            this.panel4.Controls.Add(this.pictureBoxCancelPress);
            this.panel4.Controls.Add(this.pictureBoxBoardPress);
            this.panel4.Controls.Add(this.pictureBoxBookPress);
            this.panel4.Controls.Add(this.pictureBoxCardPress);
            this.panel4.Controls.Add(this.pictureBoxDocPress);
            this.panel4.Font = null;
            this.panel4.Name = "panel4";
            this.toolTipOutSmall.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip"));
            this.toolTipDoc.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip1"));
            this.toolTipProject.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip2"));
            this.toolTipListOut.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip3"));
            this.toolTipImageIn.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip4"));
            this.toolTipListIn.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip5"));
            this.toolTipInSmall.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip7"));
            // 
            // pictureBoxOUTP
            // 
            this.pictureBoxOUTP.AccessibleDescription = null;
            this.pictureBoxOUTP.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxOUTP, "pictureBoxOUTP");
            this.pictureBoxOUTP.BackgroundImage = null;
            this.pictureBoxOUTP.Font = null;
            this.pictureBoxOUTP.ImageLocation = null;
            this.pictureBoxOUTP.Name = "pictureBoxOUTP";
            this.pictureBoxOUTP.TabStop = false;
            this.toolTipListOut.SetToolTip(this.pictureBoxOUTP, resources.GetString("pictureBoxOUTP.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.pictureBoxOUTP, resources.GetString("pictureBoxOUTP.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.pictureBoxOUTP, resources.GetString("pictureBoxOUTP.ToolTip2"));
            this.toolTipProject.SetToolTip(this.pictureBoxOUTP, resources.GetString("pictureBoxOUTP.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBoxOUTP, resources.GetString("pictureBoxOUTP.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.pictureBoxOUTP, resources.GetString("pictureBoxOUTP.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBoxOUTP, resources.GetString("pictureBoxOUTP.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBoxOUTP, resources.GetString("pictureBoxOUTP.ToolTip7"));
            // 
            // pictureBoxOUT
            // 
            this.pictureBoxOUT.AccessibleDescription = null;
            this.pictureBoxOUT.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxOUT, "pictureBoxOUT");
            this.pictureBoxOUT.BackgroundImage = null;
            this.pictureBoxOUT.Font = null;
            this.pictureBoxOUT.ImageLocation = null;
            this.pictureBoxOUT.Name = "pictureBoxOUT";
            this.pictureBoxOUT.TabStop = false;
            this.toolTipListOut.SetToolTip(this.pictureBoxOUT, resources.GetString("pictureBoxOUT.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.pictureBoxOUT, resources.GetString("pictureBoxOUT.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.pictureBoxOUT, resources.GetString("pictureBoxOUT.ToolTip2"));
            this.toolTipProject.SetToolTip(this.pictureBoxOUT, resources.GetString("pictureBoxOUT.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBoxOUT, resources.GetString("pictureBoxOUT.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.pictureBoxOUT, resources.GetString("pictureBoxOUT.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBoxOUT, resources.GetString("pictureBoxOUT.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBoxOUT, resources.GetString("pictureBoxOUT.ToolTip7"));
            // 
            // pictureBoxINP
            // 
            this.pictureBoxINP.AccessibleDescription = null;
            this.pictureBoxINP.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxINP, "pictureBoxINP");
            this.pictureBoxINP.BackgroundImage = null;
            this.pictureBoxINP.Font = null;
            this.pictureBoxINP.ImageLocation = null;
            this.pictureBoxINP.Name = "pictureBoxINP";
            this.pictureBoxINP.TabStop = false;
            this.toolTipListOut.SetToolTip(this.pictureBoxINP, resources.GetString("pictureBoxINP.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.pictureBoxINP, resources.GetString("pictureBoxINP.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.pictureBoxINP, resources.GetString("pictureBoxINP.ToolTip2"));
            this.toolTipProject.SetToolTip(this.pictureBoxINP, resources.GetString("pictureBoxINP.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBoxINP, resources.GetString("pictureBoxINP.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.pictureBoxINP, resources.GetString("pictureBoxINP.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBoxINP, resources.GetString("pictureBoxINP.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBoxINP, resources.GetString("pictureBoxINP.ToolTip7"));
            // 
            // pictureBoxIN
            // 
            this.pictureBoxIN.AccessibleDescription = null;
            this.pictureBoxIN.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxIN, "pictureBoxIN");
            this.pictureBoxIN.BackgroundImage = null;
            this.pictureBoxIN.Font = null;
            this.pictureBoxIN.ImageLocation = null;
            this.pictureBoxIN.Name = "pictureBoxIN";
            this.pictureBoxIN.TabStop = false;
            this.toolTipListOut.SetToolTip(this.pictureBoxIN, resources.GetString("pictureBoxIN.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.pictureBoxIN, resources.GetString("pictureBoxIN.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.pictureBoxIN, resources.GetString("pictureBoxIN.ToolTip2"));
            this.toolTipProject.SetToolTip(this.pictureBoxIN, resources.GetString("pictureBoxIN.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBoxIN, resources.GetString("pictureBoxIN.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.pictureBoxIN, resources.GetString("pictureBoxIN.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBoxIN, resources.GetString("pictureBoxIN.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBoxIN, resources.GetString("pictureBoxIN.ToolTip7"));
            // 
            // pictureBoxSavePress
            // 
            this.pictureBoxSavePress.AccessibleDescription = null;
            this.pictureBoxSavePress.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxSavePress, "pictureBoxSavePress");
            this.pictureBoxSavePress.BackgroundImage = null;
            this.pictureBoxSavePress.Font = null;
            this.pictureBoxSavePress.ImageLocation = null;
            this.pictureBoxSavePress.Name = "pictureBoxSavePress";
            this.pictureBoxSavePress.TabStop = false;
            this.toolTipListOut.SetToolTip(this.pictureBoxSavePress, resources.GetString("pictureBoxSavePress.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.pictureBoxSavePress, resources.GetString("pictureBoxSavePress.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.pictureBoxSavePress, resources.GetString("pictureBoxSavePress.ToolTip2"));
            this.toolTipProject.SetToolTip(this.pictureBoxSavePress, resources.GetString("pictureBoxSavePress.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBoxSavePress, resources.GetString("pictureBoxSavePress.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.pictureBoxSavePress, resources.GetString("pictureBoxSavePress.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBoxSavePress, resources.GetString("pictureBoxSavePress.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBoxSavePress, resources.GetString("pictureBoxSavePress.ToolTip7"));
            // 
            // pictureBoxProcessPress
            // 
            this.pictureBoxProcessPress.AccessibleDescription = null;
            this.pictureBoxProcessPress.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxProcessPress, "pictureBoxProcessPress");
            this.pictureBoxProcessPress.BackgroundImage = null;
            this.pictureBoxProcessPress.Font = null;
            this.pictureBoxProcessPress.ImageLocation = null;
            this.pictureBoxProcessPress.Name = "pictureBoxProcessPress";
            this.pictureBoxProcessPress.TabStop = false;
            this.toolTipListOut.SetToolTip(this.pictureBoxProcessPress, resources.GetString("pictureBoxProcessPress.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.pictureBoxProcessPress, resources.GetString("pictureBoxProcessPress.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.pictureBoxProcessPress, resources.GetString("pictureBoxProcessPress.ToolTip2"));
            this.toolTipProject.SetToolTip(this.pictureBoxProcessPress, resources.GetString("pictureBoxProcessPress.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBoxProcessPress, resources.GetString("pictureBoxProcessPress.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.pictureBoxProcessPress, resources.GetString("pictureBoxProcessPress.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBoxProcessPress, resources.GetString("pictureBoxProcessPress.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBoxProcessPress, resources.GetString("pictureBoxProcessPress.ToolTip7"));
            // 
            // pictureBoxCancelPress
            // 
            this.pictureBoxCancelPress.AccessibleDescription = null;
            this.pictureBoxCancelPress.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxCancelPress, "pictureBoxCancelPress");
            this.pictureBoxCancelPress.BackgroundImage = null;
            this.pictureBoxCancelPress.Font = null;
            this.pictureBoxCancelPress.ImageLocation = null;
            this.pictureBoxCancelPress.Name = "pictureBoxCancelPress";
            this.pictureBoxCancelPress.TabStop = false;
            this.toolTipListOut.SetToolTip(this.pictureBoxCancelPress, resources.GetString("pictureBoxCancelPress.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.pictureBoxCancelPress, resources.GetString("pictureBoxCancelPress.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.pictureBoxCancelPress, resources.GetString("pictureBoxCancelPress.ToolTip2"));
            this.toolTipProject.SetToolTip(this.pictureBoxCancelPress, resources.GetString("pictureBoxCancelPress.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBoxCancelPress, resources.GetString("pictureBoxCancelPress.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.pictureBoxCancelPress, resources.GetString("pictureBoxCancelPress.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBoxCancelPress, resources.GetString("pictureBoxCancelPress.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBoxCancelPress, resources.GetString("pictureBoxCancelPress.ToolTip7"));
            // 
            // pictureBoxBoardPress
            // 
            this.pictureBoxBoardPress.AccessibleDescription = null;
            this.pictureBoxBoardPress.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxBoardPress, "pictureBoxBoardPress");
            this.pictureBoxBoardPress.BackgroundImage = null;
            this.pictureBoxBoardPress.Font = null;
            this.pictureBoxBoardPress.ImageLocation = null;
            this.pictureBoxBoardPress.Name = "pictureBoxBoardPress";
            this.pictureBoxBoardPress.TabStop = false;
            this.toolTipListOut.SetToolTip(this.pictureBoxBoardPress, resources.GetString("pictureBoxBoardPress.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.pictureBoxBoardPress, resources.GetString("pictureBoxBoardPress.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.pictureBoxBoardPress, resources.GetString("pictureBoxBoardPress.ToolTip2"));
            this.toolTipProject.SetToolTip(this.pictureBoxBoardPress, resources.GetString("pictureBoxBoardPress.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBoxBoardPress, resources.GetString("pictureBoxBoardPress.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.pictureBoxBoardPress, resources.GetString("pictureBoxBoardPress.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBoxBoardPress, resources.GetString("pictureBoxBoardPress.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBoxBoardPress, resources.GetString("pictureBoxBoardPress.ToolTip7"));
            // 
            // pictureBoxBookPress
            // 
            this.pictureBoxBookPress.AccessibleDescription = null;
            this.pictureBoxBookPress.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxBookPress, "pictureBoxBookPress");
            this.pictureBoxBookPress.BackgroundImage = null;
            this.pictureBoxBookPress.Font = null;
            this.pictureBoxBookPress.ImageLocation = null;
            this.pictureBoxBookPress.Name = "pictureBoxBookPress";
            this.pictureBoxBookPress.TabStop = false;
            this.toolTipListOut.SetToolTip(this.pictureBoxBookPress, resources.GetString("pictureBoxBookPress.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.pictureBoxBookPress, resources.GetString("pictureBoxBookPress.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.pictureBoxBookPress, resources.GetString("pictureBoxBookPress.ToolTip2"));
            this.toolTipProject.SetToolTip(this.pictureBoxBookPress, resources.GetString("pictureBoxBookPress.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBoxBookPress, resources.GetString("pictureBoxBookPress.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.pictureBoxBookPress, resources.GetString("pictureBoxBookPress.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBoxBookPress, resources.GetString("pictureBoxBookPress.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBoxBookPress, resources.GetString("pictureBoxBookPress.ToolTip7"));
            // 
            // pictureBoxCardPress
            // 
            this.pictureBoxCardPress.AccessibleDescription = null;
            this.pictureBoxCardPress.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxCardPress, "pictureBoxCardPress");
            this.pictureBoxCardPress.BackgroundImage = null;
            this.pictureBoxCardPress.Font = null;
            this.pictureBoxCardPress.ImageLocation = null;
            this.pictureBoxCardPress.Name = "pictureBoxCardPress";
            this.pictureBoxCardPress.TabStop = false;
            this.toolTipListOut.SetToolTip(this.pictureBoxCardPress, resources.GetString("pictureBoxCardPress.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.pictureBoxCardPress, resources.GetString("pictureBoxCardPress.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.pictureBoxCardPress, resources.GetString("pictureBoxCardPress.ToolTip2"));
            this.toolTipProject.SetToolTip(this.pictureBoxCardPress, resources.GetString("pictureBoxCardPress.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBoxCardPress, resources.GetString("pictureBoxCardPress.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.pictureBoxCardPress, resources.GetString("pictureBoxCardPress.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBoxCardPress, resources.GetString("pictureBoxCardPress.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBoxCardPress, resources.GetString("pictureBoxCardPress.ToolTip7"));
            // 
            // pictureBoxDocPress
            // 
            this.pictureBoxDocPress.AccessibleDescription = null;
            this.pictureBoxDocPress.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxDocPress, "pictureBoxDocPress");
            this.pictureBoxDocPress.BackgroundImage = null;
            this.pictureBoxDocPress.Font = null;
            this.pictureBoxDocPress.ImageLocation = null;
            this.pictureBoxDocPress.Name = "pictureBoxDocPress";
            this.pictureBoxDocPress.TabStop = false;
            this.toolTipListOut.SetToolTip(this.pictureBoxDocPress, resources.GetString("pictureBoxDocPress.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.pictureBoxDocPress, resources.GetString("pictureBoxDocPress.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.pictureBoxDocPress, resources.GetString("pictureBoxDocPress.ToolTip2"));
            this.toolTipProject.SetToolTip(this.pictureBoxDocPress, resources.GetString("pictureBoxDocPress.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBoxDocPress, resources.GetString("pictureBoxDocPress.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.pictureBoxDocPress, resources.GetString("pictureBoxDocPress.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBoxDocPress, resources.GetString("pictureBoxDocPress.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBoxDocPress, resources.GetString("pictureBoxDocPress.ToolTip7"));
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.pictureBox5);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.pictureBox6);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pictureBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.buttonSave);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Controls.Add(this.buttonUnfold);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBoxDin);
            this.panel1.Controls.Add(this.buttonWhiteBoard);
            this.panel1.Controls.Add(this.buttonBook);
            this.panel1.Controls.Add(this.buttonDoc);
            this.panel1.Controls.Add(this.buttonCard);
            this.panel1.Font = null;
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Name = "panel1";
            this.toolTipOutSmall.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            this.toolTipDoc.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip1"));
            this.toolTipProject.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip2"));
            this.toolTipListOut.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip3"));
            this.toolTipImageIn.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip4"));
            this.toolTipListIn.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip5"));
            this.toolTipInSmall.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip7"));
            // 
            // pictureBox4
            // 
            this.pictureBox4.AccessibleDescription = null;
            this.pictureBox4.AccessibleName = null;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.BackgroundImage = null;
            this.pictureBox4.Font = null;
            this.pictureBox4.ImageLocation = null;
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            this.toolTipListOut.SetToolTip(this.pictureBox4, resources.GetString("pictureBox4.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.pictureBox4, resources.GetString("pictureBox4.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.pictureBox4, resources.GetString("pictureBox4.ToolTip2"));
            this.toolTipProject.SetToolTip(this.pictureBox4, resources.GetString("pictureBox4.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBox4, resources.GetString("pictureBox4.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.pictureBox4, resources.GetString("pictureBox4.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBox4, resources.GetString("pictureBox4.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBox4, resources.GetString("pictureBox4.ToolTip7"));
            // 
            // pictureBox5
            // 
            this.pictureBox5.AccessibleDescription = null;
            this.pictureBox5.AccessibleName = null;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.BackgroundImage = null;
            this.pictureBox5.Font = null;
            this.pictureBox5.ImageLocation = null;
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            this.toolTipListOut.SetToolTip(this.pictureBox5, resources.GetString("pictureBox5.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.pictureBox5, resources.GetString("pictureBox5.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.pictureBox5, resources.GetString("pictureBox5.ToolTip2"));
            this.toolTipProject.SetToolTip(this.pictureBox5, resources.GetString("pictureBox5.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBox5, resources.GetString("pictureBox5.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.pictureBox5, resources.GetString("pictureBox5.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBox5, resources.GetString("pictureBox5.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBox5, resources.GetString("pictureBox5.ToolTip7"));
            // 
            // label12
            // 
            this.label12.AccessibleDescription = null;
            this.label12.AccessibleName = null;
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label12.Name = "label12";
            this.toolTipDoc.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            this.toolTipInSmall.SetToolTip(this.label12, resources.GetString("label12.ToolTip1"));
            this.toolTipProject.SetToolTip(this.label12, resources.GetString("label12.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.label12, resources.GetString("label12.ToolTip3"));
            this.toolTipListOut.SetToolTip(this.label12, resources.GetString("label12.ToolTip4"));
            this.toolTipOutSmall.SetToolTip(this.label12, resources.GetString("label12.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.label12, resources.GetString("label12.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.label12, resources.GetString("label12.ToolTip7"));
            // 
            // pictureBox6
            // 
            this.pictureBox6.AccessibleDescription = null;
            this.pictureBox6.AccessibleName = null;
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.BackgroundImage = null;
            this.pictureBox6.Font = null;
            this.pictureBox6.ImageLocation = null;
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            this.toolTipListOut.SetToolTip(this.pictureBox6, resources.GetString("pictureBox6.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.pictureBox6, resources.GetString("pictureBox6.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.pictureBox6, resources.GetString("pictureBox6.ToolTip2"));
            this.toolTipProject.SetToolTip(this.pictureBox6, resources.GetString("pictureBox6.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBox6, resources.GetString("pictureBox6.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.pictureBox6, resources.GetString("pictureBox6.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBox6, resources.GetString("pictureBox6.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBox6, resources.GetString("pictureBox6.ToolTip7"));
            // 
            // label11
            // 
            this.label11.AccessibleDescription = null;
            this.label11.AccessibleName = null;
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label11.Name = "label11";
            this.toolTipDoc.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            this.toolTipInSmall.SetToolTip(this.label11, resources.GetString("label11.ToolTip1"));
            this.toolTipProject.SetToolTip(this.label11, resources.GetString("label11.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.label11, resources.GetString("label11.ToolTip3"));
            this.toolTipListOut.SetToolTip(this.label11, resources.GetString("label11.ToolTip4"));
            this.toolTipOutSmall.SetToolTip(this.label11, resources.GetString("label11.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.label11, resources.GetString("label11.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.label11, resources.GetString("label11.ToolTip7"));
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label10.Name = "label10";
            this.toolTipListIn.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            this.toolTipDoc.SetToolTip(this.label10, resources.GetString("label10.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.label10, resources.GetString("label10.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.label10, resources.GetString("label10.ToolTip3"));
            this.toolTipOutSmall.SetToolTip(this.label10, resources.GetString("label10.ToolTip4"));
            this.toolTipImageOut.SetToolTip(this.label10, resources.GetString("label10.ToolTip5"));
            this.toolTipListOut.SetToolTip(this.label10, resources.GetString("label10.ToolTip6"));
            this.toolTipProject.SetToolTip(this.label10, resources.GetString("label10.ToolTip7"));
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label9.Name = "label9";
            this.toolTipDoc.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            this.toolTipInSmall.SetToolTip(this.label9, resources.GetString("label9.ToolTip1"));
            this.toolTipProject.SetToolTip(this.label9, resources.GetString("label9.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.label9, resources.GetString("label9.ToolTip3"));
            this.toolTipListOut.SetToolTip(this.label9, resources.GetString("label9.ToolTip4"));
            this.toolTipOutSmall.SetToolTip(this.label9, resources.GetString("label9.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.label9, resources.GetString("label9.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.label9, resources.GetString("label9.ToolTip7"));
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label8.Name = "label8";
            this.toolTipDoc.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            this.toolTipInSmall.SetToolTip(this.label8, resources.GetString("label8.ToolTip1"));
            this.toolTipOutSmall.SetToolTip(this.label8, resources.GetString("label8.ToolTip2"));
            this.toolTipListIn.SetToolTip(this.label8, resources.GetString("label8.ToolTip3"));
            this.toolTipListOut.SetToolTip(this.label8, resources.GetString("label8.ToolTip4"));
            this.toolTipImageOut.SetToolTip(this.label8, resources.GetString("label8.ToolTip5"));
            this.toolTipImageIn.SetToolTip(this.label8, resources.GetString("label8.ToolTip6"));
            this.toolTipProject.SetToolTip(this.label8, resources.GetString("label8.ToolTip7"));
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label7.Name = "label7";
            this.toolTipDoc.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            this.toolTipInSmall.SetToolTip(this.label7, resources.GetString("label7.ToolTip1"));
            this.toolTipProject.SetToolTip(this.label7, resources.GetString("label7.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.label7, resources.GetString("label7.ToolTip3"));
            this.toolTipListOut.SetToolTip(this.label7, resources.GetString("label7.ToolTip4"));
            this.toolTipOutSmall.SetToolTip(this.label7, resources.GetString("label7.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.label7, resources.GetString("label7.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.label7, resources.GetString("label7.ToolTip7"));
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.toolTipListOut.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip2"));
            this.toolTipProject.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip7"));
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label6.Name = "label6";
            this.toolTipDoc.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            this.toolTipInSmall.SetToolTip(this.label6, resources.GetString("label6.ToolTip1"));
            this.toolTipProject.SetToolTip(this.label6, resources.GetString("label6.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.label6, resources.GetString("label6.ToolTip3"));
            this.toolTipListOut.SetToolTip(this.label6, resources.GetString("label6.ToolTip4"));
            this.toolTipOutSmall.SetToolTip(this.label6, resources.GetString("label6.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.label6, resources.GetString("label6.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.label6, resources.GetString("label6.ToolTip7"));
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label2.Name = "label2";
            this.toolTipDoc.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            this.toolTipInSmall.SetToolTip(this.label2, resources.GetString("label2.ToolTip1"));
            this.toolTipProject.SetToolTip(this.label2, resources.GetString("label2.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.label2, resources.GetString("label2.ToolTip3"));
            this.toolTipListOut.SetToolTip(this.label2, resources.GetString("label2.ToolTip4"));
            this.toolTipOutSmall.SetToolTip(this.label2, resources.GetString("label2.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.label2, resources.GetString("label2.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.label2, resources.GetString("label2.ToolTip7"));
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label1.Name = "label1";
            this.toolTipDoc.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            this.toolTipInSmall.SetToolTip(this.label1, resources.GetString("label1.ToolTip1"));
            this.toolTipProject.SetToolTip(this.label1, resources.GetString("label1.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.label1, resources.GetString("label1.ToolTip3"));
            this.toolTipListOut.SetToolTip(this.label1, resources.GetString("label1.ToolTip4"));
            this.toolTipOutSmall.SetToolTip(this.label1, resources.GetString("label1.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.label1, resources.GetString("label1.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.label1, resources.GetString("label1.ToolTip7"));
            // 
            // buttonSave
            // 
            this.buttonSave.AccessibleDescription = null;
            this.buttonSave.AccessibleName = null;
            this.buttonSave.AllowDrop = true;
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.BackColor = System.Drawing.Color.Transparent;
            this.buttonSave.BackgroundImage = null;
            this.buttonSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSave.FlatAppearance.BorderSize = 0;
            this.buttonSave.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.buttonSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.buttonSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonSave.ForeColor = System.Drawing.Color.Black;
            this.buttonSave.MaximumSize = new System.Drawing.Size(100, 100);
            this.buttonSave.MinimumSize = new System.Drawing.Size(60, 60);
            this.buttonSave.Name = "buttonSave";
            this.toolTipDoc.SetToolTip(this.buttonSave, resources.GetString("buttonSave.ToolTip"));
            this.toolTipImageIn.SetToolTip(this.buttonSave, resources.GetString("buttonSave.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.buttonSave, resources.GetString("buttonSave.ToolTip2"));
            this.toolTipListIn.SetToolTip(this.buttonSave, resources.GetString("buttonSave.ToolTip3"));
            this.toolTipProject.SetToolTip(this.buttonSave, resources.GetString("buttonSave.ToolTip4"));
            this.toolTipImageOut.SetToolTip(this.buttonSave, resources.GetString("buttonSave.ToolTip5"));
            this.toolTipListOut.SetToolTip(this.buttonSave, resources.GetString("buttonSave.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.buttonSave, resources.GetString("buttonSave.ToolTip7"));
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.MouseLeave += new System.EventHandler(this.buttonSave_MouseLeave);
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.buttonSave.MouseEnter += new System.EventHandler(this.buttonSave_MouseEnter);
            // 
            // pictureBox3
            // 
            this.pictureBox3.AccessibleDescription = null;
            this.pictureBox3.AccessibleName = null;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.BackgroundImage = null;
            this.pictureBox3.Font = null;
            this.pictureBox3.ImageLocation = null;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            this.toolTipListOut.SetToolTip(this.pictureBox3, resources.GetString("pictureBox3.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.pictureBox3, resources.GetString("pictureBox3.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.pictureBox3, resources.GetString("pictureBox3.ToolTip2"));
            this.toolTipProject.SetToolTip(this.pictureBox3, resources.GetString("pictureBox3.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBox3, resources.GetString("pictureBox3.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.pictureBox3, resources.GetString("pictureBox3.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBox3, resources.GetString("pictureBox3.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBox3, resources.GetString("pictureBox3.ToolTip7"));
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleDescription = null;
            this.buttonCancel.AccessibleName = null;
            this.buttonCancel.AllowDrop = true;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.BackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.BackgroundImage = null;
            this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCancel.FlatAppearance.BorderSize = 0;
            this.buttonCancel.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
        }
    }
}
