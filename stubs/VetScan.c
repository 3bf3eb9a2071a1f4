/*
 * VetScan.c - stand-in for VetScan.dll, the anti-virus scanning engine of VetGUI (imports in src/VetScan.cs
 * and src/Job.cs), built into libVetScan.so. Written from the callers.
 *
 * - The engine's folder is $VETSCAN_HOME, else the folder of libVetScan.so. Its signature data file
 *   vetsig.dat (stubs/data/vetsig.dat) gives the data version, date and signatures; without it the
 *   scanner does not start and ExamineUpdate answers OOD_ZERO_DAT. Data older than Report.numObsoleteDays
 *   days is out of date: the GUI's ShowOutOfDate warns once when the main window starts, unless
 *   Report.bSuppressOutOfDate is set.
 * - The option blocks are the ones libVetConf.so serves (GetAllOptions(0)), so engine and GUI share them.
 * - Command line: paths and /AllLocalDisks, /Display=Full|None|Progress|Notify|Hidden, /Exit, /? or /Help,
 *   /Log=<file>, /NoLog, /SysClean=<ini>, /NoCancel, /MaxFiles=<n>.
 * - Scans run on a worker thread, detect the files the signatures describe (the EICAR test file) and report
 *   through the callbacks the GUI registered with InitVetScan; report lines go on in batches, no faster than the
 *   window shows them, so it stays responsive.
 * - Boot-sector templates: the engine's folder keeps DBS<nn>.TPL, the boot sector of drive nn (0 is A:) as it
 *   was recorded; the drives are the folders of stubs/drives.h, the fixed ones those libkernel32.so calls fixed.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <dirent.h>
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>
#include "vetoptions.h"
#include "drives.h"

/* typeRunMode, typeOOD, typeRC, typeDisplayOptions (src/VetScan.cs, src/Job.cs) */
enum { RunGui = 0, RunAuto, RunProgress, RunInvisible, RunExit, RunGuiScanOff };
enum { OOD_NONE = 0, OOD_OBSELETE = 1, OOD_ZERO_DAT = 2, OOD_DUPLICATE_WINDOW = 4 };
enum { VRC_USER_QUIT = 0x01, VRC_NO_ACCESS = 0x02, VRC_MEM_VIRUS_FIX = 0x08, VRC_FILE_VIRUS_FIX = 0x10,
       VRC_BOOT_VIRUS_FIX = 0x20, VRC_FILE_VIRUS = 0x40, VRC_BOOT_VIRUS = 0x80 };
enum { Display_Full = 0, Display_None, Display_Progress, Display_Notify, Display_Hidden };

#define DATA_FILE "vetsig.dat"
#define DEFAULT_LOG "vetlog.txt"
#define SIG_MAX_FILE 128	/* a signature file is at most this long */

/* VetScan.Callbacks (src/VetScan.cs:57-82): 23 function pointers */
typedef struct {
	void (*SetAutoScanJob)(void *job);
	void *(*GetProgDlg)(void);
	void (*OutputToLogDisplay)(const char *text);
	BOOL (*ExitAfterScan)(void);
	void (*DisplaySummary)(const char *logFile);
	BOOL (*WaitForMorePaths)(void);
	void (*UpdateProgressMeter)(const char *path, BOOL bIndividualFile);
	void (*AlertUser)(void);
	uint32_t (*QueryFloppySize)(const char *drive);
	void (*SetRefreshListViewFlag)(BOOL bRefresh);
	void (*ActivateReport)(void);
	void (*CleanReport)(void);
	void (*OutputToReport)(const char *text);
	void (*UpdateStatusBar)(const char *text, uint16_t part, uint16_t style);
	void (*AskToExitProgram)(void);
	BOOL (*ReportMemoryViruses)(void *hWnd, int32_t count, const char *report);
	void *(*SetCursorCB)(void *hCursor);
	uint32_t (*MessageBoxCB)(void *hWnd, const char *text, const char *caption, uint32_t type);
	void (*FullScanStarting)(BOOL allowCancel);
	void (*FullScanEnding)(BOOL allowCancel);
	void (*CloseProgressDialog)(void);
	BOOL (*GetRescueDrive)(void *hWnd, char driveScan, uint16_t *driveRescue, char *userId60);
	uint32_t (*ShowOutOfDate)(uint32_t oodBits);
} Callbacks;
_Static_assert(sizeof(Callbacks) == 184, "Callbacks");

typedef struct { uint32_t version, ref_day, ref_time; } type_File_Ver;
typedef struct { int32_t bitmap, bitFixed, bitSelect, bitNoTemplate, bitFailed; } typeEmergency;
typedef void (*procEnumFloppySize)(void *ctx, const char *name, uint32_t code);

typedef struct Job {
	char **paths;
	int nPaths, capPaths;
	BOOL bScanAllLocalDisks, bPrintHelp, bExit, bAllowCancellation, bWriteLog, bDisplaySet;
	uint32_t DisplayLevel;
	int MaxFiles;
	char *LogFileName, *SysCleanIni;
	void *hLogFile;
	/* what the scan needs from the options, copied when the job is made */
	BOOL bRecurse, bScanAll, bCumulative, bLimitLog;
	int32_t ReportType;
	uint32_t maxLogSize;
	char *Extensions;
	struct Job *nextOwned;
} Job;

typedef struct {
	char *name;
	unsigned char *bytes;
	size_t len;
} Signature;

static Callbacks cb;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t idle = PTHREAD_COND_INITIALIZER;
static BOOL scanning, bWorker;
static volatile BOOL bAbort, bUserAbort;
static pthread_t worker;
static pthread_t uiThread;		/* the thread that began the scan: P, the progress window's */
static clockid_t uiClock;		/* its CPU-time clock, when bUiClock */
static BOOL bUiClock;
static unsigned long uiCalls;		/* its IsScanning calls: P, one per WM_OUTPUTTEXT handled */
static Job *ownedJobs;			/* jobs given to BeginJob/ScanPathArray, freed by FreeVetScan */
static uint8_t returnCode;
static char *vetPath;			/* GetVetPath result, until FreeVetPath */
static char logPath[4096];		/* GetLogPath */

