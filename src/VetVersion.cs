using System;
using System.Runtime.InteropServices;

namespace VetGUI
{
	public class VetVersion
	{
		[DllImport("version.dll")]
		public static extern bool GetFileVersionInfo( string sFileName,  int handle,  int size,  byte[] infoBuffer);

		[DllImport("version.dll")]
		public static extern int GetFileVersionInfoSize(   string sFileName, out int handle);

		[DllImport("version.dll")]

		[return:MarshalAs(UnmanagedType.Bool)]

		public static extern unsafe  bool VerQueryValue(byte[] pBlock, string pSubBlock, out short* pValue, out uint len);

		// Overload VerQueryValue to use .Net Strings.
		// Note well: uses extern function above. DO NOT swap these two declarations!!!

		[DllImport("version.dll", CharSet=CharSet.Auto)]
		static extern bool VerQueryValue(
			byte[] pBlock,
			string pSubBlock,
			out IntPtr pValue,
			out uint len);

		/// <summary>
		/// String wrapper over the IntPtr overload. The value is read with the same character set
		/// as the call, and the returned pointer refers into pBlock, so pBlock is pinned until it is read.
		/// </summary>
		public static bool VerQueryValue(
			byte[] pBlock,
			string pSubBlock,
			out string pValue,
			out uint len)
		{
				
			IntPtr val;
			GCHandle hBlock = GCHandle.Alloc(pBlock, GCHandleType.Pinned);
			try
			{
				bool ret = VerQueryValue(pBlock, pSubBlock, out val, out len);
				pValue =  Marshal.PtrToStringAuto(val);
				return ret;
			}
			finally
			{
				hBlock.Free();
			}
		}

	}
}
