/*
 * Lays out a fixed dialog titled "OCR Control" with three labelled text boxes and OK and Cancel
 * buttons, each of which closes it with its own DialogResult. The constructors only build the
 * controls.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BookCorrection
{
	/// <summary>
	/// Summary description for pOCRForm.
	/// </summary>
	public class pOCRForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Neither button has a Click handler, so the dialog only returns a DialogResult.
		/// </summary>
		private System.Windows.Forms.Button Cancel_Btn;
		private System.Windows.Forms.Button Ok_Btn;
		/// <summary>
		/// Holds the three label and box rows at y 23, 58 and 92; the buttons sit below it at y
		/// 159.
		/// </summary>
		private System.Windows.Forms.GroupBox config_grp;
		private System.Windows.Forms.TextBox DifMax_tbx;
		private System.Windows.Forms.Label DifMax_lbl;
		private System.Windows.Forms.Label MinAlpha_lbl;
		private System.Windows.Forms.TextBox MinAlpha_tbx;
		private System.Windows.Forms.TextBox valueSd_tbx;

		private System.Windows.Forms.Label Repeat_lbl;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public unsafe pOCRForm(int *noisePer) 
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public pOCRForm()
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
			// components is only ever null here, so only base.Dispose runs, and it disposes the
			// controls added to Controls.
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
			this.DifMax_tbx = new System.Windows.Forms.TextBox();
			this.DifMax_lbl = new System.Windows.Forms.Label();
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
			this.Cancel_Btn.TabIndex = 31;
			this.Cancel_Btn.Text = "Cancel";
			this.Cancel_Btn.UseVisualStyleBackColor = true;
			// 
			// Ok_Btn
			// 
			this.Ok_Btn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Ok_Btn.Location = new System.Drawing.Point(87, 159);
			this.Ok_Btn.Name = "Ok_Btn";
			this.Ok_Btn.Size = new System.Drawing.Size(64, 23);
			this.Ok_Btn.TabIndex = 30;
			this.Ok_Btn.Text = "OK";
			this.Ok_Btn.UseVisualStyleBackColor = true;
			// 
			// config_grp
			// 
			this.config_grp.Controls.Add(this.valueSd_tbx);
			this.config_grp.Controls.Add(this.Repeat_lbl);
			this.config_grp.Controls.Add(this.DifMax_tbx);
			this.config_grp.Controls.Add(this.DifMax_lbl);
			this.config_grp.Controls.Add(this.MinAlpha_lbl);
			this.config_grp.Controls.Add(this.MinAlpha_tbx);
			this.config_grp.Location = new System.Drawing.Point(12, 12);
			this.config_grp.Name = "config_grp";
			this.config_grp.Size = new System.Drawing.Size(282, 125);
			this.config_grp.TabIndex = 29;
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
			// DifMax_tbx
			// 
			this.DifMax_tbx.Location = new System.Drawing.Point(134, 58);
			this.DifMax_tbx.Name = "DifMax_tbx";
			this.DifMax_tbx.Size = new System.Drawing.Size(64, 20);
			this.DifMax_tbx.TabIndex = 9;
			// 
			// DifMax_lbl
			// 
			this.DifMax_lbl.AutoSize = true;
			this.DifMax_lbl.Location = new System.Drawing.Point(26, 58);
			this.DifMax_lbl.Name = "DifMax_lbl";
			this.DifMax_lbl.Size = new System.Drawing.Size(53, 13);
			this.DifMax_lbl.TabIndex = 8;
			this.DifMax_lbl.Text = "Noisepert";
			// 
			// MinAlpha_lbl
			// 
			this.MinAlpha_lbl.AutoSize = true;
			this.MinAlpha_lbl.Location = new System.Drawing.Point(26, 23);
			this.MinAlpha_lbl.Name = "MinAlpha_lbl";
			this.MinAlpha_lbl.Size = new System.Drawing.Size(55, 13);
			this.MinAlpha_lbl.TabIndex = 7;
			this.MinAlpha_lbl.Text = "Noisepert";
			// 
			// MinAlpha_tbx
			// 
			this.MinAlpha_tbx.Location = new System.Drawing.Point(134, 23);
			this.MinAlpha_tbx.Name = "MinAlpha_tbx";
			this.MinAlpha_tbx.Size = new System.Drawing.Size(64, 20);
			this.MinAlpha_tbx.TabIndex = 5;
			// 
			// pOCRForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(309, 189);
			this.Controls.Add(this.Cancel_Btn);
			this.Controls.Add(this.Ok_Btn);
			this.Controls.Add(this.config_grp);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "pOCRForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "OCR Control";
			this.config_grp.ResumeLayout(false);
			this.config_grp.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