static BOOL dataLoaded;
static uint32_t dataVersion;
static int dataDay, dataMonth, dataYear;	/* month 1-12 */
static Signature *sigs;
static int nSigs;

BOOL IsScanning(void);
void SetLogPath(const char *path);
uint32_t ExamineUpdate(void);

/* ---- helpers ---- */

static char *dupstr(const char *s)
{
	return strdup(s ? s : "");
}

/* the folder of this library, with a trailing '/' */
static const char *libDir(void)
{
	static char dir[4096];
	if (!dir[0]) {
		Dl_info info;
		const char *slash;
		if (dladdr((void *)libDir, &info) && info.dli_fname && (slash = strrchr(info.dli_fname, '/')))
			snprintf(dir, sizeof dir, "%.*s/", (int)(slash - info.dli_fname), info.dli_fname);
		else
			strcpy(dir, "./");
	}
	return dir;
}

/* the engine's folder: $VETSCAN_HOME or the library's folder, with a trailing '/' */
static char *engineDir(void)
{
	const char *env = getenv("VETSCAN_HOME");
	char *dir;
	size_t n;
	if (!env || !*env)
		return dupstr(libDir());
	n = strlen(env);
	dir = malloc(n + 2);
	memcpy(dir, env, n + 1);
	if (dir[n - 1] != '/')
		strcpy(dir + n, "/");
	return dir;
}

static void addReturnCode(uint8_t code)
{
	__atomic_or_fetch(&returnCode, code, __ATOMIC_SEQ_CST);
}

/* ---- the option blocks, served by libVetConf.so ---- */

static void *vetConf(void)
{
	static void *handle;
	if (!handle) {
		char path[4200];
		snprintf(path, sizeof path, "%slibVetConf.so", libDir());
		handle = dlopen(path, RTLD_NOW);
		if (!handle)
			fprintf(stderr, "libVetScan: %s\n", dlerror());
	}
	return handle;
}

typeAll_Options *GetGlobalVetOptions(void)
{
	static typeAll_Options *all;
	if (!all) {
		GetAllOptions_fn getAll = vetConf() ? (GetAllOptions_fn)dlsym(vetConf(), "GetAllOptions") : NULL;
		if (getAll)
			all = getAll(0);
		if (!all) {
			/* no options library: empty blocks, so the callers still find five */
			static typeAll_Options empty;
			empty.vet = calloc(1, sizeof *empty.vet);
			empty.resident = calloc(1, sizeof *empty.resident);
			empty.alerting = calloc(1, sizeof *empty.alerting);
			empty.setup = calloc(1, sizeof *empty.setup);
			empty.autoPrompt = calloc(1, sizeof *empty.autoPrompt);
			all = &empty;
		}
	}
	return all;
}

/* stores the global blocks through the options library */
static BOOL saveOptions(void)
{
	BOOL (*update)(typeAll_Options *, typeAll_Options *, BOOL, uint32_t, const char *) =
		vetConf() ? dlsym(vetConf(), "UpdateSystem") : NULL;
	typeAll_Options *all = GetGlobalVetOptions();
	return update ? update(all, all, FALSE, 0, NULL) : FALSE;
}

/* ---- signature data ---- */

static void freeData(void)
{
	int i;
	for (i = 0; i < nSigs; i++) {
		free(sigs[i].name);
		free(sigs[i].bytes);
	}
	free(sigs);
	sigs = NULL;
	nSigs = 0;
	dataLoaded = FALSE;
	dataVersion = 0;
	dataDay = dataMonth = dataYear = 0;
}

static void addSignature(const char *value)
{
	const char *comma = strchr(value, ',');
	const char *hex;
	size_t n, i;
	Signature sig;
	if (!comma)
		return;
	hex = comma + 1;
	n = strspn(hex, "0123456789abcdefABCDEF") / 2;
	if (n == 0)
		return;
	sig.name = strndup(value, comma - value);
	sig.bytes = malloc(n);
	sig.len = n;
	for (i = 0; i < n; i++)
		sscanf(hex + 2 * i, "%2hhx", &sig.bytes[i]);
	sigs = realloc(sigs, (nSigs + 1) * sizeof *sigs);
	sigs[nSigs++] = sig;
}

/* reads <dir>vetsig.dat; the data counts when it has a version, a date and a signature */
static BOOL loadData(const char *dir)
{
	char path[4200], line[1024];
	FILE *f;
	freeData();
	snprintf(path, sizeof path, "%s%s%s", dir, (*dir && dir[strlen(dir) - 1] != '/') ? "/" : "", DATA_FILE);
	f = fopen(path, "r");
	if (!f)
		return FALSE;
	while (fgets(line, sizeof line, f)) {
		char *eq = strchr(line, '=');
		line[strcspn(line, "\r\n")] = 0;
		if (line[0] == ';' || !eq)
			continue;
		*eq++ = 0;
		if (!strcasecmp(line, "Version"))
			dataVersion = strtoul(eq, NULL, 10);
		else if (!strcasecmp(line, "Date")) {
			if (sscanf(eq, "%d-%d-%d", &dataYear, &dataMonth, &dataDay) != 3
					|| dataMonth < 1 || dataMonth > 12 || dataDay < 1 || dataDay > 31)
				dataYear = dataMonth = dataDay = 0;
		}
		else if (!strcasecmp(line, "Signature"))
			addSignature(eq);
	}
	fclose(f);
	dataLoaded = dataVersion != 0 && dataYear != 0 && nSigs > 0;
	if (!dataLoaded)
		freeData();
	return dataLoaded;
}

/* the name of the signature the file's content matches, or NULL */
static const char *matchSignature(const unsigned char *buf, size_t len)
{
	int i;
	for (i = 0; i < nSigs; i++) {
		size_t j;
		if (len < sigs[i].len || memcmp(buf, sigs[i].bytes, sigs[i].len))
			continue;
		for (j = sigs[i].len; j < len; j++)
			if (!strchr(" \t\r\n\x1a", buf[j]))
				break;
		if (j == len)
			return sigs[i].name;
	}
	return NULL;
}

/* ---- jobs and the command line ---- */

