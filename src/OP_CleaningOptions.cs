/*
 * Options pane that edits what the scanner does with infected files and with files it cannot
 * clean, plus a system-cleaning flag. On Load the controls are filled from
 * VetConf.getVetOptions(). setEnablements then enables the uncleanable-file choices and the
 * system-cleaning box only while the clean radio is checked, and each infected-action radio reruns
 * it on CheckedChanged. commitChanges copies the controls into fetched options through
 * modifyOptions and stores them with setVetOptions. hasChanges compares the controls against the
 * options VetConf returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;


namespace VetGUI
{
	public class OP_CleaningOptions : OptionPane, IFocusedHelp
	{
		private System.Windows.Forms.CheckBox systemCleaning;
		private System.Windows.Forms.GroupBox actionUncleanableFiles;
		private System.Windows.Forms.RadioButton uncleanableDelete;
		private System.Windows.Forms.RadioButton uncleanableRename;
		private System.Windows.Forms.RadioButton uncleanableReportOnly;
		private System.Windows.Forms.GroupBox actionInfectedFiles;
		private System.Windows.Forms.RadioButton deleteStandardScan;
		private System.Windows.Forms.RadioButton rename;
		private System.Windows.Forms.RadioButton clean;
		private System.Windows.Forms.RadioButton reportOnly;
		/// <summary>
		/// Stays null here, because InitializeComponent adds no component to it; Dispose checks for
		/// null before using it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public OP_CleaningOptions()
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
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Every property is read from the resource file under the key "controlName.Property", so
		/// text and layout come from resources. Layout is suspended until all children are added,
		/// so it runs once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OP_CleaningOptions));
			this.systemCleaning = new System.Windows.Forms.CheckBox();
			this.actionUncleanableFiles = new System.Windows.Forms.GroupBox();
			this.uncleanableDelete = new System.Windows.Forms.RadioButton();
			this.uncleanableRename = new System.Windows.Forms.RadioButton();
			this.uncleanableReportOnly = new System.Windows.Forms.RadioButton();
			this.actionInfectedFiles = new System.Windows.Forms.GroupBox();
			this.deleteStandardScan = new System.Windows.Forms.RadioButton();
			this.rename = new System.Windows.Forms.RadioButton();
			this.clean = new System.Windows.Forms.RadioButton();
			this.reportOnly = new System.Windows.Forms.RadioButton();
			this.actionUncleanableFiles.SuspendLayout();
			this.actionInfectedFiles.SuspendLayout();
			this.SuspendLayout();
			// 
			// systemCleaning
			// 
			this.systemCleaning.AccessibleDescription = resources.GetString("systemCleaning.AccessibleDescription");
			this.systemCleaning.AccessibleName = resources.GetString("systemCleaning.AccessibleName");
			this.systemCleaning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("systemCleaning.Anchor")));
			this.systemCleaning.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("systemCleaning.Appearance")));
			this.systemCleaning.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("systemCleaning.BackgroundImage")));
			this.systemCleaning.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("systemCleaning.CheckAlign")));
			this.systemCleaning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("systemCleaning.Dock")));
			this.systemCleaning.Enabled = ((bool)(resources.GetObject("systemCleaning.Enabled")));
			this.systemCleaning.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("systemCleaning.FlatStyle")));
			this.systemCleaning.Font = ((System.Drawing.Font)(resources.GetObject("systemCleaning.Font")));
			this.systemCleaning.Image = ((System.Drawing.Image)(resources.GetObject("systemCleaning.Image")));
			this.systemCleaning.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("systemCleaning.ImageAlign")));
			this.systemCleaning.ImageIndex = ((int)(resources.GetObject("systemCleaning.ImageIndex")));
			this.systemCleaning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("systemCleaning.ImeMode")));
			this.systemCleaning.Location = ((System.Drawing.Point)(resources.GetObject("systemCleaning.Location")));
			this.systemCleaning.Name = "systemCleaning";
			this.systemCleaning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("systemCleaning.RightToLeft")));
			this.systemCleaning.Size = ((System.Drawing.Size)(resources.GetObject("systemCleaning.Size")));
			this.systemCleaning.TabIndex = ((int)(resources.GetObject("systemCleaning.TabIndex")));
			this.systemCleaning.Text = resources.GetString("systemCleaning.Text");
			this.systemCleaning.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("systemCleaning.TextAlign")));
			this.systemCleaning.Visible = ((bool)(resources.GetObject("systemCleaning.Visible")));
			// 
			// actionUncleanableFiles
			// 
			this.actionUncleanableFiles.AccessibleDescription = resources.GetString("actionUncleanableFiles.AccessibleDescription");
			this.actionUncleanableFiles.AccessibleName = resources.GetString("actionUncleanableFiles.AccessibleName");
			this.actionUncleanableFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("actionUncleanableFiles.Anchor")));
			this.actionUncleanableFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("actionUncleanableFiles.BackgroundImage")));
			this.actionUncleanableFiles.Controls.Add(this.uncleanableDelete);
			this.actionUncleanableFiles.Controls.Add(this.uncleanableRename);
			this.actionUncleanableFiles.Controls.Add(this.uncleanableReportOnly);
			this.actionUncleanableFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("actionUncleanableFiles.Dock")));
			this.actionUncleanableFiles.Enabled = ((bool)(resources.GetObject("actionUncleanableFiles.Enabled")));
			this.actionUncleanableFiles.Font = ((System.Drawing.Font)(resources.GetObject("actionUncleanableFiles.Font")));
			this.actionUncleanableFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("actionUncleanableFiles.ImeMode")));
			this.actionUncleanableFiles.Location = ((System.Drawing.Point)(resources.GetObject("actionUncleanableFiles.Location")));
			this.actionUncleanableFiles.Name = "actionUncleanableFiles";
			this.actionUncleanableFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("actionUncleanableFiles.RightToLeft")));
			this.actionUncleanableFiles.Size = ((System.Drawing.Size)(resources.GetObject("actionUncleanableFiles.Size")));
			this.actionUncleanableFiles.TabIndex = ((int)(resources.GetObject("actionUncleanableFiles.TabIndex")));
			this.actionUncleanableFiles.TabStop = false;
			this.actionUncleanableFiles.Text = resources.GetString("actionUncleanableFiles.Text");
			this.actionUncleanableFiles.Visible = ((bool)(resources.GetObject("actionUncleanableFiles.Visible")));
			// 
			// uncleanableDelete
			// 
			this.uncleanableDelete.AccessibleDescription = resources.GetString("uncleanableDelete.AccessibleDescription");
			this.uncleanableDelete.AccessibleName = resources.GetString("uncleanableDelete.AccessibleName");
			this.uncleanableDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uncleanableDelete.Anchor")));
			this.uncleanableDelete.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("uncleanableDelete.Appearance")));
			this.uncleanableDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uncleanableDelete.BackgroundImage")));
			this.uncleanableDelete.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uncleanableDelete.CheckAlign")));
			this.uncleanableDelete.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uncleanableDelete.Dock")));
			this.uncleanableDelete.Enabled = ((bool)(resources.GetObject("uncleanableDelete.Enabled")));
			this.uncleanableDelete.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("uncleanableDelete.FlatStyle")));
			this.uncleanableDelete.Font = ((System.Drawing.Font)(resources.GetObject("uncleanableDelete.Font")));
			this.uncleanableDelete.Image = ((System.Drawing.Image)(resources.GetObject("uncleanableDelete.Image")));
			this.uncleanableDelete.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uncleanableDelete.ImageAlign")));
			this.uncleanableDelete.ImageIndex = ((int)(resources.GetObject("uncleanableDelete.ImageIndex")));
			this.uncleanableDelete.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uncleanableDelete.ImeMode")));
			this.uncleanableDelete.Location = ((System.Drawing.Point)(resources.GetObject("uncleanableDelete.Location")));
			this.uncleanableDelete.Name = "uncleanableDelete";
			this.uncleanableDelete.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uncleanableDelete.RightToLeft")));
			this.uncleanableDelete.Size = ((System.Drawing.Size)(resources.GetObject("uncleanableDelete.Size")));
			this.uncleanableDelete.TabIndex = ((int)(resources.GetObject("uncleanableDelete.TabIndex")));
			this.uncleanableDelete.Text = resources.GetString("uncleanableDelete.Text");
			this.uncleanableDelete.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uncleanableDelete.TextAlign")));
			this.uncleanableDelete.Visible = ((bool)(resources.GetObject("uncleanableDelete.Visible")));
			// 
			// uncleanableRename
			// 
			this.uncleanableRename.AccessibleDescription = resources.GetString("uncleanableRename.AccessibleDescription");
			this.uncleanableRename.AccessibleName = resources.GetString("uncleanableRename.AccessibleName");
			this.uncleanableRename.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uncleanableRename.Anchor")));
			this.uncleanableRename.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("uncleanableRename.Appearance")));
			this.uncleanableRename.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uncleanableRename.BackgroundImage")));
			this.uncleanableRename.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uncleanableRename.CheckAlign")));
			this.uncleanableRename.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uncleanableRename.Dock")));
			this.uncleanableRename.Enabled = ((bool)(resources.GetObject("uncleanableRename.Enabled")));
			this.uncleanableRename.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("uncleanableRename.FlatStyle")));
			this.uncleanableRename.Font = ((System.Drawing.Font)(resources.GetObject("uncleanableRename.Font")));
			this.uncleanableRename.Image = ((System.Drawing.Image)(resources.GetObject("uncleanableRename.Image")));
			this.uncleanableRename.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uncleanableRename.ImageAlign")));
            this.uncleanableRename.ImageIndex = ((int)(resources.GetObject("uncleanableRename.ImageIndex")));
			this.uncleanableRename.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uncleanableRename.ImeMode")));
			this.uncleanableRename.Location = ((System.Drawing.Point)(resources.GetObject("uncleanableRename.Location")));
			this.uncleanableRename.Name = "uncleanableRename";
			this.uncleanableRename.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uncleanableRename.RightToLeft")));
			this.uncleanableRename.Size = ((System.Drawing.Size)(resources.GetObject("uncleanableRename.Size")));
			this.uncleanableRename.TabIndex = ((int)(resources.GetObject("uncleanableRename.TabIndex")));
			this.uncleanableRename.Text = resources.GetString("uncleanableRename.Text");
			this.uncleanableRename.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uncleanableRename.TextAlign")));
			this.uncleanableRename.Visible = ((bool)(resources.GetObject("uncleanableRename.Visible")));
			// 
			// uncleanableReportOnly
			// 
			this.uncleanableReportOnly.AccessibleDescription = resources.GetString("uncleanableReportOnly.AccessibleDescription");
			this.uncleanableReportOnly.AccessibleName = resources.GetString("uncleanableReportOnly.AccessibleName");
			this.uncleanableReportOnly.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uncleanableReportOnly.Anchor")));
			this.uncleanableReportOnly.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("uncleanableReportOnly.Appearance")));
			this.uncleanableReportOnly.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uncleanableReportOnly.BackgroundImage")));
			this.uncleanableReportOnly.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uncleanableReportOnly.CheckAlign")));
			this.uncleanableReportOnly.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uncleanableReportOnly.Dock")));
			this.uncleanableReportOnly.Enabled = ((bool)(resources.GetObject("uncleanableReportOnly.Enabled")));
			this.uncleanableReportOnly.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("uncleanableReportOnly.FlatStyle")));
			this.uncleanableReportOnly.Font = ((System.Drawing.Font)(resources.GetObject("uncleanableReportOnly.Font")));
			this.uncleanableReportOnly.Image = ((System.Drawing.Image)(resources.GetObject("uncleanableReportOnly.Image")));
			this.uncleanableReportOnly.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uncleanableReportOnly.ImageAlign")));
			this.uncleanableReportOnly.ImageIndex = ((int)(resources.GetObject("uncleanableReportOnly.ImageIndex")));
			this.uncleanableReportOnly.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uncleanableReportOnly.ImeMode")));
			this.uncleanableReportOnly.Location = ((System.Drawing.Point)(resources.GetObject("uncleanableReportOnly.Location")));
			this.uncleanableReportOnly.Name = "uncleanableReportOnly";
			this.uncleanableReportOnly.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uncleanableReportOnly.RightToLeft")));
			this.uncleanableReportOnly.Size = ((System.Drawing.Size)(resources.GetObject("uncleanableReportOnly.Size")));
			this.uncleanableReportOnly.TabIndex = ((int)(resources.GetObject("uncleanableReportOnly.TabIndex")));
			this.uncleanableReportOnly.Text = resources.GetString("uncleanableReportOnly.Text");
			this.uncleanableReportOnly.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("uncleanableReportOnly.TextAlign")));
			this.uncleanableReportOnly.Visible = ((bool)(resources.GetObject("uncleanableReportOnly.Visible")));
			// 
			// actionInfectedFiles
			// 
			this.actionInfectedFiles.AccessibleDescription = resources.GetString("actionInfectedFiles.AccessibleDescription");
			this.actionInfectedFiles.AccessibleName = resources.GetString("actionInfectedFiles.AccessibleName");
			this.actionInfectedFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("actionInfectedFiles.Anchor")));
			this.actionInfectedFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("actionInfectedFiles.BackgroundImage")));
			this.actionInfectedFiles.Controls.Add(this.deleteStandardScan);
			this.actionInfectedFiles.Controls.Add(this.rename);
			this.actionInfectedFiles.Controls.Add(this.clean);
			this.actionInfectedFiles.Controls.Add(this.reportOnly);
			this.actionInfectedFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("actionInfectedFiles.Dock")));
			this.actionInfectedFiles.Enabled = ((bool)(resources.GetObject("actionInfectedFiles.Enabled")));
			this.actionInfectedFiles.Font = ((System.Drawing.Font)(resources.GetObject("actionInfectedFiles.Font")));
			this.actionInfectedFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("actionInfectedFiles.ImeMode")));
			this.actionInfectedFiles.Location = ((System.Drawing.Point)(resources.GetObject("actionInfectedFiles.Location")));
			this.actionInfectedFiles.Name = "actionInfectedFiles";
			this.actionInfectedFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("actionInfectedFiles.RightToLeft")));
			this.actionInfectedFiles.Size = ((System.Drawing.Size)(resources.GetObject("actionInfectedFiles.Size")));
			this.actionInfectedFiles.TabIndex = ((int)(resources.GetObject("actionInfectedFiles.TabIndex")));
			this.actionInfectedFiles.TabStop = false;
			this.actionInfectedFiles.Text = resources.GetString("actionInfectedFiles.Text");
			this.actionInfectedFiles.Visible = ((bool)(resources.GetObject("actionInfectedFiles.Visible")));
			// 
			// deleteStandardScan
			// 
			this.deleteStandardScan.AccessibleDescription = resources.GetString("deleteStandardScan.AccessibleDescription");
			this.deleteStandardScan.AccessibleName = resources.GetString("deleteStandardScan.AccessibleName");
			this.deleteStandardScan.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("deleteStandardScan.Anchor")));
			this.deleteStandardScan.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("deleteStandardScan.Appearance")));
			this.deleteStandardScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("deleteStandardScan.BackgroundImage")));
			this.deleteStandardScan.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("deleteStandardScan.CheckAlign")));
			this.deleteStandardScan.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("deleteStandardScan.Dock")));
			this.deleteStandardScan.Enabled = ((bool)(resources.GetObject("deleteStandardScan.Enabled")));
			this.deleteStandardScan.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("deleteStandardScan.FlatStyle")));
			this.deleteStandardScan.Font = ((System.Drawing.Font)(resources.GetObject("deleteStandardScan.Font")));
			this.deleteStandardScan.Image = ((System.Drawing.Image)(resources.GetObject("deleteStandardScan.Image")));
			this.deleteStandardScan.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("deleteStandardScan.ImageAlign")));
			this.deleteStandardScan.ImageIndex = ((int)(resources.GetObject("deleteStandardScan.ImageIndex")));
			this.deleteStandardScan.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("deleteStandardScan.ImeMode")));
			this.deleteStandardScan.Location = ((System.Drawing.Point)(resources.GetObject("deleteStandardScan.Location")));
			this.deleteStandardScan.Name = "deleteStandardScan";
			this.deleteStandardScan.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("deleteStandardScan.RightToLeft")));
			this.deleteStandardScan.Size = ((System.Drawing.Size)(resources.GetObject("deleteStandardScan.Size")));
			this.deleteStandardScan.TabIndex = ((int)(resources.GetObject("deleteStandardScan.TabIndex")));
			this.deleteStandardScan.Text = resources.GetString("deleteStandardScan.Text");
			this.deleteStandardScan.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("deleteStandardScan.TextAlign")));
			this.deleteStandardScan.Visible = ((bool)(resources.GetObject("deleteStandardScan.Visible")));
			this.deleteStandardScan.CheckedChanged += new System.EventHandler(this.deleteStandardScan_CheckedChanged);
			// 
			// rename
			// 
			this.rename.AccessibleDescription = resources.GetString("rename.AccessibleDescription");
			this.rename.AccessibleName = resources.GetString("rename.AccessibleName");
			this.rename.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rename.Anchor")));
			this.rename.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rename.Appearance")));
			this.rename.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rename.BackgroundImage")));
			this.rename.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rename.CheckAlign")));
			this.rename.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rename.Dock")));
			this.rename.Enabled = ((bool)(resources.GetObject("rename.Enabled")));
			this.rename.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rename.FlatStyle")));
			this.rename.Font = ((System.Drawing.Font)(resources.GetObject("rename.Font")));
			this.rename.Image = ((System.Drawing.Image)(resources.GetObject("rename.Image")));
			this.rename.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rename.ImageAlign")));
			this.rename.ImageIndex = ((int)(resources.GetObject("rename.ImageIndex")));
			this.rename.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rename.ImeMode")));
			this.rename.Location = ((System.Drawing.Point)(resources.GetObject("rename.Location")));
			this.rename.Name = "rename";
			this.rename.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rename.RightToLeft")));
			this.rename.Size = ((System.Drawing.Size)(resources.GetObject("rename.Size")));
			this.rename.TabIndex = ((int)(resources.GetObject("rename.TabIndex")));
			this.rename.Text = resources.GetString("rename.Text");
			this.rename.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rename.TextAlign")));
			this.rename.Visible = ((bool)(resources.GetObject("rename.Visible")));
			this.rename.CheckedChanged += new System.EventHandler(this.rename_CheckedChanged);
			// 
			// clean
			// 
			this.clean.AccessibleDescription = resources.GetString("clean.AccessibleDescription");
			this.clean.AccessibleName = resources.GetString("clean.AccessibleName");
			this.clean.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("clean.Anchor")));
			this.clean.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("clean.Appearance")));
			this.clean.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("clean.BackgroundImage")));
			this.clean.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("clean.CheckAlign")));
			this.clean.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("clean.Dock")));
			this.clean.Enabled = ((bool)(resources.GetObject("clean.Enabled")));
			this.clean.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("clean.FlatStyle")));
			this.clean.Font = ((System.Drawing.Font)(resources.GetObject("clean.Font")));
			this.clean.Image = ((System.Drawing.Image)(resources.GetObject("clean.Image")));
			this.clean.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("clean.ImageAlign")));
			this.clean.ImageIndex = ((int)(resources.GetObject("clean.ImageIndex")));
			this.clean.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("clean.ImeMode")));
			this.clean.Location = ((System.Drawing.Point)(resources.GetObject("clean.Location")));
			this.clean.Name = "clean";
			this.clean.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("clean.RightToLeft")));
			this.clean.Size = ((System.Drawing.Size)(resources.GetObject("clean.Size")));
			this.clean.TabIndex = ((int)(resources.GetObject("clean.TabIndex")));
			this.clean.Text = resources.GetString("clean.Text");
			this.clean.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("clean.TextAlign")));
			this.clean.Visible = ((bool)(resources.GetObject("clean.Visible")));
			this.clean.CheckedChanged += new System.EventHandler(this.clean_CheckedChanged);
			// 
			// reportOnly
			// 
			this.reportOnly.AccessibleDescription = resources.GetString("reportOnly.AccessibleDescription");
			this.reportOnly.AccessibleName = resources.GetString("reportOnly.AccessibleName");
			this.reportOnly.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("reportOnly.Anchor")));
			this.reportOnly.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("reportOnly.Appearance")));
			this.reportOnly.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("reportOnly.BackgroundImage")));
			this.reportOnly.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("reportOnly.CheckAlign")));
			this.reportOnly.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("reportOnly.Dock")));
			this.reportOnly.Enabled = ((bool)(resources.GetObject("reportOnly.Enabled")));
			this.reportOnly.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("reportOnly.FlatStyle")));
			this.reportOnly.Font = ((System.Drawing.Font)(resources.GetObject("reportOnly.Font")));
			this.reportOnly.Image = ((System.Drawing.Image)(resources.GetObject("reportOnly.Image")));
			this.reportOnly.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("reportOnly.ImageAlign")));
			this.reportOnly.ImageIndex = ((int)(resources.GetObject("reportOnly.ImageIndex")));
			this.reportOnly.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("reportOnly.ImeMode")));
			this.reportOnly.Location = ((System.Drawing.Point)(resources.GetObject("reportOnly.Location")));
			this.reportOnly.Name = "reportOnly";
			this.reportOnly.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("reportOnly.RightToLeft")));
			this.reportOnly.Size = ((System.Drawing.Size)(resources.GetObject("reportOnly.Size")));
			this.reportOnly.TabIndex = ((int)(resources.GetObject("reportOnly.TabIndex")));
			this.reportOnly.Text = resources.GetString("reportOnly.Text");
			this.reportOnly.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("reportOnly.TextAlign")));
			this.reportOnly.Visible = ((bool)(resources.GetObject("reportOnly.Visible")));
			this.reportOnly.CheckedChanged += new System.EventHandler(this.reportOnly_CheckedChanged);
			// 
			// OP_CleaningOptions
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.systemCleaning);
			this.Controls.Add(this.actionUncleanableFiles);
			this.Controls.Add(this.actionInfectedFiles);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "OP_CleaningOptions";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Load += new System.EventHandler(this.OP_CleaningOptions_Load);
			this.actionUncleanableFiles.ResumeLayout(false);
			this.actionInfectedFiles.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#region IFocusedHelp Members
		public string HelpTopic
		{
			// Relative help page shown for this pane.
			get { return "/EZPGeneric/default_action_infected.htm"; }
		}
		#endregion

		#region OptionPane Members
		public override bool verifyInteractive()
		{
			// Always passes, because each radio maps to one fixed action and there is no free
			// input to reject.
			return true;
		}
		public override bool hasChanges()
		// Determine whether changes have been made
		{
			bool check = false;

			VetConf.typeVet_Options vo = VetConf.getVetOptions();
			// check is already true if only the checkbox differs from the stored flag.
			check = ! (vo.Action.bSystemCleaning == this.systemCleaning.Checked);

			VetConf.typeAction uncleanable = vo.Action.Uncleanable;
			// Writes the checked radio into the fetched options so it can be compared with the
			// saved value. If no radio is checked, the field keeps its value and counts as
			// unchanged. Example: stored fa_Rename with Delete checked sets the field to fa_Delete
			// and check to true.
			if      (uncleanableDelete.Checked)     vo.Action.Uncleanable = VetConf.typeAction.fa_Delete;
			else if (uncleanableRename.Checked)     vo.Action.Uncleanable = VetConf.typeAction.fa_Rename;
			else if (uncleanableReportOnly.Checked) vo.Action.Uncleanable = VetConf.typeAction.fa_ReportOnly;
			check |= ! (uncleanable == vo.Action.Uncleanable);

			VetConf.typeAction infected = vo.Action.Infected;
			if      (deleteStandardScan.Checked)    vo.Action.Infected = VetConf.typeAction.fa_Delete;
			else if (rename.Checked)                vo.Action.Infected = VetConf.typeAction.fa_Rename;
			else if (clean.Checked)                 vo.Action.Infected = VetConf.typeAction.fa_Clean;
			else if (reportOnly.Checked)            vo.Action.Infected = VetConf.typeAction.fa_ReportOnly;
			check |= ! (infected == vo.Action.Infected);

			return check;
		}
		public override bool modifyOptions(OptionsBundle ob)
		{
			return modifyOptions(ob.vet);
		}
		/// <summary>
		/// The radio order sets precedence if more than one is checked, and a group with none
		/// checked leaves its field as it was.
		/// </summary>
		private bool modifyOptions(VetConf.typeVet_Options vo)
		{
			vo.Action.bSystemCleaning = this.systemCleaning.Checked;

			if      (uncleanableDelete.Checked)     vo.Action.Uncleanable = VetConf.typeAction.fa_Delete;
			else if (uncleanableRename.Checked)     vo.Action.Uncleanable = VetConf.typeAction.fa_Rename;
			else if (uncleanableReportOnly.Checked) vo.Action.Uncleanable = VetConf.typeAction.fa_ReportOnly;

			if      (deleteStandardScan.Checked)    vo.Action.Infected = VetConf.typeAction.fa_Delete;
			else if (rename.Checked)                vo.Action.Infected = VetConf.typeAction.fa_Rename;
			else if (clean.Checked)                 vo.Action.Infected = VetConf.typeAction.fa_Clean;
			else if (reportOnly.Checked)            vo.Action.Infected = VetConf.typeAction.fa_ReportOnly;

			// hasChanges rereads VetConf rather than vo, so the flag tells whether the controls
			// differ from the options VetConf returns.
			vo.Action.bChanged = hasChanges();
			return vo.Action.bChanged;
		}
		public override bool commitChanges()
		{
			VetConf.typeVet_Options vo = VetConf.getVetOptions();
			// Runs before setVetOptions, so bChanged is computed before vo is stored.
			modifyOptions(vo);
			VetConf.setVetOptions(vo);
			return vo.Action.bChanged;
		}
		public override void setEnablements()
		{
			// The uncleanable actions and system cleaning take effect only when the infected
			// action is clean, so they are greyed out otherwise.
			this.actionUncleanableFiles.Enabled = this.clean.Checked;
			this.uncleanableDelete.Enabled      = this.clean.Checked;
			this.uncleanableRename.Enabled      = this.clean.Checked;
			this.uncleanableReportOnly.Enabled  = this.clean.Checked;
			this.systemCleaning.Enabled         = this.clean.Checked;
		}
		#endregion

		/// <summary>
		/// Unchecking a radio also fires CheckedChanged, so one switch calls setEnablements twice,
		/// and both calls give the same result.
		/// </summary>
		private void reportOnly_CheckedChanged(object sender, System.EventArgs e)
		{
			setEnablements();
		}
		private void clean_CheckedChanged(object sender, System.EventArgs e)
		{
			setEnablements();
		}
		private void rename_CheckedChanged(object sender, System.EventArgs e)
		{
			setEnablements();
		}
		private void deleteStandardScan_CheckedChanged(object sender, System.EventArgs e)
		{
			setEnablements();
		}
		private void OP_CleaningOptions_Load(object sender, System.EventArgs e)
		{
			// Skipped in the designer so that VetConf is not read there, but setEnablements still
			// runs.
			if (!this.DesignMode)
			{
				VetConf.typeVet_Options vo = VetConf.getVetOptions();
				this.systemCleaning.Checked    = vo.Action.bSystemCleaning;

				// Each radio is compared against a single value, so a stored action that matches
				// no radio leaves the group with nothing checked.
				this.uncleanableDelete.Checked     = (vo.Action.Uncleanable == VetConf.typeAction.fa_Delete);
				this.uncleanableRename.Checked     = (vo.Action.Uncleanable == VetConf.typeAction.fa_Rename);
				this.uncleanableReportOnly.Checked = (vo.Action.Uncleanable == VetConf.typeAction.fa_ReportOnly);

				this.deleteStandardScan.Checked = (vo.Action.Infected == VetConf.typeAction.fa_Delete);
				this.rename.Checked             = (vo.Action.Infected == VetConf.typeAction.fa_Rename);
				this.clean.Checked              = (vo.Action.Infected == VetConf.typeAction.fa_Clean);
				this.reportOnly.Checked         = (vo.Action.Infected == VetConf.typeAction.fa_ReportOnly);
			}

			setEnablements();
		}
	}
}
