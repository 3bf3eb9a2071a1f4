/*
 * A fixed dialog whose Record button passes its own window handle to VetScan.RecordSystemTemplates
 * and shows the boolean outcome in the status label as message-table text. Cancel closes it with
 * DialogResult.Cancel, and Help opens the template help topic.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Tools > Record Templates: records templates of the system's boot sectors, so later scans
	/// can tell when a boot sector has changed.
	/// </summary>
	public class RecordSystemTemplates : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label prompt;
		/// <summary>
		/// Empty until Record is clicked; it then holds the done or failed message.
		/// </summary>
		private System.Windows.Forms.Label status;
		private System.Windows.Forms.Button recordButton;
		/// <summary>
		/// Closes the dialog through its DialogResult and the form's CancelButton; its caption
		/// becomes the close label after a successful recording.
		/// </summary>
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button helpButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public RecordSystemTemplates()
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
			this.status = new System.Windows.Forms.Label();
			this.recordButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.helpButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// prompt
			// 
			this.prompt.Location = new System.Drawing.Point(12, 12);
			this.prompt.Name = "prompt";
			this.prompt.Size = new System.Drawing.Size(264, 56);
			this.prompt.TabIndex = 0;
			this.prompt.Text = "Record templates of the boot sectors of this computer\'s hard disks. Record them only when the disks are known to be free of viruses.";
			// 
			// status
			// 
			this.status.Location = new System.Drawing.Point(12, 72);
			this.status.Name = "status";
			this.status.Size = new System.Drawing.Size(264, 32);
			this.status.TabIndex = 1;
			this.status.Text = "";
			// 
			// recordButton
			// 
			this.recordButton.Location = new System.Drawing.Point(39, 112);
			this.recordButton.Name = "recordButton";
			this.recordButton.Size = new System.Drawing.Size(75, 23);
			this.recordButton.TabIndex = 2;
			this.recordButton.Text = "&Record";
			this.recordButton.Click += new System.EventHandler(this.recordButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(120, 112);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "Cancel";
			// 
			// helpButton
			// 
			this.helpButton.Location = new System.Drawing.Point(201, 112);
			this.helpButton.Name = "helpButton";
			this.helpButton.Size = new System.Drawing.Size(75, 23);
			this.helpButton.TabIndex = 4;
			this.helpButton.Text = "&Help";
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// RecordSystemTemplates
			// 
			this.AcceptButton = this.recordButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(288, 147);
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.recordButton);
			this.Controls.Add(this.status);
			this.Controls.Add(this.prompt);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RecordSystemTemplates";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Record System Templates";
			this.ResumeLayout(false);

		}
		#endregion

		private void recordButton_Click(object sender, System.EventArgs e)
		{
			// The dialog stays open after recording, and success only relabels the cancel button,
			// as in emergency services.
			if (VetScan.RecordSystemTemplates(this.Handle))
			{
				status.Text = NetVetMessage.GetMessageText("IDS_TEMPLATES_RECORD_DONE");
				cancelButton.Text = NetVetMessage.GetMessageText("IDS_LABEL_CLOSE");
			}
			else
			{
				// On failure the button keeps its Cancel caption and Record stays enabled, so the
				// user can try again.
				status.Text = NetVetMessage.GetMessageText("IDS_TEMPLATES_RECORD_FAILED");
			}
		}

		private void helpButton_Click(object sender, System.EventArgs e)
		{
			NetVetHelp.ShowHelp(this, NetVetHelp.TOOL_TEMPLATE);
		}
	}
}
