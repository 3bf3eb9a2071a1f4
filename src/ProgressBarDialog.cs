using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Shows the progress of work that its owner, an IProgressCallback, does once the dialog is
	/// displayed. The owner closes it when the work is done.
	/// </summary>
	public class ProgressBarDialog : System.Windows.Forms.Form
	{
		public System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label message;
		private bool activated = false;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ProgressBarDialog()
		{
			InitializeComponent();
			this.Text = NetVetMessage.GetMessageText("IDS_REFDISK_WRITING");
			this.message.Text = NetVetMessage.GetMessageText("IDS_REFDISK_WRITING");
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
			this.message = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// message
			// 
			this.message.Location = new System.Drawing.Point(12, 12);
			this.message.Name = "message";
			this.message.Size = new System.Drawing.Size(296, 20);
			this.message.TabIndex = 0;
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(12, 40);
			this.progressBar1.Maximum = 100;
			this.progressBar1.Minimum = 0;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(296, 20);
			this.progressBar1.Step = 1;
			this.progressBar1.TabIndex = 1;
			// 
			// ProgressBarDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
			this.ClientSize = new System.Drawing.Size(320, 74);
			this.ControlBox = false;
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.message);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProgressBarDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Shown += new System.EventHandler(this.ProgressBarDialog_Shown);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Once the dialog is displayed, the owner does its work; it happens once only.
		/// </summary>
		private void ProgressBarDialog_Shown(object sender, System.EventArgs e)
		{
			if (activated)
				return;
			activated = true;
			((IProgressCallback)this.Owner).activate(this);
		}
	}
}
