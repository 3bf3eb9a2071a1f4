namespace VetGUI
{
	/// <summary>
	/// The OP_ScanFileTypes pane as a page of the options wizard.
	/// </summary>
	public class OWP_ScanFileTypes : OP_ScanFileTypes, IEntitled
	{
		public string getDynamicTitle()
		{
			return NetVetMessage.GetMessageText("IDS_FILE_TYPE_OPTIONS");
		}
	}
}
