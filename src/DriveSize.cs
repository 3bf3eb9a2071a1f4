/*
 * Pairs a name with an unsigned code; both are set once, by the constructor, and only read
 * afterward.
 */
namespace VetGUI
{
	public class DriveSize
	{
		private string myName = null;
		private uint myCode = 0;

		public DriveSize(string name, uint code)
		{
			myName = name;
			myCode = code;
		}

		public string Name { get { return myName; } }
		public uint Code { get { return myCode; } }
	}
}
