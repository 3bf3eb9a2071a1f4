/*
 * Stand-in for EZAVLic.dll (built as libEZAVLic.so), the licence library the About box consults.  It holds no
 * licence and always refuses: no expiry date, no valid licence, no licence information.  Outputs are left as
 * the caller set them.  Nothing makes it accept.
 */
#include <stdint.h>

void SetProductBase(uint32_t id)
{
}

int GetEZExpiryDate(int32_t *y, int32_t *m, int32_t *d)
{
	return 0;
}

int IsValidEZLicense(void *hwnd, int32_t productCode, int32_t grace, int32_t warn, int32_t override)
{
	return 0;
}

int GetEZLicenseInfo(const char *validationPath, const char *key, const char *serial, int32_t *productCode,
	int32_t *userLevel, int32_t *oemCode)
{
	return 0;
}
