namespace VetGUI
{
	/// <summary>
	/// The OP_RTFDBSP pane as a page of the options wizard.
	/// </summary>
	public class OWP_RTFDBSP : OP_RTFDBSP, IEntitled
	{
		public string getDynamicTitle()
		{
			return NetVetMessage.GetMessageText("IDS_BOOT_MONITOR_OPTIONS");
		}
	}
}
