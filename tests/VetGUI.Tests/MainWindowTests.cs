using System;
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
			File.WriteAllText(Path.Combine(folder, "eicar.com"), "X5O!P%@AP[4\\PZX54(P^)7CC)7}$" + "EICAR-STANDARD-ANTIVIRUS-" + "TEST-FILE!$H+H*\r\n");
		}

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		/// <summary>
		/// Starts the engine as Main does and runs the check on the main window of RunGuiScan, shown,
		/// on a thread of its own (AvFrame names its thread).
		/// </summary>
		private static void WithMainWindow(Action<AvFrame> check)
		{
			WithMainWindow(true, check);
		}

		private static void WithMainWindow(bool allowScan, Action<AvFrame> check)
		{
			new VetScan().Init();
			Assert.True(VetScan.Init_File_Scanner(VetScan.GetVetPath()));
			Exception failure = null;
			Thread ui = new Thread(delegate()
			{
				try
				{
					using (AvFrame frame = new AvFrame(allowScan, "", Process.GetCurrentProcess().StartInfo.WindowStyle))
					{
						frame.Show();
						Application.DoEvents();
						check(frame);
						VetScan.WaitForScanCompletion(30000);
					}
				}
				catch (Exception e)
				{
					failure = e;
				}
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
			ui.Join();
			if (failure != null)
				throw new Exception("main window", failure);
		}

		private static T Find<T>(Control parent) where T : Control
		{
			foreach (Control c in parent.Controls)
			{
				T found = c as T ?? Find<T>(c);
				if (found != null)
					return found;
			}
			return null;
		}

		// RunGuiScan shows the splash first: a borderless window that holds the whole picture.
		[Fact]
		public void SplashShowsTheWholePicture()
		{
			new Splash();
			Form splash = Application.OpenForms.Cast<Form>().Single(f => f.Controls.Count == 1 && f.Controls[0] is Splash);
			Size picture = ((Splash)splash.Controls[0]).Image.Size;
			Size shown = splash.ClientSize;
			Splash.DestroySplashScreen();

			Assert.Equal(FormBorderStyle.None, splash.FormBorderStyle);
			Assert.Equal(picture, shown);
		}

		[Fact]
		public void BrowserListsTheRoot()
		{
			WithMainWindow(delegate(AvFrame frame)
			{
				Browser browser = Find<Browser>(frame);
				TreeNode drive = browser.FolderTree.Root.Nodes[0];
				Assert.Equal("/", drive.Text);
				Assert.Same(drive, browser.FolderTree.SelectedNode);
				Assert.Contains(browser.FileList.Items.Cast<ListViewItem>(), item => item.Text == "tmp");
			});
		}

		// RunGuiScanOff (no data file): the report says so and Go stays off.
		[Fact]
		public void WithScanningOffTheReportShowsTheZeroDataNote()
		{
			WithMainWindow(false, delegate(AvFrame frame)
			{
				Assert.Contains(NetVetMessage.GetMessageText("ZERO_DAT_FILE"), Find<ReportBox>(frame).Text);
				// the toolbar's Go button (src/AvFrame.cs: ixTBButtonGo)
				Assert.False(Find<ToolBar>(frame).Buttons[13].Enabled);
			});
		}

		[Fact]
		public void FileGoScansTheSelectedFolderIntoTheReport()
		{
			WithMainWindow(delegate(AvFrame frame)
			{
				FolderTree tree = Find<Browser>(frame).FolderTree;
				tree.SelectedNode = tree.Root.Nodes[0];
				foreach (string name in folder.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
					Assert.True(tree.SelectChildFolder(name), name);
				tree.Focus();

				// File > Go
				frame.Menu.MenuItems[0].MenuItems[0].PerformClick();
				ReportBox report = Find<ReportBox>(frame);
				Stopwatch wait = Stopwatch.StartNew();
				while (!report.Text.Contains("eicar.com") && wait.ElapsedMilliseconds < 30000)
				{
					Application.DoEvents();
					Thread.Sleep(20);
				}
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
			ProcessStartInfo psi = new ProcessStartInfo("mono", "VetGUI.exe /Display=Full /Exit /NoLog \"" + folder + "\"");
			psi.WorkingDirectory = Path.GetDirectoryName(typeof(AvApp).Assembly.Location);
			psi.UseShellExecute = false;
			psi.EnvironmentVariables["VETCONF_DIR"] = confDir;
			using (Process p = Process.Start(psi))
			{
				bool ended = p.WaitForExit(60000);
				if (!ended)
					p.Kill();
				Assert.True(ended, "VetGUI.exe did not end");
				Assert.Equal((int)VetScan.typeRC.VRC_FILE_VIRUS, p.ExitCode);
			}
		}
	}
}
