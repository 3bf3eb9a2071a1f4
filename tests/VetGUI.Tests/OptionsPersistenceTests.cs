using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VetGUI.Tests
{
	// Options committed in this process reach the next run of the program: VetGUI.exe started afresh
	// (the libraries load afresh there) with the same options folder.
	public class OptionsPersistenceTests : PrivateOptionsFolder
	{
		private readonly VetConf.typeVet_Options before = VetConf.getVetOptions();

		public override void Dispose()
		{
			VetConf.setVetOptions(before);
			base.Dispose();
		}

		// The File types tab: an added type is scanned by the next run, a removed one is not.
		[Fact]
		public void ScanFileTypesPaneCommitReachesTheNextRun()
		{
			string folder = Path.Combine(confDir, "folder");
			Directory.CreateDirectory(folder);
			foreach (string name in new string[] { "added.zz9", "removed.com" })
				File.WriteAllText(Path.Combine(folder, name), Ui.TestVirus);
			using (Form form = new Form())
			{
				OP_ScanFileTypes pane = new OP_ScanFileTypes();
				form.Controls.Add(pane);
				form.Show();
				ListBox files = Ui.Find<ListBox>(pane, "files");
				Assert.Contains("com", files.Items.Cast<string>());
				files.Items.Remove("com");
				files.Items.Add("zz9");
				Assert.True(pane.commitChanges());
			}

			string log = Path.Combine(confDir, "scan.log");
			int rc = Ui.RunProgram("/Display=None \"/Log=" + log + "\" \"" + folder + "\"", new Dictionary<string, string> { { "VETCONF_DIR", confDir } });
			string[] infected = File.ReadAllLines(log).Where(l => l.Contains("infected: EICAR")).ToArray();

			Assert.Equal((int)VetScan.typeRC.VRC_FILE_VIRUS, rc);
			Assert.Equal(new string[] { Path.Combine(folder, "added.zz9") + "  infected: EICAR-Test-File" }, infected);
		}
	}
}
