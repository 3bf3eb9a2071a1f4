namespace VetGUI
{
	/// <summary>
	/// The OP_MemoryScan pane as a page of the options wizard.
	/// </summary>
	public class OWP_MemoryScan : OP_MemoryScan, IEntitled
	{
		public string getDynamicTitle()
		{
			return NetVetMessage.GetMessageText("IDS_MEMORY_SCAN_OPTIONS");
		}
	}
}
