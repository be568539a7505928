using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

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
            myDocDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "BookCorrection");
            Directory.CreateDirectory(myDocDirectory);
            tempBuf = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);

            visibleSnap(false, true);
            visibleSave(false);
            buttonCancel.Enabled = false;
            statusChange(false);
            imageStatusP.Visible = false;
            stripStepP.Text = rm.GetString("StringReady", new CultureInfo(lg));

            IntPtr title = Marshal.StringToHGlobalAnsi("BookCorrection");
            registered = Module1.CheckActivateLite(5, 0, (sbyte*)title);
            days = Module1.GetExpireDay();
            serial = new string(Module1.GetSerialNumber());
            Marshal.FreeHGlobal(title);
        }

        private void preview(BackgroundWorker worker, DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void unfoldPages(BackgroundWorker worker, DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonRotatePlus_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonRotateMoins_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void toolStripMenuPDF_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
