/*
 * Round-trips a three-entry exclusion list through VetConf's block conversion and back, then
 * checks the empty case in both directions.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Xunit;

namespace VetGUI.Tests
{
	public class VetConfTests
	{
		// The resident monitor's exclusion list travels as a double-NUL-terminated block; an empty list is
		// no block.
		[Fact]
		public void ExclusionListSurvivesImplodeAndExplode()
		{
			ArrayList list = new ArrayList(new string[] { "C:\\TEMP\\*.*", "a", "bc" });
			IntPtr block = VetConf.implodeMultiSz(list);
			try
			{
				// Each entry plus its NUL, then the closing NUL: 11 + 1 for the path, 2 for "a", 3
				// for "bc", 1 more, 18 bytes.
				byte[] raw = new byte[12 + 2 + 3 + 1];
				Marshal.Copy(block, raw, 0, raw.Length);
				Assert.Equal("C:\\TEMP\\*.*\0a\0bc\0\0", System.Text.Encoding.ASCII.GetString(raw));
				Assert.Equal(list, VetConf.explodeMultiSz(block));
			}
			finally
			{
				// Freed in finally, so the block is released even when an assertion throws.
				Marshal.FreeHGlobal(block);
			}
			Assert.Equal(IntPtr.Zero, VetConf.implodeMultiSz(new ArrayList()));
			Assert.Empty(VetConf.explodeMultiSz(IntPtr.Zero));
		}
	}
}
