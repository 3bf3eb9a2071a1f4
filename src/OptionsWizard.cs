/*
 * A modal wizard form that shows a fixed sequence of option pages one at a time and then applies
 * the user's choices. The constructor builds the ordered `panels` array, sizes every page to match
 * the confirmation page and shows the first. The Next and Back handlers first call
 * `setEnablements`, which enables or disables dependent pages from the current state of two pages,
 * then move to the nearest enabled page. Reaching the last page composes a summary; Finish commits
 * enabled pages, updates the system and sets `rc`, which `ShowOptions` returns once the dialog
 * closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Wizard to guide the user through the options.
	/// </summary>
	public class OptionsWizard : System.Windows.Forms.Form
	{
		public OptionsWizard()
		{
			InitializeComponent();

			// The array order is the page order. `confirmConfig` must stay last, because `goNext`
			// treats the final index as the summary page. On NT-like systems the memory scan page
			// is left out, so both arrays hold the same pages except that one.
			if (VetConf.IsOSLikeWindowsNT (VetConf.GetWinId ()))
			{
				OptionPane[] controlArray = new OptionPane[18];

				controlArray [ 0] = scanningOptions;
				controlArray [ 1] = scheduledScan;
				controlArray [ 2] = scanFileTypes;
				controlArray [ 3] = cleaningOptions;
				controlArray [ 4] = reportingOptions;
				controlArray [ 5] = bootSectorScanning;
				// memory scan not listed in Win32 dialog
				controlArray [ 6] = realTimeProtectionPanel;
				controlArray [ 7] = RTFDBSP;
				controlArray [ 8] = realTimeFileMonitor;
				controlArray [ 9] = realTimeFileInfectionActions;
				controlArray [10] = virusAlerting;
				controlArray [11] = desktopOptions;
				controlArray [12] = outOfDateWarning;
				controlArray [13] = manualDownloadSchedule;
				controlArray [14] = autoDownloadSchedule;
				controlArray [15] = exclusionList;
				controlArray [16] = autoDownloadProxy;
				controlArray [17] = confirmConfig;
				panels = controlArray;
				// `memoryScan` is not in `panels`, so the sizing loop below never sets its
				// visibility; it has to be hidden here or it could appear behind the other pages.
				memoryScan.Visible = false;
			}
			else
			{
				OptionPane[] controlArray = new OptionPane[19];

				controlArray [ 0] = scanningOptions;
				controlArray [ 1] = scheduledScan;
				controlArray [ 2] = scanFileTypes;
				controlArray [ 3] = cleaningOptions;
				controlArray [ 4] = reportingOptions;
				controlArray [ 5] = bootSectorScanning;
				controlArray [ 6] = memoryScan;
				controlArray [ 7] = realTimeProtectionPanel;
				controlArray [ 8] = RTFDBSP;
				controlArray [ 9] = realTimeFileMonitor;
				controlArray [10] = realTimeFileInfectionActions;
				controlArray [11] = virusAlerting;
				controlArray [12] = desktopOptions;
				controlArray [13] = outOfDateWarning;
				controlArray [14] = manualDownloadSchedule;
				controlArray [15] = autoDownloadSchedule;
				controlArray [16] = exclusionList;
				controlArray [17] = autoDownloadProxy;
				controlArray [18] = confirmConfig;
				panels = controlArray;
			}

			// Size the clients in the same as the confirm page
			int panelWidth = confirmConfig.Width;
			int panelHeight = confirmConfig.Height;
			// After this loop only `panels[0]` is visible. `getCurrentPanelIndex` relies on
			// exactly one page being visible at a time.
			foreach (UserControl panel in panels)
			{
				panel.Width = panelWidth;
				panel.Height = panelHeight;
				panel.Visible = (panel == panels[0]);
			}
			// Every page in `panels` is cast to `IEntitled` for its title, so each must implement
			// it or the cast throws.
			this.Text = ((IEntitled)panels[0]).getDynamicTitle();
			setEnablements();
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OptionsWizard));
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.buttonBack = new System.Windows.Forms.Button();
			this.buttonNext = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.scanningOptions = new VetGUI.OWP_ScanningOptions();
			this.scheduledScan = new VetGUI.OWP_ScheduledScan();
			this.buttonFinish = new System.Windows.Forms.Button();
			this.scanFileTypes = new VetGUI.OWP_ScanFileTypes();
			this.cleaningOptions = new VetGUI.OWP_CleaningOptions();
			this.reportingOptions = new VetGUI.OWP_ReportingOptions();
			this.bootSectorScanning = new VetGUI.OWP_BootSectorScanning();
			this.realTimeProtectionPanel = new VetGUI.OWP_RealTimeProtectionPanel();
			this.RTFDBSP = new VetGUI.OWP_RTFDBSP();
			this.realTimeFileMonitor = new VetGUI.OWP_RealTimeFileMonitor();
			this.realTimeFileInfectionActions = new VetGUI.OWP_RealTimeFileInfectionActions();
			this.virusAlerting = new VetGUI.OWP_VirusAlerting();
			this.desktopOptions = new VetGUI.OWP_DesktopOptions();
			this.outOfDateWarning = new VetGUI.OWP_OutOfDateWarning();
			this.autoDownloadSchedule = new VetGUI.OWP_AutoDownloadSchedule();
			this.exclusionList = new VetGUI.OWP_ExclusionList();
			this.autoDownloadProxy = new VetGUI.OWP_AutoDownloadProxy();
			this.confirmConfig = new VetGUI.OWP_ConfirmConfig();
			this.manualDownloadSchedule = new VetGUI.OWP_ManualDownloadSchedule();
			this.blackLine1 = new System.Windows.Forms.Label();
			this.memoryScan = new VetGUI.OWP_MemoryScan();
			this.SuspendLayout();
			// 
			// pictureBox
			// 
			this.pictureBox.AccessibleDescription = resources.GetString("pictureBox.AccessibleDescription");
			this.pictureBox.AccessibleName = resources.GetString("pictureBox.AccessibleName");
			this.pictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox.Anchor")));
			this.pictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox.BackgroundImage")));
			this.pictureBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox.Dock")));
			this.pictureBox.Enabled = ((bool)(resources.GetObject("pictureBox.Enabled")));
			this.pictureBox.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox.Font")));
			this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox.Image")));
			this.pictureBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox.ImeMode")));
			this.pictureBox.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox.Location")));
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox.RightToLeft")));
			this.pictureBox.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox.Size")));
			this.pictureBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox.SizeMode")));
			this.pictureBox.TabIndex = ((int)(resources.GetObject("pictureBox.TabIndex")));
			this.pictureBox.TabStop = false;
			this.pictureBox.Text = resources.GetString("pictureBox.Text");
			this.pictureBox.Visible = ((bool)(resources.GetObject("pictureBox.Visible")));
			// 
			// buttonBack
			// 
			this.buttonBack.AccessibleDescription = resources.GetString("buttonBack.AccessibleDescription");
			this.buttonBack.AccessibleName = resources.GetString("buttonBack.AccessibleName");
			this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonBack.Anchor")));
			this.buttonBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonBack.BackgroundImage")));
			this.buttonBack.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonBack.Dock")));
			this.buttonBack.Enabled = ((bool)(resources.GetObject("buttonBack.Enabled")));
			this.buttonBack.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonBack.FlatStyle")));
			this.buttonBack.Font = ((System.Drawing.Font)(resources.GetObject("buttonBack.Font")));
			this.buttonBack.Image = ((System.Drawing.Image)(resources.GetObject("buttonBack.Image")));
			this.buttonBack.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonBack.ImageAlign")));
			this.buttonBack.ImageIndex = ((int)(resources.GetObject("buttonBack.ImageIndex")));
			this.buttonBack.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonBack.ImeMode")));
			this.buttonBack.Location = ((System.Drawing.Point)(resources.GetObject("buttonBack.Location")));
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonBack.RightToLeft")));
			this.buttonBack.Size = ((System.Drawing.Size)(resources.GetObject("buttonBack.Size")));
			this.buttonBack.TabIndex = ((int)(resources.GetObject("buttonBack.TabIndex")));
			this.buttonBack.Text = resources.GetString("buttonBack.Text");
			this.buttonBack.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonBack.TextAlign")));
			this.buttonBack.Visible = ((bool)(resources.GetObject("buttonBack.Visible")));
			this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
			// 
			// buttonNext
			// 
			this.buttonNext.AccessibleDescription = resources.GetString("buttonNext.AccessibleDescription");
			this.buttonNext.AccessibleName = resources.GetString("buttonNext.AccessibleName");
			this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonNext.Anchor")));
			this.buttonNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonNext.BackgroundImage")));
			this.buttonNext.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonNext.Dock")));
			this.buttonNext.Enabled = ((bool)(resources.GetObject("buttonNext.Enabled")));
			this.buttonNext.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonNext.FlatStyle")));
			this.buttonNext.Font = ((System.Drawing.Font)(resources.GetObject("buttonNext.Font")));
			this.buttonNext.Image = ((System.Drawing.Image)(resources.GetObject("buttonNext.Image")));
			this.buttonNext.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonNext.ImageAlign")));
			this.buttonNext.ImageIndex = ((int)(resources.GetObject("buttonNext.ImageIndex")));
			this.buttonNext.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonNext.ImeMode")));
			this.buttonNext.Location = ((System.Drawing.Point)(resources.GetObject("buttonNext.Location")));
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonNext.RightToLeft")));
			this.buttonNext.Size = ((System.Drawing.Size)(resources.GetObject("buttonNext.Size")));
			this.buttonNext.TabIndex = ((int)(resources.GetObject("buttonNext.TabIndex")));
			this.buttonNext.Text = resources.GetString("buttonNext.Text");
			this.buttonNext.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonNext.TextAlign")));
			this.buttonNext.Visible = ((bool)(resources.GetObject("buttonNext.Visible")));
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.AccessibleDescription = resources.GetString("buttonCancel.AccessibleDescription");
			this.buttonCancel.AccessibleName = resources.GetString("buttonCancel.AccessibleName");
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonCancel.Anchor")));
			this.buttonCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCancel.BackgroundImage")));
			this.buttonCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonCancel.Dock")));
			this.buttonCancel.Enabled = ((bool)(resources.GetObject("buttonCancel.Enabled")));
			this.buttonCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonCancel.FlatStyle")));
			this.buttonCancel.Font = ((System.Drawing.Font)(resources.GetObject("buttonCancel.Font")));
			this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
			this.buttonCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonCancel.ImageAlign")));
			this.buttonCancel.ImageIndex = ((int)(resources.GetObject("buttonCancel.ImageIndex")));
			this.buttonCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonCancel.ImeMode")));
			this.buttonCancel.Location = ((System.Drawing.Point)(resources.GetObject("buttonCancel.Location")));
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonCancel.RightToLeft")));
			this.buttonCancel.Size = ((System.Drawing.Size)(resources.GetObject("buttonCancel.Size")));
			this.buttonCancel.TabIndex = ((int)(resources.GetObject("buttonCancel.TabIndex")));
			this.buttonCancel.Text = resources.GetString("buttonCancel.Text");
			this.buttonCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonCancel.TextAlign")));
			this.buttonCancel.Visible = ((bool)(resources.GetObject("buttonCancel.Visible")));
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonHelp
			// 
			this.buttonHelp.AccessibleDescription = resources.GetString("buttonHelp.AccessibleDescription");
			this.buttonHelp.AccessibleName = resources.GetString("buttonHelp.AccessibleName");
			this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonHelp.Anchor")));
			this.buttonHelp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonHelp.BackgroundImage")));
			this.buttonHelp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonHelp.Dock")));
			this.buttonHelp.Enabled = ((bool)(resources.GetObject("buttonHelp.Enabled")));
			this.buttonHelp.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonHelp.FlatStyle")));
			this.buttonHelp.Font = ((System.Drawing.Font)(resources.GetObject("buttonHelp.Font")));
			this.buttonHelp.Image = ((System.Drawing.Image)(resources.GetObject("buttonHelp.Image")));
			this.buttonHelp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonHelp.ImageAlign")));
			this.buttonHelp.ImageIndex = ((int)(resources.GetObject("buttonHelp.ImageIndex")));
			this.buttonHelp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonHelp.ImeMode")));
			this.buttonHelp.Location = ((System.Drawing.Point)(resources.GetObject("buttonHelp.Location")));
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonHelp.RightToLeft")));
			this.buttonHelp.Size = ((System.Drawing.Size)(resources.GetObject("buttonHelp.Size")));
			this.buttonHelp.TabIndex = ((int)(resources.GetObject("buttonHelp.TabIndex")));
			this.buttonHelp.Text = resources.GetString("buttonHelp.Text");
			this.buttonHelp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonHelp.TextAlign")));
			this.buttonHelp.Visible = ((bool)(resources.GetObject("buttonHelp.Visible")));
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// scanningOptions
			// 
			this.scanningOptions.AccessibleDescription = resources.GetString("scanningOptions.AccessibleDescription");
			this.scanningOptions.AccessibleName = resources.GetString("scanningOptions.AccessibleName");
			this.scanningOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scanningOptions.Anchor")));
			this.scanningOptions.AutoScroll = ((bool)(resources.GetObject("scanningOptions.AutoScroll")));
			this.scanningOptions.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("scanningOptions.AutoScrollMargin")));
			this.scanningOptions.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("scanningOptions.AutoScrollMinSize")));
			this.scanningOptions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanningOptions.BackgroundImage")));
			this.scanningOptions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scanningOptions.Dock")));
			this.scanningOptions.Enabled = ((bool)(resources.GetObject("scanningOptions.Enabled")));
			this.scanningOptions.Font = ((System.Drawing.Font)(resources.GetObject("scanningOptions.Font")));
			this.scanningOptions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scanningOptions.ImeMode")));
			this.scanningOptions.Location = ((System.Drawing.Point)(resources.GetObject("scanningOptions.Location")));
			this.scanningOptions.Name = "scanningOptions";
			this.scanningOptions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scanningOptions.RightToLeft")));
			this.scanningOptions.Size = ((System.Drawing.Size)(resources.GetObject("scanningOptions.Size")));
			this.scanningOptions.TabIndex = ((int)(resources.GetObject("scanningOptions.TabIndex")));
			this.scanningOptions.Visible = ((bool)(resources.GetObject("scanningOptions.Visible")));
			// 
			// scheduledScan
			// 
			this.scheduledScan.AccessibleDescription = resources.GetString("scheduledScan.AccessibleDescription");
			this.scheduledScan.AccessibleName = resources.GetString("scheduledScan.AccessibleName");
			this.scheduledScan.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scheduledScan.Anchor")));
			this.scheduledScan.AutoScroll = ((bool)(resources.GetObject("scheduledScan.AutoScroll")));
			this.scheduledScan.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("scheduledScan.AutoScrollMargin")));
			this.scheduledScan.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("scheduledScan.AutoScrollMinSize")));
			this.scheduledScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scheduledScan.BackgroundImage")));
			this.scheduledScan.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scheduledScan.Dock")));
			this.scheduledScan.Enabled = ((bool)(resources.GetObject("scheduledScan.Enabled")));
			this.scheduledScan.Font = ((System.Drawing.Font)(resources.GetObject("scheduledScan.Font")));
			this.scheduledScan.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scheduledScan.ImeMode")));
			this.scheduledScan.Location = ((System.Drawing.Point)(resources.GetObject("scheduledScan.Location")));
			this.scheduledScan.Name = "scheduledScan";
			this.scheduledScan.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scheduledScan.RightToLeft")));
			this.scheduledScan.Size = ((System.Drawing.Size)(resources.GetObject("scheduledScan.Size")));
			this.scheduledScan.TabIndex = ((int)(resources.GetObject("scheduledScan.TabIndex")));
			this.scheduledScan.Visible = ((bool)(resources.GetObject("scheduledScan.Visible")));
			// 
			// buttonFinish
			// 
			this.buttonFinish.AccessibleDescription = resources.GetString("buttonFinish.AccessibleDescription");
			this.buttonFinish.AccessibleName = resources.GetString("buttonFinish.AccessibleName");
			this.buttonFinish.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonFinish.Anchor")));
			this.buttonFinish.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonFinish.BackgroundImage")));
			this.buttonFinish.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonFinish.Dock")));
			this.buttonFinish.Enabled = ((bool)(resources.GetObject("buttonFinish.Enabled")));
			this.buttonFinish.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonFinish.FlatStyle")));
			this.buttonFinish.Font = ((System.Drawing.Font)(resources.GetObject("buttonFinish.Font")));
			this.buttonFinish.Image = ((System.Drawing.Image)(resources.GetObject("buttonFinish.Image")));
			this.buttonFinish.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonFinish.ImageAlign")));
			this.buttonFinish.ImageIndex = ((int)(resources.GetObject("buttonFinish.ImageIndex")));
			this.buttonFinish.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonFinish.ImeMode")));
			this.buttonFinish.Location = ((System.Drawing.Point)(resources.GetObject("buttonFinish.Location")));
			this.buttonFinish.Name = "buttonFinish";
			this.buttonFinish.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonFinish.RightToLeft")));
			this.buttonFinish.Size = ((System.Drawing.Size)(resources.GetObject("buttonFinish.Size")));
			this.buttonFinish.TabIndex = ((int)(resources.GetObject("buttonFinish.TabIndex")));
			this.buttonFinish.Text = resources.GetString("buttonFinish.Text");
			this.buttonFinish.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonFinish.TextAlign")));
			this.buttonFinish.Visible = ((bool)(resources.GetObject("buttonFinish.Visible")));
			this.buttonFinish.Click += new System.EventHandler(this.buttonFinish_Click);
			// 
			// scanFileTypes
			// 
			this.scanFileTypes.AccessibleDescription = resources.GetString("scanFileTypes.AccessibleDescription");
			this.scanFileTypes.AccessibleName = resources.GetString("scanFileTypes.AccessibleName");
			this.scanFileTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scanFileTypes.Anchor")));
			this.scanFileTypes.AutoScroll = ((bool)(resources.GetObject("scanFileTypes.AutoScroll")));
			this.scanFileTypes.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("scanFileTypes.AutoScrollMargin")));
			this.scanFileTypes.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("scanFileTypes.AutoScrollMinSize")));
			this.scanFileTypes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanFileTypes.BackgroundImage")));
			this.scanFileTypes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scanFileTypes.Dock")));
			this.scanFileTypes.Enabled = ((bool)(resources.GetObject("scanFileTypes.Enabled")));
			this.scanFileTypes.Font = ((System.Drawing.Font)(resources.GetObject("scanFileTypes.Font")));
			this.scanFileTypes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scanFileTypes.ImeMode")));
			this.scanFileTypes.Location = ((System.Drawing.Point)(resources.GetObject("scanFileTypes.Location")));
			this.scanFileTypes.Name = "scanFileTypes";
			this.scanFileTypes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scanFileTypes.RightToLeft")));
			this.scanFileTypes.Size = ((System.Drawing.Size)(resources.GetObject("scanFileTypes.Size")));
			this.scanFileTypes.TabIndex = ((int)(resources.GetObject("scanFileTypes.TabIndex")));
			this.scanFileTypes.Visible = ((bool)(resources.GetObject("scanFileTypes.Visible")));
			// 
			// cleaningOptions
			// 
			this.cleaningOptions.AccessibleDescription = resources.GetString("cleaningOptions.AccessibleDescription");
			this.cleaningOptions.AccessibleName = resources.GetString("cleaningOptions.AccessibleName");
			this.cleaningOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cleaningOptions.Anchor")));
			this.cleaningOptions.AutoScroll = ((bool)(resources.GetObject("cleaningOptions.AutoScroll")));
			this.cleaningOptions.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("cleaningOptions.AutoScrollMargin")));
			this.cleaningOptions.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("cleaningOptions.AutoScrollMinSize")));
			this.cleaningOptions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cleaningOptions.BackgroundImage")));
			this.cleaningOptions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cleaningOptions.Dock")));
			this.cleaningOptions.Enabled = ((bool)(resources.GetObject("cleaningOptions.Enabled")));
			this.cleaningOptions.Font = ((System.Drawing.Font)(resources.GetObject("cleaningOptions.Font")));
			this.cleaningOptions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cleaningOptions.ImeMode")));
			this.cleaningOptions.Location = ((System.Drawing.Point)(resources.GetObject("cleaningOptions.Location")));
			this.cleaningOptions.Name = "cleaningOptions";
			this.cleaningOptions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cleaningOptions.RightToLeft")));
			this.cleaningOptions.Size = ((System.Drawing.Size)(resources.GetObject("cleaningOptions.Size")));
			this.cleaningOptions.TabIndex = ((int)(resources.GetObject("cleaningOptions.TabIndex")));
			this.cleaningOptions.Visible = ((bool)(resources.GetObject("cleaningOptions.Visible")));
			// 
			// reportingOptions
			// 
			this.reportingOptions.AccessibleDescription = resources.GetString("reportingOptions.AccessibleDescription");
			this.reportingOptions.AccessibleName = resources.GetString("reportingOptions.AccessibleName");
			this.reportingOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("reportingOptions.Anchor")));
			this.reportingOptions.AutoScroll = ((bool)(resources.GetObject("reportingOptions.AutoScroll")));
			this.reportingOptions.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("reportingOptions.AutoScrollMargin")));
			this.reportingOptions.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("reportingOptions.AutoScrollMinSize")));
			this.reportingOptions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("reportingOptions.BackgroundImage")));
			this.reportingOptions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("reportingOptions.Dock")));
			this.reportingOptions.Enabled = ((bool)(resources.GetObject("reportingOptions.Enabled")));
			this.reportingOptions.Font = ((System.Drawing.Font)(resources.GetObject("reportingOptions.Font")));
			this.reportingOptions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("reportingOptions.ImeMode")));
			this.reportingOptions.Location = ((System.Drawing.Point)(resources.GetObject("reportingOptions.Location")));
			this.reportingOptions.Name = "reportingOptions";
			this.reportingOptions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("reportingOptions.RightToLeft")));
			this.reportingOptions.Size = ((System.Drawing.Size)(resources.GetObject("reportingOptions.Size")));
			this.reportingOptions.TabIndex = ((int)(resources.GetObject("reportingOptions.TabIndex")));
			this.reportingOptions.Visible = ((bool)(resources.GetObject("reportingOptions.Visible")));
			// 
			// bootSectorScanning
			// 
			this.bootSectorScanning.AccessibleDescription = resources.GetString("bootSectorScanning.AccessibleDescription");
			this.bootSectorScanning.AccessibleName = resources.GetString("bootSectorScanning.AccessibleName");
			this.bootSectorScanning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bootSectorScanning.Anchor")));
			this.bootSectorScanning.AutoScroll = ((bool)(resources.GetObject("bootSectorScanning.AutoScroll")));
			this.bootSectorScanning.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("bootSectorScanning.AutoScrollMargin")));
			this.bootSectorScanning.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("bootSectorScanning.AutoScrollMinSize")));
			this.bootSectorScanning.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bootSectorScanning.BackgroundImage")));
			this.bootSectorScanning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bootSectorScanning.Dock")));
			this.bootSectorScanning.Enabled = ((bool)(resources.GetObject("bootSectorScanning.Enabled")));
			this.bootSectorScanning.Font = ((System.Drawing.Font)(resources.GetObject("bootSectorScanning.Font")));
			this.bootSectorScanning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bootSectorScanning.ImeMode")));
			this.bootSectorScanning.Location = ((System.Drawing.Point)(resources.GetObject("bootSectorScanning.Location")));
			this.bootSectorScanning.Name = "bootSectorScanning";
			this.bootSectorScanning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bootSectorScanning.RightToLeft")));
			this.bootSectorScanning.Size = ((System.Drawing.Size)(resources.GetObject("bootSectorScanning.Size")));
			this.bootSectorScanning.TabIndex = ((int)(resources.GetObject("bootSectorScanning.TabIndex")));
			this.bootSectorScanning.Visible = ((bool)(resources.GetObject("bootSectorScanning.Visible")));
			// 
			// realTimeProtectionPanel
			// 
			this.realTimeProtectionPanel.AccessibleDescription = resources.GetString("realTimeProtectionPanel.AccessibleDescription");
			this.realTimeProtectionPanel.AccessibleName = resources.GetString("realTimeProtectionPanel.AccessibleName");
			this.realTimeProtectionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("realTimeProtectionPanel.Anchor")));
			this.realTimeProtectionPanel.AutoScroll = ((bool)(resources.GetObject("realTimeProtectionPanel.AutoScroll")));
			this.realTimeProtectionPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("realTimeProtectionPanel.AutoScrollMargin")));
			this.realTimeProtectionPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("realTimeProtectionPanel.AutoScrollMinSize")));
			this.realTimeProtectionPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("realTimeProtectionPanel.BackgroundImage")));
			this.realTimeProtectionPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("realTimeProtectionPanel.Dock")));
			this.realTimeProtectionPanel.Enabled = ((bool)(resources.GetObject("realTimeProtectionPanel.Enabled")));
			this.realTimeProtectionPanel.Font = ((System.Drawing.Font)(resources.GetObject("realTimeProtectionPanel.Font")));
			this.realTimeProtectionPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("realTimeProtectionPanel.ImeMode")));
			this.realTimeProtectionPanel.Location = ((System.Drawing.Point)(resources.GetObject("realTimeProtectionPanel.Location")));
			this.realTimeProtectionPanel.Name = "realTimeProtectionPanel";
			this.realTimeProtectionPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("realTimeProtectionPanel.RightToLeft")));
			this.realTimeProtectionPanel.Size = ((System.Drawing.Size)(resources.GetObject("realTimeProtectionPanel.Size")));
			this.realTimeProtectionPanel.TabIndex = ((int)(resources.GetObject("realTimeProtectionPanel.TabIndex")));
			this.realTimeProtectionPanel.Visible = ((bool)(resources.GetObject("realTimeProtectionPanel.Visible")));
			// 
			// RTFDBSP
			// 
			this.RTFDBSP.AccessibleDescription = resources.GetString("RTFDBSP.AccessibleDescription");
			this.RTFDBSP.AccessibleName = resources.GetString("RTFDBSP.AccessibleName");
			this.RTFDBSP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("RTFDBSP.Anchor")));
			this.RTFDBSP.AutoScroll = ((bool)(resources.GetObject("RTFDBSP.AutoScroll")));
			this.RTFDBSP.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("RTFDBSP.AutoScrollMargin")));
			this.RTFDBSP.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("RTFDBSP.AutoScrollMinSize")));
			this.RTFDBSP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RTFDBSP.BackgroundImage")));
			this.RTFDBSP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("RTFDBSP.Dock")));
			this.RTFDBSP.Enabled = ((bool)(resources.GetObject("RTFDBSP.Enabled")));
			this.RTFDBSP.Font = ((System.Drawing.Font)(resources.GetObject("RTFDBSP.Font")));
			this.RTFDBSP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("RTFDBSP.ImeMode")));
			this.RTFDBSP.Location = ((System.Drawing.Point)(resources.GetObject("RTFDBSP.Location")));
			this.RTFDBSP.Name = "RTFDBSP";
			this.RTFDBSP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("RTFDBSP.RightToLeft")));
			this.RTFDBSP.Size = ((System.Drawing.Size)(resources.GetObject("RTFDBSP.Size")));
			this.RTFDBSP.TabIndex = ((int)(resources.GetObject("RTFDBSP.TabIndex")));
			this.RTFDBSP.Visible = ((bool)(resources.GetObject("RTFDBSP.Visible")));
			// 
			// realTimeFileMonitor
			// 
			this.realTimeFileMonitor.AccessibleDescription = resources.GetString("realTimeFileMonitor.AccessibleDescription");
			this.realTimeFileMonitor.AccessibleName = resources.GetString("realTimeFileMonitor.AccessibleName");
			this.realTimeFileMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("realTimeFileMonitor.Anchor")));
			this.realTimeFileMonitor.AutoScroll = ((bool)(resources.GetObject("realTimeFileMonitor.AutoScroll")));
			this.realTimeFileMonitor.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("realTimeFileMonitor.AutoScrollMargin")));
			this.realTimeFileMonitor.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("realTimeFileMonitor.AutoScrollMinSize")));
			this.realTimeFileMonitor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("realTimeFileMonitor.BackgroundImage")));
			this.realTimeFileMonitor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("realTimeFileMonitor.Dock")));
			this.realTimeFileMonitor.Enabled = ((bool)(resources.GetObject("realTimeFileMonitor.Enabled")));
			this.realTimeFileMonitor.Font = ((System.Drawing.Font)(resources.GetObject("realTimeFileMonitor.Font")));
			this.realTimeFileMonitor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("realTimeFileMonitor.ImeMode")));
			this.realTimeFileMonitor.Location = ((System.Drawing.Point)(resources.GetObject("realTimeFileMonitor.Location")));
			this.realTimeFileMonitor.Name = "realTimeFileMonitor";
			this.realTimeFileMonitor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("realTimeFileMonitor.RightToLeft")));
			this.realTimeFileMonitor.Size = ((System.Drawing.Size)(resources.GetObject("realTimeFileMonitor.Size")));
			this.realTimeFileMonitor.TabIndex = ((int)(resources.GetObject("realTimeFileMonitor.TabIndex")));
			this.realTimeFileMonitor.Visible = ((bool)(resources.GetObject("realTimeFileMonitor.Visible")));
			// 
			// realTimeFileInfectionActions
			// 
			this.realTimeFileInfectionActions.AccessibleDescription = resources.GetString("realTimeFileInfectionActions.AccessibleDescription");
			this.realTimeFileInfectionActions.AccessibleName = resources.GetString("realTimeFileInfectionActions.AccessibleName");
			this.realTimeFileInfectionActions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("realTimeFileInfectionActions.Anchor")));
			this.realTimeFileInfectionActions.AutoScroll = ((bool)(resources.GetObject("realTimeFileInfectionActions.AutoScroll")));
			this.realTimeFileInfectionActions.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("realTimeFileInfectionActions.AutoScrollMargin")));
			this.realTimeFileInfectionActions.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("realTimeFileInfectionActions.AutoScrollMinSize")));
			this.realTimeFileInfectionActions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("realTimeFileInfectionActions.BackgroundImage")));
			this.realTimeFileInfectionActions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("realTimeFileInfectionActions.Dock")));
			this.realTimeFileInfectionActions.Enabled = ((bool)(resources.GetObject("realTimeFileInfectionActions.Enabled")));
			this.realTimeFileInfectionActions.Font = ((System.Drawing.Font)(resources.GetObject("realTimeFileInfectionActions.Font")));
			this.realTimeFileInfectionActions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("realTimeFileInfectionActions.ImeMode")));
			this.realTimeFileInfectionActions.Location = ((System.Drawing.Point)(resources.GetObject("realTimeFileInfectionActions.Location")));
			this.realTimeFileInfectionActions.Name = "realTimeFileInfectionActions";
			this.realTimeFileInfectionActions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("realTimeFileInfectionActions.RightToLeft")));
			this.realTimeFileInfectionActions.Size = ((System.Drawing.Size)(resources.GetObject("realTimeFileInfectionActions.Size")));
			this.realTimeFileInfectionActions.TabIndex = ((int)(resources.GetObject("realTimeFileInfectionActions.TabIndex")));
			this.realTimeFileInfectionActions.Visible = ((bool)(resources.GetObject("realTimeFileInfectionActions.Visible")));
			// 
			// virusAlerting
			// 
			this.virusAlerting.AccessibleDescription = resources.GetString("virusAlerting.AccessibleDescription");
			this.virusAlerting.AccessibleName = resources.GetString("virusAlerting.AccessibleName");
			this.virusAlerting.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("virusAlerting.Anchor")));
			this.virusAlerting.AutoScroll = ((bool)(resources.GetObject("virusAlerting.AutoScroll")));
			this.virusAlerting.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("virusAlerting.AutoScrollMargin")));
			this.virusAlerting.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("virusAlerting.AutoScrollMinSize")));
			this.virusAlerting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("virusAlerting.BackgroundImage")));
			this.virusAlerting.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("virusAlerting.Dock")));
			this.virusAlerting.Enabled = ((bool)(resources.GetObject("virusAlerting.Enabled")));
			this.virusAlerting.Font = ((System.Drawing.Font)(resources.GetObject("virusAlerting.Font")));
			this.virusAlerting.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("virusAlerting.ImeMode")));
			this.virusAlerting.Location = ((System.Drawing.Point)(resources.GetObject("virusAlerting.Location")));
			this.virusAlerting.Name = "virusAlerting";
			this.virusAlerting.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("virusAlerting.RightToLeft")));
			this.virusAlerting.Size = ((System.Drawing.Size)(resources.GetObject("virusAlerting.Size")));
			this.virusAlerting.TabIndex = ((int)(resources.GetObject("virusAlerting.TabIndex")));
			this.virusAlerting.Visible = ((bool)(resources.GetObject("virusAlerting.Visible")));
			// 
			// desktopOptions
			// 
			this.desktopOptions.AccessibleDescription = resources.GetString("desktopOptions.AccessibleDescription");
			this.desktopOptions.AccessibleName = resources.GetString("desktopOptions.AccessibleName");
			this.desktopOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("desktopOptions.Anchor")));
			this.desktopOptions.AutoScroll = ((bool)(resources.GetObject("desktopOptions.AutoScroll")));
			this.desktopOptions.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("desktopOptions.AutoScrollMargin")));
			this.desktopOptions.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("desktopOptions.AutoScrollMinSize")));
			this.desktopOptions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("desktopOptions.BackgroundImage")));
			this.desktopOptions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("desktopOptions.Dock")));
			this.desktopOptions.Enabled = ((bool)(resources.GetObject("desktopOptions.Enabled")));
			this.desktopOptions.Font = ((System.Drawing.Font)(resources.GetObject("desktopOptions.Font")));
			this.desktopOptions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("desktopOptions.ImeMode")));
			this.desktopOptions.Location = ((System.Drawing.Point)(resources.GetObject("desktopOptions.Location")));
			this.desktopOptions.Name = "desktopOptions";
			this.desktopOptions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("desktopOptions.RightToLeft")));
			this.desktopOptions.Size = ((System.Drawing.Size)(resources.GetObject("desktopOptions.Size")));
			this.desktopOptions.TabIndex = ((int)(resources.GetObject("desktopOptions.TabIndex")));
			this.desktopOptions.Visible = ((bool)(resources.GetObject("desktopOptions.Visible")));
			// 
			// outOfDateWarning
			// 
			this.outOfDateWarning.AccessibleDescription = resources.GetString("outOfDateWarning.AccessibleDescription");
			this.outOfDateWarning.AccessibleName = resources.GetString("outOfDateWarning.AccessibleName");
			this.outOfDateWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("outOfDateWarning.Anchor")));
			this.outOfDateWarning.AutoScroll = ((bool)(resources.GetObject("outOfDateWarning.AutoScroll")));
			this.outOfDateWarning.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("outOfDateWarning.AutoScrollMargin")));
			this.outOfDateWarning.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("outOfDateWarning.AutoScrollMinSize")));
			this.outOfDateWarning.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("outOfDateWarning.BackgroundImage")));
			this.outOfDateWarning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("outOfDateWarning.Dock")));
			this.outOfDateWarning.Enabled = ((bool)(resources.GetObject("outOfDateWarning.Enabled")));
			this.outOfDateWarning.Font = ((System.Drawing.Font)(resources.GetObject("outOfDateWarning.Font")));
			this.outOfDateWarning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("outOfDateWarning.ImeMode")));
			this.outOfDateWarning.Location = ((System.Drawing.Point)(resources.GetObject("outOfDateWarning.Location")));
			this.outOfDateWarning.Name = "outOfDateWarning";
			this.outOfDateWarning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("outOfDateWarning.RightToLeft")));
			this.outOfDateWarning.Size = ((System.Drawing.Size)(resources.GetObject("outOfDateWarning.Size")));
			this.outOfDateWarning.TabIndex = ((int)(resources.GetObject("outOfDateWarning.TabIndex")));
			this.outOfDateWarning.Visible = ((bool)(resources.GetObject("outOfDateWarning.Visible")));
			// 
			// autoDownloadSchedule
			// 
			this.autoDownloadSchedule.AccessibleDescription = resources.GetString("autoDownloadSchedule.AccessibleDescription");
			this.autoDownloadSchedule.AccessibleName = resources.GetString("autoDownloadSchedule.AccessibleName");
			this.autoDownloadSchedule.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("autoDownloadSchedule.Anchor")));
			this.autoDownloadSchedule.AutoScroll = ((bool)(resources.GetObject("autoDownloadSchedule.AutoScroll")));
			this.autoDownloadSchedule.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("autoDownloadSchedule.AutoScrollMargin")));
			this.autoDownloadSchedule.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("autoDownloadSchedule.AutoScrollMinSize")));
			this.autoDownloadSchedule.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("autoDownloadSchedule.BackgroundImage")));
			this.autoDownloadSchedule.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("autoDownloadSchedule.Dock")));
			this.autoDownloadSchedule.Enabled = ((bool)(resources.GetObject("autoDownloadSchedule.Enabled")));
			this.autoDownloadSchedule.Font = ((System.Drawing.Font)(resources.GetObject("autoDownloadSchedule.Font")));
			this.autoDownloadSchedule.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("autoDownloadSchedule.ImeMode")));
			this.autoDownloadSchedule.Location = ((System.Drawing.Point)(resources.GetObject("autoDownloadSchedule.Location")));
			this.autoDownloadSchedule.Name = "autoDownloadSchedule";
			this.autoDownloadSchedule.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("autoDownloadSchedule.RightToLeft")));
			this.autoDownloadSchedule.Size = ((System.Drawing.Size)(resources.GetObject("autoDownloadSchedule.Size")));
			this.autoDownloadSchedule.TabIndex = ((int)(resources.GetObject("autoDownloadSchedule.TabIndex")));
			this.autoDownloadSchedule.Visible = ((bool)(resources.GetObject("autoDownloadSchedule.Visible")));
			// 
			// exclusionList
			// 
			this.exclusionList.AccessibleDescription = resources.GetString("exclusionList.AccessibleDescription");
			this.exclusionList.AccessibleName = resources.GetString("exclusionList.AccessibleName");
			this.exclusionList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("exclusionList.Anchor")));
			this.exclusionList.AutoScroll = ((bool)(resources.GetObject("exclusionList.AutoScroll")));
			this.exclusionList.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("exclusionList.AutoScrollMargin")));
			this.exclusionList.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("exclusionList.AutoScrollMinSize")));
			this.exclusionList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("exclusionList.BackgroundImage")));
			this.exclusionList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("exclusionList.Dock")));
			this.exclusionList.Enabled = ((bool)(resources.GetObject("exclusionList.Enabled")));
			this.exclusionList.Font = ((System.Drawing.Font)(resources.GetObject("exclusionList.Font")));
			this.exclusionList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("exclusionList.ImeMode")));
			this.exclusionList.Location = ((System.Drawing.Point)(resources.GetObject("exclusionList.Location")));
			this.exclusionList.Name = "exclusionList";
			this.exclusionList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("exclusionList.RightToLeft")));
			this.exclusionList.Size = ((System.Drawing.Size)(resources.GetObject("exclusionList.Size")));
			this.exclusionList.TabIndex = ((int)(resources.GetObject("exclusionList.TabIndex")));
			this.exclusionList.Visible = ((bool)(resources.GetObject("exclusionList.Visible")));
			// 
			// autoDownloadProxy
			// 
			this.autoDownloadProxy.AccessibleDescription = resources.GetString("autoDownloadProxy.AccessibleDescription");
			this.autoDownloadProxy.AccessibleName = resources.GetString("autoDownloadProxy.AccessibleName");
			this.autoDownloadProxy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("autoDownloadProxy.Anchor")));
			this.autoDownloadProxy.AutoScroll = ((bool)(resources.GetObject("autoDownloadProxy.AutoScroll")));
			this.autoDownloadProxy.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("autoDownloadProxy.AutoScrollMargin")));
			this.autoDownloadProxy.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("autoDownloadProxy.AutoScrollMinSize")));
			this.autoDownloadProxy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("autoDownloadProxy.BackgroundImage")));
			this.autoDownloadProxy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("autoDownloadProxy.Dock")));
			this.autoDownloadProxy.Enabled = ((bool)(resources.GetObject("autoDownloadProxy.Enabled")));
			this.autoDownloadProxy.Font = ((System.Drawing.Font)(resources.GetObject("autoDownloadProxy.Font")));
			this.autoDownloadProxy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("autoDownloadProxy.ImeMode")));
			this.autoDownloadProxy.Location = ((System.Drawing.Point)(resources.GetObject("autoDownloadProxy.Location")));
			this.autoDownloadProxy.Name = "autoDownloadProxy";
			this.autoDownloadProxy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("autoDownloadProxy.RightToLeft")));
			this.autoDownloadProxy.Size = ((System.Drawing.Size)(resources.GetObject("autoDownloadProxy.Size")));
			this.autoDownloadProxy.TabIndex = ((int)(resources.GetObject("autoDownloadProxy.TabIndex")));
			this.autoDownloadProxy.Visible = ((bool)(resources.GetObject("autoDownloadProxy.Visible")));
			// 
			// confirmConfig
			// 
			this.confirmConfig.AccessibleDescription = resources.GetString("confirmConfig.AccessibleDescription");
			this.confirmConfig.AccessibleName = resources.GetString("confirmConfig.AccessibleName");
			this.confirmConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("confirmConfig.Anchor")));
			this.confirmConfig.AutoScroll = ((bool)(resources.GetObject("confirmConfig.AutoScroll")));
			this.confirmConfig.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("confirmConfig.AutoScrollMargin")));
			this.confirmConfig.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("confirmConfig.AutoScrollMinSize")));
			this.confirmConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("confirmConfig.BackgroundImage")));
			this.confirmConfig.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("confirmConfig.Dock")));
			this.confirmConfig.Enabled = ((bool)(resources.GetObject("confirmConfig.Enabled")));
			this.confirmConfig.Font = ((System.Drawing.Font)(resources.GetObject("confirmConfig.Font")));
			this.confirmConfig.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("confirmConfig.ImeMode")));
			this.confirmConfig.Location = ((System.Drawing.Point)(resources.GetObject("confirmConfig.Location")));
			this.confirmConfig.Name = "confirmConfig";
			this.confirmConfig.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("confirmConfig.RightToLeft")));
			this.confirmConfig.Size = ((System.Drawing.Size)(resources.GetObject("confirmConfig.Size")));
			this.confirmConfig.TabIndex = ((int)(resources.GetObject("confirmConfig.TabIndex")));
			this.confirmConfig.Visible = ((bool)(resources.GetObject("confirmConfig.Visible")));
			// 
			// manualDownloadSchedule
			// 
			this.manualDownloadSchedule.AccessibleDescription = resources.GetString("manualDownloadSchedule.AccessibleDescription");
			this.manualDownloadSchedule.AccessibleName = resources.GetString("manualDownloadSchedule.AccessibleName");
			this.manualDownloadSchedule.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("manualDownloadSchedule.Anchor")));
			this.manualDownloadSchedule.AutoScroll = ((bool)(resources.GetObject("manualDownloadSchedule.AutoScroll")));
			this.manualDownloadSchedule.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("manualDownloadSchedule.AutoScrollMargin")));
			this.manualDownloadSchedule.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("manualDownloadSchedule.AutoScrollMinSize")));
			this.manualDownloadSchedule.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("manualDownloadSchedule.BackgroundImage")));
			this.manualDownloadSchedule.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("manualDownloadSchedule.Dock")));
			this.manualDownloadSchedule.Enabled = ((bool)(resources.GetObject("manualDownloadSchedule.Enabled")));
			this.manualDownloadSchedule.Font = ((System.Drawing.Font)(resources.GetObject("manualDownloadSchedule.Font")));
			this.manualDownloadSchedule.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("manualDownloadSchedule.ImeMode")));
			this.manualDownloadSchedule.Location = ((System.Drawing.Point)(resources.GetObject("manualDownloadSchedule.Location")));
			this.manualDownloadSchedule.Name = "manualDownloadSchedule";
			this.manualDownloadSchedule.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("manualDownloadSchedule.RightToLeft")));
			this.manualDownloadSchedule.Size = ((System.Drawing.Size)(resources.GetObject("manualDownloadSchedule.Size")));
			this.manualDownloadSchedule.TabIndex = ((int)(resources.GetObject("manualDownloadSchedule.TabIndex")));
			this.manualDownloadSchedule.Visible = ((bool)(resources.GetObject("manualDownloadSchedule.Visible")));
			// 
			// blackLine1
			// 
			this.blackLine1.AccessibleDescription = resources.GetString("blackLine1.AccessibleDescription");
			this.blackLine1.AccessibleName = resources.GetString("blackLine1.AccessibleName");
			this.blackLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("blackLine1.Anchor")));
			this.blackLine1.AutoSize = ((bool)(resources.GetObject("blackLine1.AutoSize")));
			this.blackLine1.BackColor = System.Drawing.SystemColors.ControlText;
			this.blackLine1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("blackLine1.Dock")));
			this.blackLine1.Enabled = ((bool)(resources.GetObject("blackLine1.Enabled")));
			this.blackLine1.Font = ((System.Drawing.Font)(resources.GetObject("blackLine1.Font")));
			this.blackLine1.Image = ((System.Drawing.Image)(resources.GetObject("blackLine1.Image")));
			this.blackLine1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("blackLine1.ImageAlign")));
			this.blackLine1.ImageIndex = ((int)(resources.GetObject("blackLine1.ImageIndex")));
			this.blackLine1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("blackLine1.ImeMode")));
			this.blackLine1.Location = ((System.Drawing.Point)(resources.GetObject("blackLine1.Location")));
			this.blackLine1.Name = "blackLine1";
			this.blackLine1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("blackLine1.RightToLeft")));
			this.blackLine1.Size = ((System.Drawing.Size)(resources.GetObject("blackLine1.Size")));
			this.blackLine1.TabIndex = ((int)(resources.GetObject("blackLine1.TabIndex")));
			this.blackLine1.Text = resources.GetString("blackLine1.Text");
			this.blackLine1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("blackLine1.TextAlign")));
			this.blackLine1.Visible = ((bool)(resources.GetObject("blackLine1.Visible")));
			// 
			// memoryScan
			// 
			this.memoryScan.AccessibleDescription = resources.GetString("memoryScan.AccessibleDescription");
			this.memoryScan.AccessibleName = resources.GetString("memoryScan.AccessibleName");
			this.memoryScan.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("memoryScan.Anchor")));
			this.memoryScan.AutoScroll = ((bool)(resources.GetObject("memoryScan.AutoScroll")));
			this.memoryScan.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("memoryScan.AutoScrollMargin")));
			this.memoryScan.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("memoryScan.AutoScrollMinSize")));
			this.memoryScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("memoryScan.BackgroundImage")));
			this.memoryScan.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("memoryScan.Dock")));
			this.memoryScan.Enabled = ((bool)(resources.GetObject("memoryScan.Enabled")));
			this.memoryScan.Font = ((System.Drawing.Font)(resources.GetObject("memoryScan.Font")));
			this.memoryScan.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("memoryScan.ImeMode")));
			this.memoryScan.Location = ((System.Drawing.Point)(resources.GetObject("memoryScan.Location")));
			this.memoryScan.Name = "memoryScan";
			this.memoryScan.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("memoryScan.RightToLeft")));
			this.memoryScan.Size = ((System.Drawing.Size)(resources.GetObject("memoryScan.Size")));
			this.memoryScan.TabIndex = ((int)(resources.GetObject("memoryScan.TabIndex")));
			this.memoryScan.Visible = ((bool)(resources.GetObject("memoryScan.Visible")));
			// 
			// OptionsWizard
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.memoryScan);
			this.Controls.Add(this.blackLine1);
			this.Controls.Add(this.manualDownloadSchedule);
			this.Controls.Add(this.confirmConfig);
			this.Controls.Add(this.autoDownloadProxy);
			this.Controls.Add(this.exclusionList);
			this.Controls.Add(this.autoDownloadSchedule);
			this.Controls.Add(this.outOfDateWarning);
			this.Controls.Add(this.desktopOptions);
			this.Controls.Add(this.virusAlerting);
			this.Controls.Add(this.realTimeFileInfectionActions);
			this.Controls.Add(this.realTimeFileMonitor);
			this.Controls.Add(this.RTFDBSP);
			this.Controls.Add(this.realTimeProtectionPanel);
			this.Controls.Add(this.bootSectorScanning);
			this.Controls.Add(this.reportingOptions);
			this.Controls.Add(this.cleaningOptions);
			this.Controls.Add(this.scanFileTypes);
			this.Controls.Add(this.buttonFinish);
			this.Controls.Add(this.scheduledScan);
			this.Controls.Add(this.scanningOptions);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonNext);
			this.Controls.Add(this.buttonBack);
			this.Controls.Add(this.pictureBox);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "OptionsWizard";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Load += new System.EventHandler(this.OptionsWizard_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void OptionsWizard_Load(object sender, System.EventArgs e)
		{}

		/// <summary>
		/// Finds the current page as the first visible one, falling back to index 0 if none is
		/// visible.
		/// </summary>
		private int getCurrentPanelIndex ()
		{
			for (int i = 0; i < panels.Length; i++)
			{
				if (panels[i].Visible)
					return i;
			}
			return 0;
		}

		/// <summary>
		/// The current page can veto the move through `verifyInteractive`. The forward scan has no
		/// bound, so the last page must stay enabled. For example, if index 7 is disabled, moving
		/// from index 6 lands on index 8.
		/// </summary>
		private void goNext (int currentIndex)
		{
			if (!panels [currentIndex].verifyInteractive ())
				return;
			int nextIndex = currentIndex + 1;
			while (! panels [nextIndex].Enabled)
				nextIndex++;

			panels [currentIndex].Visible = false;

			OptionPane nextPanel = panels [nextIndex];
			// `WizardPreDisplay` runs before the page becomes visible, so the page can refresh its
			// controls before it is shown.
			nextPanel.WizardPreDisplay ();
			nextPanel.Visible = true;

			this.Text = ((IEntitled)nextPanel).getDynamicTitle();

			if (nextIndex == panels.Length - 1)
			{
				composeConfigurationText ();
				buttonNext.Visible = false;
				buttonFinish.Visible = true;
				buttonFinish.Focus ();
			}

			// This is always true after a forward move, since `nextIndex` is at least 1.
			buttonBack.Enabled = (nextIndex > 0);
		}

		/// <summary>
		/// A backward move also needs `verifyInteractive` to pass. The scan relies on `panels[0]`
		/// staying enabled, which `setEnablements` never changes.
		/// </summary>
		private void goPrev (int currentIndex)
		{
			if (! panels [currentIndex].verifyInteractive ())
				return;
			int prevIndex = currentIndex - 1;
			while (! panels [prevIndex].Enabled)
				prevIndex--;

			panels [currentIndex].Visible = false;
			panels [prevIndex].Visible = true;

			this.Text = ((IEntitled)panels [prevIndex]).getDynamicTitle();


			// Leaving the summary page restores Next in place of Finish.
			if (prevIndex < panels.Length - 1)
			{
				buttonNext.Visible = true;
				buttonFinish.Visible = false;
			}
			buttonBack.Enabled = (prevIndex > 0);
		}

		/// <summary>
		/// Enablements are refreshed before moving, so choices just made on the current page decide
		/// which pages get skipped.
		/// </summary>
		private void buttonNext_Click(object sender, System.EventArgs e)
		{
			setEnablements ();
			goNext (getCurrentPanelIndex ());
		}

		private void buttonBack_Click(object sender, System.EventArgs e)
		{
			setEnablements ();
			goPrev (getCurrentPanelIndex ());
		}

		/// <summary>
		/// The first options snapshot must be taken before any `commitChanges` call. `UpdateSystem`
		/// then receives both the updated bundle and the prior bundle.
		/// </summary>
		private void buttonFinish_Click(object sender, System.EventArgs e)
		{
			// Commit changes
			IntPtr bundlePtr = VetConf.GetAllOptions (0);

			for (UInt32 u = 0; u < (UInt32) panels.Length; u++)
			{
				if (panels [u].Enabled) 
				{
					((IOptionPane)panels [u]).commitChanges ();
				}
			}
			IntPtr updatedBundlePtr = VetConf.GetAllOptions (0);
			VetConf.UpdateSystem (updatedBundlePtr, bundlePtr, false, 0);

			// Determine if restarting/monitor startup is needed.

			bool needRestart = false;

			// Compares each monitor's running state with its newly configured option. For example,
			// if the file monitor is loaded but `bEnableFileMonitor` is now false, `needRestart`
			// becomes true.
			bool fileMonitorRunning = VetDriverIF.isMonitorLoaded (VetDriverIF.typeMonitor.FILE_MONITOR);
			bool floppyMonitorRunning = VetDriverIF.isMonitorLoaded (VetDriverIF.typeMonitor.FLOPPY_MONITOR);
			VetScan.ISafeState currentEmailState = VetScan.ISafeState.ISafeState_Enabled;
			bool outlookMonitorRunning = VetScan.getStatusISafeIfClient (ref currentEmailState);

			VetConf.typeResident_Options residentOptions = VetConf.getResidentOptions ();

			if (fileMonitorRunning != residentOptions.bEnableFileMonitor)
				needRestart = true;

			if (floppyMonitorRunning != residentOptions.bEnableFDDMonitor)
				needRestart = true;

			if (outlookMonitorRunning != residentOptions.bEnableEMailMonitor)
				needRestart = true;

			if (needRestart)
				rc = OptionsRC.CONFIG_PROMPT_RESTART;
			else
				rc = OptionsRC.CONFIG_COMPLETE_SILENTLY;
			// Setting `DialogResult` closes the modal dialog, so `ShowDialog` in `ShowOptions`
			// returns and `rc` is handed back.
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Unlike Finish, this asks every page for changes, including disabled ones. The `|=` keeps
		/// querying every page after the first one reports a change. Answering No leaves the wizard
		/// open.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			bool anyChanges = false;
			for (int i = 0; i < panels.Length; i++)
			{
				anyChanges |= ((IOptionPane)panels [i]).hasChanges ();
			}

			if (anyChanges)
			{
				DialogResult dr = MessageBox.Show (this, NetVetMessage.GetMessageText ("IDS_CANCEL_CONFIRM"),
					NetVetMessage.GetMessageText ("IDS_CFG_WIZARD"),
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (dr != DialogResult.Yes)
					return;
			}

			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// The help topic comes from the page itself, or else from its first child control. If
		/// neither implements `IFocusedHelp`, nothing is shown.
		/// </summary>
		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			UserControl currentPanel = panels [getCurrentPanelIndex ()];
			if (currentPanel is IFocusedHelp)
				NetVetHelp.ShowHelp (this, ((IFocusedHelp)currentPanel).HelpTopic);
			else
			{
				Control subpanel = currentPanel.Controls [0];
				if (subpanel is IFocusedHelp)
					NetVetHelp.ShowHelp (this, ((IFocusedHelp)subpanel).HelpTopic);
			}
		}

		/// <summary>
		/// `autoDownloadSchedule` needs out-of-date warnings suppressed, while
		/// `manualDownloadSchedule` needs them not suppressed, so at most one of these two pages is
		/// ever enabled. The three real-time pages follow the monitor flags read from
		/// `realTimeProtectionPanel`.
		/// </summary>
		public void setEnablements()
		{
			VetConf.typeVet_Options updatingOptions = outOfDateWarning.getVetOptionState();
			autoDownloadSchedule.Enabled = updatingOptions.Report.bSuppressOutOfDate && updatingOptions.Report.bDownloadOOD;
			manualDownloadSchedule.Enabled = !updatingOptions.Report.bSuppressOutOfDate;

			VetConf.typeResident_Options residentOptions = realTimeProtectionPanel.getVetResidentOptionState();
			RTFDBSP.Enabled = residentOptions.bEnableFDDMonitor;
			realTimeFileMonitor.Enabled =
				residentOptions.bEnableFileMonitor || residentOptions.bEnableEMailMonitor;
			realTimeFileInfectionActions.Enabled =
				residentOptions.bEnableFileMonitor || residentOptions.bEnableEMailMonitor;
		}

		/// <summary>
		/// Builds a fresh bundle from the enabled pages' pending values, which `confirmConfig`
		/// turns into its summary text.
		/// </summary>
		private void composeConfigurationText ()
		{
			OptionsBundle bundle = OWP_ConfirmConfig.getOptionsBundle ();
			for (int i = 0; i < panels.Length; i++)
			{
				// Only the pages Finish commits; a disabled page was never loaded.
				if (panels [i].Enabled)
					((IOptionPane)panels [i]).modifyOptions (bundle);
			}

			confirmConfig.composeConfigurationText (bundle);
		}

		/// <summary>
		/// `rc` is reset before showing the dialog, so Cancel or closing the window returns
		/// `CONFIG_COMPLETE_SILENTLY`. Only Finish can set `CONFIG_PROMPT_RESTART`.
		/// </summary>
		public OptionsRC ShowOptions (IWin32Window win)
		{
			rc = OptionsRC.CONFIG_COMPLETE_SILENTLY;
			ShowDialog (win);
			return rc;
		}

		// Variables
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Button buttonFinish;

		private System.Windows.Forms.PictureBox pictureBox;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

		// Option panes
		private OWP_ScanningOptions			scanningOptions;
		private OWP_ScheduledScan			scheduledScan;
		private OWP_ScanFileTypes			scanFileTypes;
		private OWP_CleaningOptions			cleaningOptions;
		private OWP_ReportingOptions		reportingOptions;
		private OWP_BootSectorScanning		bootSectorScanning;
		private OWP_RealTimeProtectionPanel	realTimeProtectionPanel;
		private OWP_RTFDBSP					RTFDBSP;
		private OWP_RealTimeFileMonitor		realTimeFileMonitor;
		private OWP_RealTimeFileInfectionActions		realTimeFileInfectionActions;
		private OWP_VirusAlerting			virusAlerting;
		private OWP_DesktopOptions			desktopOptions;
		private OWP_OutOfDateWarning		outOfDateWarning;
		private OWP_AutoDownloadSchedule	autoDownloadSchedule;
		private OWP_ManualDownloadSchedule	manualDownloadSchedule;
		private OWP_ExclusionList			exclusionList;
		private OWP_AutoDownloadProxy		autoDownloadProxy;
		private OWP_ConfirmConfig			confirmConfig;
		/// <summary>
		/// The ordered pages navigated by the wizard. It is set once in the constructor and shared
		/// by every navigation, help and commit method.
		/// </summary>
		private OptionPane [] panels;

		private Label blackLine1;
		private OWP_MemoryScan memoryScan;

		/// <summary>
		/// The result returned by `ShowOptions`. It is written by `ShowOptions` and by Finish.
		/// </summary>
		private OptionsRC rc;
	}
}
