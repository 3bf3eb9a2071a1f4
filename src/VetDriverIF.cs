/*
 * Declares native bindings into DriverIF.dll to query and command the file and floppy monitors,
 * plus two helpers for the GUI. The enums are uint-backed, so each value crosses to the native
 * calls as its 32-bit number. Each helper sends one command to the file monitor, then to the
 * floppy monitor, and discards the returned status.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

// Common interface to early driver/loader calls.

namespace VetGUI
{
	public class VetDriverIF
	{
		public enum typeMonitorStatus :uint
		{
			MON_LOADED_ACTIVE   = 0,
			MON_LOADED_INACTIVE = 1,
			MON_LOADED_SNOOZING = 2,
			MON_NOT_LOADED      = 3,
			MON_STATUS_UNKNOWN  = 4
		}

		public enum typeMonitor :uint
		{
			FILE_MONITOR   = 0,
			FLOPPY_MONITOR = 1
		}

		public enum typeMonitorCommand :uint
		{
			MON_SCAN_ENABLE  = 0,
			MON_SCAN_DISABLE = 1,
			MON_SNOOZE_ON    = 2,
			MON_SNOOZE_OFF   = 3,
			MON_UPDATE       = 4,
			MON_RELOAD       = 5,
			MON_DATINFO      = 6,
			MON_START_LOG    = 7,
			MON_STOP_LOG     = 8
		}



		// Driver/loader interface, C calls.
		[ DllImport("DriverIF.dll") ]
		public static extern typeMonitorStatus getMonitorStatus(typeMonitor uiProductId);

		/// <summary>
		/// Default marshaling treats the Boolean return as a 4-byte Win32 BOOL, where any nonzero
		/// value means true.
		/// </summary>
		[ DllImport("DriverIF.dll") ]
		public static extern Boolean isMonitorLoaded(typeMonitor nMonitor);

		[ DllImport("DriverIF.dll") ]
		public static extern typeMonitorStatus execMonitorCommand(typeMonitor nMonitor,typeMonitorCommand command);


		// Support functions for easier use from GUI.
		public static void DisableResidentProtection() {
			execMonitorCommand(typeMonitor.FILE_MONITOR, typeMonitorCommand.MON_SCAN_DISABLE);
			execMonitorCommand(typeMonitor.FLOPPY_MONITOR, typeMonitorCommand.MON_SCAN_DISABLE);
		}


		public static void EnableResidentProtection() {
			execMonitorCommand(typeMonitor.FILE_MONITOR, typeMonitorCommand.MON_SCAN_ENABLE);
			execMonitorCommand(typeMonitor.FLOPPY_MONITOR, typeMonitorCommand.MON_SCAN_ENABLE);
		}
	}
}
