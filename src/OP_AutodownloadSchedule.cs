/*
 * Options page for the automatic download schedule. On load it copies the stored report settings
 * into its controls, turning stored minutes into a 12-hour clock and a day bitmask into seven day
 * boxes. verifyInteractive checks and normalizes the typed time, days and interval. commitChanges
 * then fetches the options, writes the controls into them through modifyOptions, flags a tray
 * update if anything differed, and stores them. The every and onTheseDays radio buttons decide,
 * through daysEnable, which group of inputs is usable.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VetGUI
{
	public class OP_AutodownloadSchedule : OptionPane, IFocusedHelp
	{
    private System.Windows.Forms.CheckBox startAutoDownloadWhenIdle;
    private System.Windows.Forms.CheckBox automaticConnect;
    private System.Windows.Forms.Label hoursLabel;
    private System.Windows.Forms.TextBox everyHours;
    private System.Windows.Forms.RadioButton every;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.RadioButton pm;
    private System.Windows.Forms.RadioButton am;
    private System.Windows.Forms.TextBox minutes;
    private System.Windows.Forms.Label colonLabel;
    private System.Windows.Forms.TextBox hours;
    private System.Windows.Forms.Label atLabel;
    private System.Windows.Forms.CheckBox sat;
    private System.Windows.Forms.CheckBox fri;
    private System.Windows.Forms.CheckBox thur;
    private System.Windows.Forms.CheckBox wed;
    private System.Windows.Forms.CheckBox tue;
    private System.Windows.Forms.CheckBox mon;
    private System.Windows.Forms.CheckBox sun;
    private System.Windows.Forms.RadioButton onTheseDays;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Panel panel4;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

    public OP_AutodownloadSchedule()
		{
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
      // These handlers are attached after InitializeComponent because the text box fields are only
      // created there.
      hours.KeyPress += new KeyPressEventHandler(numeric_KeyPress);
      everyHours.KeyPress += new KeyPressEventHandler(numeric_KeyPress);
      minutes.KeyPress += new KeyPressEventHandler(numeric_KeyPress);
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

    #region Component Designer generated code
		private void InitializeComponent()
		{
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OP_AutodownloadSchedule));
      this.startAutoDownloadWhenIdle = new System.Windows.Forms.CheckBox();
      this.automaticConnect = new System.Windows.Forms.CheckBox();
      this.hoursLabel = new System.Windows.Forms.Label();
      this.everyHours = new System.Windows.Forms.TextBox();
      this.every = new System.Windows.Forms.RadioButton();
      this.panel2 = new System.Windows.Forms.Panel();
      this.pm = new System.Windows.Forms.RadioButton();
      this.am = new System.Windows.Forms.RadioButton();
      this.minutes = new System.Windows.Forms.TextBox();
      this.colonLabel = new System.Windows.Forms.Label();
      this.hours = new System.Windows.Forms.TextBox();
      this.atLabel = new System.Windows.Forms.Label();
      this.sat = new System.Windows.Forms.CheckBox();
      this.fri = new System.Windows.Forms.CheckBox();
      this.thur = new System.Windows.Forms.CheckBox();
      this.wed = new System.Windows.Forms.CheckBox();
      this.tue = new System.Windows.Forms.CheckBox();
      this.mon = new System.Windows.Forms.CheckBox();
      this.sun = new System.Windows.Forms.CheckBox();
      this.onTheseDays = new System.Windows.Forms.RadioButton();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel3 = new System.Windows.Forms.Panel();
      this.panel4 = new System.Windows.Forms.Panel();
      this.panel2.SuspendLayout();
      this.panel1.SuspendLayout();
      this.panel3.SuspendLayout();
      this.panel4.SuspendLayout();
      this.SuspendLayout();
      // 
      // startAutoDownloadWhenIdle
      // 
      this.startAutoDownloadWhenIdle.AccessibleDescription = resources.GetString("startAutoDownloadWhenIdle.AccessibleDescription");
      this.startAutoDownloadWhenIdle.AccessibleName = resources.GetString("startAutoDownloadWhenIdle.AccessibleName");
      this.startAutoDownloadWhenIdle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("startAutoDownloadWhenIdle.Anchor")));
      this.startAutoDownloadWhenIdle.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("startAutoDownloadWhenIdle.Appearance")));
      this.startAutoDownloadWhenIdle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("startAutoDownloadWhenIdle.BackgroundImage")));
      this.startAutoDownloadWhenIdle.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("startAutoDownloadWhenIdle.CheckAlign")));
      this.startAutoDownloadWhenIdle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("startAutoDownloadWhenIdle.Dock")));
      this.startAutoDownloadWhenIdle.Enabled = ((bool)(resources.GetObject("startAutoDownloadWhenIdle.Enabled")));
      this.startAutoDownloadWhenIdle.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("startAutoDownloadWhenIdle.FlatStyle")));
      this.startAutoDownloadWhenIdle.Font = ((System.Drawing.Font)(resources.GetObject("startAutoDownloadWhenIdle.Font")));
      this.startAutoDownloadWhenIdle.Image = ((System.Drawing.Image)(resources.GetObject("startAutoDownloadWhenIdle.Image")));
      this.startAutoDownloadWhenIdle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("startAutoDownloadWhenIdle.ImageAlign")));
      this.startAutoDownloadWhenIdle.ImageIndex = ((int)(resources.GetObject("startAutoDownloadWhenIdle.ImageIndex")));
      this.startAutoDownloadWhenIdle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("startAutoDownloadWhenIdle.ImeMode")));
      this.startAutoDownloadWhenIdle.Location = ((System.Drawing.Point)(resources.GetObject("startAutoDownloadWhenIdle.Location")));
      this.startAutoDownloadWhenIdle.Name = "startAutoDownloadWhenIdle";
      this.startAutoDownloadWhenIdle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("startAutoDownloadWhenIdle.RightToLeft")));
      this.startAutoDownloadWhenIdle.Size = ((System.Drawing.Size)(resources.GetObject("startAutoDownloadWhenIdle.Size")));
      this.startAutoDownloadWhenIdle.TabIndex = ((int)(resources.GetObject("startAutoDownloadWhenIdle.TabIndex")));
      this.startAutoDownloadWhenIdle.Text = resources.GetString("startAutoDownloadWhenIdle.Text");
      this.startAutoDownloadWhenIdle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("startAutoDownloadWhenIdle.TextAlign")));
      this.startAutoDownloadWhenIdle.Visible = ((bool)(resources.GetObject("startAutoDownloadWhenIdle.Visible")));
      // 
      // automaticConnect
      // 
      this.automaticConnect.AccessibleDescription = resources.GetString("automaticConnect.AccessibleDescription");
      this.automaticConnect.AccessibleName = resources.GetString("automaticConnect.AccessibleName");
      this.automaticConnect.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("automaticConnect.Anchor")));
      this.automaticConnect.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("automaticConnect.Appearance")));
      this.automaticConnect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("automaticConnect.BackgroundImage")));
      this.automaticConnect.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("automaticConnect.CheckAlign")));
      this.automaticConnect.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("automaticConnect.Dock")));
      this.automaticConnect.Enabled = ((bool)(resources.GetObject("automaticConnect.Enabled")));
      this.automaticConnect.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("automaticConnect.FlatStyle")));
      this.automaticConnect.Font = ((System.Drawing.Font)(resources.GetObject("automaticConnect.Font")));
      this.automaticConnect.Image = ((System.Drawing.Image)(resources.GetObject("automaticConnect.Image")));
      this.automaticConnect.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("automaticConnect.ImageAlign")));
      this.automaticConnect.ImageIndex = ((int)(resources.GetObject("automaticConnect.ImageIndex")));
      this.automaticConnect.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("automaticConnect.ImeMode")));
      this.automaticConnect.Location = ((System.Drawing.Point)(resources.GetObject("automaticConnect.Location")));
      this.automaticConnect.Name = "automaticConnect";
      this.automaticConnect.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("automaticConnect.RightToLeft")));
      this.automaticConnect.Size = ((System.Drawing.Size)(resources.GetObject("automaticConnect.Size")));
      this.automaticConnect.TabIndex = ((int)(resources.GetObject("automaticConnect.TabIndex")));
      this.automaticConnect.Text = resources.GetString("automaticConnect.Text");
      this.automaticConnect.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("automaticConnect.TextAlign")));
      this.automaticConnect.Visible = ((bool)(resources.GetObject("automaticConnect.Visible")));
      // 
      // hoursLabel
      // 
      this.hoursLabel.AccessibleDescription = resources.GetString("hoursLabel.AccessibleDescription");
      this.hoursLabel.AccessibleName = resources.GetString("hoursLabel.AccessibleName");
      this.hoursLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("hoursLabel.Anchor")));
      this.hoursLabel.AutoSize = ((bool)(resources.GetObject("hoursLabel.AutoSize")));
      this.hoursLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("hoursLabel.Dock")));
      this.hoursLabel.Enabled = ((bool)(resources.GetObject("hoursLabel.Enabled")));
      this.hoursLabel.Font = ((System.Drawing.Font)(resources.GetObject("hoursLabel.Font")));
      this.hoursLabel.Image = ((System.Drawing.Image)(resources.GetObject("hoursLabel.Image")));
      this.hoursLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("hoursLabel.ImageAlign")));
      this.hoursLabel.ImageIndex = ((int)(resources.GetObject("hoursLabel.ImageIndex")));
      this.hoursLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("hoursLabel.ImeMode")));
      this.hoursLabel.Location = ((System.Drawing.Point)(resources.GetObject("hoursLabel.Location")));
      this.hoursLabel.Name = "hoursLabel";
      this.hoursLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("hoursLabel.RightToLeft")));
      this.hoursLabel.Size = ((System.Drawing.Size)(resources.GetObject("hoursLabel.Size")));
      this.hoursLabel.TabIndex = ((int)(resources.GetObject("hoursLabel.TabIndex")));
      this.hoursLabel.Text = resources.GetString("hoursLabel.Text");
      this.hoursLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("hoursLabel.TextAlign")));
      this.hoursLabel.Visible = ((bool)(resources.GetObject("hoursLabel.Visible")));
      // 
      // everyHours
      // 
      this.everyHours.AccessibleDescription = resources.GetString("everyHours.AccessibleDescription");
      this.everyHours.AccessibleName = resources.GetString("everyHours.AccessibleName");
      this.everyHours.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("everyHours.Anchor")));
      this.everyHours.AutoSize = ((bool)(resources.GetObject("everyHours.AutoSize")));
      this.everyHours.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("everyHours.BackgroundImage")));
      this.everyHours.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("everyHours.Dock")));
      this.everyHours.Enabled = ((bool)(resources.GetObject("everyHours.Enabled")));
      this.everyHours.Font = ((System.Drawing.Font)(resources.GetObject("everyHours.Font")));
      this.everyHours.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("everyHours.ImeMode")));
      this.everyHours.Location = ((System.Drawing.Point)(resources.GetObject("everyHours.Location")));
      this.everyHours.MaxLength = ((int)(resources.GetObject("everyHours.MaxLength")));
      this.everyHours.Multiline = ((bool)(resources.GetObject("everyHours.Multiline")));
      this.everyHours.Name = "everyHours";
      this.everyHours.PasswordChar = ((char)(resources.GetObject("everyHours.PasswordChar")));
      this.everyHours.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("everyHours.RightToLeft")));
      this.everyHours.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("everyHours.ScrollBars")));
      this.everyHours.Size = ((System.Drawing.Size)(resources.GetObject("everyHours.Size")));
      this.everyHours.TabIndex = ((int)(resources.GetObject("everyHours.TabIndex")));
      this.everyHours.Text = resources.GetString("everyHours.Text");
      this.everyHours.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("everyHours.TextAlign")));
      this.everyHours.Visible = ((bool)(resources.GetObject("everyHours.Visible")));
      this.everyHours.WordWrap = ((bool)(resources.GetObject("everyHours.WordWrap")));
      // 
      // every
      // 
      this.every.AccessibleDescription = resources.GetString("every.AccessibleDescription");
      this.every.AccessibleName = resources.GetString("every.AccessibleName");
      this.every.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("every.Anchor")));
      this.every.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("every.Appearance")));
      this.every.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("every.BackgroundImage")));
      this.every.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("every.CheckAlign")));
      this.every.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("every.Dock")));
      this.every.Enabled = ((bool)(resources.GetObject("every.Enabled")));
      this.every.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("every.FlatStyle")));
      this.every.Font = ((System.Drawing.Font)(resources.GetObject("every.Font")));
      this.every.Image = ((System.Drawing.Image)(resources.GetObject("every.Image")));
      this.every.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("every.ImageAlign")));
      this.every.ImageIndex = ((int)(resources.GetObject("every.ImageIndex")));
      this.every.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("every.ImeMode")));
      this.every.Location = ((System.Drawing.Point)(resources.GetObject("every.Location")));
      this.every.Name = "every";
      this.every.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("every.RightToLeft")));
      this.every.Size = ((System.Drawing.Size)(resources.GetObject("every.Size")));
      this.every.TabIndex = ((int)(resources.GetObject("every.TabIndex")));
      this.every.Text = resources.GetString("every.Text");
      this.every.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("every.TextAlign")));
      this.every.Visible = ((bool)(resources.GetObject("every.Visible")));
      this.every.CheckedChanged += new System.EventHandler(this.every_CheckedChanged);
      // 
      // panel2
      // 
      this.panel2.AccessibleDescription = resources.GetString("panel2.AccessibleDescription");
      this.panel2.AccessibleName = resources.GetString("panel2.AccessibleName");
      this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel2.Anchor")));
      this.panel2.AutoScroll = ((bool)(resources.GetObject("panel2.AutoScroll")));
      this.panel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMargin")));
      this.panel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMinSize")));
      this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
      this.panel2.Controls.Add(this.pm);
      this.panel2.Controls.Add(this.am);
      this.panel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel2.Dock")));
      this.panel2.Enabled = ((bool)(resources.GetObject("panel2.Enabled")));
      this.panel2.Font = ((System.Drawing.Font)(resources.GetObject("panel2.Font")));
      this.panel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel2.ImeMode")));
      this.panel2.Location = ((System.Drawing.Point)(resources.GetObject("panel2.Location")));
      this.panel2.Name = "panel2";
      this.panel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel2.RightToLeft")));
      this.panel2.Size = ((System.Drawing.Size)(resources.GetObject("panel2.Size")));
      this.panel2.TabIndex = ((int)(resources.GetObject("panel2.TabIndex")));
      this.panel2.Text = resources.GetString("panel2.Text");
      this.panel2.Visible = ((bool)(resources.GetObject("panel2.Visible")));
      // 
      // pm
      // 
      this.pm.AccessibleDescription = resources.GetString("pm.AccessibleDescription");
      this.pm.AccessibleName = resources.GetString("pm.AccessibleName");
      this.pm.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pm.Anchor")));
      this.pm.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("pm.Appearance")));
      this.pm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pm.BackgroundImage")));
      this.pm.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pm.CheckAlign")));
      this.pm.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pm.Dock")));
      this.pm.Enabled = ((bool)(resources.GetObject("pm.Enabled")));
      this.pm.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("pm.FlatStyle")));
      this.pm.Font = ((System.Drawing.Font)(resources.GetObject("pm.Font")));
      this.pm.Image = ((System.Drawing.Image)(resources.GetObject("pm.Image")));
      this.pm.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pm.ImageAlign")));
      this.pm.ImageIndex = ((int)(resources.GetObject("pm.ImageIndex")));
      this.pm.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pm.ImeMode")));
      this.pm.Location = ((System.Drawing.Point)(resources.GetObject("pm.Location")));
      this.pm.Name = "pm";
      this.pm.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pm.RightToLeft")));
      this.pm.Size = ((System.Drawing.Size)(resources.GetObject("pm.Size")));
      this.pm.TabIndex = ((int)(resources.GetObject("pm.TabIndex")));
      this.pm.Text = resources.GetString("pm.Text");
      this.pm.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pm.TextAlign")));
      this.pm.Visible = ((bool)(resources.GetObject("pm.Visible")));
      // 
      // am
      // 
      this.am.AccessibleDescription = resources.GetString("am.AccessibleDescription");
      this.am.AccessibleName = resources.GetString("am.AccessibleName");
      this.am.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("am.Anchor")));
      this.am.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("am.Appearance")));
      this.am.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("am.BackgroundImage")));
      this.am.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("am.CheckAlign")));
      this.am.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("am.Dock")));
      this.am.Enabled = ((bool)(resources.GetObject("am.Enabled")));
      this.am.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("am.FlatStyle")));
      this.am.Font = ((System.Drawing.Font)(resources.GetObject("am.Font")));
      this.am.Image = ((System.Drawing.Image)(resources.GetObject("am.Image")));
      this.am.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("am.ImageAlign")));
      this.am.ImageIndex = ((int)(resources.GetObject("am.ImageIndex")));
      this.am.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("am.ImeMode")));
      this.am.Location = ((System.Drawing.Point)(resources.GetObject("am.Location")));
      this.am.Name = "am";
      this.am.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("am.RightToLeft")));
      this.am.Size = ((System.Drawing.Size)(resources.GetObject("am.Size")));
      this.am.TabIndex = ((int)(resources.GetObject("am.TabIndex")));
      this.am.Text = resources.GetString("am.Text");
      this.am.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("am.TextAlign")));
      this.am.Visible = ((bool)(resources.GetObject("am.Visible")));
      // 
      // minutes
      // 
      this.minutes.AccessibleDescription = resources.GetString("minutes.AccessibleDescription");
      this.minutes.AccessibleName = resources.GetString("minutes.AccessibleName");
      this.minutes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("minutes.Anchor")));
      this.minutes.AutoSize = ((bool)(resources.GetObject("minutes.AutoSize")));
      this.minutes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("minutes.BackgroundImage")));
      this.minutes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("minutes.Dock")));
      this.minutes.Enabled = ((bool)(resources.GetObject("minutes.Enabled")));
      this.minutes.Font = ((System.Drawing.Font)(resources.GetObject("minutes.Font")));
      this.minutes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("minutes.ImeMode")));
      this.minutes.Location = ((System.Drawing.Point)(resources.GetObject("minutes.Location")));
      this.minutes.MaxLength = ((int)(resources.GetObject("minutes.MaxLength")));
      this.minutes.Multiline = ((bool)(resources.GetObject("minutes.Multiline")));
      this.minutes.Name = "minutes";
      this.minutes.PasswordChar = ((char)(resources.GetObject("minutes.PasswordChar")));
      this.minutes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("minutes.RightToLeft")));
      this.minutes.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("minutes.ScrollBars")));
      this.minutes.Size = ((System.Drawing.Size)(resources.GetObject("minutes.Size")));
      this.minutes.TabIndex = ((int)(resources.GetObject("minutes.TabIndex")));
      this.minutes.Text = resources.GetString("minutes.Text");
      this.minutes.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("minutes.TextAlign")));
      this.minutes.Visible = ((bool)(resources.GetObject("minutes.Visible")));
      this.minutes.WordWrap = ((bool)(resources.GetObject("minutes.WordWrap")));
      // 
      // colonLabel
      // 
      this.colonLabel.AccessibleDescription = resources.GetString("colonLabel.AccessibleDescription");
      this.colonLabel.AccessibleName = resources.GetString("colonLabel.AccessibleName");
      this.colonLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colonLabel.Anchor")));
      this.colonLabel.AutoSize = ((bool)(resources.GetObject("colonLabel.AutoSize")));
      this.colonLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colonLabel.Dock")));
      this.colonLabel.Enabled = ((bool)(resources.GetObject("colonLabel.Enabled")));
      this.colonLabel.Font = ((System.Drawing.Font)(resources.GetObject("colonLabel.Font")));
      this.colonLabel.Image = ((System.Drawing.Image)(resources.GetObject("colonLabel.Image")));
      this.colonLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("colonLabel.ImageAlign")));
      this.colonLabel.ImageIndex = ((int)(resources.GetObject("colonLabel.ImageIndex")));
      this.colonLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colonLabel.ImeMode")));
      this.colonLabel.Location = ((System.Drawing.Point)(resources.GetObject("colonLabel.Location")));
      this.colonLabel.Name = "colonLabel";
      this.colonLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colonLabel.RightToLeft")));
      this.colonLabel.Size = ((System.Drawing.Size)(resources.GetObject("colonLabel.Size")));
      this.colonLabel.TabIndex = ((int)(resources.GetObject("colonLabel.TabIndex")));
      this.colonLabel.Text = resources.GetString("colonLabel.Text");
      this.colonLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("colonLabel.TextAlign")));
      this.colonLabel.Visible = ((bool)(resources.GetObject("colonLabel.Visible")));
      // 
      // hours
      // 
      this.hours.AccessibleDescription = resources.GetString("hours.AccessibleDescription");
      this.hours.AccessibleName = resources.GetString("hours.AccessibleName");
      this.hours.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("hours.Anchor")));
      this.hours.AutoSize = ((bool)(resources.GetObject("hours.AutoSize")));
      this.hours.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("hours.BackgroundImage")));
      this.hours.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("hours.Dock")));
      this.hours.Enabled = ((bool)(resources.GetObject("hours.Enabled")));
      this.hours.Font = ((System.Drawing.Font)(resources.GetObject("hours.Font")));
      this.hours.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("hours.ImeMode")));
      this.hours.Location = ((System.Drawing.Point)(resources.GetObject("hours.Location")));
      this.hours.MaxLength = ((int)(resources.GetObject("hours.MaxLength")));
      this.hours.Multiline = ((bool)(resources.GetObject("hours.Multiline")));
      this.hours.Name = "hours";
      this.hours.PasswordChar = ((char)(resources.GetObject("hours.PasswordChar")));
      this.hours.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("hours.RightToLeft")));
      this.hours.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("hours.ScrollBars")));
      this.hours.Size = ((System.Drawing.Size)(resources.GetObject("hours.Size")));
      this.hours.TabIndex = ((int)(resources.GetObject("hours.TabIndex")));
      this.hours.Text = resources.GetString("hours.Text");
      this.hours.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("hours.TextAlign")));
      this.hours.Visible = ((bool)(resources.GetObject("hours.Visible")));
      this.hours.WordWrap = ((bool)(resources.GetObject("hours.WordWrap")));
      // 
      // atLabel
      // 
      this.atLabel.AccessibleDescription = resources.GetString("atLabel.AccessibleDescription");
      this.atLabel.AccessibleName = resources.GetString("atLabel.AccessibleName");
      this.atLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atLabel.Anchor")));
      this.atLabel.AutoSize = ((bool)(resources.GetObject("atLabel.AutoSize")));
      this.atLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atLabel.Dock")));
      this.atLabel.Enabled = ((bool)(resources.GetObject("atLabel.Enabled")));
      this.atLabel.Font = ((System.Drawing.Font)(resources.GetObject("atLabel.Font")));
      this.atLabel.Image = ((System.Drawing.Image)(resources.GetObject("atLabel.Image")));
      this.atLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atLabel.ImageAlign")));
      this.atLabel.ImageIndex = ((int)(resources.GetObject("atLabel.ImageIndex")));
      this.atLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atLabel.ImeMode")));
      this.atLabel.Location = ((System.Drawing.Point)(resources.GetObject("atLabel.Location")));
      this.atLabel.Name = "atLabel";
      this.atLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atLabel.RightToLeft")));
      this.atLabel.Size = ((System.Drawing.Size)(resources.GetObject("atLabel.Size")));
      this.atLabel.TabIndex = ((int)(resources.GetObject("atLabel.TabIndex")));
      this.atLabel.Text = resources.GetString("atLabel.Text");
      this.atLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atLabel.TextAlign")));
      this.atLabel.Visible = ((bool)(resources.GetObject("atLabel.Visible")));
      // 
      // sat
      // 
      this.sat.AccessibleDescription = resources.GetString("sat.AccessibleDescription");
      this.sat.AccessibleName = resources.GetString("sat.AccessibleName");
      this.sat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("sat.Anchor")));
      this.sat.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("sat.Appearance")));
      this.sat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sat.BackgroundImage")));
      this.sat.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("sat.CheckAlign")));
      this.sat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("sat.Dock")));
      this.sat.Enabled = ((bool)(resources.GetObject("sat.Enabled")));
      this.sat.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("sat.FlatStyle")));
      this.sat.Font = ((System.Drawing.Font)(resources.GetObject("sat.Font")));
      this.sat.Image = ((System.Drawing.Image)(resources.GetObject("sat.Image")));
      this.sat.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("sat.ImageAlign")));
      this.sat.ImageIndex = ((int)(resources.GetObject("sat.ImageIndex")));
      this.sat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("sat.ImeMode")));
      this.sat.Location = ((System.Drawing.Point)(resources.GetObject("sat.Location")));
      this.sat.Name = "sat";
      this.sat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("sat.RightToLeft")));
      this.sat.Size = ((System.Drawing.Size)(resources.GetObject("sat.Size")));
      this.sat.TabIndex = ((int)(resources.GetObject("sat.TabIndex")));
      this.sat.Text = resources.GetString("sat.Text");
      this.sat.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("sat.TextAlign")));
      this.sat.Visible = ((bool)(resources.GetObject("sat.Visible")));
      // 
      // fri
      // 
      this.fri.AccessibleDescription = resources.GetString("fri.AccessibleDescription");
      this.fri.AccessibleName = resources.GetString("fri.AccessibleName");
      this.fri.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fri.Anchor")));
      this.fri.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("fri.Appearance")));
      this.fri.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fri.BackgroundImage")));
      this.fri.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("fri.CheckAlign")));
      this.fri.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fri.Dock")));
      this.fri.Enabled = ((bool)(resources.GetObject("fri.Enabled")));
      this.fri.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("fri.FlatStyle")));
      this.fri.Font = ((System.Drawing.Font)(resources.GetObject("fri.Font")));
      this.fri.Image = ((System.Drawing.Image)(resources.GetObject("fri.Image")));
      this.fri.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("fri.ImageAlign")));
      this.fri.ImageIndex = ((int)(resources.GetObject("fri.ImageIndex")));
      this.fri.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fri.ImeMode")));
      this.fri.Location = ((System.Drawing.Point)(resources.GetObject("fri.Location")));
      this.fri.Name = "fri";
      this.fri.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fri.RightToLeft")));
      this.fri.Size = ((System.Drawing.Size)(resources.GetObject("fri.Size")));
      this.fri.TabIndex = ((int)(resources.GetObject("fri.TabIndex")));
      this.fri.Text = resources.GetString("fri.Text");
      this.fri.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("fri.TextAlign")));
      this.fri.Visible = ((bool)(resources.GetObject("fri.Visible")));
      // 
      // thur
      // 
      this.thur.AccessibleDescription = resources.GetString("thur.AccessibleDescription");
      this.thur.AccessibleName = resources.GetString("thur.AccessibleName");
      this.thur.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("thur.Anchor")));
      this.thur.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("thur.Appearance")));
      this.thur.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("thur.BackgroundImage")));
      this.thur.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("thur.CheckAlign")));
      this.thur.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("thur.Dock")));
      this.thur.Enabled = ((bool)(resources.GetObject("thur.Enabled")));
      this.thur.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("thur.FlatStyle")));
      this.thur.Font = ((System.Drawing.Font)(resources.GetObject("thur.Font")));
      this.thur.Image = ((System.Drawing.Image)(resources.GetObject("thur.Image")));
      this.thur.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("thur.ImageAlign")));
      this.thur.ImageIndex = ((int)(resources.GetObject("thur.ImageIndex")));
      this.thur.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("thur.ImeMode")));
      this.thur.Location = ((System.Drawing.Point)(resources.GetObject("thur.Location")));
      this.thur.Name = "thur";
      this.thur.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("thur.RightToLeft")));
      this.thur.Size = ((System.Drawing.Size)(resources.GetObject("thur.Size")));
      this.thur.TabIndex = ((int)(resources.GetObject("thur.TabIndex")));
      this.thur.Text = resources.GetString("thur.Text");
      this.thur.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("thur.TextAlign")));
      this.thur.Visible = ((bool)(resources.GetObject("thur.Visible")));
      // 
      // wed
      // 
      this.wed.AccessibleDescription = resources.GetString("wed.AccessibleDescription");
      this.wed.AccessibleName = resources.GetString("wed.AccessibleName");
      this.wed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("wed.Anchor")));
      this.wed.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("wed.Appearance")));
      this.wed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wed.BackgroundImage")));
      this.wed.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("wed.CheckAlign")));
      this.wed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("wed.Dock")));
      this.wed.Enabled = ((bool)(resources.GetObject("wed.Enabled")));
      this.wed.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("wed.FlatStyle")));
      this.wed.Font = ((System.Drawing.Font)(resources.GetObject("wed.Font")));
      this.wed.Image = ((System.Drawing.Image)(resources.GetObject("wed.Image")));
      this.wed.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("wed.ImageAlign")));
      this.wed.ImageIndex = ((int)(resources.GetObject("wed.ImageIndex")));
      this.wed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("wed.ImeMode")));
      this.wed.Location = ((System.Drawing.Point)(resources.GetObject("wed.Location")));
      this.wed.Name = "wed";
      this.wed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("wed.RightToLeft")));
      this.wed.Size = ((System.Drawing.Size)(resources.GetObject("wed.Size")));
      this.wed.TabIndex = ((int)(resources.GetObject("wed.TabIndex")));
      this.wed.Text = resources.GetString("wed.Text");
      this.wed.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("wed.TextAlign")));
      this.wed.Visible = ((bool)(resources.GetObject("wed.Visible")));
      // 
      // tue
      // 
      this.tue.AccessibleDescription = resources.GetString("tue.AccessibleDescription");
      this.tue.AccessibleName = resources.GetString("tue.AccessibleName");
      this.tue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tue.Anchor")));
      this.tue.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("tue.Appearance")));
      this.tue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tue.BackgroundImage")));
      this.tue.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tue.CheckAlign")));
      this.tue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tue.Dock")));
      this.tue.Enabled = ((bool)(resources.GetObject("tue.Enabled")));
      this.tue.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("tue.FlatStyle")));
      this.tue.Font = ((System.Drawing.Font)(resources.GetObject("tue.Font")));
      this.tue.Image = ((System.Drawing.Image)(resources.GetObject("tue.Image")));
      this.tue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tue.ImageAlign")));
      this.tue.ImageIndex = ((int)(resources.GetObject("tue.ImageIndex")));
      this.tue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tue.ImeMode")));
      this.tue.Location = ((System.Drawing.Point)(resources.GetObject("tue.Location")));
      this.tue.Name = "tue";
      this.tue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tue.RightToLeft")));
      this.tue.Size = ((System.Drawing.Size)(resources.GetObject("tue.Size")));
      this.tue.TabIndex = ((int)(resources.GetObject("tue.TabIndex")));
      this.tue.Text = resources.GetString("tue.Text");
      this.tue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tue.TextAlign")));
      this.tue.Visible = ((bool)(resources.GetObject("tue.Visible")));
      // 
      // mon
      // 
      this.mon.AccessibleDescription = resources.GetString("mon.AccessibleDescription");
      this.mon.AccessibleName = resources.GetString("mon.AccessibleName");
      this.mon.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mon.Anchor")));
      this.mon.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mon.Appearance")));
      this.mon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mon.BackgroundImage")));
      this.mon.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mon.CheckAlign")));
      this.mon.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mon.Dock")));
      this.mon.Enabled = ((bool)(resources.GetObject("mon.Enabled")));
      this.mon.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mon.FlatStyle")));
      this.mon.Font = ((System.Drawing.Font)(resources.GetObject("mon.Font")));
      this.mon.Image = ((System.Drawing.Image)(resources.GetObject("mon.Image")));
      this.mon.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mon.ImageAlign")));
      this.mon.ImageIndex = ((int)(resources.GetObject("mon.ImageIndex")));
      this.mon.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mon.ImeMode")));
      this.mon.Location = ((System.Drawing.Point)(resources.GetObject("mon.Location")));
      this.mon.Name = "mon";
      this.mon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mon.RightToLeft")));
      this.mon.Size = ((System.Drawing.Size)(resources.GetObject("mon.Size")));
      this.mon.TabIndex = ((int)(resources.GetObject("mon.TabIndex")));
      this.mon.Text = resources.GetString("mon.Text");
      this.mon.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mon.TextAlign")));
      this.mon.Visible = ((bool)(resources.GetObject("mon.Visible")));
      // 
      // sun
      // 
      this.sun.AccessibleDescription = resources.GetString("sun.AccessibleDescription");
      this.sun.AccessibleName = resources.GetString("sun.AccessibleName");
      this.sun.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("sun.Anchor")));
      this.sun.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("sun.Appearance")));
      this.sun.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sun.BackgroundImage")));
      this.sun.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("sun.CheckAlign")));
      this.sun.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("sun.Dock")));
      this.sun.Enabled = ((bool)(resources.GetObject("sun.Enabled")));
      this.sun.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("sun.FlatStyle")));
      this.sun.Font = ((System.Drawing.Font)(resources.GetObject("sun.Font")));
      this.sun.Image = ((System.Drawing.Image)(resources.GetObject("sun.Image")));
      this.sun.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("sun.ImageAlign")));
      this.sun.ImageIndex = ((int)(resources.GetObject("sun.ImageIndex")));
      this.sun.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("sun.ImeMode")));
      this.sun.Location = ((System.Drawing.Point)(resources.GetObject("sun.Location")));
      this.sun.Name = "sun";
      this.sun.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("sun.RightToLeft")));
      this.sun.Size = ((System.Drawing.Size)(resources.GetObject("sun.Size")));
      this.sun.TabIndex = ((int)(resources.GetObject("sun.TabIndex")));
      this.sun.Text = resources.GetString("sun.Text");
      this.sun.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("sun.TextAlign")));
      this.sun.Visible = ((bool)(resources.GetObject("sun.Visible")));
      // 
      // onTheseDays
      // 
      this.onTheseDays.AccessibleDescription = resources.GetString("onTheseDays.AccessibleDescription");
      this.onTheseDays.AccessibleName = resources.GetString("onTheseDays.AccessibleName");
      this.onTheseDays.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("onTheseDays.Anchor")));
      this.onTheseDays.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("onTheseDays.Appearance")));
      this.onTheseDays.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("onTheseDays.BackgroundImage")));
      this.onTheseDays.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("onTheseDays.CheckAlign")));
      this.onTheseDays.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("onTheseDays.Dock")));
      this.onTheseDays.Enabled = ((bool)(resources.GetObject("onTheseDays.Enabled")));
      this.onTheseDays.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("onTheseDays.FlatStyle")));
      this.onTheseDays.Font = ((System.Drawing.Font)(resources.GetObject("onTheseDays.Font")));
      this.onTheseDays.Image = ((System.Drawing.Image)(resources.GetObject("onTheseDays.Image")));
      this.onTheseDays.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("onTheseDays.ImageAlign")));
      this.onTheseDays.ImageIndex = ((int)(resources.GetObject("onTheseDays.ImageIndex")));
      this.onTheseDays.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("onTheseDays.ImeMode")));
      this.onTheseDays.Location = ((System.Drawing.Point)(resources.GetObject("onTheseDays.Location")));
      this.onTheseDays.Name = "onTheseDays";
      this.onTheseDays.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("onTheseDays.RightToLeft")));
      this.onTheseDays.Size = ((System.Drawing.Size)(resources.GetObject("onTheseDays.Size")));
      this.onTheseDays.TabIndex = ((int)(resources.GetObject("onTheseDays.TabIndex")));
      this.onTheseDays.Text = resources.GetString("onTheseDays.Text");
      this.onTheseDays.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("onTheseDays.TextAlign")));
      this.onTheseDays.Visible = ((bool)(resources.GetObject("onTheseDays.Visible")));
      this.onTheseDays.CheckedChanged += new System.EventHandler(this.onTheseDays_CheckedChanged);
      // 
      // panel1
      // 
      this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
      this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
      this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
      this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
      this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
      this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
      this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
      this.panel1.Controls.Add(this.tue);
      this.panel1.Controls.Add(this.mon);
      this.panel1.Controls.Add(this.sun);
      this.panel1.Controls.Add(this.panel2);
      this.panel1.Controls.Add(this.minutes);
      this.panel1.Controls.Add(this.colonLabel);
      this.panel1.Controls.Add(this.hours);
      this.panel1.Controls.Add(this.atLabel);
      this.panel1.Controls.Add(this.sat);
      this.panel1.Controls.Add(this.fri);
      this.panel1.Controls.Add(this.thur);
      this.panel1.Controls.Add(this.wed);
      this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
      this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
      this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
      this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
      this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
      this.panel1.Name = "panel1";
      this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
      this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
      this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
      this.panel1.Text = resources.GetString("panel1.Text");
      this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
      // 
      // panel3
      // 
      this.panel3.AccessibleDescription = resources.GetString("panel3.AccessibleDescription");
      this.panel3.AccessibleName = resources.GetString("panel3.AccessibleName");
      this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel3.Anchor")));
      this.panel3.AutoScroll = ((bool)(resources.GetObject("panel3.AutoScroll")));
      this.panel3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel3.AutoScrollMargin")));
      this.panel3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel3.AutoScrollMinSize")));
      this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
      this.panel3.Controls.Add(this.hoursLabel);
      this.panel3.Controls.Add(this.everyHours);
      this.panel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel3.Dock")));
      this.panel3.Enabled = ((bool)(resources.GetObject("panel3.Enabled")));
      this.panel3.Font = ((System.Drawing.Font)(resources.GetObject("panel3.Font")));
      this.panel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel3.ImeMode")));
      this.panel3.Location = ((System.Drawing.Point)(resources.GetObject("panel3.Location")));
      this.panel3.Name = "panel3";
      this.panel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel3.RightToLeft")));
      this.panel3.Size = ((System.Drawing.Size)(resources.GetObject("panel3.Size")));
      this.panel3.TabIndex = ((int)(resources.GetObject("panel3.TabIndex")));
      this.panel3.Text = resources.GetString("panel3.Text");
      this.panel3.Visible = ((bool)(resources.GetObject("panel3.Visible")));
      // 
      // panel4
      // 
      this.panel4.AccessibleDescription = resources.GetString("panel4.AccessibleDescription");
      this.panel4.AccessibleName = resources.GetString("panel4.AccessibleName");
      this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel4.Anchor")));
      this.panel4.AutoScroll = ((bool)(resources.GetObject("panel4.AutoScroll")));
      this.panel4.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel4.AutoScrollMargin")));
      this.panel4.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel4.AutoScrollMinSize")));
      this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
      this.panel4.Controls.Add(this.startAutoDownloadWhenIdle);
      this.panel4.Controls.Add(this.automaticConnect);
      this.panel4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel4.Dock")));
      this.panel4.Enabled = ((bool)(resources.GetObject("panel4.Enabled")));
      this.panel4.Font = ((System.Drawing.Font)(resources.GetObject("panel4.Font")));
      this.panel4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel4.ImeMode")));
      this.panel4.Location = ((System.Drawing.Point)(resources.GetObject("panel4.Location")));
      this.panel4.Name = "panel4";
      this.panel4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel4.RightToLeft")));
      this.panel4.Size = ((System.Drawing.Size)(resources.GetObject("panel4.Size")));
      this.panel4.TabIndex = ((int)(resources.GetObject("panel4.TabIndex")));
      this.panel4.Text = resources.GetString("panel4.Text");
      this.panel4.Visible = ((bool)(resources.GetObject("panel4.Visible")));
      // 
      // OP_AutodownloadSchedule
      // 
      this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
      this.AccessibleName = resources.GetString("$this.AccessibleName");
      this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
      this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
      this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.Controls.Add(this.panel4);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.every);
      this.Controls.Add(this.onTheseDays);
      this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
      this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
      this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
      this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
      this.Name = "OP_AutodownloadSchedule";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
      this.Load += new System.EventHandler(this.OP_AutodownloadSchedule_Load);
      this.panel2.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      this.ResumeLayout(false);

    }
		#endregion

    #region Public methods
    
    public override void setEnablements() 
    {
    }

    public override bool verifyInteractive()
    {
      VetConf.typeVet_Options vetOptions = VetConf.getVetOptions();
      // The fallbacks sit one past the largest accepted value. If safeParse returns its second
      // argument for unreadable text, the range checks below reject the field.
      uint hoursValue = OptionPane.safeParse(hours.Text, 25);
      uint minutesValue = OptionPane.safeParse(minutes.Text, 61);
      bool amValue = am.Checked;
      if(hoursValue > 24)
      {
        Beep.MessageBeep(Beep.MessageBeepType.Hand);        
        MessageBox.Show(NetVetMessage.GetMessageText("IDS_ERROR_HOUR"),
                        NetVetMessage.GetMessageText("IDS_ERROR_TIME_TITLE"), 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
        // dwTimeOfDay holds minutes since midnight. For example, 870 gives hour 14, which is shown
        // as 2; hours 0 through 12 are left unchanged.
        hoursValue = vetOptions.Report.dwTimeOfDay/60;    // restore the saved hour in 12-hour time
        if(hoursValue > 12)
          hoursValue = hoursValue - 12;
        hours.Text = "" + hoursValue;
        hours.Focus();
        return false;
      }
      if(minutesValue > 59)
      {
        Beep.MessageBeep(Beep.MessageBeepType.Hand);
        MessageBox.Show(NetVetMessage.GetMessageText("IDS_ERROR_MIN"),
                             NetVetMessage.GetMessageText("IDS_ERROR_TIME_TITLE"), 
                             MessageBoxButtons.OK, 
                             MessageBoxIcon.Error);
        // For example, 870 % 60 gives 30 and 5 becomes "05", keeping the field two digits wide.
        minutesValue = vetOptions.Report.dwTimeOfDay%60;    // restore the saved minutes
        if(minutesValue < 10)
          minutes.Text = "0" + minutesValue;
        else
          minutes.Text = "" + minutesValue;
        minutes.Focus();
        return false;
      }
      // Hour 0 is shown as 12, with the am button set through amValue.
      if(hoursValue == 0)            // midnight in 24-hour time
      {
        hoursValue = 12;
        amValue = true;
      }
      else if((hoursValue > 12) && (hoursValue <= 24))   // convert from 24-hour time
      {
        // A typed 18 becomes 6 with pm, and 24 becomes 12 with pm. Hours 1 to 12 keep whichever
        // am/pm button the user had chosen.
        hoursValue -= 12;
        amValue = false;
      }
      hours.Text = "" + hoursValue;
      if(minutesValue < 10)
        minutes.Text = "0" + minutesValue;
      else
        minutes.Text = "" + minutesValue;
      // Both buttons are set explicitly, so the pair always matches amValue after normalizing.
      pm.Checked = !amValue;
      am.Checked = amValue;
      // An empty day selection is only an error when the day-based schedule is chosen; the
      // interval schedule ignores the day boxes.
      if(onTheseDays.Checked && !(sat.Checked || fri.Checked || thur.Checked || wed.Checked || tue.Checked || mon.Checked || sun.Checked ))
      {
        Beep.MessageBeep(Beep.MessageBeepType.Hand);
        MessageBox.Show(NetVetMessage.GetMessageText("IDS_ERROR_NO_DAYS"),
                        NetVetMessage.GetMessageText("IDS_ERROR_TIME_TITLE"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
        sat.Focus();
        return false;
      }
      if(every.Checked)
      {
        uint interval = OptionPane.safeParse(everyHours.Text, 0);
        // interval is unsigned, so this only catches zero, such as an empty or "0" field.
        if(interval <= 0)
        {
          Beep.MessageBeep(Beep.MessageBeepType.Hand);
          MessageBox.Show(NetVetMessage.GetMessageText("IDS_OOD_ERROR_ZERO_INTERVAL"),
                          NetVetMessage.GetMessageText("IDS_ERROR_TITLE"),
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
          everyHours.Focus();
          return false;
        }
      }
      return true;
    }

    public override bool hasChanges()
    {
      VetConf.typeVet_Options vetOptions = VetConf.getVetOptions();
      bool settingsChanged = vetOptions.Report.bIfIdle != startAutoDownloadWhenIdle.Checked;
      settingsChanged = settingsChanged || vetOptions.Report.bGoOnline != automaticConnect.Checked;
      // The stored interval is in minutes and the box in hours. For example, "3" compares as 180.
      settingsChanged = settingsChanged || vetOptions.Report.dwIntervalOOD != (OptionPane.safeParse(everyHours.Text, 0)*60);
      settingsChanged = settingsChanged || vetOptions.Report.bTypeDailyOOD != !every.Checked;
      settingsChanged = settingsChanged || vetOptions.Report.dwTimeOfDay != VetConf.makeDWTimeOfDay(hours.Text, minutes.Text, pm.Checked);
      uint originalDaysChecked = vetOptions.Report.dwDayOfWeek;
      // The checkbox mask is written into vetOptions.Report before the comparison. Each day is one
      // bit, from Sunday 0x01 up to Saturday 0x40; Monday, Wednesday and Friday give 0x2A.
      vetOptions.Report.dwDayOfWeek = 0;
      if(sat.Checked)
        vetOptions.Report.dwDayOfWeek |= 0x040;
      if(fri.Checked)
        vetOptions.Report.dwDayOfWeek |= 0x020;
      if(thur.Checked)
        vetOptions.Report.dwDayOfWeek |= 0x010;
      if(wed.Checked)
        vetOptions.Report.dwDayOfWeek |= 0x008;
      if(tue.Checked)
        vetOptions.Report.dwDayOfWeek |= 0x004;
      if(mon.Checked)
        vetOptions.Report.dwDayOfWeek |= 0x002;
      if(sun.Checked)
        vetOptions.Report.dwDayOfWeek |= 0x001;
      settingsChanged = settingsChanged || vetOptions.Report.dwDayOfWeek != originalDaysChecked;
      return settingsChanged;
    }

    public override bool modifyOptions(OptionsBundle ob)
    {
      return modifyOptions(ob.vet);
    }

    private bool modifyOptions(VetConf.typeVet_Options vo)
    {
      vo.Report.bIfIdle = startAutoDownloadWhenIdle.Checked;
      vo.Report.bGoOnline = automaticConnect.Checked;
      // The interval is saved in minutes, so "4" becomes 240 and an empty box becomes 0.
      vo.Report.dwIntervalOOD = (everyHours.Text == "") ? 0 : (uint)(OptionPane.safeParse(everyHours.Text, 0)*60); // convert into minutes
      vo.Report.bTypeDailyOOD = !every.Checked;
      vo.Report.dwTimeOfDay = VetConf.makeDWTimeOfDay(hours.Text, minutes.Text, pm.Checked);
      // The mask is rebuilt from zero, so unchecked days clear their bits rather than keeping
      // older values.
      vo.Report.dwDayOfWeek = 0;
      if(sat.Checked)
        vo.Report.dwDayOfWeek |= 0x040;
      if(fri.Checked)
        vo.Report.dwDayOfWeek |= 0x020;
      if(thur.Checked)
        vo.Report.dwDayOfWeek |= 0x010;
      if(wed.Checked)
        vo.Report.dwDayOfWeek |= 0x008;
      if(tue.Checked)
        vo.Report.dwDayOfWeek |= 0x004;
      if(mon.Checked)
        vo.Report.dwDayOfWeek |= 0x002;
      if(sun.Checked)
        vo.Report.dwDayOfWeek |= 0x001;
      // hasChanges compares the controls with what VetConf.getVetOptions returns, not with vo. The
      // flag therefore reflects the controls against the options as that call supplies them.
      vo.Report.bChanged = hasChanges();
      return vo.Report.bChanged;
    }

    // Applies the page's changes and stores the options
    public override bool commitChanges()
    {
      VetConf.typeVet_Options vo = VetConf.getVetOptions();
      bool changed = modifyOptions(vo);
      if(changed)
        vo.Report.bSendTrayUpdate = true;
      // The options are stored even when nothing changed; only the tray update flag depends on
      // changed.
      VetConf.setVetOptions(vo);
      return changed;
    }

    #endregion

    #region Event handlers
    private void OP_AutodownloadSchedule_Load(object sender, System.EventArgs e)
    {
      // Skipped in the designer so that reading configuration does not run at design time.
      if(!DesignMode)
      {
        // Restore the page
        VetConf.typeVet_Options vo = VetConf.getVetOptions();
        startAutoDownloadWhenIdle.Checked = vo.Report.bIfIdle;
        automaticConnect.Checked = vo.Report.bGoOnline;
        // Integer division drops partial hours, so a stored 90 minutes shows as "1".
        everyHours.Text = "" + (vo.Report.dwIntervalOOD/60);  // convert dwIntervalOOD from minutes into hours
        every.Checked = !vo.Report.bTypeDailyOOD;
        uint hours = vo.Report.dwTimeOfDay/60;  // convert minutes into hours + minutes
        uint minutes = vo.Report.dwTimeOfDay%60;
        // Stored hour 12 shows as 12 pm and hour 0 as 0 am. verifyInteractive later turns a 0 into
        // 12 with am.
        if(hours >= 12)
        {
          pm.Checked = true;
          if(hours > 12)         // From 13:00 to 23:00
            hours -= 12;         // Convert to 12-hour clock
        }
        else
          am.Checked = true;     // Midnight-12:00
        if(minutes < 10)
          this.minutes.Text = "0" + minutes;  // Prepend a zero
        else
          this.minutes.Text = "" + minutes;
        this.hours.Text = "" + hours;
        // Each day box reads the same bit that modifyOptions sets for it.
        sat.Checked = (((vo.Report.dwDayOfWeek & 0x40) == 0) ? false : true);
        fri.Checked = (((vo.Report.dwDayOfWeek & 0x20) == 0) ? false : true);
        thur.Checked = (((vo.Report.dwDayOfWeek & 0x10) == 0) ? false : true);
        wed.Checked = (((vo.Report.dwDayOfWeek & 0x08) == 0) ? false : true);
        tue.Checked = (((vo.Report.dwDayOfWeek & 0x04) == 0) ? false : true);
        mon.Checked = (((vo.Report.dwDayOfWeek & 0x02) == 0) ? false : true);
        sun.Checked = (((vo.Report.dwDayOfWeek & 0x01) == 0) ? false : true);
        // This is set last, and changing it fires onTheseDays_CheckedChanged, which brings the
        // enabled state into line with the loaded schedule type.
        onTheseDays.Checked = vo.Report.bTypeDailyOOD;
      }
    }

    private void onTheseDays_CheckedChanged(object sender, System.EventArgs e)
    {
      daysEnable(this.onTheseDays.Checked);
    }

    private void every_CheckedChanged(object sender, System.EventArgs e)
    {
      daysEnable(!this.every.Checked);
    }

    /// <summary>
    /// Passing true enables the time-of-day and day controls and disables the interval box and its
    /// label; passing false does the reverse. Both radio handlers pass "days schedule selected", so
    /// they agree whichever one fires.
    /// </summary>
    private void daysEnable(bool enableDays)
    {
      sat.Enabled = enableDays;
      fri.Enabled = enableDays;
      thur.Enabled = enableDays;
      wed.Enabled = enableDays;
      tue.Enabled = enableDays;
      mon.Enabled = enableDays;
      sun.Enabled = enableDays;
      colonLabel.Enabled = enableDays;
      atLabel.Enabled = enableDays;
      minutes.Enabled = enableDays;
      hours.Enabled = enableDays;
      am.Enabled = enableDays;
      pm.Enabled = enableDays;
      everyHours.Enabled = !enableDays;
      hoursLabel.Enabled = !enableDays;
    }

    private void numeric_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      // Setting Handled discards the keystroke, so any character IsNumeric rejects never reaches
      // the box.
      e.Handled = !IsNumeric(e.KeyChar);
    }

    #endregion

    #region IFocusedHelp Members

    public string HelpTopic
    {
      get
      {
        // Topic path returned to the focused-help lookup for this page.
        return "/AutoDownload/SheduledAutoDownload.htm";
      }
    }
		#endregion
	}
}
