using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VetGUI.Tests
{
	/// <summary>
	/// Drives other than a folder: "/" is drive C:, whose boot sector is BOOTSECT.BIN in $VETCONF_DRIVES/c, and
	/// a second disk is a folder bind-mounted under /media/, which needs root (test.sh then runs the tests in a
	/// private mount namespace).
	/// </summary>
	public class DrivesTests : PrivateOptionsFolder
	{
		private readonly string oldEngineDir = Environment.GetEnvironmentVariable("VETSCAN_HOME");
		private readonly string bootSector;
		// beside the program, as Mono lists no disk mounted from a tmpfs folder
		private readonly string disk = Path.Combine(Ui.BinFolder, "disk-" + Guid.NewGuid().ToString("N"));
		private readonly string mountPoint = "/media/vetgui-" + Guid.NewGuid().ToString("N");

		public DrivesTests()
		{
			bootSector = Path.Combine(confDir, "c", "BOOTSECT.BIN");
			Directory.CreateDirectory(Path.GetDirectoryName(bootSector));
			File.WriteAllBytes(bootSector, Sector(1));
			Environment.SetEnvironmentVariable("VETCONF_DRIVES", confDir);
		}

		public override void Dispose()
		{
			Environment.SetEnvironmentVariable("VETCONF_DRIVES", null);
			Environment.SetEnvironmentVariable("VETSCAN_HOME", oldEngineDir);
			if (Directory.Exists(mountPoint))
			{
				Command("umount", mountPoint);
				Directory.Delete(mountPoint);
			}
			if (Directory.Exists(disk))
				Directory.Delete(disk, true);
			base.Dispose();
		}

		private static byte[] Sector(byte fill)
		{
			return Enumerable.Repeat(fill, 512).ToArray();
		}

		private static int Command(string name, string arguments)
		{
			ProcessStartInfo psi = new ProcessStartInfo(name, arguments);
			psi.UseShellExecute = false;
			using (Process p = Process.Start(psi))
			{
				p.WaitForExit();
				return p.ExitCode;
			}
		}

		private void Mount()
		{
			Directory.CreateDirectory(disk);
			Directory.CreateDirectory(mountPoint);
			Assert.True(Command("mount", "--bind " + disk + " " + mountPoint) == 0,
				"mount --bind failed: the disk tests need root (test.sh runs them under unshare -m)");
		}

		private void Tools(AvFrame frame, int item, List<string> said)
		{
			Do(frame.Menu.MenuItems[4].MenuItems[item].PerformClick, said);
		}

		/// <summary>
		/// Runs the step; each window that opens meanwhile is handled as a user would: the password is
		/// given, Record, Verify or OK pressed, and the window closed; what the other windows (message
		/// boxes) say goes to said.
		/// </summary>
		private void Do(Action step, List<string> said)
		{
			List<Form> before = Application.OpenForms.Cast<Form>().ToList();
			using (WhenShown.Run<Form>(f => { if (!before.Contains(f)) f.BeginInvoke((Action)delegate { Handle(f, said); }); }))
				step();
		}

		private void Handle(Form f, List<string> said)
		{
			if (f is EnterPassword)
			{
				Ui.Find<TextBox>(f, "passwordText").Text = "pw";
				Ui.Find<Button>(f, "okButton").PerformClick();
			}
			else if (f is RecordSystemTemplates)
			{
				Ui.Find<Button>(f, "recordButton").PerformClick();
				said.Add(Ui.Find<Label>(f, "status").Text + "|" + Ui.Find<Button>(f, "cancelButton").Text);
				f.Close();
			}
			else if (f is EmergencyServices)
			{
				Ui.Find<Button>(f, "verifyButton").PerformClick();
				f.Close();
			}
			else if (f is ReferenceDisk)
			{
				ComboBox drive = Ui.Find<ComboBox>(f, "drive");
				drive.SelectedItem = drive.Items.Cast<DriveInfo>().FirstOrDefault(d => d.Drive == mountPoint);
				said.Add(drive.Text);
				Ui.Find<Button>(f, drive.SelectedItem != null ? "okButton" : "cancelButton").PerformClick();
				f.Close();
			}
			else if (!(f is ProgressBarDialog))
			{
				said.Add(Ui.Text(f));
				f.Close();
			}
		}

		// Tools > Emergency Services > Verify tells, for C:, what Tools > Record Templates recorded.
		[Fact]
		public void VerifyComparesTheBootSectorWithTheRecordedTemplate()
		{
			List<string> said = new List<string>();
			Password.RecordPassword("pw");
			try
			{
				Ui.WithMainWindow(true, delegate(AvFrame frame)
				{
					Environment.SetEnvironmentVariable("VETSCAN_HOME", confDir);
					Tools(frame, 2, said);
					Tools(frame, 0, said);
					Tools(frame, 2, said);
					File.WriteAllBytes(bootSector, Sector(2));
					Tools(frame, 2, said);
					File.WriteAllBytes(bootSector, new byte[10]);
					Tools(frame, 2, said);
				});
			}
			finally
			{
				Password.RecordPassword("");
			}

			Assert.Equal(5, said.Count);
			Assert.Contains("C: no boot-sector template recorded", said[0]);
			Assert.Equal(NetVetMessage.GetMessageText("IDS_TEMPLATES_RECORD_DONE") + "|" + NetVetMessage.GetMessageText("IDS_LABEL_CLOSE"), said[1]);
			Assert.Contains("C: boot sector unchanged", said[2]);
			Assert.Contains("C: boot sector changed", said[3]);
			Assert.Contains("C: boot sector not readable", said[4]);
		}

		[Fact]
		public void MainWindowBrowsesAndScansASecondDisk()
		{
			Mount();
			File.WriteAllText(Path.Combine(disk, "eicar.com"), Ui.TestVirus);
			Ui.WithMainWindow(true, delegate(AvFrame frame)
			{
				Browser browser = Ui.Find<Browser>(frame);
				List<string> said = new List<string>();
				Do(() => browser.FolderTree.SelectedNode = browser.FolderTree.Root.Nodes.Cast<TreeNode>().Single(n => n.Text == mountPoint), said);
				Assert.Empty(said);
				Assert.Equal(new[] { "eicar.com" }, browser.FileList.Items.Cast<ListViewItem>().Select(i => i.Text));

				browser.FolderTree.Focus();
				frame.Menu.MenuItems[0].MenuItems[0].PerformClick();
				ReportBox report = Ui.Find<ReportBox>(frame);
				Assert.True(Ui.WaitFor(() => report.Text.Contains("Scanned:"), 30000));
				Assert.Contains(mountPoint + "/eicar.com", report.Text);
			});
		}

		// Without a removable drive, OK leaves the Reference Disk dialog open.
		[Fact]
		public void ReferenceDiskWithoutADriveStaysOpenOnOk()
		{
			Ui.Run(delegate()
			{
				using (ReferenceDisk rd = new ReferenceDisk())
				{
					rd.Show();
					Ui.Find<Button>(rd, "okButton").PerformClick();
					Assert.True(rd.Visible);
				}
			});
		}

		// Tools > Reference Disk, OK: the disk is emptied, then given C:'s boot-sector templates, ID.TXT and
		// the engine's rescue files; when C:'s boot sector can't be read, the disk still gets all but the templates.
		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void ReferenceDiskIsWrittenOntoAMountedDisk(bool bootSectorReadable)
		{
			Mount();
			File.WriteAllText(Path.Combine(disk, "old.txt"), "formatted away");
			File.WriteAllBytes(Path.Combine(confDir, "c", "MBR.BIN"), Sector(3));
			if (!bootSectorReadable)
				File.WriteAllBytes(bootSector, new byte[10]);
			List<string> said = new List<string>();
			Ui.WithMainWindow(true, frame => Tools(frame, 1, said));

			Assert.Equal(new[] { "Floppy " + mountPoint }, said);
			string[] templates = bootSectorReadable ? new[] { "DBS02.TPL", "MBR80.TPL" } : new string[0];
			Assert.Equal(new[] { "BOOT.DAT", "ID.TXT", "README.TXT", "RESCUE.EXE" }.Concat(templates).OrderBy(n => n, StringComparer.Ordinal),
				Directory.GetFiles(disk).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
			if (bootSectorReadable)
			{
				Assert.Equal(Sector(1), File.ReadAllBytes(Path.Combine(disk, "DBS02.TPL")));
				Assert.Equal(Sector(3), File.ReadAllBytes(Path.Combine(disk, "MBR80.TPL")));
			}
			Assert.Contains(NetVetMessage.GetMessageText("IDS_REFDISK_CREATED"), File.ReadAllText(Path.Combine(disk, "ID.TXT")));
			Assert.Equal(File.ReadAllText(Path.Combine(Ui.BinFolder, "RESCUE.TXT")), File.ReadAllText(Path.Combine(disk, "README.TXT")));
		}
	}
}
