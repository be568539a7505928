/*
 * Shows an about box for the registration state passed in by the caller. The three-argument
 * constructor picks the status text, the serial or trial line and the visible purchase buttons
 * from a numeric state code. Click handlers open web pages in the default browser through the
 * shell. Closing the window in any way sets the dialog result to OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Diagnostics;
namespace BookCorrection
{
	/// <summary>
	/// Summary description for enterForm.
	/// </summary>
    public partial class enterForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Holds the serial given to the constructor so that the upgrade link can append it later.
        /// </summary>
        string seri;
        unsafe int* language;
        int rege;

        private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonBuyFull;
        private System.Windows.Forms.Button buttonCheck;
        private System.Windows.Forms.Label labelRegis;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBoxLite;
        private System.Windows.Forms.PictureBox pictureBoxCheck;
        private System.Windows.Forms.Button buttonBuyLite;
        private System.Windows.Forms.PictureBox pictureBoxFull;
        private System.Windows.Forms.Button buttonBuyUpgrade;
        private System.Windows.Forms.PictureBox pictureBoxUpgrade;
        private System.Windows.Forms.Label labelPeriod;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// reg 0 means full, 1 means lite and 2 means trial, and any other value, negative ones
        /// included, is treated as expired. A full serial must have at least 16 characters and a
        /// lite one at least 12, or Substring throws ArgumentOutOfRangeException; a null serial
        /// fails in those two branches only.
        /// </summary>
        public enterForm(int reg, int days, string serial)
        {

            // Must run first, because every control field is null until the designer code creates
            // it.
            InitializeComponent();
            seri = serial;
            // Concatenating the integers yields "Version 2 r4", which replaces the designer's
            // "Version 2.0 r4".
            labelVersion.Text = "Version " + 2 + " r" + 4;
            rege = reg;
            if (reg == 0)
            {
                labelRegis.Text = "Registered Copy: Full Version";
                // Splits the first 16 characters into four groups of four, so "ABCD1234EFGH5678"
                // is shown as "ABCD-1234-EFGH-5678". Any extra characters are ignored.
                labelPeriod.Text = "Serial number: " + serial.Substring(0, 4) + "-" + serial.Substring(4, 4) + "-" + serial.Substring(8, 4) + "-" + serial.Substring(12, 4);
                buttonBuyFull.Visible = false;
                buttonBuyLite.Visible = false;
                buttonBuyUpgrade.Visible = false;
            }
            else if (reg == 1)
            {
                labelRegis.Text = "Registered Copy: Lite Version";
                // Uses only the first 12 characters, in three groups of four, and offers only the
                // upgrade purchase.
                labelPeriod.Text = "Serial number: " + serial.Substring(0, 4) + "-" + serial.Substring(4, 4) + "-" + serial.Substring(8, 4);
                buttonBuyFull.Visible = false;
                buttonBuyLite.Visible = false;
                buttonBuyUpgrade.Visible = true;
            }
            else if (reg == 2)
            {
                labelRegis.Text = "Unregistered Copy";
                // days is printed as given, with no check, so 0 shows "Trial period: 0 days left"
                // and a negative count is shown as is.
                labelPeriod.Text = "Trial period: " + days + " days left";
                buttonBuyFull.Visible = true;
                buttonBuyLite.Visible = true;
                buttonBuyUpgrade.Visible = false;
            }
            else
            {
                // Neither days nor serial is used in this state, and the period line is cleared.
                labelRegis.Text = "Expired Copy";
                labelPeriod.Text = "";
                buttonBuyFull.Visible = true;
                buttonBuyLite.Visible = true;
                buttonBuyUpgrade.Visible = false;
            }
        }

		/// <summary>
		/// Leaves the designer defaults in place: "Unregistered Copy", "Trial Period", the lite and
		/// full buttons shown and the upgrade button hidden. seri stays null, which string
		/// concatenation treats as empty.
		/// </summary>
		public enterForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released here, and only when called from Dispose rather
			// than from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}

			} base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(enterForm));
            this.label9 = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelPeriod = new System.Windows.Forms.Label();
            this.buttonBuyUpgrade = new System.Windows.Forms.Button();
            this.buttonBuyLite = new System.Windows.Forms.Button();
            this.buttonBuyFull = new System.Windows.Forms.Button();
            this.labelRegis = new System.Windows.Forms.Label();
            this.buttonCheck = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLite = new System.Windows.Forms.PictureBox();
            this.pictureBoxCheck = new System.Windows.Forms.PictureBox();
            this.pictureBoxFull = new System.Windows.Forms.PictureBox();
            this.pictureBoxUpgrade = new System.Windows.Forms.PictureBox();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUpgrade)).BeginInit();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.label9.Location = new System.Drawing.Point(408, 2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 16);
            this.label9.TabIndex = 1;
            this.label9.Text = "The Machine";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.labelVersion.ForeColor = System.Drawing.Color.Black;
            this.labelVersion.Location = new System.Drawing.Point(51, 230);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(82, 15);
            this.labelVersion.TabIndex = 34;
            this.labelVersion.Text = "Version 2.0 r4";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkGray;
            this.label1.Location = new System.Drawing.Point(17, 168);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(262, 104);
            this.label1.TabIndex = 1;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.labelPeriod);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.buttonBuyUpgrade);
            this.panel2.Controls.Add(this.buttonBuyLite);
            this.panel2.Controls.Add(this.buttonBuyFull);
            this.panel2.Controls.Add(this.labelRegis);
            this.panel2.Location = new System.Drawing.Point(213, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(341, 292);
            this.panel2.TabIndex = 36;
            // 
            // labelPeriod
            // 
            this.labelPeriod.AutoSize = true;
            this.labelPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelPeriod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelPeriod.Location = new System.Drawing.Point(16, 53);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.Size = new System.Drawing.Size(87, 20);
            this.labelPeriod.TabIndex = 6;
            this.labelPeriod.Text = "Trial Period";
            // 
            // buttonBuyUpgrade
            // 
            this.buttonBuyUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.buttonBuyUpgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBuyUpgrade.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonBuyUpgrade.FlatAppearance.BorderSize = 0;
            this.buttonBuyUpgrade.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonBuyUpgrade.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonBuyUpgrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuyUpgrade.ForeColor = System.Drawing.Color.Black;
            this.buttonBuyUpgrade.Image = ((System.Drawing.Image)(resources.GetObject("buttonBuyUpgrade.Image")));
            this.buttonBuyUpgrade.Location = new System.Drawing.Point(52, 106);
            this.buttonBuyUpgrade.Name = "buttonBuyUpgrade";
            this.buttonBuyUpgrade.Size = new System.Drawing.Size(213, 40);
            this.buttonBuyUpgrade.TabIndex = 4;
            this.buttonBuyUpgrade.UseVisualStyleBackColor = false;
            this.buttonBuyUpgrade.Visible = false;
            this.buttonBuyUpgrade.MouseLeave += new System.EventHandler(this.buyUp_mouseLeave);
            this.buttonBuyUpgrade.Click += new System.EventHandler(this.buttonBuyUpgrade_Click);
            this.buttonBuyUpgrade.MouseEnter += new System.EventHandler(this.buyUp_mouseEnter);
            // 
            // buttonBuyLite
            // 
            this.buttonBuyLite.BackColor = System.Drawing.Color.Transparent;
            this.buttonBuyLite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBuyLite.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonBuyLite.FlatAppearance.BorderSize = 0;
            this.buttonBuyLite.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonBuyLite.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonBuyLite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuyLite.ForeColor = System.Drawing.Color.Black;
            this.buttonBuyLite.Image = ((System.Drawing.Image)(resources.GetObject("buttonBuyLite.Image")));
            this.buttonBuyLite.Location = new System.Drawing.Point(38, 106);
            this.buttonBuyLite.Name = "buttonBuyLite";
            this.buttonBuyLite.Size = new System.Drawing.Size(119, 42);
            this.buttonBuyLite.TabIndex = 3;
            this.buttonBuyLite.UseVisualStyleBackColor = false;
            this.buttonBuyLite.MouseLeave += new System.EventHandler(this.buyLite_mouseLeave);
            this.buttonBuyLite.Click += new System.EventHandler(this.button1_Click_1);
            this.buttonBuyLite.MouseEnter += new System.EventHandler(this.buyLite_mouseEnter);
            // 
            // buttonBuyFull
            // 
            this.buttonBuyFull.BackColor = System.Drawing.Color.Transparent;
            this.buttonBuyFull.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBuyFull.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonBuyFull.FlatAppearance.BorderSize = 0;
            this.buttonBuyFull.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonBuyFull.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonBuyFull.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuyFull.ForeColor = System.Drawing.Color.Black;
            this.buttonBuyFull.Image = ((System.Drawing.Image)(resources.GetObject("buttonBuyFull.Image")));
            this.buttonBuyFull.Location = new System.Drawing.Point(154, 101);
            this.buttonBuyFull.Name = "buttonBuyFull";
            this.buttonBuyFull.Size = new System.Drawing.Size(125, 52);
            this.buttonBuyFull.TabIndex = 2;
            this.buttonBuyFull.UseVisualStyleBackColor = false;
            this.buttonBuyFull.MouseLeave += new System.EventHandler(this.buy_mouseLeave);
            this.buttonBuyFull.Click += new System.EventHandler(this.button5_Click);
            this.buttonBuyFull.MouseEnter += new System.EventHandler(this.buy_mouseEnter);
            // 
            // labelRegis
            // 
            this.labelRegis.AutoSize = true;
            this.labelRegis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelRegis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRegis.Location = new System.Drawing.Point(16, 16);
            this.labelRegis.Name = "labelRegis";
            this.labelRegis.Size = new System.Drawing.Size(141, 20);
            this.labelRegis.TabIndex = 0;
            this.labelRegis.Text = "Unregistered Copy\r\n";
            // 
            // buttonCheck
            // 
            this.buttonCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCheck.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCheck.FlatAppearance.BorderSize = 0;
            this.buttonCheck.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.buttonCheck.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCheck.ForeColor = System.Drawing.Color.White;
            this.buttonCheck.Image = ((System.Drawing.Image)(resources.GetObject("buttonCheck.Image")));
            this.buttonCheck.Location = new System.Drawing.Point(34, 248);
            this.buttonCheck.Name = "buttonCheck";
            this.buttonCheck.Size = new System.Drawing.Size(115, 36);
            this.buttonCheck.TabIndex = 1;
            this.buttonCheck.UseVisualStyleBackColor = true;
            this.buttonCheck.MouseLeave += new System.EventHandler(this.check_mouseLeave);
            this.buttonCheck.Click += new System.EventHandler(this.button4_Click);
            this.buttonCheck.MouseEnter += new System.EventHandler(this.check_mouseEnter);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(10, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(197, 199);
            this.pictureBox1.TabIndex = 37;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBoxLite
            // 
            this.pictureBoxLite.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLite.Image")));
            this.pictureBoxLite.Location = new System.Drawing.Point(530, 88);
            this.pictureBoxLite.Name = "pictureBoxLite";
            this.pictureBoxLite.Size = new System.Drawing.Size(147, 54);
            this.pictureBoxLite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxLite.TabIndex = 38;
            this.pictureBoxLite.TabStop = false;
            this.pictureBoxLite.Visible = false;
            // 
            // pictureBoxCheck
            // 
            this.pictureBoxCheck.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCheck.Image")));
            this.pictureBoxCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxCheck.Location = new System.Drawing.Point(530, 150);
            this.pictureBoxCheck.Name = "pictureBoxCheck";
            this.pictureBoxCheck.Size = new System.Drawing.Size(40, 25);
            this.pictureBoxCheck.TabIndex = 39;
            this.pictureBoxCheck.TabStop = false;
            this.pictureBoxCheck.Visible = false;
            // 
            // pictureBoxFull
            // 
            this.pictureBoxFull.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFull.Image")));
            this.pictureBoxFull.Location = new System.Drawing.Point(530, 43);
            this.pictureBoxFull.Name = "pictureBoxFull";
            this.pictureBoxFull.Size = new System.Drawing.Size(147, 39);
            this.pictureBoxFull.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxFull.TabIndex = 40;
            this.pictureBoxFull.TabStop = false;
            this.pictureBoxFull.Visible = false;
            // 
            // pictureBoxUpgrade
            // 
            this.pictureBoxUpgrade.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxUpgrade.Image")));
            this.pictureBoxUpgrade.Location = new System.Drawing.Point(530, 12);
            this.pictureBoxUpgrade.Name = "pictureBoxUpgrade";
            this.pictureBoxUpgrade.Size = new System.Drawing.Size(180, 36);
            this.pictureBoxUpgrade.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxUpgrade.TabIndex = 41;
            this.pictureBoxUpgrade.TabStop = false;
            this.pictureBoxUpgrade.Visible = false;
            // 
            // enterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(557, 309);
            this.Controls.Add(this.pictureBoxUpgrade);
            this.Controls.Add(this.pictureBoxFull);
            this.Controls.Add(this.pictureBoxCheck);
            this.Controls.Add(this.buttonCheck);
            this.Controls.Add(this.pictureBoxLite);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labelVersion);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "enterForm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About Snapter";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.enterForm_Fermer);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUpgrade)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Wired to buttonCheck. Process.Start with a URL hands it to the shell, which opens the
        /// default browser.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/snapter.html");
        }

        /// <summary>
        /// Closing raises FormClosing, so the result still becomes OK.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    

        private void buy_mouseEnter(object sender, System.EventArgs e)
        {

            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(enterForm));
        

        }

        private void buy_mouseLeave(object sender, System.EventArgs e)
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(enterForm));
        

        }


        private void check_mouseEnter(object sender, System.EventArgs e)
        {

            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(enterForm));


        }

        private void check_mouseLeave(object sender, System.EventArgs e)
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(enterForm));


        }

        
        /// <summary>
        /// Wired to buttonBuyFull. Its link differs from the lite purchase link only in the type
        /// value, 1 here.
        /// </summary>
        private void button5_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/cart/directpaypal.php?soft_id=5&type=1");
        }

        /// <summary>
        /// Wired to buttonBuyLite, with type value 0.
        /// </summary>
        private void button1_Click_1(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/cart/directpaypal.php?soft_id=5&type=0");
        }

        /// <summary>
        /// Wired to buttonBuyUpgrade; opens the upgrade page with this copy's serial, as Form1's
        /// upgrade item does.
        /// </summary>
        private void buttonBuyUpgrade_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/upgrade_snapter.php?soft_id=5&code=" + seri);
        }

        private void buyUp_mouseEnter(object sender, System.EventArgs e)
        {

            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(enterForm));

        }

        private void buyUp_mouseLeave(object sender, System.EventArgs e)
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(enterForm));
        }

        private void buyLite_mouseEnter(object sender, System.EventArgs e)
        {

            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(enterForm));

        }

        private void buyLite_mouseLeave(object sender, System.EventArgs e)
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(enterForm));
        }

        /// <summary>
        /// Wired to FormClosing, so ShowDialog returns OK even when the user closes the window from
        /// the title bar.
        /// </summary>
        private void enterForm_Fermer(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
