namespace VetGUI
{
	/// <summary>
	/// The OP_AutoDownloadProxy pane as a page of the options wizard.
	/// </summary>
	public class OWP_AutoDownloadProxy : OP_AutoDownloadProxy, IEntitled
	{
		public OWP_AutoDownloadProxy()
		{
			// The wizard has pages of its own for what this button would open.
			showScheduleOptionsButton(false);
		}

		public string getDynamicTitle()
		{
			return NetVetMessage.GetMessageText("IDS_PROXY_OPTIONS");
		}
	}
}
