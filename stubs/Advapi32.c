/*
 * Stand-in for Advapi32.dll (built as libAdvapi32.so): the native registry calls AvRegistry uses to keep the main
 * window's placement.  There is no native registry here, so no key opens and no placement is loaded or saved;
 * the window then opens at the default location.  (Mono's own registry emulation, used through
 * Microsoft.Win32.Registry, is separate and not touched.)
 */
#include <stdint.h>

#define ERROR_FILE_NOT_FOUND	2
#define ERROR_INVALID_HANDLE	6

int32_t RegOpenKeyEx(uintptr_t hKey, const char *sub, int32_t opt, int32_t sam, intptr_t *phk)
{
	return ERROR_FILE_NOT_FOUND;
}

int32_t RegQueryValueEx(intptr_t hk, const char *name, void *reserved, int32_t *type, void *data, int32_t *cb)
{
	return ERROR_INVALID_HANDLE;	/* no key is ever opened */
}

int32_t RegSetValueEx(intptr_t hk, const char *name, void *reserved, int32_t type, const void *data, int32_t cb)
{
	return ERROR_INVALID_HANDLE;
}

int32_t RegCloseKey(intptr_t hk)
{
	return ERROR_INVALID_HANDLE;
}
