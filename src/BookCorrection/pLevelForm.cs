/*
 * Collects three numbers in a fixed dialog titled "Level Control" and, on OK, writes them through
 * the three double pointers given to the constructor; Cancel closes without writing. The boxes
 * start empty, so OK keeps the dialog open until all three hold numbers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BookCorrection
{
	/// <summary>
	/// Summary description for pLevelForm.
	/// </summary>
	public class pLevelForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button Cancel_Btn;
		private System.Windows.Forms.Button Ok_Btn;
		private System.Windows.Forms.GroupBox config_grp;
		private System.Windows.Forms.TextBox valueDifMax_tbx;
		private System.Windows.Forms.Label valueDifMax_lbl;
		private System.Windows.Forms.Label MinAlpha_lbl;
		private System.Windows.Forms.TextBox MinAlpha_tbx;
		private System.Windows.Forms.TextBox valueSd_tbx;

		/// <summary>
		/// Each pointer must stay valid and unmoved until the dialog closes; MinAlpha_tbx feeds
		/// minAlpha, valueDifMax_tbx feeds maxAlpha and valueSd_tbx feeds valueSd.
		/// </summary>
		private unsafe double *minAlpha;
		private unsafe double *maxAlpha;
		private unsafe double *valueSd;
		private System.Windows.Forms.Label Repeat_lbl;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Arguments map in order to the top, middle and bottom boxes.
		/// </summary>
		public unsafe pLevelForm(double *pMinAlpha, double *pMaxAlpha, double *pvalueSd) 
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			minAlpha = pMinAlpha;
			maxAlpha = pMaxAlpha;
			valueSd = pvalueSd;
		}

		public pLevelForm()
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
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Cancel_Btn = new System.Windows.Forms.Button();
			this.Ok_Btn = new System.Windows.Forms.Button();
			this.config_grp = new System.Windows.Forms.GroupBox();
			this.valueSd_tbx = new System.Windows.Forms.TextBox();
			this.Repeat_lbl = new System.Windows.Forms.Label();
			this.valueDifMax_tbx = new System.Windows.Forms.TextBox();
			this.valueDifMax_lbl = new System.Windows.Forms.Label();
			this.MinAlpha_lbl = new System.Windows.Forms.Label();
			this.MinAlpha_tbx = new System.Windows.Forms.TextBox();
			this.config_grp.SuspendLayout();
			this.SuspendLayout();
			// 
			// Cancel_Btn
			// 
			this.Cancel_Btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Btn.Location = new System.Drawing.Point(157, 159);
			this.Cancel_Btn.Name = "Cancel_Btn";
			this.Cancel_Btn.Size = new System.Drawing.Size(64, 23);
			this.Cancel_Btn.TabIndex = 25;
			this.Cancel_Btn.Text = "Cancel";
			this.Cancel_Btn.UseVisualStyleBackColor = true;
			// 
			// Ok_Btn
			// 
			this.Ok_Btn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Ok_Btn.Location = new System.Drawing.Point(87, 159);
			this.Ok_Btn.Name = "Ok_Btn";
			this.Ok_Btn.Size = new System.Drawing.Size(64, 23);
			this.Ok_Btn.TabIndex = 24;
			this.Ok_Btn.Text = "OK";
			this.Ok_Btn.UseVisualStyleBackColor = true;
			this.Ok_Btn.Click += new System.EventHandler(this.Ok_btn_Click);
			// 
			// config_grp
			// 
			this.config_grp.Controls.Add(this.valueSd_tbx);
			this.config_grp.Controls.Add(this.Repeat_lbl);
			this.config_grp.Controls.Add(this.valueDifMax_tbx);
			this.config_grp.Controls.Add(this.valueDifMax_lbl);
			this.config_grp.Controls.Add(this.MinAlpha_lbl);
			this.config_grp.Controls.Add(this.MinAlpha_tbx);
			this.config_grp.Location = new System.Drawing.Point(12, 12);
			this.config_grp.Name = "config_grp";
			this.config_grp.Size = new System.Drawing.Size(282, 125);
			this.config_grp.TabIndex = 23;
			this.config_grp.TabStop = false;
			// 
			// valueSd_tbx
			// 
			this.valueSd_tbx.Location = new System.Drawing.Point(134, 92);
			this.valueSd_tbx.Name = "valueSd_tbx";
			this.valueSd_tbx.Size = new System.Drawing.Size(64, 20);
			this.valueSd_tbx.TabIndex = 11;
			// 
			// Repeat_lbl
			// 
			this.Repeat_lbl.AutoSize = true;
			this.Repeat_lbl.Location = new System.Drawing.Point(26, 92);
			this.Repeat_lbl.Name = "Repeat_lbl";
			this.Repeat_lbl.Size = new System.Drawing.Size(33, 13);
			this.Repeat_lbl.TabIndex = 10;
			this.Repeat_lbl.Text = "Value";
			// 
			// valueDifMax_tbx
			// 
			this.valueDifMax_tbx.Location = new System.Drawing.Point(134, 58);
			this.valueDifMax_tbx.Name = "valueDifMax_tbx";
			this.valueDifMax_tbx.Size = new System.Drawing.Size(64, 20);
			this.valueDifMax_tbx.TabIndex = 9;
			// 
			// valueDifMax_lbl
			// 
			this.valueDifMax_lbl.AutoSize = true;
			this.valueDifMax_lbl.Location = new System.Drawing.Point(26, 58);
			this.valueDifMax_lbl.Name = "valueDifMax_lbl";
			this.valueDifMax_lbl.Size = new System.Drawing.Size(23, 13);
			this.valueDifMax_lbl.TabIndex = 8;
			this.valueDifMax_lbl.Text = "Max";
			// 
			// MinAlpha_lbl
			// 
			this.MinAlpha_lbl.AutoSize = true;
			this.MinAlpha_lbl.Location = new System.Drawing.Point(26, 23);
			this.MinAlpha_lbl.Name = "MinAlpha_lbl";
			this.MinAlpha_lbl.Size = new System.Drawing.Size(32, 13);
			this.MinAlpha_lbl.TabIndex = 7;
			this.MinAlpha_lbl.Text = "Value";
			// 
			// MinAlpha_tbx
			// 
			this.MinAlpha_tbx.Location = new System.Drawing.Point(134, 23);
			this.MinAlpha_tbx.Name = "MinAlpha_tbx";
			this.MinAlpha_tbx.Size = new System.Drawing.Size(64, 20);
			this.MinAlpha_tbx.TabIndex = 5;
			// 
			// pLevelForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(309, 194);
			this.Controls.Add(this.Cancel_Btn);
			this.Controls.Add(this.Ok_Btn);
			this.Controls.Add(this.config_grp);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "pLevelForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Level Control";
			this.config_grp.ResumeLayout(false);
			this.config_grp.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private unsafe void Ok_btn_Click(object sender, System.EventArgs e)
		{
			// Nothing is written unless every box holds a number; else the dialog stays open.
			double min, max, sd;
			// The && chain stops parsing at the first box that fails; setting None cancels the
			// close that Ok_Btn's DialogResult would otherwise cause.
			if (double.TryParse(MinAlpha_tbx.Text, out min) && double.TryParse(valueDifMax_tbx.Text, out max) && double.TryParse(valueSd_tbx.Text, out sd))
			{
				*minAlpha = min;
				*maxAlpha = max;
				*valueSd = sd;
			}
			else
				this.DialogResult = DialogResult.None;
		}
	}
}
