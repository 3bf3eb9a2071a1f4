namespace VetGUI
{
	/// <summary>
	/// The OP_OutOfDateWarning pane as a page of the options wizard.
	/// </summary>
	public class OWP_OutOfDateWarning : OP_OutOfDateWarning, IEntitled, IFocusedHelp
	{
		public string HelpTopic
		{ get { return NetVetHelp.OUT_OF_DATE; } }

		public string getDynamicTitle()
		{
			return NetVetMessage.GetMessageText("IDS_OUT_OF_DATE_OPTIONS");
		}
	}
}
