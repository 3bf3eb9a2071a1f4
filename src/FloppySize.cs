using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Asked by the scanner when a floppy disk's boot sector is infected: the user picks the size
	/// of the disk so a clean boot sector of that format can replace it.
	/// </summary>
	public class FloppySize : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label promptLabel;
		private System.Windows.Forms.Label driveLabel;
		private System.Windows.Forms.Label sizePrompt;
		private System.Windows.Forms.ComboBox sizes;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button helpButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private delegate uint QueryDelegate(IWin32Window owner, string drive);

		public FloppySize()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Called on the scanner's thread. Returns the code of the chosen floppy size, or 0 when
		/// the user cancels. The dialog runs on the thread of the program's window; no exception
		/// may reach the scanner, so any failure answers 0.
		/// </summary>
		public static uint QueryFloppySize(string drive)
		{
			try
			{
				Control owner = VetScan.CallbackOwner(IntPtr.Zero);
				if (owner != null && owner.InvokeRequired)
					return (uint)owner.Invoke(new QueryDelegate(Query), new object[] { owner, drive });
				return Query(owner, drive);
			}
			catch (Exception)
			{
				return 0;
			}
		}

		private static uint Query(IWin32Window owner, string drive)
		{
			FloppySize dialog = new FloppySize();
			uint code = 0;
			try
			{
				dialog.driveLabel.Text = drive;
				dialog.PropogateSizeList();
				if (dialog.ShowDialog(owner) == DialogResult.OK && dialog.sizes.SelectedItem != null)
					code = ((DriveSize)dialog.sizes.SelectedItem).Code;
			}
			finally
			{
				dialog.Dispose();
			}
			return code;
		}

		private void PropogateSizeList()
		{
			// The delegate is held in a local variable so it stays reachable while the library
			// enumerates.
			VetScan.procEnumFloppySize proc = new VetScan.procEnumFloppySize(AddSize);
			VetScan.enumFloppySize(IntPtr.Zero, proc);
			GC.KeepAlive(proc);

			// The combo shows each DriveSize by its Name, while SelectedItem still gives the
			// DriveSize itself.
			sizes.DisplayMember = "Name";
			if (sizes.Items.Count > 0)
				sizes.SelectedIndex = 0;
			else
				okButton.Enabled = false;
		}

		private void AddSize(IntPtr context, string name, uint code)
		{
			sizes.Items.Add(new DriveSize(name, code));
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
			this.driveLabel = new System.Windows.Forms.Label();
			this.sizePrompt = new System.Windows.Forms.Label();
			this.sizes = new System.Windows.Forms.ComboBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.helpButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// promptLabel
			// 
			this.promptLabel.Location = new System.Drawing.Point(12, 12);
			this.promptLabel.Name = "promptLabel";
			this.promptLabel.Size = new System.Drawing.Size(200, 16);
			this.promptLabel.TabIndex = 0;
			this.promptLabel.Text = "Infected floppy boot sector in drive:";
			// 
			// driveLabel
			// 
			this.driveLabel.Location = new System.Drawing.Point(216, 12);
			this.driveLabel.Name = "driveLabel";
			this.driveLabel.Size = new System.Drawing.Size(60, 16);
			this.driveLabel.TabIndex = 1;
			this.driveLabel.Text = "A:";
			// 
			// sizePrompt
			// 
			this.sizePrompt.Location = new System.Drawing.Point(12, 40);
			this.sizePrompt.Name = "sizePrompt";
			this.sizePrompt.Size = new System.Drawing.Size(264, 16);
			this.sizePrompt.TabIndex = 2;
			this.sizePrompt.Text = "Select the size of the disk to replace its boot sector:";
			// 
			// sizes
			// 
			this.sizes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sizes.Location = new System.Drawing.Point(12, 60);
			this.sizes.Name = "sizes";
			this.sizes.Size = new System.Drawing.Size(264, 21);
			this.sizes.TabIndex = 3;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(39, 96);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 4;
			this.okButton.Text = "OK";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(120, 96);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 5;
			this.cancelButton.Text = "Cancel";
			// 
			// helpButton
			// 
			this.helpButton.Location = new System.Drawing.Point(201, 96);
			this.helpButton.Name = "helpButton";
			this.helpButton.Size = new System.Drawing.Size(75, 23);
			this.helpButton.TabIndex = 6;
			this.helpButton.Text = "&Help";
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// FloppySize
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(288, 131);
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.sizes);
			this.Controls.Add(this.sizePrompt);
			this.Controls.Add(this.driveLabel);
			this.Controls.Add(this.promptLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FloppySize";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Floppy Disk Size";
			this.ResumeLayout(false);

		}
		#endregion

		private void helpButton_Click(object sender, System.EventArgs e)
		{
			NetVetHelp.ShowHelp(this, NetVetHelp.FLOPPYSIZE);
		}
	}
}
