/*
 * An option pane that shows and edits how resident scanning treats infected files and files that
 * cannot be cleaned. On Load it fills its check box and radio buttons from VetConf's resident
 * options. hasChanges compares the controls with the stored options. modifyOptions writes the
 * controls into a typeResident_Options, and commitChanges stores that back through VetConf.
 * setEnablements runs whenever a radio button for infected files changes. It enables the
 * uncleanable choices and system cleaning only while cleaning is the action for infected files.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace VetGUI
{
	/// <summary>
	/// Also supplies a help topic through IFocusedHelp.
	/// </summary>
	public class OP_RealTimeFileInfectionActions : OptionPane, IFocusedHelp
	{
      /// <summary>
      /// Mirrors ro.bSystemCleaning; like the uncleanable group it is only enabled while cleanFile
      /// is checked.
      /// </summary>
      private System.Windows.Forms.CheckBox systemCleaning;
      /// <summary>
      /// Radio buttons here map to ro.Uncleanable; the group is enabled only while cleanFile is
      /// checked.
      /// </summary>
      private System.Windows.Forms.GroupBox actionUncleanable;
      private System.Windows.Forms.RadioButton unclReportAndDeny;
      private System.Windows.Forms.RadioButton unclReportOnly;
      /// <summary>
      /// Radio buttons here map to ro.Infected: fa_Clean, fa_ReportDeny or fa_ReportOnly.
      /// </summary>
      private System.Windows.Forms.GroupBox actionInfectedFiles;
      private System.Windows.Forms.RadioButton cleanFile;
      private System.Windows.Forms.RadioButton reportAndDeny;
      private System.Windows.Forms.RadioButton reportOnly;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      public OP_RealTimeFileInfectionActions()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing && components != null )
            components.Dispose();
         base.Dispose( disposing );
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         ResourceManager resources = new System.Resources.ResourceManager(typeof(OP_RealTimeFileInfectionActions));
         this.systemCleaning = new System.Windows.Forms.CheckBox();
         this.actionUncleanable = new System.Windows.Forms.GroupBox();
         this.unclReportAndDeny = new System.Windows.Forms.RadioButton();
         this.unclReportOnly = new System.Windows.Forms.RadioButton();
         this.actionInfectedFiles = new System.Windows.Forms.GroupBox();
         this.cleanFile = new System.Windows.Forms.RadioButton();
         this.reportAndDeny = new System.Windows.Forms.RadioButton();
         this.reportOnly = new System.Windows.Forms.RadioButton();
         this.actionUncleanable.SuspendLayout();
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
         // actionUncleanable
         // 
         this.actionUncleanable.AccessibleDescription = resources.GetString("actionUncleanable.AccessibleDescription");
         this.actionUncleanable.AccessibleName = resources.GetString("actionUncleanable.AccessibleName");
         this.actionUncleanable.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("actionUncleanable.Anchor")));
         this.actionUncleanable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("actionUncleanable.BackgroundImage")));
         this.actionUncleanable.Controls.Add(this.unclReportAndDeny);
         this.actionUncleanable.Controls.Add(this.unclReportOnly);
         this.actionUncleanable.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("actionUncleanable.Dock")));
         this.actionUncleanable.Enabled = ((bool)(resources.GetObject("actionUncleanable.Enabled")));
         this.actionUncleanable.Font = ((System.Drawing.Font)(resources.GetObject("actionUncleanable.Font")));
         this.actionUncleanable.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("actionUncleanable.ImeMode")));
         this.actionUncleanable.Location = ((System.Drawing.Point)(resources.GetObject("actionUncleanable.Location")));
         this.actionUncleanable.Name = "actionUncleanable";
         this.actionUncleanable.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("actionUncleanable.RightToLeft")));
         this.actionUncleanable.Size = ((System.Drawing.Size)(resources.GetObject("actionUncleanable.Size")));
         this.actionUncleanable.TabIndex = ((int)(resources.GetObject("actionUncleanable.TabIndex")));
         this.actionUncleanable.TabStop = false;
         this.actionUncleanable.Text = resources.GetString("actionUncleanable.Text");
         this.actionUncleanable.Visible = ((bool)(resources.GetObject("actionUncleanable.Visible")));
         // 
         // unclReportAndDeny
         // 
         this.unclReportAndDeny.AccessibleDescription = resources.GetString("unclReportAndDeny.AccessibleDescription");
         this.unclReportAndDeny.AccessibleName = resources.GetString("unclReportAndDeny.AccessibleName");
         this.unclReportAndDeny.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("unclReportAndDeny.Anchor")));
         this.unclReportAndDeny.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("unclReportAndDeny.Appearance")));
         this.unclReportAndDeny.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("unclReportAndDeny.BackgroundImage")));
         this.unclReportAndDeny.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("unclReportAndDeny.CheckAlign")));
         this.unclReportAndDeny.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("unclReportAndDeny.Dock")));
         this.unclReportAndDeny.Enabled = ((bool)(resources.GetObject("unclReportAndDeny.Enabled")));
         this.unclReportAndDeny.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("unclReportAndDeny.FlatStyle")));
         this.unclReportAndDeny.Font = ((System.Drawing.Font)(resources.GetObject("unclReportAndDeny.Font")));
         this.unclReportAndDeny.Image = ((System.Drawing.Image)(resources.GetObject("unclReportAndDeny.Image")));
         this.unclReportAndDeny.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("unclReportAndDeny.ImageAlign")));
         this.unclReportAndDeny.ImageIndex = ((int)(resources.GetObject("unclReportAndDeny.ImageIndex")));
         this.unclReportAndDeny.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("unclReportAndDeny.ImeMode")));
         this.unclReportAndDeny.Location = ((System.Drawing.Point)(resources.GetObject("unclReportAndDeny.Location")));
         this.unclReportAndDeny.Name = "unclReportAndDeny";
         this.unclReportAndDeny.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("unclReportAndDeny.RightToLeft")));
         this.unclReportAndDeny.Size = ((System.Drawing.Size)(resources.GetObject("unclReportAndDeny.Size")));
         this.unclReportAndDeny.TabIndex = ((int)(resources.GetObject("unclReportAndDeny.TabIndex")));
         this.unclReportAndDeny.Text = resources.GetString("unclReportAndDeny.Text");
         this.unclReportAndDeny.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("unclReportAndDeny.TextAlign")));
         this.unclReportAndDeny.Visible = ((bool)(resources.GetObject("unclReportAndDeny.Visible")));
         // 
         // unclReportOnly
         // 
         this.unclReportOnly.AccessibleDescription = resources.GetString("unclReportOnly.AccessibleDescription");
         this.unclReportOnly.AccessibleName = resources.GetString("unclReportOnly.AccessibleName");
         this.unclReportOnly.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("unclReportOnly.Anchor")));
         this.unclReportOnly.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("unclReportOnly.Appearance")));
         this.unclReportOnly.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("unclReportOnly.BackgroundImage")));
         this.unclReportOnly.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("unclReportOnly.CheckAlign")));
         this.unclReportOnly.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("unclReportOnly.Dock")));
         this.unclReportOnly.Enabled = ((bool)(resources.GetObject("unclReportOnly.Enabled")));
         this.unclReportOnly.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("unclReportOnly.FlatStyle")));
         this.unclReportOnly.Font = ((System.Drawing.Font)(resources.GetObject("unclReportOnly.Font")));
         this.unclReportOnly.Image = ((System.Drawing.Image)(resources.GetObject("unclReportOnly.Image")));
         this.unclReportOnly.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("unclReportOnly.ImageAlign")));
         this.unclReportOnly.ImageIndex = ((int)(resources.GetObject("unclReportOnly.ImageIndex")));
         this.unclReportOnly.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("unclReportOnly.ImeMode")));
         this.unclReportOnly.Location = ((System.Drawing.Point)(resources.GetObject("unclReportOnly.Location")));
         this.unclReportOnly.Name = "unclReportOnly";
         this.unclReportOnly.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("unclReportOnly.RightToLeft")));
         this.unclReportOnly.Size = ((System.Drawing.Size)(resources.GetObject("unclReportOnly.Size")));
         this.unclReportOnly.TabIndex = ((int)(resources.GetObject("unclReportOnly.TabIndex")));
         this.unclReportOnly.Text = resources.GetString("unclReportOnly.Text");
         this.unclReportOnly.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("unclReportOnly.TextAlign")));
         this.unclReportOnly.Visible = ((bool)(resources.GetObject("unclReportOnly.Visible")));
         // 
         // actionInfectedFiles
         // 
         this.actionInfectedFiles.AccessibleDescription = resources.GetString("actionInfectedFiles.AccessibleDescription");
         this.actionInfectedFiles.AccessibleName = resources.GetString("actionInfectedFiles.AccessibleName");
         this.actionInfectedFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("actionInfectedFiles.Anchor")));
         this.actionInfectedFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("actionInfectedFiles.BackgroundImage")));
         this.actionInfectedFiles.Controls.Add(this.cleanFile);
         this.actionInfectedFiles.Controls.Add(this.reportAndDeny);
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
         // cleanFile
         // 
         this.cleanFile.AccessibleDescription = resources.GetString("cleanFile.AccessibleDescription");
         this.cleanFile.AccessibleName = resources.GetString("cleanFile.AccessibleName");
         this.cleanFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cleanFile.Anchor")));
         this.cleanFile.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cleanFile.Appearance")));
         this.cleanFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cleanFile.BackgroundImage")));
         this.cleanFile.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cleanFile.CheckAlign")));
         this.cleanFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cleanFile.Dock")));
         this.cleanFile.Enabled = ((bool)(resources.GetObject("cleanFile.Enabled")));
         this.cleanFile.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cleanFile.FlatStyle")));
         this.cleanFile.Font = ((System.Drawing.Font)(resources.GetObject("cleanFile.Font")));
         this.cleanFile.Image = ((System.Drawing.Image)(resources.GetObject("cleanFile.Image")));
         this.cleanFile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cleanFile.ImageAlign")));
         this.cleanFile.ImageIndex = ((int)(resources.GetObject("cleanFile.ImageIndex")));
         this.cleanFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cleanFile.ImeMode")));
         this.cleanFile.Location = ((System.Drawing.Point)(resources.GetObject("cleanFile.Location")));
         this.cleanFile.Name = "cleanFile";
         this.cleanFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cleanFile.RightToLeft")));
         this.cleanFile.Size = ((System.Drawing.Size)(resources.GetObject("cleanFile.Size")));
         this.cleanFile.TabIndex = ((int)(resources.GetObject("cleanFile.TabIndex")));
         this.cleanFile.Text = resources.GetString("cleanFile.Text");
         this.cleanFile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cleanFile.TextAlign")));
         this.cleanFile.Visible = ((bool)(resources.GetObject("cleanFile.Visible")));
         this.cleanFile.CheckedChanged += new System.EventHandler(this.cleanFile_CheckedChanged);
         // 
         // reportAndDeny
         // 
         this.reportAndDeny.AccessibleDescription = resources.GetString("reportAndDeny.AccessibleDescription");
         this.reportAndDeny.AccessibleName = resources.GetString("reportAndDeny.AccessibleName");
         this.reportAndDeny.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("reportAndDeny.Anchor")));
         this.reportAndDeny.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("reportAndDeny.Appearance")));
         this.reportAndDeny.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("reportAndDeny.BackgroundImage")));
         this.reportAndDeny.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("reportAndDeny.CheckAlign")));
         this.reportAndDeny.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("reportAndDeny.Dock")));
         this.reportAndDeny.Enabled = ((bool)(resources.GetObject("reportAndDeny.Enabled")));
         this.reportAndDeny.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("reportAndDeny.FlatStyle")));
         this.reportAndDeny.Font = ((System.Drawing.Font)(resources.GetObject("reportAndDeny.Font")));
         this.reportAndDeny.Image = ((System.Drawing.Image)(resources.GetObject("reportAndDeny.Image")));
         this.reportAndDeny.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("reportAndDeny.ImageAlign")));
         this.reportAndDeny.ImageIndex = ((int)(resources.GetObject("reportAndDeny.ImageIndex")));
         this.reportAndDeny.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("reportAndDeny.ImeMode")));
         this.reportAndDeny.Location = ((System.Drawing.Point)(resources.GetObject("reportAndDeny.Location")));
         this.reportAndDeny.Name = "reportAndDeny";
         this.reportAndDeny.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("reportAndDeny.RightToLeft")));
         this.reportAndDeny.Size = ((System.Drawing.Size)(resources.GetObject("reportAndDeny.Size")));
         this.reportAndDeny.TabIndex = ((int)(resources.GetObject("reportAndDeny.TabIndex")));
         this.reportAndDeny.Text = resources.GetString("reportAndDeny.Text");
         this.reportAndDeny.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("reportAndDeny.TextAlign")));
         this.reportAndDeny.Visible = ((bool)(resources.GetObject("reportAndDeny.Visible")));
         this.reportAndDeny.CheckedChanged += new System.EventHandler(this.reportAndDeny_CheckedChanged);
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
         // OP_RealTimeFileInfectionActions
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.systemCleaning);
         this.Controls.Add(this.actionUncleanable);
         this.Controls.Add(this.actionInfectedFiles);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "OP_RealTimeFileInfectionActions";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.Load += new System.EventHandler(this.OP_RealTimeFileInfectionActions_Load);
         this.actionUncleanable.ResumeLayout(false);
         this.actionInfectedFiles.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion

		public String HelpTopic
		{
			get	{ return "/EZPGeneric/file_virus_actions_tab.htm"; }
		}

      /// <summary>
      /// Only the Enabled state changes here, never Checked, so disabled controls keep their last
      /// values and modifyOptions still writes them.
      /// </summary>
      public override void setEnablements()
      {
         actionUncleanable.Enabled = cleanFile.Checked;
         unclReportAndDeny.Enabled = cleanFile.Checked;
         unclReportOnly.Enabled = cleanFile.Checked;
         systemCleaning.Enabled = cleanFile.Checked;
      }

      public override bool verifyInteractive()
      {
         return true;
      }

      /// <summary>
      /// Each radio button is tested both ways. For example, if stored Infected is fa_Clean and the
      /// user picks reportOnly, the unchecked cleanFile test returns true.
      /// </summary>
      public override bool hasChanges()
      {
         VetConf.typeResident_Options ro;
         ro = VetConf.getResidentOptions();

         if (ro.bSystemCleaning != systemCleaning.Checked) return true;

         if (unclReportAndDeny.Checked && ro.Uncleanable != VetConf.typeAction.fa_ReportDeny) return true;
         if (!unclReportAndDeny.Checked && ro.Uncleanable == VetConf.typeAction.fa_ReportDeny) return true;
         if (unclReportOnly.Checked && ro.Uncleanable != VetConf.typeAction.fa_ReportOnly) return true;
         if (!unclReportOnly.Checked && ro.Uncleanable == VetConf.typeAction.fa_ReportOnly) return true;

         if (cleanFile.Checked && ro.Infected != VetConf.typeAction.fa_Clean) return true;
         if (!cleanFile.Checked && ro.Infected == VetConf.typeAction.fa_Clean) return true;

         if (reportAndDeny.Checked && ro.Infected != VetConf.typeAction.fa_ReportDeny) return true;
         if (!reportAndDeny.Checked && ro.Infected == VetConf.typeAction.fa_ReportDeny) return true;

         if (reportOnly.Checked && ro.Infected != VetConf.typeAction.fa_ReportOnly) return true;
         if (!reportOnly.Checked && ro.Infected == VetConf.typeAction.fa_ReportOnly) return true;

         return false;
      }

      public override bool modifyOptions(OptionsBundle ob)
      {
         return modifyOptions(ob.resident);
      }

      /// <summary>
      /// The result is computed before ro is written, so it reflects the controls against the
      /// stored options. If no radio button in a group is checked, that field keeps its prior
      /// value.
      /// </summary>
      public bool modifyOptions(VetConf.typeResident_Options ro)
      {
         bool ret = hasChanges();

         ro.bSystemCleaning = systemCleaning.Checked;
         
         if (unclReportAndDeny.Checked) ro.Uncleanable = VetConf.typeAction.fa_ReportDeny;
         else if (unclReportOnly.Checked) ro.Uncleanable = VetConf.typeAction.fa_ReportOnly;

         if (cleanFile.Checked) ro.Infected = VetConf.typeAction.fa_Clean;
         else if (reportAndDeny.Checked) ro.Infected = VetConf.typeAction.fa_ReportDeny;
         else if (reportOnly.Checked) ro.Infected = VetConf.typeAction.fa_ReportOnly;

         return ret;
      }

      public override bool commitChanges()
      {
         VetConf.typeResident_Options ro;

         ro = VetConf.getResidentOptions();
         bool ret = modifyOptions(ro);
         // The OR keeps an earlier pending change flagged when this commit finds nothing new.
         ro.bChanged |= ret;
         VetConf.setResidentOptions(ro);

         return ret;
      }

      private void OP_RealTimeFileInfectionActions_Load(object sender, System.EventArgs e)
      {
         // In the designer the pane is left unfilled rather than reading configuration. A stored
         // value that matches none of the actions leaves every radio button in that group
         // unchecked.
         if (!DesignMode)
         {
            VetConf.typeResident_Options ro;
            ro = VetConf.getResidentOptions();

            systemCleaning.Checked = ro.bSystemCleaning;
            unclReportAndDeny.Checked = (ro.Uncleanable == VetConf.typeAction.fa_ReportDeny);
            unclReportOnly.Checked = (ro.Uncleanable == VetConf.typeAction.fa_ReportOnly);
            // A change to cleanFile.Checked fires its CheckedChanged handler, which brings the
            // enablements in line with the loaded action.
            cleanFile.Checked = (ro.Infected == VetConf.typeAction.fa_Clean);
            reportAndDeny.Checked = (ro.Infected == VetConf.typeAction.fa_ReportDeny);
            reportOnly.Checked = (ro.Infected == VetConf.typeAction.fa_ReportOnly);
         }
      }

      private void reportOnly_CheckedChanged(object sender, System.EventArgs e)
      {
         setEnablements();
      }

      private void reportAndDeny_CheckedChanged(object sender, System.EventArgs e)
      {
         setEnablements();
      }

      /// <summary>
      /// Checking one radio button in a group also unchecks another, so setEnablements can run
      /// twice for one click; it has no side effects beyond Enabled.
      /// </summary>
      private void cleanFile_CheckedChanged(object sender, System.EventArgs e)
      {
         setEnablements();
      }
	}
}
