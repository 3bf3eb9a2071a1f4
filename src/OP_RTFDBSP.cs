/*
 * An options pane for the resident options. It offers three radio buttons that pick a bad boot
 * sector level and a check box for the boot sector replace flag. On load it copies the stored
 * resident options from VetConf into these controls. hasChanges compares the controls against a
 * fresh read of those options. modifyOptions writes the control state into a resident options
 * value, and commitChanges reads, modifies and stores the options back through VetConf.
 */
namespace VetGUI
{
  using System;
  using System.Drawing;
  using System.ComponentModel;
  using System.Windows.Forms;

  /// <summary>
  /// Option pane r/t disk actions
  /// </summary>
  public class OP_RTFDBSP : OptionPane, IFocusedHelp
  {
    /// <summary>
    /// Mirrors ro.bBSReplace: it is set from that flag on load and written back to it in
    /// modifyOptions.
    /// </summary>
    private System.Windows.Forms.CheckBox replaceBootSector;
    private System.Windows.Forms.GroupBox badBootSector;
    /// <summary>
    /// Each of these three radio buttons stands for one BadBoot level: Unknown, Invalid or Virus.
    /// They share the badBootSector group box, so when the user checks one, the others in it are
    /// cleared.
    /// </summary>
    private System.Windows.Forms.RadioButton unknownInvBootSectorKnownVirus;
    private System.Windows.Forms.RadioButton invalidBootSectorKnownVirus;
    private System.Windows.Forms.RadioButton knownVirus;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    /// <summary>c'tor.</summary>
    public OP_RTFDBSP()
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

