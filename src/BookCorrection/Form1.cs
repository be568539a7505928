/*
 * Main window of the book-correction program: this part declares the form's state and controls,
 * builds the form and frees its designer components. The constructor reads the UI language from
 * settings.xml and sets the current thread's UI culture from it. It then creates a ResourceManager
 * over the executing assembly, with a base name built from that language. Any failure while
 * reading the settings is caught and ignored. InitializeComponent and the image list allocation
 * run after the try block, so the form is always built, even when language setup fails. Most
 * fields start at defaults (zero, null, false or empty) and are filled or changed by other members
 * of this partial class.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using Microsoft.Win32;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Collections;
using System.Drawing.Imaging;
using System.Net;
using System.Net.Cache;
using System.Security.Cryptography.X509Certificates;
using QAlbum;

namespace BookCorrection
{
    #region Component Designer generated code

    /// <summary>
    /// The class of control Form1 .
    /// It contains all the functions of the visible interface
    /// </summary>

    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Public, unlike most controls here, so code outside this form can reach the input and
        /// output picture boxes directly.
        /// </summary>
        public ScalablePictureBox scalablePictureBoxIn;
        public ScalablePictureBox scalablePictureBoxOut;
        /// <summary>
        /// Holds the text of the lang element exactly as read. If that text is not a valid culture
        /// name, the CultureInfo call throws after this assignment, so language keeps the rejected name
        /// while the UI culture stays unchanged.
        /// </summary>
        private string language = "";

        private System.Reflection.Assembly executingAssembly;
        private string directory;
        private string extension;
        private string directoryOut;
        private string nameOut;
        private string formatOut;
        /// <summary>
        /// Counts files and starts at zero; nothing in the constructor changes it.
        /// </summary>
        private int nbFiles = 0;
        /// <summary>
        /// Assigned only as the last step of the constructor's try block. If settings.xml is
        /// missing, has no usable lang element or names an unknown culture, the exception skips
        /// this assignment and rm stays null, so any code that reads resources through it must
        /// allow for null.
        /// </summary>
        private ResourceManager rm;
        /// <summary>
        /// Page mode starts at 0; the constructor never changes it, so the form opens in that mode.
        /// </summary>
        private int modePage = 0;
        private int affPrev;
        private SaveFileDialog saveMultiDialogOut;

        /// <summary>
        /// Starts false; the form holds this flag and the three below it as fields, so their values
        /// carry over between mouse events.
        /// </summary>
        private bool isDragIn = false;
        private bool dragLeft;
        private bool dragRight;
        private bool dragLb;
        private bool dragB;
        /// <summary>
        /// Holds a vertical mouse position as an int in client pixels; it keeps its value between
        /// events until it is overwritten.
        /// </summary>
        private int startMouseY;

        double lb;
        double bordLeft;
        double bordRight;
        double ai;
        double aj;
        double ci;
        double cj;
        double di;
        double dj;
        double bi;
        double bj;
        double xoff;
        double yoff;


        string sN;
        string sM;
        string sS;

        /// <summary>
        /// Starts at 0 and is not changed by the constructor.
        /// </summary>
        private int registered = 0;
        /// <summary>
        /// Declared only; no thread is created or started in the constructor, so it is null until
        /// other code assigns it.
        /// </summary>
        private Thread pathThread;

        private System.Windows.Forms.Label labelFocale;
        private int prm1 = 0;
        private int prm2 = 0;
        private int prm3 = 0;
        private int prm4 = 0;
        private double d_prm1 = 0;
        private double d_prm2 = 0;
        private double d_prm3 = 0;
        private uint u_prm1 = 0;
        private uint u_prm2 = 0;
        private uint u_prm3 = 0;
        private string s_prm = "";
        private string samplesFolder;
        private string projectLetter;

        private int prm_contour_method;
        private int prm_focale;
        private int charge = 0;
        /// <summary>
        /// Starts null; the constructor takes no parameters and never fills it.
        /// </summary>
        private string[] args = null;

        /// <summary>フォームが閉じられていないかどうか.</summary>
        private bool bool_wait = false;
        private string fileIn;
        /// <summary>
        /// Document format value, starting at 100.0 as a double.
        /// </summary>
        private double formatDoc = 100.0;
        /// <summary>
        /// Project selector starting at 0; the constructor leaves it unchanged.
        /// </summary>
        private int project = 0;

        private System.Windows.Forms.Button buttonBook;
        private int days = 0;
        private string serial;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogOut;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripIn;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripOut;
        private System.Windows.Forms.ToolStripMenuItem toolStripRemoveOut;
        private System.Windows.Forms.ToolStripMenuItem toolStripRemoveIn;
        private System.Windows.Forms.ToolStripMenuItem toolStripAddIn;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuSaveAs;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuSaveAll;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Button buttonCard;
        private System.Windows.Forms.ToolStripMenuItem lowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bestToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.ToolTip toolTipImageIn;
        private System.Windows.Forms.ToolTip toolTipImageOut;
        private System.Windows.Forms.ToolTip toolTipListIn;
        private System.Windows.Forms.ToolTip toolTipListOut;
        private System.Windows.Forms.ToolTip toolTipProject;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.PictureBox pictureBoxDin;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripOutSmall;
        private System.Windows.Forms.ToolStripMenuItem toolStripOutCrop;
        private System.Windows.Forms.ToolStripMenuItem toolStripOutSplit;
        private System.Windows.Forms.ToolTip toolTipInSmall;
        private System.Windows.Forms.ToolTip toolTipOutSmall;
        private System.Windows.Forms.ToolStripMenuItem cropPagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutPagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem qualityToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem lowToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem goodToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bestToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem whatYouSeeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem whatYouWantToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cropPagesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem splitPagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox4;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox5;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripInSmall;
        private System.Windows.Forms.ToolStripMenuItem toolStripBackground;
        private System.Windows.Forms.ToolStripMenuItem toolStripRules;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuBlack;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuRules;
        private System.Windows.Forms.ToolStripTextBox toolStripTextFocal;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuCrop;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenusplit;
        private System.ComponentModel.BackgroundWorker backgroundWorkerPreview;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuPDF;
        private System.Windows.Forms.ToolStripMenuItem newProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem documentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem businessCardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bookToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuSkew;
        private System.Windows.Forms.ToolStripComboBox toolStripComboFormat;
        private System.Windows.Forms.ToolStripMenuItem skewCorrectionToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripChapter;
        private System.Windows.Forms.ToolStripMenuItem toolStripChapRename;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripChapAdd;
        private System.Windows.Forms.ToolStripMenuItem toolStripChapDelete;
        private System.Windows.Forms.ToolStripMenuItem ToolStripChapSadd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem ToolStripChapImport;
        private System.Windows.Forms.ToolStripMenuItem ToolStripChapExport;
        private System.Windows.Forms.ToolStripMenuItem newChapterHereToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newSectionHereToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem photometricEnhancementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noEnhancementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem automaticColorEnhancementdefaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem grayscaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blackAndWhiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem qualityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem standardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem betterQualitytakesLongerTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bestQualitytakesLongestTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemQuality;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPhoto;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem findChaptersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFind;
        private System.ComponentModel.BackgroundWorker backgroundWorkerRss;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wizzardToolStripMenuItem;
        private System.Windows.Forms.CheckedListBox checkListBoxIn;
        private System.Windows.Forms.CheckedListBox checkListBoxOut;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectNoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem toolSelectAllMenuItemOut;
        private System.Windows.Forms.ToolStripMenuItem toolSelectNoneMenuItemOut;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem saveProjectSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadProjectSettingsToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialogSettings;
        private System.Windows.Forms.OpenFileDialog loadFileDialogSettings;
        /// <summary>
        /// Input and output zoom factors are kept as separate fields, both starting at 2, so
        /// changing one view's zoom leaves the other as it was.
        /// </summary>
        private double zoomIn = 2;
        private double zoomOut = 2;
        private System.Windows.Forms.ToolStripMenuItem removeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeAllToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem autosaveImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openFileLocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem saveAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAPDFToolStripMenuItem;
        private System.Windows.Forms.Button buttonDoc;
        private System.Windows.Forms.ToolStripMenuItem reportAProblemToolStripMenuItem;
        private System.Windows.Forms.Button buttonUnfold;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonRotateMoins;
        private System.Windows.Forms.Button buttonRotatePlus;
        private System.Windows.Forms.ToolStripMenuItem documentIsFlatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem documentIsFlatToolStripMenuItem1;
        /// <summary>
        /// These four flags all start false and are not changed by the constructor.
        /// </summary>
        private bool bool_save = false;
        private bool bool_hyperlink = false;
        private bool bool_flat = false;
        private bool bool_file = false;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem contrastEnhancementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sharpeningEnhancementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contrastEnhancementToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sharpeningEnhancementToolStripMenuItem1;
        private System.Windows.Forms.Button buttonWhiteBoard;
        private System.Windows.Forms.ImageList imageListBoard;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBoxSavePress;
        private System.Windows.Forms.PictureBox pictureBoxProcessPress;
        private System.Windows.Forms.PictureBox pictureBoxCancelPress;
        private System.Windows.Forms.PictureBox pictureBoxBoardPress;
        private System.Windows.Forms.PictureBox pictureBoxBookPress;
        private System.Windows.Forms.PictureBox pictureBoxCardPress;
        private System.Windows.Forms.PictureBox pictureBoxDocPress;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem removeSelectedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeSelectedToolStripMenuItem1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxFocale;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxFocal;
        private System.Windows.Forms.ToolStripMenuItem boardToolStripMenuItem;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ProgressBar progressBar2P;
        private System.Windows.Forms.ProgressBar progressBar1P;
        private System.Windows.Forms.Label labelBookP;
        private System.Windows.Forms.Label labelPageP;
        private System.Windows.Forms.Label stripStepP;
        private System.Windows.Forms.PictureBox imageStatusP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;

        /// <summary>
        /// デザイナ サポートに必要な変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxHDPI;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxDPI;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inputImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fitImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fitWidthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.PictureBox pictureBoxOUTP;
        private System.Windows.Forms.PictureBox pictureBoxOUT;
        private System.Windows.Forms.PictureBox pictureBoxINP;
        private System.Windows.Forms.PictureBox pictureBoxIN;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolTip toolTipDoc;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.ToolStripMenuItem aboutStripMenuItem17;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem purchaseSnapterFullToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseSnapterLiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem upgradeToSnapterFullToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.ToolStripMenuItem tellAFriendAboutSnapterToolStripMenuItem;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.OpenFileDialog openFileDialogIn;
        private System.Windows.Forms.SaveFileDialog saveFileDialogOut;
        private System.Windows.Forms.OpenFileDialog openFileDialogInB;
        /// <summary>
        /// Starts false and is not changed by the constructor.
        /// </summary>
        private bool bool_dock = false;

        /// <summary>
        /// The four streams start null. Because they are fields, any stream opened into one stays
        /// open across method calls until it is closed or replaced.
        /// </summary>
        private System.IO.FileStream fsin = null;
        private System.IO.FileStream fsinP = null;
        private System.IO.FileStream fsout = null;
        private System.IO.FileStream fsoutP = null;
        private string myDocDirectory;
        /// <summary>
        /// A non-generic ArrayList, so items come back as object and must be cast by readers. It is
        /// allocated only as the constructor's final step, after InitializeComponent, so it is null
        /// while the controls are being built.
        /// </summary>
        private System.Collections.ArrayList listeImage;
        private bool vider = false;

        /// <summary>
        /// This procedure opens and configures the resources of the control 
        /// </summary>
        public Form1()
        {
            // Requis pour la prise en charge du Concepteur Windows Forms
            try
            {
                // Declared outside the using statement so the using block below can assign it; the
                // using still disposes the reader when the block ends, including when an exception
                // leaves it.
                XmlReader xmlReader;

                // The executing assembly is stored in executingAssembly and also serves as the
                // source of the embedded resources for rm. It is fetched before settings.xml is
                // opened, so it is set even when reading the settings fails.
                executingAssembly = Assembly.GetExecutingAssembly();

                // The resolver fetches any external resources the reader resolves while parsing
                // settings.xml, and sends the fixed network credentials set just below with those
                // requests.
                System.Xml.XmlUrlResolver xmlUrlResolver = new System.Xml.XmlUrlResolver();
                System.Net.NetworkCredential networkCredential =
                     new System.Net.NetworkCredential("snapter1.0", "anonymous");

                xmlUrlResolver.Credentials = networkCredential;

                // Attaching the resolver through XmlReaderSettings makes XmlReader.Create use it
                // for this reader only, without changing global settings.
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.XmlResolver = xmlUrlResolver;
                // settings.xml is a relative path, so it is resolved against the process's current
                // working directory, not the executable's folder. If the file cannot be opened,
                // Create throws, and control jumps to the empty catch with language still empty.
                using (xmlReader = XmlReader.Create("settings.xml", settings))
                if (xmlReader != null)
                {
                    // Moves to the first element named snapter anywhere in the document. If there
                    // is none, the reader ends up at EOF, the loop below does not run, and the
                    // content read that follows throws into the catch.
                    xmlReader.ReadToFollowing("snapter");
                    // Advances node by node until it reaches an element named lang, any end
                    // element, or the end of the file. Because the loop also stops at the first
                    // end element, lang must come before any closed child of snapter. For example,
                    // with snapter holding x with text 1 and then lang, the loop stops on the end
                    // tag of x, and the read below throws.
                    while ((xmlReader.NodeType != XmlNodeType.EndElement)
                        && (xmlReader.Name != "lang")
                        && !xmlReader.EOF)
                            xmlReader.Read();
                    // Reads the text of the lang element and moves past its end tag. It only
                    // succeeds when the loop stopped on an element. When it stopped on an end
                    // element or at EOF, an XmlException goes to the catch, so language stays
                    // empty and rm is never created.
                    language = xmlReader.ReadElementContentAsString();
                    // Setting the UI culture before InitializeComponent means any
                    // culture-dependent lookups made while building the controls see this culture.
                    // For example, lang text fr-FR gives a French (France) UI culture, while an
                    // unknown name throws CultureNotFoundException into the catch.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);

                }
                else
                {
                    // Fallback language for a null reader, which also feeds the ResourceManager
                    // base name built below.
                    language = "en";
                }

                // The base name joins the namespace and the language text. For example, lang text
                // fr-FR gives BookCorrection.fr-FR, so the assembly needs an embedded resource set
                // under that name for lookups to succeed. The ResourceManager still adds the
                // thread's UI culture when it searches for satellite resources.
                rm = new ResourceManager("BookCorrection." + language, executingAssembly);
            }
            catch (System.Exception)
            {

            }
            // Runs outside the try block, so the controls are created whether or not the language
            // setup succeeded; a failure here is not caught by this constructor.
            InitializeComponent();

            // Allocated last, so the image list is empty once construction finishes, whatever
            // happened while reading the settings.
            listeImage = new ArrayList();
        }

        #region Dispose

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        private void disposeComponents()
        {
            // The designer container field starts null, so this check keeps Dispose from being
            // called on a null reference. Disposing the container disposes every component that
            // was added to it.
            if (components != null)
                components.Dispose();
        }
        #endregion
    }

    #endregion
}
