namespace VetGUI
{
	/// <summary>
	/// The OP_AutodownloadSchedule pane as a page of the options wizard.
	/// </summary>
	public class OWP_AutoDownloadSchedule : OP_AutodownloadSchedule, IEntitled
	{
		public string getDynamicTitle()
		{
			return NetVetMessage.GetMessageText("IDS_OUT_OF_DATE_DOWNLOAD_OPTIONS");
		}
	}
}
