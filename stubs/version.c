/*
 * Stand-in for version.dll (built as libversion.so): GetFileVersionInfoSize, GetFileVersionInfo and VerQueryValue,
 * which the About box uses to show the engine module's file version.  The version resource is read from the
 * file itself when it is a Windows module (PE file with an RT_VERSION resource); any other file, or a missing
 * one, has no version information.  Values are handed back in static storage, as the caller reads them after
 * the call; strings come back as 8-bit text.
 */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define RT_VERSION	16
#define MAX_MODULE	(64L * 1024 * 1024)

static uint16_t rd16(const uint8_t *p) { return (uint16_t)(p[0] | p[1] << 8); }
static uint32_t rd32(const uint8_t *p) { return (uint32_t)rd16(p) | (uint32_t)rd16(p + 2) << 16; }

/* Reads the whole file; NULL if it is missing or unreasonably large. */
static uint8_t *read_file(const char *name, long *len)
{
	FILE *f = fopen(name, "rb");
	uint8_t *data = NULL;

	if (f == NULL)
		return NULL;
	if (fseek(f, 0, SEEK_END) == 0 && (*len = ftell(f)) > 0 && *len <= MAX_MODULE && fseek(f, 0, SEEK_SET) == 0
		&& (data = malloc(*len)) != NULL && fread(data, 1, *len, f) != (size_t)*len)
	{
		free(data);
		data = NULL;
	}
	fclose(f);
	return data;
}

/* First entry of a resource directory (at dir, inside the resource section rsrc of rsrcLen bytes) with the given
 * id, or the first entry at all when id is 0.  Returns the entry's offset field, or 0 when there is none. */
static uint32_t resource_entry(const uint8_t *rsrc, uint32_t rsrcLen, uint32_t dir, uint32_t id)
{
	uint32_t n, i, e;

	if (dir + 16 > rsrcLen)
		return 0;
	n = (uint32_t)rd16(rsrc + dir + 12) + rd16(rsrc + dir + 14);
	for (i = 0; i < n; i++)
	{
		e = dir + 16 + i * 8;
		if (e + 8 > rsrcLen)
			return 0;
		if (id == 0 || rd32(rsrc + e) == id)
			return rd32(rsrc + e + 4);
	}
	return 0;
}

/* Finds the RT_VERSION resource of a PE file; sets *start (file offset) and *size.  Returns 0 if there is none. */
static int find_version_resource(const uint8_t *d, long len, uint32_t *start, uint32_t *size)
{
	uint32_t pe, nSec, optSize, opt, dirOff, rsrcRva, sec, i, off, rsrcFile = 0, rsrcLen = 0, rsrcVa = 0;

	if (len < 0x40 || d[0] != 'M' || d[1] != 'Z')
		return 0;
	pe = rd32(d + 0x3C);
	if ((long)pe + 24 > len || memcmp(d + pe, "PE\0\0", 4) != 0)
		return 0;
	nSec = rd16(d + pe + 6);
	optSize = rd16(d + pe + 20);
	opt = pe + 24;
	if ((long)opt + optSize > len)
		return 0;
	dirOff = rd16(d + opt) == 0x20B ? 112 : 96;		/* PE32+ or PE32: data directories */
	if (dirOff + 3 * 8 > optSize)
		return 0;
	rsrcRva = rd32(d + opt + dirOff + 2 * 8);			/* directory 2: resources */
	if (rsrcRva == 0)
		return 0;
	for (i = 0; i < nSec; i++)
	{
		sec = opt + optSize + i * 40;
		if ((long)sec + 40 > len)
			return 0;
		if (rsrcRva >= rd32(d + sec + 12) && rsrcRva < rd32(d + sec + 12) + rd32(d + sec + 16))
		{
			rsrcVa = rsrcRva;
			rsrcFile = rd32(d + sec + 20) + (rsrcRva - rd32(d + sec + 12));
			rsrcLen = rd32(d + sec + 16) - (rsrcRva - rd32(d + sec + 12));
			break;
		}
	}
	if (rsrcLen == 0 || (long)rsrcFile + rsrcLen > len)
		return 0;
	/* type RT_VERSION -> first name -> first language -> data entry */
	if (!((off = resource_entry(d + rsrcFile, rsrcLen, 0, RT_VERSION)) & 0x80000000u)
		|| !((off = resource_entry(d + rsrcFile, rsrcLen, off & 0x7FFFFFFF, 0)) & 0x80000000u)
		|| ((off = resource_entry(d + rsrcFile, rsrcLen, off & 0x7FFFFFFF, 0)) & 0x80000000u)
		|| off == 0 || off + 16 > rsrcLen)
		return 0;
	*size = rd32(d + rsrcFile + off + 4);
	*start = rsrcFile + (rd32(d + rsrcFile + off) - rsrcVa);
	return *size > 0 && (long)*start + *size <= len;
}

