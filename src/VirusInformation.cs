/*
 * A fixed dialog that shows the version of the scanner's virus definitions, read once when the
 * form is built. Its Close button is both accept and cancel button and returns Cancel, so Enter
 * and Escape both close it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Help > Virus Information: which virus definitions the scanner uses.
	/// </summary>
	public class VirusInformation : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label prompt;
		private System.Windows.Forms.Label versionPrompt;
		private System.Windows.Forms.Label version;
		private System.Windows.Forms.Button closeButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public VirusInformation()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Concatenating with an empty string turns the returned value into its text form,
			// whatever its numeric type.
			version.Text = "" + VetScan.VetDat_Version();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.prompt = new System.Windows.Forms.Label();
			this.versionPrompt = new System.Windows.Forms.Label();
			this.version = new System.Windows.Forms.Label();
			this.closeButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// prompt
			// 
			this.prompt.Location = new System.Drawing.Point(12, 12);
			this.prompt.Name = "prompt";
			this.prompt.Size = new System.Drawing.Size(264, 44);
			this.prompt.TabIndex = 0;
			this.prompt.Text = "The scanner finds the viruses described in its virus definition files. Keep them up to date with AutoDownload.";
			// 
			// versionPrompt
			// 
			this.versionPrompt.Location = new System.Drawing.Point(12, 64);
			this.versionPrompt.Name = "versionPrompt";
			this.versionPrompt.Size = new System.Drawing.Size(160, 16);
			this.versionPrompt.TabIndex = 1;
			this.versionPrompt.Text = "Virus definitions version:";
			// 
			// version
			// 
			this.version.Location = new System.Drawing.Point(176, 64);
			this.version.Name = "version";
			this.version.Size = new System.Drawing.Size(100, 16);
			this.version.TabIndex = 2;
			this.version.Text = "";
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.Location = new System.Drawing.Point(201, 92);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(75, 23);
			this.closeButton.TabIndex = 3;
			this.closeButton.Text = "Close";
			// 
			// VirusInformation
			// 
			this.AcceptButton = this.closeButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
			this.CancelButton = this.closeButton;
			this.ClientSize = new System.Drawing.Size(288, 127);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.version);
			this.Controls.Add(this.versionPrompt);
			this.Controls.Add(this.prompt);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VirusInformation";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Virus Information";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
