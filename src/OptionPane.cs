using System;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// OptionsBundle - Provides a bundle of properties that readily support the
	/// OptionPane interface.  When this bundle is passed into the modifyOptions
	/// method, the corresponding panes will realize their options into the bundle.
	/// This bundle can then be used to update the Gui for the "current options"
	/// panes kept in sync across multiple panes, such as the Main OptionsPane and
	/// an OptionWizardPane.
	/// </summary>
	public class OptionsBundle
	{
		public VetConf.typeVet_Options vet;
		public VetConf.typeResident_Options resident;
		public VetConf.typeAlerting_Options alerting;
		public VetConf.typeSetup_Options setup;
		public VetConf.typeAuto_Options autoPrompt;
	}

	/// <summary>
	/// OptionPane - Provides interface support for the various GUI "Pane"s that are
	/// able to manipulate NetVet preferences and then transcribe those preferences
	/// through the registry.
	/// </summary>
	public class OptionPane : UserControl, IOptionPane
	{
		/// <summary>
		/// hasChanges - Returns true if the attached pane has changed from the
		/// "current options" and needs to update the options bundle.
		/// </summary>
		public virtual bool hasChanges()
		{
			// The base pane reports no pending edits, so a pane that does not override this is
			// never asked to save.
			return false;
		}

		/// <summary>
		/// modifyOptions - allows the parent to request the pane update their
		/// "current options" set.
		/// </summary>
		/// <param name="ob">The bundle to update the settings to.</param>
		public virtual bool modifyOptions(OptionsBundle ob)
		{
			return false;
		}

		/// <summary>
		/// commitChanges - Allows the pane to update the global 'options_vet'
		/// assuming that all end-user efforts allow the change to occur.  If a
		/// problem occurs, return false, and and error is reported to the user.
		/// </summary>
		public virtual bool commitChanges()
		{
			// The base version returns false, which callers treat as a failed commit unless a pane
			// overrides it.
			return false;
		}

		/// <summary>
		/// verifyInteractive - Returns true if the interactive form won't cause a
		/// conflict with scan types.
		/// </summary>
		public virtual bool verifyInteractive()
		{
			// The base version raises no conflict with scan types.
			return true;
		}

		public virtual void setEnablements()
		{
		}

		public virtual void WizardPreDisplay()
		{

		}

		public bool IsNumeric(int Val)
		{
			// Accepts digit characters plus backspace and the escape character (27), so editing
			// keys still work in numeric-only input.
			return (Val >= '0' && Val <= '9') || (Val == '\b') || (Val == (char)27);
		}
		
		/// <summary>
		/// Returns defaultValue for null, empty, non-numeric, negative or out-of-range text; for
		/// example "42" gives 42 and "-1" gives the default.
		/// </summary>
		static public uint safeParse(string s, uint defaultValue)
		{
			if (s == null || s == "")
				return defaultValue;
			try
			{
				return uint.Parse(s);
			}
			catch (Exception)
			{
				return defaultValue;
			}
		}

	}

	public class OptionWizardPane : OptionPane, IEntitled
	{
		public virtual string getDynamicTitle()
		{
			return "Untitled pane";
		}
	}
}
