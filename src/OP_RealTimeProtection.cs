/*
 * Shows and edits the real-time protection settings for email, file and floppy boot-sector
 * monitoring, using three check boxes backed by the resident options from VetConf. On load the
 * boxes are filled from the stored options, and every box change rebuilds a read-only status text,
 * as long as that text box is visible. hasChanges, modifyOptions and commitChanges compare the
 * boxes with freshly read stored options and copy the box states back into them. WizardPreDisplay
 * hides the status box, and that stops all status updates, because each handler first checks
 * Visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;



namespace VetGUI
{
    public class OP_RealTimeProtection : VetGUI.OptionPane,VetGUI.IFocusedHelp
    {
		private System.Windows.Forms.TextBox currentValues;
		private System.Windows.Forms.GroupBox protectionComponents;
        private System.Windows.Forms.CheckBox emailProtection;
        private System.Windows.Forms.CheckBox fileProtection;
        private System.Windows.Forms.CheckBox floppyDiskBootSector;
        private System.ComponentModel.Container components = null;

        public OP_RealTimeProtection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds three paragraphs, floppy, then file, then email, each picked from four messages
        /// by two tests: whether that monitor is running and whether its box is checked. For
        /// example, a loaded floppy monitor with an unchecked box gives
        /// IDS_RESIDENT_ACTIVE_FLOPPY_DISABLED.
        /// </summary>
        private void SetStatusText()
        {
            VetScan.ISafeState nState = VetScan.ISafeState.ISafeState_Enabled;

            string szResidentText = "";

             if (VetDriverIF.isMonitorLoaded(VetDriverIF.typeMonitor.FLOPPY_MONITOR))
             {
                if (floppyDiskBootSector.Checked)
                {
                    szResidentText = NetVetMessage.GetMessageText("IDS_RESIDENT_ACTIVE_FLOPPY_ENABLED");
                }
                else
                {
                    szResidentText = NetVetMessage.GetMessageText("IDS_RESIDENT_ACTIVE_FLOPPY_DISABLED");
                }
            }
            else if (floppyDiskBootSector.Checked)
            {
                szResidentText = NetVetMessage.GetMessageText("IDS_RESIDENT_INACTIVE_FLOPPY_ENABLED");
            }
            else
            {
                szResidentText = NetVetMessage.GetMessageText("IDS_RESIDENT_INACTIVE_FLOPPY_DISABLED");
            }

            // A blank line separates each paragraph from the next one.
            szResidentText += "\r\n\r\n";

            if (VetDriverIF.isMonitorLoaded(VetDriverIF.typeMonitor.FILE_MONITOR))
            {
                if (fileProtection.Checked)
                {
                    szResidentText += NetVetMessage.GetMessageText("IDS_RESIDENT_ACTIVE_FILE_ENABLED");
                }
                else
                {
                    szResidentText += NetVetMessage.GetMessageText("IDS_RESIDENT_ACTIVE_FILE_DISABLED");
                }
            }
            else if (fileProtection.Checked)
            {
                szResidentText += NetVetMessage.GetMessageText("IDS_RESIDENT_INACTIVE_FILE_ENABLED");
            }
            else
            {
                szResidentText += NetVetMessage.GetMessageText("IDS_RESIDENT_INACTIVE_FILE_DISABLED");
            }

            szResidentText += "\r\n\r\n";

            // For email, the active or inactive wording depends only on the boolean this status
            // query returns.
            if (VetScan.getStatusISafeIfClient(ref nState))
            {
                if (emailProtection.Checked)
                {
                    szResidentText += NetVetMessage.GetMessageText("IDS_RESIDENT_ACTIVE_EMAIL_ENABLED");
                }
                else
                {
                    szResidentText += NetVetMessage.GetMessageText("IDS_RESIDENT_ACTIVE_EMAIL_DISABLED");
                }
            }
            else
            {
                if (emailProtection.Checked)
                {
                    szResidentText += NetVetMessage.GetMessageText("IDS_RESIDENT_INACTIVE_EMAIL_ENABLED");
                }
                else
                {
                    szResidentText += NetVetMessage.GetMessageText("IDS_RESIDENT_INACTIVE_EMAIL_DISABLED");
                }
            }

            currentValues.Text = szResidentText;
        }

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit Dispose and not from the
			// finalizer.
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}
		#endregion

		#region InitializeComponent
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof ( OP_RealTimeProtection ) );
			this.currentValues = new System.Windows.Forms.TextBox();
			this.protectionComponents = new System.Windows.Forms.GroupBox();
			this.emailProtection = new System.Windows.Forms.CheckBox();
			this.fileProtection = new System.Windows.Forms.CheckBox();
			this.floppyDiskBootSector = new System.Windows.Forms.CheckBox();
			this.protectionComponents.SuspendLayout();
			this.SuspendLayout();
			// 
			// currentValues
			// 
			this.currentValues.AccessibleDescription = resources.GetString( "currentValues.AccessibleDescription" );
			this.currentValues.AccessibleName = resources.GetString( "currentValues.AccessibleName" );
			this.currentValues.Anchor = ((System.Windows.Forms.AnchorStyles)( resources.GetObject( "currentValues.Anchor" ) ));
			this.currentValues.AutoSize = ((bool)( resources.GetObject( "currentValues.AutoSize" ) ));
			this.currentValues.BackgroundImage = ((System.Drawing.Image)( resources.GetObject( "currentValues.BackgroundImage" ) ));
			this.currentValues.Dock = ((System.Windows.Forms.DockStyle)( resources.GetObject( "currentValues.Dock" ) ));
			this.currentValues.Enabled = ((bool)( resources.GetObject( "currentValues.Enabled" ) ));
			this.currentValues.Font = ((System.Drawing.Font)( resources.GetObject( "currentValues.Font" ) ));
			this.currentValues.ImeMode = ((System.Windows.Forms.ImeMode)( resources.GetObject( "currentValues.ImeMode" ) ));
			this.currentValues.Location = ((System.Drawing.Point)( resources.GetObject( "currentValues.Location" ) ));
			this.currentValues.MaxLength = ((int)( resources.GetObject( "currentValues.MaxLength" ) ));
			this.currentValues.Multiline = ((bool)( resources.GetObject( "currentValues.Multiline" ) ));
			this.currentValues.Name = "currentValues";
			this.currentValues.PasswordChar = ((char)( resources.GetObject( "currentValues.PasswordChar" ) ));
			this.currentValues.ReadOnly = true;
			this.currentValues.RightToLeft = ((System.Windows.Forms.RightToLeft)( resources.GetObject( "currentValues.RightToLeft" ) ));
			this.currentValues.ScrollBars = ((System.Windows.Forms.ScrollBars)( resources.GetObject( "currentValues.ScrollBars" ) ));
			this.currentValues.Size = ((System.Drawing.Size)( resources.GetObject( "currentValues.Size" ) ));
			this.currentValues.TabIndex = ((int)( resources.GetObject( "currentValues.TabIndex" ) ));
			this.currentValues.Text = resources.GetString( "currentValues.Text" );
			this.currentValues.TextAlign = ((System.Windows.Forms.HorizontalAlignment)( resources.GetObject( "currentValues.TextAlign" ) ));
			this.currentValues.Visible = ((bool)( resources.GetObject( "currentValues.Visible" ) ));
			this.currentValues.WordWrap = ((bool)( resources.GetObject( "currentValues.WordWrap" ) ));
			// 
			// protectionComponents
			// 
			this.protectionComponents.AccessibleDescription = resources.GetString( "protectionComponents.AccessibleDescription" );
			this.protectionComponents.AccessibleName = resources.GetString( "protectionComponents.AccessibleName" );
			this.protectionComponents.Anchor = ((System.Windows.Forms.AnchorStyles)( resources.GetObject( "protectionComponents.Anchor" ) ));
			this.protectionComponents.BackgroundImage = ((System.Drawing.Image)( resources.GetObject( "protectionComponents.BackgroundImage" ) ));
			this.protectionComponents.Controls.Add( this.emailProtection );
			this.protectionComponents.Controls.Add( this.fileProtection );
			this.protectionComponents.Controls.Add( this.floppyDiskBootSector );
			this.protectionComponents.Dock = ((System.Windows.Forms.DockStyle)( resources.GetObject( "protectionComponents.Dock" ) ));
			this.protectionComponents.Enabled = ((bool)( resources.GetObject( "protectionComponents.Enabled" ) ));
			this.protectionComponents.Font = ((System.Drawing.Font)( resources.GetObject( "protectionComponents.Font" ) ));
			this.protectionComponents.ImeMode = ((System.Windows.Forms.ImeMode)( resources.GetObject( "protectionComponents.ImeMode" ) ));
			this.protectionComponents.Location = ((System.Drawing.Point)( resources.GetObject( "protectionComponents.Location" ) ));
			this.protectionComponents.Name = "protectionComponents";
			this.protectionComponents.RightToLeft = ((System.Windows.Forms.RightToLeft)( resources.GetObject( "protectionComponents.RightToLeft" ) ));
			this.protectionComponents.Size = ((System.Drawing.Size)( resources.GetObject( "protectionComponents.Size" ) ));
			this.protectionComponents.TabIndex = ((int)( resources.GetObject( "protectionComponents.TabIndex" ) ));
			this.protectionComponents.TabStop = false;
			this.protectionComponents.Text = resources.GetString( "protectionComponents.Text" );
			this.protectionComponents.Visible = ((bool)( resources.GetObject( "protectionComponents.Visible" ) ));
			// 
			// emailProtection
			// 
			this.emailProtection.AccessibleDescription = resources.GetString( "emailProtection.AccessibleDescription" );
			this.emailProtection.AccessibleName = resources.GetString( "emailProtection.AccessibleName" );
			this.emailProtection.Anchor = ((System.Windows.Forms.AnchorStyles)( resources.GetObject( "emailProtection.Anchor" ) ));
			this.emailProtection.Appearance = ((System.Windows.Forms.Appearance)( resources.GetObject( "emailProtection.Appearance" ) ));
			this.emailProtection.BackgroundImage = ((System.Drawing.Image)( resources.GetObject( "emailProtection.BackgroundImage" ) ));
			this.emailProtection.CheckAlign = ((System.Drawing.ContentAlignment)( resources.GetObject( "emailProtection.CheckAlign" ) ));
			this.emailProtection.Dock = ((System.Windows.Forms.DockStyle)( resources.GetObject( "emailProtection.Dock" ) ));
			this.emailProtection.Enabled = ((bool)( resources.GetObject( "emailProtection.Enabled" ) ));
			this.emailProtection.FlatStyle = ((System.Windows.Forms.FlatStyle)( resources.GetObject( "emailProtection.FlatStyle" ) ));
			this.emailProtection.Font = ((System.Drawing.Font)( resources.GetObject( "emailProtection.Font" ) ));
			this.emailProtection.Image = ((System.Drawing.Image)( resources.GetObject( "emailProtection.Image" ) ));
			this.emailProtection.ImageAlign = ((System.Drawing.ContentAlignment)( resources.GetObject( "emailProtection.ImageAlign" ) ));
			this.emailProtection.ImageIndex = ((int)( resources.GetObject( "emailProtection.ImageIndex" ) ));
			this.emailProtection.ImeMode = ((System.Windows.Forms.ImeMode)( resources.GetObject( "emailProtection.ImeMode" ) ));
			this.emailProtection.Location = ((System.Drawing.Point)( resources.GetObject( "emailProtection.Location" ) ));
			this.emailProtection.Name = "emailProtection";
			this.emailProtection.RightToLeft = ((System.Windows.Forms.RightToLeft)( resources.GetObject( "emailProtection.RightToLeft" ) ));
			this.emailProtection.Size = ((System.Drawing.Size)( resources.GetObject( "emailProtection.Size" ) ));
			this.emailProtection.TabIndex = ((int)( resources.GetObject( "emailProtection.TabIndex" ) ));
			this.emailProtection.Text = resources.GetString( "emailProtection.Text" );
			this.emailProtection.TextAlign = ((System.Drawing.ContentAlignment)( resources.GetObject( "emailProtection.TextAlign" ) ));
			this.emailProtection.Visible = ((bool)( resources.GetObject( "emailProtection.Visible" ) ));
			this.emailProtection.CheckedChanged += new System.EventHandler( this.emailProtection_CheckedChanged );
			// 
			// fileProtection
			// 
			this.fileProtection.AccessibleDescription = resources.GetString( "fileProtection.AccessibleDescription" );
			this.fileProtection.AccessibleName = resources.GetString( "fileProtection.AccessibleName" );
			this.fileProtection.Anchor = ((System.Windows.Forms.AnchorStyles)( resources.GetObject( "fileProtection.Anchor" ) ));
			this.fileProtection.Appearance = ((System.Windows.Forms.Appearance)( resources.GetObject( "fileProtection.Appearance" ) ));
			this.fileProtection.BackgroundImage = ((System.Drawing.Image)( resources.GetObject( "fileProtection.BackgroundImage" ) ));
			this.fileProtection.CheckAlign = ((System.Drawing.ContentAlignment)( resources.GetObject( "fileProtection.CheckAlign" ) ));
			this.fileProtection.Dock = ((System.Windows.Forms.DockStyle)( resources.GetObject( "fileProtection.Dock" ) ));
			this.fileProtection.Enabled = ((bool)( resources.GetObject( "fileProtection.Enabled" ) ));
			this.fileProtection.FlatStyle = ((System.Windows.Forms.FlatStyle)( resources.GetObject( "fileProtection.FlatStyle" ) ));
			this.fileProtection.Font = ((System.Drawing.Font)( resources.GetObject( "fileProtection.Font" ) ));
			this.fileProtection.Image = ((System.Drawing.Image)( resources.GetObject( "fileProtection.Image" ) ));
			this.fileProtection.ImageAlign = ((System.Drawing.ContentAlignment)( resources.GetObject( "fileProtection.ImageAlign" ) ));
			this.fileProtection.ImageIndex = ((int)( resources.GetObject( "fileProtection.ImageIndex" ) ));
			this.fileProtection.ImeMode = ((System.Windows.Forms.ImeMode)( resources.GetObject( "fileProtection.ImeMode" ) ));
			this.fileProtection.Location = ((System.Drawing.Point)( resources.GetObject( "fileProtection.Location" ) ));
			this.fileProtection.Name = "fileProtection";
			this.fileProtection.RightToLeft = ((System.Windows.Forms.RightToLeft)( resources.GetObject( "fileProtection.RightToLeft" ) ));
			this.fileProtection.Size = ((System.Drawing.Size)( resources.GetObject( "fileProtection.Size" ) ));
			this.fileProtection.TabIndex = ((int)( resources.GetObject( "fileProtection.TabIndex" ) ));
			this.fileProtection.Text = resources.GetString( "fileProtection.Text" );
			this.fileProtection.TextAlign = ((System.Drawing.ContentAlignment)( resources.GetObject( "fileProtection.TextAlign" ) ));
			this.fileProtection.Visible = ((bool)( resources.GetObject( "fileProtection.Visible" ) ));
			this.fileProtection.CheckedChanged += new System.EventHandler( this.fileProtection_CheckedChanged );
			// 
			// floppyDiskBootSector
			// 
			this.floppyDiskBootSector.AccessibleDescription = resources.GetString( "floppyDiskBootSector.AccessibleDescription" );
			this.floppyDiskBootSector.AccessibleName = resources.GetString( "floppyDiskBootSector.AccessibleName" );
			this.floppyDiskBootSector.Anchor = ((System.Windows.Forms.AnchorStyles)( resources.GetObject( "floppyDiskBootSector.Anchor" ) ));
			this.floppyDiskBootSector.Appearance = ((System.Windows.Forms.Appearance)( resources.GetObject( "floppyDiskBootSector.Appearance" ) ));
			this.floppyDiskBootSector.BackgroundImage = ((System.Drawing.Image)( resources.GetObject( "floppyDiskBootSector.BackgroundImage" ) ));
			this.floppyDiskBootSector.CheckAlign = ((System.Drawing.ContentAlignment)( resources.GetObject( "floppyDiskBootSector.CheckAlign" ) ));
			this.floppyDiskBootSector.Dock = ((System.Windows.Forms.DockStyle)( resources.GetObject( "floppyDiskBootSector.Dock" ) ));
			this.floppyDiskBootSector.Enabled = ((bool)( resources.GetObject( "floppyDiskBootSector.Enabled" ) ));
			this.floppyDiskBootSector.FlatStyle = ((System.Windows.Forms.FlatStyle)( resources.GetObject( "floppyDiskBootSector.FlatStyle" ) ));
			this.floppyDiskBootSector.Font = ((System.Drawing.Font)( resources.GetObject( "floppyDiskBootSector.Font" ) ));
			this.floppyDiskBootSector.Image = ((System.Drawing.Image)( resources.GetObject( "floppyDiskBootSector.Image" ) ));
			this.floppyDiskBootSector.ImageAlign = ((System.Drawing.ContentAlignment)( resources.GetObject( "floppyDiskBootSector.ImageAlign" ) ));
			this.floppyDiskBootSector.ImageIndex = ((int)( resources.GetObject( "floppyDiskBootSector.ImageIndex" ) ));
			this.floppyDiskBootSector.ImeMode = ((System.Windows.Forms.ImeMode)( resources.GetObject( "floppyDiskBootSector.ImeMode" ) ));
			this.floppyDiskBootSector.Location = ((System.Drawing.Point)( resources.GetObject( "floppyDiskBootSector.Location" ) ));
			this.floppyDiskBootSector.Name = "floppyDiskBootSector";
			this.floppyDiskBootSector.RightToLeft = ((System.Windows.Forms.RightToLeft)( resources.GetObject( "floppyDiskBootSector.RightToLeft" ) ));
			this.floppyDiskBootSector.Size = ((System.Drawing.Size)( resources.GetObject( "floppyDiskBootSector.Size" ) ));
			this.floppyDiskBootSector.TabIndex = ((int)( resources.GetObject( "floppyDiskBootSector.TabIndex" ) ));
			this.floppyDiskBootSector.Text = resources.GetString( "floppyDiskBootSector.Text" );
			this.floppyDiskBootSector.TextAlign = ((System.Drawing.ContentAlignment)( resources.GetObject( "floppyDiskBootSector.TextAlign" ) ));
			this.floppyDiskBootSector.Visible = ((bool)( resources.GetObject( "floppyDiskBootSector.Visible" ) ));
			this.floppyDiskBootSector.CheckedChanged += new System.EventHandler( this.floppyDiskBootSector_CheckedChanged );
			// 
			// OP_RealTimeProtection
			// 
			this.AccessibleDescription = resources.GetString( "$this.AccessibleDescription" );
			this.AccessibleName = resources.GetString( "$this.AccessibleName" );
			this.AutoScroll = ((bool)( resources.GetObject( "$this.AutoScroll" ) ));
			this.AutoScrollMargin = ((System.Drawing.Size)( resources.GetObject( "$this.AutoScrollMargin" ) ));
			this.AutoScrollMinSize = ((System.Drawing.Size)( resources.GetObject( "$this.AutoScrollMinSize" ) ));
			this.BackgroundImage = ((System.Drawing.Image)( resources.GetObject( "$this.BackgroundImage" ) ));
			this.Controls.Add( this.currentValues );
			this.Controls.Add( this.protectionComponents );
			this.Enabled = ((bool)( resources.GetObject( "$this.Enabled" ) ));
			this.Font = ((System.Drawing.Font)( resources.GetObject( "$this.Font" ) ));
			this.ImeMode = ((System.Windows.Forms.ImeMode)( resources.GetObject( "$this.ImeMode" ) ));
			this.Location = ((System.Drawing.Point)( resources.GetObject( "$this.Location" ) ));
			this.Name = "OP_RealTimeProtection";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)( resources.GetObject( "$this.RightToLeft" ) ));
			this.Size = ((System.Drawing.Size)( resources.GetObject( "$this.Size" ) ));
			this.Load += new System.EventHandler( this.OP_RealTimeProtection_Load );
			this.protectionComponents.ResumeLayout( false );
			this.ResumeLayout( false );

		}
		#endregion

        #region IFocusedHelp
        /// <summary>
        /// Fixed help page path that this pane exposes through IFocusedHelp.
        /// </summary>
        public string HelpTopic
        {
            get { return "/EZPGeneric/enabling_tab.htm"; }
        }
        #endregion

        public override void setEnablements()
        {
        }

        /// <summary>
        /// The pane has nothing to validate, so it always accepts.
        /// </summary>
        public override bool verifyInteractive()
        {
            return true;
        }

        public override void WizardPreDisplay()
        {
            // Hiding the box makes every Visible check in the handlers fail, so SetStatusText
            // never runs in wizard mode.
            currentValues.Hide();
        }

        #region Status

        /// <summary>
        /// Reads the stored options again on each call and returns true at the first box that
        /// differs from them.
        /// </summary>
        public override bool hasChanges()
        {
            
            VetConf.typeResident_Options ro = VetConf.getResidentOptions();

            if (ro.bEnableEMailMonitor != emailProtection.Checked)
                return true;
            
            if (ro.bEnableFileMonitor != fileProtection.Checked)
                return true;
            
            if (ro.bEnableFDDMonitor != floppyDiskBootSector.Checked)
                return true;
            
            return false;
        }

        /// <summary>
        /// Gives the stored options with the current box states laid over them, without saving
        /// anything.
        /// </summary>
        public VetConf.typeResident_Options getVetResidentOptionState()
        {
            VetConf.typeResident_Options ro = VetConf.getResidentOptions();
            this.modifyOptions(ro);
            return ro;
        }

        /// <summary>
        /// Writes the box states into the bundle's resident options.
        /// </summary>
        public override bool modifyOptions(OptionsBundle ob)
        {
            return this.modifyOptions(ob.resident);
        }

        // Returns true if there were changes.
        public bool modifyOptions(VetConf.typeResident_Options ro)
        {
            // The result compares the boxes with the options read fresh from VetConf, not with ro,
            // so it can differ from what ro held before these assignments.
            bool returnValue = this.hasChanges();

            ro.bEnableEMailMonitor = emailProtection.Checked;
            ro.bEnableFileMonitor = fileProtection.Checked;
            ro.bEnableFDDMonitor = floppyDiskBootSector.Checked;
            return returnValue;
        }

        public override bool commitChanges()
        {
            VetConf.typeResident_Options ro = VetConf.getResidentOptions();
            bool hasChanges = this.modifyOptions(ro);
            // Using |= keeps a bChanged flag that is already set, even when this pane changed
            // nothing.
            ro.bChanged |= hasChanges;
            VetConf.setResidentOptions(ro);
            return hasChanges;
        }

        #endregion

        #region Event Handlers

        private void OP_RealTimeProtection_Load(object sender, System.EventArgs e)
        {
			// Skips reading configuration while the control is hosted in the designer.
			if (!DesignMode)
			{
				VetConf.typeResident_Options ro = VetConf.getResidentOptions();
            
				// Setting Checked to a different value raises CheckedChanged, which can already
				// refresh the status; the call below still covers the case where no value changed.
				emailProtection.Checked = ro.bEnableEMailMonitor;
				fileProtection.Checked = ro.bEnableFileMonitor;
				floppyDiskBootSector.Checked = ro.bEnableFDDMonitor;
            
				if (currentValues.Visible)
					this.SetStatusText();
			}
        }

        /// <summary>
        /// Each box handler refreshes the whole status text, not just its own paragraph.
        /// </summary>
        private void floppyDiskBootSector_CheckedChanged(object sender, System.EventArgs e)
        {
            if (currentValues.Visible)
                this.SetStatusText();
        }

        private void fileProtection_CheckedChanged(object sender, System.EventArgs e)
        {
            if (currentValues.Visible)
                this.SetStatusText();
        }

        private void emailProtection_CheckedChanged(object sender, System.EventArgs e)
        {
            if (currentValues.Visible)
                this.SetStatusText();
        }
        #endregion
    }
}
