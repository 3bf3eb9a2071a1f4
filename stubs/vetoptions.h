/*
 * vetoptions.h - option blocks shared by the stand-ins for the options library VetConf.dll
 * (stubs/VetConf.c -> libVetConf.so) and the scan engine VetScan.dll (stubs/VetScan.c).
 * Laid out as Mono marshals the C# classes of src/VetConf.cs (Sequential, Pack=4) and
 * VetScan.typeAll_Options (src/VetScan.cs, natural alignment). Declarations only.
 */
#ifndef VETOPTIONS_H
#define VETOPTIONS_H

#include <stddef.h>
#include <stdint.h>

typedef int32_t BOOL;
#define TRUE 1
#define FALSE 0

/* enums of src/VetConf.cs */
enum { CONFIG_INCOMPLETE = 0, CONFIG_COMPLETE_SILENTLY, CONFIG_DISPLAY_MESSAGE, CONFIG_PROMPT_RESTART,
       CONFIG_FORCE_RESTART, CONFIG_RESTART_NO_PROMPT };
enum { CONFIG_NONE = 0, CONFIG_TYPICAL, CONFIG_CUSTOM, CONFIG_ADVANCED, CONFIG_AUTOMATIC, CONFIG_MASTER,
       CONFIG_DIALOG = 100, CONFIG_APPWIZ };
enum { DAY_SUNDAY = 0x01, DAY_MONDAY = 0x02, DAY_TUESDAY = 0x04, DAY_WEDNESDAY = 0x08,
       DAY_THURSDAY = 0x10, DAY_FRIDAY = 0x20, DAY_SATURDAY = 0x40 };
enum { fa_ReportOnly = 0, fa_ReportDeny, fa_Clean, fa_Rename, fa_Move, fa_Delete, fa_LockUp };
enum { VET_BS_Unknown = 0, VET_BS_Invalid, VET_BS_Virus };
enum { VET_CleanUp = 1, VET_SaveChanges, VET_NoChanges };
enum { VET_Auto = 1, VET_SuppliedProxy };
enum { VET_None = 0, VET_Disk, VET_Directory };
enum { VET_Report_All = 0, VET_Report_Warnings, VET_Report_Infected };
enum { VET_ReportShare_All = 0, VET_ReportShare_Log, VET_ReportShare_None };
enum { VET_Scan_Full = 1, VET_Scan_Fast };
enum { ON_EXECUTE = 0x01, ON_OPEN = 0x02, ON_CLOSE = 0x04 };
enum { BS_DBS = 0x01, BS_FLOPPY = 0x02, BS_EBR = 0x04, BS_MBR = 0x08 };

#pragma pack(push, 4)

typedef struct {
	uint32_t Version;
	BOOL bWin95;
	BOOL bWinNT;
} typeVOpt_SystemEnvironment;

typedef struct {
	double Ratio;
	double BrowserRatio;
	uint32_t StyleBrowser;
	BOOL bAllIcons;
	BOOL bTreeView;
	BOOL bOptionsPassword;
} typeVOpt_Window;

typedef struct {
	int32_t ScanType;
	BOOL bRecurse;
	BOOL bScanArchives;
	BOOL bSkipRenamed;
	BOOL bScanAll;
	BOOL bContextMenu;
	BOOL bScanNetworkFiles;
	BOOL bHeuristicScan;
	char *Extensions;
	char *archiveExt;
	char *ConditionList;
	char *LastFileScanned;
	BOOL bChanged;
} typeVOpt_Scan;

typedef struct {
	int32_t Infected;
	int32_t Uncleanable;
	BOOL bSystemCleaning;
	BOOL bAction;
	BOOL bChanged;
} typeVOpt_Action;

