namespace VetGUI
{
	using System;
	using System.Diagnostics;
	using System.Drawing;
	using System.Windows.Forms;
	using Microsoft.Win32;


	//*************************************************************************
	// AvRegistry
	//
	//*************************************************************************
	/// <summary>
	/// 	AvRegistry defines properties to read/write from the Registry
	/// </summary>
	public class AvRegistry {
		// WindowPlacement structure used to query window placement
		// It provides access to
		//		- length (bytes in this structure)
		//      - flags 
		//      - showCmd	
		//      - rectangle normal position
		//
		public struct		WindowPlacement {
				/// <summary>
				/// Must hold the structure's byte size before GetWindowPlacement or
				/// SetWindowPlacement use it.
				/// </summary>
				public int	length;
				public int	flags;
				public int	showCmd;
				/// <summary>
				/// Field order and types must match the Win32 WINDOWPLACEMENT layout: three ints,
				/// two points, one rectangle, 44 bytes in all.
				/// </summary>
				public Point minPosition;
				public Point maxPosition;
				public Rectangle normalPosition;
		};

		// Constants used in Win32 API calls

		private const uint	HKEY_LOCAL_MACHINE = 0x80000002;

		private const int	KEY_QUERY_VALUE	= 0x00000001;
		/// <summary>
		/// Write access for RegOpenKeyEx; used only when saving the placement.
		/// </summary>
		private const int	KEY_WRITE       = 0x00020006;

		/// <summary>
		/// The placement is stored as a raw binary value of the structure bytes.
		/// </summary>
		private const int	REG_BINARY		= 0x00000003;


		private const int	SW_HIDE				= 0;
		private const int	SW_SHOWNORMAL		= 1;
		private const int	SW_SHOWMINIMIZED	= 2;
		private const int	SW_SHOWMAXIMIZED	= 3;


		// AV's Registry Subkeys

 		public const string avSubkey = "Software\\EvbeRex\\Anti-Virus";

		// Name of the value stored in the Registry
		private const string regKeyWindowPlacement	= "WindowPlacement";
		private const string regKeyWindowMaximized	= "WindowMaximized";
		private const string regDiagnostics			= "Diagnostics";

		// Win32 imports to Query and Set Windows Placement

		[System.Runtime.InteropServices.DllImport("user32.dll")]
		static extern bool	GetWindowPlacement(IntPtr window, ref WindowPlacement placement);

		[System.Runtime.InteropServices.DllImport("user32.dll")]
		static extern bool	SetWindowPlacement(IntPtr window, ref WindowPlacement placement);

		//*******************************************************************************
		// Native Registry Access Functions
		//*******************************************************************************

		[System.Runtime.InteropServices.DllImport("Advapi32.dll")]
		public static extern int RegOpenKeyEx(UIntPtr hKey0, string lpSubKey, int ulOptions, int samDesired, ref IntPtr phkResult);

		[System.Runtime.InteropServices.DllImport("Advapi32.dll")]
		public static extern int RegQueryValueEx(IntPtr hKey, string lpValueName, IntPtr lpReserved, ref int lpType,ref WindowPlacement placement,ref int lpcbData);

		[System.Runtime.InteropServices.DllImport("Advapi32.dll")]
		public static extern int RegSetValueEx(IntPtr hKey, string lpValueName, IntPtr lpReserved, int iType ,ref WindowPlacement placement, int lpcbData);    

		[System.Runtime.InteropServices.DllImport("Advapi32.dll")]
		public static extern int RegCloseKey(IntPtr hKey);
		//*******************************************************************************
		// Private data members
		//*******************************************************************************



		private static bool			windowMaximized = false;
		/// <summary>
		/// Zeroed until LoadWindowPlacement finds a stored value, so normalPosition stays empty and
		/// IsValidPlacement is false.
		/// </summary>
		private static AvRegistry.WindowPlacement	windowPlacement;
		private static VetConf.typeVet_Options	vo;

		//*******************************************************************************
		// Constructor/destructor section
		//*******************************************************************************

		/// <summary>
		/// 	constructor
		/// </summary>
		public AvRegistry() {
			// Options are read before the registry settings so that the static view properties
			// have a backing value.
			vo = VetConf.getVetOptions();
			this.LoadRegisteredSettings();
		}

