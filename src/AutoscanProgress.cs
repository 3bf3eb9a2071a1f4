/*
 * Runs the progress window for an automatic scan job: it shows status lines, a progress bar, an
 * infection alert and a log panel that can be opened and closed. Callers store pending text and
 * the progress value in shared fields under lock(this) through SetDialogText, which posts
 * WM_OUTPUTTEXT to the form. WndProc later copies those fields into the controls on the window's
 * own thread and clears them. The form also acts as a DDE server: it accepts an initiate for
 * "VET"/"System" and scan("path") execute commands that add paths to the job and signal a named
 * event that WaitForMorePaths waits on. SetAutoScanJob must run before the form loads, because
 * Load starts the job and Closing reads it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Summary description for AutoscanProgress.
	/// </summary>
	public class AutoscanProgress : System.Windows.Forms.Form
	{
		/// <summary>
		/// Passed to EnableMenuItem to gray out the system menu's Close item when the job does not
		/// allow cancellation.
		/// </summary>
		const uint MF_GRAYED = 0x00000001;
		const uint MF_ENABLED = 0x00000002;

		const uint SC_CLOSE = 0xf060;

		// The maximum length of a rich text box is 32K or 32201 depending on the build. The Win98
		// has a bug that makes it fail to append text beyond the maximum length, since this closely
		// matches the maximum number of chars we display per scan result, we cut off any more output
		// if this buffer reaches this length
		const uint MAX_LOG_WINDOW_SIZE = 32768;

		/// <summary>
		/// Posted with SB_BOTTOM to the log box to scroll it to its last line.
		/// </summary>
		const uint WM_VSCROLL = 0x0115;
		const uint SB_BOTTOM = 7;

		/// <summary>
		/// Cleared by the first AlertUser call and never set again; it chooses the summary text and
		/// whether ExitAfterScan closes the form.
		/// </summary>
		private bool bNoVirusesFound = true;
		/// <summary>
		/// Total shown as "n of m" and used as the progress maximum; it starts at MaxFiles or
		/// PathListCount and grows by one for each path added over DDE.
		/// </summary>
		private int  numScan = 0;
		/// <summary>
		/// Count of items reported so far; it can pass numScan, so every reader clamps it first.
		/// </summary>
		private int  position = 0;
		/// <summary>
		/// While true, SetDialogText posts nothing for log-only updates, so log text builds up in
		/// logWindowText until the panel is opened.
		/// </summary>
		private bool bLogHidden = true;
		/// <summary>
		/// Named auto-reset event created on a DDE initiate, set once per added path, and closed
		/// and zeroed when WaitForMorePaths times out.
		/// </summary>
		private IntPtr hPathAdded = IntPtr.Zero;
		/// <summary>
		/// When true, Closing lets the form close even if the job forbids cancellation.
		/// </summary>
		private bool bAllowExit = false;
		private bool bDisplayDialog = true;
		private bool bExitingAfterScan = false;

		// synchronize access to the display fields
		private string statusText1 = null;
		/// <summary>
		/// Pending label texts; WM_OUTPUTTEXT copies each non-null value to its label and then
		/// resets it to null.
		/// </summary>
		private string statusText2 = null;
		private string alertText = null;
		/// <summary>
		/// Log text not yet placed in the log box; null means nothing is waiting.
		/// </summary>
		private System.Text.StringBuilder logWindowText = null;
		/// <summary>
		/// Clamped progress value that the next WM_OUTPUTTEXT applies to the bar.
		/// </summary>
		private int scanPos = 0;

		/// <summary>
		/// True while a WM_OUTPUTTEXT is posted but not yet handled, so a burst of updates shares
		/// one message.
		/// </summary>
		private bool requestPending = false;
		/// <summary>
		/// Set by DisplaySummary; once true, opening the log scrolls to its end.
		/// </summary>
		private bool finished = false;
		private bool isWin98;

		private Button cancelButton;
		private ProgressBar progress;
		private Button showLogButton;
		private Label scanning;
		private Label file;
		private PictureBox alertIcon;
		private RichTextBox showLog;
		private Job job;
		private Label message;

		int heightHideLog;
		int heightShowLog;

		/// <summary>
		/// Global atoms carry the DDE application and topic names.
		/// </summary>
		[DllImport("kernel32.dll")]
        private static extern short GlobalAddAtom(string atomName); 

		[DllImport("kernel32.dll")]
        private static extern short GlobalGetAtomName( 
			short atom,
			StringBuilder buffer,
			int size); 

		/// <summary>
		/// Creates and signals the named event that links DDE path additions to WaitForMorePaths.
		/// </summary>
		[DllImport("kernel32.dll")] 
		private static extern IntPtr CreateEvent(
		  IntPtr lpEventAttributes,  // SD
		  bool bManualReset,         // reset type
		  bool bInitialState,        // initial state
		  string lpName              // object name
		);

		[DllImport("kernel32.dll")] 
		private static extern bool SetEvent(
		   IntPtr hEvent                              // handle to event object
		);

		[DllImport("kernel32.dll")]
		private static extern uint WaitForSingleObject(
			IntPtr hHandle, 
			uint dwMilliseconds
		);

		[DllImport("kernel32.dll")] 
		private static extern bool CloseHandle(
		    IntPtr hObject   // handle to object to close
		);

		[DllImport("kernel32.dll")]
		private static extern IntPtr GlobalLock(
			IntPtr hMem        // handle to global memory object
		);

		[DllImport("kernel32.dll")]
		private static extern bool GlobalUnlock(
			IntPtr hMem        // handle to global memory object
		);

        /// <summary>
        /// SendMessage acknowledges an initiate synchronously; the PostMessage overloads post acks,
        /// the private output message and the scroll request.
        /// </summary>
        [DllImport("user32.dll")]
		private static extern int SendMessage(
			IntPtr hWnd,
			uint Msg,
			IntPtr wParam,
			IntPtr lParam
		);

        [DllImport("user32.dll")]
		private static extern int PostMessage(
			IntPtr hWnd,
			uint Msg,
			IntPtr wParam,
			IntPtr lParam
		);

		[DllImport("user32.dll")]
		private static extern int PostMessage(
			IntPtr hwnd, 
			uint msg, 
			uint wParam, 
			uint lParam
		);

		// The ReuseDDEIParam function reuses a DDE lParam parameter associated 
		// with a previously posted message. 
		[DllImport("user32.dll")]
        private static extern IntPtr ReuseDDElParam( 
			IntPtr lParam,   // LPARAM (long) value of the posted message 
			uint msgIn,  // posted message identifier 
			uint msgOut, // message identifier to post 
			IntPtr uiLo,     // new low-order word 
			IntPtr uiHi);    // new high-order word 

		/// <summary>
		/// Builds the lParam for a negative execute acknowledgement.
		/// </summary>
		[DllImport("user32.dll")]
		private static extern IntPtr PackDDElParam(
			uint msg, 
			IntPtr uiLo, 
			IntPtr uiHi);

		// DDE client names or messages that a server is interested in
		// need to be in a special atom table because of DDE implementation
		// issues. This is a little trick programmed into this code with
		// the assumption that only netveg programmed with this exact
		// function call is the server.

		[DllImport("user32.dll")]
		private static extern IntPtr GetSystemMenu(
			IntPtr hWnd,
			bool revert
		);

		[DllImport("user32.dll")]
		private static extern bool EnableMenuItem(
			IntPtr hmenu,
			uint npos,
			uint wflags
		);

		
		// Message IDS copied from vscndde.h
		private const string szPathAddedEvent = "PathAddedSignal";
		/// <summary>
		/// Standard DDE message identifiers handled in WndProc.
		/// </summary>
		private const int    WM_DDE_INITIATE = 0x3E0;
		private const int    WM_DDE_TERMINATE = 0x3E1;
		private const int    WM_DDE_ADVISE = 0x3E2;
		private const int    WM_DDE_UNADVISE = 0x3E3;
		private const int    WM_DDE_ACK = 0x3E4;
		private const int    WM_DDE_DATA = 0x3E5;
		private const int    WM_DDE_REQUEST = 0x3E6;
		private const int    WM_DDE_POKE = 0x3E7;
		private const int    WM_DDE_EXECUTE = 0x3E8;
		/// <summary>
		/// Private message posted to this form to flush the pending display fields.
		/// </summary>
		private const int    WM_OUTPUTTEXT = (0x0800 + 10);	// buffer contains output text
		/// <summary>
		/// Private message that forces the form to close even when cancellation is not allowed.
		/// </summary>
		private const int	 WM_KILLVET = (0x0800 + 100);	// abort scan and close
		private const int    WAIT_OBJECT_0 = 0;

		private System.ComponentModel.Container components = null;

		public AutoscanProgress()
		{
			// Decides whether the log buffer and log box are capped at MAX_LOG_WINDOW_SIZE.
			isWin98 = VetConf.IsOSLikeWindows95( VetConf.GetWinId() );
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Closing += new CancelEventHandler(this.AutoscanProgress_Closing);

			// Default icon from an embedded resource; AlertUser replaces it with the warning icon.
			this.alertIcon.Image = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("VetGUI.Inoculan.ico"));

			this.scanning.Text = NetVetMessage.GetMessageText("IDS_SCANNING");
			this.showLog.Visible = false;
			// The designed height includes the log box. For example, a 400-pixel form with a
			// 200-pixel log box uses 200 pixels while the log is hidden.
			this.heightShowLog = this.Height;
			this.heightHideLog = this.heightShowLog - this.showLog.Height;
			this.showLogButton.Enabled = false;
			this.Height = this.heightHideLog;
			this.Disposed += new System.EventHandler(this.AutoscanProgress_Disposed);
		}

		/// <summary>
		/// Keeps visibility in line with bDisplayDialog, so the form stays hidden when the job's
		/// display level is not Progress.
		/// </summary>
		protected override void OnActivated(EventArgs e)
		{
			if (this.Visible != this.bDisplayDialog)
			{
				this.Visible = this.bDisplayDialog;
			}

			base.OnActivated (e);
		}

		/// <summary>
		/// Wraps the native job handle and sizes the bar. For example, with MaxFiles 0 and 3 paths,
		/// Maximum and numScan are both 3.
		/// </summary>
		public void SetAutoScanJob(IntPtr jobH)
		{
			this.job = new Job(jobH);

			this.bDisplayDialog = this.displayProgressDialog();
			if (job.MaxFiles > 0)
			{
				progress.Maximum = job.MaxFiles;
			}
			else
			{
				progress.Maximum = job.PathListCount;
			}
			numScan = progress.Maximum;
			progress.Value = 0;

			if (!job.bAllowCancellation)
			{
				this.cancelButton.Enabled = false;
				
				// Grays the system menu Close item; Closing also cancels any close attempt until
				// bAllowExit is set.
				IntPtr sysMenu = GetSystemMenu(this.Handle, false);
				if (sysMenu.ToInt32()!=0)
				{
					EnableMenuItem(sysMenu,
						AutoscanProgress.SC_CLOSE,
						AutoscanProgress.MF_GRAYED);
				}
			}
		}

		public bool displayProgressDialog()
		{
			return job.DisplayLevel == Job.typeDisplayOptions.Progress;
		}

		public void  OutputToLogDisplay(String Buffer)
		{
			SetDialogText(null, null, null, Buffer);
		}

		/// <summary>
		/// Returns whether the scan ended clean, and closes a hidden form in that case.
		/// </summary>
		public bool ExitAfterScan()
		{
			//exit after scan is complete under the following conditions:
			//no viruses were found AND you're not displaying a dialog
			if (this.bNoVirusesFound && !this.bDisplayDialog)
			{
				// set bExitingAfterScan so that we know not to abort the scan
				// at AutoscanProgress_Closing
				bExitingAfterScan = true;
				Close();	//no need to abort since scan is already over
			}

			return bNoVirusesFound;
		}

		/// <summary>
		/// A null log file name yields an empty second line; because "" is not null, it still
		/// replaces the file label.
		/// </summary>
		public void DisplaySummary(String logFilename)
		{
			string szSummary;

			if (this.bNoVirusesFound == true)
			{
				szSummary = NetVetMessage.GetMessageText("IDS_AUTO_DONE_NO_VIRUS");
			}
			else
			{
				szSummary = NetVetMessage.GetMessageText("IDS_AUTO_DONE");
			}

			String szLog;
			if (logFilename != null)
			{
				szLog = NetVetMessage.GetMessageText("LOG_WRITTEN_TO") + " " + logFilename;
			}
			else
			{
				szLog = "";
			}
			
			SetDialogText(szSummary, szLog, null, null);
			// Set after the summary is queued, so a log opened later scrolls to its end.
			finished = true;
		}

		/// <summary>
		/// Waits up to 1.5 s for a DDE path signal. On a timeout or any other result it closes the
		/// event, and the handle stays zero until another initiate creates it.
		/// </summary>
		public bool WaitForMorePaths() 
		{
			bool result;
			if (WAIT_OBJECT_0 == WaitForSingleObject(hPathAdded, 1500))
			{
				// waiting for event OK, scan more
				result = true;
			}
			else
			{
				result = false;
				CloseHandle(hPathAdded);
				hPathAdded = IntPtr.Zero;
				// waiting timedout; we stop now
			}
			return result;
		}

		/// <summary>
		/// When MaxFiles is set, each individual-file call advances the count. For example, with
		/// MaxFiles 10 an eleventh call still shows "10 of 10". Otherwise only calls for a path
		/// advance it, and a scan of all local disks never does.
		/// </summary>
		public void UpdateProgressMeter(string path, bool bIndividualFile)
		{
			if (job != null)
			{
				// Start from the current position, capped at numScan, so the all-local-disks branch,
				// which never advances it, still publishes a value.
				this.scanPos = this.position>numScan ? numScan : this.position;

				String szScanningStatus;
				if ((job.MaxFiles > 0) && (bIndividualFile != false))
				{
					this.position++;
					this.scanPos = this.position>numScan ? numScan : this.position;

					szScanningStatus = NetVetMessage.GetMessageText("SCANNING_FILE") + " " + this.scanPos + " " + NetVetMessage.GetMessageText("OF") + " " + numScan;
				}
				else if (job.bScanAllLocalDisks)
				{
					szScanningStatus = NetVetMessage.GetMessageText("SCANNING_ALL_LOCAL_HARD_DRIVES");
				}
				else
				{
					if (bIndividualFile == false)
					{
						this.position++;
					}
					this.scanPos = this.position>numScan ? numScan : this.position;

					if (job.bContextMenu)
					{
						szScanningStatus = NetVetMessage.GetMessageText("SCANNING_SELECTION") + " " + this.scanPos + " " + NetVetMessage.GetMessageText("OF") + " " + numScan;
					}
					else
					{
						szScanningStatus = NetVetMessage.GetMessageText("SCANNING_SELECTION") + " " + this.scanPos + " " + NetVetMessage.GetMessageText("OF") + " " + numScan;
					}
				}
				SetDialogText(szScanningStatus, path, null, null);
			}
		}

		/// <summary>
		/// Runs only on the first infection: it reveals a hidden form, beeps, swaps the icon and
		/// queues the infection message.
		/// </summary>
		public void AlertUser()
		{
			if (this.bNoVirusesFound == true)
			{
				this.bNoVirusesFound = false;
				if (!this.bDisplayDialog)
				{
					this.bDisplayDialog = true;
					this.Visible = true;
					this.WindowState = FormWindowState.Normal;
					this.ShowInTaskbar = true;
					this.BringToFront();
				}

				Beep.MessageBeep(Beep.MessageBeepType.Exclamation);
				this.alertIcon.Image = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("VetGUI.TrayInocWarning.ico"));
				SetDialogText(null, null, NetVetMessage.GetMessageText("IDS_INFECTION"), null);
			}
		}

		/// <summary>
		/// Setting bAllowExit first lets Closing pass even when the job forbids cancellation.
		/// </summary>
		public void CloseProgressDialog()
		{
			bAllowExit = true;
			Close();
		}

		/// <summary>
		/// Null arguments leave the matching pending field unchanged, so callers update only what
		/// they pass.
		/// </summary>
		void SetDialogText(string text1, string text2, string alert, string logtext)
		{
			if (this.Disposing == true)
			{
				return;
			}

			lock(this)
			{
				if (text1 != null)
				{
					statusText1 = text1;
				}
				if (text2 != null)
				{
					statusText2 = text2;
				}
				if (alert != null)
				{
					alertText = alert;
				}
				if (logtext != null)
				{
					if (logWindowText == null)
					{
						logWindowText = new System.Text.StringBuilder(logtext);
					}
					else if (isWin98 && (logWindowText.Length + logtext.Length) >= MAX_LOG_WINDOW_SIZE)
					{
						logWindowText = new System.Text.StringBuilder(logtext);		// flush buffer
					}
					else
					{
						logWindowText.Append(logtext);
					}
				}
			
				// Posts only if no request is pending, and not for a log-only update while the log
				// is hidden.
				if (requestPending == false && !(this.bLogHidden && text1 == null && text2 == null && alert == null))
				{
					int i;
					int pm;
					// Tries up to 20 posts, 100 ms apart. If all fail, requestPending stays false,
					// so the next call tries again.
					for (pm=0, i=0; pm==0 && i<20; i++)
					{
						pm = PostMessage(this.Handle, WM_OUTPUTTEXT, IntPtr.Zero, IntPtr.Zero);
						if (pm == 0)
						{
							System.Threading.Thread.Sleep(100);
						}
						else
						{
							requestPending = true;
						}
					}
				}
			}	// lock(this)
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void AutoscanProgress_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!this.job.bAllowCancellation && !bAllowExit)
			{
				e.Cancel = true;
				return;
			}

			// Skipped when ExitAfterScan closed the form. Otherwise it aborts the scan, tears down
			// the DDE pathway and waits up to 60 s for the scan to end.
			if (!bExitingAfterScan && VetScan.IsScanning())
			{
                VetScan.AbortScan(true);

				// ask to close event pathway if any
				VetScan.DestroyAutoscanProgressPathway();

				// wait until completion
				VetScan.WaitForScanCompletion(60000);
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AutoscanProgress));
			this.cancelButton = new System.Windows.Forms.Button();
			this.progress = new System.Windows.Forms.ProgressBar();
			this.showLogButton = new System.Windows.Forms.Button();
			this.scanning = new System.Windows.Forms.Label();
			this.file = new System.Windows.Forms.Label();
			this.alertIcon = new System.Windows.Forms.PictureBox();
			this.showLog = new System.Windows.Forms.RichTextBox();
			this.message = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cancelButton
			// 
			this.cancelButton.AccessibleDescription = ((string)(resources.GetObject("cancelButton.AccessibleDescription")));
			this.cancelButton.AccessibleName = ((string)(resources.GetObject("cancelButton.AccessibleName")));
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cancelButton.Anchor")));
			this.cancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cancelButton.BackgroundImage")));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cancelButton.Dock")));
			this.cancelButton.Enabled = ((bool)(resources.GetObject("cancelButton.Enabled")));
			this.cancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cancelButton.FlatStyle")));
			this.cancelButton.Font = ((System.Drawing.Font)(resources.GetObject("cancelButton.Font")));
			this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("cancelButton.Image")));
			this.cancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cancelButton.ImageAlign")));
			this.cancelButton.ImageIndex = ((int)(resources.GetObject("cancelButton.ImageIndex")));
			this.cancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cancelButton.ImeMode")));
			this.cancelButton.Location = ((System.Drawing.Point)(resources.GetObject("cancelButton.Location")));
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cancelButton.RightToLeft")));
			this.cancelButton.Size = ((System.Drawing.Size)(resources.GetObject("cancelButton.Size")));
			this.cancelButton.TabIndex = ((int)(resources.GetObject("cancelButton.TabIndex")));
			this.cancelButton.Text = resources.GetString("cancelButton.Text");
			this.cancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cancelButton.TextAlign")));
			this.cancelButton.Visible = ((bool)(resources.GetObject("cancelButton.Visible")));
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// progress
			// 
			this.progress.AccessibleDescription = ((string)(resources.GetObject("progress.AccessibleDescription")));
			this.progress.AccessibleName = ((string)(resources.GetObject("progress.AccessibleName")));
			this.progress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("progress.Anchor")));
			this.progress.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("progress.BackgroundImage")));
			this.progress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("progress.Dock")));
			this.progress.Enabled = ((bool)(resources.GetObject("progress.Enabled")));
			this.progress.Font = ((System.Drawing.Font)(resources.GetObject("progress.Font")));
			this.progress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("progress.ImeMode")));
			this.progress.Location = ((System.Drawing.Point)(resources.GetObject("progress.Location")));
			this.progress.Name = "progress";
			this.progress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("progress.RightToLeft")));
			this.progress.Size = ((System.Drawing.Size)(resources.GetObject("progress.Size")));
			this.progress.TabIndex = ((int)(resources.GetObject("progress.TabIndex")));
			this.progress.Text = resources.GetString("progress.Text");
			this.progress.Visible = ((bool)(resources.GetObject("progress.Visible")));
			// 
			// showLogButton
			// 
			this.showLogButton.AccessibleDescription = ((string)(resources.GetObject("showLogButton.AccessibleDescription")));
			this.showLogButton.AccessibleName = ((string)(resources.GetObject("showLogButton.AccessibleName")));
			this.showLogButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("showLogButton.Anchor")));
			this.showLogButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("showLogButton.BackgroundImage")));
			this.showLogButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("showLogButton.Dock")));
			this.showLogButton.Enabled = ((bool)(resources.GetObject("showLogButton.Enabled")));
			this.showLogButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("showLogButton.FlatStyle")));
			this.showLogButton.Font = ((System.Drawing.Font)(resources.GetObject("showLogButton.Font")));
			this.showLogButton.Image = ((System.Drawing.Image)(resources.GetObject("showLogButton.Image")));
			this.showLogButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("showLogButton.ImageAlign")));
			this.showLogButton.ImageIndex = ((int)(resources.GetObject("showLogButton.ImageIndex")));
			this.showLogButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("showLogButton.ImeMode")));
			this.showLogButton.Location = ((System.Drawing.Point)(resources.GetObject("showLogButton.Location")));
			this.showLogButton.Name = "showLogButton";
			this.showLogButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("showLogButton.RightToLeft")));
			this.showLogButton.Size = ((System.Drawing.Size)(resources.GetObject("showLogButton.Size")));
			this.showLogButton.TabIndex = ((int)(resources.GetObject("showLogButton.TabIndex")));
			this.showLogButton.Text = resources.GetString("showLogButton.Text");
			this.showLogButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("showLogButton.TextAlign")));
			this.showLogButton.Visible = ((bool)(resources.GetObject("showLogButton.Visible")));
			this.showLogButton.Click += new System.EventHandler(this.showLogButton_Click);
			// 
			// scanning
			// 
			this.scanning.AccessibleDescription = ((string)(resources.GetObject("scanning.AccessibleDescription")));
			this.scanning.AccessibleName = ((string)(resources.GetObject("scanning.AccessibleName")));
			this.scanning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scanning.Anchor")));
			this.scanning.AutoSize = ((bool)(resources.GetObject("scanning.AutoSize")));
			this.scanning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scanning.Dock")));
			this.scanning.Enabled = ((bool)(resources.GetObject("scanning.Enabled")));
			this.scanning.Font = ((System.Drawing.Font)(resources.GetObject("scanning.Font")));
			this.scanning.Image = ((System.Drawing.Image)(resources.GetObject("scanning.Image")));
			this.scanning.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanning.ImageAlign")));
			this.scanning.ImageIndex = ((int)(resources.GetObject("scanning.ImageIndex")));
			this.scanning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scanning.ImeMode")));
			this.scanning.Location = ((System.Drawing.Point)(resources.GetObject("scanning.Location")));
			this.scanning.Name = "scanning";
			this.scanning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scanning.RightToLeft")));
			this.scanning.Size = ((System.Drawing.Size)(resources.GetObject("scanning.Size")));
			this.scanning.TabIndex = ((int)(resources.GetObject("scanning.TabIndex")));
			this.scanning.Text = resources.GetString("scanning.Text");
			this.scanning.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanning.TextAlign")));
			this.scanning.Visible = ((bool)(resources.GetObject("scanning.Visible")));
			// 
			// file
			// 
			this.file.AccessibleDescription = ((string)(resources.GetObject("file.AccessibleDescription")));
			this.file.AccessibleName = ((string)(resources.GetObject("file.AccessibleName")));
			this.file.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("file.Anchor")));
			this.file.AutoSize = ((bool)(resources.GetObject("file.AutoSize")));
			this.file.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("file.Dock")));
			this.file.Enabled = ((bool)(resources.GetObject("file.Enabled")));
			this.file.Font = ((System.Drawing.Font)(resources.GetObject("file.Font")));
			this.file.Image = ((System.Drawing.Image)(resources.GetObject("file.Image")));
			this.file.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("file.ImageAlign")));
			this.file.ImageIndex = ((int)(resources.GetObject("file.ImageIndex")));
			this.file.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("file.ImeMode")));
			this.file.Location = ((System.Drawing.Point)(resources.GetObject("file.Location")));
			this.file.Name = "file";
			this.file.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("file.RightToLeft")));
			this.file.Size = ((System.Drawing.Size)(resources.GetObject("file.Size")));
			this.file.TabIndex = ((int)(resources.GetObject("file.TabIndex")));
			this.file.Text = resources.GetString("file.Text");
			this.file.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("file.TextAlign")));
			this.file.Visible = ((bool)(resources.GetObject("file.Visible")));
			// 
			// alertIcon
			// 
			this.alertIcon.AccessibleDescription = ((string)(resources.GetObject("alertIcon.AccessibleDescription")));
			this.alertIcon.AccessibleName = ((string)(resources.GetObject("alertIcon.AccessibleName")));
			this.alertIcon.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("alertIcon.Anchor")));
			this.alertIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("alertIcon.BackgroundImage")));
			this.alertIcon.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("alertIcon.Dock")));
			this.alertIcon.Enabled = ((bool)(resources.GetObject("alertIcon.Enabled")));
			this.alertIcon.Font = ((System.Drawing.Font)(resources.GetObject("alertIcon.Font")));
			this.alertIcon.Image = ((System.Drawing.Image)(resources.GetObject("alertIcon.Image")));
			this.alertIcon.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("alertIcon.ImeMode")));
			this.alertIcon.Location = ((System.Drawing.Point)(resources.GetObject("alertIcon.Location")));
			this.alertIcon.Name = "alertIcon";
			this.alertIcon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("alertIcon.RightToLeft")));
			this.alertIcon.Size = ((System.Drawing.Size)(resources.GetObject("alertIcon.Size")));
			this.alertIcon.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("alertIcon.SizeMode")));
			this.alertIcon.TabIndex = ((int)(resources.GetObject("alertIcon.TabIndex")));
			this.alertIcon.TabStop = false;
			this.alertIcon.Text = resources.GetString("alertIcon.Text");
			this.alertIcon.Visible = ((bool)(resources.GetObject("alertIcon.Visible")));
			// 
			// showLog
			// 
			this.showLog.AccessibleDescription = ((string)(resources.GetObject("showLog.AccessibleDescription")));
			this.showLog.AccessibleName = ((string)(resources.GetObject("showLog.AccessibleName")));
			this.showLog.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("showLog.Anchor")));
			this.showLog.AutoSize = ((bool)(resources.GetObject("showLog.AutoSize")));
			this.showLog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("showLog.BackgroundImage")));
			this.showLog.BulletIndent = ((int)(resources.GetObject("showLog.BulletIndent")));
			this.showLog.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("showLog.Dock")));
			this.showLog.Enabled = ((bool)(resources.GetObject("showLog.Enabled")));
			this.showLog.Font = ((System.Drawing.Font)(resources.GetObject("showLog.Font")));
			this.showLog.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("showLog.ImeMode")));
			this.showLog.Location = ((System.Drawing.Point)(resources.GetObject("showLog.Location")));
			this.showLog.MaxLength = ((int)(resources.GetObject("showLog.MaxLength")));
			this.showLog.Multiline = ((bool)(resources.GetObject("showLog.Multiline")));
			this.showLog.Name = "showLog";
			this.showLog.ReadOnly = true;
			this.showLog.RightMargin = ((int)(resources.GetObject("showLog.RightMargin")));
			this.showLog.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("showLog.RightToLeft")));
			this.showLog.ScrollBars = ((System.Windows.Forms.RichTextBoxScrollBars)(resources.GetObject("showLog.ScrollBars")));
			this.showLog.Size = ((System.Drawing.Size)(resources.GetObject("showLog.Size")));
			this.showLog.TabIndex = ((int)(resources.GetObject("showLog.TabIndex")));
			this.showLog.Text = resources.GetString("showLog.Text");
			this.showLog.Visible = ((bool)(resources.GetObject("showLog.Visible")));
			this.showLog.WordWrap = ((bool)(resources.GetObject("showLog.WordWrap")));
			this.showLog.ZoomFactor = ((System.Single)(resources.GetObject("showLog.ZoomFactor")));
			// 
			// message
			// 
			this.message.AccessibleDescription = ((string)(resources.GetObject("message.AccessibleDescription")));
			this.message.AccessibleName = ((string)(resources.GetObject("message.AccessibleName")));
			this.message.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("message.Anchor")));
			this.message.AutoSize = ((bool)(resources.GetObject("message.AutoSize")));
			this.message.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("message.Dock")));
			this.message.Enabled = ((bool)(resources.GetObject("message.Enabled")));
			this.message.Font = ((System.Drawing.Font)(resources.GetObject("message.Font")));
			this.message.Image = ((System.Drawing.Image)(resources.GetObject("message.Image")));
			this.message.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("message.ImageAlign")));
			this.message.ImageIndex = ((int)(resources.GetObject("message.ImageIndex")));
			this.message.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("message.ImeMode")));
			this.message.Location = ((System.Drawing.Point)(resources.GetObject("message.Location")));
			this.message.Name = "message";
			this.message.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("message.RightToLeft")));
			this.message.Size = ((System.Drawing.Size)(resources.GetObject("message.Size")));
			this.message.TabIndex = ((int)(resources.GetObject("message.TabIndex")));
			this.message.Text = resources.GetString("message.Text");
			this.message.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("message.TextAlign")));
			this.message.Visible = ((bool)(resources.GetObject("message.Visible")));
			// 
			// AutoscanProgress
			// 
			this.AcceptButton = this.cancelButton;
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.cancelButton;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.message);
			this.Controls.Add(this.showLog);
			this.Controls.Add(this.alertIcon);
			this.Controls.Add(this.file);
			this.Controls.Add(this.scanning);
			this.Controls.Add(this.showLogButton);
			this.Controls.Add(this.progress);
			this.Controls.Add(this.cancelButton);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "AutoscanProgress";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Load += new System.EventHandler(this.AutoscanProgress_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Opening the log moves all buffered text into the box under the lock, so no update can
		/// post it a second time.
		/// </summary>
		private void showLogButton_Click(object sender, System.EventArgs e)
		{
			if (this.bLogHidden)
			{
				// prevent other thread to write in log window when we change its content
				lock(this)
				{
					showLog.Visible = true;
					showLog.Focus();

					if (logWindowText  != null)
					{
						showLog.AppendText(logWindowText.ToString());
						logWindowText = null;
					}

					if (finished) 
					{
						// After the scan, places the caret so the last 15 lines show. For example,
						// 15 lines of 10 characters give nchar 150, and the start is the text
						// length minus 164, which also counts the 14 line breaks.
						int nchar = 0;

						// Ensure we go the end of file
						String [] lines = this.showLog.Lines;
						if (lines.Length > 15)
						{
							for(int i = lines.Length-15; i < lines.Length; i++)
							{
								nchar += lines[i].Length;
							}
							showLog.SelectionStart = (this.showLog.Text.Length) - nchar - 14;
							showLog.ScrollToCaret();
						}
						else
						{
							this.showLog.ScrollToCaret();
						}
						this.showLogButton.Focus();
					}

					showLogButton.Text = NetVetMessage.GetMessageText("IDS_HIDELOG");
					this.Height = this.heightShowLog;
					this.bLogHidden = false;
				}
			}
			else
			{
				showLogButton.Text = NetVetMessage.GetMessageText("IDS_SHOWLOG");
				this.Height = this.heightHideLog;
				showLog.Visible = false;
				this.bLogHidden = true;
			}
			
			this.Refresh();
		}

		private void AutoscanProgress_Load(object sender, EventArgs e)
		{
			// Needs job, so SetAutoScanJob must come before the form is shown.
			VetScan.BeginJob(job.Handle);
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			// The Cancel button closes only when cancellation is allowed or the scan has ended.
			if( (this.job.bAllowCancellation == true) || (this.bAllowExit == true) )
			{
				Close();
			}
		}

		//this function replaces Microsoft's LOWORD macro
		//it returns the low-order word of the data structure
		private short Loword (IntPtr lParam)
		{
			uint lw = (uint) lParam.ToInt32();
			return ((short) (lw & 0xFFFF));
		}

		//this function replaces Microsoft's HIWORD macro
		//it returns the high-order word of the data structure
		private short  Hiword (IntPtr lParam)
		{
			uint lw = (uint) lParam.ToInt32();
			return ((short) (lw >> 16));
		}

		//this function replaces Microsoft's MAKELPARAM macro
		//it combines two 16-bit words to make a 32-bit data
		//structure suitable for window messages
		private  IntPtr MAKELPARAM (short wLow, short wHigh)
		{
			// Casting through ushort stops a negative short from filling the high word with sign
			// bits; for example, wLow -1 becomes 0x0000FFFF.
			uint hw = (ushort) wHigh;
			uint lw = (ushort) wLow;
			uint lValue = (hw << 16) | lw;
			int temp = (int) lValue;
			return (new IntPtr(temp));
		}

		protected override void WndProc(ref Message message)
		{
			switch (message.Msg)
			{			
				// Answers only the "VET" application with the "System" topic. It acks with fresh
				// atoms and creates the path event.
				case WM_DDE_INITIATE:
				{
					StringBuilder szBufAtom=new StringBuilder(256);
					StringBuilder szBufTopic=new StringBuilder(256);
					GlobalGetAtomName(this.Loword(message.LParam), szBufAtom,szBufAtom.Capacity);
					if (szBufAtom.ToString() == "VET") 
					{
						GlobalGetAtomName(this.Hiword(message.LParam),szBufTopic,szBufTopic.Capacity);
						if (szBufTopic.ToString() == "System")
						{
							short sd1,sd2;
							sd1 = GlobalAddAtom("VET");
							sd2 = GlobalAddAtom("System");
							SendMessage(message.WParam,WM_DDE_ACK,this.Handle, MAKELPARAM(sd1,sd2));
							
							hPathAdded = CreateEvent((IntPtr)0, false, false, szPathAddedEvent);
						}
					}
				}
			break;

			case WM_DDE_EXECUTE:
			{
				string sz;
				// The command text is lowercased before matching, so the extracted path is
				// lowercase too.
				sz = Marshal.PtrToStringAnsi(GlobalLock(message.LParam));
				sz=sz.ToLower();
				if (VetScan.StringMatch(sz,"[scan(\"*\")]"))
				{
					// scan(" found remove it
					String path;
					// Takes the text between the first two quotes; for example, [scan("c:\temp")]
					// gives c:\temp. A missing closing quote runs to the end of the string.
					int pos = sz.IndexOf('\"');
					if (pos != -1)
					{
						pos++;
						int end = sz.IndexOf('\"',pos);
						if (end == -1)
						{
							end = sz.Length;
						} 
						path=sz.Substring(pos,end-pos);
					}
					else
					{
						path="";
					}

					GlobalUnlock(message.LParam);
					// Acks by reusing the execute lParam with low word 1 and the command memory as
					// the high word.
					PostMessage(message.WParam, WM_DDE_ACK, this.Handle,
						ReuseDDElParam(message.LParam,WM_DDE_EXECUTE, WM_DDE_ACK, new IntPtr(1), message.LParam));

					// An empty path or a missing job is acknowledged but adds nothing.
					if (path.Length != 0 && job != null)
					{
                        // the call creates temporary list of paths, handled before WM_DDE_TERMINATE
                        VetScan.AddPathToJob(job.Handle, path);
                        SetEvent(hPathAdded);

						// Grows the total so "n of m" and the bar include the new path, then makes
						// the form visible.
						numScan++;
						progress.Maximum = numScan;
						Show();
					}
				}
				else
				{
					GlobalUnlock(message.LParam);
					// Any other command is acked with low word 0.
					PostMessage(message.WParam, WM_DDE_ACK, this.Handle,
									PackDDElParam(WM_DDE_ACK,new IntPtr(0),message.LParam));
				}
			}
			break;

			case WM_DDE_TERMINATE:
			{
				// Answers a terminate by posting a terminate back to the client.
				PostMessage(message.WParam, WM_DDE_TERMINATE, this.Handle, IntPtr.Zero);
			}
			break;

			case WM_KILLVET:
			{
				if (job != null)
				{
					// Allowing cancellation first keeps Closing from cancelling this forced close.
					job.bAllowCancellation = true;
				}
				this.Close();
			}
			break;

			case WM_OUTPUTTEXT:		// lock(this) here because we change log window lines
			{
				lock(this)		
				{
					if (this.statusText1 != null)
					{
						this.scanning.Text = this.statusText1;
						this.statusText1 = null;
					}
					
					if (this.statusText2 != null)
					{
						this.file.Text = this.statusText2;
						this.statusText2 = null;
					}
					
					if (this.alertText != null)
					{
						this.message.Text = this.alertText;
						this.alertText = null;
					}
					if (logWindowText != null)
					{
						// While the log is hidden the text stays buffered; showLogButton_Click
						// adds it later.
						if (!this.bLogHidden)
						{
							// Add text
							String s = logWindowText.ToString();
							// On Win98 the box's content is replaced, not extended, when the total
							// would reach the cap.
							if (isWin98 && ((this.showLog.Text.Length + s.Length) >= MAX_LOG_WINDOW_SIZE) )
							{
								this.showLog.Text = s;		// flush buffer
							}
							else
							{
								this.showLog.AppendText(s);
							}

							//Scroll log window to the end
							this.showLog.ScrollToCaret();

							//To erase the side effects of scrolling the cursor we enable auto-scrolling
							//Win8.1 loses the scrolling bar (fixed in Win10) and the cursor (not fixed)
							//Mouse clicks also interfere with the auto-scrolling

							if (!this.showLog.Focused && this.WindowState != FormWindowState.Minimized)
							{
								// Skipped while the box has focus or the form is minimized, which
								// leaves the user's scroll position alone.
								PostMessage(this.showLog.Handle, WM_VSCROLL, SB_BOTTOM, 0);
							}

							logWindowText = null;
						}
						
						// The log button stays disabled until some log text has arrived.
						if ((!this.showLogButton.Enabled))
						{
							this.showLogButton.Enabled = true;
						}
					}

					// scanPos never exceeds numScan, which matches the bar's Maximum.
					if (this.progress.Value != this.scanPos)
					{
						this.progress.Value = this.scanPos;
					}
					this.requestPending = false;

				}	// end lock(this)

				// Once scanning stops, Cancel becomes Exit and the form may close.
				if (!VetScan.IsScanning())
				{
					this.cancelButton.Text = NetVetMessage.GetMessageText("EXIT");
					this.cancelButton.Enabled = true;
					this.bAllowExit = true;
				}
			}
			break;

			default: // ignore other common messages
				break;
			}

			// Pass the message down to the default window procedure
			base.WndProc(ref message); 
		}	// WndProc()

		/// <summary>
		/// Tears down the DDE event pathway whenever the form is disposed, by any close path.
		/// </summary>
		private void AutoscanProgress_Disposed(object sender, System.EventArgs e)
		{
			VetScan.DestroyAutoscanProgressPathway();
		}
	}
}
