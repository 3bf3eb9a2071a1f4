/*
 * Stand-in for DriverIF.dll (built as libDriverIF.so), the interface to the on-access monitor driver (file
 * monitor 0, floppy/boot monitor 1).  No such driver exists on this system: both monitors report that they are
 * not loaded, and the enable/disable commands are accepted and change nothing.
 */
#include <stdint.h>

#define MONITOR_NOT_LOADED	3

uint32_t getMonitorStatus(uint32_t monitor)
{
	return MONITOR_NOT_LOADED;
}

int isMonitorLoaded(uint32_t monitor)
{
	return 0;
}

uint32_t execMonitorCommand(uint32_t monitor, uint32_t cmd)
{
	return MONITOR_NOT_LOADED;
}
