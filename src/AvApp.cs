using System;
using System.Windows.Forms;
using System.Threading;

namespace VetGUI
{
	/// <summary>
	/// Top level application startup module.
	///
	/// This code mainly decides whether we will start the program in one of the following ways:
	/// - Normal GUI program
	/// - GUI program without scan preferences dialog (because we came from autoscan)
	/// - A window to monitor the progress of background scanning
	/// - Background scan with no GUI
	/// </summary>
	public class AvApp
	{
		/// <summary>
		/// Windows Forms dialogs and controls need a single-threaded apartment.
		/// </summary>
		[STAThread]
		static int Main()
		{
			// Registered first so that exceptions on the UI thread in any run mode reach the user
			// dialog.
			Application.ThreadException += new ThreadExceptionEventHandler(LastDitchExceptionHandler);

			bool inject = true;
			new VetGUI.VetScan().Init();
			string vetpath = VetGUI.VetScan.GetVetPath();
			if (vetpath == null)
			{
				return 0;
			}
			if (!VetGUI.VetScan.Init_File_Scanner(vetpath))
			{
				// Only reached when the scanner fails to start. Any outdated state other than a
				// zero DAT file ends the program with exit code 0; a zero DAT file continues with
				// inject turned off.
				VetGUI.VetScan.typeOOD result = VetGUI.VetScan.ExamineUpdate();
				if (result != VetGUI.VetScan.typeOOD.OOD_NONE)
				{
					inject = false;
					if (result != VetGUI.VetScan.typeOOD.OOD_ZERO_DAT)
					{
						return 0;
					}
				}
			}

			// The finally block runs on every exit from here on, including the early return when
			// the version check fails, but not on the early returns above.
			try
			{
				if (VetGUI.VetScan.IsVersionOk())
				{
					// Get the command line with the program path removed.
					string cmdLine = Environment.CommandLine;
					int itemEndsAt;
					// A quoted path ends at a quote followed by a space. An unquoted path ends at
					// the first space. If no separator is found, there are no arguments.
					if (cmdLine[0] == '"')
					{
						// Path is in quotes.  Find end of quote.
						itemEndsAt = cmdLine.IndexOf("\" ", 1);
					}
					else
					{
						itemEndsAt = cmdLine.IndexOf(' ');
					}
					if (itemEndsAt != -1)
					{
						// For a quoted path this skips the closing quote, so the remainder begins
						// with the separating space.
						if (cmdLine[itemEndsAt] == '\"')
						{
							itemEndsAt++;
						}
						cmdLine = cmdLine.Substring(itemEndsAt);
					}
					else
					{
						cmdLine = "";
					}

					switch (VetGUI.VetScan.DecideRunMode(cmdLine, inject))
					{
						case VetGUI.VetScan.typeRunMode.RunProgress:
							RunProgressScan(cmdLine);
							break;
						case VetGUI.VetScan.typeRunMode.RunInvisible:
							RunInvisibleScan(cmdLine);
							break;
						case VetGUI.VetScan.typeRunMode.RunGui:
							RunGuiScan(cmdLine, true);
							break;
						case VetGUI.VetScan.typeRunMode.RunGuiScanOff:
							RunGuiScan(cmdLine, false);
							break;
						case VetGUI.VetScan.typeRunMode.RunExit:
							// Sets the no-access return code, then only writes the zero DAT
							// message to the log file.
							VetGUI.VetScan.AddToReturnCode(VetGUI.VetScan.typeRC.VRC_NO_ACCESS);
							IntPtr job;
							if (cmdLine.Length > 0 && cmdLine[0] != '\0')
							{
								// Have a command line that describes what to scan - so parse it.
								job = VetGUI.VetScan.ProcessCommandLine(cmdLine);
							}
							else
							{
								job = VetGUI.VetScan.CreateJobFromOptions(VetGUI.VetConf.GetVetOptions(0));
							}
							Job vetJob = new Job(job);
							vetJob.bWriteLog = true;
							if (VetGUI.VetScan.OpenLogFile(job))
							{
								string msg = "\r\n" + VetGUI.NetVetMessage.GetMessageText("IDS_ZERO_DAT_FILE");
								VetGUI.VetScan.OutputToLogfile(vetJob.hLogFile, msg);

								// Opens the log by its file handle only to close it. This releases
								// the handle once the message has been written.
								System.IO.FileStream ll = new System.IO.FileStream(vetJob.hLogFile,
									System.IO.FileAccess.Write);
								ll.Close();
							}
							VetGUI.VetScan.DeleteJob(job);
							break;
					}
				}

				VetGUI.VetScan.FreeVetScan();
				VetGUI.VetScan.Shutdown_File_Scanner();
				VetGUI.VetScan.FreeVetPath();

				return VetGUI.VetScan.GetReturnCode();
			}
			finally
			{
				// re-enable Auto-Protect to handle messages
				VetGUI.VetDriverIF.EnableResidentProtection();
			}
		}

		static void RunInvisibleScan(string lpCmdLine)
		{
			IntPtr job = VetGUI.VetScan.ProcessCommandLine(lpCmdLine);
			VetGUI.VetScan.BeginJob(job);
		}

		static void RunProgressScan(string lpCmdLine)
		{
			//init the progress dialog setup
			AutoscanProgress ap = new AutoscanProgress();
			VetGUI.VetScan.CreateAutoscanProgressPathway(ap);
			IntPtr job = VetGUI.VetScan.ProcessCommandLine(lpCmdLine);
			ap.SetAutoScanJob(job);
			if (ap.displayProgressDialog() == false)
			{
				// When the dialog is not wanted, the form still runs its message loop, but
				// minimized and without a taskbar button.
				ap.ShowInTaskbar = false;
				ap.WindowState = FormWindowState.Minimized;
			}

			System.Windows.Forms.Application.Run(ap);
			VetGUI.VetScan.DestroyAutoscanProgressPathway();
		}

		static void RunGuiScan(string lpCmdLine, bool bAllowScan)
		{
			new VetGUI.Splash();
			// Lets the splash screen paint before the main frame is built.
			System.Windows.Forms.Application.DoEvents();

			System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
			System.Diagnostics.ProcessStartInfo win = currentProcess.StartInfo;
			System.Windows.Forms.Application.Run(new AvFrame(bAllowScan, lpCmdLine, win.WindowStyle));
		}

		/// <summary>
		/// The one place we're for sure going to detect a crash is before exit, when .net is firing what it understands
		/// to be Win32 messages at the unhandled exception trapper.
		/// We use this function to display a dialog warning the user of the problem.
		/// </summary>
		static private void LastDitchExceptionHandler(object sender, ThreadExceptionEventArgs args)
		{
			string AppName = NetVetMessage.GetMessageText("PRODUCT_NAME");
			string pText = NetVetMessage.GetMessageText("UNEXPECTED_ERROR") + " " + args.Exception.Message;
			if (AvRegistry.WantDiagnostics() == true)
				pText += "\n\n" + args.Exception.GetType().ToString() + "\n" + args.Exception.StackTrace;
			DialogResult result = MessageBox.Show(null as IWin32Window, pText, AppName, MessageBoxButtons.YesNo,
				MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			// Yes ends the application. No lets it carry on after the error.
			if (result == DialogResult.Yes)
			{
				Application.Exit();
			}
		}
	}
}
