namespace VetGUI
{
	/// <summary>
	/// The OP_RealTimeFileInfectionActions pane as a page of the options wizard.
	/// </summary>
	public class OWP_RealTimeFileInfectionActions : OP_RealTimeFileInfectionActions, IEntitled
	{
		public string getDynamicTitle()
		{
			return NetVetMessage.GetMessageText("IDS_ON_ACCESS_INFECTED_FILE_ACTIONS");
		}
	}
}
