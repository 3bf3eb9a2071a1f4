/*
 * Stand-in for kernel32.dll (built as libkernel32.so; App.config's dllmap sends every kernel32.dll import here).
 * Covers the functions VetGUI declares: drive type, volume information and free space of a mounted file system,
 * the event, atom and global-memory calls of the DDE path in AutoscanProgress (GlobalAlloc and GlobalFree for the
 * DDE client, the shell extension, that hands it paths), and the file calls ReferenceDisk
 * uses to write ID.TXT.  Drive-letter paths ("X:\...") are not Linux roots: they are reported as no root
 * directory, except C:, which is "/"; CreateFile maps them the way the VetConf stand-in does
 * (stubs/drives.h: $VETCONF_DRIVES/<x>/...).  Disks mounted under /media/ and /run/media/ are removable.
 */
#include <ctype.h>
#include <dirent.h>
#include <fcntl.h>
#include <limits.h>
#include <mntent.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/statvfs.h>
#include <sys/stat.h>
#include <sys/time.h>
#include <unistd.h>
#include "drives.h"

#define DRIVE_UNKNOWN		0
#define DRIVE_NO_ROOT_DIR	1
#define DRIVE_REMOVABLE		2
#define DRIVE_FIXED		3
#define DRIVE_REMOTE		4
#define DRIVE_CDROM		5
#define DRIVE_RAMDISK		6

#define WAIT_OBJECT_0		0x00000000u
#define WAIT_TIMEOUT		0x00000102u
#define WAIT_FAILED		0xFFFFFFFFu
#define INFINITE		0xFFFFFFFFu
#define INVALID_HANDLE		0xFFFFFFFFu

#define GENERIC_READ		0x80000000u
#define GENERIC_WRITE		0x40000000u

/* "X:" or "X:\..." */
static int has_drive_letter(const char *p)
{
	return p != NULL && isalpha((unsigned char)p[0]) && p[1] == ':';
}

/* Path as Linux sees it: backslashes become slashes. */
static void unix_path(const char *p, char *out, size_t n)
{
	size_t i;
	for (i = 0; p[i] != '\0' && i + 1 < n; i++)
		out[i] = p[i] == '\\' ? '/' : p[i];
	out[i] = '\0';
}

/* Path for the volume calls: a drive letter stands for the root, trailing separators go (except for "/"). */
static void volume_path(const char *p, char *out, size_t n)
{
	size_t len;

	if (p == NULL || has_drive_letter(p))
		p = "/";
	unix_path(p, out, n);
	len = strlen(out);
	while (len > 1 && out[len - 1] == '/')
		out[--len] = '\0';
}

/* Finds the mount entry whose mount point is exactly dir; copies its device and file-system type. */
static int find_mount(const char *dir, char *dev, size_t ndev, char *type, size_t ntype)
{
	FILE *f = setmntent("/proc/self/mounts", "r");
	struct mntent *m;
	int found = 0;

	if (f == NULL)
		return 0;
	/* The last entry wins: a later mount hides an earlier one on the same point. */
	while ((m = getmntent(f)) != NULL)
	{
		if (strcmp(m->mnt_dir, dir) == 0)
		{
			snprintf(dev, ndev, "%s", m->mnt_fsname);
			snprintf(type, ntype, "%s", m->mnt_type);
			found = 1;
		}
	}
	endmntent(f);
	return found;
}

uint32_t GetDriveType(const char *root)
{
	char dir[PATH_MAX], dev[PATH_MAX], type[64];

	if (root == NULL || has_drive_letter(root))
		return root != NULL && tolower((unsigned char)root[0]) == 'c' ? DRIVE_FIXED : DRIVE_NO_ROOT_DIR;
	volume_path(root, dir, sizeof dir);
	/* The root file system is the machine's own disk, whatever it is mounted as. */
	if (strcmp(dir, "/") == 0)
		return DRIVE_FIXED;
	if (!find_mount(dir, dev, sizeof dev, type, sizeof type))
	{
		struct stat st;
		return stat(dir, &st) == 0 ? DRIVE_NO_ROOT_DIR : DRIVE_UNKNOWN;
	}
	if (strncmp(dir, "/media/", 7) == 0 || strncmp(dir, "/run/media/", 11) == 0)
		return DRIVE_REMOVABLE;
	if (strncmp(type, "nfs", 3) == 0 || strcmp(type, "cifs") == 0 || strcmp(type, "smbfs") == 0
		|| strcmp(type, "smb3") == 0 || strcmp(type, "fuse.sshfs") == 0 || strcmp(type, "9p") == 0)
		return DRIVE_REMOTE;
	if (strcmp(type, "iso9660") == 0 || strcmp(type, "udf") == 0)
		return DRIVE_CDROM;
	if (strcmp(type, "tmpfs") == 0 || strcmp(type, "ramfs") == 0)
		return DRIVE_RAMDISK;
	return DRIVE_FIXED;
}