static Job *newJob(const typeVet_Options *opts)
{
	Job *job = calloc(1, sizeof *job);
	const char *nameLog;
	job->bAllowCancellation = TRUE;
	job->hLogFile = (void *)-1;
	if (!opts)
		opts = GetGlobalVetOptions()->vet;
	job->bRecurse = opts->Scan.bRecurse;
	job->bScanAll = opts->Scan.bScanAll;
	job->Extensions = dupstr(opts->Scan.Extensions);
	job->ReportType = opts->Report.ReportType;
	job->bCumulative = opts->Report.bCumulative;
	job->bLimitLog = opts->Report.bLimitLog;
	job->maxLogSize = opts->Report.maxLogSize;
	job->bWriteLog = opts->Report.bWriteLog;
	nameLog = opts->Report.nameLog && *opts->Report.nameLog ? opts->Report.nameLog : DEFAULT_LOG;
	if (nameLog[0] == '/')
		job->LogFileName = dupstr(nameLog);
	else {
		char *dir = engineDir();
		job->LogFileName = malloc(strlen(dir) + strlen(nameLog) + 1);
		strcat(strcpy(job->LogFileName, dir), nameLog);
		free(dir);
	}
	return job;
}

static void freeJob(Job *job)
{
	int i;
	for (i = 0; i < job->nPaths; i++)
		free(job->paths[i]);
	free(job->paths);
	free(job->LogFileName);
	free(job->SysCleanIni);
	free(job->Extensions);
	free(job);
}

static void addPath(Job *job, const char *path)
{
	if (job->nPaths == job->capPaths) {
		job->capPaths = job->capPaths ? 2 * job->capPaths : 8;
		job->paths = realloc(job->paths, job->capPaths * sizeof *job->paths);
	}
	job->paths[job->nPaths++] = dupstr(path);
}

/* the next token of the command line: white space separates, "..." groups, quotes are dropped */
static char *nextToken(const char **p)
{
	const char *s = *p;
	char *tok, *out;
	BOOL quoted = FALSE;
	while (*s == ' ' || *s == '\t')
		s++;
	if (!*s)
		return NULL;
	tok = out = malloc(strlen(s) + 1);
	for (; *s && (quoted || (*s != ' ' && *s != '\t')); s++)
		if (*s == '"')
			quoted = !quoted;
		else
			*out++ = *s;
	*out = 0;
	*p = s;
	return tok;
}

/* a known switch name (case-insensitive) at tok+1, alone or followed by '='; returns its value or "" */
static const char *switchValue(const char *tok, const char *name)
{
	size_t n = strlen(name);
	if ((tok[0] != '/' && tok[0] != '-') || strncasecmp(tok + 1, name, n))
		return NULL;
	if (tok[1 + n] == 0)
		return "";
	return tok[1 + n] == '=' ? tok + 2 + n : NULL;
}

static Job *parseCommandLine(const char *cmdLine)
{
	static const char *displays[] = { "Full", "None", "Progress", "Notify", "Hidden" };
	Job *job = newJob(NULL);
	const char *p = cmdLine ? cmdLine : "";
	char *tok;
	while ((tok = nextToken(&p))) {
		const char *v;
		int i;
		if (switchValue(tok, "AllLocalDisks"))
			job->bScanAllLocalDisks = TRUE;
		else if ((v = switchValue(tok, "Display"))) {
			for (i = 0; i < 5; i++)
				if (!strcasecmp(v, displays[i])) {
					job->DisplayLevel = i;
					job->bDisplaySet = TRUE;
				}
		}
		else if (switchValue(tok, "Exit"))
			job->bExit = TRUE;
		else if (switchValue(tok, "?") || switchValue(tok, "Help"))
			job->bPrintHelp = TRUE;
		else if ((v = switchValue(tok, "Log")) && *v) {
			free(job->LogFileName);
			job->LogFileName = dupstr(v);
			job->bWriteLog = TRUE;
		}
		else if (switchValue(tok, "NoLog"))
			job->bWriteLog = FALSE;
		else if ((v = switchValue(tok, "SysClean")) && *v) {
			free(job->SysCleanIni);
			job->SysCleanIni = dupstr(v);
		}
		else if (switchValue(tok, "NoCancel"))
			job->bAllowCancellation = FALSE;
		else if ((v = switchValue(tok, "MaxFiles")) && *v)
			job->MaxFiles = atoi(v);
		else
			addPath(job, tok);
		free(tok);
	}
	return job;
}

/* how a job runs: the run mode its display level (and help switch) asks for */
static uint32_t jobRunMode(const Job *job)
{
	if (job->bPrintHelp)
		return RunGui;
	switch (job->DisplayLevel) {
	case Display_Progress:
	case Display_Notify:
		return RunProgress;
	case Display_None:
	case Display_Hidden:
		return RunInvisible;
	default:
		return RunGui;
	}
}

uint32_t DecideRunMode(const char *cmdLine, BOOL bCheckDate)
{
	Job *job = parseCommandLine(cmdLine);
	uint32_t mode = jobRunMode(job);
	freeJob(job);
	if (!bCheckDate)
		return mode == RunGui ? RunGuiScanOff : RunExit;
	/* the program starts its main window: the warning about out-of-date data, once */
	if (mode == RunGui && cb.ShowOutOfDate && ExamineUpdate() == OOD_OBSELETE)
		cb.ShowOutOfDate(OOD_OBSELETE);
	return mode;
}

void *ProcessCommandLine(const char *cmdLine)
{
	return parseCommandLine(cmdLine);
}

void *CreateJobFromOptions(const typeVet_Options *opts)
{
	return newJob(opts);
}

void DeleteJob(Job *job)
{
	if (job)
		freeJob(job);
}

void AddPathToJob(Job *job, const char *path)
{
	if (!job || !path)
		return;
	pthread_mutex_lock(&lock);
	addPath(job, path);
	pthread_mutex_unlock(&lock);
}

