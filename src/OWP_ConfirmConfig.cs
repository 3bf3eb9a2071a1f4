/*
 * Shows the user's chosen settings as plain text in a read-only, multi-line text box on one wizard
 * pane. The static getOptionsBundle gathers five option groups from VetConf into an OptionsBundle.
 * composeConfigurationText takes such a bundle, clears the box and appends one localized line at a
 * time. Each line's text is fetched from NetVetMessage by key and its values are filled in through
 * wsprintf. Sections are added or skipped by option flags, by operating-system checks and by the
 * constant wizard type from GetWizardType. The pane always asks to be shown, and it never reports,
 * applies or commits changes, so it only reads options.
 */
using System;
using System.Drawing;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Wizard Pane that displays the options chosen by the user in a pleasant format.
	/// </summary>
	public class OWP_ConfirmConfig : OptionWizardPane, IFocusedHelp
	{
		/// <summary>
		/// The four labels are positioned and given their text entirely from the resource file in
		/// InitializeComponent, and no code here changes them afterwards.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// The text box that composeConfigurationText overwrites on each call. InitializeComponent
		/// sets it to read-only and to accept Return and Tab, and every other property comes from
		/// resources.
		/// </summary>
		private System.Windows.Forms.TextBox summary;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructs the Wizard Pane (provided by Designer)
		/// </summary>
		public OWP_ConfirmConfig()
		{
			// Creates every control and loads its properties from the resources of this type, so
			// summary stays null until this has run and composeConfigurationText must not be
			// called earlier.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not when the finalizer
			// calls with disposing false.
			if( disposing )
			{
				// The field starts as null, so the check keeps Dispose from failing when no
				// container was ever created.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base Control dispose runs in both cases and also disposes the child controls
			// added to Controls, including the labels and summary.
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify the contents of this method.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OWP_ConfirmConfig));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.summary = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// label2
			// 
			this.label2.AccessibleDescription = resources.GetString("label2.AccessibleDescription");
			this.label2.AccessibleName = resources.GetString("label2.AccessibleName");
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
			this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
			this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
			this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
			this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
			this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
			this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
			this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
			this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
			this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
			this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
			this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
			this.label2.Text = resources.GetString("label2.Text");
			this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
			this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
			// 
			// label3
			// 
			this.label3.AccessibleDescription = resources.GetString("label3.AccessibleDescription");
			this.label3.AccessibleName = resources.GetString("label3.AccessibleName");
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
			this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
			this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
			this.label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
			this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
			this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
			this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
			this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
			this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
			this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
			this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
			this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
			this.label3.Text = resources.GetString("label3.Text");
			this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
			this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
			// 
			// label4
			// 
			this.label4.AccessibleDescription = resources.GetString("label4.AccessibleDescription");
			this.label4.AccessibleName = resources.GetString("label4.AccessibleName");
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label4.Anchor")));
			this.label4.AutoSize = ((bool)(resources.GetObject("label4.AutoSize")));
			this.label4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label4.Dock")));
			this.label4.Enabled = ((bool)(resources.GetObject("label4.Enabled")));
			this.label4.Font = ((System.Drawing.Font)(resources.GetObject("label4.Font")));
			this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
			this.label4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.ImageAlign")));
			this.label4.ImageIndex = ((int)(resources.GetObject("label4.ImageIndex")));
			this.label4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label4.ImeMode")));
			this.label4.Location = ((System.Drawing.Point)(resources.GetObject("label4.Location")));
			this.label4.Name = "label4";
			this.label4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label4.RightToLeft")));
			this.label4.Size = ((System.Drawing.Size)(resources.GetObject("label4.Size")));
			this.label4.TabIndex = ((int)(resources.GetObject("label4.TabIndex")));
			this.label4.Text = resources.GetString("label4.Text");
			this.label4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.TextAlign")));
			this.label4.Visible = ((bool)(resources.GetObject("label4.Visible")));
			// 
			// summary
			// 
			this.summary.AcceptsReturn = true;
			this.summary.AcceptsTab = true;
			this.summary.AccessibleDescription = resources.GetString("summary.AccessibleDescription");
			this.summary.AccessibleName = resources.GetString("summary.AccessibleName");
			this.summary.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("summary.Anchor")));
			this.summary.AutoSize = ((bool)(resources.GetObject("summary.AutoSize")));
			this.summary.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("summary.BackgroundImage")));
			this.summary.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("summary.Dock")));
			this.summary.Enabled = ((bool)(resources.GetObject("summary.Enabled")));
			this.summary.Font = ((System.Drawing.Font)(resources.GetObject("summary.Font")));
			this.summary.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("summary.ImeMode")));
			this.summary.Location = ((System.Drawing.Point)(resources.GetObject("summary.Location")));
			this.summary.MaxLength = ((int)(resources.GetObject("summary.MaxLength")));
			this.summary.Multiline = ((bool)(resources.GetObject("summary.Multiline")));
			this.summary.Name = "summary";
			this.summary.PasswordChar = ((char)(resources.GetObject("summary.PasswordChar")));
			this.summary.ReadOnly = true;
			this.summary.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("summary.RightToLeft")));
			this.summary.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("summary.ScrollBars")));
			this.summary.Size = ((System.Drawing.Size)(resources.GetObject("summary.Size")));
			this.summary.TabIndex = ((int)(resources.GetObject("summary.TabIndex")));
			this.summary.Text = resources.GetString("summary.Text");
			this.summary.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("summary.TextAlign")));
			this.summary.Visible = ((bool)(resources.GetObject("summary.Visible")));
			this.summary.WordWrap = ((bool)(resources.GetObject("summary.WordWrap")));
			// 
			// OWP_ConfirmConfig
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.summary);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "OWP_ConfirmConfig";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.VisibleChanged += new System.EventHandler(this.OWP_ConfirmConfig_VisibleChanged);
			this.ResumeLayout(false);

		}
		#endregion

		#region IFocusedHelp Members

		/// <summary>
		/// Returns the help key associated with this Wizard Pane
		/// </summary>
		/// <returns>Help key</returns>
		public string HelpTopic
		{
			// Part of IFocusedHelp: the wizard uses this key to pick the help page for the pane.
			get
			{
				// A fixed relative path is returned, so it is the same for every option bundle and
				// wizard type.
				return "/EZPGeneric/confirm.htm";
			}
		}

		#endregion

		/// <summary>
		/// Returns true, since this Wizard Pane is always displayed.
		/// </summary>
		/// <returns>Always returns true.</returns>
		public bool getIsRelevant()
		{
			// Not an override, so any caller must reach it through this class type; it has no
			// condition to evaluate.
			return true; // Always true for this free floater
		}

		/// <summary>
		/// Preferred wizard pane title
		/// </summary>
		/// <returns>Title of this Wizard Pane.</returns>
		public override string getDynamicTitle()
		{
			// Unlike the summary lines, the title is a literal English string and is not looked up
			// through NetVetMessage.
			return "Confirm Configuration Selections";
		}

		/// <summary>
		/// Returns the organization type supported by the wizard.
		/// </summary>
		/// <returns>Organization type.</returns>
		private VetConf.CONFIG_TYPE GetWizardType()
		{
			// A constant result, so in composeConfigurationText every comparison with
			// CONFIG_MASTER or CONFIG_AUTOMATIC is false, and the master download lines, the admin
			// console block and the auto-setup block are left out. Changing this value is what
			// lets them appear.
			return VetConf.CONFIG_TYPE.CONFIG_APPWIZ;
		}

		/// <summary>
		/// Adds a line of text to the TextBox, displaying all summary information.
		/// </summary>
		/// <param name="text">Text to be added</param>
		private void AddLBString(string text)
		{
			// Appends the text and a CRLF pair, so an empty argument gives a blank line and the
			// finished text always ends with a line break. Each call assigns a new Text string,
			// which means the whole contents are rebuilt on every append.
			this.summary.Text += text + "\r\n";
		}

		/// <summary>
		/// Retrieves the Vet settings the user has selected.
		/// </summary>
		/// <returns>All requested option settings.</returns>
		static public OptionsBundle getOptionsBundle()
		{
			// A new bundle is built on each call, so callers get the settings as VetConf reports
			// them at that moment.
			OptionsBundle ret = new OptionsBundle();
			// Each of the five groups comes from its own VetConf getter, and these are the same
			// groups that composeConfigurationText reads from ob.vet, ob.setup, ob.alerting,
			// ob.autoPrompt and ob.resident.
			ret.vet = VetConf.getVetOptions();
			ret.setup = VetConf.getSetupOptions();
			ret.alerting = VetConf.getAlertingOptions();
			ret.autoPrompt = VetConf.getAutoOptions();
			ret.resident = VetConf.getResidentOptions();
			return (ret);
		}

		/// <summary>
		/// Summarizes the "configuration" options the user has selected, and displays them in the TextBox.
		/// </summary>
		/// <param name="ob">Structure containing all relevant configuration options</param>
		public void composeConfigurationText(OptionsBundle ob)
		{
			// Retrieve structures from options structure bundle
			VetConf.typeVet_Options vo = ob.vet;
			// Short local names for the groups, and the rest of the method reads only these locals
			// and not ob.
			VetConf.typeSetup_Options so = ob.setup;
			VetConf.typeAlerting_Options ao = ob.alerting;
			// au is read only inside the CONFIG_MASTER auto-setup block.
			VetConf.typeAuto_Options au = ob.autoPrompt;
			VetConf.typeResident_Options ro = ob.resident;

			// The box is cleared first, so calling the method again replaces the summary instead
			// of appending a second copy.
			this.summary.Text = "";

			// User Information
			string msgText;
			// Heading keys are added as they are, with no values inserted.
			msgText = NetVetMessage.GetMessageText("IDS_HEADING_USER_INFORMATION");
			AddLBString(msgText);

			msgText = NetVetMessage.GetMessageText("IDS_FIELD_NAME");
            // wsprintf puts the value into the numbered placeholder of the localized field text,
            // so the message text decides where the value appears.
            AddLBString(wsprintf(msgText, so.UserName));

			msgText = NetVetMessage.GetMessageText("IDS_FIELD_COMPANY");
			AddLBString(wsprintf(msgText, so.Company));

			msgText = NetVetMessage.GetMessageText("IDS_FIELD_CUST_NO");
            AddLBString(wsprintf(msgText, so.CustomerNumber));

			AddLBString(""); // Blank Line

			msgText = NetVetMessage.GetMessageText("IDS_FIELD_DIRECTORY");
			AddLBString(msgText);
			// The directory gets a line of its own under its label, indented by four spaces,
			// because it may be long.
			AddLBString("    " + so.VetDirectory); // Indent
			
			AddLBString(""); // Blank Line

			msgText = NetVetMessage.GetMessageText("IDS_HEADING_ON_ACCESS");
			AddLBString(msgText);

			// The on/off and yes/no words are fetched once here and reused by every flag line
			// below, so all such lines use the same wording.
			string onMessageText = NetVetMessage.GetMessageText("IDS_ON");
			string offMessageText = NetVetMessage.GetMessageText("IDS_OFF");
			string yesMessage = NetVetMessage.GetMessageText("IDS_YES");
			string noMessage = NetVetMessage.GetMessageText("IDS_NO");
			msgText = NetVetMessage.GetMessageText("IDS_FIELD_FILE_MONITOR");
            // One line each for the three resident monitors, each showing on or off from its flag.
            AddLBString(wsprintf(msgText, ro.bEnableFileMonitor ? onMessageText : offMessageText));

			msgText = NetVetMessage.GetMessageText("IDS_FIELD_BOOT_MONITOR");
            AddLBString(wsprintf(msgText, ro.bEnableFDDMonitor ? onMessageText : offMessageText));

			msgText = NetVetMessage.GetMessageText("IDS_FIELD_EMAIL_SCAN");
            AddLBString(wsprintf(msgText, ro.bEnableEMailMonitor ? onMessageText : offMessageText));

			AddLBString(""); // Blank Line

			// Two blank lines in a row separate the on-access summary from the sections that
			// follow.
			AddLBString(""); // Blank Line

			// Icon
			if (VetConf.ProgramManagerIF() == false)
			{
				// The icon section is added only when VetConf.ProgramManagerIF returns false.
				msgText = NetVetMessage.GetMessageText("IDS_HEADING_ICON");
				AddLBString(msgText);

				msgText = NetVetMessage.GetMessageText("IDS_FIELD_TASKBAR");
				AddLBString(wsprintf(msgText, so.bVetOnTaskbar ? yesMessage : noMessage));

				AddLBString(""); // Blank Line
			}

			// Splash Screen
			msgText = NetVetMessage.GetMessageText("IDS_HEADING_SPLASH");
			AddLBString(msgText);

			msgText = NetVetMessage.GetMessageText("IDS_FIELD_SPLASH");
			AddLBString(wsprintf(msgText, so.bShowSplashScreen ? yesMessage : noMessage));

			// Scheduler
			if ((VetConf.IsOSLikeWindowsNT(VetConf.GetWinId()) == true) && (so.bServer == true))
			{
				// The scheduler line needs both an NT-like OS, as reported by GetWinId, and
				// so.bServer set. It adds its own blank line, so together with the next line two
				// blank lines appear.
				msgText = NetVetMessage.GetMessageText("IDS_FIELD_NT_SCHEDULER");
				AddLBString(wsprintf(msgText, so.bEnableScheduler ? yesMessage : noMessage));

				AddLBString(""); // Blank Line
			}

			AddLBString(""); // Blank Line

			// On-Demand Scanning Detail
			msgText = NetVetMessage.GetMessageText("IDS_HEADING_DETAILS");
			AddLBString(msgText);

			AddLBString(""); // Blank Line
			msgText = NetVetMessage.GetMessageText("IDS_BOLD_HEADING_ON_DEMAND");
			AddLBString(msgText);

			msgText = NetVetMessage.GetMessageText("IDS_HEADING_SCANNING_OPTIONS");
			AddLBString(msgText);

			// Any scan type other than VET_Scan_Full is described as a fast scan.
			if (vo.Scan.ScanType == VetConf.typeVOpt_ScanKind.VET_Scan_Full)
                msgText = NetVetMessage.GetMessageText("IDS_FULL_SCAN");
			else
                msgText = NetVetMessage.GetMessageText("IDS_FAST_SCAN");
            AddLBString(msgText);

            // Each ternary selects a key, and the localized text for that key becomes a line with
            // no values inserted.
            AddLBString(NetVetMessage.GetMessageText(vo.Scan.bRecurse ? "IDS_INCLUDE_SUBDIRS" : "IDS_DO_NOT_INCLUDE_SUBDIRS"));
            AddLBString(NetVetMessage.GetMessageText(vo.Scan.bScanNetworkFiles ? "IDS_SCAN_NETWORK_DRIVES" : "IDS_DO_NOT_SCAN_NETWORK_DRIVES"));
            AddLBString(NetVetMessage.GetMessageText(vo.Scan.bHeuristicScan ? "IDS_HEURISTIC_SCAN" : "IDS_NO_HEURISTIC_SCAN"));

			// When bScanAll is set, no archive line is written at all, neither the scan nor the
			// do-not-scan form.
			if (!vo.Scan.bScanAll) // Not included in full scan
                AddLBString(NetVetMessage.GetMessageText(vo.Scan.bScanArchives ? "IDS_SCAN_ARCHIVES" : "IDS_DO_NOT_SCAN_ARCHIVES"));
            // The flag has the opposite sense to the others: bSkipRenamed true selects the
            // do-not-scan wording.
            AddLBString(NetVetMessage.GetMessageText(vo.Scan.bSkipRenamed ? "IDS_DO_NOT_SCAN_RENAMED_FILES" : "IDS_SCAN_RENAMED_FILES"));
            
			// Scanning all types gives a fixed line. Otherwise the extension list is inserted
			// exactly as stored, with no reformatting.
			if (vo.Scan.bScanAll)
                msgText = NetVetMessage.GetMessageText("IDS_SCAN_ALL_FILE_TYPES");
			else
			{
				msgText = NetVetMessage.GetMessageText("IDS_SCAN_THESE_FILE_TYPES");
				msgText = wsprintf(msgText, vo.Scan.Extensions);
			}
			AddLBString(msgText);

            AddLBString(NetVetMessage.GetMessageText(vo.Scan.bContextMenu ? "IDS_INCLUDE_IN_CONTEXT_MENUS" : "IDS_DO_NOT_INCLUDE_IN_CONTEXT_MENUS"));

			AddLBString(""); // Blank line

			msgText = NetVetMessage.GetMessageText("IDS_HEADING_INFECTED_FILES");
			AddLBString(msgText);

			// Four actions are mapped. Any other value sets msgText to an empty string, so a blank
			// line appears in its place.
			switch (vo.Action.Infected)
			{
				case VetConf.typeAction.fa_Clean: msgText = NetVetMessage.GetMessageText("IDS_CLEAN_INFECTED_FILES"); break;
				case VetConf.typeAction.fa_ReportOnly: msgText = NetVetMessage.GetMessageText("IDS_REPORT_INFECTED_FILES"); break;
				case VetConf.typeAction.fa_Rename: msgText = NetVetMessage.GetMessageText("IDS_RENAME_INFECTED_FILES"); break;
				case VetConf.typeAction.fa_Delete: msgText = NetVetMessage.GetMessageText("IDS_DELETE_INFECTED_FILES"); break;
				default: msgText = ""; break;
			}
			AddLBString(msgText);
			// Uncleanable has no fa_Clean case, so that value, like any unlisted one, falls to the
			// empty-string default.
			if (vo.Action.Infected == VetConf.typeAction.fa_Clean) // Only displayed for clean
			{
				switch (vo.Action.Uncleanable)
				{
					case VetConf.typeAction.fa_ReportOnly: msgText = NetVetMessage.GetMessageText("IDS_REPORT_SUSPECTED_FILES"); break;
					case VetConf.typeAction.fa_Rename: msgText = NetVetMessage.GetMessageText("IDS_RENAME_SUSPECTED_FILES"); break;
					case VetConf.typeAction.fa_Delete: msgText = NetVetMessage.GetMessageText("IDS_DELETE_SUSPECTED_FILES"); break;
					default: msgText = ""; break;
				}
				AddLBString(msgText);
				// The system-cleaning line is written only for the clean action here, while the
				// on-access block further down writes it in every case.
				msgText = NetVetMessage.GetMessageText(vo.Action.bSystemCleaning ? "IDS_SYSTEM_CLEAN" : "IDS_DO_NOT_SYSTEM_CLEAN");
				AddLBString(msgText);
			}

			//Reporting Options
			AddLBString(""); // Blank Line
			// Reporting options follow the infected-file lines after one blank line.
			msgText = NetVetMessage.GetMessageText("IDS_HEADING_REPORTING_OPTIONS");
			AddLBString(msgText);
            
			// Any report type other than VET_Report_All is described as reporting infected files only.
			if (vo.Report.ReportType == VetConf.typeVOpt_ReportKind.VET_Report_All)
                msgText = NetVetMessage.GetMessageText("IDS_REPORT_ALL");
			else
                msgText = NetVetMessage.GetMessageText("IDS_REPORT_INFECTED");
            AddLBString(msgText);

			// The log style, name and size lines appear only when a log is written. Otherwise a
			// single line says no log is kept.
			if (vo.Report.bWriteLog)
			{
                msgText = NetVetMessage.GetMessageText(vo.Report.bCumulative ? "IDS_CUMULATIVE_LOGFILE" : "IDS_NON_CUMULATIVE_LOGFILE");
                AddLBString(msgText);
                msgText = NetVetMessage.GetMessageText("IDS_LOGFILE_NAME");
                AddLBString(wsprintf(msgText, vo.Report.nameLog));

                // maxLogSize is inserted as stored, with no unit conversion.
                if (vo.Report.bLimitLog)
                {
                    msgText = NetVetMessage.GetMessageText("IDS_MAX_BYTES");
                    AddLBString(wsprintf(msgText, vo.Report.maxLogSize));
                }
                else
                    AddLBString(NetVetMessage.GetMessageText("IDS_UNLIMITED_SIZE"));
			}
			else
                AddLBString(NetVetMessage.GetMessageText("IDS_DO_NOT_KEEP_LOGFILE"));

			AddLBString(""); // Blank Line

			// The suppression line needs bSuppressOutOfDate set and automatic download off.
			if ((vo.Report.bSuppressOutOfDate == true) && (vo.Report.bDownloadOOD == false))
                AddLBString(NetVetMessage.GetMessageText("IDS_DO_NOT_DISPLAY_OUT_OF_DATE"));

			// The display line and the interval line both need display on and download off. If
			// both this and the suppression condition hold, both lines are written.
			if ((vo.Report.bDisplayOOD == true) && (vo.Report.bDownloadOOD == false))
			{
                AddLBString(NetVetMessage.GetMessageText("IDS_DISPLAY_OUT_OF_DATE"));
				// 7 and 30 have their own wording and any other count uses the custom text with
				// the number inserted, so for example 14 is inserted as 14.
				switch (vo.Report.numObsoleteDays)
				{
					case 7: msgText = NetVetMessage.GetMessageText("IDS_OOD_WEEK"); break;
					case 30: msgText = NetVetMessage.GetMessageText("IDS_OOD_MONTH"); break;
					default: 
					{
						msgText = NetVetMessage.GetMessageText("IDS_OOD_CUSTOM"); // X Days
						msgText = wsprintf(msgText, vo.Report.numObsoleteDays);
						break;
					}
				}
				AddLBString(msgText);
			}

			// The download section describes when updates are fetched: either a weekly schedule at
			// a time of day, or a repeating interval.
			if (vo.Report.bDownloadOOD == true)
			{
				AddLBString(NetVetMessage.GetMessageText("IDS_OOD_DOWNLOAD"));

				if (vo.Report.bTypeDailyOOD == true)
				{
					AddLBString(NetVetMessage.GetMessageText("IDS_OOD_DOWNLOAD_DAYS"));
					msgText = "";
					// dwDayOfWeek is a bit mask from bit 0 for Sunday up to bit 6 for Saturday,
					// and each set bit adds its day on its own line. For example 0x41 lists Sunday
					// and Saturday, and 0 lists no days.
					if ((vo.Report.dwDayOfWeek & 0x01) == 0x01)
						AddLBString(NetVetMessage.GetMessageText("IDS_OOD_SUNDAY"));
					if ((vo.Report.dwDayOfWeek & 0x02) == 0x02)
                        AddLBString(NetVetMessage.GetMessageText("IDS_OOD_MONDAY"));
					if ((vo.Report.dwDayOfWeek & 0x04) == 0x04)
                        AddLBString(NetVetMessage.GetMessageText("IDS_OOD_TUESDAY"));
					if ((vo.Report.dwDayOfWeek & 0x08) == 0x08)
                        AddLBString(NetVetMessage.GetMessageText("IDS_OOD_WEDNESDAY"));
					if ((vo.Report.dwDayOfWeek & 0x10) == 0x10)
                        AddLBString(NetVetMessage.GetMessageText("IDS_OOD_THURSDAY"));
					if ((vo.Report.dwDayOfWeek & 0x20) == 0x20)
                        AddLBString(NetVetMessage.GetMessageText("IDS_OOD_FRIDAY"));
					if ((vo.Report.dwDayOfWeek & 0x40) == 0x40)
                        AddLBString(NetVetMessage.GetMessageText("IDS_OOD_SATURDAY"));

					// dwTimeOfDay counts minutes after midnight. For example 810 gives hour 13 and
					// minute 30, which the branch below turns into 1, "30" and the PM text.
					uint hour = vo.Report.dwTimeOfDay / 60;
					uint min = vo.Report.dwTimeOfDay % 60;
					string Strampm;
					// Hours 0 to 11 are AM. From 12 on, the PM text is used and 12 is subtracted,
					// so 13 becomes 1 and 12 becomes 0.
					if (hour <= 11)
						Strampm = NetVetMessage.GetMessageText("IDS_OOD_AM");
					else
					{
						Strampm = NetVetMessage.GetMessageText("IDS_OOD_PM");
						hour -= 12;
					}

					// Hour 0 is shown as 12, so 0 minutes gives 12 AM and 720 minutes gives 12 PM.
					if (hour == 0)
						hour = 12;

					string strMinutes;					
					// Minutes below 10 get a leading zero, so 5 becomes "05" and 30 stays "30".
					if (min < 10) 
					{
					    strMinutes = wsprintf("0{0}", min);
                    } 
					else 
					{
                        strMinutes = wsprintf("{0}", min);
					}
					msgText = NetVetMessage.GetMessageText("IDS_OOD_AT_TIME");
					// The hour, the minute string and the AM/PM word are passed as three
					// arguments, and the message text decides how they are arranged.
					msgText = wsprintf(msgText, hour, strMinutes, Strampm);
				}
				else
				{
					// The stored interval is divided by 60 to give the hour count that is
					// inserted.
					msgText = NetVetMessage.GetMessageText("IDS_OOD_DOWNLOAD_HOURS");
					msgText = wsprintf(msgText, vo.Report.dwIntervalOOD / 60);
				}
				// Either the time-of-day text or the interval text built above is added here.
				AddLBString(msgText);

                // The go-online and idle lines appear for both schedule types.
                AddLBString(NetVetMessage.GetMessageText(vo.Report.bGoOnline ? "IDS_OOD_GO_ONLINE" : "IDS_OOD_DO_NOT_GO_ONLINE"));
                AddLBString(NetVetMessage.GetMessageText(vo.Report.bIfIdle ? "IDS_OOD_IF_IDLE_ON" : "IDS_OOD_IF_IDLE_OFF"));

				// Master-only download lines. With GetWizardType returning CONFIG_APPWIZ this test
				// is false.
				if (GetWizardType() == VetConf.CONFIG_TYPE.CONFIG_MASTER)
				{
					if (vo.Report.bUseAutodownOOD)
					{
						msgText = NetVetMessage.GetMessageText("IDS_OOD_RUN_PROGRAM");
						// The program name is a literal passed as the inserted value, not a
						// setting.
						msgText = wsprintf(msgText, "Autodown.exe");
						AddLBString(msgText);
					}
					if (vo.Report.bUseMasterOOD)
					{
						msgText = NetVetMessage.GetMessageText("IDS_OOD_RUN_FROM_MASTER");
						AddLBString(msgText);
					}
				}
			}

			// Boot Sector Scanning Detail Options
			AddLBString(""); // Blank Line
			// Boot sector lines appear only when boot scanning is on. Otherwise a single
			// do-not-scan line is written.
			if (vo.BootSector.bBSScan == true)
			{
				msgText = NetVetMessage.GetMessageText("IDS_HEADING_BOOT_SCANNING");
				AddLBString(msgText);

				// The switch has no default. For an unlisted level, msgText still holds the
				// heading text set just above, and that text is what the next line adds.
				switch (vo.BootSector.BadBSLevel)
				{
					case VetConf.typeVOpt_BadBoot.VET_BS_Virus: msgText = NetVetMessage.GetMessageText("IDS_INFECTED_BAD"); break;
					case VetConf.typeVOpt_BadBoot.VET_BS_Invalid: msgText = NetVetMessage.GetMessageText("IDS_INFECTED_INVALID_BAD"); break;
					case VetConf.typeVOpt_BadBoot.VET_BS_Unknown: msgText = NetVetMessage.GetMessageText("IDS_INFECTED_INVALID_UNKNOWN_BAD"); break;
				}
				AddLBString(msgText);

				msgText = NetVetMessage.GetMessageText(vo.BootSector.bBSReplace ? "IDS_REPLACE_BOOT_SECTORS" : "IDS_DO_NOT_REPLACE_BOOT_SECTORS");
				AddLBString(msgText);

				// The large-IDE line is added only on a Windows 95-like OS.
				if (VetConf.IsOSLikeWindows95(VetConf.GetWinId()))
				{
					msgText = NetVetMessage.GetMessageText(vo.BootSector.bBSLargeIDE ? "IDS_CHECK_LARGE_IDE" : "IDS_DO_NOT_CHECK_LARGE_IDE");
					AddLBString(msgText);
				}
			}
			else
			{
				msgText = NetVetMessage.GetMessageText("IDS_DO_NOT_SCAN_BOOT_SECTORS");
				AddLBString(msgText);
			}
			AddLBString(""); // Blank Line

			// Memory
			if (VetConf.IsOSLikeWindows95(VetConf.GetWinId()))
			{
				// The memory scan line, and its blank line, are added only on a Windows 95-like
				// OS.
				msgText = NetVetMessage.GetMessageText(vo.MemoryScan.bEnabled ? "IDS_SCAN_MEMORY" : "IDS_DO_NOT_SCAN_MEMORY");
				AddLBString(msgText);
				AddLBString(""); // Blank Line
			}

			// The heading is written if either the daily or the idle schedule is set. The daily
			// details need bScanTypeDaily, while the command and idle lines appear in both cases.
			if ((vo.ScheduledScan.bScanTypeDaily) || (vo.ScheduledScan.bScanTypeIdle))
			{
				msgText = NetVetMessage.GetMessageText("IDS_HEADING_SCHEDULED_SCAN");
				AddLBString(msgText);

				if (vo.ScheduledScan.bScanTypeDaily)
				{
					msgText = NetVetMessage.GetMessageText("IDS_DAILY_SCAN_ENABLED");
					AddLBString(msgText);

					msgText = "";
					// Uses the same day bits as the download schedule, from 0x01 for Sunday to
					// 0x40 for Saturday.
					if ((vo.ScheduledScan.dwDayOfWeek & 0x01) == 0x01)
                        AddLBString(NetVetMessage.GetMessageText("IDS_OOD_SUNDAY"));
					if ((vo.ScheduledScan.dwDayOfWeek & 0x02) == 0x02)
                        AddLBString(NetVetMessage.GetMessageText("IDS_OOD_MONDAY"));
					if ((vo.ScheduledScan.dwDayOfWeek & 0x04) == 0x04)
                        AddLBString(NetVetMessage.GetMessageText("IDS_OOD_TUESDAY"));
					if ((vo.ScheduledScan.dwDayOfWeek & 0x08) == 0x08)
                        AddLBString(NetVetMessage.GetMessageText("IDS_OOD_WEDNESDAY"));
					if ((vo.ScheduledScan.dwDayOfWeek & 0x10) == 0x10)
                        AddLBString(NetVetMessage.GetMessageText("IDS_OOD_THURSDAY"));
					if ((vo.ScheduledScan.dwDayOfWeek & 0x20) == 0x20)
                        AddLBString(NetVetMessage.GetMessageText("IDS_OOD_FRIDAY"));
					if ((vo.ScheduledScan.dwDayOfWeek & 0x40) == 0x40)
                        AddLBString(NetVetMessage.GetMessageText("IDS_OOD_SATURDAY"));

					// Uses the same minutes-after-midnight conversion as above, so 545 gives 9,
					// "05" and the AM text.
					uint hour = vo.ScheduledScan.dwTimeOfDay / 60;
					uint min = vo.ScheduledScan.dwTimeOfDay % 60;
					string Strampm;
					if (hour <= 11)
						Strampm = NetVetMessage.GetMessageText("IDS_OOD_AM");
					else
					{
						Strampm = NetVetMessage.GetMessageText("IDS_OOD_PM");
						hour -= 12;
					}
					if (hour == 0)
						hour = 12;

					string strMinutes;					
					if (min < 10) 
					{
						strMinutes = wsprintf("0{0}", min);
					} 
					else 
					{
						strMinutes = wsprintf("{0}", min);
					}
					msgText = NetVetMessage.GetMessageText("IDS_OOD_AT_TIME");
					msgText = wsprintf(msgText, hour, strMinutes, Strampm);

					AddLBString(msgText);
				}
				if (vo.ScheduledScan.bUseCustomScan)
				{
					msgText = NetVetMessage.GetMessageText("IDS_COMMAND_LINE");
					// The custom command is inserted into the message exactly as stored.
					AddLBString(wsprintf(msgText, vo.ScheduledScan.szCustomCommand));
				}
				msgText = NetVetMessage.GetMessageText(vo.ScheduledScan.bIfIdle ? "IDS_SCAN_IF_IDLE_ENABLED" : "IDS_SCAN_IF_IDLE_DISABLED");
				AddLBString(msgText);
			}
			AddLBString(""); // Blank Line

			// The on-access detail block appears if any of the three monitors is on, and it always
			// ends with the alerting lines.
			if ((ro.bEnableFileMonitor) || (ro.bEnableFDDMonitor) || (ro.bEnableEMailMonitor))
			{

				msgText = NetVetMessage.GetMessageText("IDS_BOLD_HEADING_ON_ACCESS");
				AddLBString(msgText);

				if (ro.bEnableFDDMonitor)
				{
					msgText = NetVetMessage.GetMessageText("IDS_HEADING_BOOT_MONITOR");
					AddLBString(msgText);
					// As with the on-demand switch there is no default, so an unlisted level
					// repeats the boot monitor heading held in msgText.
					switch (ro.BadBSLevel)
					{
						case VetConf.typeVOpt_BadBoot.VET_BS_Virus: msgText = NetVetMessage.GetMessageText("IDS_INFECTED_BAD"); break;
						case VetConf.typeVOpt_BadBoot.VET_BS_Invalid: msgText = NetVetMessage.GetMessageText("IDS_INFECTED_INVALID_BAD"); break;
						case VetConf.typeVOpt_BadBoot.VET_BS_Unknown: msgText = NetVetMessage.GetMessageText("IDS_INFECTED_INVALID_UNKNOWN_BAD"); break;
					}
					AddLBString(msgText);
					msgText = NetVetMessage.GetMessageText(ro.bBSReplace ? "IDS_REPLACE_BOOT_SECTORS" : "IDS_DO_NOT_REPLACE_BOOT_SECTORS");
					AddLBString(msgText);
					AddLBString(""); // Blank line
				}
				// The file monitor details are shared by the file and e-mail monitors, so either
				// flag brings them in.
				if ((ro.bEnableFileMonitor) || (ro.bEnableEMailMonitor))
				{
					msgText = NetVetMessage.GetMessageText("IDS_HEADING_FILE_MONITOR");
					AddLBString(msgText);

					msgText = NetVetMessage.GetMessageText("IDS_SCAN_ON_EXECUTE");
					// ro.When is a bit mask: 0x01 is on execute, 0x02 is on open and 0x04 is on
					// close. For example 5 shows yes, no, yes.
					AddLBString(wsprintf(msgText, (ro.When & 0x01) != 0 ? yesMessage : noMessage));
					msgText = NetVetMessage.GetMessageText("IDS_SCAN_ON_OPEN");
					AddLBString(wsprintf(msgText, (ro.When & 0x02) != 0 ? yesMessage : noMessage));
					msgText = NetVetMessage.GetMessageText("IDS_SCAN_ON_CLOSE");
					AddLBString(wsprintf(msgText, (ro.When & 0x04) != 0 ? yesMessage : noMessage));

					msgText = NetVetMessage.GetMessageText(ro.bScanNetworkFiles ? "IDS_SCAN_NETWORK_FILES" : "IDS_DO_NOT_SCAN_NETWORK_FILES");
					AddLBString(msgText);
					// The all-types line is written only when set. No extension line is written in
					// either case.
					if (ro.bScanAllFiles)
					{
						msgText = NetVetMessage.GetMessageText("IDS_SCAN_ALL_FILE_TYPES");
					    AddLBString(msgText); // Not included in Extension options
					}

				    msgText = NetVetMessage.GetMessageText(ro.bHeuristicScan ? "IDS_HEURISTIC_SCAN" : "IDS_NO_HEURISTIC_SCAN");
				    AddLBString(msgText);
				    AddLBString(""); // Blank line

					msgText = NetVetMessage.GetMessageText("IDS_HEADING_INFECTED_FILES");
					AddLBString(msgText);

					// Only clean, report, and report with access denied are mapped. For any other
					// value msgText still holds the infected-files heading, which is then added a
					// second time.
					switch (ro.Infected)
					{
						case VetConf.typeAction.fa_Clean: msgText = NetVetMessage.GetMessageText("IDS_CLEAN_INFECTED_FILES"); break;
						case VetConf.typeAction.fa_ReportOnly: msgText = NetVetMessage.GetMessageText("IDS_REPORT_INFECTED_FILES"); break;
						case VetConf.typeAction.fa_ReportDeny: msgText = NetVetMessage.GetMessageText("IDS_REPORT_INFECTED_DENY_ACCESS"); break;
					}
					AddLBString(msgText);
					// Uncleanable maps only the two report actions, and any other value repeats
					// the clean-infected text held in msgText.
					if (ro.Infected == VetConf.typeAction.fa_Clean)
					{
						switch (ro.Uncleanable)
						{
							case VetConf.typeAction.fa_ReportOnly: msgText = NetVetMessage.GetMessageText("IDS_REPORT_SUSPECTED_FILES"); break;
							case VetConf.typeAction.fa_ReportDeny: msgText = NetVetMessage.GetMessageText("IDS_REPORT_SUSPECTED_DENY_ACCESS"); break;
						}
						AddLBString(msgText);
					}
					// Unlike the on-demand section, the system-cleaning line here is written
					// whatever the infected action is.
					msgText = NetVetMessage.GetMessageText(ro.bSystemCleaning ? "IDS_SYSTEM_CLEAN" : "IDS_DO_NOT_SYSTEM_CLEAN");
					AddLBString(msgText);
				}
				msgText = NetVetMessage.GetMessageText("IDS_HEADING_ALERTING");
				AddLBString(msgText);

				// The message box choice comes from the alerting group, not the resident group.
				msgText = NetVetMessage.GetMessageText(ao.bResidentMessage ? "IDS_DISPLAY_MESSAGE_BOX" : "IDS_DO_NOT_DISPLAY_MESSAGE_BOX");
				AddLBString(msgText);
				AddLBString(""); // Blank Line
			}

			// The mail server, sender, recipient and subject are shown if any of the three e-mail
			// alert flags is set.
			if ((ao.bDemandEmail) || (ao.bResidentEmail) || (ao.bErrorEmail))
			{
				msgText = NetVetMessage.GetMessageText("IDS_BOLD_HEADING_EMAIL_CONFIG");
				AddLBString(msgText);

				msgText = NetVetMessage.GetMessageText("IDS_MAIL_SERVER");
				AddLBString(wsprintf(msgText, ao.mailServer));
				msgText = NetVetMessage.GetMessageText("IDS_MAIL_FROM");
				AddLBString(wsprintf(msgText, ao.mailFrom));
				msgText = NetVetMessage.GetMessageText("IDS_MAIL_TO");
				AddLBString(wsprintf(msgText, ao.mailTo));
				msgText = NetVetMessage.GetMessageText("IDS_MAIL_SUBJECT");
				AddLBString(wsprintf(msgText, ao.mailSubject));
				AddLBString(""); // Blank Line
			}

			// The automatic download header and its enable line are always written.
			AddLBString(NetVetMessage.GetMessageText("IDS_AUTODOWN_HEADER"));
            AddLBString(NetVetMessage.GetMessageText(vo.Report.bEnableActive ? "IDS_ENABLE_AUTODOWN" : "IDS_DISABLE_AUTODOWN"));

            if (vo.Report.bEnableActive)
			{
				// VET_Auto gives one line. A supplied proxy adds the HTTP name and port and the
				// FTP name inside the case, and leaves the FTP port text for the AddLBString that
				// follows. For any other value, msgText keeps the last text assigned before this
				// switch.
				switch (vo.Report.useProxy)
				{
					case VetConf.typeVOpt_ProxyServer.VET_Auto: msgText = NetVetMessage.GetMessageText("IDS_DEFAULT_PROXY"); break;
					case VetConf.typeVOpt_ProxyServer.VET_SuppliedProxy:
						msgText = NetVetMessage.GetMessageText("IDS_CUSTOM_HTTP_PROXY");
						msgText = wsprintf(msgText, vo.Report.nameProxyServerHttp);
						AddLBString(msgText);
						msgText = NetVetMessage.GetMessageText("IDS_CUSTOM_PROXY_PORT");
						msgText = wsprintf(msgText, vo.Report.portProxyServerHttp);
						AddLBString(msgText);
						msgText = NetVetMessage.GetMessageText("IDS_CUSTOM_FTP_PROXY");
						msgText = wsprintf(msgText, vo.Report.nameProxyServerFtp);
						AddLBString(msgText);
						msgText = NetVetMessage.GetMessageText("IDS_CUSTOM_PROXY_PORT");
						msgText = wsprintf(msgText, vo.Report.portProxyServerFtp);
						break;
				}
				AddLBString(msgText);

				// The interactive update line appears only when automatic download is enabled.
				msgText = NetVetMessage.GetMessageText(vo.Report.bInteractiveUpdate ? "IDS_INTERACTIVE" : "IDS_NO_INTERACTIVE");
				AddLBString(msgText);
			}
			AddLBString(""); // Blank Line

			// Admin Console
			if ((GetWizardType() == VetConf.CONFIG_TYPE.CONFIG_MASTER) || (GetWizardType() == VetConf.CONFIG_TYPE.CONFIG_AUTOMATIC))
			{
				// This block is reached only for the CONFIG_MASTER or CONFIG_AUTOMATIC wizard
				// types.
				msgText = NetVetMessage.GetMessageText("IDS_BOLD_HEADING_ADMIN_CONSOLE");
				AddLBString(msgText);

				msgText = NetVetMessage.GetMessageText(vo.AdminConsole.bEnableConsole ? "IDS_ENABLE_ADMIN_CONSOLE" : "IDS_DISABLE_ADMIN_CONSOLE");
                AddLBString(msgText);

				if (vo.AdminConsole.bEnableConsole)
				{
					msgText = NetVetMessage.GetMessageText("IDS_ADMIN_COMPUTER");
					// The console machine name is inserted as stored.
					AddLBString(wsprintf(msgText, vo.AdminConsole.szConsoleMachine));
					AddLBString(""); // Blank line


					if (vo.AdminConsole.bDownload == true)
					{
						msgText = NetVetMessage.GetMessageText("IDS_DOWNLOAD_MASTER");
						AddLBString(msgText);

						if (vo.AdminConsole.bTypeDaily == true)
						{
							msgText = NetVetMessage.GetMessageText("IDS_OOD_DOWNLOAD_DAYS");
							AddLBString(msgText);
							msgText = "";
							// Uses the same Sunday-to-Saturday bit layout as the other schedules.
							if ((vo.AdminConsole.dwDayOfWeek & 0x01) == 0x01)
                                AddLBString(NetVetMessage.GetMessageText("IDS_OOD_SUNDAY"));
							if ((vo.AdminConsole.dwDayOfWeek & 0x02) == 0x02)
                                AddLBString(NetVetMessage.GetMessageText("IDS_OOD_MONDAY"));
							if ((vo.AdminConsole.dwDayOfWeek & 0x04) == 0x04)
                                AddLBString(NetVetMessage.GetMessageText("IDS_OOD_TUESDAY"));
							if ((vo.AdminConsole.dwDayOfWeek & 0x08) == 0x08)
                                AddLBString(NetVetMessage.GetMessageText("IDS_OOD_WEDNESDAY"));
							if ((vo.AdminConsole.dwDayOfWeek & 0x10) == 0x10)
                                AddLBString(NetVetMessage.GetMessageText("IDS_OOD_THURSDAY"));
							if ((vo.AdminConsole.dwDayOfWeek & 0x20) == 0x20)
                                AddLBString(NetVetMessage.GetMessageText("IDS_OOD_FRIDAY"));
							if ((vo.AdminConsole.dwDayOfWeek & 0x40) == 0x40)
                                AddLBString(NetVetMessage.GetMessageText("IDS_OOD_SATURDAY"));

							// Uses the same minutes-after-midnight to 12-hour conversion as the
							// download and scan schedules.
							uint hour = vo.AdminConsole.dwTimeOfDay/60;
							uint min = vo.AdminConsole.dwTimeOfDay % 60;
							string Strampm;
							if (hour <= 11)
								Strampm = NetVetMessage.GetMessageText("IDS_OOD_AM");
							else
							{
								Strampm = NetVetMessage.GetMessageText("IDS_OOD_PM");
								hour -= 12;
							}
							if (hour == 0)
								hour = 12;
							string strMinutes;					
							if (min < 10) 
							{
								strMinutes = wsprintf("0{0}", min);
							} 
							else 
							{
								strMinutes = wsprintf("{0}", min);
							}
							msgText = NetVetMessage.GetMessageText("IDS_OOD_AT_TIME");
							msgText = wsprintf(msgText, hour, strMinutes, Strampm);
							AddLBString(msgText);
						}
						else
						{
							msgText = NetVetMessage.GetMessageText("IDS_OOD_DOWNLOAD_HOURS");
							// As in the download section, the interval is divided by 60 to give
							// the hour count shown.
							msgText = wsprintf(msgText, vo.AdminConsole.dwInterval / 60);
							AddLBString(msgText);
						}
						msgText = NetVetMessage.GetMessageText(vo.AdminConsole.bGoOnline ? "IDS_OOD_GO_ONLINE" : "IDS_OOD_DO_NOT_GO_ONLINE");
						AddLBString(msgText);
						msgText = NetVetMessage.GetMessageText(vo.AdminConsole.bIfIdle ? "IDS_OOD_IF_IDLE_ON" : "IDS_OOD_IF_IDLE_OFF");
						AddLBString(msgText);
					}
					AddLBString(""); // Blank Line
				}
			}

			if (GetWizardType() == VetConf.CONFIG_TYPE.CONFIG_MASTER)
			{
				// Auto-Setup Options
				msgText = NetVetMessage.GetMessageText("IDS_BOLD_HEADING_AUTO_SETUP");
				// The auto-setup summary is written only for the CONFIG_MASTER wizard type.
				AddLBString(msgText);

				msgText = NetVetMessage.GetMessageText("IDS_HEADING_SCREENS_DISPLAYED");
				AddLBString(msgText);
				
				// Each screen or prompt that is turned on adds one line, and one that is off adds
				// nothing, so an empty list leaves only the heading.
				if (so.bSplashScreen)
				{
					msgText = NetVetMessage.GetMessageText("IDS_SPLASH_SCREEN");
					AddLBString(msgText);
				}
				if (so.bWelcomeScreen)
				{
					msgText = NetVetMessage.GetMessageText("IDS_WELCOME_SCREEN");
					AddLBString(msgText);
				}
				if (so.bLicenceAgreement)
				{
					msgText = NetVetMessage.GetMessageText("IDS_LICENCE_AGREEMENT");
					AddLBString(msgText);
				}
				if (au.promptVetDirectory)
				{
					msgText = NetVetMessage.GetMessageText("IDS_DESTINATION_DIRECTORY");
					AddLBString(msgText);
				}
				if (so.bInstallConfirm)
				{
					msgText = NetVetMessage.GetMessageText("IDS_INFO_CONFIRM_SCREEN");
					AddLBString(msgText);
				}
				if (au.promptUserID)
				{
					msgText = NetVetMessage.GetMessageText("IDS_USERNAME_ENTRY");
					AddLBString(msgText);
				}
				if (au.promptVetPassword)
				{
					msgText = NetVetMessage.GetMessageText("IDS_PASSWORD_ENTRY");
					AddLBString(msgText);
				}
				if (au.promptScanOptions)
				{
					msgText = NetVetMessage.GetMessageText("IDS_ON_DEMAND_OPTIONS");
					AddLBString(msgText);
				}
				if (au.promptScanFileTypes)
				{
					msgText = NetVetMessage.GetMessageText("IDS_FILE_TYPE_OPTIONS");
					AddLBString(msgText);
				}
				if (au.promptFileVirusActions)
				{
					msgText = NetVetMessage.GetMessageText("IDS_ACTIONS_INFECTED_FILES");
					AddLBString(msgText);
				}
				if (au.promptReportOptions)
				{
					msgText = NetVetMessage.GetMessageText("IDS_REPORTING_OPTIONS");
					AddLBString(msgText);
				}
				if (au.promptBootSectorScanning)
				{
					msgText = NetVetMessage.GetMessageText("IDS_BOOT_SCAN_OPTIONS");
					AddLBString(msgText);
				}
				if (au.promptMemoryScanning)
				{
					msgText = NetVetMessage.GetMessageText("IDS_MEMORY_SCAN_OPTIONS");
					AddLBString(msgText);
				}
				if (au.promptResidentComponents)
				{
					msgText = NetVetMessage.GetMessageText("IDS_ENABLE_ON_ACCESS");
					AddLBString(msgText);
				}
				if (au.promptResidentFloppyOptions)
				{
					msgText = NetVetMessage.GetMessageText("IDS_BOOT_MONITOR_OPTIONS");
					AddLBString(msgText);
				}
				if (au.promptResidentFileOptions)
				{
					msgText = NetVetMessage.GetMessageText("IDS_FILE_MONITOR_OPTIONS");
					AddLBString(msgText);
				}
				if (au.promptResidentFileActions)
				{
					msgText = NetVetMessage.GetMessageText("IDS_ON_ACCESS_INFECTED_FILE_ACTIONS");
					AddLBString(msgText);
				}
				if (au.promptResidentFileReporting)
				{
					msgText = NetVetMessage.GetMessageText("IDS_FILE_MONITOR_REPORTING");
					AddLBString(msgText);
				}
				if (au.promptVirusAlerting)
				{
					msgText = NetVetMessage.GetMessageText("IDS_VIRUS_ALERTING");
					AddLBString(msgText);
				}
				if (au.promptMailConfiguration)
				{
					msgText = NetVetMessage.GetMessageText("IDS_EMAIL_CONFIGURATION");
					AddLBString(msgText);
				}
				if (au.promptDesktopOptions)
				{
					msgText = NetVetMessage.GetMessageText("IDS_ICON_OPTIONS");
					AddLBString(msgText);
				}
				if (au.promptScheduler)
				{
					msgText = NetVetMessage.GetMessageText("IDS_SCHEDULER_OPTIONS");
					AddLBString(msgText);
				}
				if (au.promptOutOfDate)
				{
					msgText = NetVetMessage.GetMessageText("IDS_OUT_OF_DATE_OPTIONS");
					AddLBString(msgText);
				}
				if (au.promptOutOfDateRemind)
				{
					msgText = NetVetMessage.GetMessageText("IDS_OUT_OF_DATE_REMIND_OPTIONS");
					AddLBString(msgText);
				}
				if (au.promptOutOfDateDownload)
				{
					msgText = NetVetMessage.GetMessageText("IDS_OUT_OF_DATE_DOWNLOAD_OPTIONS");
					AddLBString(msgText);
				}
				if (so.bConfigConfirm)
				{
					msgText = NetVetMessage.GetMessageText("IDS_CONFIRM_CONFIG");
					AddLBString(msgText);
				}
				if (au.promptAutoexecCleanUp)
				{
					// A prompt flag wins. Without it, the fixed AUTOEXEC handling is described,
					// but only on a Windows 95-like OS.
					msgText = NetVetMessage.GetMessageText("IDS_AUTOEXEC_PROMPT");
					AddLBString(msgText);
				}
				else if (VetConf.IsOSLikeWindows95(VetConf.GetWinId()))
				{
					// There is no default, so an unlisted value adds whatever msgText held last.
					switch (so.CleanUpAutoexec)
					{
						case VetConf.typeVOpt_CleanUp.VET_CleanUp: msgText = NetVetMessage.GetMessageText("IDS_AUTOEXEC_MODIFY"); break;
						case VetConf.typeVOpt_CleanUp.VET_SaveChanges: msgText = NetVetMessage.GetMessageText("IDS_AUTOEXEC_SAVE"); break;
						case VetConf.typeVOpt_CleanUp.VET_NoChanges: msgText = NetVetMessage.GetMessageText("IDS_AUTOEXEC_NO_CHANGES"); break;
					}
					AddLBString(msgText);
				}
				if (au.promptDosVetCleanUp)
				{
					// Follows the same pattern as the AUTOEXEC lines: the prompt, otherwise the
					// chosen handling on a Windows 95-like OS.
					msgText = NetVetMessage.GetMessageText("IDS_DOSSTART_PROMPT");
					AddLBString(msgText);
				}
				else if (VetConf.IsOSLikeWindows95(VetConf.GetWinId()))
				{
					switch (so.CleanUpDosVet)
					{
						case VetConf.typeVOpt_CleanUp.VET_CleanUp: msgText = NetVetMessage.GetMessageText("IDS_DOSSTART_MODIFY"); break;
						case VetConf.typeVOpt_CleanUp.VET_SaveChanges: msgText = NetVetMessage.GetMessageText("IDS_DOSSTART_SAVE"); break;
						case VetConf.typeVOpt_CleanUp.VET_NoChanges: msgText = NetVetMessage.GetMessageText("IDS_DOSSTART_NO_CHANGES"); break;
					}
					AddLBString(msgText);
				}
				if (au.promptReadMeDisplay)
				{
					// Three cases in order of priority: prompt the user, show automatically, or
					// not shown. Exactly one line is written.
					msgText = NetVetMessage.GetMessageText("IDS_README_PROMPT");
				}
				else if (so.bDisplayReadMeAuto == true)
				{
					msgText = NetVetMessage.GetMessageText("IDS_README_DISPLAY");
				}
				else
				{
					msgText = NetVetMessage.GetMessageText("IDS_README_NOT_DISPLAYED");
				}
				AddLBString(msgText);
				
				if (au.promptBootSectorTemplates)
				{
					// Prompting takes priority over recording all templates, and exactly one line
					// is written.
					msgText = NetVetMessage.GetMessageText("IDS_TEMPLATES_PROMPT");
				}
				else if (so.bCreateAll)
				{
					msgText = NetVetMessage.GetMessageText("IDS_TEMPLATES_RECORDED");
				}
				else
				{
					msgText = NetVetMessage.GetMessageText("IDS_TEMPLATES_NOT_RECORDED");
				}
				AddLBString(msgText);
				
				// Prompting gives one line. An automatic scan gives two: the scan line, then the
				// cancel allowed or not allowed line added after the if chain. No scan gives one
				// line.
				if (au.promptScanHardDisk)
				{
					msgText = NetVetMessage.GetMessageText("IDS_SCAN_HD_PROMPT");
				}
				else if (so.bScanHD == true)
				{
					msgText = NetVetMessage.GetMessageText("IDS_SCAN_HD_AUTO");
					AddLBString(msgText);

					if (so.bScanAllowCancel)
					{
						msgText = NetVetMessage.GetMessageText("IDS_SCAN_HD_CANCEL_ALLOWED");
					}
					else
					{
						msgText = NetVetMessage.GetMessageText("IDS_SCAN_HD_CANCEL_NOT_ALLOWED");
					}
				}
				else
				{
					msgText = NetVetMessage.GetMessageText("IDS_SCAN_HD_NO");
				}
				AddLBString(msgText);
				AddLBString(""); // Blank Line

				// Whether the setup dialogs can be cancelled is always stated in this block.
				if (so.bAllowDialogCancel)
				{
					msgText = NetVetMessage.GetMessageText("IDS_SETUP_CANCEL_ALLOWED");
				}
				else
				{
					msgText = NetVetMessage.GetMessageText("IDS_SETUP_CANCEL_NOT_ALLOWED");
				}
				AddLBString(msgText);
				
				// There is no default, so an unlisted completion value adds the text set by the
				// cancel line just above a second time.
				switch (so.Completion)
				{
					case VetConf.CONFIG_RESULT.CONFIG_COMPLETE_SILENTLY: msgText = NetVetMessage.GetMessageText("IDS_CONFIG_COMPLETE_SILENTLY"); break;
					case VetConf.CONFIG_RESULT.CONFIG_DISPLAY_MESSAGE: msgText = NetVetMessage.GetMessageText("IDS_CONFIG_DISPLAY_MESSAGE"); break;
					case VetConf.CONFIG_RESULT.CONFIG_PROMPT_RESTART: msgText = NetVetMessage.GetMessageText("IDS_CONFIG_PROMPT_RESTART"); break;
					case VetConf.CONFIG_RESULT.CONFIG_FORCE_RESTART: msgText = NetVetMessage.GetMessageText("IDS_CONFIG_FORCE_RESTART"); break;
					case VetConf.CONFIG_RESULT.CONFIG_RESTART_NO_PROMPT: msgText = NetVetMessage.GetMessageText("IDS_CONFIG_RESTART_NO_PROMPT"); break;
				}
				AddLBString(msgText);
			}
		}

		/// <summary>
		/// This method is called prior to display of this Wizard Pane, irrespective of if or how many times
		/// it has been displayed previously.  This Wizard Pane is always displayed.
		/// </summary>
		/// <returns>True indicates that the Wizard Pane should be displayed.</returns>
		public override bool verifyInteractive()
		{
			// Returns true on every call, so the pane is shown each time the wizard reaches it.
			return true;
		}

		/// <summary>
		/// Indicates whether the user's selctions have changed after the Wizard Pane has returned.  Since
		/// this is a free floater, always returns false.
		/// </summary>
		/// <returns>Always returns false.</returns>
		public override bool hasChanges() 
		{
			// The pane only reads the bundle, so it has nothing to report.
			return false; // There can never be changes for floaters.
		}

		// This Wizard Pane doesn't override the configuration files.
		public override bool modifyOptions(OptionsBundle ob)
		{
			// The bundle argument is not read or changed.
			return false; // Never modifies settings
		}

		/// <summary>
		/// This method is called at the completion of Wizard execution to store permanent options that have changed.
		/// This Wizard Pane doesn't use this functinality.
		/// </summary>
		/// <returns>Always returns false.</returns>
		public override bool commitChanges()
		{
			// Nothing is stored, because the pane holds no settings of its own.
			return false;
		}

		/// <summary>
		/// Mimics the Windows API wsprintf function, which populates a format string with arguments.
		/// </summary>
		/// <param name="format">Format string</param>
		/// <param name="argv">Arguments to be merged with format string</param>
		/// <returns>Merged output string</returns>
		static private string wsprintf(string format, params object[] argv) {
		    // Despite the name, this uses .NET composite formatting with numbered {0}-style
		    // placeholders, not printf codes. Extra arguments are ignored, and a placeholder past
		    // the last argument throws FormatException. For example "0{0}" with 5 gives "05".
		    return String.Format(format, argv);
		}

        /// <summary>
        /// Attached to VisibleChanged in InitializeComponent. Its body is empty, so showing or
        /// hiding the pane does not rebuild the summary.
        /// </summary>
        private void OWP_ConfirmConfig_VisibleChanged(object sender, System.EventArgs e)
        {
        
        }
	}
}
