namespace VetGUI
{
	/// <summary>
	/// Kind of a list entry; the value is its index in the browser's image lists.
	/// </summary>
	public enum FileType
	{
		Folder = 0,
		Program = 1,
		File = 2
	}
}
