/*
 * Stand-in for VetConf.dll, the native options library (imports in src/VetConf.cs and
 * src/ReferenceDisk.cs), built as libVetConf.so beside VetGUI.exe. Written from the callers: it
 * keeps the five option blocks, stores them in a plain text file
 * vetconf.ini ("Block.Field=value") in $VETCONF_DIR, else in the folder of libVetConf.so, and
 * answers for an NT-class system. The reference-disk functions work on folders standing for
 * the drives: "X:\rest" is $VETCONF_DRIVES/x/rest (else the folder "X:" in the working directory).
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <dirent.h>
#include <ftw.h>
#include <sys/stat.h>
#include <unistd.h>
#include "vetoptions.h"
#include "drives.h"

/* field descriptions: how each block is copied, freed and stored */
enum { T_B, T_I, T_D, T_S, T_M };	/* BOOL, 32-bit int, double, char*, multi-string char* */
enum { NOSAVE = 1 };
typedef struct { const char *name; int type; size_t off; int flags; } Field;
typedef struct { const char *name; size_t size; const Field *fields; } Block;

#define F(S, n, t, fl) { #n, t, offsetof(S, n), fl }
#define V(n, t) F(typeVet_Options, n, t, 0)
static const Field vetFields[] = {
	F(typeVet_Options, Env.Version, T_I, NOSAVE), F(typeVet_Options, Env.bWin95, T_B, NOSAVE),
	F(typeVet_Options, Env.bWinNT, T_B, NOSAVE),
	V(Window.Ratio, T_D), V(Window.BrowserRatio, T_D), V(Window.StyleBrowser, T_I), V(Window.bAllIcons, T_B),
	V(Window.bTreeView, T_B), V(Window.bOptionsPassword, T_B),
	V(Scan.ScanType, T_I), V(Scan.bRecurse, T_B), V(Scan.bScanArchives, T_B), V(Scan.bSkipRenamed, T_B),
	V(Scan.bScanAll, T_B), V(Scan.bContextMenu, T_B), V(Scan.bScanNetworkFiles, T_B), V(Scan.bHeuristicScan, T_B),
	V(Scan.Extensions, T_S), V(Scan.archiveExt, T_S), V(Scan.ConditionList, T_S),
	V(Scan.LastFileScanned, T_S), F(typeVet_Options, Scan.bChanged, T_B, NOSAVE),
	V(Action.Infected, T_I), V(Action.Uncleanable, T_I), V(Action.bSystemCleaning, T_B), V(Action.bAction, T_B),
	F(typeVet_Options, Action.bChanged, T_B, NOSAVE),
	V(Report.ReportType, T_I), V(Report.bCumulative, T_B), V(Report.bSuppressOutOfDate, T_B),
	V(Report.numObsoleteDays, T_I), V(Report.bWriteLog, T_B), V(Report.bLimitLog, T_B), V(Report.nameLog, T_S),
	V(Report.maxLogSize, T_I), V(Report.bEnableActive, T_B), V(Report.useProxy, T_I),
	V(Report.nameProxyServerHttp, T_S), V(Report.portProxyServerHttp, T_I), V(Report.nameProxyServerFtp, T_S),
	V(Report.portProxyServerFtp, T_I), V(Report.bInteractiveUpdate, T_B),
	F(typeVet_Options, Report.bChanged, T_B, NOSAVE),
	V(Report.bDownloadOOD, T_B), V(Report.bDisplayOOD, T_B), V(Report.bTypeDailyOOD, T_B), V(Report.dwDayOfWeek, T_I),
	V(Report.bGoOnline, T_B), V(Report.bIfIdle, T_B), V(Report.dwTimeOfDay, T_I), V(Report.dwIntervalOOD, T_I),
	V(Report.bUseMasterOOD, T_B), V(Report.bUseAutodownOOD, T_B), V(Report.szMasterPathOOD, T_S),
	V(Report.bSendTrayUpdate, T_B), V(Report.bAuthenticate, T_B),
	V(Report.szProxyUsername, T_S), V(Report.szProxyPassword, T_S),
	V(BootSector.BadBSLevel, T_I), V(BootSector.bBSScan, T_B), V(BootSector.bBSLargeIDE, T_B),
	V(BootSector.bBSReplace, T_B), F(typeVet_Options, BootSector.bChanged, T_B, NOSAVE),
	V(MemoryScan.bEnabled, T_B), F(typeVet_Options, MemoryScan.bChanged, T_B, NOSAVE),
	V(ScheduledScan.bScanTypeIdle, T_B), V(ScheduledScan.bScanTypeDaily, T_B), V(ScheduledScan.dwDayOfWeek, T_I),
	V(ScheduledScan.dwTimeOfDay, T_I), V(ScheduledScan.bIfIdle, T_B), V(ScheduledScan.bUseCustomScan, T_B),
	V(ScheduledScan.szCustomCommand, T_S), F(typeVet_Options, ScheduledScan.bChanged, T_B, NOSAVE),
	V(AdminConsole.bEnableConsole, T_B), V(AdminConsole.szConsoleMachine, T_S), V(AdminConsole.szMasterPath, T_S),
	V(AdminConsole.bDownload, T_B), V(AdminConsole.bTypeDaily, T_B), V(AdminConsole.dwDayOfWeek, T_I),
	V(AdminConsole.bGoOnline, T_B), V(AdminConsole.bIfIdle, T_B), V(AdminConsole.dwTimeOfDay, T_I),
	V(AdminConsole.dwInterval, T_I), F(typeVet_Options, AdminConsole.bChanged, T_B, NOSAVE),
	F(typeVet_Options, bChanged, T_B, NOSAVE), { NULL }
};
#define R(n, t) F(typeResident_Options, n, t, 0)
static const Field residentFields[] = {
	R(Infected, T_I), R(Uncleanable, T_I), R(bSystemCleaning, T_B), R(ScanType, T_I), R(ReportShare, T_I),
	R(When, T_I), R(BadBSLevel, T_I), R(bBSReplace, T_B), R(bEnableFileMonitor, T_B), R(bEnableFDDMonitor, T_B),
	R(bEnableEMailMonitor, T_B), R(bScanNetworkFiles, T_B), R(bHeuristicScan, T_B), R(bScanAllFiles, T_B),
	R(bDisableCleanup, T_B), R(bWriteLog, T_B), R(nameResidentLog, T_S), R(Extensions, T_S), R(ConditionList, T_M),
	R(bKeepConditionList, T_B), R(delayPipe, T_I), R(dwPortPOP, T_I), R(dwPortSMTP, T_I),
	F(typeResident_Options, bChanged, T_B, NOSAVE), { NULL }
};
#define A(n, t) F(typeAlerting_Options, n, t, 0)
static const Field alertingFields[] = {
	A(bDemandEmail, T_B), A(bResidentEmail, T_B), A(bErrorEmail, T_B), A(bResidentMessage, T_B), A(mailServer, T_S),
	A(mailFrom, T_S), A(mailTo, T_S), A(mailSubject, T_S),
	A(bResidentMsgChanged9x, T_B), A(bResidentChanged, T_B),
	F(typeAlerting_Options, bChanged, T_B, NOSAVE), { NULL }
};
#define S(n, t) F(typeSetup_Options, n, t, 0)
static const Field setupFields[] = {
	S(UserName, T_S), S(Company, T_S), S(CustomerNumber, T_S), F(typeSetup_Options, VetDirectory, T_S, NOSAVE), S(VetPassword, T_S),
	S(VetPasswordNumeric, T_I), S(nameAutoInstallFile, T_S), S(bServer, T_B), S(Reference, T_I),
	S(RefDiskDirectory, T_S), S(bCreateAll, T_B), S(bCreateSelected, T_B), S(szBootTemplates, T_S),
	S(Completion, T_I), S(restartDelay, T_S), S(bSplashScreen, T_B), S(bWelcomeScreen, T_B),
	S(bLicenceAgreement, T_B), S(bInstallConfirm, T_B), S(bConfigConfirm, T_B), S(bAllowDialogCancel, T_B),
	S(ProductInfoFile, T_S), S(CleanUpAutoexec, T_I), S(CleanUpDosVet, T_I), S(bVetOnDesktop, T_B),
	S(bVetOnTaskbar, T_B), S(bShowSplashScreen, T_B), S(bEnableScheduler, T_B), S(bDisplayReadMe, T_B),
	S(bDisplayReadMeAuto, T_B), S(bScanHD, T_B), S(bScanAllowCancel, T_B),
	F(typeSetup_Options, bChanged, T_B, NOSAVE), S(bRegisterOnLine, T_B), S(bRunAutodown, T_B),
	S(productKey, T_S), S(AutodownPassword, T_S), S(dwMasterType, T_I), S(szEZInstallDate, T_S),
	S(bFreshInstall, T_B), S(iUpdateFromMaster, T_I), { NULL }
};
#define P(n) F(typeAuto_Options, prompt##n, T_B, 0)
static const Field autoFields[] = {
	P(ActiveUpdatesProxy), P(AutoexecCleanUp), P(AutoScanOptions), P(BootSectorScanning), P(BootSectorTemplates),
	P(DesktopOptions), P(DosVetCleanUp), P(FileVirusActions), P(InfoDialogs), P(MailConfiguration),
	P(MemoryScanning), P(OutOfDate), P(OutOfDateRemind), P(OutOfDateDownload), P(ReadMeDisplay), P(RefDiskCreate),
	P(ReportOptions), P(ResidentComponents), P(ResidentFileActions), P(ResidentFileOptions),
	P(ResidentFileReporting), P(ResidentFloppyOptions), P(ScanFileTypes), P(ScanHardDisk), P(ScanOptions),
	P(Scheduler), P(ScheduledScan), P(StartUpOptions), P(UserID), P(VetDirectory), P(VetPassword),
	P(VirusAlerting), P(DownloadSignatures), P(ConditionList), { NULL }
};