typedef struct {
	int32_t ReportType;
	BOOL bCumulative;
	BOOL bSuppressOutOfDate;
	uint32_t numObsoleteDays;
	BOOL bWriteLog;
	BOOL bLimitLog;
	char *nameLog;
	uint32_t maxLogSize;
	BOOL bEnableActive;
	int32_t useProxy;
	char *nameProxyServerHttp;
	uint32_t portProxyServerHttp;
	char *nameProxyServerFtp;
	uint32_t portProxyServerFtp;
	BOOL bInteractiveUpdate;
	BOOL bChanged;
	BOOL bDownloadOOD;
	BOOL bDisplayOOD;
	BOOL bTypeDailyOOD;
	uint32_t dwDayOfWeek;
	BOOL bGoOnline;
	BOOL bIfIdle;
	uint32_t dwTimeOfDay;
	uint32_t dwIntervalOOD;
	BOOL bUseMasterOOD;
	BOOL bUseAutodownOOD;
	char *szMasterPathOOD;
	BOOL bSendTrayUpdate;
	BOOL bAuthenticate;
	char *szProxyUsername;
	char *szProxyPassword;
} typeVOpt_Report;

typedef struct {
	int32_t BadBSLevel;
	BOOL bBSScan;
	BOOL bBSLargeIDE;
	BOOL bBSReplace;
	BOOL bChanged;
} typeVOpt_BootSector;

typedef struct {
	BOOL bEnabled;
	BOOL bChanged;
} typeVOpt_MemoryScan;

typedef struct {
	BOOL bScanTypeIdle;
	BOOL bScanTypeDaily;
	uint32_t dwDayOfWeek;
	uint32_t dwTimeOfDay;
	BOOL bIfIdle;
	BOOL bUseCustomScan;
	char *szCustomCommand;
	BOOL bChanged;
} typeVOpt_ScheduledScan;

typedef struct {
	BOOL bEnableConsole;
	char *szConsoleMachine;
	char *szMasterPath;
	BOOL bDownload;
	BOOL bTypeDaily;
	uint32_t dwDayOfWeek;
	BOOL bGoOnline;
	BOOL bIfIdle;
	uint32_t dwTimeOfDay;
	uint32_t dwInterval;
	BOOL bChanged;
} typeVOpt_AdminConsole;

typedef struct {
	typeVOpt_SystemEnvironment Env;
	typeVOpt_Window Window;
	typeVOpt_Scan Scan;
	typeVOpt_Action Action;
	typeVOpt_Report Report;
	typeVOpt_BootSector BootSector;
	typeVOpt_MemoryScan MemoryScan;
	typeVOpt_ScheduledScan ScheduledScan;
	typeVOpt_AdminConsole AdminConsole;
	BOOL bChanged;
} typeVet_Options;

typedef struct {
	int32_t Infected;
	int32_t Uncleanable;
	BOOL bSystemCleaning;
	int32_t ScanType;
	int32_t ReportShare;
	uint32_t When;
	int32_t BadBSLevel;
	BOOL bBSReplace;
	BOOL bEnableFileMonitor;
	BOOL bEnableFDDMonitor;
	BOOL bEnableEMailMonitor;
	BOOL bScanNetworkFiles;
	BOOL bHeuristicScan;
	BOOL bScanAllFiles;
	BOOL bDisableCleanup;
	BOOL bWriteLog;
	char *nameResidentLog;
	char *Extensions;
	char *ConditionList;	/* multi-string "a\0bc\0\0", or NULL */
	BOOL bKeepConditionList;
	uint32_t delayPipe;
	uint32_t dwPortPOP;
	uint32_t dwPortSMTP;
	BOOL bChanged;
} typeResident_Options;

typedef struct {
	BOOL bDemandEmail;
	BOOL bResidentEmail;
	BOOL bErrorEmail;
	BOOL bResidentMessage;
	char *mailServer;
	char *mailFrom;
	char *mailTo;
	char *mailSubject;
	BOOL bResidentMsgChanged9x;
	BOOL bResidentChanged;
	BOOL bChanged;
} typeAlerting_Options;

