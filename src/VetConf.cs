/*
 * Maps the VetConf.dll configuration interface into managed code. Enums and sequential-layout
 * classes mirror the native option blocks, and extern declarations expose the DLL's get, set,
 * compare, copy, destroy and alloc calls. Reading goes through a Get* call for a pointer into
 * DLL-held memory, then Marshal.PtrToStructure builds a detached managed copy. Writing takes that
 * same pointer, runs the matching Destroy_ call and then the matching Copy_ call from the managed
 * object. Resident options carry a condition list as a double-NUL-terminated byte block, converted
 * by explodeMultiSz and implodeMultiSz.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace VetGUI
{
  /// <summary>
  /// This assembly maps the structures and methods of the Vetconf.dll to C#
  /// </summary>
  public class VetConf
  {
    #region enums
    /// <summary>
    /// Values follow declaration order from 0, so CONFIG_RESTART_NO_PROMPT is 5.
    /// typeSetup_Options.Completion is stored as this type.
    /// </summary>
    public enum CONFIG_RESULT : uint
    {
      CONFIG_INCOMPLETE = 0,
      CONFIG_COMPLETE_SILENTLY,
      CONFIG_DISPLAY_MESSAGE,
      CONFIG_PROMPT_RESTART,
      CONFIG_FORCE_RESTART,
      CONFIG_RESTART_NO_PROMPT
    }

    /// <summary>
    /// CONFIG_DIALOG restarts the numbering at 100, which makes CONFIG_APPWIZ 101. The wrappers
    /// below cast CONFIG_NONE to uint for each configType argument.
    /// </summary>
    public enum CONFIG_TYPE : uint
    {
      CONFIG_NONE = 0,
      CONFIG_TYPICAL,           /* very minimal set of questions  */
      CONFIG_CUSTOM,            /* user defined options only      */
      CONFIG_ADVANCED,          /* advanced user with lots of questions */
      CONFIG_AUTOMATIC,         /* automatic configuration without user intervention */
      CONFIG_MASTER,            /* master install for network admin */
      CONFIG_DIALOG = 100,      /* user defined install via a dialog */
      CONFIG_APPWIZ             /* install through Soft Ware installer    */
    }

    /// <summary>
    /// Each day is a separate bit, so several days combine with bitwise OR into one uint. For
    /// example, Monday and Friday give 0x02 | 0x20 = 0x22.
    /// </summary>
    public enum enumDays : uint
    {
      DAY_SUNDAY    = 0x01,
      DAY_MONDAY    = 0x02,
      DAY_TUESDAY   = 0x04,
      DAY_WEDNESDAY = 0x08,
      DAY_THURSDAY  = 0x10,
      DAY_FRIDAY    = 0x20,
      DAY_SATURDAY  = 0x40
    }

		/// <summary>
		/// Values run from 0 to 6 in declaration order. typeVOpt_Action and typeResident_Options
		/// store them in their Infected and Uncleanable fields, which marshal as 4-byte ints.
		/// </summary>
		public enum typeAction
		{
			fa_ReportOnly	= 0,
			fa_ReportDeny,
			fa_Clean,
			fa_Rename,
			fa_Move,
			fa_Delete,
			fa_LockUp
		}

    public enum typeFoundBy
    {
      fb_NoVirusFound		= 0,
      fb_SpecialDetection,
      fb_PolySearch,
      fb_MacroSearch,
      fb_HeuristicSearch
    }

    public enum typeVOpt_BadBoot
    {
      VET_BS_Unknown = 0,
      VET_BS_Invalid,
      VET_BS_Virus
    }

    /// <summary>
    /// Numbering starts at 1, so a zeroed native field matches no member of this enum.
    /// </summary>
    public enum typeVOpt_CleanUp
    {
      VET_CleanUp = 1,
      VET_SaveChanges,
      VET_NoChanges
    }

    /// <summary>
    /// Like typeVOpt_CleanUp, this enum starts at 1, not 0.
    /// </summary>
    public enum typeVOpt_ProxyServer
    {
      VET_Auto = 1,
      VET_SuppliedProxy
    }
     
    public enum typeVOpt_Reference
    {
      VET_None = 0,
      VET_Disk,
      VET_Directory
    }

    public enum typeVOpt_ReportKind
    {
      VET_Report_All = 0,
      VET_Report_Warnings,
      VET_Report_Infected
    }

    public enum typeVOpt_ReportShare
    {
      VET_ReportShare_All = 0,
      VET_ReportShare_Log,
      VET_ReportShare_None
    }

    public enum typeVOpt_ScanKind
    {
      /// <summary>
      /// Starts at 1, so VET_Scan_Fast is 2.
      /// </summary>
      VET_Scan_Full = 1,
      VET_Scan_Fast
    }

    /// <summary>
    /// These are single-bit flags like enumDays, so ON_EXECUTE | ON_CLOSE = 0x05 names two triggers
    /// in one value.
    /// </summary>
    public enum whenToScan
    {
      ON_EXECUTE      = 0x01,
      ON_OPEN         = 0x02,
      ON_CLOSE        = 0x04
    }
    #endregion  enums

    #region structs
		/// <summary>
		/// Carries no StructLayout attribute, so the runtime chooses its field layout. It is not
		/// one of the blocks read through PtrToStructure below.
		/// </summary>
		public class typeInfection
		{
			public uint foundBy;
			public uint numVirus;
			public uint nameVirus;
		}

		/// <summary>
		/// Sequential layout with Pack=4 keeps declaration order and 4-byte alignment. Each bool
		/// marshals by default as a 4-byte Win32 BOOL, so this block is 12 bytes: one uint and two
		/// BOOLs.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=4)]
		public class typeVOpt_SystemEnvironment
		{
			public uint	Version;
			public bool bWin95;
			public bool bWinNT;
		}

		[StructLayout(LayoutKind.Sequential, Pack=4)]
		public class typeVOpt_Window
		{
			/// <summary>
			/// R8 fixes both ratios as 8-byte doubles. With Pack=4 they sit at offsets 0 and 8 with
			/// no padding before the following uint.
			/// </summary>
			[MarshalAs(UnmanagedType.R8)]
			public double Ratio;
			[MarshalAs(UnmanagedType.R8)]
			public double BrowserRatio;
			public uint StyleBrowser;
			public bool bAllIcons;
			public bool bTreeView;
			public bool bOptionsPassword;
		}

		[StructLayout(LayoutKind.Sequential, Pack=4)]
		public class typeVOpt_Scan
		{
			/// <summary>
			/// An enum field marshals as its underlying int, so VET_Scan_Full is written as 1.
			/// </summary>
			public typeVOpt_ScanKind ScanType;
			public bool bRecurse;
			public bool bScanArchives;
			public bool bSkipRenamed;
			public bool bScanAll;
			public bool bContextMenu;
			public bool bScanNetworkFiles;
			public bool bHeuristicScan;
			/// <summary>
			/// String fields in a sequential class marshal by default as ANSI char pointers.
			/// PtrToStructure copies each pointed-to text into a new managed string.
			/// </summary>
			public string Extensions;                // File Extensions
			public string archiveExt;
			public string ConditionList;
			public string LastFileScanned;
			public bool bChanged;
		}
    
		[StructLayout(LayoutKind.Sequential, Pack=4)]
		public class typeVOpt_Action
		{
			public typeAction Infected;
			public typeAction Uncleanable;
			public bool bSystemCleaning;
			public bool bAction;
			public bool bChanged;
		}

		[StructLayout(LayoutKind.Sequential, Pack=4)]
		public class typeVOpt_Report
		{
      public typeVOpt_ReportKind ReportType;
			public bool bCumulative;
			public bool bSuppressOutOfDate;
			public uint numObsoleteDays;
			public bool bWriteLog;
			public bool bLimitLog;
			public string nameLog;
			public uint maxLogSize;
			public bool bEnableActive;
      public typeVOpt_ProxyServer useProxy;
			public string nameProxyServerHttp;
			public uint portProxyServerHttp;
			public string nameProxyServerFtp;
			public uint portProxyServerFtp;
			public bool bInteractiveUpdate;
			public bool bChanged;
			public bool bDownloadOOD;
			public bool bDisplayOOD;
			public bool bTypeDailyOOD;
			public uint dwDayOfWeek;
			public bool bGoOnline;
			public bool bIfIdle;
			public uint dwTimeOfDay;
			public uint dwIntervalOOD;
			public bool bUseMasterOOD;
			public bool bUseAutodownOOD;
			public string szMasterPathOOD;
			public bool bSendTrayUpdate;
			public bool bAuthenticate;
			public string szProxyUsername;
			public string szProxyPassword;
		}

    [StructLayout(LayoutKind.Sequential, Pack=4)]
		public class typeVOpt_BootSector
		{
			public typeVOpt_BadBoot BadBSLevel;
			public bool bBSScan;
			public bool bBSLargeIDE;
			public bool bBSReplace;
			public bool bChanged;
		}

		[StructLayout(LayoutKind.Sequential, Pack=4)]
		public class typeVOpt_MemoryScan
		{
			/// <summary>
			/// Two BOOLs, so this block is 8 bytes.
			/// </summary>
			public bool bEnabled;
			public bool bChanged;
		}

		[StructLayout(LayoutKind.Sequential, Pack=4)]
		public class typeVOpt_ScheduledScan
		{
      public bool bScanTypeIdle;
			public bool bScanTypeDaily;
			public uint dwDayOfWeek;
			public uint dwTimeOfDay;
			public bool bIfIdle;
			public bool bUseCustomScan;
			public string szCustomCommand;
			public bool bChanged;
		}
		
    [StructLayout(LayoutKind.Sequential, Pack=4)]
		public class typeVOpt_AdminConsole
		{
			public bool bEnableConsole;
			public string szConsoleMachine;
			public string szMasterPath;
			public bool bDownload;
			public bool bTypeDaily;
			public uint dwDayOfWeek;
			public bool bGoOnline;
			public bool bIfIdle;
			public uint dwTimeOfDay;
			public uint dwInterval;
			public bool bChanged;
		}
    #endregion structs

    #region classes
		/// <summary>
		/// Each nested option class is a formatted reference type marked UnmanagedType.Struct. It
		/// is therefore marshalled inline as an embedded structure, not as a pointer. The native
		/// block is the nested blocks laid end to end, followed by the trailing BOOL.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=4)]
		public class typeVet_Options
		{
			[MarshalAs(UnmanagedType.Struct)]
			public typeVOpt_SystemEnvironment Env;
			[MarshalAs(UnmanagedType.Struct)]
			public typeVOpt_Window Window;
			[MarshalAs(UnmanagedType.Struct)]
			public typeVOpt_Scan Scan;
			[MarshalAs(UnmanagedType.Struct)]
			public typeVOpt_Action Action;
			[MarshalAs(UnmanagedType.Struct)]
			public typeVOpt_Report Report;
			[MarshalAs(UnmanagedType.Struct)]
			public typeVOpt_BootSector BootSector;
			[MarshalAs(UnmanagedType.Struct)]
			public typeVOpt_MemoryScan MemoryScan;
			[MarshalAs(UnmanagedType.Struct)]
			public typeVOpt_ScheduledScan ScheduledScan;
			[MarshalAs(UnmanagedType.Struct)]
			public typeVOpt_AdminConsole AdminConsole;
			[MarshalAs(UnmanagedType.Bool)]
			public bool bChanged;
		}

		[StructLayout(LayoutKind.Sequential, Pack=4)]
		public class typeResident_Options
		{
			public typeAction Infected;
			public typeAction Uncleanable;
			public bool bSystemCleaning;
      public typeVOpt_ScanKind ScanType;
			public typeVOpt_ReportShare ReportShare;
			public uint When;
			public typeVOpt_BadBoot BadBSLevel;
			public bool bBSReplace;
			public bool bEnableFileMonitor;
			public bool bEnableFDDMonitor;
			public bool bEnableEMailMonitor;
			public bool bScanNetworkFiles;
			public bool bHeuristicScan;
			public bool bScanAllFiles;
			public bool bDisableCleanup;
			public bool bWriteLog;
			public string nameResidentLog;
			public string Extensions;
			/// <summary>
			/// Kept as a raw pointer, not a string, since the block holds several NUL-terminated
			/// strings ended by an extra NUL. getResidentOptions replaces it with a block built by
			/// implodeMultiSz. setResidentOptions frees that block with FreeHGlobal once the copy
			/// into the DLL is done.
			/// </summary>
			public System.IntPtr ConditionList;
			public bool bKeepConditionList;
			public uint delayPipe;
			public uint dwPortPOP;
			public uint dwPortSMTP;
			public bool bChanged;
		}

		[StructLayout(LayoutKind.Sequential, Pack=4)]
		public class typeAlerting_Options
		{
			public bool bDemandEmail;
			public bool bResidentEmail;
			public bool bErrorEmail;
			public bool bResidentMessage;
			public string mailServer;
			public string mailFrom;
			public string mailTo;
			public string mailSubject;
			public bool bResidentMsgChanged9x;
			public bool bResidentChanged;
			public bool bChanged;
		}

		[StructLayout(LayoutKind.Sequential, Pack=4)]
		public class typeSetup_Options
		{
			public string UserName;
			public string Company;
			public string CustomerNumber;
      			public string VetDirectory;
			public string VetPassword;
			public uint VetPasswordNumeric;
			public string nameAutoInstallFile;
			public bool bServer;
			public typeVOpt_Reference Reference;
			public string RefDiskDirectory;
			public bool bCreateAll;
			public bool bCreateSelected;
			public string szBootTemplates;
			public CONFIG_RESULT Completion;
			public string restartDelay;
			public bool bSplashScreen;
			public bool bWelcomeScreen;
			public bool bLicenceAgreement;
      		public bool bInstallConfirm;
			public bool bConfigConfirm;
			public bool bAllowDialogCancel;
			public string ProductInfoFile;
			public typeVOpt_CleanUp CleanUpAutoexec;
			public typeVOpt_CleanUp CleanUpDosVet;
			public bool bVetOnDesktop;
			public bool bVetOnTaskbar;
			public bool bShowSplashScreen;
			public bool bEnableScheduler;
			public bool bDisplayReadMe;
			public bool bDisplayReadMeAuto;
			public bool bScanHD;
			public bool bScanAllowCancel;
			public bool bChanged;
			public bool bRegisterOnLine;
			public bool bRunAutodown;
			public string productKey;
			public string AutodownPassword;
			public uint dwMasterType;
			public string szEZInstallDate;
			public bool bFreshInstall;
			public int iUpdateFromMaster;
		}

		/// <summary>
		/// Thirty-four flags, each marshalled as a 4-byte BOOL, so the native block is 136 bytes
		/// with no padding.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=4)]
		public class typeAuto_Options
		{
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptActiveUpdatesProxy;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptAutoexecCleanUp;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptAutoScanOptions;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptBootSectorScanning;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptBootSectorTemplates;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptDesktopOptions;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptDosVetCleanUp;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptFileVirusActions;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptInfoDialogs;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptMailConfiguration;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptMemoryScanning;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptOutOfDate;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptOutOfDateRemind;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptOutOfDateDownload;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptReadMeDisplay;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptRefDiskCreate;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptReportOptions;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptResidentComponents;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptResidentFileActions;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptResidentFileOptions;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptResidentFileReporting;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptResidentFloppyOptions;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptScanFileTypes;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptScanHardDisk;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptScanOptions;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptScheduler;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptScheduledScan;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptStartUpOptions;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptUserID;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptVetDirectory;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptVetPassword;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptVirusAlerting;

			[MarshalAs(UnmanagedType.Bool)]
			public bool promptDownloadSignatures;
			[MarshalAs(UnmanagedType.Bool)]
			public bool promptConditionList;
		}
    #endregion classes

    #region function prototypes
    /// <summary>
    /// The ref marshalling copies the text the DLL leaves behind back into startUpCommand after the
    /// call.
    /// </summary>
    [DllImport("VetConf.dll")]
    public static extern void FixStartUpCommand([MarshalAs(UnmanagedType.LPStr)] ref string startUpCommand);

    // one set options
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern void SetVetOptions(IntPtr ptr);
    /// <summary>
    /// These Set* entry points take a pointer to a block that is already native. Here they are
    /// reached only through SetAllOptions. The lowercase set wrappers instead go through Get,
    /// Destroy_ and Copy_.
    /// </summary>
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern void SetResidentOptions(IntPtr ptr);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern void SetAlertingOptions(IntPtr ptr);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern void SetSetupOptions(IntPtr ptr);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern void SetAutoOptions(IntPtr ptr);

    // one get options
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr GetVetOptions(uint configType);
    /// <summary>
    /// Each Get* call returns a pointer into memory held by the DLL. The wrappers below read that
    /// memory with PtrToStructure and never release it themselves.
    /// </summary>
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern IntPtr GetResidentOptions(uint configType);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern IntPtr GetAlertingOptions(uint configType);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern IntPtr GetSetupOptions(uint configType);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern IntPtr GetAutoOptions(uint configType);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    public static extern IntPtr GetAllOptions(uint configType);

    // compares
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern bool Compare_VetOptions(
      [MarshalAs(UnmanagedType.LPStruct)] typeVet_Options options1,
      [MarshalAs(UnmanagedType.LPStruct)] typeVet_Options options2);
    /// <summary>
    /// LPStruct on a formatted class passes a pointer to a temporary native copy of the managed
    /// object. The bool result marshals from a 4-byte BOOL.
    /// </summary>
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern bool Compare_ResidentOptions(
      [MarshalAs(UnmanagedType.LPStruct)] typeResident_Options options1,
      [MarshalAs(UnmanagedType.LPStruct)] typeResident_Options options2);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern bool Compare_AlertingOptions(
      [MarshalAs(UnmanagedType.LPStruct)] typeAlerting_Options  options1,
      [MarshalAs(UnmanagedType.LPStruct)] typeAlerting_Options  options2);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern bool Compare_SetupOptions(
      [MarshalAs(UnmanagedType.LPStruct)] typeSetup_Options options1,
      [MarshalAs(UnmanagedType.LPStruct)] typeSetup_Options options2);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern bool Compare_AutoOptions(
      [MarshalAs(UnmanagedType.LPStruct)] typeAuto_Options options1,
      [MarshalAs(UnmanagedType.LPStruct)] typeAuto_Options options2);
    /// <summary>
    /// Unlike the typed compares, this one takes raw pointers to native blocks.
    /// </summary>
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern bool Compare_AllOptions(IntPtr options1, IntPtr options2);

    // destroy all structures
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern void Destroy_VetOptions(IntPtr options);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern void Destroy_ResidentOptions(IntPtr options);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern void Destroy_AlertingOptions(IntPtr options);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern void Destroy_SetupOptions(IntPtr options);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern void Destroy_AutoOptions(IntPtr options);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern void Destroy_AllOptions(IntPtr options);

    // copy one structure
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern bool Copy_VetOptions(IntPtr dest,
      [MarshalAs(UnmanagedType.LPStruct)] VetConf.typeVet_Options source);
    /// <summary>
    /// dest is a DLL-held address. source is marshalled to a temporary native copy, including its
    /// char* strings, which exists only for the duration of the call. An IntPtr field such as
    /// ConditionList is passed through as the bare address.
    /// </summary>
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern bool Copy_ResidentOptions(IntPtr dest,
      [MarshalAs(UnmanagedType.LPStruct)] VetConf.typeResident_Options source);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern bool Copy_AlertingOptions(IntPtr dest,
      [MarshalAs(UnmanagedType.LPStruct)] VetConf.typeAlerting_Options source);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern bool Copy_SetupOptions(IntPtr dest,
      [MarshalAs(UnmanagedType.LPStruct)] VetConf.typeSetup_Options source);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern bool Copy_AutoOptions(IntPtr dest,
      [MarshalAs(UnmanagedType.LPStruct)] VetConf.typeAuto_Options source);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern bool Copy_AllOptions(IntPtr dest, IntPtr source);

    // alloc a structure
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern IntPtr AllocVetOptions();
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern IntPtr AllocAlertingOptions();
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern IntPtr AllocResidentOptions();
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern IntPtr AllocSetupOptions();
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern IntPtr AllocAutoOptions();

    // do install
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    private static extern bool UpdateSystem(IntPtr allOptions, IntPtr oldOptions,
      bool bForce, uint hWndParent, string pszGroupName);

    // get windows version
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    public static extern uint GetWinId();
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    public static extern bool IsOSLikeWindows95(uint osId);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    public static extern bool IsOSLikeWindowsNT(uint osId);

    // window stuff
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    public static extern bool ProgramManagerIF();

    // disk stuff
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    public static extern bool FormatDiskette(uint hWnd,
      [MarshalAs(UnmanagedType.LPStr)] ref string drive, uint fmtOptions);
    [DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
    public static extern bool writeReferenceDisk(uint hWnd,
      [MarshalAs(UnmanagedType.LPStr)] ref string pDestDir,  // the directory on the target disk
      [MarshalAs(UnmanagedType.LPStr)] ref string pVetDir,   // the directory to search for files
      [MarshalAs(UnmanagedType.LPStr)] ref string buffUserID);
    #endregion function prototypes

    #region methods
    /// <summary>
    /// Writes vetOptions back into the DLL's current block. The pointer comes from GetVetOptions
    /// with CONFIG_NONE. Destroy_VetOptions runs on it, then Copy_VetOptions fills the same address
    /// from the managed object.
    /// </summary>
    public static void setVetOptions(typeVet_Options vetOptions)
    {
      IntPtr pMem = GetVetOptions((uint)VetGUI.VetConf.CONFIG_TYPE.CONFIG_NONE);
      VetConf.Destroy_VetOptions(pMem);
      VetConf.Copy_VetOptions(pMem, vetOptions);;
    }

    /// <summary>
    /// Same Get, Destroy_ and Copy_ sequence as setVetOptions, plus ownership of the condition
    /// list. ConditionList is saved before the native calls because getResidentOptions allocates it
    /// through implodeMultiSz with AllocHGlobal. After the copy, the block is released with
    /// FreeHGlobal and the field zeroed. A second call with the same object then skips the free.
    /// </summary>
    public static void setResidentOptions(typeResident_Options residentOptions)
    {
      IntPtr pMem = GetResidentOptions((uint)VetGUI.VetConf.CONFIG_TYPE.CONFIG_NONE);
      IntPtr ptrMultiSz = residentOptions.ConditionList;
      VetConf.Destroy_ResidentOptions(pMem);
      VetConf.Copy_ResidentOptions(pMem, residentOptions);
		
		// A zero pointer means no list was built, since implodeMultiSz returns zero for an empty
		// list. There is then nothing to release.
		if (ptrMultiSz != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(ptrMultiSz);
				residentOptions.ConditionList = IntPtr.Zero;
			}
    }

    /// <summary>
    /// Get, Destroy_, Copy_ sequence as in setVetOptions, applied to the alerting block.
    /// </summary>
    public static void setAlertingOptions(typeAlerting_Options alertingOptions)
    {
      IntPtr pMem = GetAlertingOptions((uint)VetGUI.VetConf.CONFIG_TYPE.CONFIG_NONE);
      VetConf.Destroy_AlertingOptions(pMem);
      VetConf.Copy_AlertingOptions(pMem, alertingOptions);
    }

    /// <summary>
    /// Get, Destroy_, Copy_ sequence as in setVetOptions, applied to the setup block.
    /// </summary>
    public static void setSetupOptions(typeSetup_Options setupOptions)
    {
      IntPtr pMem = GetSetupOptions((uint)VetGUI.VetConf.CONFIG_TYPE.CONFIG_NONE);
      VetConf.Destroy_SetupOptions(pMem);
      VetConf.Copy_SetupOptions(pMem, setupOptions);
    }

    /// <summary>
    /// Get, Destroy_, Copy_ sequence as in setVetOptions, applied to the auto-prompt block.
    /// </summary>
    public static void setAutoOptions(typeAuto_Options autoOptions)
    {
      IntPtr pMem = GetAutoOptions((uint)VetGUI.VetConf.CONFIG_TYPE.CONFIG_NONE);
      VetConf.Destroy_AutoOptions(pMem);
      VetConf.Copy_AutoOptions(pMem, autoOptions);
    }

    /// <summary>
    /// Pushes all five blocks from one VetScan.typeAll_Options through the pointer-taking Set*
    /// entry points. The order is vet, resident, alerting, setup, then auto prompts. It does no
    /// Destroy_ or Copy_ and frees nothing.
    /// </summary>
    public static void SetAllOptions(VetScan.typeAll_Options allOptions)
    {
      SetVetOptions(allOptions.vet);
      SetResidentOptions(allOptions.resident);
      SetAlertingOptions(allOptions.alerting);
      SetSetupOptions(allOptions.setup);
      SetAutoOptions(allOptions.autoPrompt);
    }

    /// <summary>
    /// Returns a detached managed copy. PtrToStructure builds a new typeVet_Options from the DLL
    /// block, so edits to the result reach the DLL only through setVetOptions.
    /// </summary>
    public static typeVet_Options getVetOptions()
    {
      IntPtr pMem = GetVetOptions((uint)VetGUI.VetConf.CONFIG_TYPE.CONFIG_NONE);
      // new T().GetType() yields the same Type as typeof(T); the instance is created only to
      // obtain it.
      Type type = new typeVet_Options().GetType();
      return (typeVet_Options)Marshal.PtrToStructure(pMem, type);
    }

    /// <summary>
    /// After reading the block, the condition list is exploded into strings and imploded into a
    /// fresh AllocHGlobal block. The returned object's ConditionList then points at memory the
    /// managed side owns, which setResidentOptions can free. An empty or zero list leaves
    /// ConditionList zero.
    /// </summary>
    public static typeResident_Options getResidentOptions()
    {
      IntPtr pMem = GetResidentOptions((uint)VetGUI.VetConf.CONFIG_TYPE.CONFIG_NONE);
      Type type = new typeResident_Options().GetType();
      typeResident_Options options = (typeResident_Options)Marshal.PtrToStructure(pMem, type);

      ArrayList condList = explodeMultiSz(options.ConditionList);
      options.ConditionList = implodeMultiSz(condList);

      return options;
    }

    public static typeAlerting_Options getAlertingOptions()
    {
      IntPtr pMem = GetAlertingOptions((uint)VetGUI.VetConf.CONFIG_TYPE.CONFIG_NONE);
      Type type = new typeAlerting_Options().GetType();
      return (typeAlerting_Options)Marshal.PtrToStructure(pMem, type);
    }

    public static typeSetup_Options getSetupOptions()
    {
      IntPtr pMem = GetSetupOptions((uint)VetGUI.VetConf.CONFIG_TYPE.CONFIG_NONE);
      Type type = new typeSetup_Options().GetType();
      return (typeSetup_Options)Marshal.PtrToStructure(pMem, type);
    }

    public static typeAuto_Options getAutoOptions()
    {
      IntPtr pMem = GetAutoOptions((uint)VetGUI.VetConf.CONFIG_TYPE.CONFIG_NONE);
      Type type = new typeAuto_Options().GetType();
      return (typeAuto_Options)Marshal.PtrToStructure(pMem, type);
    }

    /// <summary>
    /// Gets a block from AllocVetOptions and returns a managed copy of its contents. Only the
    /// managed copy is returned; the native pointer is not kept.
    /// </summary>
    public static typeVet_Options newVetOptions()
    {
      IntPtr pMem = AllocVetOptions();
      Type type = new typeVet_Options().GetType();
      return (typeVet_Options)Marshal.PtrToStructure(pMem, type);      
    }

    /// <summary>
    /// Overload that passes null for pszGroupName; a null string marshals as a null pointer.
    /// </summary>
    public static bool UpdateSystem(IntPtr allOptions, IntPtr oldOptions,
      bool bForce, uint hWndParent)
    {
      return UpdateSystem(allOptions, oldOptions, bForce, hWndParent, null);
    }

    /// <summary>
    /// Splits a double-NUL-terminated block of single-byte strings into an ArrayList. Each byte is
    /// appended as the char with the same code, 0 to 255. A zero byte ends the current string, and
    /// a zero byte with nothing collected ends the whole block. Example: bytes 'a',0,'b','c',0,0
    /// give ["a","bc"].
    /// </summary>
    public static ArrayList explodeMultiSz(IntPtr pmsz)
    {
      ArrayList array = new ArrayList();
      // test null pointer
      // memory allocated before, inside the dll
      if (pmsz == IntPtr.Zero)
        return array;

      string theString = "";
      byte tmpByte;

      // The loop has no bound. It stops only on two zero bytes in a row, or on a zero as the very
      // first byte, which returns an empty list.
      for (int i = 0;; i++)
      {
        // i is the byte offset from the start of the block and counts every byte, terminators
        // included.
        tmpByte = Marshal.ReadByte(pmsz, i);
        if (tmpByte == 0)
        { // end of pmsz
          // theString is empty here only when the previous byte was also zero or this is offset 0;
          // either marks the end of the block.
          if (theString == "")
            break;
          array.Add(theString);
          theString = "";
        }
        else
        { // add byte to theString
          theString = theString + (char)tmpByte;
        }
      } // end for(;;)
      return array;
    }

    /// <summary>
    /// Inverse of explodeMultiSz. It allocates memSize bytes with AllocHGlobal and writes each
    /// string's chars as single bytes, each followed by a 0, then one final 0. The caller owns the
    /// block and releases it with Marshal.FreeHGlobal, as setResidentOptions does. An empty list
    /// returns a zero pointer instead of a block holding just the final 0.
    /// </summary>
    public static IntPtr implodeMultiSz(ArrayList msz)
    {
      // check size of ArrayList
      if (msz.Count == 0)
        return (IntPtr)0;

      // get space needed
      int memSize = 1;
      // Size is one byte per char, plus a terminator per string, plus one for the final
      // terminator. For ["a","bc"] that is 1 + (1+1) + (1+2) = 6 bytes: 'a',0,'b','c',0,0.
      foreach (string str in msz)
        memSize = memSize + 1 + str.Length;

      // alloc memory
      IntPtr pmsz = Marshal.AllocHGlobal(memSize);

      // copy zstrings into memory
      int cnt = 0;
      byte tmpByte;
      foreach (string str in msz)
      {
        for (int i=0; i<str.Length; i++)
        {
          // The cast to byte keeps only the low 8 bits of each char, so a character above 255
          // loses its high byte.
          tmpByte = (byte)(char)str[i];
          Marshal.WriteByte(pmsz, cnt++, tmpByte);
        }
        // An empty string in the list writes only this 0, giving two zeros in a row.
        // explodeMultiSz reading the block back stops at that point.
        Marshal.WriteByte(pmsz, cnt++, (byte)0);
      }
      // set terminating null
      Marshal.WriteByte(pmsz, cnt++, (byte)0);
      return pmsz;
    }

    /// <summary>
    /// Converts a 12-hour clock reading into minutes past midnight. The hour is taken modulo 12 so
    /// that 12 maps to 0, then 12 is added for pm. "7","30",pm gives (7+12)*60+30 = 1170;
    /// "12","05",am gives 5; "12","00",pm gives 720. Both strings go through OptionPane.safeParse
    /// with 0 as its second argument.
    /// </summary>
    public static uint makeDWTimeOfDay(string hours, string minutes, bool pm)
    {
      uint _hours = OptionPane.safeParse(hours, 0);
      uint _minutes = OptionPane.safeParse(minutes, 0);
      return (uint)((_hours%12 + (pm == false ? 0 : 12)) * 60 + _minutes);
    } 
    #endregion methods
  }
}
