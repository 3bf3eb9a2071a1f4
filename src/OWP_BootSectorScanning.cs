namespace VetGUI
{
	/// <summary>
	/// The OP_BootSectorScanning pane as a page of the options wizard.
	/// </summary>
	public class OWP_BootSectorScanning : OP_BootSectorScanning, IEntitled
	{
		public string getDynamicTitle()
		{
			return NetVetMessage.GetMessageText("IDS_BOOT_SCAN_OPTIONS");
		}
	}
}