/* Label of the device mounted on dir, from /dev/disk/by-label (names there escape a space as \x20). */
static void volume_label(const char *dev, char *vol, size_t n)
{
	DIR *d = opendir("/dev/disk/by-label");
	struct dirent *e;
	char devReal[PATH_MAX], link[PATH_MAX], linkReal[PATH_MAX];

	if (d == NULL || realpath(dev, devReal) == NULL)
	{
		if (d != NULL)
			closedir(d);
		return;
	}
	while ((e = readdir(d)) != NULL)
	{
		if (e->d_name[0] == '.')
			continue;
		snprintf(link, sizeof link, "/dev/disk/by-label/%s", e->d_name);
		if (realpath(link, linkReal) != NULL && strcmp(linkReal, devReal) == 0)
		{
			const char *s = e->d_name;
			size_t k = 0;
			while (*s != '\0' && k + 1 < n)
			{
				unsigned int c;
				if (s[0] == '\\' && s[1] == 'x' && sscanf(s + 2, "%2x", &c) == 1)
				{
					vol[k++] = (char)c;
					s += 4;
				}
				else
					vol[k++] = *s++;
			}
			vol[k] = '\0';
			break;
		}
	}
	closedir(d);
}

int GetVolumeInformation(const char *root, char *vol, int32_t nVol, uint32_t *serial, uint32_t *maxComp,
	uint32_t *fsFlags, char *fsName, int32_t nFs)
{
	char dir[PATH_MAX], dev[PATH_MAX] = "", type[64] = "";
	struct statvfs sv;

	if (vol != NULL && nVol > 0)
		vol[0] = '\0';
	if (fsName != NULL && nFs > 0)
		fsName[0] = '\0';
	volume_path(root, dir, sizeof dir);
	if (statvfs(dir, &sv) != 0)
		return 0;
	if (serial != NULL)
		*serial = (uint32_t)sv.f_fsid;
	if (maxComp != NULL)
		*maxComp = (uint32_t)sv.f_namemax;
	if (fsFlags != NULL)
		/* case-sensitive search, case-preserved names; read-only volume when mounted so */
		*fsFlags = 0x1 | 0x2 | ((sv.f_flag & ST_RDONLY) ? 0x80000 : 0);
	if (find_mount(dir, dev, sizeof dev, type, sizeof type))
	{
		if (fsName != NULL && nFs > 0)
			snprintf(fsName, nFs, "%s", type);
		if (vol != NULL && nVol > 0)
			volume_label(dev, vol, nVol);
	}
	return 1;
}

int GetDiskFreeSpaceEx(const char *dir, uint64_t *availToCaller, uint64_t *total, uint64_t *totalFree)
{
	char path[PATH_MAX];
	struct statvfs sv;

	volume_path(dir, path, sizeof path);
	if (statvfs(path, &sv) != 0)
		return 0;
	if (availToCaller != NULL)
		*availToCaller = (uint64_t)sv.f_bavail * sv.f_frsize;
	if (total != NULL)
		*total = (uint64_t)sv.f_blocks * sv.f_frsize;
	if (totalFree != NULL)
		*totalFree = (uint64_t)sv.f_bfree * sv.f_frsize;
	return 1;
}

/*
 * Events: auto-reset or manual-reset, in a small table.  Handles are EVENT_BASE + index, well below 2^31 and
 * above any file descriptor, so CloseHandle can tell them from the descriptors CreateFile returns.
 */
#define EVENT_BASE	0x40000000u
#define MAX_EVENTS	64

static struct event
{
	int used, manualReset, signalled;
	pthread_cond_t cond;
} events[MAX_EVENTS];
static pthread_mutex_t eventLock = PTHREAD_MUTEX_INITIALIZER;

static struct event *event_of(uintptr_t h)
{
	uint32_t i = (uint32_t)h - EVENT_BASE;
	if ((uint32_t)h < EVENT_BASE || i >= MAX_EVENTS || !events[i].used)
		return NULL;
	return &events[i];
}

