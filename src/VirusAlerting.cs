using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Options dialog for virus alerting. It hosts the alerting pane; OK commits it and applies
	/// the options.
	/// </summary>
	public class VirusAlerting : System.Windows.Forms.Form
	{
		private OP_VirusAlerting oP_VirusAlerting1;
		private System.Windows.Forms.Button helpButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button okButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public VirusAlerting()
		{
			InitializeComponent();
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
			this.oP_VirusAlerting1 = new VetGUI.OP_VirusAlerting();
			this.helpButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// oP_VirusAlerting1
			// 
			this.oP_VirusAlerting1.Location = new System.Drawing.Point(8, 8);
			this.oP_VirusAlerting1.Name = "oP_VirusAlerting1";
			this.oP_VirusAlerting1.Size = new System.Drawing.Size(432, 88);
			this.oP_VirusAlerting1.TabIndex = 0;
			// 
			// helpButton
			// 
			this.helpButton.Location = new System.Drawing.Point(365, 104);
			this.helpButton.Name = "helpButton";
			this.helpButton.Size = new System.Drawing.Size(75, 23);
			this.helpButton.TabIndex = 3;
			this.helpButton.Text = "&Help";
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(284, 104);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "Cancel";
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(203, 104);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 1;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// VirusAlerting
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(448, 135);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.oP_VirusAlerting1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VirusAlerting";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Virus Alerting";
			this.ResumeLayout(false);

		}
		#endregion

		private void helpButton_Click(object sender, System.EventArgs e)
		{
			NetVetHelp.ShowHelp(this, oP_VirusAlerting1.HelpTopic);
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			if( !oP_VirusAlerting1.verifyInteractive() )
			{
				return;
			}

			// The snapshot and the new options come from the same call, as in the other options
			// dialogs; UpdateSystem saves what the pane committed.
			IntPtr pInitOpts = VetConf.GetAllOptions(0);
			oP_VirusAlerting1.commitChanges();
			IntPtr pCurOpts = VetConf.GetAllOptions(0);
			VetConf.UpdateSystem(pCurOpts, pInitOpts, false, 0);
			this.DialogResult = DialogResult.OK;
		}
	}
}