BOOL JobGetbAllowCancellation(Job *job) { return job->bAllowCancellation; }
void JobSetbAllowCancellation(Job *job, BOOL bValue) { job->bAllowCancellation = bValue; }
const char *JobGetLogFileName(Job *job) { return job->LogFileName; }
BOOL JobGetbPrintHelp(Job *job) { return job->bPrintHelp; }
const char *JobGetSysCleanIni(Job *job) { return job->SysCleanIni; }
int JobGetPathListCount(Job *job)
{
	int n;
	pthread_mutex_lock(&lock);
	n = job->nPaths;
	pthread_mutex_unlock(&lock);
	return n;
}
BOOL JobGetbScanAllLocalDisks(Job *job) { return job->bScanAllLocalDisks; }
uint32_t JobGetDisplayLevel(Job *job) { return job->DisplayLevel; }
int JobGetMaxFiles(Job *job) { return job->MaxFiles; }
BOOL JobGetbContextMenu(Job *job) { return FALSE; }
BOOL JobGetbAutoScan(Job *job) { return FALSE; }
int JobGetWaitStart(Job *job) { return 0; }
BOOL JobGetbWriteLog(Job *job) { return job->bWriteLog; }
void JobSetbWriteLog(Job *job, BOOL bValue) { job->bWriteLog = bValue; }
void *JobGethLogFile(Job *job) { return job->hLogFile; }

/* ---- the scan ---- */

typedef struct {
	Job *job;
	uint32_t mode;			/* RunGui, RunProgress or RunInvisible */
	FILE *log;
	BOOL logFull;
	unsigned long scanned, infected, noAccess;
	dev_t rootDev;			/* /AllLocalDisks stays on this file system */
	BOOL oneFileSystem;
	struct timespec lastStatus, lastReport;
	char *batch;			/* report lines not passed on yet */
	size_t batchLen, batchCap, batchLines;
} Scan;

#define BATCH_LINES 200		/* a window shows a batch of report lines in well under a second */

/* TRUE when forced or 200 ms after the time kept in *last, which then becomes now */
static BOOL due(struct timespec *last, BOOL force)
{
	struct timespec now;
	clock_gettime(CLOCK_MONOTONIC, &now);
	if (!force && (now.tv_sec - last->tv_sec) * 1000 + (now.tv_nsec - last->tv_nsec) / 1000000 < 200)
		return FALSE;
	*last = now;
	return TRUE;
}

/* the window's thread (the one that began the scan) is still at work: it ran for more than half of 10 ms */
static BOOL windowBusy(void)
{
	struct timespec a, b;
	if (!bUiClock || clock_gettime(uiClock, &a) != 0)
		return FALSE;
	usleep(10000);
	return clock_gettime(uiClock, &b) == 0 && (b.tv_sec - a.tv_sec) * 1000000000L + b.tv_nsec - a.tv_nsec > 5000000L;
}

/*
 * The batched report lines to the report window (GUI) or the progress log (P): every 200 ms or BATCH_LINES
 * lines. Its text box takes about a millisecond a line, so while the window is still showing the last batch the
 * scan waits: the window keeps up and handles Stop between batches.
 */
static void flushReport(Scan *s, BOOL force)
{
	void (*output)(const char *) = s->mode == RunGui ? cb.OutputToReport
		: s->mode == RunProgress ? cb.OutputToLogDisplay : NULL;
	if (!s->batchLen || !(force || s->batchLines >= BATCH_LINES || due(&s->lastReport, FALSE)))
		return;
	while (output && !force && !bAbort && windowBusy())
		;
	due(&s->lastReport, TRUE);
	if (output)
		output(s->batch);
	s->batchLen = s->batchLines = 0;
}

/* one report line to the batch and to the log file */
static void reportLine(Scan *s, const char *fmt, ...)
{
	char line[4400];
	size_t n;
	va_list ap;
	va_start(ap, fmt);
	vsnprintf(line, sizeof line - 2, fmt, ap);
	va_end(ap);
	strcat(line, "\r\n");
	n = strlen(line);
	if (s->batchLen + n >= s->batchCap) {
		s->batchCap = 2 * (s->batchLen + n + 1);
		s->batch = realloc(s->batch, s->batchCap);
	}
	memcpy(s->batch + s->batchLen, line, n + 1);
	s->batchLen += n;
	s->batchLines++;
	flushReport(s, FALSE);
	if (s->log && !s->logFull) {
		if (s->job->bLimitLog && s->job->maxLogSize && ftell(s->log) + strlen(line) > s->job->maxLogSize)
			s->logFull = TRUE;
		else
			fputs(line, s->log);
	}
}

static void statusBar(Scan *s, const char *file, BOOL force)
{
	char text[64];
	if (s->mode != RunGui || !cb.UpdateStatusBar || !due(&s->lastStatus, force))
		return;
	if (file)
		cb.UpdateStatusBar(file, 0, 0);
	snprintf(text, sizeof text, "Scanned: %lu", s->scanned);
	cb.UpdateStatusBar(text, 1, 0);
	snprintf(text, sizeof text, "Infected: %lu", s->infected);
	cb.UpdateStatusBar(text, 2, 0);
}

static void noAccess(Scan *s, const char *path, int err)
{
	s->noAccess++;
	addReturnCode(VRC_NO_ACCESS);
	if (s->job->ReportType != VET_Report_Infected)
		reportLine(s, "%s  cannot open: %s", path, strerror(err));
}

static BOOL extensionListed(const Job *job, const char *name)
{
	const char *dot = strrchr(name, '.'), *p = job->Extensions;
	size_t n;
	if (!dot || dot == name)
		return FALSE;
	dot++;
	n = strlen(dot);
	while (*p) {
		size_t len;
		p += strspn(p, ",; \t*.");
		len = strcspn(p, ",; \t");
		if (len == n && !strncasecmp(p, dot, n))
			return TRUE;
		p += len;
	}
	return FALSE;
}

/* waits up to ms for the progress window's thread to call IsScanning (it does after each WM_OUTPUTTEXT) */
static void waitForWindow(int ms)
{
	struct timespec until;
	unsigned long seen;
	clock_gettime(CLOCK_REALTIME, &until);
	until.tv_sec += ms / 1000;
	until.tv_nsec += (long)(ms % 1000) * 1000000;
	if (until.tv_nsec >= 1000000000) {
		until.tv_sec++;
		until.tv_nsec -= 1000000000;
	}
	pthread_mutex_lock(&lock);
	seen = uiCalls;
	while (uiCalls == seen && !bAbort && pthread_cond_timedwait(&idle, &lock, &until) == 0)
		;
	pthread_mutex_unlock(&lock);
}

