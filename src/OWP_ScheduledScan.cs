namespace VetGUI
{
	/// <summary>
	/// The OP_ScheduledScan pane as a page of the options wizard.
	/// </summary>
	public class OWP_ScheduledScan : OP_ScheduledScan, IEntitled
	{
		public string getDynamicTitle()
		{
			return NetVetMessage.GetMessageText("IDS_SCHEDULER_OPTIONS");
		}
	}
}
