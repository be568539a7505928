/*
 * Builds the form's menus, tooltips and background workers from localized resources and wires
 * their event handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data;
using System.Text;
using System.Security;
using System.Collections.Generic;


namespace BookCorrection
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// EndInit and ResumeLayout come last, so controls lay out once all their properties are
		/// set.
		/// </summary>
		private void InitializeComponentPart4()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.skewCorrectionToolStripMenuItem.Name = "skewCorrectionToolStripMenuItem";
            this.skewCorrectionToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.skewCorrectionToolStripMenuItem.Click += new System.EventHandler(this.toolStripSkew_Click);
            this.documentIsFlatToolStripMenuItem1.AccessibleDescription = null;
            this.documentIsFlatToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.documentIsFlatToolStripMenuItem1, "documentIsFlatToolStripMenuItem1");
            this.documentIsFlatToolStripMenuItem1.BackgroundImage = null;
            this.documentIsFlatToolStripMenuItem1.Checked = true;
            this.documentIsFlatToolStripMenuItem1.CheckState = ((System.Windows.Forms.CheckState)(System.Windows.Forms.CheckState.Checked));
            this.documentIsFlatToolStripMenuItem1.Name = "documentIsFlatToolStripMenuItem1";
            this.documentIsFlatToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.documentIsFlatToolStripMenuItem1.Click += new System.EventHandler(this.documentIsFlatToolStripMenuItem1_Click);
            this.toolStripComboBoxFocale.AccessibleDescription = null;
            this.toolStripComboBoxFocale.AccessibleName = null;
            resources.ApplyResources(this.toolStripComboBoxFocale, "toolStripComboBoxFocale");
            this.toolStripComboBoxFocale.Items.AddRange(new object[] {
            resources.GetString("toolStripComboBoxFocale.Items"),
            resources.GetString("toolStripComboBoxFocale.Items1"),
            resources.GetString("toolStripComboBoxFocale.Items2"),
            resources.GetString("toolStripComboBoxFocale.Items3"),
            resources.GetString("toolStripComboBoxFocale.Items4")});
            this.toolStripComboBoxFocale.Name = "toolStripComboBoxFocale";
            this.toolStripComboBoxFocale.SelectedIndexChanged += new System.EventHandler(this.toolStripComboFocale_Change);
            this.whatYouWantToolStripMenuItem.AccessibleDescription = null;
            this.whatYouWantToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.whatYouWantToolStripMenuItem, "whatYouWantToolStripMenuItem");
            this.whatYouWantToolStripMenuItem.BackgroundImage = null;
            this.whatYouWantToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripOutCrop,
            this.toolStripOutSplit,
            this.toolStripSeparator4,
            this.photometricEnhancementToolStripMenuItem,
            this.contrastEnhancementToolStripMenuItem,
            this.sharpeningEnhancementToolStripMenuItem,
            this.toolStripSeparator8,
            this.qualityToolStripMenuItem,
            this.toolStripComboBoxHDPI,
            this.toolStripMenuItemFind});
            this.whatYouWantToolStripMenuItem.Name = "whatYouWantToolStripMenuItem";
            this.whatYouWantToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.toolStripSeparator4.AccessibleDescription = null;
            this.toolStripSeparator4.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.photometricEnhancementToolStripMenuItem.AccessibleDescription = null;
            this.photometricEnhancementToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.photometricEnhancementToolStripMenuItem, "photometricEnhancementToolStripMenuItem");
            this.photometricEnhancementToolStripMenuItem.BackgroundImage = null;
            this.photometricEnhancementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noEnhancementToolStripMenuItem,
            this.automaticColorEnhancementdefaultToolStripMenuItem,
            this.grayscaleToolStripMenuItem,
            this.blackAndWhiteToolStripMenuItem});
            this.photometricEnhancementToolStripMenuItem.Name = "photometricEnhancementToolStripMenuItem";
            this.photometricEnhancementToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.noEnhancementToolStripMenuItem.AccessibleDescription = null;
            this.noEnhancementToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.noEnhancementToolStripMenuItem, "noEnhancementToolStripMenuItem");
            this.noEnhancementToolStripMenuItem.BackgroundImage = null;
            this.noEnhancementToolStripMenuItem.Checked = true;
            this.noEnhancementToolStripMenuItem.CheckState = ((System.Windows.Forms.CheckState)(System.Windows.Forms.CheckState.Checked));
            this.noEnhancementToolStripMenuItem.Name = "noEnhancementToolStripMenuItem";
            this.noEnhancementToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.noEnhancementToolStripMenuItem.Click += new System.EventHandler(this.noEnhancementToolStripMenuItem_Click);
            this.automaticColorEnhancementdefaultToolStripMenuItem.AccessibleDescription = null;
            this.automaticColorEnhancementdefaultToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.automaticColorEnhancementdefaultToolStripMenuItem, "automaticColorEnhancementdefaultToolStripMenuItem");
            this.automaticColorEnhancementdefaultToolStripMenuItem.BackgroundImage = null;
            this.automaticColorEnhancementdefaultToolStripMenuItem.Name = "automaticColorEnhancementdefaultToolStripMenuItem";
            this.automaticColorEnhancementdefaultToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.automaticColorEnhancementdefaultToolStripMenuItem.Click += new System.EventHandler(this.automaticColorEnhancementdefaultToolStripMenuItem_Click);
            this.grayscaleToolStripMenuItem.AccessibleDescription = null;
            this.grayscaleToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.grayscaleToolStripMenuItem, "grayscaleToolStripMenuItem");
            this.grayscaleToolStripMenuItem.BackgroundImage = null;
            this.grayscaleToolStripMenuItem.Name = "grayscaleToolStripMenuItem";
            this.grayscaleToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.grayscaleToolStripMenuItem.Click += new System.EventHandler(this.grayscaleToolStripMenuItem_Click);
            this.blackAndWhiteToolStripMenuItem.AccessibleDescription = null;
            this.blackAndWhiteToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.blackAndWhiteToolStripMenuItem, "blackAndWhiteToolStripMenuItem");
            this.blackAndWhiteToolStripMenuItem.BackgroundImage = null;
            this.blackAndWhiteToolStripMenuItem.Name = "blackAndWhiteToolStripMenuItem";
            this.blackAndWhiteToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.blackAndWhiteToolStripMenuItem.Click += new System.EventHandler(this.blackAndWhiteToolStripMenuItem_Click);
            this.contrastEnhancementToolStripMenuItem.AccessibleDescription = null;
            this.contrastEnhancementToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.contrastEnhancementToolStripMenuItem, "contrastEnhancementToolStripMenuItem");
            this.contrastEnhancementToolStripMenuItem.BackgroundImage = null;
            this.contrastEnhancementToolStripMenuItem.Name = "contrastEnhancementToolStripMenuItem";
            this.contrastEnhancementToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.sharpeningEnhancementToolStripMenuItem.AccessibleDescription = null;
            this.sharpeningEnhancementToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.sharpeningEnhancementToolStripMenuItem, "sharpeningEnhancementToolStripMenuItem");
            this.sharpeningEnhancementToolStripMenuItem.BackgroundImage = null;
            this.sharpeningEnhancementToolStripMenuItem.Name = "sharpeningEnhancementToolStripMenuItem";
            this.sharpeningEnhancementToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.toolStripSeparator8.AccessibleDescription = null;
            this.toolStripSeparator8.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.qualityToolStripMenuItem.AccessibleDescription = null;
            this.qualityToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.qualityToolStripMenuItem, "qualityToolStripMenuItem");
            this.qualityToolStripMenuItem.BackgroundImage = null;
            this.qualityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.standardToolStripMenuItem,
            this.betterQualitytakesLongerTimeToolStripMenuItem,
            this.bestQualitytakesLongestTimeToolStripMenuItem});
            this.qualityToolStripMenuItem.Name = "qualityToolStripMenuItem";
            this.qualityToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.standardToolStripMenuItem.AccessibleDescription = null;
            this.standardToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.standardToolStripMenuItem, "standardToolStripMenuItem");
            this.standardToolStripMenuItem.BackgroundImage = null;
            this.standardToolStripMenuItem.Name = "standardToolStripMenuItem";
            this.standardToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.standardToolStripMenuItem.Click += new System.EventHandler(this.standardToolStripMenuItem_Click);
            this.betterQualitytakesLongerTimeToolStripMenuItem.AccessibleDescription = null;
            this.betterQualitytakesLongerTimeToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.betterQualitytakesLongerTimeToolStripMenuItem, "betterQualitytakesLongerTimeToolStripMenuItem");
            this.betterQualitytakesLongerTimeToolStripMenuItem.BackgroundImage = null;
            this.betterQualitytakesLongerTimeToolStripMenuItem.Checked = true;
            this.betterQualitytakesLongerTimeToolStripMenuItem.CheckState = ((System.Windows.Forms.CheckState)(System.Windows.Forms.CheckState.Checked));
            this.betterQualitytakesLongerTimeToolStripMenuItem.Name = "betterQualitytakesLongerTimeToolStripMenuItem";
            this.betterQualitytakesLongerTimeToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.betterQualitytakesLongerTimeToolStripMenuItem.Click += new System.EventHandler(this.betterQualitytakesLongerTimeToolStripMenuItem_Click);
            this.bestQualitytakesLongestTimeToolStripMenuItem.AccessibleDescription = null;
            this.bestQualitytakesLongestTimeToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.bestQualitytakesLongestTimeToolStripMenuItem, "bestQualitytakesLongestTimeToolStripMenuItem");
            this.bestQualitytakesLongestTimeToolStripMenuItem.BackgroundImage = null;
            this.bestQualitytakesLongestTimeToolStripMenuItem.Name = "bestQualitytakesLongestTimeToolStripMenuItem";
            this.bestQualitytakesLongestTimeToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.bestQualitytakesLongestTimeToolStripMenuItem.Click += new System.EventHandler(this.bestQualitytakesLongestTimeToolStripMenuItem_Click);
            this.toolStripComboBoxHDPI.AccessibleDescription = null;
            this.toolStripComboBoxHDPI.AccessibleName = null;
            resources.ApplyResources(this.toolStripComboBoxHDPI, "toolStripComboBoxHDPI");
            this.toolStripComboBoxHDPI.Items.AddRange(new object[] {
            resources.GetString("toolStripComboBoxHDPI.Items"),
            resources.GetString("toolStripComboBoxHDPI.Items1"),
            resources.GetString("toolStripComboBoxHDPI.Items2"),
            resources.GetString("toolStripComboBoxHDPI.Items3"),
            resources.GetString("toolStripComboBoxHDPI.Items4")});
            this.toolStripComboBoxHDPI.Name = "toolStripComboBoxHDPI";
            this.toolStripComboBoxHDPI.SelectedIndexChanged += new System.EventHandler(this.comboBoxHDPI_changed);
            this.toolStripComboBoxHDPI.TextChanged += new System.EventHandler(this.comboBoxHDPI_changed);
            this.toolStripMenuItemFind.AccessibleDescription = null;
            this.toolStripMenuItemFind.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemFind, "toolStripMenuItemFind");
            this.toolStripMenuItemFind.BackgroundImage = null;
            this.toolStripMenuItemFind.Checked = true;
            this.toolStripMenuItemFind.CheckState = ((System.Windows.Forms.CheckState)(System.Windows.Forms.CheckState.Checked));
            this.toolStripMenuItemFind.Name = "toolStripMenuItemFind";
            this.toolStripMenuItemFind.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemFind.Click += new System.EventHandler(this.toolStripMenuItemFind_Click);
            this.toolStripSeparator14.AccessibleDescription = null;
            this.toolStripSeparator14.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.saveProjectSettingsToolStripMenuItem.AccessibleDescription = null;
            this.saveProjectSettingsToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.saveProjectSettingsToolStripMenuItem, "saveProjectSettingsToolStripMenuItem");
            this.saveProjectSettingsToolStripMenuItem.BackgroundImage = null;
            this.saveProjectSettingsToolStripMenuItem.Name = "saveProjectSettingsToolStripMenuItem";
            this.saveProjectSettingsToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.saveProjectSettingsToolStripMenuItem.Click += new System.EventHandler(this.saveProjectSettingsToolStripMenuItem_Click);
            this.loadProjectSettingsToolStripMenuItem.AccessibleDescription = null;
            this.loadProjectSettingsToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.loadProjectSettingsToolStripMenuItem, "loadProjectSettingsToolStripMenuItem");
            this.loadProjectSettingsToolStripMenuItem.BackgroundImage = null;
            this.loadProjectSettingsToolStripMenuItem.Name = "loadProjectSettingsToolStripMenuItem";
            this.loadProjectSettingsToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.loadProjectSettingsToolStripMenuItem.Click += new System.EventHandler(this.loadProjectSettingsToolStripMenuItem_Click);
            this.toolStripSeparator12.AccessibleDescription = null;
            this.toolStripSeparator12.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.autosaveImageToolStripMenuItem.AccessibleDescription = null;
            this.autosaveImageToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.autosaveImageToolStripMenuItem, "autosaveImageToolStripMenuItem");
            this.autosaveImageToolStripMenuItem.BackgroundImage = null;
            this.autosaveImageToolStripMenuItem.Checked = true;
            this.autosaveImageToolStripMenuItem.CheckOnClick = true;
            this.autosaveImageToolStripMenuItem.CheckState = ((System.Windows.Forms.CheckState)(System.Windows.Forms.CheckState.Checked));
            this.autosaveImageToolStripMenuItem.Name = "autosaveImageToolStripMenuItem";
            this.autosaveImageToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.viewToolStripMenuItem.AccessibleDescription = null;
            this.viewToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
            this.viewToolStripMenuItem.BackgroundImage = null;
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inputImageToolStripMenuItem,
            this.toolStripMenuItem3});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.inputImageToolStripMenuItem.AccessibleDescription = null;
            this.inputImageToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.inputImageToolStripMenuItem, "inputImageToolStripMenuItem");
            this.inputImageToolStripMenuItem.BackgroundImage = null;
            this.inputImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomInToolStripMenuItem,
            this.zoomOutToolStripMenuItem,
            this.fitImageToolStripMenuItem,
            this.fitWidthToolStripMenuItem,
            this.toolStripMenuItem8});
            this.inputImageToolStripMenuItem.Name = "inputImageToolStripMenuItem";
            this.inputImageToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.zoomInToolStripMenuItem.AccessibleDescription = null;
            this.zoomInToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.zoomInToolStripMenuItem, "zoomInToolStripMenuItem");
            this.zoomInToolStripMenuItem.BackgroundImage = null;
            this.zoomInToolStripMenuItem.Name = "zoomInToolStripMenuItem";
            this.zoomInToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.zoomInToolStripMenuItem.Click += new System.EventHandler(this.zoomInToolStripMenuItem_Click);
            //
            // zoomOutToolStripMenuItem
            //
            this.zoomOutToolStripMenuItem.AccessibleDescription = null;
            this.zoomOutToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.zoomOutToolStripMenuItem, "zoomOutToolStripMenuItem");
            this.zoomOutToolStripMenuItem.BackgroundImage = null;
            this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
            this.zoomOutToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.zoomOutToolStripMenuItem.Click += new System.EventHandler(this.zoomOutToolStripMenuItem_Click);
            //
            // fitImageToolStripMenuItem
            //
            this.fitImageToolStripMenuItem.AccessibleDescription = null;
            this.fitImageToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.fitImageToolStripMenuItem, "fitImageToolStripMenuItem");
            this.fitImageToolStripMenuItem.BackgroundImage = null;
            this.fitImageToolStripMenuItem.Name = "fitImageToolStripMenuItem";
            this.fitImageToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.fitImageToolStripMenuItem.Click += new System.EventHandler(this.fitImageToolStripMenuItem_Click);
            //
            // fitWidthToolStripMenuItem
            //
            this.fitWidthToolStripMenuItem.AccessibleDescription = null;
            this.fitWidthToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.fitWidthToolStripMenuItem, "fitWidthToolStripMenuItem");
            this.fitWidthToolStripMenuItem.BackgroundImage = null;
            this.fitWidthToolStripMenuItem.Name = "fitWidthToolStripMenuItem";
            this.fitWidthToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.fitWidthToolStripMenuItem.Click += new System.EventHandler(this.fitWidthToolStripMenuItem_Click);
            //
            // toolStripMenuItem8
            //
            this.toolStripMenuItem8.AccessibleDescription = null;
            this.toolStripMenuItem8.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
            this.toolStripMenuItem8.BackgroundImage = null;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            //
            // toolStripMenuItem3
            //
            this.toolStripMenuItem3.AccessibleDescription = null;
            this.toolStripMenuItem3.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.BackgroundImage = null;
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripMenuItem15,
            this.toolStripMenuItem16});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.ShortcutKeyDisplayString = null;
            //
            // toolStripMenuItem12
            //
            this.toolStripMenuItem12.AccessibleDescription = null;
            this.toolStripMenuItem12.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem12, "toolStripMenuItem12");
            this.toolStripMenuItem12.BackgroundImage = null;
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            //
            // toolStripMenuItem13
            //
            this.toolStripMenuItem13.AccessibleDescription = null;
            this.toolStripMenuItem13.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem13, "toolStripMenuItem13");
            this.toolStripMenuItem13.BackgroundImage = null;
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            //
            // toolStripMenuItem14
            //
            this.toolStripMenuItem14.AccessibleDescription = null;
            this.toolStripMenuItem14.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem14, "toolStripMenuItem14");
            this.toolStripMenuItem14.BackgroundImage = null;
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            //
            // toolStripMenuItem15
            //
            this.toolStripMenuItem15.AccessibleDescription = null;
            this.toolStripMenuItem15.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem15, "toolStripMenuItem15");
            this.toolStripMenuItem15.BackgroundImage = null;
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            //
            // toolStripMenuItem16
            //
            this.toolStripMenuItem16.AccessibleDescription = null;
            this.toolStripMenuItem16.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem16, "toolStripMenuItem16");
            this.toolStripMenuItem16.BackgroundImage = null;
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            //
            // helpToolStripMenuItem
            //
            this.helpToolStripMenuItem.AccessibleDescription = null;
            this.helpToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.BackgroundImage = null;
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wizzardToolStripMenuItem,
            this.blogToolStripMenuItem,
            this.reportAProblemToolStripMenuItem,
            this.tellAFriendAboutSnapterToolStripMenuItem,
            this.toolStripSeparator17,
            this.purchaseSnapterFullToolStripMenuItem,
            this.purchaseSnapterLiteToolStripMenuItem,
            this.upgradeToSnapterFullToolStripMenuItem,
            this.toolStripSeparator18,
            this.aboutStripMenuItem17});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.wizzardToolStripMenuItem.AccessibleDescription = null;
            this.wizzardToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.wizzardToolStripMenuItem, "wizzardToolStripMenuItem");
            this.wizzardToolStripMenuItem.BackgroundImage = null;
            this.wizzardToolStripMenuItem.Checked = true;
            this.wizzardToolStripMenuItem.CheckState = ((System.Windows.Forms.CheckState)(System.Windows.Forms.CheckState.Checked));
            this.wizzardToolStripMenuItem.Name = "wizzardToolStripMenuItem";
            this.wizzardToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.blogToolStripMenuItem.AccessibleDescription = null;
            this.blogToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.blogToolStripMenuItem, "blogToolStripMenuItem");
            this.blogToolStripMenuItem.BackgroundImage = null;
            this.blogToolStripMenuItem.Name = "blogToolStripMenuItem";
            this.blogToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.blogToolStripMenuItem.Click += new System.EventHandler(this.blogToolStripMenuItem_Click);
            //
            // reportAProblemToolStripMenuItem
            //
            this.reportAProblemToolStripMenuItem.AccessibleDescription = null;
            this.reportAProblemToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.reportAProblemToolStripMenuItem, "reportAProblemToolStripMenuItem");
            this.reportAProblemToolStripMenuItem.BackgroundImage = null;
            this.reportAProblemToolStripMenuItem.Name = "reportAProblemToolStripMenuItem";
            this.reportAProblemToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.reportAProblemToolStripMenuItem.Click += new System.EventHandler(this.reportAProblemToolStripMenuItem_Click);
            //
            // tellAFriendAboutSnapterToolStripMenuItem
            //
            this.tellAFriendAboutSnapterToolStripMenuItem.AccessibleDescription = null;
            this.tellAFriendAboutSnapterToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.tellAFriendAboutSnapterToolStripMenuItem, "tellAFriendAboutSnapterToolStripMenuItem");
            this.tellAFriendAboutSnapterToolStripMenuItem.BackgroundImage = null;
            this.tellAFriendAboutSnapterToolStripMenuItem.Name = "tellAFriendAboutSnapterToolStripMenuItem";
            this.tellAFriendAboutSnapterToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.tellAFriendAboutSnapterToolStripMenuItem.Click += new System.EventHandler(this.tellAFriendAboutSnapterToolStripMenuItem_Click);
            //
            // toolStripSeparator17
            //
            this.toolStripSeparator17.AccessibleDescription = null;
            this.toolStripSeparator17.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator17, "toolStripSeparator17");
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            //
            // purchaseSnapterFullToolStripMenuItem
            //
            this.purchaseSnapterFullToolStripMenuItem.AccessibleDescription = null;
            this.purchaseSnapterFullToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.purchaseSnapterFullToolStripMenuItem, "purchaseSnapterFullToolStripMenuItem");
            this.purchaseSnapterFullToolStripMenuItem.BackgroundImage = null;
            this.purchaseSnapterFullToolStripMenuItem.Name = "purchaseSnapterFullToolStripMenuItem";
            this.purchaseSnapterFullToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.purchaseSnapterFullToolStripMenuItem.Click += new System.EventHandler(this.purchaseSnapterFullToolStripMenuItem_Click);
            //
            // purchaseSnapterLiteToolStripMenuItem
            //
            this.purchaseSnapterLiteToolStripMenuItem.AccessibleDescription = null;
            this.purchaseSnapterLiteToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.purchaseSnapterLiteToolStripMenuItem, "purchaseSnapterLiteToolStripMenuItem");
            this.purchaseSnapterLiteToolStripMenuItem.BackgroundImage = null;
            this.purchaseSnapterLiteToolStripMenuItem.Name = "purchaseSnapterLiteToolStripMenuItem";
            this.purchaseSnapterLiteToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.purchaseSnapterLiteToolStripMenuItem.Click += new System.EventHandler(this.purchaseSnapterLiteToolStripMenuItem_Click);
            //
            // upgradeToSnapterFullToolStripMenuItem
            //
            this.upgradeToSnapterFullToolStripMenuItem.AccessibleDescription = null;
            this.upgradeToSnapterFullToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.upgradeToSnapterFullToolStripMenuItem, "upgradeToSnapterFullToolStripMenuItem");
            this.upgradeToSnapterFullToolStripMenuItem.BackgroundImage = null;
            this.upgradeToSnapterFullToolStripMenuItem.Name = "upgradeToSnapterFullToolStripMenuItem";
            this.upgradeToSnapterFullToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.upgradeToSnapterFullToolStripMenuItem.Click += new System.EventHandler(this.upgradeToSnapterFullToolStripMenuItem_Click);
            //
            // toolStripSeparator18
            //
            this.toolStripSeparator18.AccessibleDescription = null;
            this.toolStripSeparator18.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator18, "toolStripSeparator18");
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            //
            // aboutStripMenuItem17
            //
            this.aboutStripMenuItem17.AccessibleDescription = null;
            this.aboutStripMenuItem17.AccessibleName = null;
            resources.ApplyResources(this.aboutStripMenuItem17, "aboutStripMenuItem17");
            this.aboutStripMenuItem17.BackgroundImage = null;
            this.aboutStripMenuItem17.Name = "aboutStripMenuItem17";
            this.aboutStripMenuItem17.ShortcutKeyDisplayString = null;
            this.aboutStripMenuItem17.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            //
            // panel7
            //
            this.panel7.AccessibleDescription = null;
            this.panel7.AccessibleName = null;
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.BackgroundImage = null;
            this.panel7.Controls.Add(this.panel4);
            this.panel7.Controls.Add(this.panel5);
            this.panel7.Controls.Add(this.tableLayoutPanel2);
            this.panel7.Controls.Add(this.panel1);
            this.panel7.Controls.Add(this.tableLayoutPanel7);
            this.panel7.Font = null;
            this.panel7.Name = "panel7";
            this.toolTipOutSmall.SetToolTip(this.panel7, resources.GetString("panel7.ToolTip"));
            this.toolTipDoc.SetToolTip(this.panel7, resources.GetString("panel7.ToolTip1"));
            this.toolTipProject.SetToolTip(this.panel7, resources.GetString("panel7.ToolTip2"));
            this.toolTipListOut.SetToolTip(this.panel7, resources.GetString("panel7.ToolTip3"));
            this.toolTipImageIn.SetToolTip(this.panel7, resources.GetString("panel7.ToolTip4"));
            this.toolTipListIn.SetToolTip(this.panel7, resources.GetString("panel7.ToolTip5"));
            this.toolTipInSmall.SetToolTip(this.panel7, resources.GetString("panel7.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.panel7, resources.GetString("panel7.ToolTip7"));
            //
            // cropPagesToolStripMenuItem
            //
            this.cropPagesToolStripMenuItem.AccessibleDescription = null;
            this.cropPagesToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.cropPagesToolStripMenuItem, "cropPagesToolStripMenuItem");
            this.cropPagesToolStripMenuItem.BackgroundImage = null;
            this.cropPagesToolStripMenuItem.Name = "cropPagesToolStripMenuItem";
            this.cropPagesToolStripMenuItem.ShortcutKeyDisplayString = null;
            //
            // cutPagesToolStripMenuItem
            //
            this.cutPagesToolStripMenuItem.AccessibleDescription = null;
            this.cutPagesToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.cutPagesToolStripMenuItem, "cutPagesToolStripMenuItem");
            this.cutPagesToolStripMenuItem.BackgroundImage = null;
            this.cutPagesToolStripMenuItem.Name = "cutPagesToolStripMenuItem";
            this.cutPagesToolStripMenuItem.ShortcutKeyDisplayString = null;
            //
            // qualityToolStripMenuItem1
            //
            this.qualityToolStripMenuItem1.AccessibleDescription = null;
            this.qualityToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.qualityToolStripMenuItem1, "qualityToolStripMenuItem1");
            this.qualityToolStripMenuItem1.BackgroundImage = null;
            this.qualityToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lowToolStripMenuItem1,
            this.goodToolStripMenuItem1,
            this.bestToolStripMenuItem1});
            this.qualityToolStripMenuItem1.Name = "qualityToolStripMenuItem1";
            this.qualityToolStripMenuItem1.ShortcutKeyDisplayString = null;
            //
            // lowToolStripMenuItem1
            //
            this.lowToolStripMenuItem1.AccessibleDescription = null;
            this.lowToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.lowToolStripMenuItem1, "lowToolStripMenuItem1");
            this.lowToolStripMenuItem1.BackgroundImage = null;
            this.lowToolStripMenuItem1.Name = "lowToolStripMenuItem1";
            this.lowToolStripMenuItem1.ShortcutKeyDisplayString = null;
            //
            // goodToolStripMenuItem1
            //
            this.goodToolStripMenuItem1.AccessibleDescription = null;
            this.goodToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.goodToolStripMenuItem1, "goodToolStripMenuItem1");
            this.goodToolStripMenuItem1.BackgroundImage = null;
            this.goodToolStripMenuItem1.Name = "goodToolStripMenuItem1";
            this.goodToolStripMenuItem1.ShortcutKeyDisplayString = null;
            //
            // bestToolStripMenuItem1
            //
            this.bestToolStripMenuItem1.AccessibleDescription = null;
            this.bestToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.bestToolStripMenuItem1, "bestToolStripMenuItem1");
            this.bestToolStripMenuItem1.BackgroundImage = null;
            this.bestToolStripMenuItem1.Name = "bestToolStripMenuItem1";
            this.bestToolStripMenuItem1.ShortcutKeyDisplayString = null;
            //
            // toolStripMenuItem2
            //
            this.toolStripMenuItem2.AccessibleDescription = null;
            this.toolStripMenuItem2.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.BackgroundImage = null;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeyDisplayString = null;
            //
            // backgroundWorkerPreview
            //
            this.backgroundWorkerPreview.WorkerReportsProgress = true;
            this.backgroundWorkerPreview.WorkerSupportsCancellation = true;
            this.backgroundWorkerPreview.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerPreview_DoWork);
            this.backgroundWorkerPreview.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerPreview_RunWorkerCompleted);
            this.backgroundWorkerPreview.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerPreview_ProgressChanged);
            //
            // backgroundWorkerRss
            //
            this.backgroundWorkerRss.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerRSS_DoWork);
            //
            // saveFileDialogSettings
            //
            resources.ApplyResources(this.saveFileDialogSettings, "saveFileDialogSettings");
            //
            // loadFileDialogSettings
            //
            this.loadFileDialogSettings.FileName = "openFileDialog2";
            resources.ApplyResources(this.loadFileDialogSettings, "loadFileDialogSettings");
            //
            // Form1
            //
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.labelFocale);
            this.Font = null;
            this.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.HelpButton = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.toolTipDoc.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.toolTipListOut.SetToolTip(this, resources.GetString("$this.ToolTip1"));
            this.toolTipOutSmall.SetToolTip(this, resources.GetString("$this.ToolTip2"));
            this.toolTipImageOut.SetToolTip(this, resources.GetString("$this.ToolTip3"));
            this.toolTipProject.SetToolTip(this, resources.GetString("$this.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this, resources.GetString("$this.ToolTip5"));
            this.toolTipInSmall.SetToolTip(this, resources.GetString("$this.ToolTip6"));
            this.toolTipListIn.SetToolTip(this, resources.GetString("$this.ToolTip7"));
            this.Load += new System.EventHandler(this.Form1_Load);
            this.AutoValidateChanged += new System.EventHandler(this.Form1_autovalidate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_Fermer);
            this.Resize += new System.EventHandler(this.Form1_resize);
            this.contextMenuStripOut.ResumeLayout(false);
            this.contextMenuStripIn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.contextMenuStripOutSmall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDin)).EndInit();
            this.contextMenuStripInSmall.ResumeLayout(false);
            this.contextMenuStripInSmall.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOUTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxINP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSavePress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProcessPress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCancelPress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBoardPress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBookPress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCardPress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDocPress)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatusP)).EndInit();
            this.contextMenuStripChapter.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

    }
}
