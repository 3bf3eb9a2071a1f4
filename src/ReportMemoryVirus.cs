using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Shown by the scanner when viruses are active in memory: it lists the scanner's report and
	/// asks whether the proposed action may go ahead.
	/// </summary>
	public class ReportMemoryVirus : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label promptLabel;
		private System.Windows.Forms.Label countLabel;
		private System.Windows.Forms.TextBox report;
		private System.Windows.Forms.Label questionLabel;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button helpButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private delegate bool ReportDelegate(IWin32Window owner, int numVirusFound, string bufferReport);

		public ReportMemoryVirus()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Called on the scanner's thread. hWnd is the scanner's owner window; the dialog runs on
		/// that window's thread. Returns true when the user accepts the action. No exception may
		/// reach the scanner, so any failure answers false.
		/// </summary>
		public static bool ReportMemoryViruses(IntPtr hWnd, int numVirusFound, string bufferReport)
		{
			try
			{
				Control owner = VetScan.CallbackOwner(hWnd);
				if (owner != null && owner.InvokeRequired)
					return (bool)owner.Invoke(new ReportDelegate(Report), new object[] { owner, numVirusFound, bufferReport });
				return Report(owner, numVirusFound, bufferReport);
			}
			catch (Exception)
			{
				return false;
			}
		}

		private static bool Report(IWin32Window owner, int numVirusFound, string bufferReport)
		{
			ReportMemoryVirus dialog = new ReportMemoryVirus();
			try
			{
				dialog.countLabel.Text = numVirusFound.ToString();
				// The report may use bare line feeds; the text box breaks lines only at CR LF.
				if (bufferReport != null)
					dialog.report.Text = bufferReport.Replace("\r\n", "\n").Replace("\n", "\r\n");
				return dialog.ShowDialog(owner) == DialogResult.OK;
			}
			finally
			{
				dialog.Dispose();
			}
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
			this.promptLabel = new System.Windows.Forms.Label();
			this.countLabel = new System.Windows.Forms.Label();
			this.report = new System.Windows.Forms.TextBox();
			this.questionLabel = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.helpButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// promptLabel
			// 
			this.promptLabel.Location = new System.Drawing.Point(12, 12);
			this.promptLabel.Name = "promptLabel";
			this.promptLabel.Size = new System.Drawing.Size(160, 16);
			this.promptLabel.TabIndex = 0;
			this.promptLabel.Text = "Viruses found in memory:";
			// 
			// countLabel
			// 
			this.countLabel.Location = new System.Drawing.Point(176, 12);
			this.countLabel.Name = "countLabel";
			this.countLabel.Size = new System.Drawing.Size(60, 16);
			this.countLabel.TabIndex = 1;
			this.countLabel.Text = "0";
			// 
			// report
			// 
			this.report.Location = new System.Drawing.Point(12, 36);
			this.report.Multiline = true;
			this.report.Name = "report";
			this.report.ReadOnly = true;
			this.report.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.report.Size = new System.Drawing.Size(344, 136);
			this.report.TabIndex = 2;
			this.report.TabStop = false;
			this.report.Text = "";
			this.report.WordWrap = false;
			// 
			// questionLabel
			// 
			this.questionLabel.Location = new System.Drawing.Point(12, 180);
			this.questionLabel.Name = "questionLabel";
			this.questionLabel.Size = new System.Drawing.Size(344, 16);
			this.questionLabel.TabIndex = 3;
			this.questionLabel.Text = "Choose OK to remove the viruses from memory.";
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(119, 204);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 4;
			this.okButton.Text = "OK";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(200, 204);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 5;
			this.cancelButton.Text = "Cancel";
			// 
			// helpButton
			// 
			this.helpButton.Location = new System.Drawing.Point(281, 204);
			this.helpButton.Name = "helpButton";
			this.helpButton.Size = new System.Drawing.Size(75, 23);
			this.helpButton.TabIndex = 6;
			this.helpButton.Text = "&Help";
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// ReportMemoryVirus
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(368, 239);
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.questionLabel);
			this.Controls.Add(this.report);
			this.Controls.Add(this.countLabel);
			this.Controls.Add(this.promptLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReportMemoryVirus";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Virus in Memory";
			this.ResumeLayout(false);

		}
		#endregion

		private void helpButton_Click(object sender, System.EventArgs e)
		{
			NetVetHelp.ShowHelp(this, NetVetHelp.VIRUSED_MEMORY);
		}
	}
}
