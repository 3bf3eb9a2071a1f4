namespace VetGUI
{
	/// <summary>
	/// The OP_ScanningOptions pane as a page of the options wizard.
	/// </summary>
	public class OWP_ScanningOptions : OP_ScanningOptions, IEntitled
	{
		public string getDynamicTitle()
		{
			return NetVetMessage.GetMessageText("IDS_ON_DEMAND_OPTIONS");
		}
	}
}
