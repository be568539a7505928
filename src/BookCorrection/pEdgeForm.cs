/*
 * Collects one number in a fixed dialog and, on OK, writes it through the double pointer given to
 * the constructor; Cancel closes without writing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BookCorrection
{
	/// <summary>
	/// Summary description for pEdgeForm.
	/// </summary>
	public class pEdgeForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button Cancel_Btn;
		private System.Windows.Forms.Button Ok_Btn;
		private System.Windows.Forms.GroupBox config_grp;
		private System.Windows.Forms.Label Repeat_lbl;
		private System.Windows.Forms.TextBox input_tbx;

		/// <summary>
		/// Must point to a double that stays valid and unmoved until the dialog closes, since the
		/// OK handler writes through it.
		/// </summary>
		private unsafe double *repeat;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public unsafe pEdgeForm(double *prepeat) 
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			repeat = prepeat;
		}

		public pEdgeForm()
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
			this.Repeat_lbl = new System.Windows.Forms.Label();
			this.input_tbx = new System.Windows.Forms.TextBox();
			this.config_grp.SuspendLayout();
			this.SuspendLayout();
			// 
			// Cancel_Btn
			// 
			this.Cancel_Btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Btn.Location = new System.Drawing.Point(157, 131);
			this.Cancel_Btn.Name = "Cancel_Btn";
			this.Cancel_Btn.Size = new System.Drawing.Size(64, 23);
			this.Cancel_Btn.TabIndex = 25;
			this.Cancel_Btn.Text = "Cancel";
			this.Cancel_Btn.UseVisualStyleBackColor = true;
			// 
			// Ok_Btn
			// 
			this.Ok_Btn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Ok_Btn.Location = new System.Drawing.Point(87, 131);
			this.Ok_Btn.Name = "Ok_Btn";
			this.Ok_Btn.Size = new System.Drawing.Size(64, 23);
			this.Ok_Btn.TabIndex = 24;
			this.Ok_Btn.Text = "OK";
			this.Ok_Btn.UseVisualStyleBackColor = true;
			this.Ok_Btn.Click += new System.EventHandler(this.Ok_btn_Click);
			// 
			// config_grp
			// 
			this.config_grp.Controls.Add(this.Repeat_lbl);
			this.config_grp.Controls.Add(this.input_tbx);
			this.config_grp.Location = new System.Drawing.Point(12, 12);
			this.config_grp.Name = "config_grp";
			this.config_grp.Size = new System.Drawing.Size(282, 103);
			this.config_grp.TabIndex = 23;
			this.config_grp.TabStop = false;
			// 
			// Repeat_lbl
			// 
			this.Repeat_lbl.AutoSize = true;
			this.Repeat_lbl.Location = new System.Drawing.Point(35, 43);
			this.Repeat_lbl.Name = "Repeat_lbl";
			this.Repeat_lbl.Size = new System.Drawing.Size(35, 13);
			this.Repeat_lbl.TabIndex = 7;
			this.Repeat_lbl.Text = "Value";
			// 
			// input_tbx
			// 
			this.input_tbx.Location = new System.Drawing.Point(133, 40);
			this.input_tbx.Name = "input_tbx";
			this.input_tbx.Size = new System.Drawing.Size(64, 20);
			this.input_tbx.TabIndex = 5;
			// 
			// pEdgeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(307, 167);
			this.Controls.Add(this.Cancel_Btn);
			this.Controls.Add(this.Ok_Btn);
			this.Controls.Add(this.config_grp);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "pEdgeForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Edge Control";
			this.config_grp.ResumeLayout(false);
			this.config_grp.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Ok_Btn's DialogResult would close the form after this click, and setting None cancels
		/// that close. Parsing uses the current culture, so with a comma group separator "1,5"
		/// reads as 15.
		/// </summary>
		private unsafe void Ok_btn_Click(object sender, System.EventArgs e)
		{
			// A value that is not a number keeps the dialog open.
			double value;
			if (double.TryParse(input_tbx.Text, out value))
				*repeat = value;
			else
				this.DialogResult = DialogResult.None;
		}
	}
}