enum { B_VET, B_RESIDENT, B_ALERTING, B_SETUP, B_AUTO, NBLOCKS };
static const Block blocks[NBLOCKS] = {
	{ "Vet", sizeof(typeVet_Options), vetFields },
	{ "Resident", sizeof(typeResident_Options), residentFields },
	{ "Alerting", sizeof(typeAlerting_Options), alertingFields },
	{ "Setup", sizeof(typeSetup_Options), setupFields },
	{ "Auto", sizeof(typeAuto_Options), autoFields },
};

#define AT(p, f, T) ((T *)((char *)(p) + (f)->off))

static const char defaultExtensions[] =
	"asp,bat,bin,ceo,chm,com,dll,doc,dot,drv,dvb,eml,exe,hta,htm,html,htt,ini,jpe,jpeg,jpg,jsp,lnk,mdb,mso,nws,"
	"ocx,ovl,php,pif,pot,pps,ppt,prc,qpw,rtf,scr,shs,sys,txt,vba,vbs,vsd,vss,vst,vxd,xla,xls,xlt";

/* the library's own blocks; cur[] may point at blocks adopted through Set*Options */
static typeVet_Options ownVet;
static typeResident_Options ownResident;
static typeAlerting_Options ownAlerting;
static typeSetup_Options ownSetup;
static typeAuto_Options ownAuto;
static typeAll_Options all = { &ownVet, &ownResident, &ownAlerting, &ownSetup, &ownAuto };
static int loaded;
static char libDir[4096];