    #region Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OP_RTFDBSP));
      this.replaceBootSector = new System.Windows.Forms.CheckBox();
      this.badBootSector = new System.Windows.Forms.GroupBox();
      this.unknownInvBootSectorKnownVirus = new System.Windows.Forms.RadioButton();
      this.invalidBootSectorKnownVirus = new System.Windows.Forms.RadioButton();
      this.knownVirus = new System.Windows.Forms.RadioButton();
      this.badBootSector.SuspendLayout();
      this.SuspendLayout();
      // 
      // replaceBootSector
      // 
      this.replaceBootSector.AccessibleDescription = resources.GetString("replaceBootSector.AccessibleDescription");
      this.replaceBootSector.AccessibleName = resources.GetString("replaceBootSector.AccessibleName");
      this.replaceBootSector.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("replaceBootSector.Anchor")));
      this.replaceBootSector.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("replaceBootSector.Appearance")));
      this.replaceBootSector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("replaceBootSector.BackgroundImage")));
      this.replaceBootSector.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("replaceBootSector.CheckAlign")));
      this.replaceBootSector.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("replaceBootSector.Dock")));
      this.replaceBootSector.Enabled = ((bool)(resources.GetObject("replaceBootSector.Enabled")));
      this.replaceBootSector.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("replaceBootSector.FlatStyle")));
      this.replaceBootSector.Font = ((System.Drawing.Font)(resources.GetObject("replaceBootSector.Font")));
      this.replaceBootSector.Image = ((System.Drawing.Image)(resources.GetObject("replaceBootSector.Image")));
      this.replaceBootSector.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("replaceBootSector.ImageAlign")));
      this.replaceBootSector.ImageIndex = ((int)(resources.GetObject("replaceBootSector.ImageIndex")));
      this.replaceBootSector.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("replaceBootSector.ImeMode")));
      this.replaceBootSector.Location = ((System.Drawing.Point)(resources.GetObject("replaceBootSector.Location")));
      this.replaceBootSector.Name = "replaceBootSector";
      this.replaceBootSector.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("replaceBootSector.RightToLeft")));
      this.replaceBootSector.Size = ((System.Drawing.Size)(resources.GetObject("replaceBootSector.Size")));
      this.replaceBootSector.TabIndex = ((int)(resources.GetObject("replaceBootSector.TabIndex")));
      this.replaceBootSector.Text = resources.GetString("replaceBootSector.Text");
      this.replaceBootSector.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("replaceBootSector.TextAlign")));
      this.replaceBootSector.Visible = ((bool)(resources.GetObject("replaceBootSector.Visible")));
      // 
      // badBootSector
      // 
      this.badBootSector.AccessibleDescription = resources.GetString("badBootSector.AccessibleDescription");
      this.badBootSector.AccessibleName = resources.GetString("badBootSector.AccessibleName");
      this.badBootSector.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("badBootSector.Anchor")));
      this.badBootSector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("badBootSector.BackgroundImage")));
      this.badBootSector.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                this.unknownInvBootSectorKnownVirus,
                                                                                this.invalidBootSectorKnownVirus,
                                                                                this.knownVirus});
      this.badBootSector.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("badBootSector.Dock")));
      this.badBootSector.Enabled = ((bool)(resources.GetObject("badBootSector.Enabled")));
      this.badBootSector.Font = ((System.Drawing.Font)(resources.GetObject("badBootSector.Font")));
      this.badBootSector.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("badBootSector.ImeMode")));
      this.badBootSector.Location = ((System.Drawing.Point)(resources.GetObject("badBootSector.Location")));
      this.badBootSector.Name = "badBootSector";
      this.badBootSector.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("badBootSector.RightToLeft")));
      this.badBootSector.Size = ((System.Drawing.Size)(resources.GetObject("badBootSector.Size")));
      this.badBootSector.TabIndex = ((int)(resources.GetObject("badBootSector.TabIndex")));
      this.badBootSector.TabStop = false;
      this.badBootSector.Text = resources.GetString("badBootSector.Text");
      this.badBootSector.Visible = ((bool)(resources.GetObject("badBootSector.Visible")));
      // 
      // unknownInvBootSectorKnownVirus
      // 
      this.unknownInvBootSectorKnownVirus.AccessibleDescription = resources.GetString("unknownInvBootSectorKnownVirus.AccessibleDescription");
      this.unknownInvBootSectorKnownVirus.AccessibleName = resources.GetString("unknownInvBootSectorKnownVirus.AccessibleName");
      this.unknownInvBootSectorKnownVirus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("unknownInvBootSectorKnownVirus.Anchor")));
      this.unknownInvBootSectorKnownVirus.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("unknownInvBootSectorKnownVirus.Appearance")));
      this.unknownInvBootSectorKnownVirus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("unknownInvBootSectorKnownVirus.BackgroundImage")));
      this.unknownInvBootSectorKnownVirus.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("unknownInvBootSectorKnownVirus.CheckAlign")));
      this.unknownInvBootSectorKnownVirus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("unknownInvBootSectorKnownVirus.Dock")));
      this.unknownInvBootSectorKnownVirus.Enabled = ((bool)(resources.GetObject("unknownInvBootSectorKnownVirus.Enabled")));
      this.unknownInvBootSectorKnownVirus.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("unknownInvBootSectorKnownVirus.FlatStyle")));
      this.unknownInvBootSectorKnownVirus.Font = ((System.Drawing.Font)(resources.GetObject("unknownInvBootSectorKnownVirus.Font")));
      this.unknownInvBootSectorKnownVirus.Image = ((System.Drawing.Image)(resources.GetObject("unknownInvBootSectorKnownVirus.Image")));
      this.unknownInvBootSectorKnownVirus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("unknownInvBootSectorKnownVirus.ImageAlign")));
      this.unknownInvBootSectorKnownVirus.ImageIndex = ((int)(resources.GetObject("unknownInvBootSectorKnownVirus.ImageIndex")));
      this.unknownInvBootSectorKnownVirus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("unknownInvBootSectorKnownVirus.ImeMode")));
      this.unknownInvBootSectorKnownVirus.Location = ((System.Drawing.Point)(resources.GetObject("unknownInvBootSectorKnownVirus.Location")));
      this.unknownInvBootSectorKnownVirus.Name = "unknownInvBootSectorKnownVirus";
      this.unknownInvBootSectorKnownVirus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("unknownInvBootSectorKnownVirus.RightToLeft")));
      this.unknownInvBootSectorKnownVirus.Size = ((System.Drawing.Size)(resources.GetObject("unknownInvBootSectorKnownVirus.Size")));
      this.unknownInvBootSectorKnownVirus.TabIndex = ((int)(resources.GetObject("unknownInvBootSectorKnownVirus.TabIndex")));
      this.unknownInvBootSectorKnownVirus.Text = resources.GetString("unknownInvBootSectorKnownVirus.Text");
      this.unknownInvBootSectorKnownVirus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("unknownInvBootSectorKnownVirus.TextAlign")));
      this.unknownInvBootSectorKnownVirus.Visible = ((bool)(resources.GetObject("unknownInvBootSectorKnownVirus.Visible")));
      // 
      // invalidBootSectorKnownVirus
      // 
      this.invalidBootSectorKnownVirus.AccessibleDescription = resources.GetString("invalidBootSectorKnownVirus.AccessibleDescription");
      this.invalidBootSectorKnownVirus.AccessibleName = resources.GetString("invalidBootSectorKnownVirus.AccessibleName");
      this.invalidBootSectorKnownVirus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("invalidBootSectorKnownVirus.Anchor")));
      this.invalidBootSectorKnownVirus.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("invalidBootSectorKnownVirus.Appearance")));
      this.invalidBootSectorKnownVirus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("invalidBootSectorKnownVirus.BackgroundImage")));
      this.invalidBootSectorKnownVirus.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("invalidBootSectorKnownVirus.CheckAlign")));
      this.invalidBootSectorKnownVirus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("invalidBootSectorKnownVirus.Dock")));
      this.invalidBootSectorKnownVirus.Enabled = ((bool)(resources.GetObject("invalidBootSectorKnownVirus.Enabled")));
      this.invalidBootSectorKnownVirus.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("invalidBootSectorKnownVirus.FlatStyle")));
      this.invalidBootSectorKnownVirus.Font = ((System.Drawing.Font)(resources.GetObject("invalidBootSectorKnownVirus.Font")));
      this.invalidBootSectorKnownVirus.Image = ((System.Drawing.Image)(resources.GetObject("invalidBootSectorKnownVirus.Image")));
      this.invalidBootSectorKnownVirus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("invalidBootSectorKnownVirus.ImageAlign")));
      this.invalidBootSectorKnownVirus.ImageIndex = ((int)(resources.GetObject("invalidBootSectorKnownVirus.ImageIndex")));
      this.invalidBootSectorKnownVirus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("invalidBootSectorKnownVirus.ImeMode")));
      this.invalidBootSectorKnownVirus.Location = ((System.Drawing.Point)(resources.GetObject("invalidBootSectorKnownVirus.Location")));
      this.invalidBootSectorKnownVirus.Name = "invalidBootSectorKnownVirus";
      this.invalidBootSectorKnownVirus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("invalidBootSectorKnownVirus.RightToLeft")));
      this.invalidBootSectorKnownVirus.Size = ((System.Drawing.Size)(resources.GetObject("invalidBootSectorKnownVirus.Size")));
      this.invalidBootSectorKnownVirus.TabIndex = ((int)(resources.GetObject("invalidBootSectorKnownVirus.TabIndex")));
      this.invalidBootSectorKnownVirus.Text = resources.GetString("invalidBootSectorKnownVirus.Text");
      this.invalidBootSectorKnownVirus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("invalidBootSectorKnownVirus.TextAlign")));
      this.invalidBootSectorKnownVirus.Visible = ((bool)(resources.GetObject("invalidBootSectorKnownVirus.Visible")));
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
      // OP_RTFDBSP
      // 
      this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
      this.AccessibleName = resources.GetString("$this.AccessibleName");
      this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
      this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
      this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.Controls.Add(this.replaceBootSector);
      this.Controls.Add(this.badBootSector);
      this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
      this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
      this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
      this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
      this.Name = "OP_RTFDBSP";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
      this.Load += new System.EventHandler(this.OP_RTFDBSP_Load);
      this.badBootSector.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Implemented from the interface IFocusedHelp.
    /// </summary>
    /// <value> A relative URI to the help for this form. </value>
    public string HelpTopic
    {
      get
      {
        // Relative help URI for this pane, as the IFocusedHelp property documents.
        return "/EZPGeneric/floppy_boot_sector_tab.htm";
      }
    }

    /// <summary>
    /// Implemented from OptionPane. We don't have any enablements to set.
    /// </summary>
    public override void setEnablements()
    {
      // We don't have anything - for this OP.
      return;
    }

    /// <summary>
    /// Implemented from OptionPane.
    /// </summary>
    /// <returns>TRUE if user has no errors</returns>
    public override bool verifyInteractive()
    {
      // This pane has no input that can be invalid, so verification always passes.
      return true;
    }

    /// <summary>
    /// Implemented from OptionPane.
    /// Checks the state of the data on the form against the current
    /// settings in the current configuration.
    /// </summary>
    /// <returns>TRUE if the form state differs from the current config.</returns>
    public override bool hasChanges()
    {
      // Create a structure to hold the current configuration options.
      VetConf.typeResident_Options ro = VetConf.getResidentOptions();
      
      // Check each option individually.
      // Test the radio button options.
      if ( unknownInvBootSectorKnownVirus.Checked && (VetConf.typeVOpt_BadBoot.VET_BS_Unknown != ro.BadBSLevel))
      { 
        return true;
      }
      // Each level is tested both ways. One test catches a checked button whose level is not the
      // stored one. The other catches the stored level when its button is unchecked.
      if ( (!unknownInvBootSectorKnownVirus.Checked) && (VetConf.typeVOpt_BadBoot.VET_BS_Unknown == ro.BadBSLevel)) 
      {
        return true;
      }

      if ( invalidBootSectorKnownVirus.Checked && (VetConf.typeVOpt_BadBoot.VET_BS_Invalid != ro.BadBSLevel))
      {
        return true;
      }
      // For example, if the stored level is Invalid and the user picked Virus, both Unknown tests
      // fail, and this test returns true.
      if ( (!invalidBootSectorKnownVirus.Checked) && (VetConf.typeVOpt_BadBoot.VET_BS_Invalid == ro.BadBSLevel))
      {
        return true;
      }

      if ( knownVirus.Checked && (VetConf.typeVOpt_BadBoot.VET_BS_Virus != ro.BadBSLevel))
      {
        return true;
      }
      if ( (!knownVirus.Checked) && (VetConf.typeVOpt_BadBoot.VET_BS_Virus == ro.BadBSLevel))
      {
        return true;
      }

      // Test the check box option.
      return ( ro.bBSReplace != replaceBootSector.Checked);
    }

    /// <summary>
    /// Implemented from OptionPane.
    /// </summary>
    /// <param name="ob">The current structure of option values / options.</param>
    /// <returns>TRUE if the OB has changed as a result of this call.</returns>
    public override bool modifyOptions(OptionsBundle ob)
    {
      // Forward the call to the Resident Options struct.
      return modifyOptions(ob.resident);
    }

    /// <summary>
    /// Structure-specific version of modifyOptions(OptionsBundle ob)
    /// </summary>
    /// <param name="ro">a resident options struct which needs updating.</param>
    /// <returns>TRUE if the structure changed. FALSE otherwise.</returns>
    public bool modifyOptions(VetConf.typeResident_Options ro)
    {
      // Did the struct actually change as a result of this OP?
      ro.bChanged = hasChanges();

      // Do it.
      if ( unknownInvBootSectorKnownVirus.Checked )
      {
        // The first checked button, tested in the order Unknown, Invalid, Virus, sets the level.
        // bChanged was computed just before from the options stored in VetConf, not from the ro
        // passed in.
        ro.BadBSLevel = VetConf.typeVOpt_BadBoot.VET_BS_Unknown;
      }
      else if ( invalidBootSectorKnownVirus.Checked ) 
      {
        ro.BadBSLevel = VetConf.typeVOpt_BadBoot.VET_BS_Invalid;
      }
      else if ( knownVirus.Checked )
      {
        // If no radio button is checked, BadBSLevel keeps whatever value ro already held.
        ro.BadBSLevel = VetConf.typeVOpt_BadBoot.VET_BS_Virus;
      }

      // The check box is copied whether or not any radio button was checked.
      ro.bBSReplace       = replaceBootSector.Checked;

      // Did it change?
      return ro.bChanged;
    }

    /// <summary>
    /// Implemented from OptionPane.
    /// </summary>
    /// <returns>TRUE if the current configuration was modified.</returns>
    public override bool commitChanges()
    {
      // Starts from the stored options so that fields this pane does not manage are written back
      // as they were.
      VetConf.typeResident_Options ro = VetConf.getResidentOptions();

      bool changed = modifyOptions (ro);

      // The options are stored even when changed is false; the result only reports whether the
      // pane differed from the stored values.
      VetConf.setResidentOptions (ro);

      return changed;
    }

    /// <summary>
    /// A Form-Event delegate.
    /// Initializes the data bound to the form.
    /// </summary>
    /// <param name="sender">unused</param>
    /// <param name="e">unused</param>
    private void OP_RTFDBSP_Load(object sender, System.EventArgs e)
    {
      // Only set if we're really running.
      if (!this.DesignMode)
      {
        VetConf.typeResident_Options ro = VetConf.getResidentOptions();

        // Each button is checked exactly when its level is the stored one. A stored level other
        // than these three leaves all of them unchecked, and modifyOptions then keeps that level.
        unknownInvBootSectorKnownVirus.Checked      = (VetConf.typeVOpt_BadBoot.VET_BS_Unknown == ro.BadBSLevel);
        invalidBootSectorKnownVirus.Checked         = (VetConf.typeVOpt_BadBoot.VET_BS_Invalid == ro.BadBSLevel);
        knownVirus.Checked                          = (VetConf.typeVOpt_BadBoot.VET_BS_Virus   == ro.BadBSLevel);
        replaceBootSector.Checked                   = ro.bBSReplace;
      }
    }

  }
}
