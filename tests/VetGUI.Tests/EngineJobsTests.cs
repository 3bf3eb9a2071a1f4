/*
 * Tests that drive engine work through the GUI. Each instance makes its own temporary folder and
 * loads the engine from its default path. Dispose reloads the engine from that path and deletes
 * the folder, so a test that points the engine elsewhere leaves no trace. The DDE test builds its
 * messages by hand with native global memory and atom calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace VetGUI.Tests
{
	/// <summary>
	/// Jobs the engine does with the GUI: the out-of-date warning at start, a path a DDE client adds to a
	/// progress scan, Stop on a large scan, and Tools > AutoDownload on a fresh install.
	/// </summary>
	public class EngineJobsTests : PrivateOptionsFolder
	{
		/// <summary>
		/// A GUID makes the folder name unique, so repeated or parallel runs do not share files.
		/// </summary>
		private readonly string dir = Path.Combine(Path.GetTempPath(), "engine-jobs-" + Guid.NewGuid().ToString("n"));

		[DllImport("libkernel32.so")]
		private static extern short GlobalAddAtom(string name);
		[DllImport("libkernel32.so")]
		private static extern IntPtr GlobalAlloc(uint flags, UIntPtr bytes);
		[DllImport("libkernel32.so")]
		private static extern IntPtr GlobalLock(IntPtr h);
		[DllImport("libkernel32.so")]
		private static extern bool GlobalUnlock(IntPtr h);
		[DllImport("libkernel32.so")]
		private static extern IntPtr GlobalFree(IntPtr h);
		[DllImport("libuser32.so")]
		private static extern int PostMessage(IntPtr hwnd, uint msg, IntPtr wParam, IntPtr lParam);

		public EngineJobsTests()
		{
			Directory.CreateDirectory(dir);
			new VetScan().Init();
			// Fails at once if the default engine cannot load, before any test depends on it.
			Assert.True(VetScan.Init_File_Scanner(VetScan.GetVetPath()));
		}

		public override void Dispose()
		{
			// Reloads the default engine, because the out-of-date test switches to a copy in the
			// temporary folder; the result is not checked here.
			VetScan.Init_File_Scanner(VetScan.GetVetPath());
			Directory.Delete(dir, true);
			base.Dispose();
		}

		private string Folder(string name, int files)
		{
			string folder = Path.Combine(dir, name);
			Directory.CreateDirectory(folder);
			for (int i = 0; i < files; i++)
				File.WriteAllText(Path.Combine(folder, "file" + i + ".txt"), "clean");
			return folder;
		}

		// The windows that open while Main decides the run mode of a GUI start, closed as they appear.
		private static string WindowsAtStart(bool reminderOff)
		{
			VetConf.typeVet_Options vo = VetConf.getVetOptions();
			// The reminder option is saved before DecideRunMode runs, so that start sees the value
			// being tested.
			vo.Report.bSuppressOutOfDate = reminderOff;
			VetConf.setVetOptions(vo);
			List<string> shown = new List<string>();
			Ui.Run(delegate()
			{
				using (Ui.CloseOwnedWindows(null, shown))
					Assert.Equal(VetScan.typeRunMode.RunGui, VetScan.DecideRunMode("", true));
			});
			// The joined text is empty only when no window opened during the start.
			return string.Join("", shown);
		}

		[Fact]
		public void OldDataOpensTheOutOfDateWarningAtStartUnlessTheReminderIsOff()
		{
			string engine = Folder("engine", 0);
			// Copies the signature file, but replaces its Date= line with an old date, so the
			// loaded data counts as out of date.
			File.WriteAllLines(Path.Combine(engine, "vetsig.dat"), File.ReadAllLines(Path.Combine(Ui.BinFolder, "vetsig.dat"))
				.Select(line => line.StartsWith("Date=") ? "Date=2000-01-01" : line));
			Assert.True(VetScan.Init_File_Scanner(engine));
			// Saved so the finally block can restore it, since WindowsAtStart saves its own value
			// to the options.
			bool reminderOff = VetConf.getVetOptions().Report.bSuppressOutOfDate;
			try
			{
				Assert.Contains(NetVetMessage.GetMessageText("IDS_OUT_OF_DATE_WARNING"), WindowsAtStart(false));
				Assert.Equal("", WindowsAtStart(true));
			}
			finally
			{
				VetConf.typeVet_Options vo = VetConf.getVetOptions();
				vo.Report.bSuppressOutOfDate = reminderOff;
				VetConf.setVetOptions(vo);
			}
		}

		// The shell extension connects to the progress window, then sends a path once the command line's
		// paths are done (src/AutoscanProgress.cs WndProc).
		[Fact]
		public void APathAddedByADdeClientIsScanned()
		{
			string first = Folder("first", 1), added = Folder("added", 2), log = Path.Combine(dir, "scan.log");
			// GMEM_MOVEABLE | GMEM_DDESHARE, as a DDE execute command must be passed in shared
			// global memory.
			IntPtr command = GlobalAlloc(0x2002, new UIntPtr(1000));
			// The command must end with a NUL; 1000 bytes holds it as long as the temporary path
			// is short.
			byte[] text = Encoding.ASCII.GetBytes("[scan(\"" + added + "\")]\0");
			Marshal.Copy(text, 0, GlobalLock(command), text.Length);
			GlobalUnlock(command);
			int maximum = 0;
			bool sent = false;
			Ui.Run(delegate()
			{
				// as RunProgressScan (src/AvApp.cs) starts the progress window
				AutoscanProgress progress = new AutoscanProgress();
				VetScan.CreateAutoscanProgressPathway(progress);
				progress.SetAutoScanJob(VetScan.ProcessCommandLine(" /Display=Progress \"/Log=" + log + "\" " + first));
				// WM_DDE_INITIATE, with the application atom in the low word of lParam and the
				// topic atom in the high word.
				PostMessage(progress.Handle, 0x3E0, IntPtr.Zero, new IntPtr((ushort)GlobalAddAtom("VET") | (ushort)GlobalAddAtom("System") << 16));
				Application.DoEvents();
				Stopwatch time = Stopwatch.StartNew();
				Timer client = new Timer();
				client.Interval = 100;
				client.Tick += delegate
				{
					Button exit = Ui.Find<Button>(progress, "cancelButton");
					// The last value read is kept; the assertion below expects it to match the two
					// files of the added folder.
					maximum = Ui.Find<ProgressBar>(progress, "progress").Maximum;
					if (!sent)
						sent = PostMessage(progress.Handle, 0x3E8, IntPtr.Zero, command) != 0;
					else if (exit.Text == NetVetMessage.GetMessageText("EXIT") || time.ElapsedMilliseconds > 30000)
						progress.CloseProgressDialog();
				};
				client.Start();
				Application.Run(progress);
				client.Dispose();
				VetScan.DestroyAutoscanProgressPathway();
			});
			GlobalFree(command);

			Assert.Equal(2, maximum);
			// 3 = 1 file from the command-line folder + 2 from the added one, so both were scanned
			// in one job.
			Assert.Contains("Scanned: 3 files, infected: 0, not accessible: 0", File.ReadAllLines(log));
		}

		// File > Stop, clicked while a scan of many files reports every file, ends it.
		[Fact]
		public void StopEndsALargeScanQuickly()
		{
			// 50 folders of 100 files each give 5000 files, enough to keep the scan running when
			// Stop is clicked.
			for (int i = 0; i < 50; i++)
				Folder("many" + i, 100);
			long stopped = -1;
			Ui.WithMainWindow(true, delegate(AvFrame frame)
			{
				FolderTree tree = frame.Browser.FolderTree;
				tree.SelectedNode = tree.Root.Nodes[0];
				// Walks the tree one path segment at a time; the path is split only on '/'.
				foreach (string name in dir.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
					Assert.True(tree.SelectChildFolder(name), name);
				tree.Focus();
				ReportBox report = Ui.Find<ReportBox>(frame);
				frame.Menu.MenuItems[0].MenuItems[0].PerformClick();
				Assert.True(Ui.WaitFor(() => report.Text.Contains(dir), 10000));

				Stopwatch time = Stopwatch.StartNew();
				// BeginInvoke queues the Stop click on the UI thread, so the stopwatch measures
				// only how long the scan takes to end.
				frame.BeginInvoke(new MethodInvoker(frame.Menu.MenuItems[0].MenuItems[1].PerformClick));
				Assert.True(Ui.WaitFor(() => !VetScan.IsScanning(), 30000));
				stopped = time.ElapsedMilliseconds;
				Assert.True(Ui.WaitFor(() => report.Text.Contains("Scan aborted by user"), 10000));
			});
			// Stopping must take no more than 3 s.
			Assert.InRange(stopped, 0, 3000);
		}

		[Fact]
		public void ToolsAutoDownloadStartsAutoDownOnAFreshInstall()
		{
			string oldHome = Environment.GetEnvironmentVariable("VETSCAN_HOME");
			string log = Path.Combine(dir, "autodown.txt");
			Ui.WithMainWindow(true, delegate(AvFrame frame)
			{
				MenuItem autoDownload = Menus.Item(frame, "&Tools", "&Automatic Download");
				Assert.True(autoDownload.Enabled);
				// the download tool writes its log in the engine's folder
				Environment.SetEnvironmentVariable("VETSCAN_HOME", dir);
				try
				{
					autoDownload.PerformClick();
					Assert.True(Ui.WaitFor(() => File.Exists(log) && File.ReadAllText(log).Contains("AutoDown.exe"), 10000));
				}
				finally
				{
					Environment.SetEnvironmentVariable("VETSCAN_HOME", oldHome);
				}
			});
		}
	}
}