static void **cur(int b)
{
	return (void **)&all + b;
}

static size_t msz_len(const char *m)
{
	size_t n = 0;
	while (m[n] || m[n + 1])
		n++;
	return n + 2;
}

static void destroy_block(int b, void *p)
{
	const Field *f;
	if (p == NULL)
		return;
	for (f = blocks[b].fields; f->name; f++)
		if (f->type == T_S || f->type == T_M) {
			free(*AT(p, f, char *));
			*AT(p, f, char *) = NULL;
		}
}

static void copy_block(int b, void *dest, const void *src)
{
	const Field *f;
	memcpy(dest, src, blocks[b].size);
	for (f = blocks[b].fields; f->name; f++) {
		const char *s = *AT(src, f, const char *);
		char *d = NULL;
		if (f->type == T_S)
			d = strdup(s ? s : "");
		else if (f->type == T_M && s && (s[0] || s[1]) && (d = malloc(msz_len(s))) != NULL)
			memcpy(d, s, msz_len(s));
		if (f->type == T_S || f->type == T_M)
			*AT(dest, f, char *) = d;
	}
}

/* folder of this library, found with dladdr */
static const char *lib_dir(void)
{
	Dl_info info;
	if (!libDir[0] && dladdr((void *)lib_dir, &info) && info.dli_fname) {
		char *slash;
		snprintf(libDir, sizeof libDir, "%s", info.dli_fname);
		slash = strrchr(libDir, '/');
		if (slash)
			*slash = 0;
		else
			strcpy(libDir, ".");
	}
	return libDir;
}