void *CreateEvent(void *sa, int32_t manualReset, int32_t initialState, const char *name)
{
	int i;
	void *h = NULL;

	pthread_mutex_lock(&eventLock);
	for (i = 0; i < MAX_EVENTS; i++)
	{
		if (!events[i].used)
		{
			events[i].used = 1;
			events[i].manualReset = manualReset != 0;
			events[i].signalled = initialState != 0;
			pthread_cond_init(&events[i].cond, NULL);
			h = (void *)(uintptr_t)(EVENT_BASE + i);
			break;
		}
	}
	pthread_mutex_unlock(&eventLock);
	return h;
}

int SetEvent(void *h)
{
	struct event *e;
	int ok = 0;

	pthread_mutex_lock(&eventLock);
	if ((e = event_of((uintptr_t)h)) != NULL)
	{
		e->signalled = 1;
		pthread_cond_broadcast(&e->cond);
		ok = 1;
	}
	pthread_mutex_unlock(&eventLock);
	return ok;
}

uint32_t WaitForSingleObject(void *h, uint32_t ms)
{
	struct event *e;
	struct timespec until;
	struct timeval now;
	uint32_t result = WAIT_OBJECT_0;

	gettimeofday(&now, NULL);
	until.tv_sec = now.tv_sec + ms / 1000;
	until.tv_nsec = now.tv_usec * 1000L + (long)(ms % 1000) * 1000000L;
	if (until.tv_nsec >= 1000000000L)
	{
		until.tv_sec++;
		until.tv_nsec -= 1000000000L;
	}

	pthread_mutex_lock(&eventLock);
	e = event_of((uintptr_t)h);
	if (e == NULL)
		result = WAIT_FAILED;
	else
	{
		while (!e->signalled && result == WAIT_OBJECT_0)
		{
			if (ms == INFINITE)
				pthread_cond_wait(&e->cond, &eventLock);
			else if (pthread_cond_timedwait(&e->cond, &eventLock, &until) != 0 && !e->signalled)
				result = WAIT_TIMEOUT;
		}
		if (result == WAIT_OBJECT_0 && !e->manualReset)
			e->signalled = 0;
	}
	pthread_mutex_unlock(&eventLock);
	return result;
}

/* Declared with an IntPtr (events) and with a uint (file descriptors): only the low 32 bits count. */
int CloseHandle(uintptr_t h)
{
	uint32_t v = (uint32_t)h;
	struct event *e;

	if (v == 0)
		return 0;
	pthread_mutex_lock(&eventLock);
	if ((e = event_of(v)) != NULL)
	{
		pthread_cond_destroy(&e->cond);
		e->used = 0;
		pthread_mutex_unlock(&eventLock);
		return 1;
	}
	pthread_mutex_unlock(&eventLock);
	return close((int)v) == 0;
}

/* Global atoms: 0xC000 + index, names compared without regard to case as Windows does. */
#define MAX_ATOMS	256

static struct
{
	char *name;
	int refs;
} atoms[MAX_ATOMS];
static pthread_mutex_t atomLock = PTHREAD_MUTEX_INITIALIZER;

int16_t GlobalAddAtom(const char *s)
{
	int i, freeSlot = -1;
	int16_t atom = 0;

	if (s == NULL || s[0] == '\0')
		return 0;
	pthread_mutex_lock(&atomLock);
	for (i = 0; i < MAX_ATOMS; i++)
	{
		if (atoms[i].name != NULL && strcasecmp(atoms[i].name, s) == 0)
		{
			atoms[i].refs++;
			atom = (int16_t)(0xC000 + i);
			break;
		}
		if (atoms[i].name == NULL && freeSlot < 0)
			freeSlot = i;
	}
	if (atom == 0 && freeSlot >= 0 && (atoms[freeSlot].name = strdup(s)) != NULL)
	{
		atoms[freeSlot].refs = 1;
		atom = (int16_t)(0xC000 + freeSlot);
	}
	pthread_mutex_unlock(&atomLock);
	return atom;
}

int16_t GlobalGetAtomName(int16_t atom, char *buf, int32_t n)
{
	int i = (uint16_t)atom - 0xC000;
	int16_t len = 0;

	if (buf == NULL || n <= 0)
		return 0;
	buf[0] = '\0';
	pthread_mutex_lock(&atomLock);
	if (i >= 0 && i < MAX_ATOMS && atoms[i].name != NULL)
	{
		snprintf(buf, n, "%s", atoms[i].name);
		len = (int16_t)strlen(buf);
	}
	pthread_mutex_unlock(&atomLock);
	return len;
}

