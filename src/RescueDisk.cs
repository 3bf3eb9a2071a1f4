using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Asked by the scanner before it writes a rescue disk: the user picks the removable drive
	/// that holds the disk and the text that identifies it.
	/// </summary>
	public class RescueDisk : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label scanPrompt;
		private System.Windows.Forms.Label scanDrive;
		private System.Windows.Forms.Label drivePrompt;
		private System.Windows.Forms.ComboBox drive;
		private System.Windows.Forms.Label idPrompt;
		private System.Windows.Forms.TextBox id;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button helpButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The user id the scanner receives is cut to this length.
		/// </summary>
		private const int MAX_USER_ID = 60;

		private delegate char GetDriveDelegate(IWin32Window owner, char driveScan, char driveRescue, StringBuilder userId);

		public RescueDisk()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Called on the scanner's thread. driveRescue comes in as the suggested drive letter and
		/// goes back as the chosen one; userId receives the identifying text. Returns false when
		/// the user cancels. No exception may reach the scanner, so any failure answers false.
		/// </summary>
		public static bool GetRescueDrive(IntPtr hWnd, char driveScan, ref char driveRescue, StringBuilder userId)
		{
			try
			{
				Control owner = VetScan.CallbackOwner(hWnd);
				char chosen;
				if (owner != null && owner.InvokeRequired)
					chosen = (char)owner.Invoke(new GetDriveDelegate(GetDrive), new object[] { owner, driveScan, driveRescue, userId });
				else
					chosen = GetDrive(owner, driveScan, driveRescue, userId);
				if (chosen == '\0')
					return false;
				driveRescue = chosen;
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Returns the chosen drive letter, or '\0' when the dialog was cancelled.
		/// </summary>
		private static char GetDrive(IWin32Window owner, char driveScan, char driveRescue, StringBuilder userId)
		{
			RescueDisk dialog = new RescueDisk();
			try
			{
				dialog.scanDrive.Text = driveScan + ":";
				dialog.PropogateDriveList(driveRescue);
				dialog.SetIdText();
				if (dialog.ShowDialog(owner) != DialogResult.OK || dialog.drive.SelectedItem == null)
					return '\0';

				string text = dialog.id.Text;
				if (text.Length > MAX_USER_ID)
					text = text.Substring(0, MAX_USER_ID);
				userId.Append(text);
				return ((DriveInfo)dialog.drive.SelectedItem).Drive[0];
			}
			finally
			{
				dialog.Dispose();
			}
		}

		private void PropogateDriveList(char driveRescue)
		{
			ArrayList driveList = DiskDrives.GetRemovableDrives();
			foreach (DriveInfo di in driveList)
			{
				drive.Items.Add(di);
				// The drive the scanner suggests is selected when it is in the list.
				if (char.ToUpper(di.Drive[0]) == char.ToUpper(driveRescue))
					drive.SelectedItem = di;
			}

			// The combo shows each DriveInfo by its Caption property, while SelectedItem still
			// gives the DriveInfo itself.
			drive.DisplayMember = "Caption";
			if (drive.SelectedIndex < 0 && drive.Items.Count > 0)
				drive.SelectedIndex = 0;
			okButton.Enabled = drive.Items.Count > 0;
		}

		private void SetIdText()
		{
			DateTime dt = DateTime.Now;

			// The default ID is the message text followed by the local date and time, as for a
			// reference disk. The user may edit it.
			id.Text = NetVetMessage.GetMessageText("IDS_REFDISK_CREATED")
					  + dt.ToShortDateString() + " " + dt.ToLongTimeString();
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
			this.scanPrompt = new System.Windows.Forms.Label();
			this.scanDrive = new System.Windows.Forms.Label();
			this.drivePrompt = new System.Windows.Forms.Label();
			this.drive = new System.Windows.Forms.ComboBox();
			this.idPrompt = new System.Windows.Forms.Label();
			this.id = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.helpButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// scanPrompt
			// 
			this.scanPrompt.Location = new System.Drawing.Point(12, 12);
			this.scanPrompt.Name = "scanPrompt";
			this.scanPrompt.Size = new System.Drawing.Size(160, 16);
			this.scanPrompt.TabIndex = 0;
			this.scanPrompt.Text = "Rescue disk for drive:";
			// 
			// scanDrive
			// 
			this.scanDrive.Location = new System.Drawing.Point(176, 12);
			this.scanDrive.Name = "scanDrive";
			this.scanDrive.Size = new System.Drawing.Size(60, 16);
			this.scanDrive.TabIndex = 1;
			this.scanDrive.Text = "C:";
			// 
			// drivePrompt
			// 
			this.drivePrompt.Location = new System.Drawing.Point(12, 40);
			this.drivePrompt.Name = "drivePrompt";
			this.drivePrompt.Size = new System.Drawing.Size(304, 16);
			this.drivePrompt.TabIndex = 2;
			this.drivePrompt.Text = "Insert a disk and select its drive:";
			// 
			// drive
			// 
			this.drive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.drive.Location = new System.Drawing.Point(12, 60);
			this.drive.Name = "drive";
			this.drive.Size = new System.Drawing.Size(304, 21);
			this.drive.TabIndex = 3;
			// 
			// idPrompt
			// 
			this.idPrompt.Location = new System.Drawing.Point(12, 92);
			this.idPrompt.Name = "idPrompt";
			this.idPrompt.Size = new System.Drawing.Size(304, 16);
			this.idPrompt.TabIndex = 4;
			this.idPrompt.Text = "Identify the disk:";
			// 
			// id
			// 
			this.id.Location = new System.Drawing.Point(12, 112);
			this.id.MaxLength = 60;
			this.id.Name = "id";
			this.id.Size = new System.Drawing.Size(304, 20);
			this.id.TabIndex = 5;
			this.id.Text = "";
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(79, 148);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 6;
			this.okButton.Text = "OK";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(160, 148);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 7;
			this.cancelButton.Text = "Cancel";
			// 
			// helpButton
			// 
			this.helpButton.Location = new System.Drawing.Point(241, 148);
			this.helpButton.Name = "helpButton";
			this.helpButton.Size = new System.Drawing.Size(75, 23);
			this.helpButton.TabIndex = 8;
			this.helpButton.Text = "&Help";
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// RescueDisk
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(328, 183);
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.id);
			this.Controls.Add(this.idPrompt);
			this.Controls.Add(this.drive);
			this.Controls.Add(this.drivePrompt);
			this.Controls.Add(this.scanDrive);
			this.Controls.Add(this.scanPrompt);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RescueDisk";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Rescue Disk";
			this.ResumeLayout(false);

		}
		#endregion

		private void helpButton_Click(object sender, System.EventArgs e)
		{
			NetVetHelp.ShowHelp(this, NetVetHelp.TOOL_RESCUE);
		}
	}
}