static void options_path(char *buf, size_t len)
{
	const char *dir = getenv("VETCONF_DIR");
	snprintf(buf, len, "%s/vetconf.ini", dir && *dir ? dir : lib_dir());
}

static void set_defaults(int b, void *p)
{
	const Field *f;
	memset(p, 0, blocks[b].size);
	for (f = blocks[b].fields; f->name; f++)
		if (f->type == T_S)
			*AT(p, f, char *) = strdup("");
	if (b == B_VET) {
		typeVet_Options *v = p;
		v->Env.Version = GetWinId();
		v->Env.bWin95 = IsOSLikeWindows95(v->Env.Version);
		v->Env.bWinNT = IsOSLikeWindowsNT(v->Env.Version);
		v->Window.Ratio = 0.4;
		v->Window.BrowserRatio = 0.25;
		v->Window.StyleBrowser = 1;
		v->Window.bAllIcons = TRUE;
		v->Window.bTreeView = TRUE;
		v->Scan.ScanType = VET_Scan_Fast;
		v->Scan.bRecurse = TRUE;
		v->Scan.bScanArchives = TRUE;
		v->Scan.bHeuristicScan = TRUE;
		free(v->Scan.Extensions);
		v->Scan.Extensions = strdup(defaultExtensions);
		v->Action.Infected = v->Action.Uncleanable = fa_ReportOnly;
		v->Report.ReportType = VET_Report_All;
		v->Report.numObsoleteDays = 7;
		v->Report.bWriteLog = TRUE;
		free(v->Report.nameLog);
		v->Report.nameLog = strdup("vetlog.txt");
		v->Report.maxLogSize = 1024 * 1024;
		v->Report.bEnableActive = TRUE;
		v->Report.useProxy = VET_Auto;
		v->Report.portProxyServerHttp = 80;
		v->Report.portProxyServerFtp = 21;
		v->Report.bDisplayOOD = TRUE;
		v->Report.dwDayOfWeek = 0x7F;
		v->Report.dwTimeOfDay = 12 * 60;
		v->Report.dwIntervalOOD = 240;
		v->BootSector.BadBSLevel = VET_BS_Virus;
		v->BootSector.bBSScan = TRUE;
		v->ScheduledScan.dwDayOfWeek = 0x7F;
		v->ScheduledScan.dwTimeOfDay = 12 * 60;
		v->AdminConsole.dwDayOfWeek = 0x7F;
		v->AdminConsole.dwTimeOfDay = 12 * 60;
		v->AdminConsole.dwInterval = 240;
	} else if (b == B_RESIDENT) {
		typeResident_Options *r = p;
		r->Infected = r->Uncleanable = fa_ReportOnly;
		r->ScanType = VET_Scan_Fast;
		r->ReportShare = VET_ReportShare_All;
		r->When = ON_EXECUTE | ON_OPEN;
		r->BadBSLevel = VET_BS_Virus;
		r->bHeuristicScan = TRUE;
		r->bWriteLog = TRUE;
		free(r->nameResidentLog);
		r->nameResidentLog = strdup("vetmon.txt");
		free(r->Extensions);
		r->Extensions = strdup(defaultExtensions);
		r->dwPortPOP = 110;
		r->dwPortSMTP = 25;
	} else if (b == B_SETUP) {
		typeSetup_Options *s = p;
		free(s->VetDirectory);
		s->VetDirectory = strdup(lib_dir());
		s->Completion = CONFIG_COMPLETE_SILENTLY;
		s->CleanUpAutoexec = s->CleanUpDosVet = VET_NoChanges;
		s->bShowSplashScreen = TRUE;
		s->bScanAllowCancel = TRUE;
	}
}