/*
 * Global memory as a DDE client allocates it (movable): a handle, GMEM_BASE + index like the events' handles so
 * that it passes PostMessage's 32-bit lParam; GlobalLock gives its memory and counts the lock, GlobalUnlock
 * counts it back (nonzero while still locked), GlobalFree frees it (NULL on success, else the handle).
 */
#define GMEM_BASE	0x50000000u
#define GMEM_ZEROINIT	0x0040u
#define MAX_BLOCKS	64

static struct
{
	void *mem;
	int locks;
} blocks[MAX_BLOCKS];
static pthread_mutex_t memLock = PTHREAD_MUTEX_INITIALIZER;

static int block_of(void *h)
{
	uint32_t i = (uint32_t)(uintptr_t)h - GMEM_BASE;
	return (uintptr_t)h >= GMEM_BASE && i < MAX_BLOCKS && blocks[i].mem != NULL ? (int)i : -1;
}

void *GlobalAlloc(uint32_t flags, size_t bytes)
{
	int i;
	void *h = NULL;

	pthread_mutex_lock(&memLock);
	for (i = 0; i < MAX_BLOCKS && blocks[i].mem != NULL; i++)
		;
	if (i < MAX_BLOCKS && (blocks[i].mem = (flags & GMEM_ZEROINIT) ? calloc(1, bytes) : malloc(bytes)) != NULL)
	{
		blocks[i].locks = 0;
		h = (void *)(uintptr_t)(GMEM_BASE + i);
	}
	pthread_mutex_unlock(&memLock);
	return h;
}

void *GlobalLock(void *h)
{
	int i;
	void *p = NULL;

	pthread_mutex_lock(&memLock);
	if ((i = block_of(h)) >= 0)
	{
		blocks[i].locks++;
		p = blocks[i].mem;
	}
	pthread_mutex_unlock(&memLock);
	return p;
}

int GlobalUnlock(void *h)
{
	int i, locked = 0;

	pthread_mutex_lock(&memLock);
	if ((i = block_of(h)) >= 0 && blocks[i].locks > 0)
		locked = --blocks[i].locks > 0;
	pthread_mutex_unlock(&memLock);
	return locked;
}

void *GlobalFree(void *h)
{
	int i;

	pthread_mutex_lock(&memLock);
	if ((i = block_of(h)) >= 0)
	{
		free(blocks[i].mem);
		blocks[i].mem = NULL;
		h = NULL;
	}
	pthread_mutex_unlock(&memLock);
	return h;
}

uint32_t CreateFile(const char *name, uint32_t access, uint32_t share, uint32_t sa, uint32_t disp, uint32_t flags,
	uint32_t tmpl)
{
	char path[PATH_MAX];
	int oflags, fd;

	if (name == NULL)
		return INVALID_HANDLE;
	if ((access & GENERIC_READ) && (access & GENERIC_WRITE))
		oflags = O_RDWR;
	else if (access & GENERIC_WRITE)
		oflags = O_WRONLY;
	else
		oflags = O_RDONLY;
	switch (disp)
	{
	case 1: oflags |= O_CREAT | O_EXCL; break;	/* CREATE_NEW */
	case 2: oflags |= O_CREAT | O_TRUNC; break;	/* CREATE_ALWAYS */
	case 3: break;					/* OPEN_EXISTING */
	case 4: oflags |= O_CREAT; break;		/* OPEN_ALWAYS */
	case 5: oflags |= O_TRUNC; break;		/* TRUNCATE_EXISTING */
	default: return INVALID_HANDLE;
	}
	drive_path(name, path, sizeof path);
	fd = open(path, oflags, 0644);
	return fd < 0 ? INVALID_HANDLE : (uint32_t)fd;
}

int WriteFile(uint32_t h, const void *buf, uint32_t n, uint32_t *written, void *ovl)
{
	ssize_t done = 0, w;

	while ((uint32_t)done < n)
	{
		w = write((int)h, (const char *)buf + done, n - done);
		if (w < 0)
			break;
		done += w;
	}
	if (written != NULL)
		*written = (uint32_t)done;
	return (uint32_t)done == n;
}

/* Linux has no 8.3 names: the short name is the long one. */
int32_t GetShortPathName(const char *longPath, char *buf, uint32_t cch)
{
	size_t len;

	if (longPath == NULL)
		return 0;
	len = strlen(longPath);
	if (buf == NULL || len + 1 > cch)
		return (int32_t)(len + 1);
	memcpy(buf, longPath, len + 1);
	return (int32_t)len;
}
