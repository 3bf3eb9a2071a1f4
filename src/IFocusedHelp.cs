namespace VetGUI
{
	/// <summary>
	/// A pane that names the help topic shown when Help is pressed while it is displayed.
	/// </summary>
	public interface IFocusedHelp
	{
		string HelpTopic { get; }
	}
}
