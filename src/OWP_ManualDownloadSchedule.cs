namespace VetGUI
{
	/// <summary>
	/// The OP_ManualDownloadSchedule pane as a page of the options wizard.
	/// </summary>
	public class OWP_ManualDownloadSchedule : OP_ManualDownloadSchedule, IEntitled
	{
		public string getDynamicTitle()
		{
			return NetVetMessage.GetMessageText("IDS_OUT_OF_DATE_REMIND_OPTIONS");
		}
	}
}
