/*
 * Shows the boot sector scanning options as check boxes and a group of three radio buttons, and
 * maps them to and from the BootSector part of the options that VetConf returns. On Load the
 * controls are filled from VetConf.getVetOptions(), and setEnablements greys out the dependent
 * controls whenever the scan box is unchecked. hasChanges compares the controls against the
 * options stored in VetConf. modifyOptions writes the control states into an options object and
 * records whether anything differs. commitChanges then hands that object back through
 * VetConf.setVetOptions.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Option pane for the boot sector scanning settings.
	/// </summary>
	public class OP_BootSectorScanning : OptionPane, IFocusedHelp
	{
		private System.Windows.Forms.CheckBox largeIDEDriver;
		private System.Windows.Forms.CheckBox replaceBadBootSector;
		private System.Windows.Forms.GroupBox bootSectorBad;
		/// <summary>
		/// These three radio buttons sit inside bootSectorBad and map one-to-one to VET_BS_Unknown,
		/// VET_BS_Invalid and VET_BS_Virus for BadBSLevel.
		/// </summary>
		private System.Windows.Forms.RadioButton unknownInvalidBootOrKnownVirus;
		private System.Windows.Forms.RadioButton invalidBootOrKnownVirus;
		private System.Windows.Forms.RadioButton knownVirus;
		private System.Windows.Forms.CheckBox scanBootSectors;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public OP_BootSectorScanning()
		{
			// Layout, text and visibility come from the resource file here; the option values are
			// not set until the Load handler runs.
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
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OP_BootSectorScanning));
			this.largeIDEDriver = new System.Windows.Forms.CheckBox();
			this.replaceBadBootSector = new System.Windows.Forms.CheckBox();
			this.bootSectorBad = new System.Windows.Forms.GroupBox();
			this.unknownInvalidBootOrKnownVirus = new System.Windows.Forms.RadioButton();
			this.invalidBootOrKnownVirus = new System.Windows.Forms.RadioButton();
			this.knownVirus = new System.Windows.Forms.RadioButton();
			this.scanBootSectors = new System.Windows.Forms.CheckBox();
			this.bootSectorBad.SuspendLayout();
			this.SuspendLayout();
			// 
			// largeIDEDriver
			// 
			this.largeIDEDriver.AccessibleDescription = resources.GetString("largeIDEDriver.AccessibleDescription");
			this.largeIDEDriver.AccessibleName = resources.GetString("largeIDEDriver.AccessibleName");
			this.largeIDEDriver.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("largeIDEDriver.Anchor")));
			this.largeIDEDriver.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("largeIDEDriver.Appearance")));
			this.largeIDEDriver.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("largeIDEDriver.BackgroundImage")));
			this.largeIDEDriver.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("largeIDEDriver.CheckAlign")));
			this.largeIDEDriver.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("largeIDEDriver.Dock")));
			this.largeIDEDriver.Enabled = ((bool)(resources.GetObject("largeIDEDriver.Enabled")));
			this.largeIDEDriver.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("largeIDEDriver.FlatStyle")));
			this.largeIDEDriver.Font = ((System.Drawing.Font)(resources.GetObject("largeIDEDriver.Font")));
			this.largeIDEDriver.Image = ((System.Drawing.Image)(resources.GetObject("largeIDEDriver.Image")));
			this.largeIDEDriver.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("largeIDEDriver.ImageAlign")));
			this.largeIDEDriver.ImageIndex = ((int)(resources.GetObject("largeIDEDriver.ImageIndex")));
			this.largeIDEDriver.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("largeIDEDriver.ImeMode")));
			this.largeIDEDriver.Location = ((System.Drawing.Point)(resources.GetObject("largeIDEDriver.Location")));
			this.largeIDEDriver.Name = "largeIDEDriver";
			this.largeIDEDriver.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("largeIDEDriver.RightToLeft")));
			this.largeIDEDriver.Size = ((System.Drawing.Size)(resources.GetObject("largeIDEDriver.Size")));
			this.largeIDEDriver.TabIndex = ((int)(resources.GetObject("largeIDEDriver.TabIndex")));
			this.largeIDEDriver.Text = resources.GetString("largeIDEDriver.Text");
			this.largeIDEDriver.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("largeIDEDriver.TextAlign")));
			this.largeIDEDriver.Visible = ((bool)(resources.GetObject("largeIDEDriver.Visible")));
			// 
			// replaceBadBootSector
			// 
			this.replaceBadBootSector.AccessibleDescription = resources.GetString("replaceBadBootSector.AccessibleDescription");
			this.replaceBadBootSector.AccessibleName = resources.GetString("replaceBadBootSector.AccessibleName");
			this.replaceBadBootSector.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("replaceBadBootSector.Anchor")));
			this.replaceBadBootSector.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("replaceBadBootSector.Appearance")));
			this.replaceBadBootSector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("replaceBadBootSector.BackgroundImage")));
			this.replaceBadBootSector.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("replaceBadBootSector.CheckAlign")));
			this.replaceBadBootSector.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("replaceBadBootSector.Dock")));
			this.replaceBadBootSector.Enabled = ((bool)(resources.GetObject("replaceBadBootSector.Enabled")));
			this.replaceBadBootSector.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("replaceBadBootSector.FlatStyle")));
			this.replaceBadBootSector.Font = ((System.Drawing.Font)(resources.GetObject("replaceBadBootSector.Font")));
			this.replaceBadBootSector.Image = ((System.Drawing.Image)(resources.GetObject("replaceBadBootSector.Image")));
			this.replaceBadBootSector.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("replaceBadBootSector.ImageAlign")));
			this.replaceBadBootSector.ImageIndex = ((int)(resources.GetObject("replaceBadBootSector.ImageIndex")));
			this.replaceBadBootSector.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("replaceBadBootSector.ImeMode")));
			this.replaceBadBootSector.Location = ((System.Drawing.Point)(resources.GetObject("replaceBadBootSector.Location")));
			this.replaceBadBootSector.Name = "replaceBadBootSector";
			this.replaceBadBootSector.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("replaceBadBootSector.RightToLeft")));
			this.replaceBadBootSector.Size = ((System.Drawing.Size)(resources.GetObject("replaceBadBootSector.Size")));
			this.replaceBadBootSector.TabIndex = ((int)(resources.GetObject("replaceBadBootSector.TabIndex")));
			this.replaceBadBootSector.Text = resources.GetString("replaceBadBootSector.Text");
			this.replaceBadBootSector.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("replaceBadBootSector.TextAlign")));
			this.replaceBadBootSector.Visible = ((bool)(resources.GetObject("replaceBadBootSector.Visible")));
			// 
			// bootSectorBad
			// 
			this.bootSectorBad.AccessibleDescription = resources.GetString("bootSectorBad.AccessibleDescription");
			this.bootSectorBad.AccessibleName = resources.GetString("bootSectorBad.AccessibleName");
			this.bootSectorBad.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bootSectorBad.Anchor")));
			this.bootSectorBad.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bootSectorBad.BackgroundImage")));
			this.bootSectorBad.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.unknownInvalidBootOrKnownVirus,
																						this.invalidBootOrKnownVirus,
																						this.knownVirus});
			this.bootSectorBad.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bootSectorBad.Dock")));
			this.bootSectorBad.Enabled = ((bool)(resources.GetObject("bootSectorBad.Enabled")));
			this.bootSectorBad.Font = ((System.Drawing.Font)(resources.GetObject("bootSectorBad.Font")));
			this.bootSectorBad.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bootSectorBad.ImeMode")));
			this.bootSectorBad.Location = ((System.Drawing.Point)(resources.GetObject("bootSectorBad.Location")));
			this.bootSectorBad.Name = "bootSectorBad";
			this.bootSectorBad.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bootSectorBad.RightToLeft")));
			this.bootSectorBad.Size = ((System.Drawing.Size)(resources.GetObject("bootSectorBad.Size")));
			this.bootSectorBad.TabIndex = ((int)(resources.GetObject("bootSectorBad.TabIndex")));
			this.bootSectorBad.TabStop = false;
			this.bootSectorBad.Text = resources.GetString("bootSectorBad.Text");
			this.bootSectorBad.Visible = ((bool)(resources.GetObject("bootSectorBad.Visible")));
			// 
			// unknownInvalidBootOrKnownVirus
			// 
			this.unknownInvalidBootOrKnownVirus.AccessibleDescription = resources.GetString("unknownInvalidBootOrKnownVirus.AccessibleDescription");
			this.unknownInvalidBootOrKnownVirus.AccessibleName = resources.GetString("unknownInvalidBootOrKnownVirus.AccessibleName");
			this.unknownInvalidBootOrKnownVirus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("unknownInvalidBootOrKnownVirus.Anchor")));
			this.unknownInvalidBootOrKnownVirus.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("unknownInvalidBootOrKnownVirus.Appearance")));
			this.unknownInvalidBootOrKnownVirus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("unknownInvalidBootOrKnownVirus.BackgroundImage")));
			this.unknownInvalidBootOrKnownVirus.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("unknownInvalidBootOrKnownVirus.CheckAlign")));
			this.unknownInvalidBootOrKnownVirus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("unknownInvalidBootOrKnownVirus.Dock")));
			this.unknownInvalidBootOrKnownVirus.Enabled = ((bool)(resources.GetObject("unknownInvalidBootOrKnownVirus.Enabled")));
			this.unknownInvalidBootOrKnownVirus.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("unknownInvalidBootOrKnownVirus.FlatStyle")));
			this.unknownInvalidBootOrKnownVirus.Font = ((System.Drawing.Font)(resources.GetObject("unknownInvalidBootOrKnownVirus.Font")));
			this.unknownInvalidBootOrKnownVirus.Image = ((System.Drawing.Image)(resources.GetObject("unknownInvalidBootOrKnownVirus.Image")));
			this.unknownInvalidBootOrKnownVirus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("unknownInvalidBootOrKnownVirus.ImageAlign")));
			this.unknownInvalidBootOrKnownVirus.ImageIndex = ((int)(resources.GetObject("unknownInvalidBootOrKnownVirus.ImageIndex")));
			this.unknownInvalidBootOrKnownVirus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("unknownInvalidBootOrKnownVirus.ImeMode")));
			this.unknownInvalidBootOrKnownVirus.Location = ((System.Drawing.Point)(resources.GetObject("unknownInvalidBootOrKnownVirus.Location")));
			this.unknownInvalidBootOrKnownVirus.Name = "unknownInvalidBootOrKnownVirus";
			this.unknownInvalidBootOrKnownVirus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("unknownInvalidBootOrKnownVirus.RightToLeft")));
			this.unknownInvalidBootOrKnownVirus.Size = ((System.Drawing.Size)(resources.GetObject("unknownInvalidBootOrKnownVirus.Size")));
			this.unknownInvalidBootOrKnownVirus.TabIndex = ((int)(resources.GetObject("unknownInvalidBootOrKnownVirus.TabIndex")));
			this.unknownInvalidBootOrKnownVirus.Text = resources.GetString("unknownInvalidBootOrKnownVirus.Text");
			this.unknownInvalidBootOrKnownVirus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("unknownInvalidBootOrKnownVirus.TextAlign")));
			this.unknownInvalidBootOrKnownVirus.Visible = ((bool)(resources.GetObject("unknownInvalidBootOrKnownVirus.Visible")));
			// 
			// invalidBootOrKnownVirus
			// 
			this.invalidBootOrKnownVirus.AccessibleDescription = resources.GetString("invalidBootOrKnownVirus.AccessibleDescription");
			this.invalidBootOrKnownVirus.AccessibleName = resources.GetString("invalidBootOrKnownVirus.AccessibleName");
			this.invalidBootOrKnownVirus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("invalidBootOrKnownVirus.Anchor")));
			this.invalidBootOrKnownVirus.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("invalidBootOrKnownVirus.Appearance")));
			this.invalidBootOrKnownVirus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("invalidBootOrKnownVirus.BackgroundImage")));
			this.invalidBootOrKnownVirus.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("invalidBootOrKnownVirus.CheckAlign")));
			this.invalidBootOrKnownVirus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("invalidBootOrKnownVirus.Dock")));
			this.invalidBootOrKnownVirus.Enabled = ((bool)(resources.GetObject("invalidBootOrKnownVirus.Enabled")));
			this.invalidBootOrKnownVirus.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("invalidBootOrKnownVirus.FlatStyle")));
			this.invalidBootOrKnownVirus.Font = ((System.Drawing.Font)(resources.GetObject("invalidBootOrKnownVirus.Font")));
			this.invalidBootOrKnownVirus.Image = ((System.Drawing.Image)(resources.GetObject("invalidBootOrKnownVirus.Image")));
			this.invalidBootOrKnownVirus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("invalidBootOrKnownVirus.ImageAlign")));
			this.invalidBootOrKnownVirus.ImageIndex = ((int)(resources.GetObject("invalidBootOrKnownVirus.ImageIndex")));
			this.invalidBootOrKnownVirus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("invalidBootOrKnownVirus.ImeMode")));
			this.invalidBootOrKnownVirus.Location = ((System.Drawing.Point)(resources.GetObject("invalidBootOrKnownVirus.Location")));
			this.invalidBootOrKnownVirus.Name = "invalidBootOrKnownVirus";
			this.invalidBootOrKnownVirus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("invalidBootOrKnownVirus.RightToLeft")));
			this.invalidBootOrKnownVirus.Size = ((System.Drawing.Size)(resources.GetObject("invalidBootOrKnownVirus.Size")));
			this.invalidBootOrKnownVirus.TabIndex = ((int)(resources.GetObject("invalidBootOrKnownVirus.TabIndex")));
			this.invalidBootOrKnownVirus.Text = resources.GetString("invalidBootOrKnownVirus.Text");
			this.invalidBootOrKnownVirus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("invalidBootOrKnownVirus.TextAlign")));
			this.invalidBootOrKnownVirus.Visible = ((bool)(resources.GetObject("invalidBootOrKnownVirus.Visible")));
			// 
			// knownVirus
			// 
			this.knownVirus.AccessibleDescription = resources.GetString("knownVirus.AccessibleDescription");
			this.knownVirus.AccessibleName = resources.GetString("knownVirus.AccessibleName");
			this.knownVirus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("knownVirus.Anchor")));
			this.knownVirus.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("knownVirus.Appearance")));
			this.knownVirus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("knownVirus.BackgroundImage")));
			this.knownVirus.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("knownVirus.CheckAlign")));
			this.knownVirus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("knownVirus.Dock")));
			this.knownVirus.Enabled = ((bool)(resources.GetObject("knownVirus.Enabled")));
			this.knownVirus.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("knownVirus.FlatStyle")));
			this.knownVirus.Font = ((System.Drawing.Font)(resources.GetObject("knownVirus.Font")));
			this.knownVirus.Image = ((System.Drawing.Image)(resources.GetObject("knownVirus.Image")));
			this.knownVirus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("knownVirus.ImageAlign")));
			this.knownVirus.ImageIndex = ((int)(resources.GetObject("knownVirus.ImageIndex")));
			this.knownVirus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("knownVirus.ImeMode")));
			this.knownVirus.Location = ((System.Drawing.Point)(resources.GetObject("knownVirus.Location")));
			this.knownVirus.Name = "knownVirus";
			this.knownVirus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("knownVirus.RightToLeft")));
			this.knownVirus.Size = ((System.Drawing.Size)(resources.GetObject("knownVirus.Size")));
			this.knownVirus.TabIndex = ((int)(resources.GetObject("knownVirus.TabIndex")));
			this.knownVirus.Text = resources.GetString("knownVirus.Text");
			this.knownVirus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("knownVirus.TextAlign")));
			this.knownVirus.Visible = ((bool)(resources.GetObject("knownVirus.Visible")));
			// 
			// scanBootSectors
			// 
			this.scanBootSectors.AccessibleDescription = resources.GetString("scanBootSectors.AccessibleDescription");
			this.scanBootSectors.AccessibleName = resources.GetString("scanBootSectors.AccessibleName");
			this.scanBootSectors.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scanBootSectors.Anchor")));
			this.scanBootSectors.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("scanBootSectors.Appearance")));
			this.scanBootSectors.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanBootSectors.BackgroundImage")));
			this.scanBootSectors.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanBootSectors.CheckAlign")));
			this.scanBootSectors.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scanBootSectors.Dock")));
			this.scanBootSectors.Enabled = ((bool)(resources.GetObject("scanBootSectors.Enabled")));
			this.scanBootSectors.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("scanBootSectors.FlatStyle")));
			this.scanBootSectors.Font = ((System.Drawing.Font)(resources.GetObject("scanBootSectors.Font")));
			this.scanBootSectors.Image = ((System.Drawing.Image)(resources.GetObject("scanBootSectors.Image")));
			this.scanBootSectors.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanBootSectors.ImageAlign")));
			this.scanBootSectors.ImageIndex = ((int)(resources.GetObject("scanBootSectors.ImageIndex")));
			this.scanBootSectors.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scanBootSectors.ImeMode")));
			this.scanBootSectors.Location = ((System.Drawing.Point)(resources.GetObject("scanBootSectors.Location")));
			this.scanBootSectors.Name = "scanBootSectors";
			this.scanBootSectors.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scanBootSectors.RightToLeft")));
			this.scanBootSectors.Size = ((System.Drawing.Size)(resources.GetObject("scanBootSectors.Size")));
			this.scanBootSectors.TabIndex = ((int)(resources.GetObject("scanBootSectors.TabIndex")));
			this.scanBootSectors.Text = resources.GetString("scanBootSectors.Text");
			this.scanBootSectors.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanBootSectors.TextAlign")));
			this.scanBootSectors.Visible = ((bool)(resources.GetObject("scanBootSectors.Visible")));
			this.scanBootSectors.CheckedChanged += new System.EventHandler(this.scanBootSectors_CheckedChanged);
			// 
			// OP_BootSectorScanning
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.largeIDEDriver,
																		  this.replaceBadBootSector,
																		  this.bootSectorBad,
																		  this.scanBootSectors});
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "OP_BootSectorScanning";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Load += new System.EventHandler(this.OP_BootSectorScanning_Load);
			this.bootSectorBad.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		# region IFocusedHelp implementation
		/// <summary>
		/// Help page shown for this pane through IFocusedHelp.
		/// </summary>
		public String HelpTopic { get { return "/EZPGeneric/default_boot.htm"; } }
		# endregion IFocusedHelp implementation

		# region IOptionPane
		/// <summary>
		/// Enable/disable options in the pane, based on other options.
		/// </summary>
		public override void setEnablements() {
			// The three dependent controls follow the scan box, so unchecking it disables them
			// without clearing their values.
			largeIDEDriver.Enabled = scanBootSectors.Checked;
			replaceBadBootSector.Enabled = scanBootSectors.Checked;
			bootSectorBad.Enabled = scanBootSectors.Checked;
		}
		/// <summary>
		/// Perform any verification on interacive mode options.
		/// We don't have any.
		/// </summary>
		/// <returns></returns>
		public override bool verifyInteractive()
		{
			return true;
		}
		/// <summary>
		/// look for changes
		/// </summary>
		/// <returns></returns>
		public override bool hasChanges()
		{
			VetConf.typeVet_Options opts = VetConf.getVetOptions();
			bool changed = (opts.BootSector.bBSLargeIDE != largeIDEDriver.Checked);
			changed |= (opts.BootSector.bBSReplace != replaceBadBootSector.Checked);
			// The selected radio level is written into opts and then compared with the saved prev;
			// if no radio is checked, the level stays as it was and counts as unchanged.
			VetConf.typeVOpt_BadBoot prev = opts.BootSector.BadBSLevel;
			if(unknownInvalidBootOrKnownVirus.Checked) {
				opts.BootSector.BadBSLevel = VetConf.typeVOpt_BadBoot.VET_BS_Unknown;
			} else if(invalidBootOrKnownVirus.Checked) {
				opts.BootSector.BadBSLevel = VetConf.typeVOpt_BadBoot.VET_BS_Invalid;
			} else if(knownVirus.Checked) {
				opts.BootSector.BadBSLevel = VetConf.typeVOpt_BadBoot.VET_BS_Virus;
			}
			changed |= (prev != opts.BootSector.BadBSLevel);
			changed |= (opts.BootSector.bBSScan != scanBootSectors.Checked);
			return changed;
		}
		/// <summary>
		/// Modify options.
		/// </summary>
		/// <param name="ob">option bundle</param>
		public override bool modifyOptions(OptionsBundle ob)
		{
			return modifyOptions(ob.vet);
		}
		/// <summary>
		/// If no radio button is checked, BadBSLevel in vo keeps its existing value.
		/// </summary>
		public bool modifyOptions(VetConf.typeVet_Options vo)
		{
			vo.BootSector.bBSLargeIDE = largeIDEDriver.Checked;
			vo.BootSector.bBSReplace = replaceBadBootSector.Checked;
			if(unknownInvalidBootOrKnownVirus.Checked) {
				vo.BootSector.BadBSLevel = VetConf.typeVOpt_BadBoot.VET_BS_Unknown;
			} else if(invalidBootOrKnownVirus.Checked) {
				vo.BootSector.BadBSLevel = VetConf.typeVOpt_BadBoot.VET_BS_Invalid;
			} else if(knownVirus.Checked) {
				vo.BootSector.BadBSLevel = VetConf.typeVOpt_BadBoot.VET_BS_Virus;
			}
			vo.BootSector.bBSScan = scanBootSectors.Checked;
			// bChanged comes from hasChanges, which compares the controls with the options
			// returned by VetConf.getVetOptions rather than with vo.
			vo.BootSector.bChanged = hasChanges();
			return vo.BootSector.bChanged;
		}
		/// <summary>
		/// Commit changes to the option structures.
		/// </summary>
		/// <returns></returns>
		public override bool commitChanges()
		{
			// Fetch, modify, then store back, so every BootSector field is taken from this pane
			// before setVetOptions is called.
			VetConf.typeVet_Options opts = VetConf.getVetOptions();
			modifyOptions(opts);
			VetConf.setVetOptions(opts);
			return opts.BootSector.bChanged;
		}
		# endregion

		private void OP_BootSectorScanning_Load(object sender, System.EventArgs e)
		{
			// In the designer no VetConf call is made, and the controls keep their resource
			// values.
			if (!this.DesignMode) {
				VetConf.typeVet_Options opts = VetConf.getVetOptions();
				largeIDEDriver.Checked = opts.BootSector.bBSLargeIDE;
				replaceBadBootSector.Checked = opts.BootSector.bBSReplace;
				unknownInvalidBootOrKnownVirus.Checked = (opts.BootSector.BadBSLevel == VetConf.typeVOpt_BadBoot.VET_BS_Unknown);
				invalidBootOrKnownVirus.Checked = (opts.BootSector.BadBSLevel == VetConf.typeVOpt_BadBoot.VET_BS_Invalid);
				knownVirus.Checked = (opts.BootSector.BadBSLevel == VetConf.typeVOpt_BadBoot.VET_BS_Virus);
				scanBootSectors.Checked = opts.BootSector.bBSScan;
				// The large IDE driver option is hidden on Windows NT-like systems but is still
				// read and written.
				largeIDEDriver.Visible = !VetConf.IsOSLikeWindowsNT(VetConf.GetWinId());
			}
			// Runs in both branches so that the enabled states match the scan box after loading.
			setEnablements();
		}

		private void scanBootSectors_CheckedChanged(object sender, System.EventArgs e)
		{
			// Keeps the dependent controls in step each time the scan box is toggled.
			setEnablements();
		}
	}
}
