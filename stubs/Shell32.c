/*
 * Stand-in for Shell32.dll (built as libShell32.so): SHGetFileInfo, which the file list asks for each file's
 * icon when all icons are shown.  As on Windows with SHGFI_USEFILEATTRIBUTES, the icon comes from the file's
 * name, not its contents: the desktop's file-type table (shared-mime-info globs2) gives the type, the type gives
 * an icon name, and the icon theme (Adwaita, then hicolor) gives a 16 or 32 pixel PNG.  The icon handle is what
 * Mono takes for one: a libgdiplus bitmap (loaded by System.Drawing, already in the process).  Icons are loaded
 * once per name and size; each call hands out a copy, which the caller releases with DestroyIcon (user32).
 * No icon: hIcon NULL.  The structure is SHFILEINFOA: icon handle, icon index, attributes, display name and
 * type name; the names are left empty.
 */
#define _GNU_SOURCE	/* FNM_CASEFOLD */
#include <dlfcn.h>
#include <fnmatch.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define SHGFI_SMALLICON		0x1
#define SHGFI_ICON		0x100
#define PIXELFORMAT_32BPPARGB	0x26200A

typedef struct
{
	void *hIcon;
	int32_t iIcon;
	uint32_t dwAttributes;
	char szDisplayName[260];
	char szTypeName[80];
} SHFI32;

typedef int (*from_file_fn)(const uint16_t *name, void **bitmap);
typedef int (*get_size_fn)(void *image, uint32_t *v);
typedef int (*clone_area_fn)(int x, int y, int w, int h, int format, void *src, void **dst);
typedef int (*dispose_fn)(void *image);
typedef int (*clone_fn)(void *image, void **clone);

static const char *const themes[] = { "Adwaita", "hicolor" };

#define MAX_ICONS	128
static struct
{
	char name[128];
	int size;
	void *bitmap;
} icons[MAX_ICONS];
static int iconCount;
static pthread_mutex_t iconLock = PTHREAD_MUTEX_INITIALIZER;

/* Calls fn for each XDG data directory until it returns non-zero. */
static int each_data_dir(int (*fn)(const char *dir, void *ctx), void *ctx)
{
	const char *dirs = getenv("XDG_DATA_DIRS");
	char dir[1024];

	if (dirs == NULL || dirs[0] == '\0')
		dirs = "/usr/local/share:/usr/share";
	while (*dirs != '\0')
	{
		size_t n = strcspn(dirs, ":");
		if (n > 0 && n < sizeof dir)
		{
			memcpy(dir, dirs, n);
			dir[n] = '\0';
			if (fn(dir, ctx))
				return 1;
		}
		dirs += n;
		if (*dirs == ':')
			dirs++;
	}
	return 0;
}

struct type_search
{
	const char *file;
	int weight;
	size_t globLen;
	char type[128];
};

/* globs2 lines: weight:type:glob[:flags]; the heaviest match wins, then the longest glob. */
static int search_globs(const char *dir, void *ctx)
{
	struct type_search *s = ctx;
	char path[1100], line[512];
	FILE *f;

	snprintf(path, sizeof path, "%s/mime/globs2", dir);
	if ((f = fopen(path, "r")) == NULL)
		return 0;
	while (fgets(line, sizeof line, f) != NULL)
	{
		char *type, *glob, *flags;
		int weight;

		line[strcspn(line, "\n")] = '\0';
		if (line[0] == '#' || (type = strchr(line, ':')) == NULL || (glob = strchr(type + 1, ':')) == NULL)
			continue;
		*type++ = '\0';
		*glob++ = '\0';
		if ((flags = strchr(glob, ':')) != NULL)
			*flags++ = '\0';
		weight = atoi(line);
		if (fnmatch(glob, s->file, (flags != NULL && strstr(flags, "cs") != NULL) ? 0 : FNM_CASEFOLD) == 0
			&& (weight > s->weight || (weight == s->weight && strlen(glob) > s->globLen)))
		{
			s->weight = weight;
			s->globLen = strlen(glob);
			snprintf(s->type, sizeof s->type, "%s", type);
		}
	}
	fclose(f);
	return 0;
}

struct generic_search
{
	const char *type;
	char icon[128];
};

static int search_generic(const char *dir, void *ctx)
{
	struct generic_search *s = ctx;
	char path[1100], line[512];
	size_t n = strlen(s->type);
	FILE *f;
	int found = 0;

	snprintf(path, sizeof path, "%s/mime/generic-icons", dir);
	if ((f = fopen(path, "r")) == NULL)
		return 0;
	while (!found && fgets(line, sizeof line, f) != NULL)
	{
		line[strcspn(line, "\n")] = '\0';
		if (strncmp(line, s->type, n) == 0 && line[n] == ':')
		{
			snprintf(s->icon, sizeof s->icon, "%s", line + n + 1);
			found = 1;
		}
	}
	fclose(f);
	return found;
}

struct icon_search
{
	const char *name;
	int size;
	char path[1200];
};

