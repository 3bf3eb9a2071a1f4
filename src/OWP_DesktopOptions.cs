namespace VetGUI
{
	/// <summary>
	/// The OP_DesktopOptions pane as a page of the options wizard.
	/// </summary>
	public class OWP_DesktopOptions : OP_DesktopOptions, IEntitled, IFocusedHelp
	{
		public string HelpTopic
		{ get { return NetVetHelp.WIZDESKTOP; } }

		public string getDynamicTitle()
		{
			return NetVetMessage.GetMessageText("IDS_ICON_OPTIONS");
		}
	}
}
