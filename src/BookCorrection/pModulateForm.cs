/*
 * Collects three numbers in a fixed dialog titled "Modulate Control" and, on OK, writes them
 * through the three double pointers given to the constructor; Cancel closes without writing. The
 * boxes start empty, so OK keeps the dialog open until each one holds a number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BookCorrection
{
	/// <summary>
	/// Summary description for pModulateForm.
	/// </summary>
	public class pModulateForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button Cancel_Btn;
		private System.Windows.Forms.Button Ok_Btn;
		private System.Windows.Forms.GroupBox config_grp;
		private System.Windows.Forms.TextBox beta_tbx;
		private System.Windows.Forms.Label beta_lbl;
		private System.Windows.Forms.TextBox alpha_tbx;
		private System.Windows.Forms.Label alpha_lbl;
		private System.Windows.Forms.TextBox valueSd_tbx;

		/// <summary>
		/// Labelled CON_VAR and filled from alpha_tbx; like beta and valueSd, it must point to a
		/// double that stays valid and unmoved until the dialog closes.
		/// </summary>
		private unsafe double *alpha;
		/// <summary>
		/// Labelled BRI_SHIFT and filled from beta_tbx.
		/// </summary>
		private unsafe double *beta;
		/// <summary>
		/// Labelled Val. and filled from valueSd_tbx.
		/// </summary>
		private unsafe double *valueSd;
		private System.Windows.Forms.Label Repeat_lbl;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public unsafe pModulateForm(double *palpha, double *pbeta, double *pvalueSd) 
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			alpha = palpha;
			beta = pbeta;
			valueSd = pvalueSd;
		}

		public pModulateForm()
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
			this.beta_tbx = new System.Windows.Forms.TextBox();
			this.beta_lbl = new System.Windows.Forms.Label();
			this.alpha_lbl = new System.Windows.Forms.Label();
			this.alpha_tbx = new System.Windows.Forms.TextBox();
			this.config_grp.SuspendLayout();
			this.SuspendLayout();
			// 
			// Cancel_Btn
			// 
			this.Cancel_Btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Btn.Location = new System.Drawing.Point(157, 159);
			this.Cancel_Btn.Name = "Cancel_Btn";
			this.Cancel_Btn.Size = new System.Drawing.Size(64, 23);
			this.Cancel_Btn.TabIndex = 28;
			this.Cancel_Btn.Text = "Cancel";
			this.Cancel_Btn.UseVisualStyleBackColor = true;
			// 
			// Ok_Btn
			// 
			this.Ok_Btn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Ok_Btn.Location = new System.Drawing.Point(87, 159);
			this.Ok_Btn.Name = "Ok_Btn";
			this.Ok_Btn.Size = new System.Drawing.Size(64, 23);
			this.Ok_Btn.TabIndex = 27;
			this.Ok_Btn.Text = "OK";
			this.Ok_Btn.UseVisualStyleBackColor = true;
			this.Ok_Btn.Click += new System.EventHandler(this.Ok_btn_Click);
			// 
			// config_grp
			// 
			this.config_grp.Controls.Add(this.valueSd_tbx);
			this.config_grp.Controls.Add(this.Repeat_lbl);
			this.config_grp.Controls.Add(this.beta_tbx);
			this.config_grp.Controls.Add(this.beta_lbl);
			this.config_grp.Controls.Add(this.alpha_lbl);
			this.config_grp.Controls.Add(this.alpha_tbx);
			this.config_grp.Location = new System.Drawing.Point(12, 12);
			this.config_grp.Name = "config_grp";
			this.config_grp.Size = new System.Drawing.Size(282, 125);
			this.config_grp.TabIndex = 26;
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
			this.Repeat_lbl.Size = new System.Drawing.Size(25, 13);
			this.Repeat_lbl.TabIndex = 10;
			this.Repeat_lbl.Text = "Val.";
			// 
			// beta_tbx
			// 
			this.beta_tbx.Location = new System.Drawing.Point(134, 58);
			this.beta_tbx.Name = "beta_tbx";
			this.beta_tbx.Size = new System.Drawing.Size(64, 20);
			this.beta_tbx.TabIndex = 9;
			// 
			// beta_lbl
			// 
			this.beta_lbl.AutoSize = true;
			this.beta_lbl.Location = new System.Drawing.Point(26, 58);
			this.beta_lbl.Name = "beta_lbl";
			this.beta_lbl.Size = new System.Drawing.Size(53, 13);
			this.beta_lbl.TabIndex = 8;
			this.beta_lbl.Text = "BRI_SHIFT";
			// 
			// alpha_lbl
			// 
			this.alpha_lbl.AutoSize = true;
			this.alpha_lbl.Location = new System.Drawing.Point(26, 23);
			this.alpha_lbl.Name = "alpha_lbl";
			this.alpha_lbl.Size = new System.Drawing.Size(55, 13);
			this.alpha_lbl.TabIndex = 7;
			this.alpha_lbl.Text = "CON_VAR";
			// 
			// alpha_tbx
			// 
			this.alpha_tbx.Location = new System.Drawing.Point(134, 23);
			this.alpha_tbx.Name = "alpha_tbx";
			this.alpha_tbx.Size = new System.Drawing.Size(64, 20);
			this.alpha_tbx.TabIndex = 5;
			// 
			// pModulateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(304, 190);
			this.Controls.Add(this.Cancel_Btn);
			this.Controls.Add(this.Ok_Btn);
			this.Controls.Add(this.config_grp);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "pModulateForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Modulate Control";
			this.config_grp.ResumeLayout(false);
			this.config_grp.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runs for the button showing "OK" (DialogResult.OK). The values are written only when
		/// every box parses; else nothing is written and the dialog stays open. Parsing uses the
		/// current culture.
		/// </summary>
		private unsafe void Ok_btn_Click(object sender, System.EventArgs e)
		{
			double alphaValue, betaValue, sd;
			// The && chain skips the later boxes once one fails; setting None cancels the close
			// that Ok_Btn's DialogResult would cause. With a comma group separator, "1,5" parses
			// as 15.
			if (double.TryParse(alpha_tbx.Text, out alphaValue) && double.TryParse(beta_tbx.Text, out betaValue) && double.TryParse(valueSd_tbx.Text, out sd))
			{
				*alpha = alphaValue;
				*beta = betaValue;
				*valueSd = sd;
			}
			else
				this.DialogResult = DialogResult.None;
		}
	}
}