/* "\\", "\n", "\r" and "\0" (multi-string separator) are the only escapes in the file */
static void put_escaped(FILE *fp, const char *s, size_t n)
{
	size_t i;
	for (i = 0; i < n; i++) {
		char c = s[i];
		if (c == '\\')
			fputs("\\\\", fp);
		else if (c == '\n')
			fputs("\\n", fp);
		else if (c == '\r')
			fputs("\\r", fp);
		else if (c == 0)
			fputs("\\0", fp);
		else
			fputc(c, fp);
	}
}

static void save(void)
{
	char path[4200], tmp[4300];
	FILE *fp;
	int b;
	const Field *f;
	options_path(path, sizeof path);
	snprintf(tmp, sizeof tmp, "%s.%d.tmp", path, (int)getpid());
	if ((fp = fopen(tmp, "w")) == NULL)
		return;
	for (b = 0; b < NBLOCKS; b++) {
		void *p = *cur(b);
		for (f = blocks[b].fields; f->name; f++) {
			if (f->flags & NOSAVE)
				continue;
			fprintf(fp, "%s.%s=", blocks[b].name, f->name);
			if (f->type == T_B)
				fprintf(fp, "%d", *AT(p, f, BOOL) ? 1 : 0);
			else if (f->type == T_I)
				fprintf(fp, "%d", *AT(p, f, int32_t));
			else if (f->type == T_D)
				fprintf(fp, "%.17g", *AT(p, f, double));
			else if (f->type == T_S && *AT(p, f, char *))
				put_escaped(fp, *AT(p, f, char *), strlen(*AT(p, f, char *)));
			else if (f->type == T_M && *AT(p, f, char *))
				put_escaped(fp, *AT(p, f, char *), msz_len(*AT(p, f, char *)) - 2);
			fputc('\n', fp);
		}
	}
	if (fclose(fp) != 0 || rename(tmp, path) != 0)
		unlink(tmp);
}

static void load_line(char *line)
{
	char *eq = strchr(line, '='), *dot = strchr(line, '.');
	const Field *f;
	int b;
	if (eq == NULL || dot == NULL || dot > eq)
		return;
	*eq = *dot = 0;
	for (b = 0; b < NBLOCKS && strcmp(blocks[b].name, line); b++)
		;
	if (b == NBLOCKS)
		return;
	for (f = blocks[b].fields; f->name && strcmp(f->name, dot + 1); f++)
		;
	if (f->name == NULL || (f->flags & NOSAVE))
		return;
	{
		void *p = *cur(b);
		char *val = eq + 1, *d = val, *s;
		size_t n;
		/* unescape in place */
		for (s = val; *s; s++) {
			if (*s == '\\' && s[1]) {
				s++;
				*d++ = *s == 'n' ? '\n' : *s == 'r' ? '\r' : *s == '0' ? 0 : *s;
			} else
				*d++ = *s;
		}
		n = d - val;
		if (f->type == T_B)
			*AT(p, f, BOOL) = atoi(val) != 0;
		else if (f->type == T_I)
			*AT(p, f, int32_t) = (int32_t)strtoll(val, NULL, 10);
		else if (f->type == T_D)
			*AT(p, f, double) = strtod(val, NULL);
		else if (f->type == T_S) {
			free(*AT(p, f, char *));
			*AT(p, f, char *) = strndup(val, n);
		} else {
			char *m = NULL;
			if (n && (m = malloc(n + 2)) != NULL) {
				memcpy(m, val, n);
				m[n] = m[n + 1] = 0;
			}
			free(*AT(p, f, char *));
			*AT(p, f, char *) = m;
		}
	}
}

