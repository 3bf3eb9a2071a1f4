using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace VetGUI.Tests
{
	/// <summary>The progress window of a command-line scan, the program as a child process.</summary>
	public class ProgressWindowTests : PrivateOptionsFolder
	{
		// With /MaxFiles=1 the count passes the bar's maximum at the second file. Mono's library
		// folder, twenty times over, keeps the window updating while the count runs on; the run
		// ends, with the clean scan's exit code (the crash dialog would hold it open).
		[Fact]
		public void ProgressRunPastItsFileLimitEndsWithItsExitCode()
		{
			string folder = Path.GetDirectoryName(Path.GetDirectoryName(typeof(object).Assembly.Location));
			string paths = string.Join(" ", Enumerable.Repeat("\"" + folder + "\"", 20));
			int rc = Ui.RunProgram("/Display=Progress /Exit /MaxFiles=1 /NoLog " + paths,
				new Dictionary<string, string> { { "VETCONF_DIR", confDir } }, 30000);
			Assert.Equal(0, rc);
		}
	}
}
