namespace VetGUI
{
	/// <summary>
	/// The OP_VirusAlerting pane as a page of the options wizard.
	/// </summary>
	public class OWP_VirusAlerting : OP_VirusAlerting, IEntitled
	{
		public string getDynamicTitle()
		{
			return NetVetMessage.GetMessageText("IDS_VIRUS_ALERTING");
		}
	}
}