/* first call: defaults, then what the options file holds */
static void ensure_loaded(void)
{
	char path[4200];
	char *line = NULL;
	size_t cap = 0;
	ssize_t n;
	FILE *fp;
	int b;
	if (loaded)
		return;
	loaded = 1;
	for (b = 0; b < NBLOCKS; b++)
		set_defaults(b, *cur(b));
	options_path(path, sizeof path);
	if ((fp = fopen(path, "r")) == NULL)
		return;
	while ((n = getline(&line, &cap, fp)) > 0) {
		while (n > 0 && (line[n - 1] == '\n' || line[n - 1] == '\r'))
			line[--n] = 0;
		load_line(line);
	}
	free(line);
	fclose(fp);
}

/* adopt a block handed out by the engine (src/VetScan.cs:360-369): it takes over the current values */
static void set_block(int b, void *p)
{
	void *old;
	ensure_loaded();
	old = *cur(b);
	if (p == NULL || p == old)
		return;
	destroy_block(b, p);
	copy_block(b, p, old);
	destroy_block(b, old);
	*cur(b) = p;
}

static void *get_block(int b)
{
	ensure_loaded();
	return *cur(b);
}

static BOOL copy_into(int b, void *dest, const void *src)
{
	if (dest == NULL || src == NULL)
		return FALSE;
	ensure_loaded();
	copy_block(b, dest, src);
	if (dest == *cur(b))
		save();
	return TRUE;
}

static void *alloc_block(int b)
{
	void *p = malloc(blocks[b].size);
	if (p)
		set_defaults(b, p);
	return p;
}

void SetVetOptions(typeVet_Options *p) { set_block(B_VET, p); }
void SetResidentOptions(typeResident_Options *p) { set_block(B_RESIDENT, p); }
void SetAlertingOptions(typeAlerting_Options *p) { set_block(B_ALERTING, p); }
void SetSetupOptions(typeSetup_Options *p) { set_block(B_SETUP, p); }
void SetAutoOptions(typeAuto_Options *p) { set_block(B_AUTO, p); }

typeVet_Options *GetVetOptions(uint32_t configType) { (void)configType; return get_block(B_VET); }
typeResident_Options *GetResidentOptions(uint32_t configType) { (void)configType; return get_block(B_RESIDENT); }
typeAlerting_Options *GetAlertingOptions(uint32_t configType) { (void)configType; return get_block(B_ALERTING); }
typeSetup_Options *GetSetupOptions(uint32_t configType) { (void)configType; return get_block(B_SETUP); }
typeAuto_Options *GetAutoOptions(uint32_t configType) { (void)configType; return get_block(B_AUTO); }

typeAll_Options *GetAllOptions(uint32_t configType)
{
	(void)configType;
	ensure_loaded();
	return &all;
}

void Destroy_VetOptions(typeVet_Options *p) { destroy_block(B_VET, p); }
void Destroy_ResidentOptions(typeResident_Options *p) { destroy_block(B_RESIDENT, p); }
void Destroy_AlertingOptions(typeAlerting_Options *p) { destroy_block(B_ALERTING, p); }
void Destroy_SetupOptions(typeSetup_Options *p) { destroy_block(B_SETUP, p); }
void Destroy_AutoOptions(typeAuto_Options *p) { destroy_block(B_AUTO, p); }

