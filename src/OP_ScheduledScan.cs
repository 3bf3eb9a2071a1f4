/*
 * An options pane that edits the scheduled-scan settings: whether a scan runs on chosen weekdays,
 * at what time, whether it waits for an idle processor, and whether it scans all fixed disks or
 * runs a custom command line. On Load the stored options from VetConf fill the controls, and
 * setEnablements greys out the schedule controls unless the days checkbox is ticked.
 * verifyInteractive checks the form before saving, hasChanges compares the controls with the
 * stored options, and modifyOptions writes the controls into an options object, which
 * commitChanges stores back through VetConf.setVetOptions. Weekdays travel as a bitmask (Sunday 1
 * up to Saturday 64) and the time as dwTimeOfDay, read as hours times 60 plus minutes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Summary description for Scheduled.
	/// </summary>
	public class OP_ScheduledScan : OptionPane, IFocusedHelp
	{
		private System.Windows.Forms.GroupBox scanDayGroup;
		private System.Windows.Forms.CheckBox scanOnTheseDays;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox commandLine;
		private System.Windows.Forms.RadioButton useCustomCommand;
		private System.Windows.Forms.RadioButton scanAllFixedDisks;
		private System.Windows.Forms.CheckBox startScanWhenProcessorIdle;
		private System.Windows.Forms.Panel ampm;
		private System.Windows.Forms.RadioButton pm;
		private System.Windows.Forms.RadioButton am;
		private System.Windows.Forms.TextBox minutes;
		private System.Windows.Forms.Label colonLabel;
		private System.Windows.Forms.TextBox hours;
		private System.Windows.Forms.Label atLabel;
		private System.Windows.Forms.CheckBox scanSat;
		private System.Windows.Forms.CheckBox scanFri;
		private System.Windows.Forms.CheckBox scanThu;
		private System.Windows.Forms.CheckBox scanWed;
		private System.Windows.Forms.CheckBox scanTue;
		private System.Windows.Forms.CheckBox scanMon;
		private System.Windows.Forms.CheckBox scanSun;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public OP_ScheduledScan()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Both time boxes share one handler that swallows any key IsNumeric rejects.
			this.hours.KeyPress += new KeyPressEventHandler(this.numeric_KeyPress);
			this.minutes.KeyPress += new KeyPressEventHandler(this.numeric_KeyPress);
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OP_ScheduledScan));
			this.scanDayGroup = new System.Windows.Forms.GroupBox();
			this.scanOnTheseDays = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.scanAllFixedDisks = new System.Windows.Forms.RadioButton();
			this.useCustomCommand = new System.Windows.Forms.RadioButton();
			this.commandLine = new System.Windows.Forms.TextBox();
			this.startScanWhenProcessorIdle = new System.Windows.Forms.CheckBox();
			this.ampm = new System.Windows.Forms.Panel();
			this.pm = new System.Windows.Forms.RadioButton();
			this.am = new System.Windows.Forms.RadioButton();
			this.minutes = new System.Windows.Forms.TextBox();
			this.colonLabel = new System.Windows.Forms.Label();
			this.hours = new System.Windows.Forms.TextBox();
			this.atLabel = new System.Windows.Forms.Label();
			this.scanSat = new System.Windows.Forms.CheckBox();
			this.scanFri = new System.Windows.Forms.CheckBox();
			this.scanThu = new System.Windows.Forms.CheckBox();
			this.scanWed = new System.Windows.Forms.CheckBox();
			this.scanTue = new System.Windows.Forms.CheckBox();
			this.scanMon = new System.Windows.Forms.CheckBox();
			this.scanSun = new System.Windows.Forms.CheckBox();
			this.scanDayGroup.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.ampm.SuspendLayout();
			this.SuspendLayout();
			// 
			// scanDayGroup
			// 
			this.scanDayGroup.AccessibleDescription = resources.GetString("scanDayGroup.AccessibleDescription");
			this.scanDayGroup.AccessibleName = resources.GetString("scanDayGroup.AccessibleName");
			this.scanDayGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scanDayGroup.Anchor")));
			this.scanDayGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanDayGroup.BackgroundImage")));
			this.scanDayGroup.Controls.Add(this.scanOnTheseDays);
			this.scanDayGroup.Controls.Add(this.panel1);
			this.scanDayGroup.Controls.Add(this.startScanWhenProcessorIdle);
			this.scanDayGroup.Controls.Add(this.ampm);
			this.scanDayGroup.Controls.Add(this.minutes);
			this.scanDayGroup.Controls.Add(this.colonLabel);
			this.scanDayGroup.Controls.Add(this.hours);
			this.scanDayGroup.Controls.Add(this.atLabel);
			this.scanDayGroup.Controls.Add(this.scanSat);
			this.scanDayGroup.Controls.Add(this.scanFri);
			this.scanDayGroup.Controls.Add(this.scanThu);
			this.scanDayGroup.Controls.Add(this.scanWed);
			this.scanDayGroup.Controls.Add(this.scanTue);
			this.scanDayGroup.Controls.Add(this.scanMon);
			this.scanDayGroup.Controls.Add(this.scanSun);
			this.scanDayGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scanDayGroup.Dock")));
			this.scanDayGroup.Enabled = ((bool)(resources.GetObject("scanDayGroup.Enabled")));
			this.scanDayGroup.Font = ((System.Drawing.Font)(resources.GetObject("scanDayGroup.Font")));
			this.scanDayGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scanDayGroup.ImeMode")));
			this.scanDayGroup.Location = ((System.Drawing.Point)(resources.GetObject("scanDayGroup.Location")));
			this.scanDayGroup.Name = "scanDayGroup";
			this.scanDayGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scanDayGroup.RightToLeft")));
			this.scanDayGroup.Size = ((System.Drawing.Size)(resources.GetObject("scanDayGroup.Size")));
			this.scanDayGroup.TabIndex = ((int)(resources.GetObject("scanDayGroup.TabIndex")));
			this.scanDayGroup.TabStop = false;
			this.scanDayGroup.Text = resources.GetString("scanDayGroup.Text");
			this.scanDayGroup.Visible = ((bool)(resources.GetObject("scanDayGroup.Visible")));
			// 
			// scanOnTheseDays
			// 
			this.scanOnTheseDays.AccessibleDescription = resources.GetString("scanOnTheseDays.AccessibleDescription");
			this.scanOnTheseDays.AccessibleName = resources.GetString("scanOnTheseDays.AccessibleName");
			this.scanOnTheseDays.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scanOnTheseDays.Anchor")));
			this.scanOnTheseDays.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("scanOnTheseDays.Appearance")));
			this.scanOnTheseDays.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanOnTheseDays.BackgroundImage")));
			this.scanOnTheseDays.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanOnTheseDays.CheckAlign")));
			this.scanOnTheseDays.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scanOnTheseDays.Dock")));
			this.scanOnTheseDays.Enabled = ((bool)(resources.GetObject("scanOnTheseDays.Enabled")));
			this.scanOnTheseDays.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("scanOnTheseDays.FlatStyle")));
			this.scanOnTheseDays.Font = ((System.Drawing.Font)(resources.GetObject("scanOnTheseDays.Font")));
			this.scanOnTheseDays.Image = ((System.Drawing.Image)(resources.GetObject("scanOnTheseDays.Image")));
			this.scanOnTheseDays.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanOnTheseDays.ImageAlign")));
			this.scanOnTheseDays.ImageIndex = ((int)(resources.GetObject("scanOnTheseDays.ImageIndex")));
			this.scanOnTheseDays.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scanOnTheseDays.ImeMode")));
			this.scanOnTheseDays.Location = ((System.Drawing.Point)(resources.GetObject("scanOnTheseDays.Location")));
			this.scanOnTheseDays.Name = "scanOnTheseDays";
			this.scanOnTheseDays.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scanOnTheseDays.RightToLeft")));
			this.scanOnTheseDays.Size = ((System.Drawing.Size)(resources.GetObject("scanOnTheseDays.Size")));
			this.scanOnTheseDays.TabIndex = ((int)(resources.GetObject("scanOnTheseDays.TabIndex")));
			this.scanOnTheseDays.Text = resources.GetString("scanOnTheseDays.Text");
			this.scanOnTheseDays.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanOnTheseDays.TextAlign")));
			this.scanOnTheseDays.Visible = ((bool)(resources.GetObject("scanOnTheseDays.Visible")));
			this.scanOnTheseDays.CheckedChanged += new System.EventHandler(this.scanOnTheseDays_CheckedChanged);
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
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.commandLine);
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
			// panel2
			// 
			this.panel2.AccessibleDescription = resources.GetString("panel2.AccessibleDescription");
			this.panel2.AccessibleName = resources.GetString("panel2.AccessibleName");
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel2.Anchor")));
			this.panel2.AutoScroll = ((bool)(resources.GetObject("panel2.AutoScroll")));
			this.panel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMargin")));
			this.panel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMinSize")));
			this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
			this.panel2.Controls.Add(this.scanAllFixedDisks);
			this.panel2.Controls.Add(this.useCustomCommand);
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
			// scanAllFixedDisks
			// 
			this.scanAllFixedDisks.AccessibleDescription = resources.GetString("scanAllFixedDisks.AccessibleDescription");
			this.scanAllFixedDisks.AccessibleName = resources.GetString("scanAllFixedDisks.AccessibleName");
			this.scanAllFixedDisks.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scanAllFixedDisks.Anchor")));
			this.scanAllFixedDisks.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("scanAllFixedDisks.Appearance")));
			this.scanAllFixedDisks.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanAllFixedDisks.BackgroundImage")));
			this.scanAllFixedDisks.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanAllFixedDisks.CheckAlign")));
			this.scanAllFixedDisks.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scanAllFixedDisks.Dock")));
			this.scanAllFixedDisks.Enabled = ((bool)(resources.GetObject("scanAllFixedDisks.Enabled")));
			this.scanAllFixedDisks.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("scanAllFixedDisks.FlatStyle")));
			this.scanAllFixedDisks.Font = ((System.Drawing.Font)(resources.GetObject("scanAllFixedDisks.Font")));
			this.scanAllFixedDisks.Image = ((System.Drawing.Image)(resources.GetObject("scanAllFixedDisks.Image")));
			this.scanAllFixedDisks.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanAllFixedDisks.ImageAlign")));
			this.scanAllFixedDisks.ImageIndex = ((int)(resources.GetObject("scanAllFixedDisks.ImageIndex")));
			this.scanAllFixedDisks.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scanAllFixedDisks.ImeMode")));
			this.scanAllFixedDisks.Location = ((System.Drawing.Point)(resources.GetObject("scanAllFixedDisks.Location")));
			this.scanAllFixedDisks.Name = "scanAllFixedDisks";
			this.scanAllFixedDisks.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scanAllFixedDisks.RightToLeft")));
			this.scanAllFixedDisks.Size = ((System.Drawing.Size)(resources.GetObject("scanAllFixedDisks.Size")));
			this.scanAllFixedDisks.TabIndex = ((int)(resources.GetObject("scanAllFixedDisks.TabIndex")));
			this.scanAllFixedDisks.Text = resources.GetString("scanAllFixedDisks.Text");
			this.scanAllFixedDisks.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanAllFixedDisks.TextAlign")));
			this.scanAllFixedDisks.Visible = ((bool)(resources.GetObject("scanAllFixedDisks.Visible")));
			this.scanAllFixedDisks.CheckedChanged += new System.EventHandler(this.scanAllFixedDisks_CheckedChanged);
			// 
			// useCustomCommand
			// 
			this.useCustomCommand.AccessibleDescription = resources.GetString("useCustomCommand.AccessibleDescription");
			this.useCustomCommand.AccessibleName = resources.GetString("useCustomCommand.AccessibleName");
			this.useCustomCommand.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("useCustomCommand.Anchor")));
			this.useCustomCommand.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("useCustomCommand.Appearance")));
			this.useCustomCommand.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("useCustomCommand.BackgroundImage")));
			this.useCustomCommand.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("useCustomCommand.CheckAlign")));
			this.useCustomCommand.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("useCustomCommand.Dock")));
			this.useCustomCommand.Enabled = ((bool)(resources.GetObject("useCustomCommand.Enabled")));
			this.useCustomCommand.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("useCustomCommand.FlatStyle")));
			this.useCustomCommand.Font = ((System.Drawing.Font)(resources.GetObject("useCustomCommand.Font")));
			this.useCustomCommand.Image = ((System.Drawing.Image)(resources.GetObject("useCustomCommand.Image")));
			this.useCustomCommand.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("useCustomCommand.ImageAlign")));
			this.useCustomCommand.ImageIndex = ((int)(resources.GetObject("useCustomCommand.ImageIndex")));
			this.useCustomCommand.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("useCustomCommand.ImeMode")));
			this.useCustomCommand.Location = ((System.Drawing.Point)(resources.GetObject("useCustomCommand.Location")));
			this.useCustomCommand.Name = "useCustomCommand";
			this.useCustomCommand.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("useCustomCommand.RightToLeft")));
			this.useCustomCommand.Size = ((System.Drawing.Size)(resources.GetObject("useCustomCommand.Size")));
			this.useCustomCommand.TabIndex = ((int)(resources.GetObject("useCustomCommand.TabIndex")));
			this.useCustomCommand.Text = resources.GetString("useCustomCommand.Text");
			this.useCustomCommand.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("useCustomCommand.TextAlign")));
			this.useCustomCommand.Visible = ((bool)(resources.GetObject("useCustomCommand.Visible")));
			this.useCustomCommand.CheckedChanged += new System.EventHandler(this.useCustomCommand_CheckedChanged);
			// 
			// commandLine
			// 
			this.commandLine.AccessibleDescription = resources.GetString("commandLine.AccessibleDescription");
			this.commandLine.AccessibleName = resources.GetString("commandLine.AccessibleName");
			this.commandLine.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("commandLine.Anchor")));
			this.commandLine.AutoSize = ((bool)(resources.GetObject("commandLine.AutoSize")));
			this.commandLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("commandLine.BackgroundImage")));
			this.commandLine.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("commandLine.Dock")));
			this.commandLine.Enabled = ((bool)(resources.GetObject("commandLine.Enabled")));
			this.commandLine.Font = ((System.Drawing.Font)(resources.GetObject("commandLine.Font")));
			this.commandLine.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("commandLine.ImeMode")));
			this.commandLine.Location = ((System.Drawing.Point)(resources.GetObject("commandLine.Location")));
			this.commandLine.MaxLength = ((int)(resources.GetObject("commandLine.MaxLength")));
			this.commandLine.Multiline = ((bool)(resources.GetObject("commandLine.Multiline")));
			this.commandLine.Name = "commandLine";
			this.commandLine.PasswordChar = ((char)(resources.GetObject("commandLine.PasswordChar")));
			this.commandLine.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("commandLine.RightToLeft")));
			this.commandLine.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("commandLine.ScrollBars")));
			this.commandLine.Size = ((System.Drawing.Size)(resources.GetObject("commandLine.Size")));
			this.commandLine.TabIndex = ((int)(resources.GetObject("commandLine.TabIndex")));
			this.commandLine.Text = resources.GetString("commandLine.Text");
			this.commandLine.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("commandLine.TextAlign")));
			this.commandLine.Visible = ((bool)(resources.GetObject("commandLine.Visible")));
			this.commandLine.WordWrap = ((bool)(resources.GetObject("commandLine.WordWrap")));
			// 
			// startScanWhenProcessorIdle
			// 
			this.startScanWhenProcessorIdle.AccessibleDescription = resources.GetString("startScanWhenProcessorIdle.AccessibleDescription");
			this.startScanWhenProcessorIdle.AccessibleName = resources.GetString("startScanWhenProcessorIdle.AccessibleName");
			this.startScanWhenProcessorIdle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("startScanWhenProcessorIdle.Anchor")));
			this.startScanWhenProcessorIdle.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("startScanWhenProcessorIdle.Appearance")));
			this.startScanWhenProcessorIdle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("startScanWhenProcessorIdle.BackgroundImage")));
			this.startScanWhenProcessorIdle.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("startScanWhenProcessorIdle.CheckAlign")));
			this.startScanWhenProcessorIdle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("startScanWhenProcessorIdle.Dock")));
			this.startScanWhenProcessorIdle.Enabled = ((bool)(resources.GetObject("startScanWhenProcessorIdle.Enabled")));
			this.startScanWhenProcessorIdle.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("startScanWhenProcessorIdle.FlatStyle")));
			this.startScanWhenProcessorIdle.Font = ((System.Drawing.Font)(resources.GetObject("startScanWhenProcessorIdle.Font")));
			this.startScanWhenProcessorIdle.Image = ((System.Drawing.Image)(resources.GetObject("startScanWhenProcessorIdle.Image")));
			this.startScanWhenProcessorIdle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("startScanWhenProcessorIdle.ImageAlign")));
			this.startScanWhenProcessorIdle.ImageIndex = ((int)(resources.GetObject("startScanWhenProcessorIdle.ImageIndex")));
			this.startScanWhenProcessorIdle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("startScanWhenProcessorIdle.ImeMode")));
			this.startScanWhenProcessorIdle.Location = ((System.Drawing.Point)(resources.GetObject("startScanWhenProcessorIdle.Location")));
			this.startScanWhenProcessorIdle.Name = "startScanWhenProcessorIdle";
			this.startScanWhenProcessorIdle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("startScanWhenProcessorIdle.RightToLeft")));
			this.startScanWhenProcessorIdle.Size = ((System.Drawing.Size)(resources.GetObject("startScanWhenProcessorIdle.Size")));
			this.startScanWhenProcessorIdle.TabIndex = ((int)(resources.GetObject("startScanWhenProcessorIdle.TabIndex")));
			this.startScanWhenProcessorIdle.Text = resources.GetString("startScanWhenProcessorIdle.Text");
			this.startScanWhenProcessorIdle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("startScanWhenProcessorIdle.TextAlign")));
			this.startScanWhenProcessorIdle.Visible = ((bool)(resources.GetObject("startScanWhenProcessorIdle.Visible")));
			// 
			// ampm
			// 
			this.ampm.AccessibleDescription = resources.GetString("ampm.AccessibleDescription");
			this.ampm.AccessibleName = resources.GetString("ampm.AccessibleName");
			this.ampm.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ampm.Anchor")));
			this.ampm.AutoScroll = ((bool)(resources.GetObject("ampm.AutoScroll")));
			this.ampm.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ampm.AutoScrollMargin")));
			this.ampm.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ampm.AutoScrollMinSize")));
			this.ampm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ampm.BackgroundImage")));
			this.ampm.Controls.Add(this.pm);
			this.ampm.Controls.Add(this.am);
			this.ampm.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ampm.Dock")));
			this.ampm.Enabled = ((bool)(resources.GetObject("ampm.Enabled")));
			this.ampm.Font = ((System.Drawing.Font)(resources.GetObject("ampm.Font")));
			this.ampm.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ampm.ImeMode")));
			this.ampm.Location = ((System.Drawing.Point)(resources.GetObject("ampm.Location")));
			this.ampm.Name = "ampm";
			this.ampm.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ampm.RightToLeft")));
			this.ampm.Size = ((System.Drawing.Size)(resources.GetObject("ampm.Size")));
			this.ampm.TabIndex = ((int)(resources.GetObject("ampm.TabIndex")));
			this.ampm.Text = resources.GetString("ampm.Text");
			this.ampm.Visible = ((bool)(resources.GetObject("ampm.Visible")));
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
			// scanSat
			// 
			this.scanSat.AccessibleDescription = resources.GetString("scanSat.AccessibleDescription");
			this.scanSat.AccessibleName = resources.GetString("scanSat.AccessibleName");
			this.scanSat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scanSat.Anchor")));
			this.scanSat.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("scanSat.Appearance")));
			this.scanSat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanSat.BackgroundImage")));
			this.scanSat.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanSat.CheckAlign")));
			this.scanSat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scanSat.Dock")));
			this.scanSat.Enabled = ((bool)(resources.GetObject("scanSat.Enabled")));
			this.scanSat.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("scanSat.FlatStyle")));
			this.scanSat.Font = ((System.Drawing.Font)(resources.GetObject("scanSat.Font")));
			this.scanSat.Image = ((System.Drawing.Image)(resources.GetObject("scanSat.Image")));
			this.scanSat.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanSat.ImageAlign")));
			this.scanSat.ImageIndex = ((int)(resources.GetObject("scanSat.ImageIndex")));
			this.scanSat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scanSat.ImeMode")));
			this.scanSat.Location = ((System.Drawing.Point)(resources.GetObject("scanSat.Location")));
			this.scanSat.Name = "scanSat";
			this.scanSat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scanSat.RightToLeft")));
			this.scanSat.Size = ((System.Drawing.Size)(resources.GetObject("scanSat.Size")));
			this.scanSat.TabIndex = ((int)(resources.GetObject("scanSat.TabIndex")));
			this.scanSat.Text = resources.GetString("scanSat.Text");
			this.scanSat.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanSat.TextAlign")));
			this.scanSat.Visible = ((bool)(resources.GetObject("scanSat.Visible")));
			// 
			// scanFri
			// 
			this.scanFri.AccessibleDescription = resources.GetString("scanFri.AccessibleDescription");
			this.scanFri.AccessibleName = resources.GetString("scanFri.AccessibleName");
			this.scanFri.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scanFri.Anchor")));
			this.scanFri.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("scanFri.Appearance")));
			this.scanFri.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanFri.BackgroundImage")));
			this.scanFri.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanFri.CheckAlign")));
			this.scanFri.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scanFri.Dock")));
			this.scanFri.Enabled = ((bool)(resources.GetObject("scanFri.Enabled")));
			this.scanFri.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("scanFri.FlatStyle")));
			this.scanFri.Font = ((System.Drawing.Font)(resources.GetObject("scanFri.Font")));
			this.scanFri.Image = ((System.Drawing.Image)(resources.GetObject("scanFri.Image")));
			this.scanFri.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanFri.ImageAlign")));
			this.scanFri.ImageIndex = ((int)(resources.GetObject("scanFri.ImageIndex")));
			this.scanFri.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scanFri.ImeMode")));
			this.scanFri.Location = ((System.Drawing.Point)(resources.GetObject("scanFri.Location")));
			this.scanFri.Name = "scanFri";
			this.scanFri.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scanFri.RightToLeft")));
			this.scanFri.Size = ((System.Drawing.Size)(resources.GetObject("scanFri.Size")));
			this.scanFri.TabIndex = ((int)(resources.GetObject("scanFri.TabIndex")));
			this.scanFri.Text = resources.GetString("scanFri.Text");
			this.scanFri.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanFri.TextAlign")));
			this.scanFri.Visible = ((bool)(resources.GetObject("scanFri.Visible")));
			// 
			// scanThu
			// 
			this.scanThu.AccessibleDescription = resources.GetString("scanThu.AccessibleDescription");
			this.scanThu.AccessibleName = resources.GetString("scanThu.AccessibleName");
			this.scanThu.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scanThu.Anchor")));
			this.scanThu.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("scanThu.Appearance")));
			this.scanThu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanThu.BackgroundImage")));
			this.scanThu.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanThu.CheckAlign")));
			this.scanThu.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scanThu.Dock")));
			this.scanThu.Enabled = ((bool)(resources.GetObject("scanThu.Enabled")));
			this.scanThu.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("scanThu.FlatStyle")));
			this.scanThu.Font = ((System.Drawing.Font)(resources.GetObject("scanThu.Font")));
			this.scanThu.Image = ((System.Drawing.Image)(resources.GetObject("scanThu.Image")));
			this.scanThu.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanThu.ImageAlign")));
			this.scanThu.ImageIndex = ((int)(resources.GetObject("scanThu.ImageIndex")));
			this.scanThu.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scanThu.ImeMode")));
			this.scanThu.Location = ((System.Drawing.Point)(resources.GetObject("scanThu.Location")));
			this.scanThu.Name = "scanThu";
			this.scanThu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scanThu.RightToLeft")));
			this.scanThu.Size = ((System.Drawing.Size)(resources.GetObject("scanThu.Size")));
			this.scanThu.TabIndex = ((int)(resources.GetObject("scanThu.TabIndex")));
			this.scanThu.Text = resources.GetString("scanThu.Text");
			this.scanThu.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanThu.TextAlign")));
			this.scanThu.Visible = ((bool)(resources.GetObject("scanThu.Visible")));
			// 
			// scanWed
			// 
			this.scanWed.AccessibleDescription = resources.GetString("scanWed.AccessibleDescription");
			this.scanWed.AccessibleName = resources.GetString("scanWed.AccessibleName");
			this.scanWed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scanWed.Anchor")));
			this.scanWed.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("scanWed.Appearance")));
			this.scanWed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanWed.BackgroundImage")));
			this.scanWed.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanWed.CheckAlign")));
			this.scanWed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scanWed.Dock")));
			this.scanWed.Enabled = ((bool)(resources.GetObject("scanWed.Enabled")));
			this.scanWed.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("scanWed.FlatStyle")));
			this.scanWed.Font = ((System.Drawing.Font)(resources.GetObject("scanWed.Font")));
			this.scanWed.Image = ((System.Drawing.Image)(resources.GetObject("scanWed.Image")));
			this.scanWed.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanWed.ImageAlign")));
			this.scanWed.ImageIndex = ((int)(resources.GetObject("scanWed.ImageIndex")));
			this.scanWed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scanWed.ImeMode")));
			this.scanWed.Location = ((System.Drawing.Point)(resources.GetObject("scanWed.Location")));
			this.scanWed.Name = "scanWed";
			this.scanWed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scanWed.RightToLeft")));
			this.scanWed.Size = ((System.Drawing.Size)(resources.GetObject("scanWed.Size")));
			this.scanWed.TabIndex = ((int)(resources.GetObject("scanWed.TabIndex")));
			this.scanWed.Text = resources.GetString("scanWed.Text");
			this.scanWed.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanWed.TextAlign")));
			this.scanWed.Visible = ((bool)(resources.GetObject("scanWed.Visible")));
			// 
			// scanTue
			// 
			this.scanTue.AccessibleDescription = resources.GetString("scanTue.AccessibleDescription");
			this.scanTue.AccessibleName = resources.GetString("scanTue.AccessibleName");
			this.scanTue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scanTue.Anchor")));
			this.scanTue.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("scanTue.Appearance")));
			this.scanTue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanTue.BackgroundImage")));
			this.scanTue.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanTue.CheckAlign")));
			this.scanTue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scanTue.Dock")));
			this.scanTue.Enabled = ((bool)(resources.GetObject("scanTue.Enabled")));
			this.scanTue.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("scanTue.FlatStyle")));
			this.scanTue.Font = ((System.Drawing.Font)(resources.GetObject("scanTue.Font")));
			this.scanTue.Image = ((System.Drawing.Image)(resources.GetObject("scanTue.Image")));
			this.scanTue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanTue.ImageAlign")));
			this.scanTue.ImageIndex = ((int)(resources.GetObject("scanTue.ImageIndex")));
			this.scanTue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scanTue.ImeMode")));
			this.scanTue.Location = ((System.Drawing.Point)(resources.GetObject("scanTue.Location")));
			this.scanTue.Name = "scanTue";
			this.scanTue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scanTue.RightToLeft")));
			this.scanTue.Size = ((System.Drawing.Size)(resources.GetObject("scanTue.Size")));
			this.scanTue.TabIndex = ((int)(resources.GetObject("scanTue.TabIndex")));
			this.scanTue.Text = resources.GetString("scanTue.Text");
			this.scanTue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanTue.TextAlign")));
			this.scanTue.Visible = ((bool)(resources.GetObject("scanTue.Visible")));
			// 
			// scanMon
			// 
			this.scanMon.AccessibleDescription = resources.GetString("scanMon.AccessibleDescription");
			this.scanMon.AccessibleName = resources.GetString("scanMon.AccessibleName");
			this.scanMon.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scanMon.Anchor")));
			this.scanMon.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("scanMon.Appearance")));
			this.scanMon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanMon.BackgroundImage")));
			this.scanMon.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanMon.CheckAlign")));
			this.scanMon.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scanMon.Dock")));
			this.scanMon.Enabled = ((bool)(resources.GetObject("scanMon.Enabled")));
			this.scanMon.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("scanMon.FlatStyle")));
			this.scanMon.Font = ((System.Drawing.Font)(resources.GetObject("scanMon.Font")));
			this.scanMon.Image = ((System.Drawing.Image)(resources.GetObject("scanMon.Image")));
			this.scanMon.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanMon.ImageAlign")));
			this.scanMon.ImageIndex = ((int)(resources.GetObject("scanMon.ImageIndex")));
			this.scanMon.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scanMon.ImeMode")));
			this.scanMon.Location = ((System.Drawing.Point)(resources.GetObject("scanMon.Location")));
			this.scanMon.Name = "scanMon";
			this.scanMon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scanMon.RightToLeft")));
			this.scanMon.Size = ((System.Drawing.Size)(resources.GetObject("scanMon.Size")));
			this.scanMon.TabIndex = ((int)(resources.GetObject("scanMon.TabIndex")));
			this.scanMon.Text = resources.GetString("scanMon.Text");
			this.scanMon.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanMon.TextAlign")));
			this.scanMon.Visible = ((bool)(resources.GetObject("scanMon.Visible")));
			// 
			// scanSun
			// 
			this.scanSun.AccessibleDescription = resources.GetString("scanSun.AccessibleDescription");
			this.scanSun.AccessibleName = resources.GetString("scanSun.AccessibleName");
			this.scanSun.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scanSun.Anchor")));
			this.scanSun.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("scanSun.Appearance")));
			this.scanSun.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanSun.BackgroundImage")));
			this.scanSun.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanSun.CheckAlign")));
			this.scanSun.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scanSun.Dock")));
			this.scanSun.Enabled = ((bool)(resources.GetObject("scanSun.Enabled")));
			this.scanSun.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("scanSun.FlatStyle")));
			this.scanSun.Font = ((System.Drawing.Font)(resources.GetObject("scanSun.Font")));
			this.scanSun.Image = ((System.Drawing.Image)(resources.GetObject("scanSun.Image")));
			this.scanSun.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanSun.ImageAlign")));
			this.scanSun.ImageIndex = ((int)(resources.GetObject("scanSun.ImageIndex")));
			this.scanSun.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scanSun.ImeMode")));
			this.scanSun.Location = ((System.Drawing.Point)(resources.GetObject("scanSun.Location")));
			this.scanSun.Name = "scanSun";
			this.scanSun.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scanSun.RightToLeft")));
			this.scanSun.Size = ((System.Drawing.Size)(resources.GetObject("scanSun.Size")));
			this.scanSun.TabIndex = ((int)(resources.GetObject("scanSun.TabIndex")));
			this.scanSun.Text = resources.GetString("scanSun.Text");
			this.scanSun.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanSun.TextAlign")));
			this.scanSun.Visible = ((bool)(resources.GetObject("scanSun.Visible")));
			this.scanSun.CheckedChanged += new System.EventHandler(this.scanSun_CheckedChanged);
			// 
			// OP_ScheduledScan
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.scanDayGroup);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "OP_ScheduledScan";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Load += new System.EventHandler(this.OP_ScheduledScan_Load);
			this.scanDayGroup.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ampm.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		#region IFocusedHelp Members

		/// <summary>
		/// Help page shown when focused help is asked for on this pane.
		/// </summary>
		public string HelpTopic { get {	return "/EZPGeneric/scheduledscan.htm"; }	}
		#endregion


		#region OptionPane Members

		public override bool verifyInteractive() 
		{
			VetConf.typeVet_Options vetopt = VetConf.getVetOptions();
			// The controls are copied into a freshly read options object; modifyOptions returns
			// true only when hasChanges saw a difference, so the no-days error appears only if
			// something was edited.
			if (this.modifyOptions(vetopt)) 
			{
				if (this.scanOnTheseDays.Checked && vetopt.ScheduledScan.dwDayOfWeek == 0) 
				{
					MessageBox.Show(this, NetVetMessage.GetMessageText("IDS_ERROR_NO_DAYS"), NetVetMessage.GetMessageText("IDS_ERROR_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return false;
				}
			}

			// The fallbacks 25 and 61 lie outside the accepted ranges, so if safeParse returns
			// them for text it cannot parse, the checks below reject it.
			uint tm_hours = OptionPane.safeParse(this.hours.Text, 25); 
			uint tm_min = OptionPane.safeParse(this.minutes.Text, 61);
			bool tm_is_am = this.am.Checked; 

			// check for valid time settings
			if (tm_hours > 24)
			{
				Beep.MessageBeep(Beep.MessageBeepType.Hand); 
				MessageBox.Show(NetVetMessage.GetMessageText("IDS_ERROR_HOUR"), NetVetMessage.GetMessageText("IDS_ERROR_TIME_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				vetopt = VetConf.getVetOptions();
				// The hour box is reset from the stored time, converted to 12-hour form; for
				// example 1080 gives 18, shown as 6.
				tm_hours = vetopt.ScheduledScan.dwTimeOfDay / 60;
				if (tm_hours>12)
					tm_hours-=12;
				this.hours.Text = "" + tm_hours;
				this.hours.Focus();
				return false;
			}
			else if (tm_min > 59)
			{
				Beep.MessageBeep(Beep.MessageBeepType.Hand); 
				MessageBox.Show(NetVetMessage.GetMessageText("IDS_ERROR_MIN"), NetVetMessage.GetMessageText("IDS_ERROR_TIME_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				vetopt = VetConf.getVetOptions();
				// The minute box is reset from the stored time with two digits; for example 1085
				// gives 5, shown as "05".
				tm_min = vetopt.ScheduledScan.dwTimeOfDay % 60;
				if (tm_min < 10)
					this.minutes.Text = "0" + tm_min;
				else
					this.minutes.Text = "" + tm_min;
				this.minutes.Focus();
				return false;
			}
			// Hours from 0 to 24 are accepted and brought to 12-hour form: 0 becomes 12 AM, 13 to
			// 24 lose 12 and become PM (18 becomes 6 PM, 24 becomes 12 PM), and 1 to 12 keep the
			// AM/PM the user picked.
			if (tm_hours == 0)
			{
				tm_hours = 12;
				tm_is_am = true;
			}
			else if (tm_hours > 12 && tm_hours <= 24)
			{
				tm_hours-=12;
				tm_is_am = false;
			}
			// The normalised values are written back so later calls to makeDWTimeOfDay read a
			// 12-hour hour, a two-digit minute and a matching AM/PM choice.
			this.hours.Text = "" + tm_hours;
			if (tm_min < 10)
				this.minutes.Text = "0" + tm_min;
			else
				this.minutes.Text = "" + tm_min;
			this.am.Checked = tm_is_am;
			this.pm.Checked = !tm_is_am;

			if (this.useCustomCommand.Checked) 
			{
				// A custom scan needs a non-empty command line; focus moves there so the user can
				// fill it in.
				if (this.commandLine.Text == null || this.commandLine.Text.Length == 0) 
				{
					Beep.MessageBeep(Beep.MessageBeepType.Hand); 
					MessageBox.Show(NetVetMessage.GetMessageText("IDS_EMPTY_DIRECTORY_WARNING"), NetVetMessage.GetMessageText("IDS_ERROR_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
					this.commandLine.Focus();
					return false;
				}
			}

			return true;
		}

		public override bool hasChanges() 
		{
			// Each setting is compared with the stored options, and the method returns at the
			// first difference; the time is compared after encoding the boxes with
			// makeDWTimeOfDay.
			VetConf.typeVet_Options vetopt = VetConf.getVetOptions();

			if (vetopt.ScheduledScan.bScanTypeDaily != this.scanOnTheseDays.Checked)
				return true;
			if (vetopt.ScheduledScan.szCustomCommand != this.commandLine.Text)
				return true;
			if (vetopt.ScheduledScan.bUseCustomScan != this.useCustomCommand.Checked)
				return true;
			if (vetopt.ScheduledScan.bIfIdle != this.startScanWhenProcessorIdle.Checked)
				return true;
			if (vetopt.ScheduledScan.dwTimeOfDay != VetConf.makeDWTimeOfDay(this.hours.Text, this.minutes.Text, this.pm.Checked))
				return true;
			// Each weekday takes two tests, checked but bit clear and unchecked but bit set, so
			// any mismatch in either direction counts as a change.
			if (this.scanSat.Checked && ((vetopt.ScheduledScan.dwDayOfWeek & 64) != 64))
				return true;
			if (!this.scanSat.Checked && ((vetopt.ScheduledScan.dwDayOfWeek & 64) == 64))
				return true;
			if (this.scanFri.Checked && ((vetopt.ScheduledScan.dwDayOfWeek & 32) != 32))
				return true;
			if (!this.scanFri.Checked && ((vetopt.ScheduledScan.dwDayOfWeek & 32) == 32))
				return true;
			if (this.scanThu.Checked && ((vetopt.ScheduledScan.dwDayOfWeek & 16) != 16))
				return true;
			if (!this.scanThu.Checked && ((vetopt.ScheduledScan.dwDayOfWeek & 16) == 16))
				return true;
			if (this.scanWed.Checked && ((vetopt.ScheduledScan.dwDayOfWeek & 8) != 8))
				return true;
			if (!this.scanWed.Checked && ((vetopt.ScheduledScan.dwDayOfWeek & 8) == 8))
				return true;
			if (this.scanTue.Checked && ((vetopt.ScheduledScan.dwDayOfWeek & 4) != 4))
				return true;
			if (!this.scanTue.Checked && ((vetopt.ScheduledScan.dwDayOfWeek & 4) == 4))
				return true;
			if (this.scanMon.Checked && ((vetopt.ScheduledScan.dwDayOfWeek & 2) != 2))
				return true;
			if (!this.scanMon.Checked && ((vetopt.ScheduledScan.dwDayOfWeek & 2) == 2))
				return true;
			if (this.scanSun.Checked && ((vetopt.ScheduledScan.dwDayOfWeek & 1) != 1))
				return true;
			if (!this.scanSun.Checked && ((vetopt.ScheduledScan.dwDayOfWeek & 1) == 1))
				return true;
			return false;
		}

		public override bool modifyOptions(OptionsBundle ob) 
		{
			// The bundle form only forwards its vet options to the overload below.
			return this.modifyOptions(ob.vet);
		}

		public bool modifyOptions(VetConf.typeVet_Options vo) 
		{
			// hasChanges reads the stored options, not vo, so it must run before vo is filled; its
			// answer is kept in bChanged and returned.
			vo.ScheduledScan.bChanged = this.hasChanges();
			vo.ScheduledScan.bScanTypeDaily = this.scanOnTheseDays.Checked;
			vo.ScheduledScan.szCustomCommand = this.commandLine.Text;
			vo.ScheduledScan.bUseCustomScan = this.useCustomCommand.Checked;
			vo.ScheduledScan.bIfIdle = this.startScanWhenProcessorIdle.Checked;
			vo.ScheduledScan.dwTimeOfDay = VetConf.makeDWTimeOfDay(this.hours.Text, this.minutes.Text, this.pm.Checked);
			// The mask is cleared and rebuilt from the checkboxes, so days stored earlier never
			// survive; for example Mon, Wed and Fri give 2 + 8 + 32 = 42.
			vo.ScheduledScan.dwDayOfWeek = 0;
			if (this.scanSat.Checked)
				vo.ScheduledScan.dwDayOfWeek |= 64;
			if (this.scanFri.Checked)
				vo.ScheduledScan.dwDayOfWeek |= 32;
			if (this.scanThu.Checked)
				vo.ScheduledScan.dwDayOfWeek |= 16;
			if (this.scanWed.Checked)
				vo.ScheduledScan.dwDayOfWeek |= 8;
			if (this.scanTue.Checked)
				vo.ScheduledScan.dwDayOfWeek |= 4;
			if (this.scanMon.Checked)
				vo.ScheduledScan.dwDayOfWeek |= 2;
			if (this.scanSun.Checked)
				vo.ScheduledScan.dwDayOfWeek |= 1;
			return vo.ScheduledScan.bChanged;
		}

		public override bool commitChanges() 
		{
			VetConf.typeVet_Options vo = VetConf.getVetOptions();
			// The options are saved whether or not anything changed, but the tray update flag is
			// raised only when modifyOptions reported a change.
			bool result = this.modifyOptions(vo);
			if (result)
				vo.Report.bSendTrayUpdate = true;
			VetConf.setVetOptions(vo);
			return result;
		}
		#endregion
		
		
		private void scanSun_CheckedChanged(object sender, System.EventArgs e) {}

		private void scanOnTheseDays_CheckedChanged(object sender, System.EventArgs e)
		{
			this.setEnablements();
		}

		/// <summary>
		/// Every schedule control follows the days checkbox; the command box also needs the
		/// custom-command choice, so it is enabled only when both are checked.
		/// </summary>
		public override void setEnablements() 
		{
			this.scanSat.Enabled = this.scanOnTheseDays.Checked;
			this.scanFri.Enabled = this.scanOnTheseDays.Checked;
			this.scanThu.Enabled = this.scanOnTheseDays.Checked;
			this.scanWed.Enabled = this.scanOnTheseDays.Checked;
			this.scanTue.Enabled = this.scanOnTheseDays.Checked;
			this.scanMon.Enabled = this.scanOnTheseDays.Checked;
			this.scanSun.Enabled = this.scanOnTheseDays.Checked;
			this.am.Enabled = this.scanOnTheseDays.Checked;
			this.pm.Enabled = this.scanOnTheseDays.Checked;
			this.colonLabel.Enabled = this.scanOnTheseDays.Checked;
			this.atLabel.Enabled = this.scanOnTheseDays.Checked;
			this.minutes.Enabled = this.scanOnTheseDays.Checked;
			this.hours.Enabled = this.scanOnTheseDays.Checked;
			this.useCustomCommand.Enabled = this.scanOnTheseDays.Checked;
			this.scanAllFixedDisks.Enabled = this.scanOnTheseDays.Checked;
			this.startScanWhenProcessorIdle.Enabled = this.scanOnTheseDays.Checked;
			this.commandLine.Enabled = this.scanOnTheseDays.Checked && this.useCustomCommand.Checked;
		}

		private void useCustomCommand_CheckedChanged(object sender, System.EventArgs e)
		{
			this.setEnablements();
		}

		/// <summary>
		/// DesignMode keeps the forms designer from reading live configuration; setEnablements
		/// still runs in both cases.
		/// </summary>
		private void OP_ScheduledScan_Load(object sender, System.EventArgs e)
		{
			if (!this.DesignMode) 
			{
				VetConf.typeVet_Options vetopt = VetConf.getVetOptions();
				this.scanOnTheseDays.Checked = vetopt.ScheduledScan.bScanTypeDaily;
				// With no stored custom command, the box is filled with a default vet32.exe
				// command line in the setup's VetDirectory.
				if (vetopt.ScheduledScan.szCustomCommand != null && vetopt.ScheduledScan.szCustomCommand.Length > 0) 
				{
					this.commandLine.Text = vetopt.ScheduledScan.szCustomCommand;
				}
				else 
				{
					VetConf.typeSetup_Options setupopt = VetConf.getSetupOptions();
					this.commandLine.Text = String.Format("{0}\\vet32.exe /AllLocalDisks /Display=Full /Exit", setupopt.VetDirectory);
				}

				this.useCustomCommand.Checked = vetopt.ScheduledScan.bUseCustomScan;
				this.scanAllFixedDisks.Checked = !vetopt.ScheduledScan.bUseCustomScan;
				this.startScanWhenProcessorIdle.Checked = vetopt.ScheduledScan.bIfIdle;
				// The stored minutes are split into hour and minute; for example 1085 gives hour
				// 18 and minute 5.
				uint hour = vetopt.ScheduledScan.dwTimeOfDay / 60;
				uint min = vetopt.ScheduledScan.dwTimeOfDay % 60;
				// Hours 12 and later select PM and drop 12 above noon, so 18 shows 6 PM and 12
				// shows 12 PM; hour 0 selects AM and shows as "0", which verifyInteractive later
				// turns into 12 AM.
				if (hour >= 12) 
				{
					this.pm.Checked = true;
					if (hour > 12)
						hour -= 12;
				}
				else 
				{
					this.am.Checked = true;
				}
				if (min < 10)
					this.minutes.Text = "0" + min;
				else 
					this.minutes.Text = "" + min;
				this.hours.Text = "" + hour;
				// Each weekday checkbox mirrors one bit of the stored mask, the reverse of the
				// encoding in modifyOptions.
				this.scanSat.Checked = (vetopt.ScheduledScan.dwDayOfWeek & 64) != 0;
				this.scanFri.Checked = (vetopt.ScheduledScan.dwDayOfWeek & 32) != 0;
				this.scanThu.Checked = (vetopt.ScheduledScan.dwDayOfWeek & 16) != 0;
				this.scanWed.Checked = (vetopt.ScheduledScan.dwDayOfWeek & 8) != 0;
				this.scanTue.Checked = (vetopt.ScheduledScan.dwDayOfWeek & 4) != 0;
				this.scanMon.Checked = (vetopt.ScheduledScan.dwDayOfWeek & 2) != 0;
				this.scanSun.Checked = (vetopt.ScheduledScan.dwDayOfWeek & 1) != 0;
			}
			this.setEnablements();
		}

		private void scanAllFixedDisks_CheckedChanged(object sender, System.EventArgs e)
		{
			this.setEnablements();
		}

		/// <summary>
		/// Setting Handled to true stops the key from reaching the text box.
		/// </summary>
		private void numeric_KeyPress(object sender, KeyPressEventArgs e)
		{
			// allow only digits
			e.Handled = !IsNumeric(e.KeyChar);
		}
	}
}
