namespace VetGUI
{
	/// <summary>
	/// The OP_RealTimeFileMonitor pane as a page of the options wizard.
	/// </summary>
	public class OWP_RealTimeFileMonitor : OP_RealTimeFileMonitor, IEntitled
	{
		public string getDynamicTitle()
		{
			return NetVetMessage.GetMessageText("IDS_FILE_MONITOR_OPTIONS");
		}
	}
}
