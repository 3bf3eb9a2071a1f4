/*
 * Shows a fixed-size dialog that lists the fixed drives, all selected at first, and verifies the
 * ones the user keeps selected. The constructor builds the controls from resources and then fills
 * the list. The verify handler packs the selected drives into a bit mask and passes it to
 * VetScan.VerifyDrives. When that call returns true, the cancel button takes a close caption.
 */
using System;
using System.Drawing; 
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
 

namespace VetGUI
{
	public class EmergencyServices : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label prompt1;
		private System.Windows.Forms.Label prompt2;
		private System.Windows.Forms.Button verifyButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button helpButton;
		private System.Windows.Forms.Label drivesPrompt;
		private System.Windows.Forms.ListBox drives;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public EmergencyServices()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Must run after InitializeComponent, which creates the drives list box.
			PropogateDriveList();
		}

		private void PropogateDriveList()
		{
			ArrayList fixedDrives;

			fixedDrives	= DiskDrives.GetFixedDrives();
			foreach( DriveInfo drive in fixedDrives )
			{
				drives.Items.Add( drive );
			}
			// Each item is shown by its Caption property rather than by ToString.
			drives.DisplayMember	= "Caption";
			// Preselects every drive; the MultiSimple selection mode set in InitializeComponent
			// allows several selected items.
			for( int index=0; index < drives.Items.Count; index++ )
			{
				drives.SetSelected( index, true );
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
		private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EmergencyServices));
            this.prompt1 = new System.Windows.Forms.Label();
            this.prompt2 = new System.Windows.Forms.Label();
            this.verifyButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.helpButton = new System.Windows.Forms.Button();
            this.drivesPrompt = new System.Windows.Forms.Label();
            this.drives = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // prompt1
            // 
            this.prompt1.AccessibleDescription = resources.GetString("prompt1.AccessibleDescription");
            this.prompt1.AccessibleName = resources.GetString("prompt1.AccessibleName");
            this.prompt1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("prompt1.Anchor")));
            this.prompt1.AutoSize = ((bool)(resources.GetObject("prompt1.AutoSize")));
            this.prompt1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("prompt1.Dock")));
            this.prompt1.Enabled = ((bool)(resources.GetObject("prompt1.Enabled")));
            this.prompt1.Font = ((System.Drawing.Font)(resources.GetObject("prompt1.Font")));
            this.prompt1.Image = ((System.Drawing.Image)(resources.GetObject("prompt1.Image")));
            this.prompt1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("prompt1.ImageAlign")));
            this.prompt1.ImageIndex = ((int)(resources.GetObject("prompt1.ImageIndex")));
            this.prompt1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("prompt1.ImeMode")));
            this.prompt1.Location = ((System.Drawing.Point)(resources.GetObject("prompt1.Location")));
            this.prompt1.Name = "prompt1";
            this.prompt1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("prompt1.RightToLeft")));
            this.prompt1.Size = ((System.Drawing.Size)(resources.GetObject("prompt1.Size")));
            this.prompt1.TabIndex = ((int)(resources.GetObject("prompt1.TabIndex")));
            this.prompt1.Text = resources.GetString("prompt1.Text");
            this.prompt1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("prompt1.TextAlign")));
            this.prompt1.Visible = ((bool)(resources.GetObject("prompt1.Visible")));
            // 
            // prompt2
            // 
            this.prompt2.AccessibleDescription = resources.GetString("prompt2.AccessibleDescription");
            this.prompt2.AccessibleName = resources.GetString("prompt2.AccessibleName");
            this.prompt2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("prompt2.Anchor")));
            this.prompt2.AutoSize = ((bool)(resources.GetObject("prompt2.AutoSize")));
            this.prompt2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("prompt2.Dock")));
            this.prompt2.Enabled = ((bool)(resources.GetObject("prompt2.Enabled")));
            this.prompt2.Font = ((System.Drawing.Font)(resources.GetObject("prompt2.Font")));
            this.prompt2.Image = ((System.Drawing.Image)(resources.GetObject("prompt2.Image")));
            this.prompt2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("prompt2.ImageAlign")));
            this.prompt2.ImageIndex = ((int)(resources.GetObject("prompt2.ImageIndex")));
            this.prompt2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("prompt2.ImeMode")));
            this.prompt2.Location = ((System.Drawing.Point)(resources.GetObject("prompt2.Location")));
            this.prompt2.Name = "prompt2";
            this.prompt2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("prompt2.RightToLeft")));
            this.prompt2.Size = ((System.Drawing.Size)(resources.GetObject("prompt2.Size")));
            this.prompt2.TabIndex = ((int)(resources.GetObject("prompt2.TabIndex")));
            this.prompt2.Text = resources.GetString("prompt2.Text");
            this.prompt2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("prompt2.TextAlign")));
            this.prompt2.Visible = ((bool)(resources.GetObject("prompt2.Visible")));
            // 
            // verifyButton
            // 
            this.verifyButton.AccessibleDescription = resources.GetString("verifyButton.AccessibleDescription");
            this.verifyButton.AccessibleName = resources.GetString("verifyButton.AccessibleName");
            this.verifyButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("verifyButton.Anchor")));
            this.verifyButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("verifyButton.BackgroundImage")));
            this.verifyButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("verifyButton.Dock")));
            this.verifyButton.Enabled = ((bool)(resources.GetObject("verifyButton.Enabled")));
            this.verifyButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("verifyButton.FlatStyle")));
            this.verifyButton.Font = ((System.Drawing.Font)(resources.GetObject("verifyButton.Font")));
            this.verifyButton.Image = ((System.Drawing.Image)(resources.GetObject("verifyButton.Image")));
            this.verifyButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("verifyButton.ImageAlign")));
            this.verifyButton.ImageIndex = ((int)(resources.GetObject("verifyButton.ImageIndex")));
            this.verifyButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("verifyButton.ImeMode")));
            this.verifyButton.Location = ((System.Drawing.Point)(resources.GetObject("verifyButton.Location")));
            this.verifyButton.Name = "verifyButton";
            this.verifyButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("verifyButton.RightToLeft")));
            this.verifyButton.Size = ((System.Drawing.Size)(resources.GetObject("verifyButton.Size")));
            this.verifyButton.TabIndex = ((int)(resources.GetObject("verifyButton.TabIndex")));
            this.verifyButton.Text = resources.GetString("verifyButton.Text");
            this.verifyButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("verifyButton.TextAlign")));
            this.verifyButton.Visible = ((bool)(resources.GetObject("verifyButton.Visible")));
            this.verifyButton.Click += new System.EventHandler(this.verifyButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.AccessibleDescription = resources.GetString("cancelButton.AccessibleDescription");
            this.cancelButton.AccessibleName = resources.GetString("cancelButton.AccessibleName");
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cancelButton.Anchor")));
            this.cancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cancelButton.BackgroundImage")));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cancelButton.Dock")));
            this.cancelButton.Enabled = ((bool)(resources.GetObject("cancelButton.Enabled")));
            this.cancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cancelButton.FlatStyle")));
            this.cancelButton.Font = ((System.Drawing.Font)(resources.GetObject("cancelButton.Font")));
            this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("cancelButton.Image")));
            this.cancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cancelButton.ImageAlign")));
            this.cancelButton.ImageIndex = ((int)(resources.GetObject("cancelButton.ImageIndex")));
            this.cancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cancelButton.ImeMode")));
            this.cancelButton.Location = ((System.Drawing.Point)(resources.GetObject("cancelButton.Location")));
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cancelButton.RightToLeft")));
            this.cancelButton.Size = ((System.Drawing.Size)(resources.GetObject("cancelButton.Size")));
            this.cancelButton.TabIndex = ((int)(resources.GetObject("cancelButton.TabIndex")));
            this.cancelButton.Text = resources.GetString("cancelButton.Text");
            this.cancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cancelButton.TextAlign")));
            this.cancelButton.Visible = ((bool)(resources.GetObject("cancelButton.Visible")));
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // helpButton
            // 
            this.helpButton.AccessibleDescription = resources.GetString("helpButton.AccessibleDescription");
            this.helpButton.AccessibleName = resources.GetString("helpButton.AccessibleName");
            this.helpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("helpButton.Anchor")));
            this.helpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("helpButton.BackgroundImage")));
            this.helpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("helpButton.Dock")));
            this.helpButton.Enabled = ((bool)(resources.GetObject("helpButton.Enabled")));
            this.helpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("helpButton.FlatStyle")));
            this.helpButton.Font = ((System.Drawing.Font)(resources.GetObject("helpButton.Font")));
            this.helpButton.Image = ((System.Drawing.Image)(resources.GetObject("helpButton.Image")));
            this.helpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("helpButton.ImageAlign")));
            this.helpButton.ImageIndex = ((int)(resources.GetObject("helpButton.ImageIndex")));
            this.helpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("helpButton.ImeMode")));
            this.helpButton.Location = ((System.Drawing.Point)(resources.GetObject("helpButton.Location")));
            this.helpButton.Name = "helpButton";
            this.helpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("helpButton.RightToLeft")));
            this.helpButton.Size = ((System.Drawing.Size)(resources.GetObject("helpButton.Size")));
            this.helpButton.TabIndex = ((int)(resources.GetObject("helpButton.TabIndex")));
            this.helpButton.Text = resources.GetString("helpButton.Text");
            this.helpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("helpButton.TextAlign")));
            this.helpButton.Visible = ((bool)(resources.GetObject("helpButton.Visible")));
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // drivesPrompt
            // 
            this.drivesPrompt.AccessibleDescription = resources.GetString("drivesPrompt.AccessibleDescription");
            this.drivesPrompt.AccessibleName = resources.GetString("drivesPrompt.AccessibleName");
            this.drivesPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("drivesPrompt.Anchor")));
            this.drivesPrompt.AutoSize = ((bool)(resources.GetObject("drivesPrompt.AutoSize")));
            this.drivesPrompt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("drivesPrompt.Dock")));
            this.drivesPrompt.Enabled = ((bool)(resources.GetObject("drivesPrompt.Enabled")));
            this.drivesPrompt.Font = ((System.Drawing.Font)(resources.GetObject("drivesPrompt.Font")));
            this.drivesPrompt.Image = ((System.Drawing.Image)(resources.GetObject("drivesPrompt.Image")));
            this.drivesPrompt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("drivesPrompt.ImageAlign")));
            this.drivesPrompt.ImageIndex = ((int)(resources.GetObject("drivesPrompt.ImageIndex")));
            this.drivesPrompt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("drivesPrompt.ImeMode")));
            this.drivesPrompt.Location = ((System.Drawing.Point)(resources.GetObject("drivesPrompt.Location")));
            this.drivesPrompt.Name = "drivesPrompt";
            this.drivesPrompt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("drivesPrompt.RightToLeft")));
            this.drivesPrompt.Size = ((System.Drawing.Size)(resources.GetObject("drivesPrompt.Size")));
            this.drivesPrompt.TabIndex = ((int)(resources.GetObject("drivesPrompt.TabIndex")));
            this.drivesPrompt.Text = resources.GetString("drivesPrompt.Text");
            this.drivesPrompt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("drivesPrompt.TextAlign")));
            this.drivesPrompt.Visible = ((bool)(resources.GetObject("drivesPrompt.Visible")));
            // 
            // drives
            // 
            this.drives.AccessibleDescription = resources.GetString("drives.AccessibleDescription");
            this.drives.AccessibleName = resources.GetString("drives.AccessibleName");
            this.drives.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("drives.Anchor")));
            this.drives.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("drives.BackgroundImage")));
            this.drives.ColumnWidth = ((int)(resources.GetObject("drives.ColumnWidth")));
            this.drives.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("drives.Dock")));
            this.drives.Enabled = ((bool)(resources.GetObject("drives.Enabled")));
            this.drives.Font = ((System.Drawing.Font)(resources.GetObject("drives.Font")));
            this.drives.HorizontalExtent = ((int)(resources.GetObject("drives.HorizontalExtent")));
            this.drives.HorizontalScrollbar = ((bool)(resources.GetObject("drives.HorizontalScrollbar")));
            this.drives.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("drives.ImeMode")));
            this.drives.IntegralHeight = ((bool)(resources.GetObject("drives.IntegralHeight")));
            this.drives.ItemHeight = ((int)(resources.GetObject("drives.ItemHeight")));
            this.drives.Location = ((System.Drawing.Point)(resources.GetObject("drives.Location")));
            this.drives.Name = "drives";
            this.drives.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("drives.RightToLeft")));
            this.drives.ScrollAlwaysVisible = ((bool)(resources.GetObject("drives.ScrollAlwaysVisible")));
            this.drives.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.drives.Size = ((System.Drawing.Size)(resources.GetObject("drives.Size")));
            this.drives.TabIndex = ((int)(resources.GetObject("drives.TabIndex")));
            this.drives.Visible = ((bool)(resources.GetObject("drives.Visible")));
            // 
            // EmergencyServices
            // 
            this.AcceptButton = this.verifyButton;
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.cancelButton;
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.drives);
            this.Controls.Add(this.drivesPrompt);
            this.Controls.Add(this.helpButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.verifyButton);
            this.Controls.Add(this.prompt2);
            this.Controls.Add(this.prompt1);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimizeBox = false;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "EmergencyServices";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.ResumeLayout(false);

		}
		#endregion

		private void helpButton_Click(object sender, System.EventArgs e)
		{
			NetVetHelp.ShowHelp( this, "/EZPVet32/tool_emergency.htm" );
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult	= DialogResult.Cancel;
		}

		private void verifyButton_Click(object sender, System.EventArgs e)
		{
			VetScan.typeEmergency emergency;

			emergency = default(VetScan.typeEmergency);
			emergency.bitSelect = 0;

			foreach ( DriveInfo drive in drives.SelectedItems )
			{
				// Each drive sets the bit at its DriveNo, so drives numbered 0 and 2 give a mask
				// of 5.
				emergency.bitSelect |= 1<<drive.DriveNo;
			}

			// The button caption changes only when verification returns true.
			if ( VetScan.VerifyDrives( this.Handle, ref emergency ) )
			{
				cancelButton.Text	= NetVetMessage.GetMessageText( "IDS_LABEL_CLOSE" );
			}
		}
	}
}