typedef struct {
	char *UserName;
	char *Company;
	char *CustomerNumber;
	char *VetDirectory;
	char *VetPassword;
	uint32_t VetPasswordNumeric;
	char *nameAutoInstallFile;
	BOOL bServer;
	int32_t Reference;
	char *RefDiskDirectory;
	BOOL bCreateAll;
	BOOL bCreateSelected;
	char *szBootTemplates;
	uint32_t Completion;
	char *restartDelay;
	BOOL bSplashScreen;
	BOOL bWelcomeScreen;
	BOOL bLicenceAgreement;
	BOOL bInstallConfirm;
	BOOL bConfigConfirm;
	BOOL bAllowDialogCancel;
	char *ProductInfoFile;
	int32_t CleanUpAutoexec;
	int32_t CleanUpDosVet;
	BOOL bVetOnDesktop;
	BOOL bVetOnTaskbar;
	BOOL bShowSplashScreen;
	BOOL bEnableScheduler;
	BOOL bDisplayReadMe;
	BOOL bDisplayReadMeAuto;
	BOOL bScanHD;
	BOOL bScanAllowCancel;
	BOOL bChanged;
	BOOL bRegisterOnLine;
	BOOL bRunAutodown;
	char *productKey;
	char *AutodownPassword;
	uint32_t dwMasterType;
	char *szEZInstallDate;
	BOOL bFreshInstall;
	int32_t iUpdateFromMaster;
} typeSetup_Options;

typedef struct {
	BOOL promptActiveUpdatesProxy;
	BOOL promptAutoexecCleanUp;
	BOOL promptAutoScanOptions;
	BOOL promptBootSectorScanning;
	BOOL promptBootSectorTemplates;
	BOOL promptDesktopOptions;
	BOOL promptDosVetCleanUp;
	BOOL promptFileVirusActions;
	BOOL promptInfoDialogs;
	BOOL promptMailConfiguration;
	BOOL promptMemoryScanning;
	BOOL promptOutOfDate;
	BOOL promptOutOfDateRemind;
	BOOL promptOutOfDateDownload;
	BOOL promptReadMeDisplay;
	BOOL promptRefDiskCreate;
	BOOL promptReportOptions;
	BOOL promptResidentComponents;
	BOOL promptResidentFileActions;
	BOOL promptResidentFileOptions;
	BOOL promptResidentFileReporting;
	BOOL promptResidentFloppyOptions;
	BOOL promptScanFileTypes;
	BOOL promptScanHardDisk;
	BOOL promptScanOptions;
	BOOL promptScheduler;
	BOOL promptScheduledScan;
	BOOL promptStartUpOptions;
	BOOL promptUserID;
	BOOL promptVetDirectory;
	BOOL promptVetPassword;
	BOOL promptVirusAlerting;
	BOOL promptDownloadSignatures;
	BOOL promptConditionList;
} typeAuto_Options;

#pragma pack(pop)

/* src/VetScan.cs typeAll_Options: no Pack, five pointers */
typedef struct {
	typeVet_Options *vet;
	typeResident_Options *resident;
	typeAlerting_Options *alerting;
	typeSetup_Options *setup;
	typeAuto_Options *autoPrompt;
} typeAll_Options;

/* sizes and offsets as Mono's Marshal.SizeOf/OffsetOf give them */
_Static_assert(sizeof(typeVOpt_SystemEnvironment) == 12, "Env");
_Static_assert(sizeof(typeVOpt_Window) == 32, "Window");
_Static_assert(sizeof(typeVOpt_Scan) == 68 && offsetof(typeVOpt_Scan, Extensions) == 32
	&& offsetof(typeVOpt_Scan, bChanged) == 64, "Scan");
_Static_assert(sizeof(typeVOpt_Action) == 20, "Action");
_Static_assert(sizeof(typeVOpt_Report) == 148 && offsetof(typeVOpt_Report, nameLog) == 24
	&& offsetof(typeVOpt_Report, szMasterPathOOD) == 116 && offsetof(typeVOpt_Report, szProxyPassword) == 140, "Report");
_Static_assert(sizeof(typeVOpt_BootSector) == 20, "BootSector");
_Static_assert(sizeof(typeVOpt_MemoryScan) == 8, "MemoryScan");
_Static_assert(sizeof(typeVOpt_ScheduledScan) == 36 && offsetof(typeVOpt_ScheduledScan, szCustomCommand) == 24, "Sched");
_Static_assert(sizeof(typeVOpt_AdminConsole) == 52 && offsetof(typeVOpt_AdminConsole, szMasterPath) == 12, "Admin");
_Static_assert(sizeof(typeVet_Options) == 400 && offsetof(typeVet_Options, Scan) == 44
	&& offsetof(typeVet_Options, Report) == 132 && offsetof(typeVet_Options, AdminConsole) == 344
	&& offsetof(typeVet_Options, bChanged) == 396, "Vet");
