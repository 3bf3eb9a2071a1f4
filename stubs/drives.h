/*
 * drives.h - the drive model of the VetConf, VetScan and kernel32 stand-ins (stubs/VetConf.c, VetScan.c,
 * kernel32.c): a folder stands for each drive. "X:\rest" is $VETCONF_DRIVES/x/rest (without VETCONF_DRIVES the
 * path as given, relative to the working directory); any other path, such as a mount-point root /media/disk, is
 * its own folder. The root "/" is drive C:, so its folder is $VETCONF_DRIVES/c. A drive's boot sector is the file
 * BOOTSECT.BIN in its folder and its master boot record MBR.BIN: without the file the sector is blank (zeros
 * ending in 55 AA); a file shorter than a sector can't be read.
 */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "vetoptions.h"

/* the folder that stands for a drive path; '\' becomes '/' */
static void drive_path(const char *in, char *out, size_t len)
{
	const char *root = getenv("VETCONF_DRIVES");
	size_t i;
	if (root && *root && in[0] && in[1] == ':' && ((in[0] | 0x20) >= 'a' && (in[0] | 0x20) <= 'z')) {
		const char *rest = in + 2;
		while (*rest == '\\' || *rest == '/')
			rest++;
		snprintf(out, len, "%s/%c/%s", root, in[0] | 0x20, rest);
	} else
		snprintf(out, len, "%s", in);
	for (i = 0; out[i]; i++)
		if (out[i] == '\\')
			out[i] = '/';
}

/* the 512-byte sector <dir>/<name>; FALSE when it can't be read */
static inline BOOL read_sector(const char *dir, const char *name, uint8_t *sector)
{
	char path[4200];
	FILE *fp;
	BOOL ok;
	if (sector == NULL)
		return FALSE;
	memset(sector, 0, 512);
	sector[510] = 0x55;
	sector[511] = 0xAA;
	snprintf(path, sizeof path, "%s/%s", dir, name);
	if ((fp = fopen(path, "rb")) == NULL)
		return errno == ENOENT;
	ok = fread(sector, 1, 512, fp) == 512;
	fclose(fp);
	return ok;
}
