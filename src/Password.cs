using System;

namespace VetGUI
{
	/// <summary>
	/// The program password, kept in coded form in the setup options (VetPasswordNumeric).
	/// A coded value of 0 means that no password is set.
	/// </summary>
	public class Password
	{
		private Password()
		{
		}

		public static bool HasPassword()
		{
			return GetPassword() != 0;
		}

		/// <summary>
		/// The stored coded password, 0 when none is set.
		/// </summary>
		public static uint GetPassword()
		{
			return VetConf.getSetupOptions().VetPasswordNumeric;
		}

		/// <summary>
		/// Codes a password as it is stored, so entered text can be compared with GetPassword.
		/// </summary>
		public static uint CodePassword(string password)
		{
			return VetScan.CodePassword(password);
		}

		/// <summary>
		/// Stores the coded form of the password and saves the options. An empty password removes
		/// the password.
		/// </summary>
		public static void RecordPassword(string password)
		{
			VetConf.typeSetup_Options setup = VetConf.getSetupOptions();
			if (password.Length == 0)
				setup.VetPasswordNumeric = 0;
			else
				setup.VetPasswordNumeric = CodePassword(password);
			// Only the coded form is kept.
			setup.VetPassword = "";
			setup.bChanged = true;
			VetConf.setSetupOptions(setup);

			IntPtr pAllOpts = VetConf.GetAllOptions(0);
			VetConf.UpdateSystem(pAllOpts, pAllOpts, false, 0);
		}
	}
}
