using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace VetGUI.Tests
{
	/// <summary>
	/// Scans through the program's own code: the program run as a child process in its invisible and
	/// its zero-data modes. The folder scanned holds a clean file and the standard anti-virus test
	/// file, written at run time.
	/// </summary>
	public class ScanTests : IDisposable
	{
		private readonly string dir = Path.Combine(Path.GetTempPath(), "scan-tests-" + Guid.NewGuid().ToString("N"));
		private readonly string folder;
		private readonly string testFile;

		public ScanTests()
		{
			folder = Path.Combine(dir, "folder");
			Directory.CreateDirectory(Path.Combine(folder, "sub"));
			File.WriteAllText(Path.Combine(folder, "clean.txt"), "nothing to see\r\n");
			testFile = Path.Combine(folder, "sub", "eicar.com");
			File.WriteAllText(testFile, Ui.TestVirus);
		}

		public void Dispose()
		{
			Directory.Delete(dir, true);
		}

		private static string[] InfectedLines(string log)
		{
			return File.ReadAllLines(log).Where(l => l.Contains("infected: EICAR")).ToArray();
		}

		/// <summary>
		/// Runs VetGUI.exe with its own options folder (defaults) and the given engine folder (null:
		/// the program's folder); returns the exit code.
		/// </summary>
		private int RunProgram(string arguments, string engineDir)
		{
			string confDir = Path.Combine(dir, "conf");
			Directory.CreateDirectory(confDir);
			Dictionary<string, string> environment = new Dictionary<string, string> { { "VETCONF_DIR", confDir } };
			if (engineDir != null)
				environment["VETSCAN_HOME"] = engineDir;
			return Ui.RunProgram(arguments, environment);
		}

		[Fact]
		public void InvisibleScanExitsWithTheReturnCode()
		{
			string log = Path.Combine(dir, "invisible.log");
			int rc = RunProgram("/Display=None \"/Log=" + log + "\" \"" + folder + "\"", null);

			Assert.Equal((int)VetScan.typeRC.VRC_FILE_VIRUS, rc);
			Assert.Single(InfectedLines(log));
		}

		[Fact]
		public void WithoutTheDataFileTheProgramRunsWithScanningOff()
		{
			string engineDir = Path.Combine(dir, "engine");
			Directory.CreateDirectory(engineDir);
			string log = Path.Combine(dir, "zero.log");
			int rc = RunProgram("/Display=None \"/Log=" + log + "\" \"" + folder + "\"", engineDir);

			// RunExit (src/AvApp.cs:100-128): no scan, only the zero-data note in the log
			Assert.Equal((int)VetScan.typeRC.VRC_NO_ACCESS, rc);
			Assert.Equal("\r\n" + NetVetMessage.GetMessageText("IDS_ZERO_DAT_FILE"), File.ReadAllText(log));
		}
	}
}
