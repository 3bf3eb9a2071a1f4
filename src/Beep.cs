namespace VetGUI
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Provides a managed wrapper for the Win32 MessageBeep user32.dll API
	/// </summary>
	public class Beep
	{
		// *****************************************************************************
		// *** Section - Public definitions
		// *****************************************************************************

		/// <summary>
		/// Constants used to indicate the type of the sound emitted by MessageBeep()
		/// </summary>
		public enum MessageBeepType 
		{
			/// <summary>
			/// Several names share the same value, so converting a value back to a name cannot tell
			/// which alias was used.
			/// </summary>
			Default = -1,
			Ok = 0x00000000,
			Hand = 0X00000010,
			/// <summary>
			/// Error and Stop are aliases of Hand and give the same sound.
			/// </summary>
			Error = 0X00000010,
			Stop = 0x00000010,
			Question = 0x00000020,
			Exclamation = 0x00000030,
			Warning = 0x00000030,
			Asterisk = 0x00000040,
			Information = 0x00000040
		}


		// *****************************************************************************
		// *** Section - Win32 API import 
		// *****************************************************************************

		/// <summary>
		/// Win32 call MessageBeep
		/// </summary>
		/// <param name="type">
		/// sound type as defined by the MessageBeepType enumerator
		/// </param>
		[DllImport("user32.dll", SetLastError = true)]
		public static extern bool MessageBeep(MessageBeepType type);
	}
}