/*
 * P: the first alert un-hides the progress window, which re-creates its handle: a WM_OUTPUTTEXT queued for the
 * old handle then is lost and the window stops updating. So nothing is posted while the alert is on its way:
 * first the update queued for this file is let through, then the alert, which queues its own update. Then
 * DisplaySummary and ExitAfterScan also see that a virus was found.
 */
static void alertUser(Scan *s)
{
	if (s->mode != RunProgress || !cb.AlertUser)
		return;
	if (s->infected == 1)
		waitForWindow(1000);
	cb.AlertUser();
	if (s->infected == 1)
		waitForWindow(5000);
}

static void scanFile(Scan *s, const char *path)
{
	unsigned char buf[SIG_MAX_FILE + 1];
	struct stat st;
	const char *virus = NULL;
	int fd;
	statusBar(s, path, FALSE);
	if (s->mode == RunProgress && cb.UpdateProgressMeter)
		cb.UpdateProgressMeter(path, TRUE);
	fd = open(path, O_RDONLY | O_NOCTTY | O_NONBLOCK);
	if (fd < 0) {
		noAccess(s, path, errno);
		return;
	}
	s->scanned++;
	if (fstat(fd, &st) == 0 && st.st_size <= SIG_MAX_FILE) {
		ssize_t n = read(fd, buf, sizeof buf);
		if (n > 0)
			virus = matchSignature(buf, n);
	}
	close(fd);
	if (virus) {
		s->infected++;
		addReturnCode(VRC_FILE_VIRUS);
		reportLine(s, "%s  infected: %s", path, virus);
		flushReport(s, TRUE);
		alertUser(s);
	}
	else if (s->job->ReportType == VET_Report_All)
		reportLine(s, "%s  OK", path);
}

static void scanTree(Scan *s, const char *path, BOOL named)
{
	struct stat st;
	DIR *dir;
	struct dirent *e;
	if (bAbort)
		return;
	if (lstat(path, &st) != 0) {
		noAccess(s, path, errno);
		return;
	}
	if (S_ISLNK(st.st_mode) && named && stat(path, &st) != 0) {
		noAccess(s, path, errno);
		return;
	}
	if (S_ISREG(st.st_mode)) {
		if (named || s->job->bScanAll || extensionListed(s->job, path))
			scanFile(s, path);
		return;
	}
	if (!S_ISDIR(st.st_mode) || (!named && !s->job->bRecurse))
		return;
	if (s->oneFileSystem && st.st_dev != s->rootDev)
		return;
	if (!(dir = opendir(path))) {
		noAccess(s, path, errno);
		return;
	}
	while (!bAbort && (e = readdir(dir))) {
		char *child;
		if (!strcmp(e->d_name, ".") || !strcmp(e->d_name, ".."))
			continue;
		if (asprintf(&child, "%s%s%s", path, path[strlen(path) - 1] == '/' ? "" : "/", e->d_name) < 0)
			continue;
		scanTree(s, child, FALSE);
		free(child);
	}
	closedir(dir);
}

/* a path as the callers give it: '\' separators, doubled separators, a trailing separator */
static char *normalizePath(const char *path)
{
	char *out = dupstr(path), *r, *w;
	for (r = w = out; *r; r++) {
		char c = *r == '\\' ? '/' : *r;
		if (c == '/' && w > out && w[-1] == '/')
			continue;
		*w++ = c;
	}
	if (w > out + 1 && w[-1] == '/')
		w--;
	*w = 0;
	return out;
}

/* the next path of the job, or NULL when none is left (P: waits for paths a DDE client adds) */
static char *nextPath(Scan *s, int *next)
{
	char *path = NULL;
	for (;;) {
		pthread_mutex_lock(&lock);
		if (*next < s->job->nPaths)
			path = dupstr(s->job->paths[(*next)++]);
		pthread_mutex_unlock(&lock);
		if (path || bAbort || s->mode != RunProgress || !cb.WaitForMorePaths || !cb.WaitForMorePaths())
			return path;
	}
}

static void *scanThread(void *arg)
{
	Scan s;
	Job *job = arg;
	char *path, when[64];
	time_t now = time(NULL);
	int next = 0;
	BOOL aborted, allowCancel = job->bAllowCancellation;

	memset(&s, 0, sizeof s);
	s.job = job;
	s.mode = jobRunMode(job);
	if (job->bWriteLog && job->LogFileName) {
		s.log = fopen(job->LogFileName, job->bCumulative ? "a" : "w");
		if (!s.log)
			fprintf(stderr, "libVetScan: %s: %s\n", job->LogFileName, strerror(errno));
	}
	if (s.mode == RunGui) {
		if (cb.SetRefreshListViewFlag)
			cb.SetRefreshListViewFlag(FALSE);
		if (cb.FullScanStarting)
			cb.FullScanStarting(allowCancel);
		if (!job->bCumulative && cb.CleanReport)
			cb.CleanReport();
		if (cb.ActivateReport)
			cb.ActivateReport();
	}
	strftime(when, sizeof when, "%Y-%m-%d %H:%M:%S", localtime(&now));
	reportLine(&s, "Scan started %s (data version %u)", when, dataVersion);

	while ((path = nextPath(&s, &next))) {
		char *p = normalizePath(path);
		if (s.mode == RunProgress && cb.UpdateProgressMeter)
			cb.UpdateProgressMeter(path, FALSE);
		scanTree(&s, p, TRUE);
		free(p);
		free(path);
	}
	if (job->bScanAllLocalDisks && !bAbort) {
		struct stat st;
		if (s.mode == RunProgress && cb.UpdateProgressMeter)
			cb.UpdateProgressMeter("/", FALSE);
		if (stat("/", &st) == 0) {
			s.rootDev = st.st_dev;
			s.oneFileSystem = TRUE;
		}
		scanTree(&s, "/", TRUE);
	}

	reportLine(&s, "Scanned: %lu files, infected: %lu, not accessible: %lu", s.scanned, s.infected, s.noAccess);
	aborted = bAbort;
	if (aborted)
		reportLine(&s, "Scan aborted by user");
	flushReport(&s, TRUE);
	free(s.batch);
	if (aborted && bUserAbort)
		addReturnCode(VRC_USER_QUIT);
	if (s.log) {
		fclose(s.log);
		SetLogPath(job->LogFileName);
	}

	pthread_mutex_lock(&lock);
	scanning = FALSE;
	pthread_cond_broadcast(&idle);
	pthread_mutex_unlock(&lock);

	if (s.mode == RunGui) {
		statusBar(&s, "", TRUE);
		if (cb.FullScanEnding)
			cb.FullScanEnding(allowCancel);
		if (job->bExit && cb.AskToExitProgram)
			cb.AskToExitProgram();
	}
	else if (s.mode == RunProgress && !aborted) {
		BOOL closed;
		if (cb.DisplaySummary)
			cb.DisplaySummary(s.log ? job->LogFileName : NULL);
		/* ExitAfterScan closes a hidden dialog after a clean scan */
		closed = cb.ExitAfterScan && cb.ExitAfterScan() && job->DisplayLevel != Display_Progress;
		if (job->bExit && !closed && cb.CloseProgressDialog)
			cb.CloseProgressDialog();
	}
	return NULL;
}

