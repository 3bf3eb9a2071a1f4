/*
 * Declares P/Invoke bindings into EZAVLic.dll for setting a product base, validating the license,
 * and reading its expiry date and details.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

// Common interface to EZAV license calls.

namespace VetGUI
{
	public class VetEzavlic
	{
		public const int MAX_KEY_LENGTH = 128;

		// EZAV license routines.
		[ DllImport("EZAVLic.dll") ]
		public static extern void SetProductBase(uint uiProductId);

		[ DllImport("EZAVLic.dll") ]
		public static extern Boolean GetEZExpiryDate(ref int expiryYear, ref int expiryMonth, ref int expiryDay );

		[ DllImport("EZAVLic.dll") ]
		public static extern Boolean IsValidEZLicense( IntPtr hWndParent, int productCode, int gracePeriod, 
			int warnLevel, int iOverrideCode);

		/// <summary>
		/// Strings marshal by default as ANSI in-only copies, so results come back only through the
		/// ref Int32 arguments.
		/// </summary>
		[ DllImport("EZAVLic.dll") ]
		public static extern Boolean GetEZLicenseInfo( String szValidationPath, String szLicenseKey, String szSerialNum, 
			ref Int32 productCode,ref Int32 userLevel, ref Int32 oemCode);
	}
}