		public static VetConf.typeVet_Options Vo {
			get
			{
				return vo;
			}
		}

		//*******************************************************************************
		// Public functions
		//*******************************************************************************

		public static void SaveSettings() {
			// Save WindowPlacement within Registry
			SaveWindowPlacement();
			// If OpenSubKey throws, regkeyAV keeps the LocalMachine root and finally closes that.
			RegistryKey	regkeyAV = Registry.LocalMachine;
			try {
				regkeyAV = regkeyAV.OpenSubKey(avSubkey, true);
				if (regkeyAV != null)
					regkeyAV.SetValue(regKeyWindowMaximized, (windowMaximized == true ? 1 : 0));
			} catch {
				; // Ignore exception - if we can't save the information, so be it
			} finally {
				if (regkeyAV != null)
					regkeyAV.Close();
			}
			// Reloads the options so that only the Window part changes; the other options keep
			// their stored values.
			VetConf.typeVet_Options vo;
			vo = VetConf.getVetOptions();

			vo.Window = AvRegistry.vo.Window;
			VetScan.VO_WriteEnvironmentOptions(vo.Window);

			VetConf.setVetOptions(vo);
		}

		private void LoadRegisteredSettings() {
			// Load WindowPlacement from the registry
			RegistryKey	regkeyAV = Registry.LocalMachine;

			try	{
				LoadWindowPlacement();
				regkeyAV = regkeyAV.OpenSubKey(avSubkey);
				if (regkeyAV != null) {
					// A missing value makes the cast throw, and the catch then treats the window
					// as not maximized.
					windowMaximized = ((int) regkeyAV.GetValue(regKeyWindowMaximized) != 0 ? true : false);
				}
			} catch 	{
				// If this segment is executed, it means that the registry does not contain
				// all of the above keys and/or it cannot be read.
				// This is not considered an error
				windowMaximized = false;
			} finally {
				if (regkeyAV != null)
					regkeyAV.Close();
			}
		}

		public static void LoadWindowPlacement() {
			// This function gets the windowPlacement from VET's registry

			int type = -1;
			IntPtr key = new IntPtr(0);
			// 3 ints of 4 bytes, 2 points of 8 bytes and 1 rectangle of 16 bytes give 12 + 16 + 16
			// = 44 bytes.
			int size = 44; // sizeof(WindowPlacement)
			if (AvRegistry.RegOpenKeyEx(new UIntPtr(HKEY_LOCAL_MACHINE), AvRegistry.avSubkey, 0,KEY_QUERY_VALUE, ref key) == 0)
			{
				// The result is not checked; if the value is missing, windowPlacement keeps what
				// it already held.
				AvRegistry.RegQueryValueEx(key, regKeyWindowPlacement, new System.IntPtr(0), ref type, ref windowPlacement, ref size );
				RegCloseKey(key);
			}
		}

		public static void SaveWindowPlacement() {
			// This function saves the windowPlacement structure to VET's registry

			IntPtr key = new IntPtr(0);
			int size = 44; // sizeof(WindowPlacement)
			// Zero means success for RegOpenKeyEx; on any other result nothing is saved.
			if (AvRegistry.RegOpenKeyEx(new UIntPtr(AvRegistry.HKEY_LOCAL_MACHINE), AvRegistry.avSubkey, 0, AvRegistry.KEY_WRITE,ref key) == 0)
			{
				// Now save the window placement structure in Registry
				AvRegistry.RegSetValueEx(key, regKeyWindowPlacement, new System.IntPtr(0), REG_BINARY, ref windowPlacement, size );
				RegCloseKey(key);
			}
		}

		/// <summary>
		/// Call this after the form handle exists, since the handle is passed straight to
		/// SetWindowPlacement.
		/// </summary>
		public static void ApplyWindowPlacement(AvFrame avFrame, ProcessWindowStyle windowStyle) {
			// Use the current value of the windowPlacement and set the window placement
			windowPlacement.length = 44; // sizeof(WindowPlacement)
			windowPlacement.showCmd = TranslateWindowPlacement(windowStyle);

			AvRegistry.SetWindowPlacement(avFrame.Handle, ref windowPlacement);
		}

