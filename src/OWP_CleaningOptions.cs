namespace VetGUI
{
	/// <summary>
	/// The OP_CleaningOptions pane as a page of the options wizard.
	/// </summary>
	public class OWP_CleaningOptions : OP_CleaningOptions, IEntitled
	{
		public string getDynamicTitle()
		{
			return NetVetMessage.GetMessageText("IDS_ACTIONS_INFECTED_FILES");
		}
	}
}