/* takes the job and starts its scan on a worker thread; FALSE when a scan runs or no data is loaded */
static BOOL startJob(Job *job)
{
	Job *j;
	pthread_mutex_lock(&lock);
	for (j = ownedJobs; j && j != job; j = j->nextOwned)
		;
	if (!j) {
		job->nextOwned = ownedJobs;
		ownedJobs = job;
	}
	if (scanning || !dataLoaded) {
		pthread_mutex_unlock(&lock);
		return FALSE;
	}
	scanning = TRUE;
	bAbort = bUserAbort = FALSE;
	uiThread = pthread_self();
	bUiClock = pthread_getcpuclockid(uiThread, &uiClock) == 0;
	pthread_mutex_unlock(&lock);
	if (bWorker)
		pthread_join(worker, NULL);
	bWorker = pthread_create(&worker, NULL, scanThread, job) == 0;
	if (!bWorker) {
		pthread_mutex_lock(&lock);
		scanning = FALSE;
		pthread_cond_broadcast(&idle);
		pthread_mutex_unlock(&lock);
	}
	return bWorker;
}

BOOL BeginJob(Job *job)
{
	return job ? startJob(job) : FALSE;
}

BOOL ScanPathArray(const char **paths, int n)
{
	Job *job;
	int i;
	if (IsScanning())
		return FALSE;
	job = newJob(NULL);
	for (i = 0; i < n; i++)
		if (paths[i])
			addPath(job, paths[i]);
	return startJob(job);
}

BOOL IsScanning(void)
{
	BOOL b;
	pthread_mutex_lock(&lock);
	b = scanning;
	if (pthread_equal(pthread_self(), uiThread)) {
		uiCalls++;
		pthread_cond_broadcast(&idle);
	}
	pthread_mutex_unlock(&lock);
	return b;
}

void AbortScan(BOOL bUser)
{
	pthread_mutex_lock(&lock);
	if (scanning) {
		bAbort = TRUE;
		if (bUser)
			bUserAbort = TRUE;
	}
	pthread_mutex_unlock(&lock);
}

BOOL WaitForScanCompletion(int timeoutMs)
{
	struct timespec until;
	BOOL done;
	clock_gettime(CLOCK_REALTIME, &until);
	until.tv_sec += timeoutMs / 1000;
	until.tv_nsec += (long)(timeoutMs % 1000) * 1000000;
	if (until.tv_nsec >= 1000000000) {
		until.tv_sec++;
		until.tv_nsec -= 1000000000;
	}
	pthread_mutex_lock(&lock);
	while (scanning && pthread_cond_timedwait(&idle, &lock, &until) == 0)
		;
	done = !scanning;
	pthread_mutex_unlock(&lock);
	return done;
}

/* ---- start and end ---- */

void InitVetScan(const Callbacks *callbacks)
{
	if (callbacks)
		memcpy(&cb, callbacks, sizeof cb);
}

void FreeVetScan(void)
{
	if (bWorker) {
		pthread_join(worker, NULL);
		bWorker = FALSE;
	}
	memset(&cb, 0, sizeof cb);
	while (ownedJobs) {
		Job *job = ownedJobs;
		ownedJobs = job->nextOwned;
		freeJob(job);
	}
}

const char *GetVetPath(void)
{
	if (!vetPath)
		vetPath = engineDir();
	return vetPath;
}

void FreeVetPath(void)
{
	free(vetPath);
	vetPath = NULL;
}

BOOL Init_File_Scanner(const char *pathVet)
{
	BOOL ok;
	pthread_mutex_lock(&lock);
	ok = loadData(pathVet ? pathVet : "");
	pthread_mutex_unlock(&lock);
	return ok;
}

void Shutdown_File_Scanner(void)
{
	pthread_mutex_lock(&lock);
	if (!scanning)
		freeData();
	pthread_mutex_unlock(&lock);
}

/* no data, or data more than Report.numObsoleteDays days old while the reminder is on, or current */
uint32_t ExamineUpdate(void)
{
	const typeVOpt_Report *report = &GetGlobalVetOptions()->vet->Report;
	struct tm tm;
	if (!dataLoaded)
		return OOD_ZERO_DAT;
	memset(&tm, 0, sizeof tm);
	tm.tm_year = dataYear - 1900;
	tm.tm_mon = dataMonth - 1;
	tm.tm_mday = dataDay;
	if (!report->bSuppressOutOfDate && (time(NULL) - timegm(&tm)) / 86400 > report->numObsoleteDays)
		return OOD_OBSELETE;
	return OOD_NONE;
}

BOOL IsVersionOk(void)
{
	return TRUE;
}

void AddToReturnCode(uint8_t code)
{
	addReturnCode(code);
}

uint8_t GetReturnCode(void)
{
	return __atomic_load_n(&returnCode, __ATOMIC_SEQ_CST);
}

/* ---- data file information ---- */

uint32_t VetDat_Version(void)
{
	return dataVersion;
}

int VetDat_ReportDate(int *day, int *month, int *year)
{
	if (!dataLoaded)
		return FALSE;
	*day = dataDay;
	*month = dataMonth - 1;
	*year = dataYear;
	return TRUE;
}