		/// <summary>
		/// A stored maximized state wins over the requested style, so a window saved as maximized
		/// reopens maximized.
		/// </summary>
		private static int TranslateWindowPlacement(ProcessWindowStyle windowStyle) {
			// First test the windowMaximized and return the translated value
			if (windowMaximized == true)
				return(SW_SHOWMAXIMIZED);

			// Next test for the window style and return the matching show command
			switch	(windowStyle)  {
				case ProcessWindowStyle.Hidden:
					return(SW_HIDE);

				case ProcessWindowStyle.Maximized:
					return(SW_SHOWMAXIMIZED);

				case ProcessWindowStyle.Minimized:
					return(SW_SHOWMINIMIZED);

				case ProcessWindowStyle.Normal:
				default:
					return(SW_SHOWNORMAL);
			}
		}

		/// <summary>
		/// Only normal and maximized are recorded; a minimized window is saved as normal, so it
		/// never restores as minimized.
		/// </summary>
		public static void CaptureWindowPlacement(AvFrame avFrame) {
			// Capture current placement of the window into windowPlacement
			windowPlacement.length = 44; // sizeof(WindowPlacement)
			GetWindowPlacement(avFrame.Handle, ref windowPlacement);

			// Set WindowMaximized and showCmd based on the FormWindowState
			if (avFrame.WindowState == FormWindowState.Maximized) {
				windowMaximized = true;
				windowPlacement.showCmd = SW_SHOWMAXIMIZED;
			} else {
				windowMaximized = false;
				windowPlacement.showCmd = SW_SHOWNORMAL;
			}
		}
		//*******************************************************************************
		// Public properties
		//*******************************************************************************

		/// <summary>
		/// Property to indicate if the normalPosition member of windowPlacement
		/// contains a valid rectangle (to be populated until first capture of the
		/// window position)
		/// </summary>
		public static bool IsValidPlacement { get {return !AvRegistry.windowPlacement.normalPosition.IsEmpty; } }

		/// <summary>
		/// Indicate if diagnostics should be generated
		/// </summary>
		/// <returns>True if diagnostics is enabled</returns>
		public static bool WantDiagnostics() {
			bool returnValue = false;
			RegistryKey	AVkey = Registry.LocalMachine;

			try	{
				// A missing key gives false; a missing value or one that is not an int throws and
				// also gives false.
				AVkey = AVkey.OpenSubKey(avSubkey);
				if (AVkey != null)
					returnValue = ((int) AVkey.GetValue(regDiagnostics) != 0 ? true : false);
			} catch {
				; // Ignore any exception
			} finally  {
				if (AVkey != null)
					AVkey.Close();
			}
			return(returnValue);
		}

		/// <summary>
		/// Normal/noniconized size of the form
		/// </summary>
		public static Rectangle NormalPosition {
			get     { Rectangle r = AvRegistry.windowPlacement.normalPosition; return Rectangle.FromLTRB(r.X, r.Y, r.Width, r.Height); }
			set     { AvRegistry.windowPlacement.normalPosition = new Rectangle(value.Left, value.Top, value.Right, value.Bottom); }
		}

		/// <summary>
		/// Was the form maximized ?
		/// </summary>
		public static bool WindowMaximized {
			get     { return AvRegistry.windowMaximized; }
			set     { AvRegistry.windowMaximized = value; }
		}

		/// <summary>
		/// These properties change only the in-memory options; they reach storage when SaveSettings
		/// runs.
		/// </summary>
		public static double WindowRatio {
			get     { return vo.Window.Ratio; }
			set     { vo.Window.Ratio = value;}
		}

		public static double BrowserRatio {
			get     { return vo.Window.BrowserRatio;}
			set     { vo.Window.BrowserRatio = value;}
		}

		public static View BrowserStyle {
			// The stored uint is cast straight to View, so it has to hold a valid View number.
			get     { return (View) vo.Window.StyleBrowser;}
			set     { vo.Window.StyleBrowser = (uint) value;}
		}
		public static bool AllIcons {
			get     { return vo.Window.bAllIcons;}
			set     { vo.Window.bAllIcons = value;}
		}
		
		public static bool TreeView {
			get     { return vo.Window.bTreeView;}
			set     { vo.Window.bTreeView = value;}
		}

		public static bool OptionsPassword {
			get     { return vo.Window.bOptionsPassword;}
			set     { vo.Window.bOptionsPassword = value;}
		}

	}
}
