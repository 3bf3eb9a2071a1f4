using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VetGUI.Tests
{
	/// <summary>
	/// The main window in the program's GUI mode, built as src/AvApp.cs builds it, on this machine's
	/// root: the browser lists it, and File > Go on a folder chosen in the tree scans it into the report.
	/// </summary>
	public class MainWindowTests : IDisposable
	{
		private readonly string folder = Path.Combine(Path.GetTempPath(), "main-window-" + Guid.NewGuid().ToString("N"));

		public MainWindowTests()
		{
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "clean.txt"), "nothing to see\r\n");
			File.WriteAllText(Path.Combine(folder, "eicar.com"), Ui.TestVirus);
		}

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		private static void WithMainWindow(Action<AvFrame> check)
		{
			Ui.WithMainWindow(true, check);
		}

		// RunGuiScan shows the splash first: a borderless window that holds the whole picture.
		[Fact]
		public void SplashShowsTheWholePicture()
		{
			new Splash();
			Form splash = Application.OpenForms.Cast<Form>().Single(f => f.Controls.Count == 1 && f.Controls[0] is Splash);
			Image picture = ((Splash)splash.Controls[0]).Image;
			Size shown = splash.ClientSize;
			Splash.DestroySplashScreen();

			Assert.Equal(FormBorderStyle.None, splash.FormBorderStyle);
			Assert.Equal(picture.Size, shown);
			// Mono's PictureBox draws nothing for a 24bpp picture.
			Assert.Equal(32, Image.GetPixelFormatSize(picture.PixelFormat));
		}

		[Fact]
		public void BrowserListsTheRoot()
		{
			WithMainWindow(delegate(AvFrame frame)
			{
				Browser browser = Ui.Find<Browser>(frame);
				TreeNode drive = browser.FolderTree.Root.Nodes[0];
				Assert.Equal("/", drive.Text);
				Assert.Same(drive, browser.FolderTree.SelectedNode);
				ListViewItem tmp = browser.FileList.Items.Cast<ListViewItem>().Single(item => item.Text == "tmp");
				// the Modified column: the folder's own time
				Assert.Equal(((FileSystemInfo)tmp.Tag).LastWriteTime.ToString(), tmp.SubItems[3].Text);
			});
		}

		// RunGuiScanOff (no data file): the report says so and Go stays off.
		[Fact]
		public void WithScanningOffTheReportShowsTheZeroDataNote()
		{
			Ui.WithMainWindow(false, delegate(AvFrame frame)
			{
				Assert.Contains(NetVetMessage.GetMessageText("ZERO_DAT_FILE"), Ui.Find<ReportBox>(frame).Text);
				// the toolbar's Go button (src/AvFrame.cs: ixTBButtonGo)
				Assert.False(Ui.Find<ToolBar>(frame).Buttons[13].Enabled);
			});
		}

		[Fact]
		public void FileGoScansTheSelectedFolderIntoTheReport()
		{
			WithMainWindow(delegate(AvFrame frame)
			{
				FolderTree tree = Ui.Find<Browser>(frame).FolderTree;
				tree.SelectedNode = tree.Root.Nodes[0];
				foreach (string name in folder.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
					Assert.True(tree.SelectChildFolder(name), name);
				tree.Focus();

				// File > Go
				frame.Menu.MenuItems[0].MenuItems[0].PerformClick();
				ReportBox report = Ui.Find<ReportBox>(frame);
				Ui.WaitFor(() => report.Text.Contains("eicar.com"), 30000);
				Assert.Contains(Path.Combine(folder, "eicar.com"), report.Text);
				Assert.Contains("EICAR", report.Text);
			});
		}

		// The scheduled scan's command: the main window scans, then ends the program with the
		// return code (the engine's AskToExitProgram).
		[Fact]
		public void GuiScanWithExitEndsTheProgram()
		{
			string confDir = Path.Combine(folder, "conf");
			Directory.CreateDirectory(confDir);
			// the shipped data may be older than the reminder allows: no out-of-date warning at start
			File.WriteAllText(Path.Combine(confDir, "vetconf.ini"), "Vet.Report.bSuppressOutOfDate=1\n");
			int rc = Ui.RunProgram("/Display=Full /Exit /NoLog \"" + folder + "\"", new Dictionary<string, string> { { "VETCONF_DIR", confDir } });
			Assert.Equal((int)VetScan.typeRC.VRC_FILE_VIRUS, rc);
		}
	}
}
