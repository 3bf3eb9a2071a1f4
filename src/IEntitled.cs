namespace VetGUI
{
	/// <summary>
	/// A wizard page that gives the title shown above it.
	/// </summary>
	public interface IEntitled
	{
		string getDynamicTitle();
	}
}
