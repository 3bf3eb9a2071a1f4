/*
 * Shows the scan settings as checkboxes and a pair of radio buttons, and keeps them in step with
 * the stored options from VetConf. On Load the controls are filled from those options; hasChanges
 * compares the controls against them, and modifyOptions and commitChanges write the controls back.
 * The bWarning flag ties the nonstandardScan handler to verifyInteractive, so the full-scan
 * warning is shown once after each change of that radio button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VetGUI
{
	public class OP_ScanningOptions : OptionPane, IFocusedHelp
	{
		/// <summary>
		/// Each checkbox holds one boolean of the Scan options, and the two radio buttons together
		/// choose the fast or full scan type.
		/// </summary>
		private System.Windows.Forms.CheckBox heuristicScan;
		private System.Windows.Forms.CheckBox skipRenamedFiles;
		private System.Windows.Forms.CheckBox networkDrives;
		private System.Windows.Forms.CheckBox subfolders;
		private System.Windows.Forms.GroupBox scanType;
		private System.Windows.Forms.RadioButton nonstandardScan;
		private System.Windows.Forms.RadioButton standardScan;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/**
		 * :ODD:  This variable is a hack to disable the user warning for full scan mode
		 * when the user is agreeing only with the warning generated for
		 * turning off subfolder scan.  The right way to do this would
		 * be to pass a parameter to the checkbox change event routines
		 * that directed the actions to the right warning behaviors
		 * rather than this kludge.
		 */
		private bool bWarning = true;

		public OP_ScanningOptions()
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
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OP_ScanningOptions));
			this.heuristicScan = new System.Windows.Forms.CheckBox();
			this.skipRenamedFiles = new System.Windows.Forms.CheckBox();
			this.networkDrives = new System.Windows.Forms.CheckBox();
			this.subfolders = new System.Windows.Forms.CheckBox();
			this.scanType = new System.Windows.Forms.GroupBox();
			this.nonstandardScan = new System.Windows.Forms.RadioButton();
			this.standardScan = new System.Windows.Forms.RadioButton();
			this.scanType.SuspendLayout();
			this.SuspendLayout();
			// 
			// heuristicScan
			// 
			this.heuristicScan.AccessibleDescription = resources.GetString("heuristicScan.AccessibleDescription");
			this.heuristicScan.AccessibleName = resources.GetString("heuristicScan.AccessibleName");
			this.heuristicScan.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("heuristicScan.Anchor")));
			this.heuristicScan.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("heuristicScan.Appearance")));
			this.heuristicScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("heuristicScan.BackgroundImage")));
			this.heuristicScan.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("heuristicScan.CheckAlign")));
			this.heuristicScan.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("heuristicScan.Dock")));
			this.heuristicScan.Enabled = ((bool)(resources.GetObject("heuristicScan.Enabled")));
			this.heuristicScan.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("heuristicScan.FlatStyle")));
			this.heuristicScan.Font = ((System.Drawing.Font)(resources.GetObject("heuristicScan.Font")));
			this.heuristicScan.Image = ((System.Drawing.Image)(resources.GetObject("heuristicScan.Image")));
			this.heuristicScan.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("heuristicScan.ImageAlign")));
			this.heuristicScan.ImageIndex = ((int)(resources.GetObject("heuristicScan.ImageIndex")));
			this.heuristicScan.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("heuristicScan.ImeMode")));
			this.heuristicScan.Location = ((System.Drawing.Point)(resources.GetObject("heuristicScan.Location")));
			this.heuristicScan.Name = "heuristicScan";
			this.heuristicScan.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("heuristicScan.RightToLeft")));
			this.heuristicScan.Size = ((System.Drawing.Size)(resources.GetObject("heuristicScan.Size")));
			this.heuristicScan.TabIndex = ((int)(resources.GetObject("heuristicScan.TabIndex")));
			this.heuristicScan.Text = resources.GetString("heuristicScan.Text");
			this.heuristicScan.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("heuristicScan.TextAlign")));
			this.heuristicScan.Visible = ((bool)(resources.GetObject("heuristicScan.Visible")));
			// 
			// skipRenamedFiles
			// 
			this.skipRenamedFiles.AccessibleDescription = resources.GetString("skipRenamedFiles.AccessibleDescription");
			this.skipRenamedFiles.AccessibleName = resources.GetString("skipRenamedFiles.AccessibleName");
			this.skipRenamedFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("skipRenamedFiles.Anchor")));
			this.skipRenamedFiles.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("skipRenamedFiles.Appearance")));
			this.skipRenamedFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skipRenamedFiles.BackgroundImage")));
			this.skipRenamedFiles.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("skipRenamedFiles.CheckAlign")));
			this.skipRenamedFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("skipRenamedFiles.Dock")));
			this.skipRenamedFiles.Enabled = ((bool)(resources.GetObject("skipRenamedFiles.Enabled")));
			this.skipRenamedFiles.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("skipRenamedFiles.FlatStyle")));
			this.skipRenamedFiles.Font = ((System.Drawing.Font)(resources.GetObject("skipRenamedFiles.Font")));
			this.skipRenamedFiles.Image = ((System.Drawing.Image)(resources.GetObject("skipRenamedFiles.Image")));
			this.skipRenamedFiles.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("skipRenamedFiles.ImageAlign")));
			this.skipRenamedFiles.ImageIndex = ((int)(resources.GetObject("skipRenamedFiles.ImageIndex")));
			this.skipRenamedFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("skipRenamedFiles.ImeMode")));
			this.skipRenamedFiles.Location = ((System.Drawing.Point)(resources.GetObject("skipRenamedFiles.Location")));
			this.skipRenamedFiles.Name = "skipRenamedFiles";
			this.skipRenamedFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("skipRenamedFiles.RightToLeft")));
			this.skipRenamedFiles.Size = ((System.Drawing.Size)(resources.GetObject("skipRenamedFiles.Size")));
			this.skipRenamedFiles.TabIndex = ((int)(resources.GetObject("skipRenamedFiles.TabIndex")));
			this.skipRenamedFiles.Text = resources.GetString("skipRenamedFiles.Text");
			this.skipRenamedFiles.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("skipRenamedFiles.TextAlign")));
			this.skipRenamedFiles.Visible = ((bool)(resources.GetObject("skipRenamedFiles.Visible")));
			// 
			// networkDrives
			// 
			this.networkDrives.AccessibleDescription = resources.GetString("networkDrives.AccessibleDescription");
			this.networkDrives.AccessibleName = resources.GetString("networkDrives.AccessibleName");
			this.networkDrives.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("networkDrives.Anchor")));
			this.networkDrives.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("networkDrives.Appearance")));
			this.networkDrives.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("networkDrives.BackgroundImage")));
			this.networkDrives.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("networkDrives.CheckAlign")));
			this.networkDrives.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("networkDrives.Dock")));
			this.networkDrives.Enabled = ((bool)(resources.GetObject("networkDrives.Enabled")));
			this.networkDrives.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("networkDrives.FlatStyle")));
			this.networkDrives.Font = ((System.Drawing.Font)(resources.GetObject("networkDrives.Font")));
			this.networkDrives.Image = ((System.Drawing.Image)(resources.GetObject("networkDrives.Image")));
			this.networkDrives.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("networkDrives.ImageAlign")));
			this.networkDrives.ImageIndex = ((int)(resources.GetObject("networkDrives.ImageIndex")));
			this.networkDrives.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("networkDrives.ImeMode")));
			this.networkDrives.Location = ((System.Drawing.Point)(resources.GetObject("networkDrives.Location")));
			this.networkDrives.Name = "networkDrives";
			this.networkDrives.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("networkDrives.RightToLeft")));
			this.networkDrives.Size = ((System.Drawing.Size)(resources.GetObject("networkDrives.Size")));
			this.networkDrives.TabIndex = ((int)(resources.GetObject("networkDrives.TabIndex")));
			this.networkDrives.Text = resources.GetString("networkDrives.Text");
			this.networkDrives.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("networkDrives.TextAlign")));
			this.networkDrives.Visible = ((bool)(resources.GetObject("networkDrives.Visible")));
			// 
			// subfolders
			// 
			this.subfolders.AccessibleDescription = resources.GetString("subfolders.AccessibleDescription");
			this.subfolders.AccessibleName = resources.GetString("subfolders.AccessibleName");
			this.subfolders.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subfolders.Anchor")));
			this.subfolders.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("subfolders.Appearance")));
			this.subfolders.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subfolders.BackgroundImage")));
			this.subfolders.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subfolders.CheckAlign")));
			this.subfolders.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subfolders.Dock")));
			this.subfolders.Enabled = ((bool)(resources.GetObject("subfolders.Enabled")));
			this.subfolders.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subfolders.FlatStyle")));
			this.subfolders.Font = ((System.Drawing.Font)(resources.GetObject("subfolders.Font")));
			this.subfolders.Image = ((System.Drawing.Image)(resources.GetObject("subfolders.Image")));
			this.subfolders.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subfolders.ImageAlign")));
			this.subfolders.ImageIndex = ((int)(resources.GetObject("subfolders.ImageIndex")));
			this.subfolders.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subfolders.ImeMode")));
			this.subfolders.Location = ((System.Drawing.Point)(resources.GetObject("subfolders.Location")));
			this.subfolders.Name = "subfolders";
			this.subfolders.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subfolders.RightToLeft")));
			this.subfolders.Size = ((System.Drawing.Size)(resources.GetObject("subfolders.Size")));
			this.subfolders.TabIndex = ((int)(resources.GetObject("subfolders.TabIndex")));
			this.subfolders.Text = resources.GetString("subfolders.Text");
			this.subfolders.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subfolders.TextAlign")));
			this.subfolders.Visible = ((bool)(resources.GetObject("subfolders.Visible")));
			// 
			// scanType
			// 
			this.scanType.AccessibleDescription = resources.GetString("scanType.AccessibleDescription");
			this.scanType.AccessibleName = resources.GetString("scanType.AccessibleName");
			this.scanType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scanType.Anchor")));
			this.scanType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanType.BackgroundImage")));
			this.scanType.Controls.Add(this.nonstandardScan);
			this.scanType.Controls.Add(this.standardScan);
			this.scanType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scanType.Dock")));
			this.scanType.Enabled = ((bool)(resources.GetObject("scanType.Enabled")));
			this.scanType.Font = ((System.Drawing.Font)(resources.GetObject("scanType.Font")));
			this.scanType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scanType.ImeMode")));
			this.scanType.Location = ((System.Drawing.Point)(resources.GetObject("scanType.Location")));
			this.scanType.Name = "scanType";
			this.scanType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scanType.RightToLeft")));
			this.scanType.Size = ((System.Drawing.Size)(resources.GetObject("scanType.Size")));
			this.scanType.TabIndex = ((int)(resources.GetObject("scanType.TabIndex")));
			this.scanType.TabStop = false;
			this.scanType.Text = resources.GetString("scanType.Text");
			this.scanType.Visible = ((bool)(resources.GetObject("scanType.Visible")));
			// 
			// nonstandardScan
			// 
			this.nonstandardScan.AccessibleDescription = resources.GetString("nonstandardScan.AccessibleDescription");
			this.nonstandardScan.AccessibleName = resources.GetString("nonstandardScan.AccessibleName");
			this.nonstandardScan.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("nonstandardScan.Anchor")));
			this.nonstandardScan.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("nonstandardScan.Appearance")));
			this.nonstandardScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("nonstandardScan.BackgroundImage")));
			this.nonstandardScan.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("nonstandardScan.CheckAlign")));
			this.nonstandardScan.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("nonstandardScan.Dock")));
			this.nonstandardScan.Enabled = ((bool)(resources.GetObject("nonstandardScan.Enabled")));
			this.nonstandardScan.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("nonstandardScan.FlatStyle")));
			this.nonstandardScan.Font = ((System.Drawing.Font)(resources.GetObject("nonstandardScan.Font")));
			this.nonstandardScan.Image = ((System.Drawing.Image)(resources.GetObject("nonstandardScan.Image")));
			this.nonstandardScan.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("nonstandardScan.ImageAlign")));
			this.nonstandardScan.ImageIndex = ((int)(resources.GetObject("nonstandardScan.ImageIndex")));
			this.nonstandardScan.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("nonstandardScan.ImeMode")));
			this.nonstandardScan.Location = ((System.Drawing.Point)(resources.GetObject("nonstandardScan.Location")));
			this.nonstandardScan.Name = "nonstandardScan";
			this.nonstandardScan.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("nonstandardScan.RightToLeft")));
			this.nonstandardScan.Size = ((System.Drawing.Size)(resources.GetObject("nonstandardScan.Size")));
			this.nonstandardScan.TabIndex = ((int)(resources.GetObject("nonstandardScan.TabIndex")));
			this.nonstandardScan.Text = resources.GetString("nonstandardScan.Text");
			this.nonstandardScan.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("nonstandardScan.TextAlign")));
			this.nonstandardScan.Visible = ((bool)(resources.GetObject("nonstandardScan.Visible")));
			this.nonstandardScan.CheckedChanged += new System.EventHandler(this.nonstandardScan_CheckedChanged);
			// 
			// standardScan
			// 
			this.standardScan.AccessibleDescription = resources.GetString("standardScan.AccessibleDescription");
			this.standardScan.AccessibleName = resources.GetString("standardScan.AccessibleName");
			this.standardScan.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("standardScan.Anchor")));
			this.standardScan.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("standardScan.Appearance")));
			this.standardScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("standardScan.BackgroundImage")));
			this.standardScan.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("standardScan.CheckAlign")));
			this.standardScan.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("standardScan.Dock")));
			this.standardScan.Enabled = ((bool)(resources.GetObject("standardScan.Enabled")));
			this.standardScan.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("standardScan.FlatStyle")));
			this.standardScan.Font = ((System.Drawing.Font)(resources.GetObject("standardScan.Font")));
			this.standardScan.Image = ((System.Drawing.Image)(resources.GetObject("standardScan.Image")));
			this.standardScan.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("standardScan.ImageAlign")));
			this.standardScan.ImageIndex = ((int)(resources.GetObject("standardScan.ImageIndex")));
			this.standardScan.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("standardScan.ImeMode")));
			this.standardScan.Location = ((System.Drawing.Point)(resources.GetObject("standardScan.Location")));
			this.standardScan.Name = "standardScan";
			this.standardScan.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("standardScan.RightToLeft")));
			this.standardScan.Size = ((System.Drawing.Size)(resources.GetObject("standardScan.Size")));
			this.standardScan.TabIndex = ((int)(resources.GetObject("standardScan.TabIndex")));
			this.standardScan.Text = resources.GetString("standardScan.Text");
			this.standardScan.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("standardScan.TextAlign")));
			this.standardScan.Visible = ((bool)(resources.GetObject("standardScan.Visible")));
			// 
			// OP_ScanningOptions
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.heuristicScan);
			this.Controls.Add(this.skipRenamedFiles);
			this.Controls.Add(this.networkDrives);
			this.Controls.Add(this.subfolders);
			this.Controls.Add(this.scanType);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "OP_ScanningOptions";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Load += new EventHandler (this.OP_ScanningOptions_Load_1);
			this.scanType.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The help page is the same fixed path whichever control has focus.
		/// </summary>
		public string HelpTopic 
		{ get {return "/EZPGeneric/default_scan_full.htm";}}
		/***************************************************************************/
		/**************************   setEnablements   *****************************/
		/***************************************************************************/

		public override void setEnablements()
		{
		}

		/***************************************************************************/
		/***********************   verifyInteractive   *****************************/
		/***************************************************************************/

		public override bool verifyInteractive()
		{
			// The warning is shown only while full scan is selected and the flag is armed. Because
			// Load leaves the flag cleared, a pane that loads with full scan already stored also
			// warns on its first verify.
			if (nonstandardScan.Checked && !bWarning)
			{
				// The flag is disarmed before the dialog, so later verify calls stay silent until
				// nonstandardScan changes again.
				bWarning = true;

				DialogResult ret;
				ret = MessageBox.Show (this, NetVetMessage.GetMessageText ("IDS_FULL_SCAN_WARNING"), NetVetMessage.GetMessageText ("IDS_FULL_SCAN_TITLE"), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning);
				if (ret == DialogResult.Cancel)
				{
					// Choosing Cancel switches back to standard scan. This unchecks
					// nonstandardScan, whose handler clears the flag again, and returning false
					// reports that verification failed.
					standardScan.Checked = true;
					return false;
				}
			}
			return true;
		}

		/***************************************************************************/
		/******************   nonstandardScan_CheckedChanged   *********************/
		/***************************************************************************/

		/**
		 * :ODD:  This event handler hacks around clicking on the radio button.
		 */
		private void nonstandardScan_CheckedChanged(object sender, System.EventArgs e)
		{
			// Any change clears the flag, whether the button is checked or unchecked, by the user
			// or by code in Load or verifyInteractive, and this arms the warning for the next
			// verify.
			bWarning = false;
		}

		/***************************************************************************/
		/**************************   hasChanges   *********************************/
		/***************************************************************************/

		public override bool hasChanges()
		{
			// The controls are compared with freshly read stored options, not with a bundle passed
			// in.
			VetConf.typeVet_Options vo = VetConf.getVetOptions();

			if (vo.Scan.bHeuristicScan != heuristicScan.Checked)			return true;
			if (vo.Scan.bSkipRenamed   != skipRenamedFiles.Checked)			return true;
			if (vo.Scan.bScanNetworkFiles != networkDrives.Checked)					return true;
			if (vo.Scan.bRecurse != subfolders.Checked)						return true;

			// Standard maps to Fast and anything else to Full. For example, if Fast is stored and
			// the user picks nonstandardScan, the result is !(Fast == Full), which is true.
			if (standardScan.Checked)
			{
				return !( vo.Scan.ScanType == VetConf.typeVOpt_ScanKind.VET_Scan_Fast);
			}
			else
			{
				return !( vo.Scan.ScanType == VetConf.typeVOpt_ScanKind.VET_Scan_Full);
			}
		}

		/***************************************************************************/
		/**********************   modifyOptions   **********************************/
		/***************************************************************************/

		public override bool modifyOptions(OptionsBundle ob)
		{
			// Only the bundle's vet options are updated here, because nothing is written back to
			// VetConf.
			return modifyOptions(ob.vet);
		}
		private bool modifyOptions(VetConf.typeVet_Options vo)
		{
			// bChanged is computed before any field of vo is written, so the comparison sees the
			// stored values even if vo is the object VetConf returns.
			vo.Scan.bChanged		= hasChanges();
			vo.Scan.bHeuristicScan	= heuristicScan.Checked;
			vo.Scan.bSkipRenamed	= skipRenamedFiles.Checked;
			vo.Scan.bScanNetworkFiles	= networkDrives.Checked;
			vo.Scan.bRecurse			= subfolders.Checked;

			if (standardScan.Checked)
			{
				vo.Scan.ScanType	= VetConf.typeVOpt_ScanKind.VET_Scan_Fast;
			}
			else
			{
				vo.Scan.ScanType	= VetConf.typeVOpt_ScanKind.VET_Scan_Full;
			}

			return vo.Scan.bChanged;
		}

		/***************************************************************************/
		/***********************   commitChanges   *********************************/
		/***************************************************************************/

		public override bool commitChanges()
		{
			VetConf.typeVet_Options vo = VetConf.getVetOptions();

			// This reads, overwrites and stores in that order, and returns whether anything
			// differed from the stored values.
			bool ret = modifyOptions(vo);

			VetConf.setVetOptions(vo);

			return ret;
		}

		private void OP_ScanningOptions_Load_1(object sender, System.EventArgs e)
		{
			// Skipping this in the designer avoids reading the configuration there.
			if (!DesignMode)
			{
				VetConf.typeVet_Options vo = VetConf.getVetOptions();

				heuristicScan.Checked	= vo.Scan.bHeuristicScan;
				skipRenamedFiles.Checked	= vo.Scan.bSkipRenamed;
				networkDrives.Checked 	= vo.Scan.bScanNetworkFiles;
				subfolders.Checked		= vo.Scan.bRecurse;

				// If the stored scan kind is neither Fast nor Full, both radio buttons stay
				// unchecked, and hasChanges then reports a change.
				standardScan.Checked 	= (vo.Scan.ScanType == VetConf.typeVOpt_ScanKind.VET_Scan_Fast);
				nonstandardScan.Checked = (vo.Scan.ScanType == VetConf.typeVOpt_ScanKind.VET_Scan_Full);

				/* :ODD: clear warning status, see comment above variable definition. */
				bWarning = false;
			}
		}
	}
}
