/*
 * Lists the logical drives of a given kind and wraps each in a DriveInfo holding its short name
 * and a display caption. Both methods enumerate Environment.GetLogicalDrives, cast GetDriveType's
 * result to DriveType, and trim roots such as "C:\" to "C:". Fixed drives add the volume name to
 * the caption when it is non-empty, and removable drives get the FLOPPY prefix.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace VetGUI
{
	public class DiskDrives
	{
		private const string FLOPPY = "Floppy";

		// kernel32.dll GetDriveType API Function
		[DllImport("kernel32.dll")] 
		private static extern uint GetDriveType(string lpRootPathName);

		public DiskDrives()
		{
		}

		public static ArrayList GetFixedDrives()
		{
			ArrayList driveList = new ArrayList();
			string[] drives = System.Environment.GetLogicalDrives();
			for (int i = 0; i < drives.Length; i++)
			{
				DriveType dt = (DriveType)GetDriveType(drives[i]);
				if (dt == DriveType.Fixed )
				{
					// Keeps the letter and colon, so "C:\" becomes "C:"; a root without a letter,
					// such as "/media/disk", stays whole.
					string drive = drives[i].Length > 1 && drives[i][1] == ':' ? drives[i].Substring(0, 2) : drives[i];
					string caption = drive;
					// Passes the untrimmed root, so a "C:\" volume labelled "DATA" gets the
					// caption "C: DATA".
					string volName = DriveInfo.GetVolumeName(drives[i]);
					if (volName != null && volName.Length > 0)
					{
						caption = caption + " " + volName ;
					}
					DriveInfo di = new DriveInfo(drive, caption);
					driveList.Add (di);
				}
			}	
			// The list is empty when no drive matches.
			return driveList;
		}

		public static ArrayList GetRemovableDrives()
		{
			ArrayList driveList = new ArrayList();
			string[] drives = System.Environment.GetLogicalDrives();
			for (int i = 0; i < drives.Length; i++)
			{
				DriveType dt = (DriveType)GetDriveType(drives[i]);
				if (dt == DriveType.Removeable )
				{
					string drive = drives[i].Length > 1 && drives[i][1] == ':' ? drives[i].Substring(0, 2) : drives[i];
					// Every removable drive gets this caption whatever its media, such as "Floppy
					// E:".
					DriveInfo di = new DriveInfo(drive, (FLOPPY + " " + drive));
					driveList.Add (di);
				}
			}	
			return driveList;
		}
	}
}
