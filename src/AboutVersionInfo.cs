using System;
using System.IO;

namespace VetGUI
{
	public partial class About
	{
		/// <summary>
		/// Reads the file version of a module in the engine's folder from its version resource.
		/// Returns null when the module or its version resource can't be read.
		/// </summary>
		private string GetModuleVersionInfo(string moduleFileName)
		{
			string vetPath = VetScan.GetVetPath();
			if (vetPath == null)
				return null;
			string fileName = Path.Combine(vetPath, moduleFileName);

			int handle;
			int size = VetVersion.GetFileVersionInfoSize(fileName, out handle);
			if (size == 0)
				return null;
			byte[] info = new byte[size];
			if (!VetVersion.GetFileVersionInfo(fileName, handle, size, info))
				return null;

			// The first translation gives the language and code page of the string table.
			string subBlock;
			// The value lies inside info, which stays pinned until it is read.
			unsafe
			{
				fixed (byte* pinned = info)
				{
					short* translation;
					uint len;
					if (!VetVersion.VerQueryValue(info, "\\VarFileInfo\\Translation", out translation, out len) || len < 4)
						return null;
					subBlock = String.Format("\\StringFileInfo\\{0:X4}{1:X4}\\FileVersion", (ushort)translation[0], (ushort)translation[1]);
				}
			}

			string version;
			uint versionLen;
			if (!VetVersion.VerQueryValue(info, subBlock, out version, out versionLen))
				return null;
			return version;
		}
	}
}
