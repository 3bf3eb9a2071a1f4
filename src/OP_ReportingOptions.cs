/*
 * Options pane that shows the report and log-file settings held by VetConf, lets the user edit
 * them, and writes them back. On Load the controls are filled from VetConf.getVetOptions().
 * hasChanges compares the controls with the stored options. modifyOptions copies the control
 * values into a given options object. commitChanges runs that against a fresh copy, sets its
 * bChanged flag and saves it with setVetOptions. The log size limit is shown in kilobytes but
 * stored in bytes, so it is divided or multiplied by 1024 at each crossing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Options pane for report and log file settings.
	/// </summary>
	public class OP_ReportingOptions : VetGUI.OptionPane, IFocusedHelp
	{
		private System.Windows.Forms.Button configureOutOfDateWarning;
		private System.Windows.Forms.GroupBox logFile;
		private System.Windows.Forms.Button logFileBrowse;
		private System.Windows.Forms.TextBox logFileName;
		private System.Windows.Forms.Label kilobytes;
		private System.Windows.Forms.TextBox logFileSize;
		private System.Windows.Forms.CheckBox limitLogFileSize;
		private System.Windows.Forms.CheckBox cumulativeReport;
		private System.Windows.Forms.CheckBox writeLog;
		private System.Windows.Forms.GroupBox fileNamesReported;
		private System.Windows.Forms.RadioButton infectedFilesOnly;
		private System.Windows.Forms.RadioButton allFilesScanned;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Created on the first click of configureOutOfDateWarning and reused after that; released
		/// in Dispose.
		/// </summary>
		private VetGUI.ScheduleOptions scheduleOptionsDialog = null;
		/// <summary>
		/// Created on the first Browse click and reused for later ones.
		/// </summary>
		private VetGUI.BrowseLogFile browseLogFile = null;


		/// <summary>
		/// The KeyPress hook has to come after InitializeComponent, because logFileSize is created
		/// there.
		/// </summary>
		public OP_ReportingOptions()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Hook KeyPress events to allow only numeric entry.
			this.logFileSize.KeyPress += new KeyPressEventHandler(numeric_KeyPress);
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
				if (scheduleOptionsDialog != null)
				{
					scheduleOptionsDialog.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Lets the owner of this pane hide or show the button that opens the schedule options
		/// dialog.
		/// </summary>
		public void showConfigureOutOfDateWarningButton(bool state)
		{
			configureOutOfDateWarning.Visible = state;
		}


		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OP_ReportingOptions));
			this.configureOutOfDateWarning = new System.Windows.Forms.Button();
			this.logFile = new System.Windows.Forms.GroupBox();
			this.logFileBrowse = new System.Windows.Forms.Button();
			this.logFileName = new System.Windows.Forms.TextBox();
			this.kilobytes = new System.Windows.Forms.Label();
			this.logFileSize = new System.Windows.Forms.TextBox();
			this.limitLogFileSize = new System.Windows.Forms.CheckBox();
			this.cumulativeReport = new System.Windows.Forms.CheckBox();
			this.writeLog = new System.Windows.Forms.CheckBox();
			this.fileNamesReported = new System.Windows.Forms.GroupBox();
			this.infectedFilesOnly = new System.Windows.Forms.RadioButton();
			this.allFilesScanned = new System.Windows.Forms.RadioButton();
			this.logFile.SuspendLayout();
			this.fileNamesReported.SuspendLayout();
			this.SuspendLayout();
			// 
			// configureOutOfDateWarning
			// 
			this.configureOutOfDateWarning.AccessibleDescription = ((string)(resources.GetObject("configureOutOfDateWarning.AccessibleDescription")));
			this.configureOutOfDateWarning.AccessibleName = ((string)(resources.GetObject("configureOutOfDateWarning.AccessibleName")));
			this.configureOutOfDateWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("configureOutOfDateWarning.Anchor")));
			this.configureOutOfDateWarning.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("configureOutOfDateWarning.BackgroundImage")));
			this.configureOutOfDateWarning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("configureOutOfDateWarning.Dock")));
			this.configureOutOfDateWarning.Enabled = ((bool)(resources.GetObject("configureOutOfDateWarning.Enabled")));
			this.configureOutOfDateWarning.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("configureOutOfDateWarning.FlatStyle")));
			this.configureOutOfDateWarning.Font = ((System.Drawing.Font)(resources.GetObject("configureOutOfDateWarning.Font")));
			this.configureOutOfDateWarning.Image = ((System.Drawing.Image)(resources.GetObject("configureOutOfDateWarning.Image")));
			this.configureOutOfDateWarning.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("configureOutOfDateWarning.ImageAlign")));
			this.configureOutOfDateWarning.ImageIndex = ((int)(resources.GetObject("configureOutOfDateWarning.ImageIndex")));
			this.configureOutOfDateWarning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("configureOutOfDateWarning.ImeMode")));
			this.configureOutOfDateWarning.Location = ((System.Drawing.Point)(resources.GetObject("configureOutOfDateWarning.Location")));
			this.configureOutOfDateWarning.Name = "configureOutOfDateWarning";
			this.configureOutOfDateWarning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("configureOutOfDateWarning.RightToLeft")));
			this.configureOutOfDateWarning.Size = ((System.Drawing.Size)(resources.GetObject("configureOutOfDateWarning.Size")));
			this.configureOutOfDateWarning.TabIndex = ((int)(resources.GetObject("configureOutOfDateWarning.TabIndex")));
			this.configureOutOfDateWarning.Text = resources.GetString("configureOutOfDateWarning.Text");
			this.configureOutOfDateWarning.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("configureOutOfDateWarning.TextAlign")));
			this.configureOutOfDateWarning.Visible = ((bool)(resources.GetObject("configureOutOfDateWarning.Visible")));
			this.configureOutOfDateWarning.Click += new System.EventHandler(this.configureOutOfDateWarning_Click);
			// 
			// logFile
			// 
			this.logFile.AccessibleDescription = ((string)(resources.GetObject("logFile.AccessibleDescription")));
			this.logFile.AccessibleName = ((string)(resources.GetObject("logFile.AccessibleName")));
			this.logFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("logFile.Anchor")));
			this.logFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("logFile.BackgroundImage")));
			this.logFile.Controls.Add(this.logFileBrowse);
			this.logFile.Controls.Add(this.logFileName);
			this.logFile.Controls.Add(this.kilobytes);
			this.logFile.Controls.Add(this.logFileSize);
			this.logFile.Controls.Add(this.limitLogFileSize);
			this.logFile.Controls.Add(this.cumulativeReport);
			this.logFile.Controls.Add(this.writeLog);
			this.logFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("logFile.Dock")));
			this.logFile.Enabled = ((bool)(resources.GetObject("logFile.Enabled")));
			this.logFile.Font = ((System.Drawing.Font)(resources.GetObject("logFile.Font")));
			this.logFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("logFile.ImeMode")));
			this.logFile.Location = ((System.Drawing.Point)(resources.GetObject("logFile.Location")));
			this.logFile.Name = "logFile";
			this.logFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("logFile.RightToLeft")));
			this.logFile.Size = ((System.Drawing.Size)(resources.GetObject("logFile.Size")));
			this.logFile.TabIndex = ((int)(resources.GetObject("logFile.TabIndex")));
			this.logFile.TabStop = false;
			this.logFile.Text = resources.GetString("logFile.Text");
			this.logFile.Visible = ((bool)(resources.GetObject("logFile.Visible")));
			// 
			// logFileBrowse
			// 
			this.logFileBrowse.AccessibleDescription = ((string)(resources.GetObject("logFileBrowse.AccessibleDescription")));
			this.logFileBrowse.AccessibleName = ((string)(resources.GetObject("logFileBrowse.AccessibleName")));
			this.logFileBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("logFileBrowse.Anchor")));
			this.logFileBrowse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("logFileBrowse.BackgroundImage")));
			this.logFileBrowse.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("logFileBrowse.Dock")));
			this.logFileBrowse.Enabled = ((bool)(resources.GetObject("logFileBrowse.Enabled")));
			this.logFileBrowse.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("logFileBrowse.FlatStyle")));
			this.logFileBrowse.Font = ((System.Drawing.Font)(resources.GetObject("logFileBrowse.Font")));
			this.logFileBrowse.Image = ((System.Drawing.Image)(resources.GetObject("logFileBrowse.Image")));
			this.logFileBrowse.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("logFileBrowse.ImageAlign")));
			this.logFileBrowse.ImageIndex = ((int)(resources.GetObject("logFileBrowse.ImageIndex")));
			this.logFileBrowse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("logFileBrowse.ImeMode")));
			this.logFileBrowse.Location = ((System.Drawing.Point)(resources.GetObject("logFileBrowse.Location")));
			this.logFileBrowse.Name = "logFileBrowse";
			this.logFileBrowse.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("logFileBrowse.RightToLeft")));
			this.logFileBrowse.Size = ((System.Drawing.Size)(resources.GetObject("logFileBrowse.Size")));
			this.logFileBrowse.TabIndex = ((int)(resources.GetObject("logFileBrowse.TabIndex")));
			this.logFileBrowse.Text = resources.GetString("logFileBrowse.Text");
			this.logFileBrowse.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("logFileBrowse.TextAlign")));
			this.logFileBrowse.Visible = ((bool)(resources.GetObject("logFileBrowse.Visible")));
			this.logFileBrowse.Click += new System.EventHandler(this.logFileBrowse_Click);
			// 
			// logFileName
			// 
			this.logFileName.AccessibleDescription = ((string)(resources.GetObject("logFileName.AccessibleDescription")));
			this.logFileName.AccessibleName = ((string)(resources.GetObject("logFileName.AccessibleName")));
			this.logFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("logFileName.Anchor")));
			this.logFileName.AutoSize = ((bool)(resources.GetObject("logFileName.AutoSize")));
			this.logFileName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("logFileName.BackgroundImage")));
			this.logFileName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("logFileName.Dock")));
			this.logFileName.Enabled = ((bool)(resources.GetObject("logFileName.Enabled")));
			this.logFileName.Font = ((System.Drawing.Font)(resources.GetObject("logFileName.Font")));
			this.logFileName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("logFileName.ImeMode")));
			this.logFileName.Location = ((System.Drawing.Point)(resources.GetObject("logFileName.Location")));
			this.logFileName.MaxLength = ((int)(resources.GetObject("logFileName.MaxLength")));
			this.logFileName.Multiline = ((bool)(resources.GetObject("logFileName.Multiline")));
			this.logFileName.Name = "logFileName";
			this.logFileName.PasswordChar = ((char)(resources.GetObject("logFileName.PasswordChar")));
			this.logFileName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("logFileName.RightToLeft")));
			this.logFileName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("logFileName.ScrollBars")));
			this.logFileName.Size = ((System.Drawing.Size)(resources.GetObject("logFileName.Size")));
			this.logFileName.TabIndex = ((int)(resources.GetObject("logFileName.TabIndex")));
			this.logFileName.Text = resources.GetString("logFileName.Text");
			this.logFileName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("logFileName.TextAlign")));
			this.logFileName.Visible = ((bool)(resources.GetObject("logFileName.Visible")));
			this.logFileName.WordWrap = ((bool)(resources.GetObject("logFileName.WordWrap")));
			// 
			// kilobytes
			// 
			this.kilobytes.AccessibleDescription = ((string)(resources.GetObject("kilobytes.AccessibleDescription")));
			this.kilobytes.AccessibleName = ((string)(resources.GetObject("kilobytes.AccessibleName")));
			this.kilobytes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("kilobytes.Anchor")));
			this.kilobytes.AutoSize = ((bool)(resources.GetObject("kilobytes.AutoSize")));
			this.kilobytes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("kilobytes.Dock")));
			this.kilobytes.Enabled = ((bool)(resources.GetObject("kilobytes.Enabled")));
			this.kilobytes.Font = ((System.Drawing.Font)(resources.GetObject("kilobytes.Font")));
			this.kilobytes.Image = ((System.Drawing.Image)(resources.GetObject("kilobytes.Image")));
			this.kilobytes.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("kilobytes.ImageAlign")));
			this.kilobytes.ImageIndex = ((int)(resources.GetObject("kilobytes.ImageIndex")));
			this.kilobytes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("kilobytes.ImeMode")));
			this.kilobytes.Location = ((System.Drawing.Point)(resources.GetObject("kilobytes.Location")));
			this.kilobytes.Name = "kilobytes";
			this.kilobytes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("kilobytes.RightToLeft")));
			this.kilobytes.Size = ((System.Drawing.Size)(resources.GetObject("kilobytes.Size")));
			this.kilobytes.TabIndex = ((int)(resources.GetObject("kilobytes.TabIndex")));
			this.kilobytes.Text = resources.GetString("kilobytes.Text");
			this.kilobytes.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("kilobytes.TextAlign")));
			this.kilobytes.Visible = ((bool)(resources.GetObject("kilobytes.Visible")));
			// 
			// logFileSize
			// 
			this.logFileSize.AccessibleDescription = ((string)(resources.GetObject("logFileSize.AccessibleDescription")));
			this.logFileSize.AccessibleName = ((string)(resources.GetObject("logFileSize.AccessibleName")));
			this.logFileSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("logFileSize.Anchor")));
			this.logFileSize.AutoSize = ((bool)(resources.GetObject("logFileSize.AutoSize")));
			this.logFileSize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("logFileSize.BackgroundImage")));
			this.logFileSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("logFileSize.Dock")));
			this.logFileSize.Enabled = ((bool)(resources.GetObject("logFileSize.Enabled")));
			this.logFileSize.Font = ((System.Drawing.Font)(resources.GetObject("logFileSize.Font")));
			this.logFileSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("logFileSize.ImeMode")));
			this.logFileSize.Location = ((System.Drawing.Point)(resources.GetObject("logFileSize.Location")));
			this.logFileSize.MaxLength = ((int)(resources.GetObject("logFileSize.MaxLength")));
			this.logFileSize.Multiline = ((bool)(resources.GetObject("logFileSize.Multiline")));
			this.logFileSize.Name = "logFileSize";
			this.logFileSize.PasswordChar = ((char)(resources.GetObject("logFileSize.PasswordChar")));
			this.logFileSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("logFileSize.RightToLeft")));
			this.logFileSize.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("logFileSize.ScrollBars")));
			this.logFileSize.Size = ((System.Drawing.Size)(resources.GetObject("logFileSize.Size")));
			this.logFileSize.TabIndex = ((int)(resources.GetObject("logFileSize.TabIndex")));
			this.logFileSize.Text = resources.GetString("logFileSize.Text");
			this.logFileSize.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("logFileSize.TextAlign")));
			this.logFileSize.Visible = ((bool)(resources.GetObject("logFileSize.Visible")));
			this.logFileSize.WordWrap = ((bool)(resources.GetObject("logFileSize.WordWrap")));
			// 
			// limitLogFileSize
			// 
			this.limitLogFileSize.AccessibleDescription = ((string)(resources.GetObject("limitLogFileSize.AccessibleDescription")));
			this.limitLogFileSize.AccessibleName = ((string)(resources.GetObject("limitLogFileSize.AccessibleName")));
			this.limitLogFileSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("limitLogFileSize.Anchor")));
			this.limitLogFileSize.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("limitLogFileSize.Appearance")));
			this.limitLogFileSize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("limitLogFileSize.BackgroundImage")));
			this.limitLogFileSize.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("limitLogFileSize.CheckAlign")));
			this.limitLogFileSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("limitLogFileSize.Dock")));
			this.limitLogFileSize.Enabled = ((bool)(resources.GetObject("limitLogFileSize.Enabled")));
			this.limitLogFileSize.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("limitLogFileSize.FlatStyle")));
			this.limitLogFileSize.Font = ((System.Drawing.Font)(resources.GetObject("limitLogFileSize.Font")));
			this.limitLogFileSize.Image = ((System.Drawing.Image)(resources.GetObject("limitLogFileSize.Image")));
			this.limitLogFileSize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("limitLogFileSize.ImageAlign")));
			this.limitLogFileSize.ImageIndex = ((int)(resources.GetObject("limitLogFileSize.ImageIndex")));
			this.limitLogFileSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("limitLogFileSize.ImeMode")));
			this.limitLogFileSize.Location = ((System.Drawing.Point)(resources.GetObject("limitLogFileSize.Location")));
			this.limitLogFileSize.Name = "limitLogFileSize";
			this.limitLogFileSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("limitLogFileSize.RightToLeft")));
			this.limitLogFileSize.Size = ((System.Drawing.Size)(resources.GetObject("limitLogFileSize.Size")));
			this.limitLogFileSize.TabIndex = ((int)(resources.GetObject("limitLogFileSize.TabIndex")));
			this.limitLogFileSize.Text = resources.GetString("limitLogFileSize.Text");
			this.limitLogFileSize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("limitLogFileSize.TextAlign")));
			this.limitLogFileSize.Visible = ((bool)(resources.GetObject("limitLogFileSize.Visible")));
			this.limitLogFileSize.CheckedChanged += new System.EventHandler(this.limitLogFileSize_CheckedChanged);
			// 
			// cumulativeReport
			// 
			this.cumulativeReport.AccessibleDescription = ((string)(resources.GetObject("cumulativeReport.AccessibleDescription")));
			this.cumulativeReport.AccessibleName = ((string)(resources.GetObject("cumulativeReport.AccessibleName")));
			this.cumulativeReport.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cumulativeReport.Anchor")));
			this.cumulativeReport.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cumulativeReport.Appearance")));
			this.cumulativeReport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cumulativeReport.BackgroundImage")));
			this.cumulativeReport.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cumulativeReport.CheckAlign")));
			this.cumulativeReport.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cumulativeReport.Dock")));
			this.cumulativeReport.Enabled = ((bool)(resources.GetObject("cumulativeReport.Enabled")));
			this.cumulativeReport.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cumulativeReport.FlatStyle")));
			this.cumulativeReport.Font = ((System.Drawing.Font)(resources.GetObject("cumulativeReport.Font")));
			this.cumulativeReport.Image = ((System.Drawing.Image)(resources.GetObject("cumulativeReport.Image")));
			this.cumulativeReport.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cumulativeReport.ImageAlign")));
			this.cumulativeReport.ImageIndex = ((int)(resources.GetObject("cumulativeReport.ImageIndex")));
			this.cumulativeReport.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cumulativeReport.ImeMode")));
			this.cumulativeReport.Location = ((System.Drawing.Point)(resources.GetObject("cumulativeReport.Location")));
			this.cumulativeReport.Name = "cumulativeReport";
			this.cumulativeReport.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cumulativeReport.RightToLeft")));
			this.cumulativeReport.Size = ((System.Drawing.Size)(resources.GetObject("cumulativeReport.Size")));
			this.cumulativeReport.TabIndex = ((int)(resources.GetObject("cumulativeReport.TabIndex")));
			this.cumulativeReport.Text = resources.GetString("cumulativeReport.Text");
			this.cumulativeReport.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cumulativeReport.TextAlign")));
			this.cumulativeReport.Visible = ((bool)(resources.GetObject("cumulativeReport.Visible")));
			// 
			// writeLog
			// 
			this.writeLog.AccessibleDescription = ((string)(resources.GetObject("writeLog.AccessibleDescription")));
			this.writeLog.AccessibleName = ((string)(resources.GetObject("writeLog.AccessibleName")));
			this.writeLog.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("writeLog.Anchor")));
			this.writeLog.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("writeLog.Appearance")));
			this.writeLog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("writeLog.BackgroundImage")));
			this.writeLog.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("writeLog.CheckAlign")));
			this.writeLog.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("writeLog.Dock")));
			this.writeLog.Enabled = ((bool)(resources.GetObject("writeLog.Enabled")));
			this.writeLog.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("writeLog.FlatStyle")));
			this.writeLog.Font = ((System.Drawing.Font)(resources.GetObject("writeLog.Font")));
			this.writeLog.Image = ((System.Drawing.Image)(resources.GetObject("writeLog.Image")));
			this.writeLog.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("writeLog.ImageAlign")));
			this.writeLog.ImageIndex = ((int)(resources.GetObject("writeLog.ImageIndex")));
			this.writeLog.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("writeLog.ImeMode")));
			this.writeLog.Location = ((System.Drawing.Point)(resources.GetObject("writeLog.Location")));
			this.writeLog.Name = "writeLog";
			this.writeLog.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("writeLog.RightToLeft")));
			this.writeLog.Size = ((System.Drawing.Size)(resources.GetObject("writeLog.Size")));
			this.writeLog.TabIndex = ((int)(resources.GetObject("writeLog.TabIndex")));
			this.writeLog.Text = resources.GetString("writeLog.Text");
			this.writeLog.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("writeLog.TextAlign")));
			this.writeLog.Visible = ((bool)(resources.GetObject("writeLog.Visible")));
			this.writeLog.CheckedChanged += new System.EventHandler(this.writeLog_CheckedChanged);
			// 
			// fileNamesReported
			// 
			this.fileNamesReported.AccessibleDescription = ((string)(resources.GetObject("fileNamesReported.AccessibleDescription")));
			this.fileNamesReported.AccessibleName = ((string)(resources.GetObject("fileNamesReported.AccessibleName")));
			this.fileNamesReported.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fileNamesReported.Anchor")));
			this.fileNamesReported.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fileNamesReported.BackgroundImage")));
			this.fileNamesReported.Controls.Add(this.infectedFilesOnly);
			this.fileNamesReported.Controls.Add(this.allFilesScanned);
			this.fileNamesReported.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fileNamesReported.Dock")));
			this.fileNamesReported.Enabled = ((bool)(resources.GetObject("fileNamesReported.Enabled")));
			this.fileNamesReported.Font = ((System.Drawing.Font)(resources.GetObject("fileNamesReported.Font")));
			this.fileNamesReported.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fileNamesReported.ImeMode")));
			this.fileNamesReported.Location = ((System.Drawing.Point)(resources.GetObject("fileNamesReported.Location")));
			this.fileNamesReported.Name = "fileNamesReported";
			this.fileNamesReported.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fileNamesReported.RightToLeft")));
			this.fileNamesReported.Size = ((System.Drawing.Size)(resources.GetObject("fileNamesReported.Size")));
			this.fileNamesReported.TabIndex = ((int)(resources.GetObject("fileNamesReported.TabIndex")));
			this.fileNamesReported.TabStop = false;
			this.fileNamesReported.Text = resources.GetString("fileNamesReported.Text");
			this.fileNamesReported.Visible = ((bool)(resources.GetObject("fileNamesReported.Visible")));
			// 
			// infectedFilesOnly
			// 
			this.infectedFilesOnly.AccessibleDescription = ((string)(resources.GetObject("infectedFilesOnly.AccessibleDescription")));
			this.infectedFilesOnly.AccessibleName = ((string)(resources.GetObject("infectedFilesOnly.AccessibleName")));
			this.infectedFilesOnly.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("infectedFilesOnly.Anchor")));
			this.infectedFilesOnly.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("infectedFilesOnly.Appearance")));
			this.infectedFilesOnly.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("infectedFilesOnly.BackgroundImage")));
			this.infectedFilesOnly.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("infectedFilesOnly.CheckAlign")));
			this.infectedFilesOnly.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("infectedFilesOnly.Dock")));
			this.infectedFilesOnly.Enabled = ((bool)(resources.GetObject("infectedFilesOnly.Enabled")));
			this.infectedFilesOnly.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("infectedFilesOnly.FlatStyle")));
			this.infectedFilesOnly.Font = ((System.Drawing.Font)(resources.GetObject("infectedFilesOnly.Font")));
			this.infectedFilesOnly.Image = ((System.Drawing.Image)(resources.GetObject("infectedFilesOnly.Image")));
			this.infectedFilesOnly.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("infectedFilesOnly.ImageAlign")));
			this.infectedFilesOnly.ImageIndex = ((int)(resources.GetObject("infectedFilesOnly.ImageIndex")));
			this.infectedFilesOnly.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("infectedFilesOnly.ImeMode")));
			this.infectedFilesOnly.Location = ((System.Drawing.Point)(resources.GetObject("infectedFilesOnly.Location")));
			this.infectedFilesOnly.Name = "infectedFilesOnly";
			this.infectedFilesOnly.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("infectedFilesOnly.RightToLeft")));
			this.infectedFilesOnly.Size = ((System.Drawing.Size)(resources.GetObject("infectedFilesOnly.Size")));
			this.infectedFilesOnly.TabIndex = ((int)(resources.GetObject("infectedFilesOnly.TabIndex")));
			this.infectedFilesOnly.Text = resources.GetString("infectedFilesOnly.Text");
			this.infectedFilesOnly.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("infectedFilesOnly.TextAlign")));
			this.infectedFilesOnly.Visible = ((bool)(resources.GetObject("infectedFilesOnly.Visible")));
			// 
			// allFilesScanned
			// 
			this.allFilesScanned.AccessibleDescription = ((string)(resources.GetObject("allFilesScanned.AccessibleDescription")));
			this.allFilesScanned.AccessibleName = ((string)(resources.GetObject("allFilesScanned.AccessibleName")));
			this.allFilesScanned.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("allFilesScanned.Anchor")));
			this.allFilesScanned.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("allFilesScanned.Appearance")));
			this.allFilesScanned.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("allFilesScanned.BackgroundImage")));
			this.allFilesScanned.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("allFilesScanned.CheckAlign")));
			this.allFilesScanned.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("allFilesScanned.Dock")));
			this.allFilesScanned.Enabled = ((bool)(resources.GetObject("allFilesScanned.Enabled")));
			this.allFilesScanned.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("allFilesScanned.FlatStyle")));
			this.allFilesScanned.Font = ((System.Drawing.Font)(resources.GetObject("allFilesScanned.Font")));
			this.allFilesScanned.Image = ((System.Drawing.Image)(resources.GetObject("allFilesScanned.Image")));
			this.allFilesScanned.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("allFilesScanned.ImageAlign")));
			this.allFilesScanned.ImageIndex = ((int)(resources.GetObject("allFilesScanned.ImageIndex")));
			this.allFilesScanned.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("allFilesScanned.ImeMode")));
			this.allFilesScanned.Location = ((System.Drawing.Point)(resources.GetObject("allFilesScanned.Location")));
			this.allFilesScanned.Name = "allFilesScanned";
			this.allFilesScanned.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("allFilesScanned.RightToLeft")));
			this.allFilesScanned.Size = ((System.Drawing.Size)(resources.GetObject("allFilesScanned.Size")));
			this.allFilesScanned.TabIndex = ((int)(resources.GetObject("allFilesScanned.TabIndex")));
			this.allFilesScanned.Text = resources.GetString("allFilesScanned.Text");
			this.allFilesScanned.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("allFilesScanned.TextAlign")));
			this.allFilesScanned.Visible = ((bool)(resources.GetObject("allFilesScanned.Visible")));
			// 
			// OP_ReportingOptions
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.configureOutOfDateWarning);
			this.Controls.Add(this.logFile);
			this.Controls.Add(this.fileNamesReported);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "OP_ReportingOptions";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Load += new System.EventHandler(this.OP_ReportingOptions_Load);
			this.logFile.ResumeLayout(false);
			this.fileNamesReported.ResumeLayout(false);
			this.ResumeLayout(false);

		}


	 
		#region IFocusedHelp ,  Interface for browser help.	 
		/// <summary>
		/// Fixed topic path handed to the help browser for this pane.
		/// </summary>
		public string HelpTopic
		{
			get 
			{ 
				return "/EZPGeneric/default_report.htm"; 
			}
		}
		#endregion

		/// <summary>
		/// An empty log name with writing turned on only clears the checkbox and shows a message.
		/// The method still returns true, so this check never blocks the caller.
		/// </summary>
		public override bool verifyInteractive()
		{
			if (writeLog.Checked)
			{
				if (logFileName.Text == null || logFileName.Text.Length == 0)
				{
					writeLog.Checked = false;
					MessageBox.Show(NetVetMessage.GetMessageText("IDS_LOGFILE_ERROR_MESSAGE"),	NetVetMessage.GetMessageText("IDS_LOGFILE_ERROR_TITLE"), MessageBoxButtons.OK);
				}
			}
			return true;
		}


		public override bool hasChanges()
		{
			VetConf.typeVet_Options vet = VetConf.getVetOptions();

			// Any mismatch between a radio button and the stored ReportType counts as a change. If
			// the stored kind is neither value and neither button is checked, nothing is reported.
			if (infectedFilesOnly.Checked && (vet.Report.ReportType != VetConf.typeVOpt_ReportKind.VET_Report_Infected)) return true;
			if (!infectedFilesOnly.Checked && (vet.Report.ReportType == VetConf.typeVOpt_ReportKind.VET_Report_Infected)) return true;
			if (allFilesScanned.Checked && (vet.Report.ReportType != VetConf.typeVOpt_ReportKind.VET_Report_All)) return true;
			if (!allFilesScanned.Checked && (vet.Report.ReportType == VetConf.typeVOpt_ReportKind.VET_Report_All)) return true;

			if (vet.Report.bLimitLog != limitLogFileSize.Checked) return true;
			if (vet.Report.bCumulative != cumulativeReport.Checked) return true;
			if (vet.Report.bWriteLog != writeLog.Checked) return true;

			if (vet.Report.nameLog != logFileName.Text) return true;
			// The box holds kilobytes, so "50" is compared as 51200 bytes.
			if (vet.Report.maxLogSize != (safeParse(logFileSize.Text, 0) * 1024)) return true;

			return false;
		}


		public override bool modifyOptions(OptionsBundle ob)
		{
        	return modifyOptions(ob.vet);
		}


      public bool modifyOptions(VetConf.typeVet_Options vet)
      {
			// Measured before anything is written, and against the options in VetConf rather than
			// the vet argument.
			bool changed = hasChanges();

			// With neither radio button checked, ReportType keeps its existing value.
			if (infectedFilesOnly.Checked) vet.Report.ReportType = VetConf.typeVOpt_ReportKind.VET_Report_Infected;
			else if (allFilesScanned.Checked) vet.Report.ReportType = VetConf.typeVOpt_ReportKind.VET_Report_All;

         vet.Report.bLimitLog = limitLogFileSize.Checked;
         vet.Report.bCumulative = cumulativeReport.Checked;
			vet.Report.bWriteLog = writeLog.Checked;
			// An empty name forces writing off in both the options and the checkbox. Unchecking it
			// raises writeLog_CheckedChanged, which updates the enablements.
			if (writeLog.Checked)
			{
				if (logFileName.Text == null || logFileName.Text.Length == 0)
				{
					vet.Report.bWriteLog = false;
					writeLog.Checked = false;
					MessageBox.Show(NetVetMessage.GetMessageText("IDS_LOGFILE_ERROR_MESSAGE"),	NetVetMessage.GetMessageText("IDS_LOGFILE_ERROR_TITLE"), MessageBoxButtons.OK);
				}
			}
         // The name is stored even when it is empty.
         vet.Report.nameLog = this.logFileName.Text;
         vet.Report.maxLogSize = (safeParse(logFileSize.Text, 0) * 1024);

         return changed;
      }


      public override bool commitChanges()
      {
         bool changed = false;
         VetConf.typeVet_Options vet = VetConf.getVetOptions();

         changed = modifyOptions(vet);
         // The OR keeps a flag that was already set, even when this pane made no change.
         vet.Report.bChanged |= changed;
         VetConf.setVetOptions(vet);

         return changed;
      }



		private void configureOutOfDateWarning_Click(object sender, System.EventArgs e)
		{
			if (scheduleOptionsDialog == null)
			{
				scheduleOptionsDialog = new ScheduleOptions();
			}
			// Refreshed before every showing, because the dialog instance is reused.
			scheduleOptionsDialog.SetCurrentValues();
			scheduleOptionsDialog.ShowDialog(this);
		}


		private void logFileBrowse_Click(object sender, System.EventArgs e)
		{        
			if (browseLogFile == null)
			{
				browseLogFile = new BrowseLogFile();
			}
			// A null result leaves the current name unchanged.
			string filePath = browseLogFile.getLogFile();
			if (filePath != null)
				logFileName.Text = filePath;
		}


		public override void setEnablements()
		{
			limitLogFileSize.Enabled = writeLog.Checked;
			cumulativeReport.Enabled = writeLog.Checked;
			logFileName.Enabled = writeLog.Checked;
			// The size box and its label need both checkboxes ticked; the other controls depend
			// only on writeLog.
			logFileSize.Enabled = limitLogFileSize.Checked && writeLog.Checked;
			kilobytes.Enabled = limitLogFileSize.Checked && writeLog.Checked;
			logFileBrowse.Enabled = writeLog.Checked;
		}


		private void writeLog_CheckedChanged(object sender, System.EventArgs e)
		{
			setEnablements();
		}


		private void OP_ReportingOptions_Load(object sender, System.EventArgs e)
		{
         // Skips reading VetConf inside the designer, but enablements are still applied below.
         if (!this.DesignMode)
         {
            VetConf.typeVet_Options vo = VetConf.getVetOptions();
				infectedFilesOnly.Checked = (vo.Report.ReportType == VetConf.typeVOpt_ReportKind.VET_Report_Infected);
				allFilesScanned.Checked = (vo.Report.ReportType == VetConf.typeVOpt_ReportKind.VET_Report_All);
				limitLogFileSize.Checked = vo.Report.bLimitLog;
				cumulativeReport.Checked = vo.Report.bCumulative;
				writeLog.Checked = vo.Report.bWriteLog;
				logFileName.Text = vo.Report.nameLog;
				// Bytes to kilobytes with integer division, so 102400 shows as "100".
				logFileSize.Text = ""+(vo.Report.maxLogSize/1024);
         }
			setEnablements();
		}


		/// <summary>
		/// Repeats the size-related part of setEnablements, so only those two controls are updated.
		/// </summary>
		private void limitLogFileSize_CheckedChanged(object sender, System.EventArgs e)
		{
			logFileSize.Enabled = limitLogFileSize.Checked && writeLog.Checked;
			kilobytes.Enabled = limitLogFileSize.Checked && writeLog.Checked;
		}


		private void numeric_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Setting Handled drops any key that IsNumeric rejects, so it never reaches the text
			// box.
			e.Handled = !IsNumeric(e.KeyChar);
		}
	}
}
