using System.Text;
using System.Runtime.InteropServices;

namespace VetGUI
{
	public class DriveInfo
	{
		[DllImport("kernel32.dll")] 
		private static extern bool GetVolumeInformation(
			string lpRootPathName,
			StringBuilder lpVolumeNameBuffer,
			int nVolumeNameSize,
			ref uint lpVolumeSerialNumber,
			ref uint lpMaximumComponentLength,
			ref uint lpFileSystemFlags,
			StringBuilder lpFileSystemNameBuffer,
			int nFileSystemNameSize);

		private string myDrive = null;
		private string myCaption = null;
		private DriveType myDriveType = DriveType.Unknown;

		public DriveInfo(string drive, string caption)
		{
			myDrive = drive;
			myCaption = caption;
		}

		public string Drive { get { return myDrive;}  }
		public string Caption { get { return myCaption;}  }
		public int DriveNo { get { 
										// Maps the letter to a zero-based number: 'A' (65) gives
										// 0, 'C' gives 2; the root "/" is drive C:. Assumes an
										// uppercase first character.
										int driveLet = myDrive == "/" ? 'C' : (int)myDrive[0];
										return driveLet - 65; 
									}  
						   }
		/// <summary>
		/// Starts as Unknown; the constructor never sets it.
		/// </summary>
		public DriveType DriveType { get { return myDriveType;} 
												set {myDriveType = value;}
		}

		/// <summary>
		/// returns the Volume Name for the Drive, i.e. C:
		/// </summary>
		public static string GetVolumeName(string rootPathName)
		{
			StringBuilder volumeName	 = new StringBuilder(256);
			StringBuilder fileSystemName = new StringBuilder(128);
			uint serNumber = 0;
			uint maxCompLength = 0;
			uint flags = 0;
			
			// The return value is ignored, so on failure the buffer stays empty and an empty
			// string is returned.
			GetVolumeInformation(rootPathName, volumeName, volumeName.Capacity, 
								 ref serNumber, ref maxCompLength, ref flags,
								 fileSystemName, fileSystemName.Capacity);	

			return volumeName.ToString();
		}
	}
}
