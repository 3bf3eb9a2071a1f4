using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VetGUI.Tests
{
	// Goes through the stand-ins for kernel32 (drive type, free space) and user32 (PostMessage into the
	// WinForms queue) the way the program joins them.
	public class Win32Tests
	{
		// "512 MB" -> bytes, as the list writes sizes.
		static double Bytes(string size)
		{
			string[] parts = size.Split(' ');
			int unit = Array.IndexOf(new string[] { "B", "KB", "MB", "GB", "TB", "EB" }, parts[1]);
			return double.Parse(parts[0]) * Math.Pow(1024, unit);
		}

		[Fact]
		public void BrowserListsThisMachinesRootWithSizeAndFreeSpace()
		{
			string type = null, size = null, free = null;
			Ui.Run(delegate()
			{
				using (AvFrame frame = new AvFrame(false, "", ProcessWindowStyle.Normal))
				{
					// Selecting the tree's top node ("your computer") lists the drives.
					frame.Show();
					FolderTree tree = frame.Browser.FolderTree;
					tree.SelectedNode = tree.Root;
					Application.DoEvents();
					foreach (ListViewItem item in frame.Browser.FileList.Items)
					{
						if (item.Text == "/")
						{
							type = item.SubItems[1].Text;
							size = item.SubItems[2].Text;
							free = item.SubItems[3].Text;
						}
					}
				}
			});

			System.IO.DriveInfo root = new System.IO.DriveInfo("/");
			Assert.Equal(FileList.fileTypeString[Browser.ImageIndex(DriveType.Fixed)], type);
			// The list rounds to two or three digits.
			Assert.InRange(Bytes(size), root.TotalSize * 0.99, root.TotalSize * 1.01);
			Assert.InRange(Bytes(free), root.TotalFreeSpace * 0.98, root.TotalFreeSpace * 1.02);
		}

		[Fact]
		public void ProgressWindowShowsAScanToItsEnd()
		{
			string dir = Path.Combine(Path.GetTempPath(), "win32tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			for (int i = 0; i < 3; i++)
				File.WriteAllText(Path.Combine(dir, "file" + i + ".txt"), "clean " + i);
			string summary = null, exitText = null;
			int value = -1, maximum = -2;
			try
			{
				Ui.Run(delegate()
				{
					// As Main starts the engine, then its progress mode with two paths.
					new VetScan().Init();
					Assert.True(VetScan.Init_File_Scanner(VetScan.GetVetPath()));
					string cmdLine = " /Display=Progress " + dir + " " + Path.Combine(dir, "file0.txt");
					Assert.Equal(VetScan.typeRunMode.RunProgress, VetScan.DecideRunMode(cmdLine, true));

					// The finished window shows its summary and waits for its Exit button: read it then, and
					// press it.
					DateTime deadline = DateTime.Now.AddSeconds(30);
					System.Windows.Forms.Timer poll = new System.Windows.Forms.Timer();
					poll.Interval = 100;
					poll.Tick += delegate
					{
						foreach (Form form in Application.OpenForms)
						{
							AutoscanProgress progress = form as AutoscanProgress;
							if (progress == null)
								continue;
							Button button = (Button)progress.Controls.Find("cancelButton", false)[0];
							ProgressBar bar = (ProgressBar)progress.Controls.Find("progress", false)[0];
							summary = progress.Controls.Find("scanning", false)[0].Text;
							value = bar.Value;
							maximum = bar.Maximum;
							exitText = button.Text;
							if (summary == NetVetMessage.GetMessageText("IDS_AUTO_DONE_NO_VIRUS")
								&& exitText == NetVetMessage.GetMessageText("EXIT"))
							{
								poll.Stop();
								button.PerformClick();
							}
							else if (DateTime.Now > deadline)
							{
								poll.Stop();
								progress.CloseProgressDialog();
							}
							break;
						}
					};
					poll.Start();
					typeof(AvApp).GetMethod("RunProgressScan", BindingFlags.NonPublic | BindingFlags.Static)
						.Invoke(null, new object[] { cmdLine });
					poll.Dispose();
				});
			}
			finally
			{
				Directory.Delete(dir, true);
			}

			Assert.Equal(NetVetMessage.GetMessageText("IDS_AUTO_DONE_NO_VIRUS"), summary);
			Assert.Equal(2, maximum);
			Assert.Equal(2, value);
			Assert.Equal(NetVetMessage.GetMessageText("EXIT"), exitText);
		}
	}
}
