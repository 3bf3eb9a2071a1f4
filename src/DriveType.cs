namespace VetGUI
{
	/// <summary>
	/// The drive kinds that GetDriveType returns, with its codes.
	/// </summary>
	public enum DriveType : uint
	{
		Unknown = 0,
		NoRootDir = 1,
		Removeable = 2,
		Fixed = 3,
		Remote = 4,
		CDRom = 5,
		RamDisk = 6
	}
}
