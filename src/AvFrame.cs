/*
 * Builds and runs the scanner's main window: a browser pane above a splitter, a read-only report
 * box below it, a toolbar, a menu and a three-panel status bar. The constructor creates the
 * controls, then Initialize restores saved settings and links each toolbar button to its menu
 * item, so a button click and a menu click run the same handler. Scanning, abort, logs and
 * password checks go through VetScan, VetConf and Password, and the saved window state goes
 * through static AvRegistry members. The view mode is kept in two places at once, the menu check
 * marks and the pushed toolbar buttons, and they are paired by index. Closing waits briefly for a
 * running scan, asks the user whether to exit, aborts the scan and saves settings through
 * CloseNow.
 */
using System;
using System.Drawing;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace VetGUI
{
  /// <summary>
  /// The frame holds the shared UI state for the other parts of the window: Browser and ReportBox
  /// get a reference to it in Initialize and call back into it, for example through
  /// FullScanStarting, FullScanEnding and EnableUpOneLevelButton.
  /// </summary>
  public  class AvFrame : Form
	{
		/// <summary>
		/// When WndProc sees a message with this id, it calls Application.Exit and then still
		/// passes the message on to the base handler.
		/// </summary>
		private const int WM_KILLVET = 1124;

		/// <summary>
		/// When false, the Go button and menu item stay disabled and OnLoad skips the command-line
		/// tasks.
		/// </summary>
		private bool   allowScan;
		/// <summary>
		/// Kept only so that OnLoad can hand it to WmDoCmdlineTasks once the window exists.
		/// </summary>
		private string commandLine;
		/// <summary>
		/// True when the process was started with ProcessWindowStyle.Hidden; the window is then
		/// retitled, minimized, and hidden again every time it is activated.
		/// </summary>
		private bool   isHidden;

		private Browser  browser;
		private ReportBox report;

		private AvStatusBar statusBar;

		/// <summary>
		/// An instance is created in Initialize, but every setting this file reads or writes goes
		/// through static AvRegistry members.
		/// </summary>
		private AvRegistry avRegistry;

		/// <summary>
		/// The four view items, in the same order as the toolbar's view buttons. Entry i is paired
		/// with toolbar button ixTBButtonViewLargeIcons + i, so the two orders must stay in step.
		/// </summary>
		private MenuItem[] listviewMenuGroup;

		private IContainer components;
		private Splitter hSplitter;
		private ToolBar toolBar;
		private MainMenu mainMenu;
		private MenuItem menuFile;
		private MenuItem menuEdit;
		private MenuItem menuView;
		private MenuItem menuOptions;
		private MenuItem menuTools;
		private MenuItem menuWindow;
		private MenuItem menuHelp;
		private AvMenuItem menuFileGo;
		private AvMenuItem menuFileStop;
		private AvMenuItem menuFileExit;
		private AvMenuItem menuEditCopy;
		private AvMenuItem menuEditSelectAll;
		private AvMenuItem menuEditInvertSelection;
		private AvMenuItem menuViewLargeIcons;
		private AvMenuItem menuViewSmallIcons;
		private AvMenuItem menuViewList;
		private AvMenuItem menuViewDetails;
		private MenuItem menuViewArrangeIcons;
		private AvMenuItem menuViewAllIcons;
		private AvMenuItem menuViewDirectoryTree;
		private AvMenuItem menuViewRefresh;
		private MenuItem menuViewViewLogFiles;
		private AvMenuItem menuViewViewLogFilesVirusScan;
		private AvMenuItem menuViewViewLogFilesRealtime;
		private AvMenuItem menuViewViewLogFilesAutodownload;
		private AvMenuItem menuViewViewLogFilesISafe;
		private AvMenuItem menuOptionsProgram;
		private AvMenuItem menuOptionsRealtimeProtection;
		private AvMenuItem menuOptionsAlerting;
		private AvMenuItem menuOptionsOptionsWizard;
		private AvMenuItem menuOptionsPasswordProtectedOptions;
		private AvMenuItem menuOptionsMasterOptionsWizard;
		private MenuItem menuOptionsMasterSeparator;
		private AvMenuItem menuToolsRecordTemplates;
		private AvMenuItem menuToolsReferenceDisk;
		private AvMenuItem menuToolsEmergency;
		private AvMenuItem menuToolsChangePassword;
		private AvMenuItem menuToolsAutoDownload;
		private AvMenuItem menuToolsMasterAutoDownload;
		private AvMenuItem menuWindowBrowser;
		private AvMenuItem menuWindowReport;
		private AvMenuItem menuWindowDirectoryTree;
		private AvMenuItem menuHelpHelpTopics;
		private AvMenuItem menuHelpVirusInformation;
		private AvMenuItem menuHelpEZReport;
		private AvMenuItem menuHelpAbout;
		private AvMenuItem menuViewArrangeIconsByName;
		private AvMenuItem menuViewArrangeIconsBySizeF;
		private AvMenuItem menuViewArrangeIconsByTypeF;
		private AvMenuItem menuViewArrangeIconsByDateF;
		private AvMenuItem menuViewArrangeIconsByDriveLetter;
		private AvMenuItem menuViewArrangeIconsByTypeD;
		private AvMenuItem menuViewArrangeIconsBySizeD;
		private AvMenuItem menuViewArrangeIconsByFreeSpaceD;
		private MenuItem menuFileSeparator;
		private MenuItem menuEditSeparator;
		private MenuItem menuViewSeparator1;
		private MenuItem menuViewSeparator2;
		private MenuItem menuViewSeparator3;
		private MenuItem menuViewSeparator4;
		private MenuItem menuOptionsSeparator1;
		private MenuItem menuOptionsSeparator2;
		private MenuItem menuHelpSeparator;
		private ToolBarButton toolBarSeparator1;
		private ToolBarButton toolBarButtonDirectoryTree;
		private ToolBarButton toolBarSeparator2;
		private ToolBarButton toolBarButtonUpOneLevel;
		private ToolBarButton toolBarSeparator3;
		private ToolBarButton toolBarButtonViewLargeIcons;
		private ToolBarButton toolBarButtonViewSmallIcons;
		private ToolBarButton toolBarButtonViewList;
		private ToolBarButton toolBarButtonViewDetails;
		private ToolBarButton toolBarSeparator4;
		private ToolBarButton toolBarButtonProgramOptions;
		private ToolBarButton toolBarButtonViewScanLogFile;
		private ToolBarButton toolBarSeparator5;
		private ToolBarButton toolBarButtonGo;
		private ToolBarButton toolBarButtonStop;
		private ImageList toolbarImageList;
		private StatusBarPanel filePanel;
		private StatusBarPanel scannedPanel;
		private StatusBarPanel infectedPanel;

		/// <summary>
		/// Passing the form's handle freezes its drawing; passing IntPtr.Zero releases it. Win32
		/// allows only one locked window at a time.
		/// </summary>
		[DllImport("user32.dll", EntryPoint="LockWindowUpdate", SetLastError=false, ExactSpelling=true)]
		public static extern bool LockWindowUpdate(IntPtr hWnd);

		/// <summary>
		/// With revert false this returns the handle of the window menu that is in use, so that its
		/// items can be changed in place.
		/// </summary>
		[DllImport("user32.dll", EntryPoint="GetSystemMenu", SetLastError=false, ExactSpelling=true)]
		private static extern IntPtr GetSystemMenu(IntPtr hWnd, [MarshalAs(UnmanagedType.Bool)] bool revert);
			
		[DllImport("user32.dll", EntryPoint="GetMenuItemCount", SetLastError=false, ExactSpelling=true)]
		private static extern int GetMenuItemCount(IntPtr hmenu);

		/// <summary>
		/// Used with SC_CLOSE to gray out or restore the window's Close command while a scan that
		/// cannot be cancelled is running.
		/// </summary>
		[DllImport("user32.dll", EntryPoint="EnableMenuItem", SetLastError=false, ExactSpelling=true)]
		private static extern bool EnableMenuItem(IntPtr hmenu, uint npos, uint wflags);

		/// <summary>
		/// MF_BYCOMMAND is zero, so leaving it out of the flags still makes EnableMenuItem treat
		/// SC_CLOSE as a command id rather than a position.
		/// </summary>
		private const uint MF_GRAYED    = 1;
		private const uint MF_ENABLED   = 0;
		private const uint SC_CLOSE     = 0xF060;

		// Windows 95 (one thread at a time) and Windows 98 (one app at a time) 
		// must both be blocked.
		public AvFrame(bool allowScan, string commandLine, ProcessWindowStyle windowStyle)
		{
			// For Windows 95/98, only allow one app to run at a time.
			Mutex oneAppLocker = null;
			// Records whether the mutex was actually taken, so that the finally block releases
			// only a lock this thread holds.
			bool waitedDown = false;
			try
			{
				// Only Windows 95-like systems take the lock; on every other system construction
				// runs without it.
				waitedDown = VetConf.IsOSLikeWindows95(VetConf.GetWinId());
				if (waitedDown)
				{
					// A named mutex is visible to every process, so a second instance blocks in
					// WaitOne until the first one has finished building its window.
					oneAppLocker = new Mutex(false, "AntiVirusSingleInitialization");
					oneAppLocker.WaitOne();
				}

				// InitializeComponent must run first, because Initialize uses the controls and
				// menu items it creates.
				InitializeComponent();
				Initialize(allowScan, commandLine, windowStyle);
			}
			finally
			{
				// The release is in finally so that an exception while building the window does
				// not leave other starting instances waiting.
				if (waitedDown)
					oneAppLocker.ReleaseMutex();
			}
		}

		/// <summary>
		/// Order matters here: the fields are set first, then the saved view state is applied, then
		/// menus and tooltips, and only then are the child controls handed this frame.
		/// </summary>
		private void Initialize(bool allowScan, string commandLine, ProcessWindowStyle windowStyle)
		{
			this.allowScan    = allowScan;
			this.commandLine  = commandLine;
			this.isHidden     = (windowStyle == ProcessWindowStyle.Hidden);

			Thread.CurrentThread.Name = "VetGUI";

			// This order must match the toolbar buttons from ixTBButtonViewLargeIcons onward;
			// UpdateUIViewListState relies on it.
			this.listviewMenuGroup = new MenuItem[] 
			{
				menuViewLargeIcons,
				menuViewSmallIcons,
				menuViewList,
				menuViewDetails
			};

			avRegistry = new AvRegistry();
			
			// This runs before browser.Initialize, so the view and tree clicks performed in
			// RestoreRegistrySettings act on the browser before it has received this frame.
			RestoreRegistrySettings();
			InitializeMenus();
			InitializeMenuStatusBarText();
			// Must follow InitializeMenuStatusBarText, because the toolbar tooltips are copied
			// from the menu items' StatusText.
			InitializeToolbar();

			browser.Initialize(this);
			report.Initialize(this, allowScan);
			statusBar.Initialize(this);

			// The browser starts with the focus, so the Edit menu and its popup act on it until
			// the report is activated.
			ActiveControl = browser;

			// A valid saved placement is applied with the requested window style; otherwise
			// Windows picks the start location.
			if (AvRegistry.IsValidPlacement)
				AvRegistry.ApplyWindowPlacement(this, windowStyle);
			else
				StartPosition = FormStartPosition.WindowsDefaultLocation;

			// A hidden run is retitled and minimized here, and AvFrame_Activated hides it again
			// whenever it is activated.
			if (isHidden)
			{
				Text = "CommandScan";
				WindowState = FormWindowState.Minimized;
			}
		}

		protected override void WndProc(ref Message message)
		{
			if (message.Msg == WM_KILLVET)
				Application.Exit();

			base.WndProc(ref message);
		}

		/// <summary>
		/// Command-line tasks run only when scanning is allowed; the splash screen is removed in
		/// both cases.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			if (allowScan)
				WmDoCmdlineTasks(commandLine);

			Splash.DestroySplashScreen();
		}

		/// <summary>
		/// Parses the command line into a native job handle, and the job's fields decide what runs.
		/// Help output and the forced system clean do not depend on each other, and either can run
		/// before the scan decision. The handle ends up in exactly one place: BeginJob takes it, or
		/// DeleteJob frees it.
		/// </summary>
		private void WmDoCmdlineTasks(string wparam)
		{
			String sTokens = wparam;
			
			IntPtr hJob = VetScan.ProcessCommandLine(sTokens);
			// Job only wraps the handle so its fields can be read; it does not take ownership of
			// it.
			Job job = new Job(hJob);;

			if(job.bPrintHelp)
				VetScan.PrintCmdHelp();

			// A system clean needs both an ini file and a log file name; if either is null the
			// step is skipped.
			if (job.SysCleanIni != null && job.LogFileName != null)
				VetScan.ForceSysClean(job.SysCleanIni, job.LogFileName);

			// For example, a command line that only asks for help has no paths and no all-disks
			// flag, so help is printed and the job is deleted without a scan.
			if (job.PathListCount != 0 || job.bScanAllLocalDisks)
			{
				VetScan.BeginJob(hJob);
			}
			else
				VetScan.DeleteJob(hJob);
		}

		/// <summary>
		/// The pathway is created after the base call, so that the window handle already exists
		/// when VetScan receives the frame.
		/// </summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			VetScan.CreateGuiPathway(this);
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			// The pathway is torn down before the base call, while the handle is still valid.
			VetScan.DestroyGuiPathway();
			base.OnHandleDestroyed(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			
			base.Dispose(disposing);
		}

		/// <summary>
		/// Skips handle creation on a disposed form, so that late calls that touch Handle cannot
		/// recreate a window for it.
		/// </summary>
		protected override void CreateHandle()
		{
			if (!IsDisposed)
				base.CreateHandle();
		}

		/// <summary>
		/// Creates every control and menu item, reads their localized properties from the AvFrame
		/// resources, and wires their events. The order of the toolbar buttons and the menu Index
		/// values are what the ixTB constants and listviewMenuGroup rely on.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AvFrame));
            this.toolbarImageList = new System.Windows.Forms.ImageList(this.components);
            this.hSplitter = new System.Windows.Forms.Splitter();
            this.statusBar = new AvStatusBar();
            this.filePanel = new System.Windows.Forms.StatusBarPanel();
            this.scannedPanel = new System.Windows.Forms.StatusBarPanel();
            this.infectedPanel = new System.Windows.Forms.StatusBarPanel();
            this.report = new ReportBox();
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.menuFile = new System.Windows.Forms.MenuItem();
            this.menuFileGo = new AvMenuItem();
            this.menuFileStop = new AvMenuItem();
            this.menuFileSeparator = new System.Windows.Forms.MenuItem();
            this.menuFileExit = new AvMenuItem();
            this.menuEdit = new System.Windows.Forms.MenuItem();
            this.menuEditCopy = new AvMenuItem();
            this.menuEditSeparator = new System.Windows.Forms.MenuItem();
            this.menuEditSelectAll = new AvMenuItem();
            this.menuEditInvertSelection = new AvMenuItem();
            this.menuView = new System.Windows.Forms.MenuItem();
            this.menuViewLargeIcons = new AvMenuItem();
            this.menuViewSmallIcons = new AvMenuItem();
            this.menuViewList = new AvMenuItem();
            this.menuViewDetails = new AvMenuItem();
            this.menuViewSeparator1 = new System.Windows.Forms.MenuItem();
            this.menuViewArrangeIcons = new System.Windows.Forms.MenuItem();
            this.menuViewArrangeIconsByName = new AvMenuItem();
            this.menuViewArrangeIconsBySizeF = new AvMenuItem();
            this.menuViewArrangeIconsByTypeF = new AvMenuItem();
            this.menuViewArrangeIconsByDateF = new AvMenuItem();
            this.menuViewArrangeIconsByDriveLetter = new AvMenuItem();
            this.menuViewArrangeIconsByTypeD = new AvMenuItem();
            this.menuViewArrangeIconsBySizeD = new AvMenuItem();
            this.menuViewArrangeIconsByFreeSpaceD = new AvMenuItem();
            this.menuViewAllIcons = new AvMenuItem();
            this.menuViewSeparator2 = new System.Windows.Forms.MenuItem();
            this.menuViewDirectoryTree = new AvMenuItem();
            this.menuViewSeparator3 = new System.Windows.Forms.MenuItem();
            this.menuViewRefresh = new AvMenuItem();
            this.menuViewSeparator4 = new System.Windows.Forms.MenuItem();
            this.menuViewViewLogFiles = new System.Windows.Forms.MenuItem();
            this.menuViewViewLogFilesVirusScan = new AvMenuItem();
            this.menuViewViewLogFilesRealtime = new AvMenuItem();
            this.menuViewViewLogFilesAutodownload = new AvMenuItem();
            this.menuViewViewLogFilesISafe = new AvMenuItem();
            this.menuOptions = new System.Windows.Forms.MenuItem();
            this.menuOptionsProgram = new AvMenuItem();
            this.menuOptionsRealtimeProtection = new AvMenuItem();
            this.menuOptionsAlerting = new AvMenuItem();
            this.menuOptionsSeparator1 = new System.Windows.Forms.MenuItem();
            this.menuOptionsOptionsWizard = new AvMenuItem();
            this.menuOptionsMasterSeparator = new System.Windows.Forms.MenuItem();
            this.menuOptionsMasterOptionsWizard = new AvMenuItem();
            this.menuOptionsSeparator2 = new System.Windows.Forms.MenuItem();
            this.menuOptionsPasswordProtectedOptions = new AvMenuItem();
            this.menuTools = new System.Windows.Forms.MenuItem();
            this.menuToolsRecordTemplates = new AvMenuItem();
            this.menuToolsReferenceDisk = new AvMenuItem();
            this.menuToolsEmergency = new AvMenuItem();
            this.menuToolsChangePassword = new AvMenuItem();
            this.menuToolsAutoDownload = new AvMenuItem();
            this.menuToolsMasterAutoDownload = new AvMenuItem();
            this.menuWindow = new System.Windows.Forms.MenuItem();
            this.menuWindowBrowser = new AvMenuItem();
            this.menuWindowReport = new AvMenuItem();
            this.menuWindowDirectoryTree = new AvMenuItem();
            this.menuHelp = new System.Windows.Forms.MenuItem();
            this.menuHelpHelpTopics = new AvMenuItem();
            this.menuHelpVirusInformation = new AvMenuItem();
            this.menuHelpSeparator = new System.Windows.Forms.MenuItem();
            this.menuHelpEZReport = new AvMenuItem();
            this.menuHelpAbout = new AvMenuItem();
            this.toolBar = new System.Windows.Forms.ToolBar();
            this.toolBarSeparator1 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonDirectoryTree = new System.Windows.Forms.ToolBarButton();
            this.toolBarSeparator2 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonUpOneLevel = new System.Windows.Forms.ToolBarButton();
            this.toolBarSeparator3 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonViewLargeIcons = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonViewSmallIcons = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonViewList = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonViewDetails = new System.Windows.Forms.ToolBarButton();
            this.toolBarSeparator4 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonProgramOptions = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonViewScanLogFile = new System.Windows.Forms.ToolBarButton();
            this.toolBarSeparator5 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonGo = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonStop = new System.Windows.Forms.ToolBarButton();
            this.browser = new Browser();
            ((System.ComponentModel.ISupportInitialize)(this.filePanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scannedPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infectedPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbarImageList
            // 
            this.toolbarImageList.ImageSize = ((System.Drawing.Size)(resources.GetObject("toolbarImageList.ImageSize")));
            this.toolbarImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("toolbarImageList.ImageStream")));
            this.toolbarImageList.TransparentColor = System.Drawing.Color.Silver;
            // 
            // hSplitter
            // 
            this.hSplitter.AccessibleDescription = resources.GetString("hSplitter.AccessibleDescription");
            this.hSplitter.AccessibleName = resources.GetString("hSplitter.AccessibleName");
            this.hSplitter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("hSplitter.Anchor")));
            this.hSplitter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("hSplitter.BackgroundImage")));
            this.hSplitter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("hSplitter.Dock")));
            this.hSplitter.Enabled = ((bool)(resources.GetObject("hSplitter.Enabled")));
            this.hSplitter.Font = ((System.Drawing.Font)(resources.GetObject("hSplitter.Font")));
            this.hSplitter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("hSplitter.ImeMode")));
            this.hSplitter.Location = ((System.Drawing.Point)(resources.GetObject("hSplitter.Location")));
            this.hSplitter.MinExtra = ((int)(resources.GetObject("hSplitter.MinExtra")));
            this.hSplitter.MinSize = ((int)(resources.GetObject("hSplitter.MinSize")));
            this.hSplitter.Name = "hSplitter";
            this.hSplitter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("hSplitter.RightToLeft")));
            this.hSplitter.Size = ((System.Drawing.Size)(resources.GetObject("hSplitter.Size")));
            this.hSplitter.TabIndex = ((int)(resources.GetObject("hSplitter.TabIndex")));
            this.hSplitter.TabStop = false;
            this.hSplitter.Visible = ((bool)(resources.GetObject("hSplitter.Visible")));
            this.hSplitter.SplitterMoving += new System.Windows.Forms.SplitterEventHandler(this.hSplitter_SplitterMoving);
            // 
            // statusBar
            // 
            this.statusBar.AccessibleDescription = resources.GetString("statusBar.AccessibleDescription");
            this.statusBar.AccessibleName = resources.GetString("statusBar.AccessibleName");
            this.statusBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("statusBar.Anchor")));
            this.statusBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusBar.BackgroundImage")));
            this.statusBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("statusBar.Dock")));
            this.statusBar.Enabled = ((bool)(resources.GetObject("statusBar.Enabled")));
            this.statusBar.Font = ((System.Drawing.Font)(resources.GetObject("statusBar.Font")));
            this.statusBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("statusBar.ImeMode")));
            this.statusBar.Location = ((System.Drawing.Point)(resources.GetObject("statusBar.Location")));
            this.statusBar.Name = "statusBar";
            this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.filePanel,
            this.scannedPanel,
            this.infectedPanel});
            this.statusBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("statusBar.RightToLeft")));
            this.statusBar.ShowPanels = true;
            this.statusBar.Size = ((System.Drawing.Size)(resources.GetObject("statusBar.Size")));
            this.statusBar.TabIndex = ((int)(resources.GetObject("statusBar.TabIndex")));
            this.statusBar.Text = resources.GetString("statusBar.Text");
            this.statusBar.Visible = ((bool)(resources.GetObject("statusBar.Visible")));
            // 
            // filePanel
            // 
            this.filePanel.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("filePanel.Alignment")));
            this.filePanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.filePanel.Icon = ((System.Drawing.Icon)(resources.GetObject("filePanel.Icon")));
            this.filePanel.MinWidth = ((int)(resources.GetObject("filePanel.MinWidth")));
            this.filePanel.Text = resources.GetString("filePanel.Text");
            this.filePanel.ToolTipText = resources.GetString("filePanel.ToolTipText");
            this.filePanel.Width = ((int)(resources.GetObject("filePanel.Width")));
            // 
            // scannedPanel
            // 
            this.scannedPanel.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("scannedPanel.Alignment")));
            this.scannedPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.scannedPanel.Icon = ((System.Drawing.Icon)(resources.GetObject("scannedPanel.Icon")));
            this.scannedPanel.MinWidth = ((int)(resources.GetObject("scannedPanel.MinWidth")));
            this.scannedPanel.Text = resources.GetString("scannedPanel.Text");
            this.scannedPanel.ToolTipText = resources.GetString("scannedPanel.ToolTipText");
            this.scannedPanel.Width = ((int)(resources.GetObject("scannedPanel.Width")));
            // 
            // infectedPanel
            // 
            this.infectedPanel.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("infectedPanel.Alignment")));
            this.infectedPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.infectedPanel.Icon = ((System.Drawing.Icon)(resources.GetObject("infectedPanel.Icon")));
            this.infectedPanel.MinWidth = ((int)(resources.GetObject("infectedPanel.MinWidth")));
            this.infectedPanel.Text = resources.GetString("infectedPanel.Text");
            this.infectedPanel.ToolTipText = resources.GetString("infectedPanel.ToolTipText");
            this.infectedPanel.Width = ((int)(resources.GetObject("infectedPanel.Width")));
            // 
            // report
            // 
            this.report.AccessibleDescription = resources.GetString("report.AccessibleDescription");
            this.report.AccessibleName = resources.GetString("report.AccessibleName");
            this.report.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("report.Anchor")));
            this.report.AutoSize = ((bool)(resources.GetObject("report.AutoSize")));
            this.report.BackColor = System.Drawing.SystemColors.Control;
            this.report.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("report.BackgroundImage")));
            this.report.BulletIndent = ((int)(resources.GetObject("report.BulletIndent")));
            this.report.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("report.Dock")));
            this.report.Enabled = ((bool)(resources.GetObject("report.Enabled")));
            this.report.Font = ((System.Drawing.Font)(resources.GetObject("report.Font")));
            this.report.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("report.ImeMode")));
            this.report.Location = ((System.Drawing.Point)(resources.GetObject("report.Location")));
            this.report.MaxLength = ((int)(resources.GetObject("report.MaxLength")));
            this.report.Multiline = ((bool)(resources.GetObject("report.Multiline")));
            this.report.Name = "report";
            this.report.ReadOnly = true;
            this.report.RightMargin = ((int)(resources.GetObject("report.RightMargin")));
            this.report.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("report.RightToLeft")));
            this.report.ScrollBars = ((System.Windows.Forms.RichTextBoxScrollBars)(resources.GetObject("report.ScrollBars")));
            this.report.Size = ((System.Drawing.Size)(resources.GetObject("report.Size")));
            this.report.TabIndex = ((int)(resources.GetObject("report.TabIndex")));
            this.report.Text = resources.GetString("report.Text");
            this.report.Visible = ((bool)(resources.GetObject("report.Visible")));
            this.report.WordWrap = ((bool)(resources.GetObject("report.WordWrap")));
            this.report.ZoomFactor = ((float)(resources.GetObject("report.ZoomFactor")));
            this.report.KeyDown += new System.Windows.Forms.KeyEventHandler(this.report_KeyDown);
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuFile,
            this.menuEdit,
            this.menuView,
            this.menuOptions,
            this.menuTools,
            this.menuWindow,
            this.menuHelp});
            this.mainMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainMenu.RightToLeft")));
            // 
            // menuFile
            // 
            this.menuFile.Enabled = ((bool)(resources.GetObject("menuFile.Enabled")));
            this.menuFile.Index = 0;
            this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuFileGo,
            this.menuFileStop,
            this.menuFileSeparator,
            this.menuFileExit});
            this.menuFile.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuFile.Shortcut")));
            this.menuFile.ShowShortcut = ((bool)(resources.GetObject("menuFile.ShowShortcut")));
            this.menuFile.Text = resources.GetString("menuFile.Text");
            this.menuFile.Visible = ((bool)(resources.GetObject("menuFile.Visible")));
            this.menuFile.Popup += new System.EventHandler(this.menuFile_Popup);
            this.menuFile.Select += new System.EventHandler(this.AvFrame_MenuStart);
            // 
            // menuFileGo
            // 
            this.menuFileGo.Enabled = ((bool)(resources.GetObject("menuFileGo.Enabled")));
            this.menuFileGo.Index = 0;
            this.menuFileGo.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuFileGo.Shortcut")));
            this.menuFileGo.ShowShortcut = ((bool)(resources.GetObject("menuFileGo.ShowShortcut")));
            this.menuFileGo.StatusText = null;
            this.menuFileGo.Text = resources.GetString("menuFileGo.Text");
            this.menuFileGo.Visible = ((bool)(resources.GetObject("menuFileGo.Visible")));
            this.menuFileGo.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuFileGo.Click += new System.EventHandler(this.FileGo_Clicked);
            // 
            // menuFileStop
            // 
            this.menuFileStop.Enabled = ((bool)(resources.GetObject("menuFileStop.Enabled")));
            this.menuFileStop.Index = 1;
            this.menuFileStop.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuFileStop.Shortcut")));
            this.menuFileStop.ShowShortcut = ((bool)(resources.GetObject("menuFileStop.ShowShortcut")));
            this.menuFileStop.StatusText = null;
            this.menuFileStop.Text = resources.GetString("menuFileStop.Text");
            this.menuFileStop.Visible = ((bool)(resources.GetObject("menuFileStop.Visible")));
            this.menuFileStop.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuFileStop.Click += new System.EventHandler(this.FileStop_Clicked);
            // 
            // menuFileSeparator
            // 
            this.menuFileSeparator.Enabled = ((bool)(resources.GetObject("menuFileSeparator.Enabled")));
            this.menuFileSeparator.Index = 2;
            this.menuFileSeparator.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuFileSeparator.Shortcut")));
            this.menuFileSeparator.ShowShortcut = ((bool)(resources.GetObject("menuFileSeparator.ShowShortcut")));
            this.menuFileSeparator.Text = resources.GetString("menuFileSeparator.Text");
            this.menuFileSeparator.Visible = ((bool)(resources.GetObject("menuFileSeparator.Visible")));
            // 
            // menuFileExit
            // 
            this.menuFileExit.Enabled = ((bool)(resources.GetObject("menuFileExit.Enabled")));
            this.menuFileExit.Index = 3;
            this.menuFileExit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuFileExit.Shortcut")));
            this.menuFileExit.ShowShortcut = ((bool)(resources.GetObject("menuFileExit.ShowShortcut")));
            this.menuFileExit.StatusText = null;
            this.menuFileExit.Text = resources.GetString("menuFileExit.Text");
            this.menuFileExit.Visible = ((bool)(resources.GetObject("menuFileExit.Visible")));
            this.menuFileExit.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuFileExit.Click += new System.EventHandler(this.FileExit_Clicked);
            // 
            // menuEdit
            // 
            this.menuEdit.Enabled = ((bool)(resources.GetObject("menuEdit.Enabled")));
            this.menuEdit.Index = 1;
            this.menuEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuEditCopy,
            this.menuEditSeparator,
            this.menuEditSelectAll,
            this.menuEditInvertSelection});
            this.menuEdit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuEdit.Shortcut")));
            this.menuEdit.ShowShortcut = ((bool)(resources.GetObject("menuEdit.ShowShortcut")));
            this.menuEdit.Text = resources.GetString("menuEdit.Text");
            this.menuEdit.Visible = ((bool)(resources.GetObject("menuEdit.Visible")));
            this.menuEdit.Popup += new System.EventHandler(this.menuEdit_Popup);
            this.menuEdit.Select += new System.EventHandler(this.AvFrame_MenuStart);
            // 
            // menuEditCopy
            // 
            this.menuEditCopy.Enabled = ((bool)(resources.GetObject("menuEditCopy.Enabled")));
            this.menuEditCopy.Index = 0;
            this.menuEditCopy.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuEditCopy.Shortcut")));
            this.menuEditCopy.ShowShortcut = ((bool)(resources.GetObject("menuEditCopy.ShowShortcut")));
            this.menuEditCopy.StatusText = null;
            this.menuEditCopy.Text = resources.GetString("menuEditCopy.Text");
            this.menuEditCopy.Visible = ((bool)(resources.GetObject("menuEditCopy.Visible")));
            this.menuEditCopy.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuEditCopy.Click += new System.EventHandler(this.EditCopy_Clicked);
            // 
            // menuEditSeparator
            // 
            this.menuEditSeparator.Enabled = ((bool)(resources.GetObject("menuEditSeparator.Enabled")));
            this.menuEditSeparator.Index = 1;
            this.menuEditSeparator.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuEditSeparator.Shortcut")));
            this.menuEditSeparator.ShowShortcut = ((bool)(resources.GetObject("menuEditSeparator.ShowShortcut")));
            this.menuEditSeparator.Text = resources.GetString("menuEditSeparator.Text");
            this.menuEditSeparator.Visible = ((bool)(resources.GetObject("menuEditSeparator.Visible")));
            // 
            // menuEditSelectAll
            // 
            this.menuEditSelectAll.Enabled = ((bool)(resources.GetObject("menuEditSelectAll.Enabled")));
            this.menuEditSelectAll.Index = 2;
            this.menuEditSelectAll.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuEditSelectAll.Shortcut")));
            this.menuEditSelectAll.ShowShortcut = ((bool)(resources.GetObject("menuEditSelectAll.ShowShortcut")));
            this.menuEditSelectAll.StatusText = null;
            this.menuEditSelectAll.Text = resources.GetString("menuEditSelectAll.Text");
            this.menuEditSelectAll.Visible = ((bool)(resources.GetObject("menuEditSelectAll.Visible")));
            this.menuEditSelectAll.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuEditSelectAll.Click += new System.EventHandler(this.EditSelectAll_Clicked);
            // 
            // menuEditInvertSelection
            // 
            this.menuEditInvertSelection.Enabled = ((bool)(resources.GetObject("menuEditInvertSelection.Enabled")));
            this.menuEditInvertSelection.Index = 3;
            this.menuEditInvertSelection.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuEditInvertSelection.Shortcut")));
            this.menuEditInvertSelection.ShowShortcut = ((bool)(resources.GetObject("menuEditInvertSelection.ShowShortcut")));
            this.menuEditInvertSelection.StatusText = null;
            this.menuEditInvertSelection.Text = resources.GetString("menuEditInvertSelection.Text");
            this.menuEditInvertSelection.Visible = ((bool)(resources.GetObject("menuEditInvertSelection.Visible")));
            this.menuEditInvertSelection.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuEditInvertSelection.Click += new System.EventHandler(this.EditInvertSelection_Clicked);
            // 
            // menuView
            // 
            this.menuView.Enabled = ((bool)(resources.GetObject("menuView.Enabled")));
            this.menuView.Index = 2;
            this.menuView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuViewLargeIcons,
            this.menuViewSmallIcons,
            this.menuViewList,
            this.menuViewDetails,
            this.menuViewSeparator1,
            this.menuViewArrangeIcons,
            this.menuViewAllIcons,
            this.menuViewSeparator2,
            this.menuViewDirectoryTree,
            this.menuViewSeparator3,
            this.menuViewRefresh,
            this.menuViewSeparator4,
            this.menuViewViewLogFiles});
            this.menuView.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuView.Shortcut")));
            this.menuView.ShowShortcut = ((bool)(resources.GetObject("menuView.ShowShortcut")));
            this.menuView.Text = resources.GetString("menuView.Text");
            this.menuView.Visible = ((bool)(resources.GetObject("menuView.Visible")));
            this.menuView.Click += new System.EventHandler(this.ViewLargeIcons_Clicked);
            this.menuView.Select += new System.EventHandler(this.AvFrame_MenuStart);
            // 
            // menuViewLargeIcons
            // 
            this.menuViewLargeIcons.Checked = true;
            this.menuViewLargeIcons.Enabled = ((bool)(resources.GetObject("menuViewLargeIcons.Enabled")));
            this.menuViewLargeIcons.Index = 0;
            this.menuViewLargeIcons.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewLargeIcons.Shortcut")));
            this.menuViewLargeIcons.ShowShortcut = ((bool)(resources.GetObject("menuViewLargeIcons.ShowShortcut")));
            this.menuViewLargeIcons.StatusText = null;
            this.menuViewLargeIcons.Text = resources.GetString("menuViewLargeIcons.Text");
            this.menuViewLargeIcons.Visible = ((bool)(resources.GetObject("menuViewLargeIcons.Visible")));
            this.menuViewLargeIcons.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewLargeIcons.Click += new System.EventHandler(this.ViewLargeIcons_Clicked);
            // 
            // menuViewSmallIcons
            // 
            this.menuViewSmallIcons.Enabled = ((bool)(resources.GetObject("menuViewSmallIcons.Enabled")));
            this.menuViewSmallIcons.Index = 1;
            this.menuViewSmallIcons.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewSmallIcons.Shortcut")));
            this.menuViewSmallIcons.ShowShortcut = ((bool)(resources.GetObject("menuViewSmallIcons.ShowShortcut")));
            this.menuViewSmallIcons.StatusText = null;
            this.menuViewSmallIcons.Text = resources.GetString("menuViewSmallIcons.Text");
            this.menuViewSmallIcons.Visible = ((bool)(resources.GetObject("menuViewSmallIcons.Visible")));
            this.menuViewSmallIcons.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewSmallIcons.Click += new System.EventHandler(this.ViewSmallIcons_Clicked);
            // 
            // menuViewList
            // 
            this.menuViewList.Enabled = ((bool)(resources.GetObject("menuViewList.Enabled")));
            this.menuViewList.Index = 2;
            this.menuViewList.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewList.Shortcut")));
            this.menuViewList.ShowShortcut = ((bool)(resources.GetObject("menuViewList.ShowShortcut")));
            this.menuViewList.StatusText = null;
            this.menuViewList.Text = resources.GetString("menuViewList.Text");
            this.menuViewList.Visible = ((bool)(resources.GetObject("menuViewList.Visible")));
            this.menuViewList.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewList.Click += new System.EventHandler(this.ViewList_Clicked);
            // 
            // menuViewDetails
            // 
            this.menuViewDetails.Enabled = ((bool)(resources.GetObject("menuViewDetails.Enabled")));
            this.menuViewDetails.Index = 3;
            this.menuViewDetails.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewDetails.Shortcut")));
            this.menuViewDetails.ShowShortcut = ((bool)(resources.GetObject("menuViewDetails.ShowShortcut")));
            this.menuViewDetails.StatusText = null;
            this.menuViewDetails.Text = resources.GetString("menuViewDetails.Text");
            this.menuViewDetails.Visible = ((bool)(resources.GetObject("menuViewDetails.Visible")));
            this.menuViewDetails.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewDetails.Click += new System.EventHandler(this.ViewDetails_Clicked);
            // 
            // menuViewSeparator1
            // 
            this.menuViewSeparator1.Enabled = ((bool)(resources.GetObject("menuViewSeparator1.Enabled")));
            this.menuViewSeparator1.Index = 4;
            this.menuViewSeparator1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewSeparator1.Shortcut")));
            this.menuViewSeparator1.ShowShortcut = ((bool)(resources.GetObject("menuViewSeparator1.ShowShortcut")));
            this.menuViewSeparator1.Text = resources.GetString("menuViewSeparator1.Text");
            this.menuViewSeparator1.Visible = ((bool)(resources.GetObject("menuViewSeparator1.Visible")));
            // 
            // menuViewArrangeIcons
            // 
            this.menuViewArrangeIcons.Enabled = ((bool)(resources.GetObject("menuViewArrangeIcons.Enabled")));
            this.menuViewArrangeIcons.Index = 5;
            this.menuViewArrangeIcons.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuViewArrangeIconsByName,
            this.menuViewArrangeIconsBySizeF,
            this.menuViewArrangeIconsByTypeF,
            this.menuViewArrangeIconsByDateF,
            this.menuViewArrangeIconsByDriveLetter,
            this.menuViewArrangeIconsByTypeD,
            this.menuViewArrangeIconsBySizeD,
            this.menuViewArrangeIconsByFreeSpaceD});
            this.menuViewArrangeIcons.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewArrangeIcons.Shortcut")));
            this.menuViewArrangeIcons.ShowShortcut = ((bool)(resources.GetObject("menuViewArrangeIcons.ShowShortcut")));
            this.menuViewArrangeIcons.Text = resources.GetString("menuViewArrangeIcons.Text");
            this.menuViewArrangeIcons.Visible = ((bool)(resources.GetObject("menuViewArrangeIcons.Visible")));
            this.menuViewArrangeIcons.Popup += new System.EventHandler(this.menuViewArrangeIcons_Popup);
            this.menuViewArrangeIcons.Click += new System.EventHandler(this.ViewByName_Clicked);
            this.menuViewArrangeIcons.Select += new System.EventHandler(this.AvFrame_MenuStart);
            // 
            // menuViewArrangeIconsByName
            // 
            this.menuViewArrangeIconsByName.Enabled = ((bool)(resources.GetObject("menuViewArrangeIconsByName.Enabled")));
            this.menuViewArrangeIconsByName.Index = 0;
            this.menuViewArrangeIconsByName.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewArrangeIconsByName.Shortcut")));
            this.menuViewArrangeIconsByName.ShowShortcut = ((bool)(resources.GetObject("menuViewArrangeIconsByName.ShowShortcut")));
            this.menuViewArrangeIconsByName.StatusText = null;
            this.menuViewArrangeIconsByName.Text = resources.GetString("menuViewArrangeIconsByName.Text");
            this.menuViewArrangeIconsByName.Visible = ((bool)(resources.GetObject("menuViewArrangeIconsByName.Visible")));
            this.menuViewArrangeIconsByName.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewArrangeIconsByName.Click += new System.EventHandler(this.ViewByName_Clicked);
            // 
            // menuViewArrangeIconsBySizeF
            // 
            this.menuViewArrangeIconsBySizeF.Enabled = ((bool)(resources.GetObject("menuViewArrangeIconsBySizeF.Enabled")));
            this.menuViewArrangeIconsBySizeF.Index = 1;
            this.menuViewArrangeIconsBySizeF.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewArrangeIconsBySizeF.Shortcut")));
            this.menuViewArrangeIconsBySizeF.ShowShortcut = ((bool)(resources.GetObject("menuViewArrangeIconsBySizeF.ShowShortcut")));
            this.menuViewArrangeIconsBySizeF.StatusText = null;
            this.menuViewArrangeIconsBySizeF.Text = resources.GetString("menuViewArrangeIconsBySizeF.Text");
            this.menuViewArrangeIconsBySizeF.Visible = ((bool)(resources.GetObject("menuViewArrangeIconsBySizeF.Visible")));
            this.menuViewArrangeIconsBySizeF.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewArrangeIconsBySizeF.Click += new System.EventHandler(this.ViewBySizeF_Clicked);
            // 
            // menuViewArrangeIconsByTypeF
            // 
            this.menuViewArrangeIconsByTypeF.Enabled = ((bool)(resources.GetObject("menuViewArrangeIconsByTypeF.Enabled")));
            this.menuViewArrangeIconsByTypeF.Index = 2;
            this.menuViewArrangeIconsByTypeF.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewArrangeIconsByTypeF.Shortcut")));
            this.menuViewArrangeIconsByTypeF.ShowShortcut = ((bool)(resources.GetObject("menuViewArrangeIconsByTypeF.ShowShortcut")));
            this.menuViewArrangeIconsByTypeF.StatusText = null;
            this.menuViewArrangeIconsByTypeF.Text = resources.GetString("menuViewArrangeIconsByTypeF.Text");
            this.menuViewArrangeIconsByTypeF.Visible = ((bool)(resources.GetObject("menuViewArrangeIconsByTypeF.Visible")));
            this.menuViewArrangeIconsByTypeF.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewArrangeIconsByTypeF.Click += new System.EventHandler(this.ViewByTypeF_Clicked);
            // 
            // menuViewArrangeIconsByDateF
            // 
            this.menuViewArrangeIconsByDateF.Enabled = ((bool)(resources.GetObject("menuViewArrangeIconsByDateF.Enabled")));
            this.menuViewArrangeIconsByDateF.Index = 3;
            this.menuViewArrangeIconsByDateF.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewArrangeIconsByDateF.Shortcut")));
            this.menuViewArrangeIconsByDateF.ShowShortcut = ((bool)(resources.GetObject("menuViewArrangeIconsByDateF.ShowShortcut")));
            this.menuViewArrangeIconsByDateF.StatusText = null;
            this.menuViewArrangeIconsByDateF.Text = resources.GetString("menuViewArrangeIconsByDateF.Text");
            this.menuViewArrangeIconsByDateF.Visible = ((bool)(resources.GetObject("menuViewArrangeIconsByDateF.Visible")));
            this.menuViewArrangeIconsByDateF.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewArrangeIconsByDateF.Click += new System.EventHandler(this.ViewByDateF_Clicked);
            // 
            // menuViewArrangeIconsByDriveLetter
            // 
            this.menuViewArrangeIconsByDriveLetter.Enabled = ((bool)(resources.GetObject("menuViewArrangeIconsByDriveLetter.Enabled")));
            this.menuViewArrangeIconsByDriveLetter.Index = 4;
            this.menuViewArrangeIconsByDriveLetter.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewArrangeIconsByDriveLetter.Shortcut")));
            this.menuViewArrangeIconsByDriveLetter.ShowShortcut = ((bool)(resources.GetObject("menuViewArrangeIconsByDriveLetter.ShowShortcut")));
            this.menuViewArrangeIconsByDriveLetter.StatusText = null;
            this.menuViewArrangeIconsByDriveLetter.Text = resources.GetString("menuViewArrangeIconsByDriveLetter.Text");
            this.menuViewArrangeIconsByDriveLetter.Visible = ((bool)(resources.GetObject("menuViewArrangeIconsByDriveLetter.Visible")));
            this.menuViewArrangeIconsByDriveLetter.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewArrangeIconsByDriveLetter.Click += new System.EventHandler(this.ViewByDriveLetter_Click);
            // 
            // menuViewArrangeIconsByTypeD
            // 
            this.menuViewArrangeIconsByTypeD.Enabled = ((bool)(resources.GetObject("menuViewArrangeIconsByTypeD.Enabled")));
            this.menuViewArrangeIconsByTypeD.Index = 5;
            this.menuViewArrangeIconsByTypeD.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewArrangeIconsByTypeD.Shortcut")));
            this.menuViewArrangeIconsByTypeD.ShowShortcut = ((bool)(resources.GetObject("menuViewArrangeIconsByTypeD.ShowShortcut")));
            this.menuViewArrangeIconsByTypeD.StatusText = null;
            this.menuViewArrangeIconsByTypeD.Text = resources.GetString("menuViewArrangeIconsByTypeD.Text");
            this.menuViewArrangeIconsByTypeD.Visible = ((bool)(resources.GetObject("menuViewArrangeIconsByTypeD.Visible")));
            this.menuViewArrangeIconsByTypeD.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewArrangeIconsByTypeD.Click += new System.EventHandler(this.ViewByTypeD_Click);
            // 
            // menuViewArrangeIconsBySizeD
            // 
            this.menuViewArrangeIconsBySizeD.Enabled = ((bool)(resources.GetObject("menuViewArrangeIconsBySizeD.Enabled")));
            this.menuViewArrangeIconsBySizeD.Index = 6;
            this.menuViewArrangeIconsBySizeD.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewArrangeIconsBySizeD.Shortcut")));
            this.menuViewArrangeIconsBySizeD.ShowShortcut = ((bool)(resources.GetObject("menuViewArrangeIconsBySizeD.ShowShortcut")));
            this.menuViewArrangeIconsBySizeD.StatusText = null;
            this.menuViewArrangeIconsBySizeD.Text = resources.GetString("menuViewArrangeIconsBySizeD.Text");
            this.menuViewArrangeIconsBySizeD.Visible = ((bool)(resources.GetObject("menuViewArrangeIconsBySizeD.Visible")));
            this.menuViewArrangeIconsBySizeD.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewArrangeIconsBySizeD.Click += new System.EventHandler(this.ViewBySizeD_Click);
            // 
            // menuViewArrangeIconsByFreeSpaceD
            // 
            this.menuViewArrangeIconsByFreeSpaceD.Enabled = ((bool)(resources.GetObject("menuViewArrangeIconsByFreeSpaceD.Enabled")));
            this.menuViewArrangeIconsByFreeSpaceD.Index = 7;
            this.menuViewArrangeIconsByFreeSpaceD.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewArrangeIconsByFreeSpaceD.Shortcut")));
            this.menuViewArrangeIconsByFreeSpaceD.ShowShortcut = ((bool)(resources.GetObject("menuViewArrangeIconsByFreeSpaceD.ShowShortcut")));
            this.menuViewArrangeIconsByFreeSpaceD.StatusText = null;
            this.menuViewArrangeIconsByFreeSpaceD.Text = resources.GetString("menuViewArrangeIconsByFreeSpaceD.Text");
            this.menuViewArrangeIconsByFreeSpaceD.Visible = ((bool)(resources.GetObject("menuViewArrangeIconsByFreeSpaceD.Visible")));
            this.menuViewArrangeIconsByFreeSpaceD.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewArrangeIconsByFreeSpaceD.Click += new System.EventHandler(this.ViewByFreeSpace_Clicked);
            // 
            // menuViewAllIcons
            // 
            this.menuViewAllIcons.Enabled = ((bool)(resources.GetObject("menuViewAllIcons.Enabled")));
            this.menuViewAllIcons.Index = 6;
            this.menuViewAllIcons.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewAllIcons.Shortcut")));
            this.menuViewAllIcons.ShowShortcut = ((bool)(resources.GetObject("menuViewAllIcons.ShowShortcut")));
            this.menuViewAllIcons.StatusText = null;
            this.menuViewAllIcons.Text = resources.GetString("menuViewAllIcons.Text");
            this.menuViewAllIcons.Visible = ((bool)(resources.GetObject("menuViewAllIcons.Visible")));
            this.menuViewAllIcons.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewAllIcons.Click += new System.EventHandler(this.ViewAllIcons_Clicked);
            // 
            // menuViewSeparator2
            // 
            this.menuViewSeparator2.Enabled = ((bool)(resources.GetObject("menuViewSeparator2.Enabled")));
            this.menuViewSeparator2.Index = 7;
            this.menuViewSeparator2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewSeparator2.Shortcut")));
            this.menuViewSeparator2.ShowShortcut = ((bool)(resources.GetObject("menuViewSeparator2.ShowShortcut")));
            this.menuViewSeparator2.Text = resources.GetString("menuViewSeparator2.Text");
            this.menuViewSeparator2.Visible = ((bool)(resources.GetObject("menuViewSeparator2.Visible")));
            // 
            // menuViewDirectoryTree
            // 
            this.menuViewDirectoryTree.Checked = true;
            this.menuViewDirectoryTree.Enabled = ((bool)(resources.GetObject("menuViewDirectoryTree.Enabled")));
            this.menuViewDirectoryTree.Index = 8;
            this.menuViewDirectoryTree.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewDirectoryTree.Shortcut")));
            this.menuViewDirectoryTree.ShowShortcut = ((bool)(resources.GetObject("menuViewDirectoryTree.ShowShortcut")));
            this.menuViewDirectoryTree.StatusText = null;
            this.menuViewDirectoryTree.Text = resources.GetString("menuViewDirectoryTree.Text");
            this.menuViewDirectoryTree.Visible = ((bool)(resources.GetObject("menuViewDirectoryTree.Visible")));
            this.menuViewDirectoryTree.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewDirectoryTree.Click += new System.EventHandler(this.ViewDirectoryTree_Clicked);
            // 
            // menuViewSeparator3
            // 
            this.menuViewSeparator3.Enabled = ((bool)(resources.GetObject("menuViewSeparator3.Enabled")));
            this.menuViewSeparator3.Index = 9;
            this.menuViewSeparator3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewSeparator3.Shortcut")));
            this.menuViewSeparator3.ShowShortcut = ((bool)(resources.GetObject("menuViewSeparator3.ShowShortcut")));
            this.menuViewSeparator3.Text = resources.GetString("menuViewSeparator3.Text");
            this.menuViewSeparator3.Visible = ((bool)(resources.GetObject("menuViewSeparator3.Visible")));
            // 
            // menuViewRefresh
            // 
            this.menuViewRefresh.Enabled = ((bool)(resources.GetObject("menuViewRefresh.Enabled")));
            this.menuViewRefresh.Index = 10;
            this.menuViewRefresh.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewRefresh.Shortcut")));
            this.menuViewRefresh.ShowShortcut = ((bool)(resources.GetObject("menuViewRefresh.ShowShortcut")));
            this.menuViewRefresh.StatusText = null;
            this.menuViewRefresh.Text = resources.GetString("menuViewRefresh.Text");
            this.menuViewRefresh.Visible = ((bool)(resources.GetObject("menuViewRefresh.Visible")));
            this.menuViewRefresh.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewRefresh.Click += new System.EventHandler(this.ViewRefresh_Clicked);
            // 
            // menuViewSeparator4
            // 
            this.menuViewSeparator4.Enabled = ((bool)(resources.GetObject("menuViewSeparator4.Enabled")));
            this.menuViewSeparator4.Index = 11;
            this.menuViewSeparator4.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewSeparator4.Shortcut")));
            this.menuViewSeparator4.ShowShortcut = ((bool)(resources.GetObject("menuViewSeparator4.ShowShortcut")));
            this.menuViewSeparator4.Text = resources.GetString("menuViewSeparator4.Text");
            this.menuViewSeparator4.Visible = ((bool)(resources.GetObject("menuViewSeparator4.Visible")));
            // 
            // menuViewViewLogFiles
            // 
            this.menuViewViewLogFiles.Enabled = ((bool)(resources.GetObject("menuViewViewLogFiles.Enabled")));
            this.menuViewViewLogFiles.Index = 12;
            this.menuViewViewLogFiles.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuViewViewLogFilesVirusScan,
            this.menuViewViewLogFilesRealtime,
            this.menuViewViewLogFilesAutodownload,
            this.menuViewViewLogFilesISafe});
            this.menuViewViewLogFiles.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewViewLogFiles.Shortcut")));
            this.menuViewViewLogFiles.ShowShortcut = ((bool)(resources.GetObject("menuViewViewLogFiles.ShowShortcut")));
            this.menuViewViewLogFiles.Text = resources.GetString("menuViewViewLogFiles.Text");
            this.menuViewViewLogFiles.Visible = ((bool)(resources.GetObject("menuViewViewLogFiles.Visible")));
            this.menuViewViewLogFiles.Select += new System.EventHandler(this.AvFrame_MenuStart);
            // 
            // menuViewViewLogFilesVirusScan
            // 
            this.menuViewViewLogFilesVirusScan.Enabled = ((bool)(resources.GetObject("menuViewViewLogFilesVirusScan.Enabled")));
            this.menuViewViewLogFilesVirusScan.Index = 0;
            this.menuViewViewLogFilesVirusScan.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewViewLogFilesVirusScan.Shortcut")));
            this.menuViewViewLogFilesVirusScan.ShowShortcut = ((bool)(resources.GetObject("menuViewViewLogFilesVirusScan.ShowShortcut")));
            this.menuViewViewLogFilesVirusScan.StatusText = null;
            this.menuViewViewLogFilesVirusScan.Text = resources.GetString("menuViewViewLogFilesVirusScan.Text");
            this.menuViewViewLogFilesVirusScan.Visible = ((bool)(resources.GetObject("menuViewViewLogFilesVirusScan.Visible")));
            this.menuViewViewLogFilesVirusScan.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewViewLogFilesVirusScan.Click += new System.EventHandler(this.ViewVirusScan_Clicked);
            // 
            // menuViewViewLogFilesRealtime
            // 
            this.menuViewViewLogFilesRealtime.Enabled = ((bool)(resources.GetObject("menuViewViewLogFilesRealtime.Enabled")));
            this.menuViewViewLogFilesRealtime.Index = 1;
            this.menuViewViewLogFilesRealtime.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewViewLogFilesRealtime.Shortcut")));
            this.menuViewViewLogFilesRealtime.ShowShortcut = ((bool)(resources.GetObject("menuViewViewLogFilesRealtime.ShowShortcut")));
            this.menuViewViewLogFilesRealtime.StatusText = null;
            this.menuViewViewLogFilesRealtime.Text = resources.GetString("menuViewViewLogFilesRealtime.Text");
            this.menuViewViewLogFilesRealtime.Visible = ((bool)(resources.GetObject("menuViewViewLogFilesRealtime.Visible")));
            this.menuViewViewLogFilesRealtime.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewViewLogFilesRealtime.Click += new System.EventHandler(this.ViewRealtime_Clicked);
            // 
            // menuViewViewLogFilesAutodownload
            // 
            this.menuViewViewLogFilesAutodownload.Enabled = ((bool)(resources.GetObject("menuViewViewLogFilesAutodownload.Enabled")));
            this.menuViewViewLogFilesAutodownload.Index = 2;
            this.menuViewViewLogFilesAutodownload.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewViewLogFilesAutodownload.Shortcut")));
            this.menuViewViewLogFilesAutodownload.ShowShortcut = ((bool)(resources.GetObject("menuViewViewLogFilesAutodownload.ShowShortcut")));
            this.menuViewViewLogFilesAutodownload.StatusText = null;
            this.menuViewViewLogFilesAutodownload.Text = resources.GetString("menuViewViewLogFilesAutodownload.Text");
            this.menuViewViewLogFilesAutodownload.Visible = ((bool)(resources.GetObject("menuViewViewLogFilesAutodownload.Visible")));
            this.menuViewViewLogFilesAutodownload.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewViewLogFilesAutodownload.Click += new System.EventHandler(this.ViewAutodownload_Clicked);
            // 
            // menuViewViewLogFilesISafe
            // 
            this.menuViewViewLogFilesISafe.Enabled = ((bool)(resources.GetObject("menuViewViewLogFilesISafe.Enabled")));
            this.menuViewViewLogFilesISafe.Index = 3;
            this.menuViewViewLogFilesISafe.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewViewLogFilesISafe.Shortcut")));
            this.menuViewViewLogFilesISafe.ShowShortcut = ((bool)(resources.GetObject("menuViewViewLogFilesISafe.ShowShortcut")));
            this.menuViewViewLogFilesISafe.StatusText = null;
            this.menuViewViewLogFilesISafe.Text = resources.GetString("menuViewViewLogFilesISafe.Text");
            this.menuViewViewLogFilesISafe.Visible = ((bool)(resources.GetObject("menuViewViewLogFilesISafe.Visible")));
            this.menuViewViewLogFilesISafe.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuViewViewLogFilesISafe.Click += new System.EventHandler(this.ViewISafe_Clicked);
            // 
            // menuOptions
            // 
            this.menuOptions.Enabled = ((bool)(resources.GetObject("menuOptions.Enabled")));
            this.menuOptions.Index = 3;
            this.menuOptions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuOptionsProgram,
            this.menuOptionsRealtimeProtection,
            this.menuOptionsAlerting,
            this.menuOptionsSeparator1,
            this.menuOptionsOptionsWizard,
            this.menuOptionsMasterSeparator,
            this.menuOptionsMasterOptionsWizard,
            this.menuOptionsSeparator2,
            this.menuOptionsPasswordProtectedOptions});
            this.menuOptions.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuOptions.Shortcut")));
            this.menuOptions.ShowShortcut = ((bool)(resources.GetObject("menuOptions.ShowShortcut")));
            this.menuOptions.Text = resources.GetString("menuOptions.Text");
            this.menuOptions.Visible = ((bool)(resources.GetObject("menuOptions.Visible")));
            this.menuOptions.Popup += new System.EventHandler(this.menuOptions_Popup);
            this.menuOptions.Select += new System.EventHandler(this.AvFrame_MenuStart);
            // 
            // menuOptionsProgram
            // 
            this.menuOptionsProgram.Enabled = ((bool)(resources.GetObject("menuOptionsProgram.Enabled")));
            this.menuOptionsProgram.Index = 0;
            this.menuOptionsProgram.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuOptionsProgram.Shortcut")));
            this.menuOptionsProgram.ShowShortcut = ((bool)(resources.GetObject("menuOptionsProgram.ShowShortcut")));
            this.menuOptionsProgram.StatusText = null;
            this.menuOptionsProgram.Text = resources.GetString("menuOptionsProgram.Text");
            this.menuOptionsProgram.Visible = ((bool)(resources.GetObject("menuOptionsProgram.Visible")));
            this.menuOptionsProgram.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuOptionsProgram.Click += new System.EventHandler(this.OptionsProgram_Clicked);
            // 
            // menuOptionsRealtimeProtection
            // 
            this.menuOptionsRealtimeProtection.Enabled = ((bool)(resources.GetObject("menuOptionsRealtimeProtection.Enabled")));
            this.menuOptionsRealtimeProtection.Index = 1;
            this.menuOptionsRealtimeProtection.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuOptionsRealtimeProtection.Shortcut")));
            this.menuOptionsRealtimeProtection.ShowShortcut = ((bool)(resources.GetObject("menuOptionsRealtimeProtection.ShowShortcut")));
            this.menuOptionsRealtimeProtection.StatusText = null;
            this.menuOptionsRealtimeProtection.Text = resources.GetString("menuOptionsRealtimeProtection.Text");
            this.menuOptionsRealtimeProtection.Visible = ((bool)(resources.GetObject("menuOptionsRealtimeProtection.Visible")));
            this.menuOptionsRealtimeProtection.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuOptionsRealtimeProtection.Click += new System.EventHandler(this.OptionsRealtimeProtection_Clicked);
            // 
            // menuOptionsAlerting
            // 
            this.menuOptionsAlerting.Enabled = ((bool)(resources.GetObject("menuOptionsAlerting.Enabled")));
            this.menuOptionsAlerting.Index = 2;
            this.menuOptionsAlerting.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuOptionsAlerting.Shortcut")));
            this.menuOptionsAlerting.ShowShortcut = ((bool)(resources.GetObject("menuOptionsAlerting.ShowShortcut")));
            this.menuOptionsAlerting.StatusText = null;
            this.menuOptionsAlerting.Text = resources.GetString("menuOptionsAlerting.Text");
            this.menuOptionsAlerting.Visible = ((bool)(resources.GetObject("menuOptionsAlerting.Visible")));
            this.menuOptionsAlerting.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuOptionsAlerting.Click += new System.EventHandler(this.OptionsAlerting_Clicked);
            // 
            // menuOptionsSeparator1
            // 
            this.menuOptionsSeparator1.Enabled = ((bool)(resources.GetObject("menuOptionsSeparator1.Enabled")));
            this.menuOptionsSeparator1.Index = 3;
            this.menuOptionsSeparator1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuOptionsSeparator1.Shortcut")));
            this.menuOptionsSeparator1.ShowShortcut = ((bool)(resources.GetObject("menuOptionsSeparator1.ShowShortcut")));
            this.menuOptionsSeparator1.Text = resources.GetString("menuOptionsSeparator1.Text");
            this.menuOptionsSeparator1.Visible = ((bool)(resources.GetObject("menuOptionsSeparator1.Visible")));
            // 
            // menuOptionsOptionsWizard
            // 
            this.menuOptionsOptionsWizard.Enabled = ((bool)(resources.GetObject("menuOptionsOptionsWizard.Enabled")));
            this.menuOptionsOptionsWizard.Index = 4;
            this.menuOptionsOptionsWizard.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuOptionsOptionsWizard.Shortcut")));
            this.menuOptionsOptionsWizard.ShowShortcut = ((bool)(resources.GetObject("menuOptionsOptionsWizard.ShowShortcut")));
            this.menuOptionsOptionsWizard.StatusText = null;
            this.menuOptionsOptionsWizard.Text = resources.GetString("menuOptionsOptionsWizard.Text");
            this.menuOptionsOptionsWizard.Visible = ((bool)(resources.GetObject("menuOptionsOptionsWizard.Visible")));
            this.menuOptionsOptionsWizard.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuOptionsOptionsWizard.Click += new System.EventHandler(this.OptionsOptionsWizard_Clicked);
            // 
            // menuOptionsMasterSeparator
            // 
            this.menuOptionsMasterSeparator.Enabled = ((bool)(resources.GetObject("menuOptionsMasterSeparator.Enabled")));
            this.menuOptionsMasterSeparator.Index = 5;
            this.menuOptionsMasterSeparator.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuOptionsMasterSeparator.Shortcut")));
            this.menuOptionsMasterSeparator.ShowShortcut = ((bool)(resources.GetObject("menuOptionsMasterSeparator.ShowShortcut")));
            this.menuOptionsMasterSeparator.Text = resources.GetString("menuOptionsMasterSeparator.Text");
            this.menuOptionsMasterSeparator.Visible = ((bool)(resources.GetObject("menuOptionsMasterSeparator.Visible")));
            // 
            // menuOptionsMasterOptionsWizard
            // 
            this.menuOptionsMasterOptionsWizard.Enabled = ((bool)(resources.GetObject("menuOptionsMasterOptionsWizard.Enabled")));
            this.menuOptionsMasterOptionsWizard.Index = 6;
            this.menuOptionsMasterOptionsWizard.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuOptionsMasterOptionsWizard.Shortcut")));
            this.menuOptionsMasterOptionsWizard.ShowShortcut = ((bool)(resources.GetObject("menuOptionsMasterOptionsWizard.ShowShortcut")));
            this.menuOptionsMasterOptionsWizard.StatusText = null;
            this.menuOptionsMasterOptionsWizard.Text = resources.GetString("menuOptionsMasterOptionsWizard.Text");
            this.menuOptionsMasterOptionsWizard.Visible = ((bool)(resources.GetObject("menuOptionsMasterOptionsWizard.Visible")));
            this.menuOptionsMasterOptionsWizard.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuOptionsMasterOptionsWizard.Click += new System.EventHandler(this.OptionsMasterOptionsWizard_Clicked);
            // 
            // menuOptionsSeparator2
            // 
            this.menuOptionsSeparator2.Enabled = ((bool)(resources.GetObject("menuOptionsSeparator2.Enabled")));
            this.menuOptionsSeparator2.Index = 7;
            this.menuOptionsSeparator2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuOptionsSeparator2.Shortcut")));
            this.menuOptionsSeparator2.ShowShortcut = ((bool)(resources.GetObject("menuOptionsSeparator2.ShowShortcut")));
            this.menuOptionsSeparator2.Text = resources.GetString("menuOptionsSeparator2.Text");
            this.menuOptionsSeparator2.Visible = ((bool)(resources.GetObject("menuOptionsSeparator2.Visible")));
            // 
            // menuOptionsPasswordProtectedOptions
            // 
            this.menuOptionsPasswordProtectedOptions.Enabled = ((bool)(resources.GetObject("menuOptionsPasswordProtectedOptions.Enabled")));
            this.menuOptionsPasswordProtectedOptions.Index = 8;
            this.menuOptionsPasswordProtectedOptions.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuOptionsPasswordProtectedOptions.Shortcut")));
            this.menuOptionsPasswordProtectedOptions.ShowShortcut = ((bool)(resources.GetObject("menuOptionsPasswordProtectedOptions.ShowShortcut")));
            this.menuOptionsPasswordProtectedOptions.StatusText = null;
            this.menuOptionsPasswordProtectedOptions.Text = resources.GetString("menuOptionsPasswordProtectedOptions.Text");
            this.menuOptionsPasswordProtectedOptions.Visible = ((bool)(resources.GetObject("menuOptionsPasswordProtectedOptions.Visible")));
            this.menuOptionsPasswordProtectedOptions.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuOptionsPasswordProtectedOptions.Click += new System.EventHandler(this.OptionsPasswordProtectedOptions_Clicked);
            // 
            // menuTools
            // 
            this.menuTools.Enabled = ((bool)(resources.GetObject("menuTools.Enabled")));
            this.menuTools.Index = 4;
            this.menuTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuToolsRecordTemplates,
            this.menuToolsReferenceDisk,
            this.menuToolsEmergency,
            this.menuToolsChangePassword,
            this.menuToolsAutoDownload,
            this.menuToolsMasterAutoDownload});
            this.menuTools.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuTools.Shortcut")));
            this.menuTools.ShowShortcut = ((bool)(resources.GetObject("menuTools.ShowShortcut")));
            this.menuTools.Text = resources.GetString("menuTools.Text");
            this.menuTools.Visible = ((bool)(resources.GetObject("menuTools.Visible")));
            this.menuTools.Select += new System.EventHandler(this.AvFrame_MenuStart);
            // 
            // menuToolsRecordTemplates
            // 
            this.menuToolsRecordTemplates.Enabled = ((bool)(resources.GetObject("menuToolsRecordTemplates.Enabled")));
            this.menuToolsRecordTemplates.Index = 0;
            this.menuToolsRecordTemplates.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuToolsRecordTemplates.Shortcut")));
            this.menuToolsRecordTemplates.ShowShortcut = ((bool)(resources.GetObject("menuToolsRecordTemplates.ShowShortcut")));
            this.menuToolsRecordTemplates.StatusText = null;
            this.menuToolsRecordTemplates.Text = resources.GetString("menuToolsRecordTemplates.Text");
            this.menuToolsRecordTemplates.Visible = ((bool)(resources.GetObject("menuToolsRecordTemplates.Visible")));
            this.menuToolsRecordTemplates.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuToolsRecordTemplates.Click += new System.EventHandler(this.ToolsRecordTemplates_Clicked);
            // 
            // menuToolsReferenceDisk
            // 
            this.menuToolsReferenceDisk.Enabled = ((bool)(resources.GetObject("menuToolsReferenceDisk.Enabled")));
            this.menuToolsReferenceDisk.Index = 1;
            this.menuToolsReferenceDisk.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuToolsReferenceDisk.Shortcut")));
            this.menuToolsReferenceDisk.ShowShortcut = ((bool)(resources.GetObject("menuToolsReferenceDisk.ShowShortcut")));
            this.menuToolsReferenceDisk.StatusText = null;
            this.menuToolsReferenceDisk.Text = resources.GetString("menuToolsReferenceDisk.Text");
            this.menuToolsReferenceDisk.Visible = ((bool)(resources.GetObject("menuToolsReferenceDisk.Visible")));
            this.menuToolsReferenceDisk.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuToolsReferenceDisk.Click += new System.EventHandler(this.ToolsReferenceDisk_Clicked);
            // 
            // menuToolsEmergency
            // 
            this.menuToolsEmergency.Enabled = ((bool)(resources.GetObject("menuToolsEmergency.Enabled")));
            this.menuToolsEmergency.Index = 2;
            this.menuToolsEmergency.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuToolsEmergency.Shortcut")));
            this.menuToolsEmergency.ShowShortcut = ((bool)(resources.GetObject("menuToolsEmergency.ShowShortcut")));
            this.menuToolsEmergency.StatusText = null;
            this.menuToolsEmergency.Text = resources.GetString("menuToolsEmergency.Text");
            this.menuToolsEmergency.Visible = ((bool)(resources.GetObject("menuToolsEmergency.Visible")));
            this.menuToolsEmergency.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuToolsEmergency.Click += new System.EventHandler(this.ToolsEmergency_Clicked);
            // 
            // menuToolsChangePassword
            // 
            this.menuToolsChangePassword.Enabled = ((bool)(resources.GetObject("menuToolsChangePassword.Enabled")));
            this.menuToolsChangePassword.Index = 3;
            this.menuToolsChangePassword.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuToolsChangePassword.Shortcut")));
            this.menuToolsChangePassword.ShowShortcut = ((bool)(resources.GetObject("menuToolsChangePassword.ShowShortcut")));
            this.menuToolsChangePassword.StatusText = null;
            this.menuToolsChangePassword.Text = resources.GetString("menuToolsChangePassword.Text");
            this.menuToolsChangePassword.Visible = ((bool)(resources.GetObject("menuToolsChangePassword.Visible")));
            this.menuToolsChangePassword.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuToolsChangePassword.Click += new System.EventHandler(this.ToolsChangePassword_Clicked);
            // 
            // menuToolsAutoDownload
            // 
            this.menuToolsAutoDownload.Enabled = ((bool)(resources.GetObject("menuToolsAutoDownload.Enabled")));
            this.menuToolsAutoDownload.Index = 4;
            this.menuToolsAutoDownload.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuToolsAutoDownload.Shortcut")));
            this.menuToolsAutoDownload.ShowShortcut = ((bool)(resources.GetObject("menuToolsAutoDownload.ShowShortcut")));
            this.menuToolsAutoDownload.StatusText = null;
            this.menuToolsAutoDownload.Text = resources.GetString("menuToolsAutoDownload.Text");
            this.menuToolsAutoDownload.Visible = ((bool)(resources.GetObject("menuToolsAutoDownload.Visible")));
            this.menuToolsAutoDownload.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuToolsAutoDownload.Click += new System.EventHandler(this.ToolsAutoDownload_Clicked);
            // 
            // menuToolsMasterAutoDownload
            // 
            this.menuToolsMasterAutoDownload.Enabled = ((bool)(resources.GetObject("menuToolsMasterAutoDownload.Enabled")));
            this.menuToolsMasterAutoDownload.Index = 5;
            this.menuToolsMasterAutoDownload.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuToolsMasterAutoDownload.Shortcut")));
            this.menuToolsMasterAutoDownload.ShowShortcut = ((bool)(resources.GetObject("menuToolsMasterAutoDownload.ShowShortcut")));
            this.menuToolsMasterAutoDownload.StatusText = null;
            this.menuToolsMasterAutoDownload.Text = resources.GetString("menuToolsMasterAutoDownload.Text");
            this.menuToolsMasterAutoDownload.Visible = ((bool)(resources.GetObject("menuToolsMasterAutoDownload.Visible")));
            this.menuToolsMasterAutoDownload.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuToolsMasterAutoDownload.Click += new System.EventHandler(this.ToolsMasterAutoDownload_Clicked);
            // 
            // menuWindow
            // 
            this.menuWindow.Enabled = ((bool)(resources.GetObject("menuWindow.Enabled")));
            this.menuWindow.Index = 5;
            this.menuWindow.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuWindowBrowser,
            this.menuWindowReport,
            this.menuWindowDirectoryTree});
            this.menuWindow.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuWindow.Shortcut")));
            this.menuWindow.ShowShortcut = ((bool)(resources.GetObject("menuWindow.ShowShortcut")));
            this.menuWindow.Text = resources.GetString("menuWindow.Text");
            this.menuWindow.Visible = ((bool)(resources.GetObject("menuWindow.Visible")));
            this.menuWindow.Popup += new System.EventHandler(this.menuWindow_Popup);
            this.menuWindow.Select += new System.EventHandler(this.AvFrame_MenuStart);
            // 
            // menuWindowBrowser
            // 
            this.menuWindowBrowser.Enabled = ((bool)(resources.GetObject("menuWindowBrowser.Enabled")));
            this.menuWindowBrowser.Index = 0;
            this.menuWindowBrowser.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuWindowBrowser.Shortcut")));
            this.menuWindowBrowser.ShowShortcut = ((bool)(resources.GetObject("menuWindowBrowser.ShowShortcut")));
            this.menuWindowBrowser.StatusText = null;
            this.menuWindowBrowser.Text = resources.GetString("menuWindowBrowser.Text");
            this.menuWindowBrowser.Visible = ((bool)(resources.GetObject("menuWindowBrowser.Visible")));
            this.menuWindowBrowser.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuWindowBrowser.Click += new System.EventHandler(this.WindowBrowser_Clicked);
            // 
            // menuWindowReport
            // 
            this.menuWindowReport.Enabled = ((bool)(resources.GetObject("menuWindowReport.Enabled")));
            this.menuWindowReport.Index = 1;
            this.menuWindowReport.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuWindowReport.Shortcut")));
            this.menuWindowReport.ShowShortcut = ((bool)(resources.GetObject("menuWindowReport.ShowShortcut")));
            this.menuWindowReport.StatusText = null;
            this.menuWindowReport.Text = resources.GetString("menuWindowReport.Text");
            this.menuWindowReport.Visible = ((bool)(resources.GetObject("menuWindowReport.Visible")));
            this.menuWindowReport.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuWindowReport.Click += new System.EventHandler(this.WindowReport_Clicked);
            // 
            // menuWindowDirectoryTree
            // 
            this.menuWindowDirectoryTree.Enabled = ((bool)(resources.GetObject("menuWindowDirectoryTree.Enabled")));
            this.menuWindowDirectoryTree.Index = 2;
            this.menuWindowDirectoryTree.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuWindowDirectoryTree.Shortcut")));
            this.menuWindowDirectoryTree.ShowShortcut = ((bool)(resources.GetObject("menuWindowDirectoryTree.ShowShortcut")));
            this.menuWindowDirectoryTree.StatusText = null;
            this.menuWindowDirectoryTree.Text = resources.GetString("menuWindowDirectoryTree.Text");
            this.menuWindowDirectoryTree.Visible = ((bool)(resources.GetObject("menuWindowDirectoryTree.Visible")));
            this.menuWindowDirectoryTree.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuWindowDirectoryTree.Click += new System.EventHandler(this.WindowDirectoryTree_Clicked);
            // 
            // menuHelp
            // 
            this.menuHelp.Enabled = ((bool)(resources.GetObject("menuHelp.Enabled")));
            this.menuHelp.Index = 6;
            this.menuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuHelpHelpTopics,
            this.menuHelpVirusInformation,
            this.menuHelpSeparator,
            this.menuHelpEZReport,
            this.menuHelpAbout});
            this.menuHelp.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuHelp.Shortcut")));
            this.menuHelp.ShowShortcut = ((bool)(resources.GetObject("menuHelp.ShowShortcut")));
            this.menuHelp.Text = resources.GetString("menuHelp.Text");
            this.menuHelp.Visible = ((bool)(resources.GetObject("menuHelp.Visible")));
            this.menuHelp.Select += new System.EventHandler(this.AvFrame_MenuStart);
            // 
            // menuHelpHelpTopics
            // 
            this.menuHelpHelpTopics.Enabled = ((bool)(resources.GetObject("menuHelpHelpTopics.Enabled")));
            this.menuHelpHelpTopics.Index = 0;
            this.menuHelpHelpTopics.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuHelpHelpTopics.Shortcut")));
            this.menuHelpHelpTopics.ShowShortcut = ((bool)(resources.GetObject("menuHelpHelpTopics.ShowShortcut")));
            this.menuHelpHelpTopics.StatusText = null;
            this.menuHelpHelpTopics.Text = resources.GetString("menuHelpHelpTopics.Text");
            this.menuHelpHelpTopics.Visible = ((bool)(resources.GetObject("menuHelpHelpTopics.Visible")));
            this.menuHelpHelpTopics.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuHelpHelpTopics.Click += new System.EventHandler(this.HelpHelpTopics_Clicked);
            // 
            // menuHelpVirusInformation
            // 
            this.menuHelpVirusInformation.Enabled = ((bool)(resources.GetObject("menuHelpVirusInformation.Enabled")));
            this.menuHelpVirusInformation.Index = 1;
            this.menuHelpVirusInformation.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuHelpVirusInformation.Shortcut")));
            this.menuHelpVirusInformation.ShowShortcut = ((bool)(resources.GetObject("menuHelpVirusInformation.ShowShortcut")));
            this.menuHelpVirusInformation.StatusText = null;
            this.menuHelpVirusInformation.Text = resources.GetString("menuHelpVirusInformation.Text");
            this.menuHelpVirusInformation.Visible = ((bool)(resources.GetObject("menuHelpVirusInformation.Visible")));
            this.menuHelpVirusInformation.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuHelpVirusInformation.Click += new System.EventHandler(this.HelpVirusInformation_Clicked);
            // 
            // menuHelpSeparator
            // 
            this.menuHelpSeparator.Enabled = ((bool)(resources.GetObject("menuHelpSeparator.Enabled")));
            this.menuHelpSeparator.Index = 2;
            this.menuHelpSeparator.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuHelpSeparator.Shortcut")));
            this.menuHelpSeparator.ShowShortcut = ((bool)(resources.GetObject("menuHelpSeparator.ShowShortcut")));
            this.menuHelpSeparator.Text = resources.GetString("menuHelpSeparator.Text");
            this.menuHelpSeparator.Visible = ((bool)(resources.GetObject("menuHelpSeparator.Visible")));
            // 
            // menuHelpEZReport
            // 
            this.menuHelpEZReport.Enabled = ((bool)(resources.GetObject("menuHelpEZReport.Enabled")));
            this.menuHelpEZReport.Index = 3;
            this.menuHelpEZReport.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuHelpEZReport.Shortcut")));
            this.menuHelpEZReport.ShowShortcut = ((bool)(resources.GetObject("menuHelpEZReport.ShowShortcut")));
            this.menuHelpEZReport.StatusText = null;
            this.menuHelpEZReport.Text = resources.GetString("menuHelpEZReport.Text");
            this.menuHelpEZReport.Visible = ((bool)(resources.GetObject("menuHelpEZReport.Visible")));
            this.menuHelpEZReport.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuHelpEZReport.Click += new System.EventHandler(this.HelpEZReport_Clicked);
            // 
            // menuHelpAbout
            // 
            this.menuHelpAbout.Enabled = ((bool)(resources.GetObject("menuHelpAbout.Enabled")));
            this.menuHelpAbout.Index = 4;
            this.menuHelpAbout.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuHelpAbout.Shortcut")));
            this.menuHelpAbout.ShowShortcut = ((bool)(resources.GetObject("menuHelpAbout.ShowShortcut")));
            this.menuHelpAbout.StatusText = null;
            this.menuHelpAbout.Text = resources.GetString("menuHelpAbout.Text");
            this.menuHelpAbout.Visible = ((bool)(resources.GetObject("menuHelpAbout.Visible")));
            this.menuHelpAbout.Select += new System.EventHandler(this.MenuItem_Select);
            this.menuHelpAbout.Click += new System.EventHandler(this.HelpAbout_Clicked);
            // 
            // toolBar
            // 
            this.toolBar.AccessibleDescription = resources.GetString("toolBar.AccessibleDescription");
            this.toolBar.AccessibleName = resources.GetString("toolBar.AccessibleName");
            this.toolBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("toolBar.Anchor")));
            this.toolBar.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("toolBar.Appearance")));
            this.toolBar.AutoSize = ((bool)(resources.GetObject("toolBar.AutoSize")));
            this.toolBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolBar.BackgroundImage")));
            this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarSeparator1,
            this.toolBarButtonDirectoryTree,
            this.toolBarSeparator2,
            this.toolBarButtonUpOneLevel,
            this.toolBarSeparator3,
            this.toolBarButtonViewLargeIcons,
            this.toolBarButtonViewSmallIcons,
            this.toolBarButtonViewList,
            this.toolBarButtonViewDetails,
            this.toolBarSeparator4,
            this.toolBarButtonProgramOptions,
            this.toolBarButtonViewScanLogFile,
            this.toolBarSeparator5,
            this.toolBarButtonGo,
            this.toolBarButtonStop});
            this.toolBar.ButtonSize = ((System.Drawing.Size)(resources.GetObject("toolBar.ButtonSize")));
            this.toolBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("toolBar.Dock")));
            this.toolBar.DropDownArrows = ((bool)(resources.GetObject("toolBar.DropDownArrows")));
            this.toolBar.Enabled = ((bool)(resources.GetObject("toolBar.Enabled")));
            this.toolBar.Font = ((System.Drawing.Font)(resources.GetObject("toolBar.Font")));
            this.toolBar.ImageList = this.toolbarImageList;
            this.toolBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("toolBar.ImeMode")));
            this.toolBar.Location = ((System.Drawing.Point)(resources.GetObject("toolBar.Location")));
            this.toolBar.Name = "toolBar";
            this.toolBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("toolBar.RightToLeft")));
            this.toolBar.ShowToolTips = ((bool)(resources.GetObject("toolBar.ShowToolTips")));
            this.toolBar.Size = ((System.Drawing.Size)(resources.GetObject("toolBar.Size")));
            this.toolBar.TabIndex = ((int)(resources.GetObject("toolBar.TabIndex")));
            this.toolBar.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("toolBar.TextAlign")));
            this.toolBar.Visible = ((bool)(resources.GetObject("toolBar.Visible")));
            this.toolBar.Wrappable = ((bool)(resources.GetObject("toolBar.Wrappable")));
            this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
            // 
            // toolBarSeparator1
            // 
            this.toolBarSeparator1.Enabled = ((bool)(resources.GetObject("toolBarSeparator1.Enabled")));
            this.toolBarSeparator1.ImageIndex = ((int)(resources.GetObject("toolBarSeparator1.ImageIndex")));
            this.toolBarSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.toolBarSeparator1.Text = resources.GetString("toolBarSeparator1.Text");
            this.toolBarSeparator1.ToolTipText = resources.GetString("toolBarSeparator1.ToolTipText");
            this.toolBarSeparator1.Visible = ((bool)(resources.GetObject("toolBarSeparator1.Visible")));
            // 
            // toolBarButtonDirectoryTree
            // 
            this.toolBarButtonDirectoryTree.Enabled = ((bool)(resources.GetObject("toolBarButtonDirectoryTree.Enabled")));
            this.toolBarButtonDirectoryTree.ImageIndex = ((int)(resources.GetObject("toolBarButtonDirectoryTree.ImageIndex")));
            this.toolBarButtonDirectoryTree.Pushed = true;
            this.toolBarButtonDirectoryTree.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.toolBarButtonDirectoryTree.Text = resources.GetString("toolBarButtonDirectoryTree.Text");
            this.toolBarButtonDirectoryTree.ToolTipText = resources.GetString("toolBarButtonDirectoryTree.ToolTipText");
            this.toolBarButtonDirectoryTree.Visible = ((bool)(resources.GetObject("toolBarButtonDirectoryTree.Visible")));
            // 
            // toolBarSeparator2
            // 
            this.toolBarSeparator2.Enabled = ((bool)(resources.GetObject("toolBarSeparator2.Enabled")));
            this.toolBarSeparator2.ImageIndex = ((int)(resources.GetObject("toolBarSeparator2.ImageIndex")));
            this.toolBarSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.toolBarSeparator2.Text = resources.GetString("toolBarSeparator2.Text");
            this.toolBarSeparator2.ToolTipText = resources.GetString("toolBarSeparator2.ToolTipText");
            this.toolBarSeparator2.Visible = ((bool)(resources.GetObject("toolBarSeparator2.Visible")));
            // 
            // toolBarButtonUpOneLevel
            // 
            this.toolBarButtonUpOneLevel.Enabled = ((bool)(resources.GetObject("toolBarButtonUpOneLevel.Enabled")));
            this.toolBarButtonUpOneLevel.ImageIndex = ((int)(resources.GetObject("toolBarButtonUpOneLevel.ImageIndex")));
            this.toolBarButtonUpOneLevel.Text = resources.GetString("toolBarButtonUpOneLevel.Text");
            this.toolBarButtonUpOneLevel.ToolTipText = resources.GetString("toolBarButtonUpOneLevel.ToolTipText");
            this.toolBarButtonUpOneLevel.Visible = ((bool)(resources.GetObject("toolBarButtonUpOneLevel.Visible")));
            // 
            // toolBarSeparator3
            // 
            this.toolBarSeparator3.Enabled = ((bool)(resources.GetObject("toolBarSeparator3.Enabled")));
            this.toolBarSeparator3.ImageIndex = ((int)(resources.GetObject("toolBarSeparator3.ImageIndex")));
            this.toolBarSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.toolBarSeparator3.Text = resources.GetString("toolBarSeparator3.Text");
            this.toolBarSeparator3.ToolTipText = resources.GetString("toolBarSeparator3.ToolTipText");
            this.toolBarSeparator3.Visible = ((bool)(resources.GetObject("toolBarSeparator3.Visible")));
            // 
            // toolBarButtonViewLargeIcons
            // 
            this.toolBarButtonViewLargeIcons.Enabled = ((bool)(resources.GetObject("toolBarButtonViewLargeIcons.Enabled")));
            this.toolBarButtonViewLargeIcons.ImageIndex = ((int)(resources.GetObject("toolBarButtonViewLargeIcons.ImageIndex")));
            this.toolBarButtonViewLargeIcons.Pushed = true;
            this.toolBarButtonViewLargeIcons.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.toolBarButtonViewLargeIcons.Text = resources.GetString("toolBarButtonViewLargeIcons.Text");
            this.toolBarButtonViewLargeIcons.ToolTipText = resources.GetString("toolBarButtonViewLargeIcons.ToolTipText");
            this.toolBarButtonViewLargeIcons.Visible = ((bool)(resources.GetObject("toolBarButtonViewLargeIcons.Visible")));
            // 
            // toolBarButtonViewSmallIcons
            // 
            this.toolBarButtonViewSmallIcons.Enabled = ((bool)(resources.GetObject("toolBarButtonViewSmallIcons.Enabled")));
            this.toolBarButtonViewSmallIcons.ImageIndex = ((int)(resources.GetObject("toolBarButtonViewSmallIcons.ImageIndex")));
            this.toolBarButtonViewSmallIcons.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.toolBarButtonViewSmallIcons.Text = resources.GetString("toolBarButtonViewSmallIcons.Text");
            this.toolBarButtonViewSmallIcons.ToolTipText = resources.GetString("toolBarButtonViewSmallIcons.ToolTipText");
            this.toolBarButtonViewSmallIcons.Visible = ((bool)(resources.GetObject("toolBarButtonViewSmallIcons.Visible")));
            // 
            // toolBarButtonViewList
            // 
            this.toolBarButtonViewList.Enabled = ((bool)(resources.GetObject("toolBarButtonViewList.Enabled")));
            this.toolBarButtonViewList.ImageIndex = ((int)(resources.GetObject("toolBarButtonViewList.ImageIndex")));
            this.toolBarButtonViewList.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.toolBarButtonViewList.Text = resources.GetString("toolBarButtonViewList.Text");
            this.toolBarButtonViewList.ToolTipText = resources.GetString("toolBarButtonViewList.ToolTipText");
            this.toolBarButtonViewList.Visible = ((bool)(resources.GetObject("toolBarButtonViewList.Visible")));
            // 
            // toolBarButtonViewDetails
            // 
            this.toolBarButtonViewDetails.Enabled = ((bool)(resources.GetObject("toolBarButtonViewDetails.Enabled")));
            this.toolBarButtonViewDetails.ImageIndex = ((int)(resources.GetObject("toolBarButtonViewDetails.ImageIndex")));
            this.toolBarButtonViewDetails.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.toolBarButtonViewDetails.Text = resources.GetString("toolBarButtonViewDetails.Text");
            this.toolBarButtonViewDetails.ToolTipText = resources.GetString("toolBarButtonViewDetails.ToolTipText");
            this.toolBarButtonViewDetails.Visible = ((bool)(resources.GetObject("toolBarButtonViewDetails.Visible")));
            // 
            // toolBarSeparator4
            // 
            this.toolBarSeparator4.Enabled = ((bool)(resources.GetObject("toolBarSeparator4.Enabled")));
            this.toolBarSeparator4.ImageIndex = ((int)(resources.GetObject("toolBarSeparator4.ImageIndex")));
            this.toolBarSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.toolBarSeparator4.Text = resources.GetString("toolBarSeparator4.Text");
            this.toolBarSeparator4.ToolTipText = resources.GetString("toolBarSeparator4.ToolTipText");
            this.toolBarSeparator4.Visible = ((bool)(resources.GetObject("toolBarSeparator4.Visible")));
            // 
            // toolBarButtonProgramOptions
            // 
            this.toolBarButtonProgramOptions.Enabled = ((bool)(resources.GetObject("toolBarButtonProgramOptions.Enabled")));
            this.toolBarButtonProgramOptions.ImageIndex = ((int)(resources.GetObject("toolBarButtonProgramOptions.ImageIndex")));
            this.toolBarButtonProgramOptions.Text = resources.GetString("toolBarButtonProgramOptions.Text");
            this.toolBarButtonProgramOptions.ToolTipText = resources.GetString("toolBarButtonProgramOptions.ToolTipText");
            this.toolBarButtonProgramOptions.Visible = ((bool)(resources.GetObject("toolBarButtonProgramOptions.Visible")));
            // 
            // toolBarButtonViewScanLogFile
            // 
            this.toolBarButtonViewScanLogFile.Enabled = ((bool)(resources.GetObject("toolBarButtonViewScanLogFile.Enabled")));
            this.toolBarButtonViewScanLogFile.ImageIndex = ((int)(resources.GetObject("toolBarButtonViewScanLogFile.ImageIndex")));
            this.toolBarButtonViewScanLogFile.Text = resources.GetString("toolBarButtonViewScanLogFile.Text");
            this.toolBarButtonViewScanLogFile.ToolTipText = resources.GetString("toolBarButtonViewScanLogFile.ToolTipText");
            this.toolBarButtonViewScanLogFile.Visible = ((bool)(resources.GetObject("toolBarButtonViewScanLogFile.Visible")));
            // 
            // toolBarSeparator5
            // 
            this.toolBarSeparator5.Enabled = ((bool)(resources.GetObject("toolBarSeparator5.Enabled")));
            this.toolBarSeparator5.ImageIndex = ((int)(resources.GetObject("toolBarSeparator5.ImageIndex")));
            this.toolBarSeparator5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.toolBarSeparator5.Text = resources.GetString("toolBarSeparator5.Text");
            this.toolBarSeparator5.ToolTipText = resources.GetString("toolBarSeparator5.ToolTipText");
            this.toolBarSeparator5.Visible = ((bool)(resources.GetObject("toolBarSeparator5.Visible")));
            // 
            // toolBarButtonGo
            // 
            this.toolBarButtonGo.Enabled = ((bool)(resources.GetObject("toolBarButtonGo.Enabled")));
            this.toolBarButtonGo.ImageIndex = ((int)(resources.GetObject("toolBarButtonGo.ImageIndex")));
            this.toolBarButtonGo.Text = resources.GetString("toolBarButtonGo.Text");
            this.toolBarButtonGo.ToolTipText = resources.GetString("toolBarButtonGo.ToolTipText");
            this.toolBarButtonGo.Visible = ((bool)(resources.GetObject("toolBarButtonGo.Visible")));
            // 
            // toolBarButtonStop
            // 
            this.toolBarButtonStop.Enabled = ((bool)(resources.GetObject("toolBarButtonStop.Enabled")));
            this.toolBarButtonStop.ImageIndex = ((int)(resources.GetObject("toolBarButtonStop.ImageIndex")));
            this.toolBarButtonStop.Text = resources.GetString("toolBarButtonStop.Text");
            this.toolBarButtonStop.ToolTipText = resources.GetString("toolBarButtonStop.ToolTipText");
            this.toolBarButtonStop.Visible = ((bool)(resources.GetObject("toolBarButtonStop.Visible")));
            // 
            // browser
            // 
            this.browser.AccessibleDescription = resources.GetString("browser.AccessibleDescription");
            this.browser.AccessibleName = resources.GetString("browser.AccessibleName");
            this.browser.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("browser.Anchor")));
            this.browser.AutoScroll = ((bool)(resources.GetObject("browser.AutoScroll")));
            this.browser.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("browser.AutoScrollMargin")));
            this.browser.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("browser.AutoScrollMinSize")));
            this.browser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("browser.BackgroundImage")));
            this.browser.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("browser.Dock")));
            this.browser.Enabled = ((bool)(resources.GetObject("browser.Enabled")));
            this.browser.Font = ((System.Drawing.Font)(resources.GetObject("browser.Font")));
            this.browser.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("browser.ImeMode")));
            this.browser.Location = ((System.Drawing.Point)(resources.GetObject("browser.Location")));
            this.browser.Name = "browser";
            this.browser.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("browser.RightToLeft")));
            this.browser.Size = ((System.Drawing.Size)(resources.GetObject("browser.Size")));
            this.browser.TabIndex = ((int)(resources.GetObject("browser.TabIndex")));
            this.browser.Visible = ((bool)(resources.GetObject("browser.Visible")));
            // 
            // AvFrame
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.report);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.hSplitter);
            this.Controls.Add(this.browser);
            this.Controls.Add(this.toolBar);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.Menu = this.mainMenu;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "AvFrame";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Resize += new System.EventHandler(this.AvFrame_Resize);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.AvFrame_Closing);
            this.Activated += new System.EventHandler(this.AvFrame_Activated);
            this.MenuStart += new System.EventHandler(this.AvFrame_MenuStart);
            this.MenuComplete += new System.EventHandler(this.AvFrame_MenuComplete);
            ((System.ComponentModel.ISupportInitialize)(this.filePanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scannedPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infectedPanel)).EndInit();
            this.ResumeLayout(false);

		}

		public Browser Browser
		{
			get
			{
				return browser;
			}
		}

		/// <summary>
		/// Becomes true only in AvFrame_Closing, when the user chooses to exit during a scan, just
		/// before the scan is aborted.
		/// </summary>
		public bool IsShuttingDown
		{
			get
			{
				return isShuttingDown;
			}
		}

		private void RestoreRegistrySettings()
		{
			// Sets the splitter from the saved height ratio before any other state is restored.
			RepositionHSplitterBar();

			browser.RestoreRegistrySettings();

			// Starts from large icons, so that the click below always moves from a known state. If
			// the saved style is LargeIcon, the click just applies it again.
			menuViewLargeIcons.Checked = toolBarButtonViewLargeIcons.Pushed = true;

			// Styles other than the four handled ones give null, and the window then stays in
			// large icons.
			AvMenuItem view = MenuItemForBrowserStyle(AvRegistry.BrowserStyle);
			if (view != null)
				view.PerformClick();

			// The tree starts checked, and UpdateUIViewDirectoryTree inverts the check on each
			// click, so one click hides it exactly when the saved setting says it was hidden.
			menuViewDirectoryTree.Checked = toolBarButtonDirectoryTree.Pushed = true;
			if (!AvRegistry.TreeView)
				menuViewDirectoryTree.PerformClick();

			menuViewAllIcons.Checked = AvRegistry.AllIcons;
		}

		private void InitializeMenus()
		{
			// The options are read once here; the password check mark and the auto-download item
			// reflect them only as they stood at startup.
			VetConf.typeVet_Options vetOptions = VetConf.getVetOptions();
			
			menuOptionsPasswordProtectedOptions.Checked = vetOptions.Window.bOptionsPassword;
			
			menuToolsAutoDownload.Enabled = vetOptions.Report.bEnableActive;

			// Only a nonzero EnableConsole value read as int (a REG_DWORD) counts as a master. A
			// missing key, another value type or any exception removes the master items.
			bool bSystemHasMaster = false;
			// key starts as the LocalMachine root and is then replaced by the subkey; the finally
			// block closes whichever key it holds at that moment.
			RegistryKey key = Registry.LocalMachine;
			try
			{
				key = key.OpenSubKey("Software\\EvbeRex\\Anti-Virus\\Master");
				if (key != null)
				{
					object o = key.GetValue("EnableConsole");
					if (o is int)
						bSystemHasMaster = ((int)key.GetValue("EnableConsole")) != 0;
				}
			}
			catch
			{
				bSystemHasMaster = false;
			}
			finally
			{
				if (key != null)
					key.Close();
			}

			// The items are removed rather than hidden. Taking the separator out as well keeps the
			// Options menu from showing two separators in a row.
			if (!bSystemHasMaster)
			{
				menuOptions.MenuItems.Remove(menuOptionsMasterSeparator);
				menuOptions.MenuItems.Remove(menuOptionsMasterOptionsWizard);
				menuTools.MenuItems.Remove(menuToolsMasterAutoDownload);
			}
		}

		/// <summary>
		/// Each text is looked up by message id. MenuItem_Select shows it in the file panel, and
		/// InitializeToolbar copies it into the tooltips. Separators and top-level menus get none.
		/// </summary>
		private void InitializeMenuStatusBarText()
		{
			menuFileGo                  .StatusText = NetVetMessage.GetMessageText("IDM_SCAN");
			menuFileStop                .StatusText = NetVetMessage.GetMessageText("IDM_STOP");
			menuFileExit                .StatusText = NetVetMessage.GetMessageText("IDM_EXIT");

			menuEditCopy                .StatusText = NetVetMessage.GetMessageText("IDM_EDITCOPY");
			menuEditSelectAll           .StatusText = NetVetMessage.GetMessageText("IDM_EDIT_SELECTALL");
			menuEditInvertSelection     .StatusText = NetVetMessage.GetMessageText("IDM_EDIT_INVERT_SELECTION");

			menuViewLargeIcons          .StatusText = NetVetMessage.GetMessageText("IDM_LARGEICONS");
			menuViewSmallIcons          .StatusText = NetVetMessage.GetMessageText("IDM_SMALLICONS");
			menuViewList                .StatusText = NetVetMessage.GetMessageText("IDM_LIST");
			menuViewDetails             .StatusText = NetVetMessage.GetMessageText("IDM_DETAILS");
			
			menuViewArrangeIconsByName      .StatusText = NetVetMessage.GetMessageText("IDM_VIEW_ARRANGEICONS_0");
			menuViewArrangeIconsBySizeF     .StatusText = NetVetMessage.GetMessageText("IDM_VIEW_ARRANGEICONS_1");
			menuViewArrangeIconsByTypeF     .StatusText = NetVetMessage.GetMessageText("IDM_VIEW_ARRANGEICONS_2");
			menuViewArrangeIconsByDateF     .StatusText = NetVetMessage.GetMessageText("IDM_VIEW_ARRANGEICONS_3");
			menuViewArrangeIconsByDriveLetter.StatusText = NetVetMessage.GetMessageText("IDM_VIEW_ARRANGEICONS_0");
			menuViewArrangeIconsByTypeD     .StatusText = NetVetMessage.GetMessageText("IDM_VIEW_ARRANGEICONS_2");
			menuViewArrangeIconsBySizeD     .StatusText = NetVetMessage.GetMessageText("IDM_VIEW_ARRANGEICONS_1");
			menuViewArrangeIconsByFreeSpaceD.StatusText = NetVetMessage.GetMessageText("IDM_VIEW_ARRANGEICONS_4");

			menuViewAllIcons            .StatusText = NetVetMessage.GetMessageText("IDM_VIEW_ALLICONS");
			menuViewDirectoryTree       .StatusText = NetVetMessage.GetMessageText("IDM_VIEW_TREE");
			menuViewRefresh             .StatusText = NetVetMessage.GetMessageText("IDM_VIEW_REFRESH");

			menuViewViewLogFilesVirusScan .StatusText = NetVetMessage.GetMessageText("IDM_TOOL_VIEW_LOG");
			menuViewViewLogFilesRealtime  .StatusText = NetVetMessage.GetMessageText("IDM_VIEW_REALTIME_LOG");
			menuViewViewLogFilesAutodownload.StatusText = NetVetMessage.GetMessageText("IDM_VIEW_AUTODOWN_LOG");
			menuViewViewLogFilesISafe     .StatusText = NetVetMessage.GetMessageText("IDM_VIEW_ISAFE_LOG");

			menuOptionsProgram           .StatusText = NetVetMessage.GetMessageText("IDM_SETTINGS");
			menuOptionsRealtimeProtection.StatusText = NetVetMessage.GetMessageText("IDM_OPTIONS_VXD");
			menuOptionsAlerting          .StatusText = NetVetMessage.GetMessageText("IDM_OPTIONS_ALERTING");
			menuOptionsOptionsWizard     .StatusText = NetVetMessage.GetMessageText("IDM_OPTIONS_WIZARD");
			menuOptionsMasterOptionsWizard.StatusText = NetVetMessage.GetMessageText("IDM_OPTIONS_MASTER");
			menuOptionsPasswordProtectedOptions.StatusText = NetVetMessage.GetMessageText("IDM_OPTIONS_PASSWORD");

			menuToolsRecordTemplates.StatusText = NetVetMessage.GetMessageText("IDM_TOOL_RECORDTEMPLATES");
			menuToolsReferenceDisk  .StatusText = NetVetMessage.GetMessageText("IDM_TOOL_REFERENCEDISK");
			menuToolsEmergency      .StatusText = NetVetMessage.GetMessageText("IDM_TOOL_EMERGENCY");
			menuToolsChangePassword .StatusText = NetVetMessage.GetMessageText("IDM_TOOL_PASSWORD");
			menuToolsAutoDownload   .StatusText = NetVetMessage.GetMessageText("IDM_TOOL_ACTIVE_UPDATE");
			menuToolsMasterAutoDownload.StatusText = NetVetMessage.GetMessageText("IDM_TOOL_ACTIVE_UPDATE_MASTER");

			menuWindowBrowser       .StatusText = NetVetMessage.GetMessageText("IDM_BROWSER");
			menuWindowReport        .StatusText = NetVetMessage.GetMessageText("IDM_REPORT");
			menuWindowDirectoryTree .StatusText = NetVetMessage.GetMessageText("IDM_TREEVIEW");

			menuHelpHelpTopics      .StatusText = NetVetMessage.GetMessageText("IDM_HELP");
			menuHelpVirusInformation.StatusText = NetVetMessage.GetMessageText("IDM_VIRUSINFO");
			menuHelpEZReport        .StatusText = NetVetMessage.GetMessageText("IDM_EZREPORT");
			menuHelpAbout           .StatusText = NetVetMessage.GetMessageText("IDM_ABOUT");
		}

		private void InitializeToolbar()
		{
			// The Tag links each button to its menu item, so toolBar_ButtonClick can run that
			// item's Click handler. Up-one-level has no Tag and is handled separately.
			toolBarButtonDirectoryTree     .Tag = menuViewDirectoryTree;
			toolBarButtonViewLargeIcons    .Tag = menuViewLargeIcons;
			toolBarButtonViewSmallIcons    .Tag = menuViewSmallIcons;
			toolBarButtonViewList          .Tag = menuViewList;
			toolBarButtonViewDetails       .Tag = menuViewDetails;
			toolBarButtonProgramOptions    .Tag = menuOptionsProgram;
			toolBarButtonViewScanLogFile   .Tag = menuViewViewLogFilesVirusScan;
			toolBarButtonGo                .Tag = menuFileGo;
			toolBarButtonStop              .Tag = menuFileStop;

			// Compatibility: tag toolbar buttons with menu status text.

			foreach (ToolBarButton tbButton in toolBar.Buttons)
			{
				// Buttons without an AvMenuItem tag, such as separators and up-one-level, keep
				// their tooltip from the resources.
				AvMenuItem menuItem = tbButton.Tag as AvMenuItem;
				if (menuItem != null)
					tbButton.ToolTipText = menuItem.StatusText;
			}

			// This applies the initial Go state after all tooltips are set.
			toolBarButtonGo.Enabled = allowScan;
		}

		private AvMenuItem MenuItemForBrowserStyle(View view)
		{
			switch (view)
			{
				case View.LargeIcon: return menuViewLargeIcons;
				case View.SmallIcon: return menuViewSmallIcons;
				case View.List:      return menuViewList;
				case View.Details:   return menuViewDetails;
			}
			return null;
		}

		public void EnableUpOneLevelButton(bool isEnabled)
		{
			toolBarButtonUpOneLevel.Enabled = isEnabled;
		}

		/// <summary>
		/// With allowCancel false the scan cannot be stopped, and the Exit item and the system
		/// Close command are disabled as well.
		/// </summary>
		public void FullScanStarting(bool allowCancel)
		{
			EnableStartStop(false, allowCancel);
		}

		public void FullScanEnding(bool allowCancel)
		{
			EnableStartStop(true, allowCancel);
			// The control box is turned back on only after a scan that could not be cancelled.
			if (!allowCancel)
				ControlBox = true;
			// Browser refreshes that were marked as pending during the scan are carried out now.
			browser.RefreshIfMarkedPending();
		}

		/// <summary>
		/// For isEnding false and allowCancel true, Go goes off, Stop comes on and Exit is left
		/// alone. For isEnding false and allowCancel false, Go and Stop both go off, Exit is
		/// disabled and Close is grayed. When isEnding is true, Go comes on and Stop goes off;
		/// without cancel, Exit and Close are enabled again.
		/// </summary>
		private void EnableStartStop(bool isEnding, bool allowCancel)
		{
			toolBarButtonGo  .Enabled = isEnding;
			toolBarButtonStop.Enabled = allowCancel && !isEnding;
			if (!allowCancel)
			{
				menuFileExit.Enabled = isEnding;

				// Reading Handle creates the window if needed; a zero menu handle skips the
				// system-menu change.
				IntPtr sysMenu = GetSystemMenu(Handle, false);
				if (sysMenu.ToInt32() != 0)
					EnableMenuItem(sysMenu, SC_CLOSE, (isEnding ? MF_ENABLED : MF_GRAYED));
			}
		}

		/// <summary>
		/// Settings are saved at once through CloseNow, and the exit itself is queued through the
		/// Idle event.
		/// </summary>
		public void AskToExitProgram()
		{
			CloseNow();
			// The exit waits until the message loop is idle: under Mono a quit requested inside a
			// nested DoEvents (ReportBox.Write) is lost, and the program would never end.
			Application.Idle += new EventHandler(ExitWhenIdle);
		}

		private void ExitWhenIdle(object sender, EventArgs e)
		{
			// The handler unsubscribes first so it runs only once; a new delegate with the same
			// target and method equals the one that was added.
			Application.Idle -= new EventHandler(ExitWhenIdle);
			Application.Exit();
		}

		#region Menu and toolbar events

		private void toolBar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			// Tagged buttons act through their menu item, so both routes share the enable checks
			// made in the handlers.
			AvMenuItem menuItem = e.Button.Tag as AvMenuItem;
			if (menuItem != null)
			{
				menuItem.PerformClick();
			}
			else if (e.Button == toolBarButtonUpOneLevel)
			{
				browser.UpOneLevel();
			}
		}

		private void FileGo_Clicked(object sender, EventArgs e)
		{
			ScanSelection(browser.GetSelectedItems());
		}

    /// <summary>
    /// A null selection does nothing. Otherwise the report is activated to show the output, Go is
    /// disabled before the scan call, and Stop is enabled once ScanPathArray returns.
    /// </summary>
    public void ScanSelection(string[] selection)
    {
      if (selection != null)
      {
        ActiveControl = report;
        toolBarButtonGo.Enabled = false;
        VetScan.ScanPathArray(selection, selection.Length);
        toolBarButtonStop.Enabled = true;
      }
    }

		private void FileStop_Clicked(object sender, EventArgs e)
		{
			// Stop is disabled before the abort and Go is enabled after it returns, so neither
			// button can start a second request while the abort runs.
			toolBarButtonStop.Enabled = false;
			VetScan.AbortScan(true);
			toolBarButtonGo.Enabled = true;
		}

		private void FileExit_Clicked(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Copy, Select All and Invert Selection apply only to the browser or the report, whichever
		/// is active; when any other control has the focus they do nothing.
		/// </summary>
		private void EditCopy_Clicked(object sender, EventArgs e)
		{
			Control control = ActiveControl;
			if (control == browser)
			{
				browser.Copy();
			}
			else if (control == report)
			{
				report.Copy();
			}
		}

		private void EditSelectAll_Clicked(object sender, EventArgs e)
		{
			Control control = ActiveControl;
			if (control == browser)
			{
				browser.SelectAll();
			}
			else if (control == report)
			{
				report.SelectAll();
			}
		}

		/// <summary>
		/// The report has no inverted selection, so this acts only on the browser.
		/// </summary>
		private void EditInvertSelection_Clicked(object sender, EventArgs e)
		{
			Control control = ActiveControl;
			if (control == browser)
			{
				browser.InvertSelection();
			}
		}

		private void ViewLargeIcons_Clicked(object sender, EventArgs e)
		{
			SwitchView(View.LargeIcon);
		}

		private void ViewSmallIcons_Clicked(object sender, EventArgs e)
		{
			SwitchView(View.SmallIcon);
		}

		private void ViewList_Clicked(object sender, EventArgs e)
		{
			SwitchView(View.List);
		}

		private void ViewDetails_Clicked(object sender, EventArgs e)
		{
			SwitchView(View.Details);
		}

		/// <summary>
		/// Shows the wait cursor and freezes drawing, then updates the check marks and buttons,
		/// applies the view and saves it. The finally block unfreezes the window and restores the
		/// cursor even if one of these steps throws.
		/// </summary>
		private void SwitchView(View view)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				LockWindow();
				UpdateUIViewListState(MenuItemForBrowserStyle(view));
				browser.FileList.SetupView(view);
				AvRegistry.BrowserStyle = view;
			}
			finally
			{
				UnlockWindow();
				Cursor.Current = Cursors.Default;
			}
		}

		public void LockWindow()
		{
            LockWindowUpdate(this.Handle);
		}

		public void UnlockWindow()
		{
            LockWindowUpdate(IntPtr.Zero);
		}

		/// <summary>
		/// The ArrangeBy index depends on what the list shows: for files, 0 to 3 mean name, size,
		/// type and date; for drives, they mean letter, type, size and free space.
		/// menuViewArrangeIcons_Popup shows only the set that fits.
		/// </summary>
		private void ViewByName_Clicked(object sender, System.EventArgs e)
		{
			browser.ArrangeBy(0);
		}

		private void ViewBySizeF_Clicked(object sender, System.EventArgs e)
		{
			browser.ArrangeBy(1);
		}

		private void ViewByTypeF_Clicked(object sender, System.EventArgs e)
		{
			browser.ArrangeBy(2);
		}

		private void ViewByDateF_Clicked(object sender, System.EventArgs e)
		{
			browser.ArrangeBy(3);
		}

		private void ViewByDriveLetter_Click(object sender, System.EventArgs e)
		{
			browser.ArrangeBy(0);
		}

		private void ViewByTypeD_Click(object sender, System.EventArgs e)
		{
			browser.ArrangeBy(1);
		}

		private void ViewBySizeD_Click(object sender, System.EventArgs e)
		{
			browser.ArrangeBy(2);
		}

		private void ViewByFreeSpace_Clicked(object sender, System.EventArgs e)
		{
			browser.ArrangeBy(3);
		}

		private void ViewAllIcons_Clicked(object sender, EventArgs e)
		{
			// The saved flag and the check mark are flipped together, then the image list is
			// rebuilt with the new setting.
			menuViewAllIcons.Checked = AvRegistry.AllIcons = !AvRegistry.AllIcons;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				browser.FileList.RefreshImageList();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void ViewDirectoryTree_Clicked(object sender, EventArgs e)
		{
			UpdateUIViewDirectoryTree();
		}

		private void ViewRefresh_Clicked(object sender, EventArgs e)
		{
			browser.RefreshDisplay();
		}

		private void ViewVirusScan_Clicked(object sender, EventArgs e)
		{
			String path = VetScan.GetLogPath();

			if (path == null || path.Length == 0)
			{
				// No scan log file, click create one.
				VetScan.typeAll_Options all_options = new VetScan.typeAll_Options();
				// With no log path set, a job is built from the global options only to learn its
				// default log file name. That name is stored as the log path, and the job is
				// freed.
				IntPtr ptrOptions = VetScan.GetGlobalVetOptions();
				// This overload fills the existing object, which it requires to be a class with a
				// declared layout.
				Marshal.PtrToStructure(ptrOptions, all_options);

				IntPtr ptrJob = VetScan.CreateJobFromOptions(all_options.vet);
				Job job = new Job(ptrJob);
				path = job.LogFileName;
				VetScan.SetLogPath(path);
				VetScan.DeleteJob(ptrJob);
			}
			
			DisplayLogFile(path);
		}

		private void ViewRealtime_Clicked(object sender, EventArgs e)
		{
			// The file name is appended straight to GetVetPath, so that path must end with a
			// separator.
			DisplayLogFile(VetScan.GetVetPath() + "vetmon.txt");
		}

		private void ViewAutodownload_Clicked(object sender, EventArgs e)
		{
			DisplayLogFile(VetScan.GetVetPath() + "autodown.txt");
		}

		private void ViewISafe_Clicked(object sender, EventArgs e)
		{
			DisplayLogFile(VetScan.GetVetPath() + "ISafeLog.txt");
		}

	    /// <summary>
	    /// The command comes from the registered open command for text files, split around %1. For
	    /// example, "C:\Ed\ed.exe" "%1" /x gives the program C:\Ed\ed.exe and the arguments
	    /// " \"" + lpFileName + "\" /x". With no %1, the whole value is the program and the file is its
	    /// only argument.
	    /// </summary>
	    private void DisplayLogFile(string lpFileName)
		{
			String cmdtemplate = null;
			String fileParam = "";
			String leadParam = "";

			RegistryKey editorKey = Registry.ClassesRoot;
			
			// Reads the default value of the text file open command in HKEY_CLASSES_ROOT.
			editorKey = editorKey.OpenSubKey(@"txtfile\shell\open\command");
			if (editorKey != null)
			{
				object o = editorKey.GetValue("");
				if (o is String)
				{
					cmdtemplate = (String)o;
					int i = cmdtemplate.IndexOf("%1");
					if (i != -1)
					{
						if (i + 2 < cmdtemplate.Length)
							fileParam = cmdtemplate.Substring(i + 2);
						// For example, notepad.exe %1 gives a template of notepad.exe followed by
						// a space. fileParam stays empty, because %1 is the last thing in the
						// value.
						cmdtemplate = cmdtemplate.Substring(0, i);
					}
					// Environment variables are expanded only after the split, so %1 never goes
					// through the expansion.
					cmdtemplate = Environment.ExpandEnvironmentVariables(cmdtemplate);
					
					// A quoted program path ends at the next quote. The bare path is what
					// Process.Start expects; with %1, the text after it goes before the file name.
					if (cmdtemplate[0] == '"')
					{
						int closingQuote;
						for (closingQuote = 1; closingQuote < cmdtemplate.Length; ++closingQuote)
							if (cmdtemplate[closingQuote] == '"')
								break;
						// Without a closing quote the template keeps its leading quote and is
						// passed on unchanged.
						if (closingQuote < cmdtemplate.Length)
						{
							// Without %1, any text after the closing quote is dropped, and the
							// file becomes the only argument.
							if (i != -1)
								leadParam = cmdtemplate.Substring(closingQuote + 1);
							cmdtemplate = cmdtemplate.Substring(1, closingQuote - 1);
						}
					}
				}
				else
					cmdtemplate = "notepad.exe";
				// The key is closed on every path that opened it; a value that is not a string, or
				// a missing key, falls back to notepad.exe.
				editorKey.Close();
			}
			else
				cmdtemplate = "notepad.exe";
			
			try
			{
				// The file name is not quoted here; any quotes come from the text around %1 in the
				// registry value.
				Process.Start(cmdtemplate, leadParam + lpFileName + fileParam);
			}
			catch (Exception)
			{
				// Any failure to start the editor ends in a message box, and the exception is not
				// rethrown.
				MessageBox.Show(NetVetMessage.GetMessageText("IDS_FAIL_START_LOG"), NetVetMessage.GetMessageText("IDS_ERROR"));
			}
		}

		private void OptionsProgram_Clicked(object sender, EventArgs e)
		{
			if (AccessOptions())
			{
                // The network-scan setting is read before and after the dialog, and the browser is
                // refreshed only when it changed.
                bool scanNetworkFilesBefore = VetConf.getVetOptions().Scan.bScanNetworkFiles;

                ProgramOptions options = new ProgramOptions();
				options.ShowDialog(this);
				options.Dispose();

                bool scanNetworkFilesAfter = VetConf.getVetOptions().Scan.bScanNetworkFiles;
                
                if (scanNetworkFilesBefore != scanNetworkFilesAfter)
                  browser.RefreshDisplay();
			}
		}

		private void OptionsRealtimeProtection_Clicked(object sender, EventArgs e)
		{
			if (AccessOptions())
			{
				RealTimeProtection rtp = new RealTimeProtection();
                OptionsRC rc = rtp.ShowOptions(this);
				// A restart is only offered here, and the reboot happens only if the user answers
				// Yes.
				if (rc == OptionsRC.CONFIG_PROMPT_RESTART)
				{
					String restartMessage = NetVetMessage.GetMessageText("IDS_CHANGES_RESTART");
					bool doReboot = MessageBox.Show(this, restartMessage, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
					if (doReboot)
						VetScan.ReBoot(Handle);
				}
				rtp.Dispose();
			}
		}

		private void OptionsAlerting_Clicked(object sender, EventArgs e)
		{
			if (AccessOptions())
			{
				VirusAlerting alerting = new VirusAlerting();
				alerting.ShowDialog(this);
				alerting.Dispose();
			}
		}

		private void OptionsOptionsWizard_Clicked(object sender, EventArgs e)
		{
			if (AccessOptions())
			{
                bool scanNetworkFilesBefore = VetConf.getVetOptions().Scan.bScanNetworkFiles;

				OptionsWizard wizard = new OptionsWizard();
                OptionsRC rc = wizard.ShowOptions(this);
				bool doReboot;
				// Three outcomes: prompt asks the user, force reboots without asking, and anything
				// else does nothing.
				if (rc == OptionsRC.CONFIG_PROMPT_RESTART)
				{
					String restartMessage = NetVetMessage.GetMessageText("IDS_CHANGES_RESTART");
					doReboot = MessageBox.Show(this, restartMessage, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
				}
				else if (rc == OptionsRC.CONFIG_FORCE_RESTART)
				{
					doReboot = true;
				}
				else
				{
					doReboot = false;
				}
				
				if (doReboot)
					VetScan.ReBoot(Handle);
				
				wizard.Dispose();

        bool scanNetworkFilesAfter = VetConf.getVetOptions().Scan.bScanNetworkFiles;
                
        if (scanNetworkFilesBefore != scanNetworkFilesAfter)
          browser.RefreshDisplay();
			}
		}

		private void OptionsPasswordProtectedOptions_Clicked(object sender, EventArgs e)
		{
			// The toggle is refused when no password has been set, since switching protection in
			// either direction needs the current password.
			if (Password.HasPassword() == false)
			{
				MessageBox.Show(this, NetVetMessage.GetMessageText("IDS_EMERGENCY_NO_PASS"), NetVetMessage.GetMessageText("IDS_EMERGENCY_NO_PASS_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			
			VetConf.typeVet_Options options = VetConf.getVetOptions();
			if (options.Window.bOptionsPassword)
			{
				if (CheckPassword(NetVetMessage.GetMessageText("IDS_OPTIONS_PASSWORD_OFF")))
				{
					menuOptionsPasswordProtectedOptions.Checked = false;
					options.Window.bOptionsPassword = false;
					VetConf.setVetOptions(options);
					VetScan.VO_WriteOptionsPassword(false);
				}
			}
			else
			{
				if (CheckPassword(NetVetMessage.GetMessageText("IDS_OPTIONS_PASSWORD_ON")))
				{
					menuOptionsPasswordProtectedOptions.Checked = true;
					options.Window.bOptionsPassword = true;
					VetConf.setVetOptions(options);
					VetScan.VO_WriteOptionsPassword(false);
				}
			}
			// The saved flag mirrors the final state, including when the password dialog was
			// cancelled and nothing changed.
			AvRegistry.OptionsPassword = options.Window.bOptionsPassword;
		}

		private void OptionsMasterOptionsWizard_Clicked(object sender, EventArgs e)
		{
			String strSubKey  = "\\Master";
			String strValue   = "MasterPath";
			String strMasterPath = null;
			
			RegistryKey key = Registry.LocalMachine;
			key = key.OpenSubKey(@"Software\EvbeRex\Anti-Virus" + strSubKey);
			if (key != null)
			{
				object o = key.GetValue(strValue);
				if (o is String)
					strMasterPath = (String)o;
				key.Close();
			}
		
			// Nothing happens when MasterPath is missing, not a string, or empty. The file names
			// are appended directly, so MasterPath must end with a separator.
			if (strMasterPath != null && strMasterPath.Length > 0)
			{
				String strInF = strMasterPath + "setup.inf";
				// If the ini file names no setup program, setup.exe in the master folder is used.
				String strSetup = GetPrivateProfileString("Setup", "Setup for Win32", strInF);
				if (strSetup == null)
					strSetup = "setup.exe";
				String strSetupPath = strMasterPath + strSetup;

				Process srvproc = new Process();
				try
				{
					srvproc.StartInfo.FileName  = strSetupPath;
					srvproc.StartInfo.Arguments = "/master";
					srvproc.Start();
					// WaitForExit runs on the UI thread, so the window does not respond until
					// setup exits or 24 hours pass.
					srvproc.WaitForExit(24 * 60 * 60 * 1000); // 24 hours
				}
				catch (Exception ex)
				{
					MessageBox.Show(NetVetMessage.GetMessageText("EXECUTE_ERROR") + strSetupPath + "\n" + ex.Message, NetVetMessage.GetMessageText("IDS_TITLE_ERROR"));
				}
			}
		}

		/// <summary>
		/// A small ini reader. The section line must equal [appName] exactly, with no trimming and
		/// matching case. The first line that starts with keyName= before the next section wins.
		/// For example, Setup for Win32=setup32.exe returns setup32.exe, while Setup for Win32=
		/// with nothing after it returns null. A missing section, a missing key, or any read error
		/// also gives null.
		/// </summary>
		private String GetPrivateProfileString(String appName, String keyName, String fileName)
		{
			String  strSection = "[" + appName + "]";
			
			StreamReader objReader = null;
			try
			{
				objReader = new StreamReader(fileName);
				while (objReader.Peek() >= 0)
				{
					String strLine = objReader.ReadLine();
					if (strLine == strSection)
					{
						// Matching on the name plus = keeps a longer key that starts with the same
						// name from matching.
						keyName += "=";
						while (objReader.Peek() >= 0)
						{
							String key = objReader.ReadLine();
							// The length check lets empty lines pass without indexing into them.
							if (key.Length > 0 && key[0] == '[')
							{
								objReader.Close();
								return null; // Section but no key.
							}
							if (key.StartsWith(keyName))
							{
								objReader.Close();
								return key.Length > keyName.Length ? key.Substring(keyName.Length) : null;
							}
						}
					}
				}
				objReader.Close();
			}
			catch (Exception)
			{
				if (objReader != null)
					objReader.Close();
			}

			return null;
		}
		
		private void ToolsRecordTemplates_Clicked(object sender, EventArgs e)
		{
			RecordSystemTemplates recordTemplates = new RecordSystemTemplates();
			recordTemplates.ShowDialog(this);
			recordTemplates.Dispose();
		}

		private void ToolsReferenceDisk_Clicked(object sender, EventArgs e)
		{
			ReferenceDisk referenceDisk = new ReferenceDisk();
			referenceDisk.ShowDialog(this);
			referenceDisk.Dispose();
		}

		private void ToolsEmergency_Clicked(object sender, EventArgs e)
		{
			// Emergency services need a password to check against, so they are refused when none
			// is set.
			if (Password.HasPassword() == false)
			{
				MessageBox.Show(this, NetVetMessage.GetMessageText("IDS_PASSWORD_EMPTY"), NetVetMessage.GetMessageText("IDS_PASSWORD_EMPTY_TITLE"));
				return;
			}

			if (CheckPassword(NetVetMessage.GetMessageText("IDS_EMERGENCY")))
			{
				EmergencyServices emergencyServices = new EmergencyServices();
				emergencyServices.ShowDialog(this);
				emergencyServices.Dispose();
			}
		}

		private bool AccessOptions()
		{
			// The password prompt appears only when options are password-protected; otherwise
			// access is granted at once.
			return AvRegistry.OptionsPassword == false
						 || CheckPassword(NetVetMessage.GetMessageText("IDS_OPTIONS_PASSWORD_ACCESS"));
		}

		private bool CheckPassword(String prompt)
		{
			// The dialog is given the stored password value and checks what the user types against
			// it; only DialogResult.OK counts as success.
			uint password = Password.GetPassword();
			EnterPassword ep = new EnterPassword();
			ep.Prompt = prompt;
			ep.Password = password;
			// The failure count is reset on every call, so earlier failed attempts do not carry
			// over.
			ep.FailureCount = 0;
			DialogResult rc = ep.ShowDialog(this);
			ep.Dispose();
	
			return rc == DialogResult.OK;
		}

		private void ToolsChangePassword_Clicked(object sender, EventArgs e)
		{
			ChangePassword changePassword = new ChangePassword();
			changePassword.Password = Password.GetPassword();;
			changePassword.ShowDialog(this);
			changePassword.Dispose();
			// An empty new password switches protection off in the options; the window follows them.
			AvRegistry.OptionsPassword = VetConf.getVetOptions().Window.bOptionsPassword;
			menuOptionsPasswordProtectedOptions.Checked = AvRegistry.OptionsPassword;
		}

		private void ToolsAutoDownload_Clicked(object sender, EventArgs e)
		{
			// AutoDown.exe is looked for in the folder of this assembly's first module, not in the
			// current directory.
			String strAutoDown = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName) + "\\AutoDown.exe";
			try
			{
				Process.Start(strAutoDown);
			}
			catch (Exception ex)
			{
				MessageBox.Show(NetVetMessage.GetMessageText("EXECUTE_ERROR") + strAutoDown + "\n" + ex.Message, NetVetMessage.GetMessageText("IDS_TITLE_ERROR"));
			}
		}

		private void ToolsMasterAutoDownload_Clicked(object sender, EventArgs e)
		{
			String strSubKey   = "\\Master";
			String strValue    = "MasterPath";
			String strCentral  = null;
			
			RegistryKey key = Registry.LocalMachine;
			key = key.OpenSubKey(@"Software\EvbeRex\Anti-Virus" + strSubKey);
			if (key != null)
			{
				object o = key.GetValue(strValue);
				if (o is String)
					strCentral = (String)o;
				key.Close();
			}
		
			// Nothing starts without a non-empty MasterPath; otherwise the path is passed to
			// AutoDown as /masterpath=.
			if (strCentral != null && strCentral.Length > 0)
			{
				String strAutoDown = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName) + "\\AutoDown.exe";
				try
				{
					Process.Start(strAutoDown, "/masterpath=" + strCentral);
				}
				catch (Exception ex)
				{
					MessageBox.Show(NetVetMessage.GetMessageText("EXECUTE_ERROR") + strAutoDown + "\n" + ex.Message, NetVetMessage.GetMessageText("IDS_TITLE_ERROR"));
				}
			}
		}

		private void WindowBrowser_Clicked(object sender, EventArgs e)
		{
			// The inner pane is activated first, and then the browser takes the focus.
			browser.ActivateFileList();
			ActiveControl = browser;
		}

		private void WindowReport_Clicked(object sender, EventArgs e)
		{
			ActiveControl = report;
		}

		private void WindowDirectoryTree_Clicked(object sender, EventArgs e)
		{
			browser.ActivateFolderTree();
			ActiveControl = browser;
		}

		private void HelpHelpTopics_Clicked(object sender, EventArgs e)
		{
			NetVetHelp.ShowHelp(this);
		}

		private void HelpVirusInformation_Clicked(object sender, EventArgs e)
		{
			VirusInformation virusFormat = new VirusInformation();
			virusFormat.ShowDialog(this);
			virusFormat.Dispose();
		}

		private void HelpEZReport_Clicked(object sender, EventArgs e)
		{
			String strEZReport = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName) + "\\EZReport.exe";
			try
			{
				Process.Start(strEZReport);
			}
			catch (Exception ex)
			{
				MessageBox.Show(NetVetMessage.GetMessageText("EXECUTE_ERROR") + strEZReport + "\n" + ex.Message, NetVetMessage.GetMessageText("IDS_TITLE_ERROR"));
			}
		}

		private void HelpAbout_Clicked(object sender, EventArgs e)
		{
			About about = new About();
			about.ShowDialog(this);
			about.Dispose();
		}

		#endregion Menu and toolbar events

		#region Menu helpers

		/// <summary>
		/// For i = 2 (List), toolbar button 5 + 2 = 7 is ixTBButtonViewList. A null selected item
		/// unchecks and releases all four.
		/// </summary>
		private void UpdateUIViewListState(MenuItem selected)
		{
			for (int i = 0; i < 4; ++i)
			{
				bool iAmSelected = (selected == listviewMenuGroup[i]);
				listviewMenuGroup[i].Checked           = iAmSelected;
				toolBar.Buttons[ixTBButtonViewLargeIcons + i].Pushed = iAmSelected;
			}
		}

		private void UpdateUIViewDirectoryTree()
		{
			// The menu check is the one source: the button, the tree's visibility and the saved
			// setting all follow it.
			menuViewDirectoryTree.Checked = !menuViewDirectoryTree.Checked;
			toolBarButtonDirectoryTree.Pushed = menuViewDirectoryTree.Checked;
			browser.FolderTree.Visible = menuViewDirectoryTree.Checked;
			AvRegistry.TreeView = browser.FolderTree.Visible;
		}

		#endregion Menu helpers

		#region Window resizing

		private void RepositionHSplitterBar()
		{
			try
			{
				// For example, a client height of 600 with a 22-pixel status bar and a 28-pixel
				// toolbar leaves 550. A ratio of 0.6 then gives 330, so the splitter top is 358
				// and the browser is 330 high.
				int location = (int)(ClientHeight() * AvRegistry.WindowRatio);
				hSplitter.Top     = location + toolBar.Height;
				browser  .Height  = location;
			}
			catch (NullReferenceException)
			{
			}
		}

		private int ClientHeight()
		{
			return ClientSize.Height - statusBar.Height - toolBar.Height;
		}

		#endregion Window resizing

		#region AvFrame events

		private void AvFrame_Resize(object sender, System.EventArgs e)
		{
			RepositionHSplitterBar();
		}

		/// <summary>
		/// This is the reverse of RepositionHSplitterBar: with SplitY 358, a 28-pixel toolbar and a
		/// 550-pixel client height, (358 - 28) / 550 saves 0.6.
		/// </summary>
		private void hSplitter_SplitterMoving(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
			AvRegistry.WindowRatio = (double)(e.SplitY - toolBar.Height) / ClientHeight();
		}

		private void AvFrame_MenuStart(object sender, System.EventArgs e)
		{
			// The file panel is cleared while a menu is open, so that MenuItem_Select's status
			// text is the only thing shown there.
			filePanel.Text = "";
		}

		private void AvFrame_MenuComplete(object sender, System.EventArgs e)
		{
			// When the menu closes, the panel shows the window title again.
			filePanel.Text = Text;
		}

		private void MenuItem_Select(object sender, System.EventArgs e)
		{
			AvMenuItem item = sender as AvMenuItem;
			if (item != null)
				filePanel.Text = item.StatusText;
		}

		private void menuFile_Popup(object sender, System.EventArgs e)
		{
			// Both items are worked out again each time the menu opens, from whether VetScan is
			// scanning now; Go also needs allowScan.
			menuFileStop.Enabled = VetScan.IsScanning();
			menuFileGo.Enabled = allowScan && !menuFileStop.Enabled;
		}

		private void menuEdit_Popup(object sender, System.EventArgs e)
		{
			// When neither the browser nor the report is active, the items keep the state they had
			// last time.
			if (ActiveControl == browser)
			{
				menuEditCopy.Enabled = browser.ListHasSelection();
				menuEditSelectAll.Enabled = true;
				menuEditInvertSelection.Enabled = true;
			}
			else if (ActiveControl == report)
			{
				menuEditCopy.Enabled = report.SelectedText.Length > 0;
				menuEditSelectAll.Enabled = report.Text.Length > 0;
				menuEditInvertSelection.Enabled = false;
			}
		}

		private void menuViewArrangeIcons_Popup(object sender, System.EventArgs e)
		{
			// Only the set of arrange items that fits the current list contents is shown, files or
			// drives.
			bool displayDrives = browser.FileList.IsDisplayingDrives();
			menuViewArrangeIconsByName     .Visible = !displayDrives;
			menuViewArrangeIconsBySizeF    .Visible = !displayDrives;
			menuViewArrangeIconsByTypeF    .Visible = !displayDrives;
			menuViewArrangeIconsByDateF    .Visible = !displayDrives;
			menuViewArrangeIconsByDriveLetter.Visible = displayDrives;
			menuViewArrangeIconsByTypeD    .Visible = displayDrives;
			menuViewArrangeIconsBySizeD    .Visible = displayDrives;
			menuViewArrangeIconsByFreeSpaceD.Visible = displayDrives;
		}

		private void menuOptions_Popup(object sender, System.EventArgs e)
		{
			// The check mark is resynced from the saved flag each time the menu opens.
			menuOptionsPasswordProtectedOptions.Checked = AvRegistry.OptionsPassword;
		}

		private void menuWindow_Popup(object sender, System.EventArgs e)
		{
      // The tree entry is enabled only while the tree is visible.
      menuWindowDirectoryTree.Enabled = browser.FolderTree.Visible;
		}

    private void AvFrame_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A scan that ends within 100 ms closes the window without asking.
			if (VetScan.IsScanning()
					&& VetScan.WaitForScanCompletion(100) == false)
			{
				if (UserConfirmsExit())
				{
					// isShuttingDown is set before the abort. The 500 ms sleep and DoEvents give
					// the abort time to work through pending messages before the settings are
					// saved.
					isShuttingDown = true;
					VetScan.AbortScan(true);
					Thread.Sleep(500);
					Application.DoEvents();
				}
				else
				{
					// Cancelling keeps the window open and skips the save in CloseNow.
					e.Cancel = true;
					return;
				}
			}

			CloseNow();
		}

    /// <summary>
    /// The question asks whether to keep scanning, so only No means exit. The default button is
    /// Yes, which keeps scanning.
    /// </summary>
    private bool UserConfirmsExit()
		{
			String caption = NetVetMessage.GetMessageText("STILL_SCANNING");
			String message = NetVetMessage.GetMessageText("CONTINUE_SCAN_QUESTION");
			DialogResult rc = MessageBox.Show(this, message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			return rc == DialogResult.No;
		}

    private void CloseNow()
		{
			AvRegistry.CaptureWindowPlacement(this);
			AvRegistry.SaveSettings();
		}

		private void report_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Backspace in the report moves the browser up one level, the same as the toolbar
			// button, and the key is marked handled so the report ignores it.
			if (e.KeyData == Keys.Back)
			{
				browser.UpOneLevel();
				e.Handled = true;
			}
		}

		private void AvFrame_Activated(object sender, System.EventArgs e)
		{
			// A hidden run hides itself on every activation, so restoring it from the taskbar does
			// not leave it visible.
			if (isHidden)
				Hide();
		}

		#endregion AvFrame events

		/// <summary>
		/// These are the positions of the buttons in toolBar.Buttons as added in
		/// InitializeComponent. UpdateUIViewListState counts up from ixTBButtonViewLargeIcons, so
		/// reordering the buttons means updating these values.
		/// </summary>
		private const int  ixTBSeparator1         = 0;
		private const int  ixTBButtonDirectoryTree= 1;
		private const int  ixTBSeparator2         = 2;
		private const int  ixTBButtonUpOneLevel   = 3;
		private const int  ixTBSeparator3         = 4;
		private const int  ixTBButtonViewLargeIcons=5;
		private const int  ixTBButtonViewSmallIcons=6;
		private const int  ixTBButtonViewList     = 7;
		private const int  ixTBButtonViewDetails  = 8;
		private const int  ixTBSeparator4         = 9;
		private const int  ixTBButtonProgramOptions=10;
		private const int  ixTBButtonViewScanLogFile=11;
		private const int  ixTBSeparator5         =12;
		private const int  ixTBButtonGo           =13;
		private const int  ixTBButtonStop         =14;

		/// <summary>
		/// Read by others through IsShuttingDown; it is set once, when the user exits during a
		/// scan, and never cleared.
		/// </summary>
		private bool isShuttingDown = false;

    }
}