uint32_t VetDat_GetVersionInfo(int nIndex, type_File_Ver *v)
{
	struct tm tm;
	memset(v, 0, sizeof *v);
	if (!dataLoaded)
		return 0;
	memset(&tm, 0, sizeof tm);
	tm.tm_year = dataYear - 1900;
	tm.tm_mon = dataMonth - 1;
	tm.tm_mday = dataDay;
	tm.tm_hour = 12;
	v->version = dataVersion;
	v->ref_day = (uint32_t)(timegm(&tm) / 86400);
	return dataVersion;
}

/* ---- log files ---- */

const char *GetLogPath(void)
{
	return logPath;
}

void SetLogPath(const char *path)
{
	pthread_mutex_lock(&lock);
	snprintf(logPath, sizeof logPath, "%s", path ? path : "");
	pthread_mutex_unlock(&lock);
}

/*
 * Opens a file through Mono's own file layer (System.IO.MonoIO.Open in mscorlib), so the handle is one a
 * FileStream accepts (src/AvApp.cs:123). Under Mono 6.8 such a handle is also the file descriptor.
 */
static void *monoOpen(const char *path, BOOL append)
{
	void *(*root)(void) = dlsym(RTLD_DEFAULT, "mono_get_root_domain");
	void *(*attach)(void *) = dlsym(RTLD_DEFAULT, "mono_thread_attach");
	void *(*corlib)(void) = dlsym(RTLD_DEFAULT, "mono_get_corlib");
	void *(*classFromName)(void *, const char *, const char *) = dlsym(RTLD_DEFAULT, "mono_class_from_name");
	void *(*getMethods)(void *, void **) = dlsym(RTLD_DEFAULT, "mono_class_get_methods");
	const char *(*methodName)(void *) = dlsym(RTLD_DEFAULT, "mono_method_get_name");
	void *(*signature)(void *) = dlsym(RTLD_DEFAULT, "mono_method_signature");
	uint32_t (*paramCount)(void *) = dlsym(RTLD_DEFAULT, "mono_signature_get_param_count");
	void *(*params)(void *, void **) = dlsym(RTLD_DEFAULT, "mono_signature_get_params");
	int (*typeOf)(void *) = dlsym(RTLD_DEFAULT, "mono_type_get_type");
	void *(*newString)(void *, const char *) = dlsym(RTLD_DEFAULT, "mono_string_new");
	void *(*invoke)(void *, void *, void **, void **) = dlsym(RTLD_DEFAULT, "mono_runtime_invoke");
	void *(*unbox)(void *) = dlsym(RTLD_DEFAULT, "mono_object_unbox");
	void *(*enterUnsafe)(void **) = dlsym(RTLD_DEFAULT, "mono_threads_enter_gc_unsafe_region");
	void (*exitUnsafe)(void *, void **) = dlsym(RTLD_DEFAULT, "mono_threads_exit_gc_unsafe_region");
	void *domain, *klass, *method = NULL, *m, *iter = NULL, *stackData, *cookie, *result, *exc = NULL;
	void *handle = (void *)-1;
	/* FileMode OpenOrCreate 4 / Create 2, FileAccess.Write 2, FileShare.ReadWrite 3, FileOptions.None 0 */
	int32_t mode = append ? 4 : 2, access = 2, share = 3, options = 0, error = 0;

	if (!root || !attach || !corlib || !classFromName || !getMethods || !methodName || !signature || !paramCount
			|| !params || !typeOf || !newString || !invoke || !unbox || !enterUnsafe || !exitUnsafe || !root())
		return handle;
	cookie = enterUnsafe(&stackData);
	domain = root();
	attach(domain);
	klass = classFromName(corlib(), "System.IO", "MonoIO");
	while (klass && (m = getMethods(klass, &iter))) {
		void *sig = signature(m), *piter = NULL;
		/* Open(string, FileMode, FileAccess, FileShare, FileOptions, out MonoIOError); 0x0e = MONO_TYPE_STRING */
		if (!strcmp(methodName(m), "Open") && paramCount(sig) == 6 && typeOf(params(sig, &piter)) == 0x0e)
			method = m;
	}
	if (method) {
		void *args[6] = { newString(domain, path), &mode, &access, &share, &options, &error };
		result = invoke(method, NULL, args, &exc);
		if (!exc && result)
			handle = *(void **)unbox(result);
	}
	exitUnsafe(cookie, &stackData);
	return handle;
}

BOOL OpenLogFile(Job *job)
{
	void *h;
	if (!job || !job->bWriteLog || !job->LogFileName)
		return FALSE;
	h = monoOpen(job->LogFileName, job->bCumulative);
	if (h == (void *)-1) {
		int fd = open(job->LogFileName, O_WRONLY | O_CREAT | (job->bCumulative ? 0 : O_TRUNC), 0644);
		if (fd < 0)
			return FALSE;
		h = (void *)(intptr_t)fd;
	}
	lseek((int)(intptr_t)h, 0, SEEK_END);
	job->hLogFile = h;
	SetLogPath(job->LogFileName);
	return TRUE;
}

void OutputToLogfile(void *hLogFile, const char *text)
{
	if (hLogFile != (void *)-1 && text && write((int)(intptr_t)hLogFile, text, strlen(text)) < 0)
		fprintf(stderr, "libVetScan: log: %s\n", strerror(errno));
}

/* ---- the rest ---- */

void PrintCmdHelp(void)
{
	static const char help[] =
		"Command line: [switches] [paths]\r\n"
		"  paths                  files and folders to scan\r\n"
		"  /AllLocalDisks         scan the local disks\r\n"
		"  /Display=Full          the main window (the default)\r\n"
		"  /Display=Progress      a progress window\r\n"
		"  /Display=Notify        a progress window that shows itself only on an infection\r\n"
		"  /Display=None|Hidden   no window: only the log file and the exit code\r\n"
		"  /Exit                  close the program after the scan\r\n"
		"  /Log=<file>            write the scan log to <file>\r\n"
		"  /NoLog                 write no scan log\r\n"
		"  /SysClean=<ini>        system clean with the instructions in <ini>\r\n"
		"  /NoCancel              the scan cannot be cancelled\r\n"
		"  /MaxFiles=<n>          number of files the progress bar counts to\r\n"
		"  /? or /Help            this text\r\n";
	fputs(help, stdout);
	fflush(stdout);
	if (cb.OutputToReport)
		cb.OutputToReport(help);
}

