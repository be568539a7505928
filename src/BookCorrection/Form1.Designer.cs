using System;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using QAlbum;
using Microsoft.Win32;
using System.Media;

namespace BookCorrection
{
    public partial class Form1 : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.lowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripOutCrop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripOutSplit = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialogIn = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogOut = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialogInB = new System.Windows.Forms.OpenFileDialog();
            this.saveMultiDialogOut = new System.Windows.Forms.SaveFileDialog();
            this.labelFocale = new System.Windows.Forms.Label();
            this.contextMenuStripOut = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolSelectAllMenuItemOut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSelectNoneMenuItemOut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripRemoveOut = new System.Windows.Forms.ToolStripMenuItem();
            this.removeSelectedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.openFileLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newChapterHereToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newSectionHereToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSaveAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripIn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectNoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripAddIn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripRemoveIn = new System.Windows.Forms.ToolStripMenuItem();
            this.removeSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonBook = new System.Windows.Forms.Button();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.contextMenuStripOutSmall = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuCrop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenusplit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemPhoto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.contrastEnhancementToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sharpeningEnhancementToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemQuality = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripComboBoxDPI = new System.Windows.Forms.ToolStripComboBox();
            this.findChaptersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBoxDin = new System.Windows.Forms.PictureBox();
            this.contextMenuStripInSmall = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSkew = new System.Windows.Forms.ToolStripMenuItem();
            this.documentIsFlatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuRules = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripComboFormat = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBoxFocal = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripTextFocal = new System.Windows.Forms.ToolStripTextBox();
            this.buttonCard = new System.Windows.Forms.Button();
            this.toolStripBackground = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripRules = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.cropPagesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitPagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripComboBox4 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBox5 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBox6 = new System.Windows.Forms.ToolStripComboBox();
            this.folderBrowserDialogOut = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBoxOUTP = new System.Windows.Forms.PictureBox();
            this.pictureBoxOUT = new System.Windows.Forms.PictureBox();
            this.pictureBoxINP = new System.Windows.Forms.PictureBox();
            this.pictureBoxIN = new System.Windows.Forms.PictureBox();
            this.pictureBoxSavePress = new System.Windows.Forms.PictureBox();
            this.pictureBoxProcessPress = new System.Windows.Forms.PictureBox();
            this.pictureBoxCancelPress = new System.Windows.Forms.PictureBox();
            this.pictureBoxBoardPress = new System.Windows.Forms.PictureBox();
            this.pictureBoxBookPress = new System.Windows.Forms.PictureBox();
            this.pictureBoxCardPress = new System.Windows.Forms.PictureBox();
            this.pictureBoxDocPress = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonUnfold = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.buttonWhiteBoard = new System.Windows.Forms.Button();
            this.buttonDoc = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonRotatePlus = new System.Windows.Forms.Button();
            this.buttonRotateMoins = new System.Windows.Forms.Button();
            this.scalablePictureBoxOut = new QAlbum.ScalablePictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.scalablePictureBoxIn = new QAlbum.ScalablePictureBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.checkListBoxOut = new System.Windows.Forms.CheckedListBox();
            this.checkListBoxIn = new System.Windows.Forms.CheckedListBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.stripStepP = new System.Windows.Forms.Label();
            this.imageStatusP = new System.Windows.Forms.PictureBox();
            this.progressBar2P = new System.Windows.Forms.ProgressBar();
            this.progressBar1P = new System.Windows.Forms.ProgressBar();
            this.labelBookP = new System.Windows.Forms.Label();
            this.labelPageP = new System.Windows.Forms.Label();
            this.contextMenuStripChapter = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripChapRename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripChapAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripChapSadd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripChapImport = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripChapExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripChapDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.toolTipImageIn = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.businessCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.saveAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whatYouSeeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skewCorrectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentIsFlatToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripComboBoxFocale = new System.Windows.Forms.ToolStripComboBox();
            this.whatYouWantToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.photometricEnhancementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noEnhancementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.automaticColorEnhancementdefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grayscaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blackAndWhiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contrastEnhancementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sharpeningEnhancementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.qualityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.betterQualitytakesLongerTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bestQualitytakesLongestTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripComboBoxHDPI = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripMenuItemFind = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.saveProjectSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadProjectSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.autosaveImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inputImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fitImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fitWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wizzardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportAProblemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tellAFriendAboutSnapterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.purchaseSnapterFullToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseSnapterLiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeToSnapterFullToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel7 = new System.Windows.Forms.Panel();
            this.toolTipImageOut = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipListIn = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipListOut = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipProject = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipInSmall = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipOutSmall = new System.Windows.Forms.ToolTip(this.components);
            this.cropPagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutPagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.qualityToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lowToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.goodToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bestToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorkerPreview = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerRss = new System.ComponentModel.BackgroundWorker();
            this.saveFileDialogSettings = new System.Windows.Forms.SaveFileDialog();
            this.loadFileDialogSettings = new System.Windows.Forms.OpenFileDialog();
            this.toolTipDoc = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStripOut.SuspendLayout();
            this.contextMenuStripIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.contextMenuStripOutSmall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDin)).BeginInit();
            this.contextMenuStripInSmall.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOUTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxINP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSavePress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProcessPress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCancelPress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBoardPress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBookPress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCardPress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDocPress)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageStatusP)).BeginInit();
            this.contextMenuStripChapter.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // lowToolStripMenuItem
            // 
            this.lowToolStripMenuItem.AccessibleDescription = null;
            this.lowToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.lowToolStripMenuItem, "lowToolStripMenuItem");
            this.lowToolStripMenuItem.BackgroundImage = null;
            this.lowToolStripMenuItem.Name = "lowToolStripMenuItem";
            this.lowToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // goodToolStripMenuItem
            // 
            this.goodToolStripMenuItem.AccessibleDescription = null;
            this.goodToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.goodToolStripMenuItem, "goodToolStripMenuItem");
            this.goodToolStripMenuItem.BackgroundImage = null;
            this.goodToolStripMenuItem.Name = "goodToolStripMenuItem";
            this.goodToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // bestToolStripMenuItem
            // 
            this.bestToolStripMenuItem.AccessibleDescription = null;
            this.bestToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.bestToolStripMenuItem, "bestToolStripMenuItem");
            this.bestToolStripMenuItem.BackgroundImage = null;
            this.bestToolStripMenuItem.Name = "bestToolStripMenuItem";
            this.bestToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripOutCrop
            // 
            this.toolStripOutCrop.AccessibleDescription = null;
            this.toolStripOutCrop.AccessibleName = null;
            resources.ApplyResources(this.toolStripOutCrop, "toolStripOutCrop");
            this.toolStripOutCrop.BackgroundImage = null;
            this.toolStripOutCrop.Checked = true;
            this.toolStripOutCrop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripOutCrop.Name = "toolStripOutCrop";
            this.toolStripOutCrop.ShortcutKeyDisplayString = null;
            this.toolStripOutCrop.Click += new System.EventHandler(this.toolStripOutCrop_Click);
            // 
            // toolStripOutSplit
            // 
            this.toolStripOutSplit.AccessibleDescription = null;
            this.toolStripOutSplit.AccessibleName = null;
            resources.ApplyResources(this.toolStripOutSplit, "toolStripOutSplit");
            this.toolStripOutSplit.BackgroundImage = null;
            this.toolStripOutSplit.Checked = true;
            this.toolStripOutSplit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripOutSplit.Name = "toolStripOutSplit";
            this.toolStripOutSplit.ShortcutKeyDisplayString = null;
            this.toolStripOutSplit.Click += new System.EventHandler(this.toolStripOutSplit_Click);
            // 
            // openFileDialogIn
            // 
            this.openFileDialogIn.CheckFileExists = false;
            this.openFileDialogIn.FileName = "openFileDialogIn";
            resources.ApplyResources(this.openFileDialogIn, "openFileDialogIn");
            this.openFileDialogIn.RestoreDirectory = true;
            // 
            // saveFileDialogOut
            // 
            this.saveFileDialogOut.FileName = "Snapter_001_flat.jpg";
            resources.ApplyResources(this.saveFileDialogOut, "saveFileDialogOut");
            // 
            // openFileDialogInB
            // 
            this.openFileDialogInB.CheckFileExists = false;
            this.openFileDialogInB.FileName = "openFileDialogInB";
            resources.ApplyResources(this.openFileDialogInB, "openFileDialogInB");
            this.openFileDialogInB.RestoreDirectory = true;
            // 
            // saveMultiDialogOut
            // 
            this.saveMultiDialogOut.FileName = "Snapter_flat.pdf";
            resources.ApplyResources(this.saveMultiDialogOut, "saveMultiDialogOut");
            // 
            // labelFocale
            // 
            this.labelFocale.AccessibleDescription = null;
            this.labelFocale.AccessibleName = null;
            resources.ApplyResources(this.labelFocale, "labelFocale");
            this.labelFocale.Font = null;
            this.labelFocale.Name = "labelFocale";
            this.toolTipDoc.SetToolTip(this.labelFocale, resources.GetString("labelFocale.ToolTip"));
            this.toolTipInSmall.SetToolTip(this.labelFocale, resources.GetString("labelFocale.ToolTip1"));
            this.toolTipProject.SetToolTip(this.labelFocale, resources.GetString("labelFocale.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.labelFocale, resources.GetString("labelFocale.ToolTip3"));
            this.toolTipListOut.SetToolTip(this.labelFocale, resources.GetString("labelFocale.ToolTip4"));
            this.toolTipOutSmall.SetToolTip(this.labelFocale, resources.GetString("labelFocale.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.labelFocale, resources.GetString("labelFocale.ToolTip6"));
            this.toolTipImageOut.SetToolTip(this.labelFocale, resources.GetString("labelFocale.ToolTip7"));
            // 
            // contextMenuStripOut
            // 
            this.contextMenuStripOut.AccessibleDescription = null;
            this.contextMenuStripOut.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStripOut, "contextMenuStripOut");
            this.contextMenuStripOut.BackgroundImage = null;
            this.contextMenuStripOut.Font = null;
            this.contextMenuStripOut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSelectAllMenuItemOut,
            this.toolSelectNoneMenuItemOut,
            this.toolStripSeparator3,
            this.toolStripRemoveOut,
            this.removeSelectedToolStripMenuItem1,
            this.removeAllToolStripMenuItem,
            this.toolStripSeparator7,
            this.openFileLocationToolStripMenuItem,
            this.newChapterHereToolStripMenuItem,
            this.newSectionHereToolStripMenuItem,
            this.toolStripSeparator11,
            this.toolStripMenuItem1,
            this.toolStripMenuSaveAs,
            this.toolStripMenuSaveAll,
            this.toolStripMenuPDF});
            this.contextMenuStripOut.Name = "contextMenuStripIn";
            this.contextMenuStripOut.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolTipDoc.SetToolTip(this.contextMenuStripOut, resources.GetString("contextMenuStripOut.ToolTip"));
            this.toolTipProject.SetToolTip(this.contextMenuStripOut, resources.GetString("contextMenuStripOut.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.contextMenuStripOut, resources.GetString("contextMenuStripOut.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.contextMenuStripOut, resources.GetString("contextMenuStripOut.ToolTip3"));
            this.toolTipImageOut.SetToolTip(this.contextMenuStripOut, resources.GetString("contextMenuStripOut.ToolTip4"));
            this.toolTipListOut.SetToolTip(this.contextMenuStripOut, resources.GetString("contextMenuStripOut.ToolTip5"));
            this.toolTipOutSmall.SetToolTip(this.contextMenuStripOut, resources.GetString("contextMenuStripOut.ToolTip6"));
            this.toolTipListIn.SetToolTip(this.contextMenuStripOut, resources.GetString("contextMenuStripOut.ToolTip7"));
            this.contextMenuStripOut.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // toolSelectAllMenuItemOut
            // 
            this.toolSelectAllMenuItemOut.AccessibleDescription = null;
            this.toolSelectAllMenuItemOut.AccessibleName = null;
            resources.ApplyResources(this.toolSelectAllMenuItemOut, "toolSelectAllMenuItemOut");
            this.toolSelectAllMenuItemOut.BackgroundImage = null;
            this.toolSelectAllMenuItemOut.Name = "toolSelectAllMenuItemOut";
            this.toolSelectAllMenuItemOut.ShortcutKeyDisplayString = null;
            this.toolSelectAllMenuItemOut.Click += new System.EventHandler(this.toolSelectAllMenuItemOut_Click);
            // 
            // toolSelectNoneMenuItemOut
            // 
            this.toolSelectNoneMenuItemOut.AccessibleDescription = null;
            this.toolSelectNoneMenuItemOut.AccessibleName = null;
            resources.ApplyResources(this.toolSelectNoneMenuItemOut, "toolSelectNoneMenuItemOut");
            this.toolSelectNoneMenuItemOut.BackgroundImage = null;
            this.toolSelectNoneMenuItemOut.Name = "toolSelectNoneMenuItemOut";
            this.toolSelectNoneMenuItemOut.ShortcutKeyDisplayString = null;
            this.toolSelectNoneMenuItemOut.Click += new System.EventHandler(this.toolSelectNoneMenuItemOut_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AccessibleDescription = null;
            this.toolStripSeparator3.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripRemoveOut
            // 
            this.toolStripRemoveOut.AccessibleDescription = null;
            this.toolStripRemoveOut.AccessibleName = null;
            resources.ApplyResources(this.toolStripRemoveOut, "toolStripRemoveOut");
            this.toolStripRemoveOut.BackgroundImage = null;
            this.toolStripRemoveOut.Name = "toolStripRemoveOut";
            this.toolStripRemoveOut.ShortcutKeyDisplayString = null;
            this.toolStripRemoveOut.Click += new System.EventHandler(this.contextMenuStripOut_remove);
            // 
            // removeSelectedToolStripMenuItem1
            // 
            this.removeSelectedToolStripMenuItem1.AccessibleDescription = null;
            this.removeSelectedToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.removeSelectedToolStripMenuItem1, "removeSelectedToolStripMenuItem1");
            this.removeSelectedToolStripMenuItem1.BackgroundImage = null;
            this.removeSelectedToolStripMenuItem1.Name = "removeSelectedToolStripMenuItem1";
            this.removeSelectedToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.removeSelectedToolStripMenuItem1.Click += new System.EventHandler(this.removeSelectedToolStripMenuItem1_Click);
            // 
            // removeAllToolStripMenuItem
            // 
            this.removeAllToolStripMenuItem.AccessibleDescription = null;
            this.removeAllToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.removeAllToolStripMenuItem, "removeAllToolStripMenuItem");
            this.removeAllToolStripMenuItem.BackgroundImage = null;
            this.removeAllToolStripMenuItem.Name = "removeAllToolStripMenuItem";
            this.removeAllToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.removeAllToolStripMenuItem.Click += new System.EventHandler(this.removeAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.AccessibleDescription = null;
            this.toolStripSeparator7.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // openFileLocationToolStripMenuItem
            // 
            this.openFileLocationToolStripMenuItem.AccessibleDescription = null;
            this.openFileLocationToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.openFileLocationToolStripMenuItem, "openFileLocationToolStripMenuItem");
            this.openFileLocationToolStripMenuItem.BackgroundImage = null;
            this.openFileLocationToolStripMenuItem.Name = "openFileLocationToolStripMenuItem";
            this.openFileLocationToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.openFileLocationToolStripMenuItem.Click += new System.EventHandler(this.openFileLocationToolStripMenuItem_Click);
            // 
            // newChapterHereToolStripMenuItem
            // 
            this.newChapterHereToolStripMenuItem.AccessibleDescription = null;
            this.newChapterHereToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.newChapterHereToolStripMenuItem, "newChapterHereToolStripMenuItem");
            this.newChapterHereToolStripMenuItem.BackgroundImage = null;
            this.newChapterHereToolStripMenuItem.Name = "newChapterHereToolStripMenuItem";
            this.newChapterHereToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // newSectionHereToolStripMenuItem
            // 
            this.newSectionHereToolStripMenuItem.AccessibleDescription = null;
            this.newSectionHereToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.newSectionHereToolStripMenuItem, "newSectionHereToolStripMenuItem");
            this.newSectionHereToolStripMenuItem.BackgroundImage = null;
            this.newSectionHereToolStripMenuItem.Name = "newSectionHereToolStripMenuItem";
            this.newSectionHereToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.AccessibleDescription = null;
            this.toolStripSeparator11.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.AccessibleDescription = null;
            this.toolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.BackgroundImage = null;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuSaveAs_Click);
            // 
            // toolStripMenuSaveAs
            // 
            this.toolStripMenuSaveAs.AccessibleDescription = null;
            this.toolStripMenuSaveAs.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuSaveAs, "toolStripMenuSaveAs");
            this.toolStripMenuSaveAs.BackgroundImage = null;
            this.toolStripMenuSaveAs.Name = "toolStripMenuSaveAs";
            this.toolStripMenuSaveAs.ShortcutKeyDisplayString = null;
            this.toolStripMenuSaveAs.Click += new System.EventHandler(this.toolStripMenuSaveAs_Click);
            // 
            // toolStripMenuSaveAll
            // 
            this.toolStripMenuSaveAll.AccessibleDescription = null;
            this.toolStripMenuSaveAll.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuSaveAll, "toolStripMenuSaveAll");
            this.toolStripMenuSaveAll.BackgroundImage = null;
            this.toolStripMenuSaveAll.Name = "toolStripMenuSaveAll";
            this.toolStripMenuSaveAll.ShortcutKeyDisplayString = null;
            this.toolStripMenuSaveAll.Click += new System.EventHandler(this.contextMenuStripOut_saveall);
            // 
            // toolStripMenuPDF
            // 
            this.toolStripMenuPDF.AccessibleDescription = null;
            this.toolStripMenuPDF.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuPDF, "toolStripMenuPDF");
            this.toolStripMenuPDF.BackgroundImage = null;
            this.toolStripMenuPDF.Name = "toolStripMenuPDF";
            this.toolStripMenuPDF.ShortcutKeyDisplayString = null;
            this.toolStripMenuPDF.Click += new System.EventHandler(this.toolStripMenuPDF_Click);
            // 
            // contextMenuStripIn
            // 
            this.contextMenuStripIn.AccessibleDescription = null;
            this.contextMenuStripIn.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStripIn, "contextMenuStripIn");
            this.contextMenuStripIn.BackgroundImage = null;
            this.contextMenuStripIn.Font = null;
            this.contextMenuStripIn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.selectNoneToolStripMenuItem,
            this.toolStripSeparator10,
            this.toolStripAddIn,
            this.toolStripSeparator1,
            this.toolStripRemoveIn,
            this.removeSelectedToolStripMenuItem,
            this.removeAllToolStripMenuItem1});
            this.contextMenuStripIn.Name = "contextMenuStripIn";
            this.contextMenuStripIn.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolTipDoc.SetToolTip(this.contextMenuStripIn, resources.GetString("contextMenuStripIn.ToolTip"));
            this.toolTipProject.SetToolTip(this.contextMenuStripIn, resources.GetString("contextMenuStripIn.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.contextMenuStripIn, resources.GetString("contextMenuStripIn.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.contextMenuStripIn, resources.GetString("contextMenuStripIn.ToolTip3"));
            this.toolTipImageOut.SetToolTip(this.contextMenuStripIn, resources.GetString("contextMenuStripIn.ToolTip4"));
            this.toolTipListOut.SetToolTip(this.contextMenuStripIn, resources.GetString("contextMenuStripIn.ToolTip5"));
            this.toolTipOutSmall.SetToolTip(this.contextMenuStripIn, resources.GetString("contextMenuStripIn.ToolTip6"));
            this.toolTipListIn.SetToolTip(this.contextMenuStripIn, resources.GetString("contextMenuStripIn.ToolTip7"));
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.AccessibleDescription = null;
            this.selectAllToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.selectAllToolStripMenuItem, "selectAllToolStripMenuItem");
            this.selectAllToolStripMenuItem.BackgroundImage = null;
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // selectNoneToolStripMenuItem
            // 
            this.selectNoneToolStripMenuItem.AccessibleDescription = null;
            this.selectNoneToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.selectNoneToolStripMenuItem, "selectNoneToolStripMenuItem");
            this.selectNoneToolStripMenuItem.BackgroundImage = null;
            this.selectNoneToolStripMenuItem.Name = "selectNoneToolStripMenuItem";
            this.selectNoneToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.selectNoneToolStripMenuItem.Click += new System.EventHandler(this.selectNoneToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.AccessibleDescription = null;
            this.toolStripSeparator10.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // toolStripAddIn
            // 
            this.toolStripAddIn.AccessibleDescription = null;
            this.toolStripAddIn.AccessibleName = null;
            resources.ApplyResources(this.toolStripAddIn, "toolStripAddIn");
            this.toolStripAddIn.BackgroundImage = null;
            this.toolStripAddIn.Name = "toolStripAddIn";
            this.toolStripAddIn.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripRemoveIn
            // 
            this.toolStripRemoveIn.AccessibleDescription = null;
            this.toolStripRemoveIn.AccessibleName = null;
            resources.ApplyResources(this.toolStripRemoveIn, "toolStripRemoveIn");
            this.toolStripRemoveIn.BackgroundImage = null;
            this.toolStripRemoveIn.Name = "toolStripRemoveIn";
            this.toolStripRemoveIn.ShortcutKeyDisplayString = null;
            this.toolStripRemoveIn.Click += new System.EventHandler(this.contextMenuStripIn_remove);
            // 
            // removeSelectedToolStripMenuItem
            // 
            this.removeSelectedToolStripMenuItem.AccessibleDescription = null;
            this.removeSelectedToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.removeSelectedToolStripMenuItem, "removeSelectedToolStripMenuItem");
            this.removeSelectedToolStripMenuItem.BackgroundImage = null;
            this.removeSelectedToolStripMenuItem.Name = "removeSelectedToolStripMenuItem";
            this.removeSelectedToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.removeSelectedToolStripMenuItem.Click += new System.EventHandler(this.removeSelectedToolStripMenuItem_Click);
            // 
            // removeAllToolStripMenuItem1
            // 
            this.removeAllToolStripMenuItem1.AccessibleDescription = null;
            this.removeAllToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.removeAllToolStripMenuItem1, "removeAllToolStripMenuItem1");
            this.removeAllToolStripMenuItem1.BackgroundImage = null;
            this.removeAllToolStripMenuItem1.Name = "removeAllToolStripMenuItem1";
            this.removeAllToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.removeAllToolStripMenuItem1.Click += new System.EventHandler(this.removeAllToolStripMenuItem1_Click);
            // 
            // buttonBook
            // 
            this.buttonBook.AccessibleDescription = null;
            this.buttonBook.AccessibleName = null;
            this.buttonBook.AllowDrop = true;
            resources.ApplyResources(this.buttonBook, "buttonBook");
            this.buttonBook.BackColor = System.Drawing.Color.White;
            this.buttonBook.BackgroundImage = null;
            this.buttonBook.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBook.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonBook.FlatAppearance.BorderSize = 0;
            this.buttonBook.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.buttonBook.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.buttonBook.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonBook.ForeColor = System.Drawing.Color.Black;
            this.buttonBook.MaximumSize = new System.Drawing.Size(50, 50);
            this.buttonBook.MinimumSize = new System.Drawing.Size(50, 50);
            this.buttonBook.Name = "buttonBook";
            this.toolTipDoc.SetToolTip(this.buttonBook, resources.GetString("buttonBook.ToolTip"));
            this.toolTipImageIn.SetToolTip(this.buttonBook, resources.GetString("buttonBook.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.buttonBook, resources.GetString("buttonBook.ToolTip2"));
            this.toolTipListIn.SetToolTip(this.buttonBook, resources.GetString("buttonBook.ToolTip3"));
            this.toolTipProject.SetToolTip(this.buttonBook, resources.GetString("buttonBook.ToolTip4"));
            this.toolTipImageOut.SetToolTip(this.buttonBook, resources.GetString("buttonBook.ToolTip5"));
            this.toolTipListOut.SetToolTip(this.buttonBook, resources.GetString("buttonBook.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.buttonBook, resources.GetString("buttonBook.ToolTip7"));
            this.buttonBook.UseVisualStyleBackColor = false;
            this.buttonBook.MouseLeave += new System.EventHandler(this.buttonBook_MouseLeave);
            this.buttonBook.Click += new System.EventHandler(this.buttonBook_Click);
            this.buttonBook.DragDrop += new System.Windows.Forms.DragEventHandler(this.buttonBook_DragDrop);
            this.buttonBook.DragEnter += new System.Windows.Forms.DragEventHandler(this.button_DragEnter);
            this.buttonBook.MouseEnter += new System.EventHandler(this.buttonBook_MouseEnter);
            // 
            // pictureBox
            // 
            this.pictureBox.AccessibleDescription = null;
            this.pictureBox.AccessibleName = null;
            resources.ApplyResources(this.pictureBox, "pictureBox");
            this.pictureBox.BackgroundImage = null;
            this.pictureBox.ContextMenuStrip = this.contextMenuStripOutSmall;
            this.pictureBox.Font = null;
            this.pictureBox.ImageLocation = null;
            this.pictureBox.MaximumSize = new System.Drawing.Size(60, 60);
            this.pictureBox.MinimumSize = new System.Drawing.Size(60, 60);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.TabStop = false;
            this.toolTipListOut.SetToolTip(this.pictureBox, resources.GetString("pictureBox.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.pictureBox, resources.GetString("pictureBox.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.pictureBox, resources.GetString("pictureBox.ToolTip2"));
            this.toolTipProject.SetToolTip(this.pictureBox, resources.GetString("pictureBox.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBox, resources.GetString("pictureBox.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.pictureBox, resources.GetString("pictureBox.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBox, resources.GetString("pictureBox.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBox, resources.GetString("pictureBox.ToolTip7"));
            this.pictureBox.MouseLeave += new System.EventHandler(this.mouseLeaveClickPictureBox);
            this.pictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mouseClickPictureBox);
            this.pictureBox.MouseEnter += new System.EventHandler(this.mouseEnterClickPictureBox);
            // 
            // contextMenuStripOutSmall
            // 
            this.contextMenuStripOutSmall.AccessibleDescription = null;
            this.contextMenuStripOutSmall.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStripOutSmall, "contextMenuStripOutSmall");
            this.contextMenuStripOutSmall.BackgroundImage = null;
            this.contextMenuStripOutSmall.Font = null;
            this.contextMenuStripOutSmall.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuCrop,
            this.toolStripMenusplit,
            this.toolStripSeparator9,
            this.toolStripMenuItemPhoto,
            this.contrastEnhancementToolStripMenuItem1,
            this.sharpeningEnhancementToolStripMenuItem1,
            this.toolStripSeparator16,
            this.toolStripMenuItemQuality,
            this.toolStripComboBoxDPI,
            this.findChaptersToolStripMenuItem});
            this.contextMenuStripOutSmall.Name = "contextMenuStripInSmall";
            this.contextMenuStripOutSmall.ShowCheckMargin = true;
            this.contextMenuStripOutSmall.ShowImageMargin = false;
            this.toolTipDoc.SetToolTip(this.contextMenuStripOutSmall, resources.GetString("contextMenuStripOutSmall.ToolTip"));
            this.toolTipProject.SetToolTip(this.contextMenuStripOutSmall, resources.GetString("contextMenuStripOutSmall.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.contextMenuStripOutSmall, resources.GetString("contextMenuStripOutSmall.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.contextMenuStripOutSmall, resources.GetString("contextMenuStripOutSmall.ToolTip3"));
            this.toolTipImageOut.SetToolTip(this.contextMenuStripOutSmall, resources.GetString("contextMenuStripOutSmall.ToolTip4"));
            this.toolTipListOut.SetToolTip(this.contextMenuStripOutSmall, resources.GetString("contextMenuStripOutSmall.ToolTip5"));
            this.toolTipOutSmall.SetToolTip(this.contextMenuStripOutSmall, resources.GetString("contextMenuStripOutSmall.ToolTip6"));
            this.toolTipListIn.SetToolTip(this.contextMenuStripOutSmall, resources.GetString("contextMenuStripOutSmall.ToolTip7"));
            // 
            // toolStripMenuCrop
            // 
            this.toolStripMenuCrop.AccessibleDescription = null;
            this.toolStripMenuCrop.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuCrop, "toolStripMenuCrop");
            this.toolStripMenuCrop.BackgroundImage = null;
            this.toolStripMenuCrop.Checked = true;
            this.toolStripMenuCrop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuCrop.Name = "toolStripMenuCrop";
            this.toolStripMenuCrop.ShortcutKeyDisplayString = null;
            this.toolStripMenuCrop.Click += new System.EventHandler(this.toolStripOutCrop_Click);
            // 
            // toolStripMenusplit
            // 
            this.toolStripMenusplit.AccessibleDescription = null;
            this.toolStripMenusplit.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenusplit, "toolStripMenusplit");
            this.toolStripMenusplit.BackgroundImage = null;
            this.toolStripMenusplit.Checked = true;
            this.toolStripMenusplit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenusplit.Name = "toolStripMenusplit";
            this.toolStripMenusplit.ShortcutKeyDisplayString = null;
            this.toolStripMenusplit.Click += new System.EventHandler(this.toolStripOutSplit_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.AccessibleDescription = null;
            this.toolStripSeparator9.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // toolStripMenuItemPhoto
            // 
            this.toolStripMenuItemPhoto.AccessibleDescription = null;
            this.toolStripMenuItemPhoto.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemPhoto, "toolStripMenuItemPhoto");
            this.toolStripMenuItemPhoto.BackgroundImage = null;
            this.toolStripMenuItemPhoto.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7});
            this.toolStripMenuItemPhoto.Name = "toolStripMenuItemPhoto";
            this.toolStripMenuItemPhoto.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.AccessibleDescription = null;
            this.toolStripMenuItem4.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.BackgroundImage = null;
            this.toolStripMenuItem4.Checked = true;
            this.toolStripMenuItem4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.AccessibleDescription = null;
            this.toolStripMenuItem5.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.BackgroundImage = null;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.AccessibleDescription = null;
            this.toolStripMenuItem6.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            this.toolStripMenuItem6.BackgroundImage = null;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.AccessibleDescription = null;
            this.toolStripMenuItem7.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            this.toolStripMenuItem7.BackgroundImage = null;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // contrastEnhancementToolStripMenuItem1
            // 
            this.contrastEnhancementToolStripMenuItem1.AccessibleDescription = null;
            this.contrastEnhancementToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.contrastEnhancementToolStripMenuItem1, "contrastEnhancementToolStripMenuItem1");
            this.contrastEnhancementToolStripMenuItem1.BackgroundImage = null;
            this.contrastEnhancementToolStripMenuItem1.Name = "contrastEnhancementToolStripMenuItem1";
            this.contrastEnhancementToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.contrastEnhancementToolStripMenuItem1.Click += new System.EventHandler(this.contrastEnhancementToolStripMenuItem1_Click);
            // 
            // sharpeningEnhancementToolStripMenuItem1
            // 
            this.sharpeningEnhancementToolStripMenuItem1.AccessibleDescription = null;
            this.sharpeningEnhancementToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.sharpeningEnhancementToolStripMenuItem1, "sharpeningEnhancementToolStripMenuItem1");
            this.sharpeningEnhancementToolStripMenuItem1.BackgroundImage = null;
            this.sharpeningEnhancementToolStripMenuItem1.Name = "sharpeningEnhancementToolStripMenuItem1";
            this.sharpeningEnhancementToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.sharpeningEnhancementToolStripMenuItem1.Click += new System.EventHandler(this.sharpeningEnhancementToolStripMenuItem1_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.AccessibleDescription = null;
            this.toolStripSeparator16.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // toolStripMenuItemQuality
            // 
            this.toolStripMenuItemQuality.AccessibleDescription = null;
            this.toolStripMenuItemQuality.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemQuality, "toolStripMenuItemQuality");
            this.toolStripMenuItemQuality.BackgroundImage = null;
            this.toolStripMenuItemQuality.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11});
            this.toolStripMenuItemQuality.Name = "toolStripMenuItemQuality";
            this.toolStripMenuItemQuality.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.AccessibleDescription = null;
            this.toolStripMenuItem9.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem9, "toolStripMenuItem9");
            this.toolStripMenuItem9.BackgroundImage = null;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.AccessibleDescription = null;
            this.toolStripMenuItem10.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem10, "toolStripMenuItem10");
            this.toolStripMenuItem10.BackgroundImage = null;
            this.toolStripMenuItem10.Checked = true;
            this.toolStripMenuItem10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.AccessibleDescription = null;
            this.toolStripMenuItem11.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem11, "toolStripMenuItem11");
            this.toolStripMenuItem11.BackgroundImage = null;
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripComboBoxDPI
            // 
            this.toolStripComboBoxDPI.AccessibleDescription = null;
            this.toolStripComboBoxDPI.AccessibleName = null;
            resources.ApplyResources(this.toolStripComboBoxDPI, "toolStripComboBoxDPI");
            this.toolStripComboBoxDPI.Items.AddRange(new object[] {
            resources.GetString("toolStripComboBoxDPI.Items"),
            resources.GetString("toolStripComboBoxDPI.Items1"),
            resources.GetString("toolStripComboBoxDPI.Items2"),
            resources.GetString("toolStripComboBoxDPI.Items3"),
            resources.GetString("toolStripComboBoxDPI.Items4")});
            this.toolStripComboBoxDPI.Name = "toolStripComboBoxDPI";
            this.toolStripComboBoxDPI.SelectedIndexChanged += new System.EventHandler(this.comboBoxDPI_changed);
            this.toolStripComboBoxDPI.TextChanged += new System.EventHandler(this.comboBoxDPI_changed);
            // 
            // findChaptersToolStripMenuItem
            // 
            this.findChaptersToolStripMenuItem.AccessibleDescription = null;
            this.findChaptersToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.findChaptersToolStripMenuItem, "findChaptersToolStripMenuItem");
            this.findChaptersToolStripMenuItem.BackgroundImage = null;
            this.findChaptersToolStripMenuItem.Checked = true;
            this.findChaptersToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.findChaptersToolStripMenuItem.Name = "findChaptersToolStripMenuItem";
            this.findChaptersToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.findChaptersToolStripMenuItem.Click += new System.EventHandler(this.findChaptersToolStripMenuItem_Click);
            // 
            // pictureBoxDin
            // 
            this.pictureBoxDin.AccessibleDescription = null;
            this.pictureBoxDin.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxDin, "pictureBoxDin");
            this.pictureBoxDin.BackgroundImage = null;
            this.pictureBoxDin.ContextMenuStrip = this.contextMenuStripInSmall;
            this.pictureBoxDin.Font = null;
            this.pictureBoxDin.ImageLocation = null;
            this.pictureBoxDin.MaximumSize = new System.Drawing.Size(80, 80);
            this.pictureBoxDin.MinimumSize = new System.Drawing.Size(60, 60);
            this.pictureBoxDin.Name = "pictureBoxDin";
            this.pictureBoxDin.TabStop = false;
            this.toolTipListOut.SetToolTip(this.pictureBoxDin, resources.GetString("pictureBoxDin.ToolTip"));
            this.toolTipImageOut.SetToolTip(this.pictureBoxDin, resources.GetString("pictureBoxDin.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.pictureBoxDin, resources.GetString("pictureBoxDin.ToolTip2"));
            this.toolTipProject.SetToolTip(this.pictureBoxDin, resources.GetString("pictureBoxDin.ToolTip3"));
            this.toolTipDoc.SetToolTip(this.pictureBoxDin, resources.GetString("pictureBoxDin.ToolTip4"));
            this.toolTipImageIn.SetToolTip(this.pictureBoxDin, resources.GetString("pictureBoxDin.ToolTip5"));
            this.toolTipListIn.SetToolTip(this.pictureBoxDin, resources.GetString("pictureBoxDin.ToolTip6"));
            this.toolTipOutSmall.SetToolTip(this.pictureBoxDin, resources.GetString("pictureBoxDin.ToolTip7"));
            this.pictureBoxDin.MouseLeave += new System.EventHandler(this.mouseLeaveClickPictureDin);
            this.pictureBoxDin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mouseClickPictureDin);
            this.pictureBoxDin.MouseEnter += new System.EventHandler(this.mouseEnterClickPictureDin);
            // 
            // contextMenuStripInSmall
            // 
            this.contextMenuStripInSmall.AccessibleDescription = null;
            this.contextMenuStripInSmall.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStripInSmall, "contextMenuStripInSmall");
            this.contextMenuStripInSmall.BackgroundImage = null;
            this.contextMenuStripInSmall.Font = null;
            this.contextMenuStripInSmall.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuBlack,
            this.toolStripMenuSkew,
            this.documentIsFlatToolStripMenuItem,
            this.toolStripMenuRules,
            this.toolStripComboFormat,
            this.toolStripComboBoxFocal,
            this.toolStripTextFocal});
            this.contextMenuStripInSmall.Name = "contextMenuStripInSmall";
            this.contextMenuStripInSmall.ShowCheckMargin = true;
            this.contextMenuStripInSmall.ShowImageMargin = false;
            this.toolTipDoc.SetToolTip(this.contextMenuStripInSmall, resources.GetString("contextMenuStripInSmall.ToolTip"));
            this.toolTipProject.SetToolTip(this.contextMenuStripInSmall, resources.GetString("contextMenuStripInSmall.ToolTip1"));
            this.toolTipInSmall.SetToolTip(this.contextMenuStripInSmall, resources.GetString("contextMenuStripInSmall.ToolTip2"));
            this.toolTipImageIn.SetToolTip(this.contextMenuStripInSmall, resources.GetString("contextMenuStripInSmall.ToolTip3"));
            this.toolTipImageOut.SetToolTip(this.contextMenuStripInSmall, resources.GetString("contextMenuStripInSmall.ToolTip4"));
            this.toolTipListOut.SetToolTip(this.contextMenuStripInSmall, resources.GetString("contextMenuStripInSmall.ToolTip5"));
            this.toolTipOutSmall.SetToolTip(this.contextMenuStripInSmall, resources.GetString("contextMenuStripInSmall.ToolTip6"));
            this.toolTipListIn.SetToolTip(this.contextMenuStripInSmall, resources.GetString("contextMenuStripInSmall.ToolTip7"));
            // 
            // toolStripMenuBlack
            // 
            this.toolStripMenuBlack.AccessibleDescription = null;
            this.toolStripMenuBlack.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuBlack, "toolStripMenuBlack");
            this.toolStripMenuBlack.BackgroundImage = null;
            this.toolStripMenuBlack.Name = "toolStripMenuBlack";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

    }
}
