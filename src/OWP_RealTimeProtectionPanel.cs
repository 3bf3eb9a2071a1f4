namespace VetGUI
{
	/// <summary>
	/// The OP_RealTimeProtection pane as a page of the options wizard.
	/// </summary>
	public class OWP_RealTimeProtectionPanel : OP_RealTimeProtection, IEntitled
	{
		public string getDynamicTitle()
		{
			return NetVetMessage.GetMessageText("IDS_ENABLE_ON_ACCESS");
		}
	}
}