_Static_assert(sizeof(typeResident_Options) == 108 && offsetof(typeResident_Options, nameResidentLog) == 64
	&& offsetof(typeResident_Options, ConditionList) == 80, "Resident");
_Static_assert(sizeof(typeAlerting_Options) == 60 && offsetof(typeAlerting_Options, mailSubject) == 40, "Alerting");
_Static_assert(sizeof(typeSetup_Options) == 216 && offsetof(typeSetup_Options, Completion) == 84
	&& offsetof(typeSetup_Options, ProductInfoFile) == 120 && offsetof(typeSetup_Options, szEZInstallDate) == 200
	&& offsetof(typeSetup_Options, iUpdateFromMaster) == 212, "Setup");
_Static_assert(sizeof(typeAuto_Options) == 136, "Auto");
_Static_assert(sizeof(typeAll_Options) == 40, "All");

/* exports of libVetConf.so (src/VetConf.cs, src/ReferenceDisk.cs) */
void SetVetOptions(typeVet_Options *p);
void SetResidentOptions(typeResident_Options *p);
void SetAlertingOptions(typeAlerting_Options *p);
void SetSetupOptions(typeSetup_Options *p);
void SetAutoOptions(typeAuto_Options *p);
typeVet_Options *GetVetOptions(uint32_t configType);
typeResident_Options *GetResidentOptions(uint32_t configType);
typeAlerting_Options *GetAlertingOptions(uint32_t configType);
typeSetup_Options *GetSetupOptions(uint32_t configType);
typeAuto_Options *GetAutoOptions(uint32_t configType);
typeAll_Options *GetAllOptions(uint32_t configType);
void Destroy_VetOptions(typeVet_Options *p);
void Destroy_ResidentOptions(typeResident_Options *p);
void Destroy_AlertingOptions(typeAlerting_Options *p);
void Destroy_SetupOptions(typeSetup_Options *p);
void Destroy_AutoOptions(typeAuto_Options *p);
BOOL Copy_VetOptions(typeVet_Options *dest, const typeVet_Options *src);
BOOL Copy_ResidentOptions(typeResident_Options *dest, const typeResident_Options *src);
BOOL Copy_AlertingOptions(typeAlerting_Options *dest, const typeAlerting_Options *src);
BOOL Copy_SetupOptions(typeSetup_Options *dest, const typeSetup_Options *src);
BOOL Copy_AutoOptions(typeAuto_Options *dest, const typeAuto_Options *src);
typeVet_Options *AllocVetOptions(void);
BOOL UpdateSystem(typeAll_Options *allOptions, typeAll_Options *oldOptions, BOOL bForce,
	uint32_t hWndParent, const char *pszGroupName);
uint32_t GetWinId(void);
BOOL IsOSLikeWindows95(uint32_t osId);
BOOL IsOSLikeWindowsNT(uint32_t osId);
BOOL ProgramManagerIF(void);
BOOL FormatDiskette(uint32_t hWnd, char **drive, uint32_t fmtOptions);
BOOL CopyVETFile(const char *nameFile, const char *pathSource, const char *nameDest, const char *pathTarget);
BOOL ObtainVETPath(char *pathVet, uint32_t lenPath);
int32_t NET_VsioOpenDrive(const char *drive, void **vsio, const char *pEnginePath);
int32_t NET_VsioCloseDrive(void *vsio);
int32_t NET_VsioGetLogicalDriveNumber(void *vsio);
int32_t NET_VsioGetPhysicalDriveNumber(void *vsio);
BOOL NET_VsioGetIsFloppy(void *vsio);
BOOL NET_VsioReadLogicalSector(void *vsio, uint8_t *sector);
BOOL NET_VsioReadPhysicalSector(void *vsio, uint8_t *sector);
int32_t NET_writeBSTemplFile(int32_t nDrive, const uint8_t *buffer, uint32_t type, const char *pDir, uint32_t bRescue);

/* how VetScan reaches the shared blocks: dlopen libVetConf.so from its own directory, then this */
typedef typeAll_Options *(*GetAllOptions_fn)(uint32_t configType);

#endif
