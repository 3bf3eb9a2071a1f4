/*
 * Connects a native scanner library to the Windows Forms GUI. Init fills a struct of managed
 * delegates, hands it to the native side through InitVetScan, and then copies the global options
 * block into VetConf. The native code calls back into the private instance methods. These forward
 * to a frame, a report box, a status bar or an autoscan progress window, each held in a static
 * field that its Create/Destroy pathway pair sets and clears. Most UI work is posted with
 * BeginInvoke, so it runs on the target control's thread instead of the calling thread. Report
 * text that arrives while no report box is attached is buffered under a lock and flushed when one
 * attaches.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;

namespace VetGUI
{
	public class VetScan
	{
		/// <summary>
		/// Target for the full-scan, exit-prompt and list-refresh callbacks. It is null until
		/// CreateGuiPathway runs and again after DestroyGuiPathway, and the callbacks that use it
		/// test for null first.
		/// </summary>
		static AvFrame avFrame;
		static ReportBox report;
		static AvStatusBar statusBar;
		/// <summary>
		/// Bound to the target control's methods when a pathway is created and passed to
		/// BeginInvoke, so that the bound method runs on that control's thread. Destroying a
		/// pathway clears only the target field, not these delegates.
		/// </summary>
		static ReportActivateDelegate			reportActivateDelegate;
		static ReportWriterDelegate				reportWriterDelegate;
		static ReportCleanDelegate				reportCleanDelegate;
		static StatusBarWriterDelegate			statusBarWriterDelegate;
		static FullScanStartingDelegate			fullScanStartingDelegate;
		static FullScanEndingDelegate			fullScanEndingDelegate; 
		static AskToExitProgramDelegate			askToExitProgramDelegate;

		/// <summary>
		/// Progress window target for the autoscan callbacks, set by CreateAutoscanProgressPathway
		/// and cleared by DestroyAutoscanProgressPathway.
		/// </summary>
		static AutoscanProgress asProg;
		static AlertUserDelegate				alertUserDelegate;
		static CloseProgressDialogDelegate		closeProgressDialogDelegate;

		private delegate void ReportActivateDelegate();
		private delegate void ReportWriterDelegate(string text);
		private delegate void ReportCleanDelegate();
		private delegate void StatusBarWriterDelegate(string text, ushort panelNo, ushort win32Style);
		private delegate void FullScanStartingDelegate(bool allowCancel);
		private delegate void FullScanEndingDelegate(bool allowCancel);
		private delegate void AskToExitProgramDelegate();
		private delegate void AlertUserDelegate();
		private delegate void CloseProgressDialogDelegate();

		#region Interface

		// Beginning the lowest level interface to VetScan and Scanlib Run Time DLls

		[StructLayout(LayoutKind.Sequential)]
		public class typeAll_Options  {
			/// <summary>
			/// Each field holds a pointer to one native option group. Init copies this class from
			/// GetGlobalVetOptions with Marshal.PtrToStructure, so the field order and count must
			/// match the native layout.
			/// </summary>
			public IntPtr	vet;					// C VOpt_VetOptions		vet;
			public IntPtr	resident;				// C VOpt_Resident			resident;
			public IntPtr	alerting;				// C VOpt_Alerting			alerting;
			public IntPtr	setup;					// C VOpt_Setup				setup;
			public IntPtr	autoPrompt;				// C VOpt_AutoPrompt		autoPrompt;
		}

		/// <summary>
		/// Passed by ref to InitVetScan, where each delegate field is marshaled as a function
		/// pointer in declaration order. Reordering, adding or removing fields changes which native
		/// slot each callback lands in.
		/// </summary>
		public struct Callbacks
		{
			public SetAutoScanJobCallback	SetAutoScanJob;
			public GetProgDlgCallback		GetProgDlg;
			public OutputToLogDisplayCallback	OutputToLogDisplay;
			public ExitAfterScanCallback	ExitAfterScan;
			public DisplaySummaryCallback	DisplaySummary;
			public WaitForMorePathsCallback	WaitForMorePaths;
			public UpdateProgressMeterCallback	UpdateProgressMeter;
			public AlertUserCallback		AlertUser;
			public QueryFloppySizeCallback	QueryFloppySize;
			public SetRefreshListViewFlagCallback	SetRefreshListViewFlag;
			public ActivateReportCallback	ActivateReport;
			public CleanReportCallback		CleanReport;
			public OutputToReportCallback	OutputToReport;
			public UpdateStatusBarCallback	UpdateStatusBar;
			public AskToExitProgramCallback	AskToExitProgram;
			public ReportMemoryVirusesCallback	ReportMemoryViruses;
			public SetCursorCallback		SetCursorCB;
			public MessageBoxCallback		MessageBoxCB;
			public FullScanStartingCallback	FullScanStarting;
			public FullScanEndingCallback	FullScanEnding;
			public CloseProgressDialogCallback	CloseProgressDialog;
			public GetRescueDriveCallback	GetRescueDrive;
			public ShowOutOfDateCallback	ShowOutOfDate;
		}

		public delegate void SetAutoScanJobCallback(IntPtr AutoJob);
		public delegate IntPtr GetProgDlgCallback();
		public delegate void OutputToLogDisplayCallback(string Buffer);
		public delegate bool ExitAfterScanCallback();
		public delegate void DisplaySummaryCallback(string logFilename);
		public delegate bool WaitForMorePathsCallback();
		public delegate void UpdateProgressMeterCallback(string path, bool bIndividualFile);
		public delegate void AlertUserCallback();
		public delegate uint QueryFloppySizeCallback(string drive);
		public delegate void SetRefreshListViewFlagCallback(bool bRefresh);
		public delegate void ActivateReportCallback();
		public delegate void CleanReportCallback();
		public delegate void OutputToReportCallback(string text);
		public delegate void UpdateStatusBarCallback(string lpszStatusString, ushort partNumber, ushort displayFlags);
		public delegate void AskToExitProgramCallback();
		public delegate bool ReportMemoryVirusesCallback(IntPtr hWnd, int numVirusFound, string bufferReport);
		public delegate IntPtr SetCursorCallback(IntPtr hCursor);
		public delegate void FullScanStartingCallback(bool bAllowCancellation);
		public delegate void FullScanEndingCallback(bool bAllowCancellation);
		public delegate void CloseProgressDialogCallback();
		/// <summary>
		/// The rescue user ID travels as a fixed inline String60 buffer rather than a string
		/// pointer, so the native side can write into it.
		/// </summary>
		public delegate bool GetRescueDriveCallback(IntPtr hWnd, char driveScan, ref char driveRescue, ref String60 strPCUserID);
		public delegate typeOOD ShowOutOfDateCallback(typeOOD iDlgParam);
		/// <summary>
		/// Result codes handed back to the native side in place of Win32 dialog results.
		/// MessageBoxCB maps each WinForms DialogResult onto one of these, or onto 0 when nothing
		/// matches.
		/// </summary>
		public enum DialogRC : uint
		{
			IDOK = 1,
			IDCANCEL = 2,
			IDABORT = 3,
			IDRETRY = 4,
			IDIGNORE = 5,
			IDYES = 6,
			IDNO = 7,
			IDCLOSE = 8,
			IDHELP = 9,
			IDTRYAGAIN = 10,	
			IDCONTINUE = 11,
			IDTIMEOUT = 32000,
		}

		/// <summary>
		/// A packed bit field. The low nibble picks the buttons (MB_TYPEMASK), the next nibble the
		/// icon (MB_ICONMASK) and the third the default button (MB_DEFMASK); higher bits are flags.
		/// For example, 0x124 is MB_YESNO (0x004), MB_ICONQUESTION (0x020) and MB_DEFBUTTON2
		/// (0x100). Aliases such as MB_ICONERROR share a value with another member.
		/// </summary>
		public enum DialogType : uint
		{
			MB_OK =				0x00000000,
			MB_OKCANCEL =		0x00000001,
			MB_ABORTRETRYIGNORE =	0x00000002,
			MB_YESNOCANCEL =		0x00000003,
			MB_YESNO =			0x00000004,
			MB_RETRYCANCEL =		0x00000005,
			MB_CANCELTRYCONTINUE =	0x00000006,
			MB_TYPEMASK =		0x0000000F,
			MB_ICONHAND =		0x00000010,
			MB_ICONERROR =		MB_ICONHAND,
			MB_ICONSTOP =		MB_ICONHAND,
			MB_ICONQUESTION =	0x00000020,
			MB_ICONEXCLAMATION = 0x00000030,
			MB_ICONWARNING =		MB_ICONEXCLAMATION,
			MB_ICONASTERISK =    0x00000040,
			MB_ICONINFORMATION =		MB_ICONASTERISK,
			MB_ICONMASK =		0x000000F0,
			MB_USERICON =            0x00000080,
			MB_DEFBUTTON1 =      0x00000000,
			MB_DEFBUTTON2 =      0x00000100,
			MB_DEFBUTTON3 =      0x00000200,
			MB_DEFBUTTON4 =      0x00000300,
			MB_DEFMASK =         0x00000F00,
			MB_APPLMODAL =       0x00000000,
			MB_SYSTEMMODAL =     0x00001000,
			MB_TASKMODAL =       0x00002000,
			MB_HELP =			0x00004000,
			MB_NOFOCUS =			0x00008000,
			MB_SETFOREGROUND =	0x00010000,
			MB_DEFAULT_DESKTOP_ONLY = 0x00020000,
			MB_TOPMOST =			0x00040000,
			/// <summary>
			/// Shares the value 0x00040000 with MB_TOPMOST, so the two cannot be told apart once
			/// combined.
			/// </summary>
			MB_SERVICE_NOTIFICATION_NT3X = 0x00040000,
			MB_RIGHT =			0x00080000,
			MB_RTLREADING =		0x00100000,
			MB_SERVICE_NOTIFICATION	= 0x00200000,
		}


		/// <summary>
		/// Stands in for a Win32 MessageBox call: it takes an owner handle, text, caption and a
		/// DialogType bit field, and returns a DialogRC.
		/// </summary>
		public delegate DialogRC MessageBoxCallback(IntPtr hWnd, string lpText, string lpCaption, DialogType uType);

		/// <summary>
		/// ByValTStr with SizeConst 60 marshals this as a 60-character buffer stored inside the
		/// struct, not as a pointer, so the struct has a fixed native size.
		/// </summary>
		public struct String60
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=60)]
			public string s60;
		}

		/// <summary>
		/// Returned by DecideRunMode. The values run from 0 to 5 and are not flags.
		/// </summary>
		public enum typeRunMode : uint
		{
			RunGui = 0,
			RunAuto = 1,
			RunProgress = 2,
			RunInvisible = 3,
			RunExit = 4,
			RunGuiScanOff = 5,
		}

		/// <summary>
		/// Filled by VetDat_GetVersionInfo for the requested index.
		/// </summary>
		public struct type_File_Ver
		{
			public uint version;
			public uint ref_day;
			public uint ref_time;
		}

		/// <summary>
		/// Passed by ref to VerifyDrives, so the native side can write each int field back.
		/// </summary>
		public struct typeEmergency
		{
			public int bitmap;
			public int bitFixed;
			public int bitSelect;
			public int bitNoTemplate;
			public int bitFailed;
		}

		/// <summary>
		/// Power-of-two flags that can be combined; for example, 0x0003 means both OOD_OBSELETE and
		/// OOD_ZERO_DAT. ExamineUpdate and OutOfDate return these values, and ShowOutOfDate takes
		/// and returns them.
		/// </summary>
		public enum typeOOD : uint
		{
			OOD_NONE			= 0x0000,
			OOD_OBSELETE		= 0x0001,
			OOD_ZERO_DAT		= 0x0002,	// may be mal defs even if current
			OOD_DUPLICATE_WINDOW = 0x0004,
			};

			/// <summary>
			/// Single-bit byte flags, with no member for 0x04. AddToReturnCode takes one of these,
			/// and GetReturnCode returns a raw byte; for example, 0x50 has both VRC_FILE_VIRUS
			/// (0x40) and VRC_FILE_VIRUS_FIX (0x10) set.
			/// </summary>
			public enum typeRC : byte
		{
			VRC_USER_QUIT		 = 0x01,
			VRC_NO_ACCESS		 = 0x02,
			VRC_MEM_VIRUS_FIX	 = 0x08,
			VRC_FILE_VIRUS_FIX	 = 0x10,
			VRC_BOOT_VIRUS_FIX	 = 0x20,
			VRC_FILE_VIRUS		 = 0x40,
			VRC_BOOT_VIRUS		 = 0x80,
		};

		/// <summary>
		/// Implicit values 0, 1 and 2, filled through the ref parameter of getStatusISafeIfClient.
		/// </summary>
		public enum ISafeState : uint
		{
			ISafeState_Enabled,
			ISafeState_Disabled,
			ISafeState_Snoozing
		}

		/// <summary>
		/// Static, so the delegate objects handed to InitVetScan stay reachable. If they were
		/// collected while native code still held their function pointers, a later callback would
		/// call into freed thunks.
		/// </summary>
		static Callbacks cb;

		#endregion

		// Callbacks from VetScan to VetGUi
		private static StringBuilder reportBuffer = new StringBuilder(1000);


		/// <summary>
		/// Stores the frame and binds the three frame delegates. It must run before the full-scan
		/// or exit callbacks can reach the frame; until then they do nothing.
		/// </summary>
		public static void CreateGuiPathway(AvFrame avFrame)
		{
			VetScan.avFrame = avFrame;
			fullScanStartingDelegate = new FullScanStartingDelegate(avFrame.FullScanStarting);
			fullScanEndingDelegate = new FullScanEndingDelegate(avFrame.FullScanEnding);
			askToExitProgramDelegate = new AskToExitProgramDelegate(avFrame.AskToExitProgram);
		}


		/// <summary>
		/// Only the target is cleared. Callbacks test avFrame before posting, so the old delegates
		/// are left unused.
		/// </summary>
		public static void DestroyGuiPathway()
		{
			avFrame = null;
		}


		/// <summary>
		/// Attaching happens under the same lock that OutputToReport takes, so text cannot slip in
		/// between the flush and the switch to direct posting. For example, if "A" and then "B"
		/// arrived before any box existed, the buffer holds "AB", which is written here in one
		/// synchronous call, before any later text is posted.
		/// </summary>
		public static void CreateReportPathway(ReportBox report)
		{
			lock (reportBuffer)
			{
				if (reportBuffer.Length > 0)
				{
					report.Write(reportBuffer.ToString());
					// Empties the buffer while keeping its capacity, so the flushed text is not
					// written again to a later box.
					reportBuffer.Length = 0;
				}
				reportActivateDelegate = new ReportActivateDelegate(report.Activate);
				reportWriterDelegate = new ReportWriterDelegate(report.Write);
				reportCleanDelegate = new ReportCleanDelegate(report.Clean);
				VetScan.report = report;
			}
		}


		/// <summary>
		/// Takes the lock so that OutputToReport cannot post to a box that is being detached. Once
		/// report is null, new text is buffered again for the next box.
		/// </summary>
		public static void DestroyReportPathway()
		{
			lock (reportBuffer) {
				report = null;
			}
		}


		/// <summary>
		/// Binds the status bar's Write method for posting from UpdateStatusBar. Until this runs,
		/// status updates are dropped, not buffered.
		/// </summary>
		public static void CreateStatusBarPathway(AvStatusBar statusBar)
		{
			VetScan.statusBar = statusBar;
			statusBarWriterDelegate = new StatusBarWriterDelegate(statusBar.Write);
		}


		public static void DestroyStatusBarPathway()
		{
			statusBar = null;
		}

		/// <summary>
		/// Binds the alert and close delegates that AlertUser and CloseProgressDialog post. The
		/// other progress callbacks call the window directly.
		/// </summary>
		public static void CreateAutoscanProgressPathway(AutoscanProgress asProg)
		{
			VetScan.asProg = asProg;
			alertUserDelegate = new AlertUserDelegate(asProg.AlertUser);
			closeProgressDialogDelegate = new CloseProgressDialogDelegate(asProg.CloseProgressDialog);
		}


		public static void DestroyAutoscanProgressPathway()
		{
			asProg = null;
		}

		/// <summary>
		/// Init must run before any scan, so that the native side has the callback table. The steps
		/// run in a fixed order: fill every delegate in cb, pass the table to InitVetScan, then
		/// read the global options and copy them into VetConf.
		/// </summary>
		public void Init()
		{
			cb.SetAutoScanJob = new SetAutoScanJobCallback(SetAutoScanJob);
			cb.GetProgDlg = new GetProgDlgCallback(GetProgDlg);
			cb.OutputToLogDisplay = new OutputToLogDisplayCallback(OutputToLogDisplay);
			cb.ExitAfterScan = new ExitAfterScanCallback(ExitAfterScan);
			cb.DisplaySummary = new DisplaySummaryCallback(DisplaySummary);
			cb.WaitForMorePaths = new WaitForMorePathsCallback(WaitForMorePaths);
			cb.UpdateProgressMeter = new UpdateProgressMeterCallback(UpdateProgressMeter);
			cb.AlertUser = new AlertUserCallback(AlertUser);
			cb.QueryFloppySize = new QueryFloppySizeCallback(QueryFloppySize);
			cb.SetRefreshListViewFlag = new SetRefreshListViewFlagCallback(SetRefreshListViewFlag);
			cb.ActivateReport = new ActivateReportCallback(ActivateReport);
			cb.CleanReport = new CleanReportCallback(CleanReport);
			cb.OutputToReport = new OutputToReportCallback(OutputToReport);
			cb.UpdateStatusBar = new UpdateStatusBarCallback(UpdateStatusBar);
			cb.AskToExitProgram = new AskToExitProgramCallback(AskToExitProgram);
			cb.ReportMemoryViruses = new ReportMemoryVirusesCallback(ReportMemoryViruses);
			cb.SetCursorCB = new SetCursorCallback(SetCursorCB);
			cb.MessageBoxCB = new MessageBoxCallback(MessageBoxCB);
			cb.FullScanStarting = new FullScanStartingCallback(FullScanStarting);
			cb.FullScanEnding = new FullScanEndingCallback(FullScanEnding);
			cb.CloseProgressDialog = new CloseProgressDialogCallback(CloseProgressDialog);
			cb.GetRescueDrive = new GetRescueDriveCallback(GetRescueDrive);
			cb.ShowOutOfDate = new ShowOutOfDateCallback(ShowOutOfDate);

			InitVetScan(ref cb);

			//Initialize Configuration
			typeAll_Options	gVO;
	
			gVO	= new typeAll_Options();
			IntPtr ip = GetGlobalVetOptions();
			// This overload of PtrToStructure copies the native fields into the existing object,
			// which requires typeAll_Options to be a class with sequential layout.
			Marshal.PtrToStructure(ip,gVO);
			VetConf.SetAllOptions(gVO);
		}

		private void SetAutoScanJob(IntPtr AutoJob)
		{
			if (asProg != null)
				asProg.SetAutoScanJob(AutoJob);
		}

		/// <summary>
		/// Hands the native side the progress window's Win32 handle.
		/// </summary>
		private IntPtr GetProgDlg()
		{
			return asProg.Handle;
		}

		private void OutputToLogDisplay(string buffer)
		{
			if (asProg != null)
				asProg.OutputToLogDisplay(buffer);
		}

		/// <summary>
		/// Returns the progress window's answer directly, not through BeginInvoke.
		/// </summary>
		private bool ExitAfterScan()
		{
			return asProg.ExitAfterScan();
		}

		private void DisplaySummary(string logFilename)
		{
			if (asProg != null)
				asProg.DisplaySummary(logFilename);
		}

		/// <summary>
		/// Short-circuits to false when no progress window is attached.
		/// </summary>
		private bool WaitForMorePaths()
		{
			return asProg != null && asProg.WaitForMorePaths();
		}

		private void UpdateProgressMeter(string path, bool bIndividualFile)
		{
			if (asProg != null)
				asProg.UpdateProgressMeter(path, bIndividualFile);
		}

		/// <summary>
		/// BeginInvoke returns without waiting, so the alert runs later on the progress window's
		/// thread.
		/// </summary>
		private void AlertUser()
		{
			if (asProg != null)
				asProg.BeginInvoke(alertUserDelegate);
		}

		private uint QueryFloppySize(string drive)
		{
			return FloppySize.QueryFloppySize(drive);
		}

		/// <summary>
		/// Sets the browser's pending-refresh flag directly rather than posting it.
		/// </summary>
		private void SetRefreshListViewFlag(bool bRefresh)
		{
			if (avFrame != null)
				avFrame.Browser.IsRefreshPending = bRefresh;
		}

		private void ActivateReport()
		{
			if (report != null)
				report.BeginInvoke(reportActivateDelegate);
		}

		private void CleanReport()
		{
			if (report != null)
				report.BeginInvoke(reportCleanDelegate);
		}

		/// <summary>
		/// When no box is attached, the text is appended to the buffer that CreateReportPathway
		/// flushes. Otherwise it is posted as a one-element argument array for Write.
		/// </summary>
		private void OutputToReport(string text)
		{
			lock (reportBuffer)
			{
				if (report == null)
					reportBuffer.Append(text);
				else
					report.BeginInvoke(reportWriterDelegate, new object[] { text });
			}
		}

		/// <summary>
		/// The three values are boxed into an object array that matches the StatusBarWriterDelegate
		/// parameter list. If no status bar is attached, the update is dropped.
		/// </summary>
		private void UpdateStatusBar(string text, ushort partNumber, ushort displayFlags)
		{
			if (statusBar != null)
				statusBar.BeginInvoke(statusBarWriterDelegate, new object[] { text, partNumber, displayFlags });
		}

		private void AskToExitProgram()
		{
			if (avFrame != null)
				avFrame.BeginInvoke(askToExitProgramDelegate);
		}

		/// <summary>
		/// The window that owns a dialog shown for a scanner callback: the control of hWnd, else
		/// the program's first window (null when there is none).
		/// </summary>
		internal static Control CallbackOwner(IntPtr hWnd)
		{
			Control owner = Control.FromHandle(hWnd);
			if (owner == null && Application.OpenForms.Count > 0)
				owner = Application.OpenForms[0];
			return owner;
		}

		private bool ReportMemoryViruses(IntPtr hWnd, int numVirusFound, string bufferReport)
		{
			return ReportMemoryVirus.ReportMemoryViruses(hWnd, numVirusFound, bufferReport);
		}

		/// <summary>
		/// Works like Win32 SetCursor: it reads the current cursor's handle before replacing it and
		/// returns that earlier handle.
		/// </summary>
		private IntPtr SetCursorCB(IntPtr hCursor)
		{
			IntPtr previous = Cursor.Current.Handle;
			Cursor.Current = new Cursor(hCursor);
			return previous;
		}

		/// <summary>
		/// Decodes the Win32 style bits into MessageBox options. For example, 0x124 gives YesNo, a
		/// Question icon and Button2 as the default. Button types with no case here, such as
		/// MB_CANCELTRYCONTINUE (6), keep OK. An icon nibble of 0 or MB_USERICON keeps None,
		/// MB_DEFBUTTON4 keeps Button1, and flags above 0x0F00 are not used.
		/// </summary>
		private DialogRC MessageBoxCB(IntPtr hWnd, string lpText, string lpCaption, DialogType uType)
		{
			MessageBoxButtons buttons = MessageBoxButtons.OK;
			MessageBoxIcon icon = MessageBoxIcon.None;
			MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1;

			switch (uType & DialogType.MB_TYPEMASK)
			{
				case DialogType.MB_OK:
					buttons = MessageBoxButtons.OK;
					break;
				case DialogType.MB_OKCANCEL:
					buttons = MessageBoxButtons.OKCancel;
					break;
				case DialogType.MB_ABORTRETRYIGNORE:
					buttons = MessageBoxButtons.AbortRetryIgnore;
					break;
				case DialogType.MB_YESNOCANCEL:
					buttons = MessageBoxButtons.YesNoCancel;
					break;
				case DialogType.MB_YESNO:
					buttons = MessageBoxButtons.YesNo;
					break;
				case DialogType.MB_RETRYCANCEL:
					buttons = MessageBoxButtons.RetryCancel;
					break;
			}

			switch (uType & DialogType.MB_ICONMASK)
			{
				case DialogType.MB_ICONHAND:
					icon = MessageBoxIcon.Hand;
					break;
				case DialogType.MB_ICONQUESTION:
					icon = MessageBoxIcon.Question;
					break;
				case DialogType.MB_ICONEXCLAMATION:
					icon = MessageBoxIcon.Exclamation;
					break;
				case DialogType.MB_ICONASTERISK:
					icon = MessageBoxIcon.Asterisk;
					break;
			}

			switch (uType & DialogType.MB_DEFMASK)
			{
				case DialogType.MB_DEFBUTTON1:
					defaultButton = MessageBoxDefaultButton.Button1;
					break;
				case DialogType.MB_DEFBUTTON2:
					defaultButton = MessageBoxDefaultButton.Button2;
					break;
				case DialogType.MB_DEFBUTTON3:
					defaultButton = MessageBoxDefaultButton.Button3;
					break;
			}

			// Control.FromHandle returns null when hWnd is not a Forms control of this process,
			// and MessageBox.Show accepts a null owner.
			IWin32Window owner = Control.FromHandle(hWnd);
			DialogResult result = MessageBox.Show(owner, lpText, lpCaption, buttons, icon, defaultButton);

			switch (result)
			{
				case DialogResult.OK:
					return DialogRC.IDOK;
				case DialogResult.Cancel:
					return DialogRC.IDCANCEL;
				case DialogResult.Abort:
					return DialogRC.IDABORT;
				case DialogResult.Retry:
					return DialogRC.IDRETRY;
				case DialogResult.Ignore:
					return DialogRC.IDIGNORE;
				case DialogResult.Yes:
					return DialogRC.IDYES;
				case DialogResult.No:
					return DialogRC.IDNO;
				// DialogResult.None and any other unmapped result become 0, which is not a
				// DialogRC member.
				default:
					return 0;
			}
		}

		/// <summary>
		/// Posted to the frame's thread together with the cancel flag; if no frame is attached, the
		/// call is dropped.
		/// </summary>
		private void FullScanStarting(bool bAllowCancellation)
		{
			if (avFrame != null)
				avFrame.BeginInvoke(fullScanStartingDelegate, new object[] { bAllowCancellation });
		}

		private void FullScanEnding(bool bAllowCancellation)
		{
			if (avFrame != null)
				avFrame.BeginInvoke(fullScanEndingDelegate, new object[] { bAllowCancellation });
		}

		private void CloseProgressDialog()
		{
			if (asProg != null)
				asProg.BeginInvoke(closeProgressDialogDelegate);
		}

		/// <summary>
		/// Collects the user ID in a 60-character StringBuilder, to match the 60-character String60
		/// buffer, and copies it into the struct whether or not RescueDisk reports success.
		/// </summary>
		private bool GetRescueDrive(IntPtr hWnd, char driveScan, ref char driveRescue, ref String60 strPCUserID)
		{
			StringBuilder userId = new StringBuilder(60);
			bool result = RescueDisk.GetRescueDrive(hWnd, driveScan, ref driveRescue, userId);
			strPCUserID.s60 = userId.ToString();
			return result;
		}

		private typeOOD ShowOutOfDate(typeOOD iDlgParam)
		{
			return OutOfDateWarning.ShowOutOfDate(iDlgParam);
		}

		#region DLL stuff

		/// <summary>
		/// CharSet.Ansi marshals strings as narrow char pointers. The string array is passed as an
		/// array of such pointers, and ArrayLen carries its count.
		/// </summary>
		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern bool ScanPathArray(string[] PathArray, int ArrayLen);

		/// <summary>
		/// Receives the callback table by reference. Its delegates are kept alive by the static cb
		/// field.
		/// </summary>
		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		private static extern void InitVetScan(ref Callbacks cb);

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern void FreeVetScan();

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern void SetHwndFrame(IntPtr hwnd); 

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern IntPtr GetGlobalVetOptions();

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern bool getStatusISafeIfClient(ref ISafeState pState );

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern bool WaitForScanCompletion(int timeout);

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern void AbortScan(bool bUserAbort);

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern bool IsScanning();

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern bool BeginJob(IntPtr Job);

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern void AddPathToJob(IntPtr Job, string Path);

		/// <summary>
		/// Declared as IntPtr so the marshaler does not try to free the returned buffer, which it
		/// would do for a string return type. GetVetPath copies the text instead.
		/// </summary>
		[DllImport("VetScan.dll", CharSet=CharSet.Ansi, EntryPoint="GetVetPath")]
		private static extern IntPtr GetVetPathIP();

		//VS2008 - Changed this from returning a string to doing so via a a pointer.  This is becuase
		// I cannot get the marshaling to work otherwise.  
		public static string GetVetPath()
		{
			// PtrToStringAnsi copies characters up to the first null into a new managed string,
			// and returns null for a zero pointer.
			IntPtr p = GetVetPathIP();
			return Marshal.PtrToStringAnsi(p);		
		}


		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern void FreeVetPath();


		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern IntPtr GetHWndVetScanner();

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern void DeleteJob(IntPtr Job);

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern IntPtr CreateJobFromOptions(IntPtr VetOptions);

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern IntPtr ProcessCommandLine([MarshalAs(UnmanagedType.LPTStr)] string lpCmdLine);

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern bool VO_WriteOptionsPassword(bool bProtect);

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern bool VO_WriteEnvironmentOptions(VetConf.typeVOpt_Window env);

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern bool Init_File_Scanner(string pathVet);

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern void Shutdown_File_Scanner();

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern bool RecordSystemTemplates(IntPtr hWnd);

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern void ForceSysClean(string inputFile, string logFile);

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern void PrintCmdHelp();

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern void OutputToLogfile(IntPtr hLogFile, string text);

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern bool OpenLogFile(IntPtr Job);
		//VS2008 - Changed this from returning a string to doing so via a pointer.  This is becuase
		// I cannot get the marshaling to work otherwise.  
		public static string GetLogPath()
		{
			// Reads the log path the same way as GetVetPath: the returned pointer is copied as
			// ANSI text and never freed here.
			IntPtr p = GetLogPathIP();
			return Marshal.PtrToStringAnsi(p);		
		}
		[DllImport("VetScan.dll", CharSet=CharSet.Ansi, EntryPoint="GetLogPath")]
		private static extern IntPtr GetLogPathIP();

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern void SetLogPath(string path);

		/// <summary>
		/// Has no CharSet setting, unlike the other imports; the struct is passed by ref so its
		/// fields can be written back.
		/// </summary>
		[DllImport("VetScan.dll")]
		public static extern bool VerifyDrives(IntPtr hDlg, ref typeEmergency emergency);

		/// <summary>
		/// Exposed under the name StringMatch but bound to the StringMatchWrap export.
		/// </summary>
		[DllImport("VetScan.dll", CharSet=CharSet.Ansi, EntryPoint="StringMatchWrap")]
		public static extern bool StringMatch(
			[MarshalAs(UnmanagedType.LPTStr)] string stringArg,     // LPCTSTR
			[MarshalAs(UnmanagedType.LPTStr)] string pattern        // LPCTSTR
			);

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi, EntryPoint="GetProductShortName")]
		private static extern IntPtr GetProductShortNameIP();
		//VS2008 - Changed this from returning a string to doing so via a pointer.  This is becuase
		// I cannot get the marshaling to work otherwise.  
		public static string GetProductShortName()
		{
			IntPtr p = GetProductShortNameIP();
			return Marshal.PtrToStringAnsi(p);		
		}

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern uint GetProductId();

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern uint VetDat_Version();

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern uint VetDat_GetVersionInfo( int nIndex, ref type_File_Ver version );

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern int VetDat_ReportDate(ref int day, ref int month, ref int year);

		/// <summary>
		/// Passed to enumFloppySize as a native function pointer. The context pointer is passed
		/// through as an opaque value.
		/// </summary>
		public delegate void procEnumFloppySize(
			IntPtr context,	// Context -- the dll is assuming pointer size matches a C pointer
			[MarshalAs( UnmanagedType.LPTStr)] string name,
			uint code );

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern void enumFloppySize(
			IntPtr context,
			[MarshalAs( UnmanagedType.FunctionPtr)] procEnumFloppySize proc );

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern int RecordTemplates(int driveNo);

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern uint CodePassword([MarshalAs(UnmanagedType.LPTStr)] string password);

		/// <summary>
		/// Takes a single typeRC flag; GetReturnCode returns the resulting byte.
		/// </summary>
		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern void AddToReturnCode(typeRC code);

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern byte GetReturnCode();

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern typeOOD ExamineUpdate();

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern typeOOD OutOfDate(string date);

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern bool IsVersionOk();

		/// <summary>
		/// Returns one of the typeRunMode values from the command line text and the date-check
		/// flag.
		/// </summary>
		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern typeRunMode DecideRunMode(
			[MarshalAs( UnmanagedType.LPTStr)] string lpCmdLine,    // command line string
			bool bCheckDate);

		[DllImport("VetScan.dll", CharSet=CharSet.Ansi)]
		public static extern void ReBoot(IntPtr hWnd);

		#endregion
	}
}