BOOL Copy_VetOptions(typeVet_Options *dest, const typeVet_Options *src) { return copy_into(B_VET, dest, src); }
BOOL Copy_ResidentOptions(typeResident_Options *dest, const typeResident_Options *src) { return copy_into(B_RESIDENT, dest, src); }
BOOL Copy_AlertingOptions(typeAlerting_Options *dest, const typeAlerting_Options *src) { return copy_into(B_ALERTING, dest, src); }
BOOL Copy_SetupOptions(typeSetup_Options *dest, const typeSetup_Options *src) { return copy_into(B_SETUP, dest, src); }
BOOL Copy_AutoOptions(typeAuto_Options *dest, const typeAuto_Options *src) { return copy_into(B_AUTO, dest, src); }

typeVet_Options *AllocVetOptions(void) { return alloc_block(B_VET); }

/* persist the given blocks, then clear every change flag */
BOOL UpdateSystem(typeAll_Options *allOptions, typeAll_Options *oldOptions, BOOL bForce,
	uint32_t hWndParent, const char *pszGroupName)
{
	int i;
	(void)oldOptions; (void)bForce; (void)hWndParent; (void)pszGroupName;
	ensure_loaded();
	if (allOptions && allOptions != &all)
		for (i = 0; i < NBLOCKS; i++) {
			void *src = ((void **)allOptions)[i];
			if (src && src != *cur(i)) {
				destroy_block(i, *cur(i));
				copy_block(i, *cur(i), src);
			}
		}
	save();
	for (i = 0; i < NBLOCKS; i++) {
		const Field *f;
		for (f = blocks[i].fields; f->name; f++)
			if (strlen(f->name) >= 8 && !strcmp(f->name + strlen(f->name) - 8, "bChanged"))
				*AT(*cur(i), f, BOOL) = FALSE;
	}
	return TRUE;
}

/* an NT-class system */
uint32_t GetWinId(void) { return 0x0500; }
BOOL IsOSLikeWindows95(uint32_t osId) { return osId < 0x0400; }
BOOL IsOSLikeWindowsNT(uint32_t osId) { return osId >= 0x0400; }
BOOL ProgramManagerIF(void) { return FALSE; }

/* ---- reference disk: folders stand for the drives ---- */

static int remove_below(const char *path, const struct stat *st, int type, struct FTW *ftw)
{
	return ftw->level > 0 && remove(path) != 0 ? -1 : 0;
}

/* "formats" the drive: what the folder standing for it holds is removed, the folder and *drive stay (the
 * caller checks new DirectoryInfo(drive + "\"), src/ReferenceDisk.cs:526-529, read as drive + "/" under
 * MONO_IOMAP=all) */
BOOL FormatDiskette(uint32_t hWnd, char **drive, uint32_t fmtOptions)
{
	char path[4096];
	(void)hWnd; (void)fmtOptions;
	if (drive == NULL || *drive == NULL)
		return FALSE;
	drive_path(*drive, path, sizeof path);
	return nftw(path, remove_below, 16, FTW_DEPTH | FTW_PHYS | FTW_MOUNT) == 0;
}

/* the Vet directory with a trailing separator */
BOOL ObtainVETPath(char *pathVet, uint32_t lenPath)
{
	const char *dir;
	if (pathVet == NULL || lenPath == 0)
		return FALSE;
	ensure_loaded();
	dir = *all.setup->VetDirectory ? all.setup->VetDirectory : lib_dir();
	snprintf(pathVet, lenPath, "%s%s", dir, dir[strlen(dir) - 1] == '/' ? "" : "/");
	return TRUE;
}