int32_t GetFileVersionInfoSize(const char *file, int32_t *handle)
{
	long len;
	uint32_t start, size = 0;
	uint8_t *d = file != NULL ? read_file(file, &len) : NULL;

	if (handle != NULL)
		*handle = 0;
	if (d == NULL)
		return 0;
	if (!find_version_resource(d, len, &start, &size))
		size = 0;
	free(d);
	return (int32_t)size;
}

int GetFileVersionInfo(const char *file, int32_t handle, int32_t size, void *buf)
{
	long len;
	uint32_t start, resSize;
	int ok = 0;
	uint8_t *d = file != NULL ? read_file(file, &len) : NULL;

	if (d == NULL || buf == NULL || size <= 0)
	{
		free(d);
		return 0;
	}
	if (find_version_resource(d, len, &start, &resSize))
	{
		memcpy(buf, d + start, resSize < (uint32_t)size ? resSize : (uint32_t)size);
		ok = 1;
	}
	free(d);
	return ok;
}

/*
 * The resource is a tree of blocks: WORD length, WORD value length, WORD type (1 text, 0 binary), UTF-16 key,
 * padding to 4 bytes, value, padding, children.  A sub-block path names keys from the root, separated by '\'.
 */
static uint32_t align4(uint32_t v) { return (v + 3) & ~3u; }

static int key_matches(const uint8_t *key, uint32_t room, const char *name, size_t n)
{
	size_t i;

	if ((n + 1) * 2 > room)
		return 0;
	for (i = 0; i < n; i++)
		if (rd16(key + 2 * i) > 0x7F || tolower(rd16(key + 2 * i)) != tolower((unsigned char)name[i]))
			return 0;
	return rd16(key + 2 * n) == 0;
}

/* Offset of the value of a block (after its key), or 0 when the block is malformed. */
static uint32_t value_offset(const uint8_t *b, uint32_t blockLen)
{
	uint32_t k = 6;

	while (k + 2 <= blockLen && rd16(b + k) != 0)
		k += 2;
	return k + 2 <= blockLen ? align4(k + 2) : 0;
}

static uint8_t binaryValue[512];
static char textValue[512];

int VerQueryValue(const void *block, const char *sub, void **val, uint32_t *len)
{
	const uint8_t *b = block;
	uint32_t blockLen, valLen, valOff, child;
	const char *name;

	if (block == NULL || sub == NULL || val == NULL || len == NULL)
		return 0;
	blockLen = rd16(b);
	for (name = sub; *name == '\\'; name++)
		;
	/* descend one key per path component */
	while (*name != '\0')
	{
		size_t n = strcspn(name, "\\");
		int found = 0;

		if ((valOff = value_offset(b, blockLen)) == 0)
			return 0;
		valLen = rd16(b + 2) * (rd16(b + 4) == 1 ? 2 : 1);
		for (child = align4(valOff + valLen); child + 6 <= blockLen; child = align4(child + rd16(b + child)))
		{
			if (rd16(b + child) == 0 || child + rd16(b + child) > blockLen)
				return 0;
			if (key_matches(b + child + 6, rd16(b + child) - 6, name, n))
			{
				b += child;
				blockLen = rd16(b);
				found = 1;
				break;
			}
		}
		if (!found)
			return 0;
		for (name += n; *name == '\\'; name++)
			;
	}
	if ((valOff = value_offset(b, blockLen)) == 0 || rd16(b + 2) == 0)
		return 0;
	if (rd16(b + 4) == 1)
	{
		/* text: UTF-16 characters, the count includes the NUL; handed back as 8-bit text */
		uint32_t i, chars = rd16(b + 2);
		for (i = 0; i < chars && i + 1 < sizeof textValue && valOff + 2 * i + 2 <= blockLen; i++)
		{
			uint16_t c = rd16(b + valOff + 2 * i);
			if (c == 0)
				break;
			textValue[i] = c < 0x100 ? (char)c : '?';
		}
		textValue[i] = '\0';
		*val = textValue;
		*len = i + 1;
	}
	else
	{
		valLen = rd16(b + 2);
		if (valLen > sizeof binaryValue || valOff + valLen > blockLen)
			return 0;
		memcpy(binaryValue, b + valOff, valLen);
		*val = binaryValue;
		*len = valLen;
	}
	return 1;
}