static int search_icon(const char *dir, void *ctx)
{
	struct icon_search *s = ctx;
	size_t i;
	FILE *f;

	for (i = 0; i < sizeof themes / sizeof themes[0]; i++)
	{
		snprintf(s->path, sizeof s->path, "%s/icons/%s/%dx%d/mimetypes/%s.png", dir, themes[i], s->size, s->size,
			s->name);
		if ((f = fopen(s->path, "rb")) != NULL)
		{
			fclose(f);
			return 1;
		}
	}
	return 0;
}

/* libgdiplus as System.Drawing has loaded it (dlclose when done); NULL when it has not started GDI+ */
static void *gdiplus(void)
{
	void *gdip = dlopen("libgdiplus.so.0", RTLD_NOW | RTLD_NOLOAD);
	return gdip != NULL ? gdip : dlopen("libgdiplus.so", RTLD_NOW | RTLD_NOLOAD);
}

/* Loads a PNG as a 32-bit ARGB libgdiplus bitmap of exactly size x size pixels. */
static void *load_bitmap(const char *file, int size)
{
	void *gdip = gdiplus();
	from_file_fn fromFile;
	get_size_fn width, height;
	clone_area_fn cloneArea;
	dispose_fn dispose;
	uint16_t wide[1200];
	void *png = NULL, *bitmap = NULL;
	uint32_t w = 0, h = 0;
	size_t i;

	if (gdip == NULL)
		return NULL;	/* no icons */
	fromFile = (from_file_fn)dlsym(gdip, "GdipCreateBitmapFromFile");
	width = (get_size_fn)dlsym(gdip, "GdipGetImageWidth");
	height = (get_size_fn)dlsym(gdip, "GdipGetImageHeight");
	cloneArea = (clone_area_fn)dlsym(gdip, "GdipCloneBitmapAreaI");
	dispose = (dispose_fn)dlsym(gdip, "GdipDisposeImage");
	if (fromFile != NULL && width != NULL && height != NULL && cloneArea != NULL && dispose != NULL)
	{
		/* the theme paths are ASCII */
		for (i = 0; file[i] != '\0' && i + 1 < sizeof wide / sizeof wide[0]; i++)
			wide[i] = (unsigned char)file[i];
		wide[i] = 0;
		if (fromFile(wide, &png) == 0)
		{
			if (width(png, &w) == 0 && height(png, &h) == 0 && w == (uint32_t)size && h == (uint32_t)size
				&& cloneArea(0, 0, size, size, PIXELFORMAT_32BPPARGB, png, &bitmap) != 0)
				bitmap = NULL;
			dispose(png);
		}
	}
	dlclose(gdip);
	return bitmap;
}

static void *icon_for(const char *name, int size)
{
	struct icon_search is;
	void *bitmap = NULL;
	int i;

	for (i = 0; i < iconCount; i++)
		if (icons[i].size == size && strcmp(icons[i].name, name) == 0)
			return icons[i].bitmap;
	is.name = name;
	is.size = size;
	if (each_data_dir(search_icon, &is))
		bitmap = load_bitmap(is.path, size);
	if (iconCount < MAX_ICONS && strlen(name) < sizeof icons[0].name)
	{
		strcpy(icons[iconCount].name, name);
		icons[iconCount].size = size;
		icons[iconCount].bitmap = bitmap;
		iconCount++;
	}
	return bitmap;
}

int SHGetFileInfo(const char *path, uint32_t attrs, SHFI32 *psfi, uint32_t cb, int32_t flags)
{
	struct type_search ts;
	struct generic_search gs;
	const char *base, *p;
	char name[128];
	int size = (flags & SHGFI_SMALLICON) ? 16 : 32;
	void *icon;
	void *gdip;
	clone_fn clone;

	if (psfi == NULL || path == NULL)
		return 0;
	memset(psfi, 0, sizeof *psfi);
	if (!(flags & SHGFI_ICON))
		return 1;
	for (base = p = path; *p != '\0'; p++)
		if (*p == '/' || *p == '\\')
			base = p + 1;

	memset(&ts, 0, sizeof ts);
	ts.file = base;
	each_data_dir(search_globs, &ts);
	if (ts.type[0] == '\0')
		snprintf(ts.type, sizeof ts.type, "application/octet-stream");

	pthread_mutex_lock(&iconLock);
	/* the type's own icon (text/html -> text-html), its generic icon, then the media type's generic icon */
	snprintf(name, sizeof name, "%s", ts.type);
	name[strcspn(name, "/")] = '-';
	icon = icon_for(name, size);
	gs.type = ts.type;
	if (icon == NULL && each_data_dir(search_generic, &gs))
		icon = icon_for(gs.icon, size);
	if (icon == NULL)
	{
		snprintf(name, sizeof name, "%.*s-x-generic", (int)strcspn(ts.type, "/"), ts.type);
		icon = icon_for(name, size);
	}
	if (icon == NULL)
		icon = icon_for("application-x-generic", size);
	/* the caller owns and releases what it gets, as on Windows: a copy of the loaded icon */
	if (icon != NULL && (gdip = gdiplus()) != NULL)
	{
		if ((clone = (clone_fn)dlsym(gdip, "GdipCloneImage")) == NULL || clone(icon, &psfi->hIcon) != 0)
			psfi->hIcon = NULL;
		dlclose(gdip);
	}
	pthread_mutex_unlock(&iconLock);
	return psfi->hIcon != NULL;
}
