using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VetGUI.Tests
{
	// Options saved through VetConf in this process are read back by a fresh process (the libraries
	// load afresh there): the test runner runs DumpStoredOptions alone, with VETCONF_DIR set.
	public class OptionsPersistenceTests
	{
		// Runs only as the child process that the tests below start.
		public class ChildFactAttribute : FactAttribute
		{
			public ChildFactAttribute()
			{
				if (Environment.GetEnvironmentVariable("VETCONF_TEST_DUMP") == null)
					Skip = "child process of OptionsPersistenceTests";
			}
		}

		[ChildFact]
		public void DumpStoredOptions()
		{
			VetConf.typeVet_Options vo = VetConf.getVetOptions();
			VetConf.typeResident_Options ro = VetConf.getResidentOptions();
			File.WriteAllLines(Environment.GetEnvironmentVariable("VETCONF_TEST_DUMP"), new string[] {
				vo.Report.nameLog, vo.Window.Ratio.ToString("R"), vo.Report.maxLogSize.ToString(),
				vo.Scan.Extensions, vo.Scan.bScanArchives.ToString(),
				string.Join("|", (string[])VetConf.explodeMultiSz(ro.ConditionList).ToArray(typeof(string))) });
		}

		// Options stored in dir, as a new process of the program reads them.
		static string[] StoredOptions(string dir)
		{
			string dump = Path.Combine(dir, "dump.txt");
			ProcessStartInfo psi = new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" -noappdomain -method {2}.DumpStoredOptions",
				Assembly.GetEntryAssembly().Location, typeof(OptionsPersistenceTests).Assembly.Location, typeof(OptionsPersistenceTests).FullName));
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			psi.EnvironmentVariables["VETCONF_DIR"] = dir;
			psi.EnvironmentVariables["VETCONF_TEST_DUMP"] = dump;
			using (Process p = Process.Start(psi))
			{
				string output = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				Assert.True(File.Exists(dump), output);
			}
			return File.ReadAllLines(dump);
		}

		// Runs change in a fresh options folder, then puts this process's options and folder back.
		static string[] ChangeAndReadBack(Action change)
		{
			string dir = Path.Combine(Path.GetTempPath(), "vetconf-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string oldDir = Environment.GetEnvironmentVariable("VETCONF_DIR");
			VetConf.typeVet_Options oldVet = VetConf.getVetOptions();
			VetConf.typeResident_Options oldResident = VetConf.getResidentOptions();
			try
			{
				Environment.SetEnvironmentVariable("VETCONF_DIR", dir);
				change();
				return StoredOptions(dir);
			}
			finally
			{
				VetConf.setVetOptions(oldVet);
				VetConf.setResidentOptions(oldResident);
				Environment.SetEnvironmentVariable("VETCONF_DIR", oldDir);
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void OptionsSavedThroughVetConfSurviveARestart()
		{
			string[] stored = ChangeAndReadBack(delegate
			{
				VetConf.typeVet_Options vo = VetConf.getVetOptions();
				vo.Report.nameLog = "C:\\logs\\scan log.txt";
				vo.Window.Ratio = 0.625;
				vo.Report.maxLogSize = 5 * 1024;
				vo.Report.bChanged = true;
				VetConf.setVetOptions(vo);
				VetConf.typeResident_Options ro = VetConf.getResidentOptions();
				ro.ConditionList = VetConf.implodeMultiSz(new ArrayList(new string[] { "C:\\TEMP\\*.*", "x" }));
				VetConf.setResidentOptions(ro);
				// as the options dialog's OK does (src/ProgramOptions.cs:269-271)
				VetConf.UpdateSystem(VetConf.GetAllOptions(0), VetConf.GetAllOptions(0), false, 0);
				Assert.False(VetConf.getVetOptions().Report.bChanged);
			});
			Assert.Equal("C:\\logs\\scan log.txt", stored[0]);
			Assert.Equal("0.625", stored[1]);
			Assert.Equal("5120", stored[2]);
			Assert.Equal("C:\\TEMP\\*.*|x", stored[5]);
		}

		[Fact]
		public void ScanFileTypesPaneCommitReachesStoredOptions()
		{
			string extensions = null;
			bool archives = false;
			string[] stored = ChangeAndReadBack(delegate
			{
				using (Form form = new Form())
				{
					OP_ScanFileTypes pane = new OP_ScanFileTypes();
					form.Controls.Add(pane);
					form.Show();
					ListBox files = (ListBox)pane.Controls.Find("files", true)[0];
					CheckBox scanArchives = (CheckBox)pane.Controls.Find("scanArchives", true)[0];
					files.Items.Remove("exe");
					files.Items.Add("zz9");
					scanArchives.Checked = archives = !scanArchives.Checked;
					extensions = string.Join(",", (string[])new ArrayList(files.Items).ToArray(typeof(string)));
					Assert.True(pane.commitChanges());
				}
			});
			Assert.Equal(extensions, stored[3]);
			Assert.Contains("zz9", stored[3]);
			Assert.Equal(archives.ToString(), stored[4]);
		}
	}
}