/* this engine has no system cleaning: the log says that none was carried out */
void ForceSysClean(const char *iniFile, const char *logFile)
{
	FILE *f = logFile ? fopen(logFile, "a") : NULL;
	if (f) {
		fprintf(f, "System clean (%s): not carried out, the engine has no system cleaning\r\n", iniFile ? iniFile : "");
		fclose(f);
	}
}

BOOL VO_WriteOptionsPassword(BOOL bProtect)
{
	/* the callers have just stored Window.bOptionsPassword in the shared block: persist that */
	return saveOptions();
}

BOOL VO_WriteEnvironmentOptions(const typeVOpt_Window *env)
{
	if (!env)
		return FALSE;
	GetGlobalVetOptions()->vet->Window = *env;
	return saveOptions();
}

BOOL getStatusISafeIfClient(uint32_t *pState)
{
	if (pState)
		*pState = 1;	/* ISafeState_Disabled */
	return FALSE;
}

uint32_t GetProductId(void)
{
	return 2;	/* not the plain product (1): the About box runs its licence check */
}

/* whether kernel32 (libkernel32.so beside this library) calls drive n, 'a' + n, fixed */
static BOOL fixedDrive(int n)
{
	static uint32_t (*getDriveType)(const char *);
	char root[4] = { (char)('a' + n), ':', '\\', 0 };
	if (!getDriveType) {
		char path[4200];
		void *k;
		snprintf(path, sizeof path, "%slibkernel32.so", libDir());
		if ((k = dlopen(path, RTLD_NOW)))
			getDriveType = (uint32_t (*)(const char *))dlsym(k, "GetDriveType");
	}
	return getDriveType && getDriveType(root) == 3;	/* DRIVE_FIXED */
}

static BOOL bootSector(int n, uint8_t *sector)
{
	char root[4] = { (char)('a' + n), ':', '\\', 0 }, dir[4096];
	drive_path(root, dir, sizeof dir);
	return read_sector(dir, "BOOTSECT.BIN", sector);
}

static void templatePath(int n, char *path, size_t len)
{
	char *dir = engineDir();
	snprintf(path, len, "%sDBS%02X.TPL", dir, n);
	free(dir);
}

/* compares the boot sector of each selected drive with its template and tells the user the results */
BOOL VerifyDrives(void *hDlg, typeEmergency *e)
{
	static const char *results[] = { "boot sector unchanged", "boot sector changed since its template was recorded",
		"no boot-sector template recorded", "boot sector not readable" };
	char text[26 * 64] = "", path[4200];
	uint8_t sector[512], templ[512];
	BOOL allUnchanged = TRUE;
	int n;
	e->bitNoTemplate = e->bitFailed = 0;
	for (n = 0; n < 26; n++) {
		int result;
		if (!(e->bitSelect & (1 << n)))
			continue;
		if (!bootSector(n, sector)) {
			result = 3;
			e->bitFailed |= 1 << n;
		} else {
			FILE *f;
			size_t got = 0;
			templatePath(n, path, sizeof path);
			if ((f = fopen(path, "rb"))) {
				got = fread(templ, 1, 512, f);
				fclose(f);
			}
			result = got != 512 ? 2 : memcmp(sector, templ, 512) != 0;
			if (result == 2)
				e->bitNoTemplate |= 1 << n;
		}
		allUnchanged = allUnchanged && result == 0;
		snprintf(text + strlen(text), sizeof text - strlen(text), "%c: %s\r\n", 'A' + n, results[result]);
	}
	/* MB_OK with MB_ICONINFORMATION (0x40) or MB_ICONEXCLAMATION (0x30) */
	if (*text && cb.MessageBoxCB)
		cb.MessageBoxCB(hDlg, text, "Verify Drives", allUnchanged ? 0x40 : 0x30);
	return TRUE;
}

/* anchored wildcard match: '*' any run, '?' one character, all else literal (case-insensitive) */
static BOOL wildMatch(const char *s, const char *p)
{
	for (; *p; p++, s++) {
		if (*p == '*') {
			for (; ; s++) {
				if (wildMatch(s, p + 1))
					return TRUE;
				if (!*s)
					return FALSE;
			}
		}
		if (!*s || (*p != '?' && tolower((unsigned char)*p) != tolower((unsigned char)*s)))
			return FALSE;
	}
	return !*s;
}

BOOL StringMatchWrap(const char *str, const char *pattern)
{
	return str && pattern && wildMatch(str, pattern);
}

uint32_t CodePassword(const char *pw)
{
	/* FNV-1a over the bytes; the empty password is 0 (no password), others never 0 */
	uint32_t h = 2166136261u;
	if (!pw || !*pw)
		return 0;
	for (; *pw; pw++)
		h = (h ^ (unsigned char)*pw) * 16777619u;
	return h ? h : 1;
}

void enumFloppySize(void *ctx, procEnumFloppySize proc)
{
	static const struct { const char *name; uint32_t code; } sizes[] = {
		{ "360 KB", 360 }, { "720 KB", 720 }, { "1.2 MB", 1200 }, { "1.44 MB", 1440 }, { "2.88 MB", 2880 },
	};
	size_t i;
	for (i = 0; proc && i < sizeof sizes / sizeof sizes[0]; i++)
		proc(ctx, sizes[i].name, sizes[i].code);
}

/* records the boot sector of each fixed drive as its template; FALSE when there is none or one fails */
BOOL RecordSystemTemplates(void *hWnd)
{
	char path[4200];
	uint8_t sector[512];
	BOOL ok = TRUE, any = FALSE;
	int n;
	for (n = 0; n < 26; n++) {
		FILE *f;
		if (!fixedDrive(n))
			continue;
		any = TRUE;
		templatePath(n, path, sizeof path);
		if (!bootSector(n, sector) || !(f = fopen(path, "wb")))
			ok = FALSE;
		else {
			ok = fwrite(sector, 1, 512, f) == 512 && ok;
			ok = fclose(f) == 0 && ok;
		}
	}
	return ok && any;
}

void ReBoot(void *hWnd)
{
	/* never reboots */
}