/* copies pathSource/nameFile (name matched without regard to case) to pathTarget/nameDest */
BOOL CopyVETFile(const char *nameFile, const char *pathSource, const char *nameDest, const char *pathTarget)
{
	char src[4096], dst[4096], from[8400], to[8400], buf[65536];
	DIR *dir;
	struct dirent *de;
	FILE *in, *out;
	size_t n;
	BOOL ok = TRUE;
	if (!nameFile || !pathSource || !nameDest || !pathTarget)
		return FALSE;
	drive_path(pathSource, src, sizeof src);
	drive_path(pathTarget, dst, sizeof dst);
	if ((dir = opendir(*src ? src : ".")) == NULL)
		return FALSE;
	from[0] = 0;
	while ((de = readdir(dir)) != NULL)
		if (!strcasecmp(de->d_name, nameFile)) {
			snprintf(from, sizeof from, "%s/%s", *src ? src : ".", de->d_name);
			break;
		}
	closedir(dir);
	snprintf(to, sizeof to, "%s/%s", *dst ? dst : ".", nameDest);
	if (!from[0] || (in = fopen(from, "rb")) == NULL)
		return FALSE;
	if ((out = fopen(to, "wb")) == NULL) {
		fclose(in);
		return FALSE;
	}
	while ((n = fread(buf, 1, sizeof buf, in)) > 0)
		if (fwrite(buf, 1, n, out) != n)
			ok = FALSE;
	if (ferror(in))
		ok = FALSE;
	fclose(in);
	if (fclose(out) != 0)
		ok = FALSE;
	return ok;
}

typedef struct { int logical; int physical; char path[4096]; } Vsio;

int32_t NET_VsioOpenDrive(const char *drive, void **vsio, const char *pEnginePath)
{
	Vsio *v;
	(void)pEnginePath;
	if (drive == NULL || vsio == NULL || (v = calloc(1, sizeof *v)) == NULL)
		return 1;
	v->logical = (drive[0] && drive[1] == ':') ? (drive[0] | 0x20) - 'a' : 2;
	v->physical = 0x80;
	drive_path(drive, v->path, sizeof v->path);
	*vsio = v;
	return 0;
}

int32_t NET_VsioCloseDrive(void *vsio)
{
	free(vsio);
	return 0;
}

int32_t NET_VsioGetLogicalDriveNumber(void *vsio) { return vsio ? ((Vsio *)vsio)->logical : -1; }
int32_t NET_VsioGetPhysicalDriveNumber(void *vsio) { return vsio ? ((Vsio *)vsio)->physical : -1; }
BOOL NET_VsioGetIsFloppy(void *vsio) { (void)vsio; return FALSE; }

/* the sectors come from the drive's folder (drives.h) */
BOOL NET_VsioReadLogicalSector(void *vsio, uint8_t *sector) { return vsio && read_sector(((Vsio *)vsio)->path, "BOOTSECT.BIN", sector); }
BOOL NET_VsioReadPhysicalSector(void *vsio, uint8_t *sector) { return vsio && read_sector(((Vsio *)vsio)->path, "MBR.BIN", sector); }

/* the 512 bytes go to <pDir>/DBS<nn>.TPL or MBR<nn>.TPL; 1 on success */
int32_t NET_writeBSTemplFile(int32_t nDrive, const uint8_t *buffer, uint32_t type, const char *pDir, uint32_t bRescue)
{
	char dir[4096], path[4200];
	FILE *fp;
	int ok;
	(void)bRescue;
	if (buffer == NULL || pDir == NULL)
		return 0;
	drive_path(pDir, dir, sizeof dir);
	snprintf(path, sizeof path, "%s/%s%02X.TPL", *dir ? dir : ".",
		type == BS_MBR ? "MBR" : type == BS_EBR ? "EBR" : type == BS_FLOPPY ? "FDD" : "DBS", (unsigned)nDrive & 0xFF);
	if ((fp = fopen(path, "wb")) == NULL)
		return 0;
	ok = fwrite(buffer, 1, 512, fp) == 512;
	ok = fclose(fp) == 0 && ok;
	return ok ? 1 : 0;
}
