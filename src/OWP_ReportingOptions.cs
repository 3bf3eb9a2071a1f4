namespace VetGUI
{
	/// <summary>
	/// The OP_ReportingOptions pane as a page of the options wizard.
	/// </summary>
	public class OWP_ReportingOptions : OP_ReportingOptions, IEntitled
	{
		public OWP_ReportingOptions()
		{
			// The wizard has pages of its own for what this button would open.
			showConfigureOutOfDateWarningButton(false);
		}

		public string getDynamicTitle()
		{
			return NetVetMessage.GetMessageText("IDS_REPORTING_OPTIONS");
		}
	}
}
