namespace VetGUI
{
	/// <summary>
	/// The calls an options dialog or the wizard makes on each pane it hosts.
	/// </summary>
	public interface IOptionPane
	{
		bool hasChanges();
		bool modifyOptions(OptionsBundle ob);
		bool commitChanges();
		bool verifyInteractive();
	}
}
