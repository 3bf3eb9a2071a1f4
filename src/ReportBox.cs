namespace VetGUI
{
	using System;
	using System.ComponentModel;
	using System.Text;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Implements a RichTextBox with full pipe connectivity for reports.
	/// </summary>
	public class ReportBox : RichTextBox
	{
		[DllImport("user32.dll")]
		private static extern int PostMessage(IntPtr hwnd, uint msg, uint wParam, uint lParam);

		private const uint WM_VSCROLL = 277;
		private const uint SB_BOTTOM = 7;

		private System.ComponentModel.Container components = null;
		private AvFrame avFrame;
		private StringBuilder shortTermBuffer = null;
		private bool allowScan;
		private bool isWin98;

		public ReportBox()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}

			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.Name = "ReportBox";
		}

		/// <summary>
		/// Initializes the report box.
		/// </summary>
		/// <param name="avFrame">Pointer to the main GUI frame.</param>
		/// <param name="allowScan">If our .dat file exists, allow the scan.</param>
		public void Initialize(AvFrame avFrame, bool allowScan)
		{
			this.avFrame = avFrame;
			this.allowScan = allowScan;
			isWin98 = VetConf.IsOSLikeWindows95(VetConf.GetWinId());
		}

		/// <summary>
		/// Once the handle has been created, initialize the reporting pathway.
		/// </summary>
		/// <param name="e">Event data.</param>
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);

			if (allowScan == false)
			{
				this.Write(NetVetMessage.GetMessageText("ZERO_DAT_FILE"));
			}

			// The pathway is linked only after the missing-definition warning, so that warning is
			// the first line shown.
			VetScan.CreateReportPathway(this);
		}

		/// <summary>
		/// Upon destructing the handle, also destruct the reporting pathway.
		/// </summary>
		/// <param name="e">Event data.</param>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			// Unlinked before the base call so the engine stops writing before the window goes
			// away.
			VetScan.DestroyReportPathway();
			base.OnHandleDestroyed(e);
		}

		/// <summary>
		/// Overrides base method of creating handle: prohibits if disposed.
		/// </summary>
		protected override void CreateHandle()
		{
			if (this.IsDisposed == false)
			{
				base.CreateHandle();
			}
		}

		/// <summary>
		/// Activates the window and gives the text box focus.
		/// </summary>
		public void Activate()
		{
			if (avFrame != null)
			{
				avFrame.ActiveControl = this;
			}
		}

		/// <summary>
		/// Writes a specified text to the report box widget.
		/// </summary>
		/// <param name="text">Text to write.</param>
		public void Write(string text)
		{
			if (avFrame == null)
			{
				return;
			}

			if (avFrame.IsShuttingDown)
			{
				return;
			}

			// Reading Handle creates it if absent, unless the control is disposed, since
			// CreateHandle is skipped then.
			if (this.Handle == (IntPtr)0)
			{
				return;
			}

			// Text arriving while DoEvents below is pumping messages re-enters Write and is
			// appended to the buffer instead of being drawn out of order; that text is only added
			// to the buffer and is not itself written out here.
			if (shortTermBuffer == null)
			{
				shortTermBuffer = new StringBuilder(text);

				// Prevent OS from hanging
				Application.DoEvents();

				// Necessary to prevent 16-bit-limit-overrun crash.
				string toWrite = shortTermBuffer.ToString();
				if (isWin98 == true)
				{
					// The Windows 95-family edit limit is 32768 characters, so with 32000
					// characters shown and an 800-character chunk arriving, the box is emptied
					// before appending.
					if (this.Text.Length + toWrite.Length >= 32768)
					{
						this.Text = "";
					}
				}

				AppendText(toWrite);
				ScrollToCaret();
				if (this.Focused == false && avFrame.WindowState != FormWindowState.Minimized)
				{
					// Posted rather than sent, so the scroll to the bottom runs after the pending
					// repaint when the box lacks focus and the frame is visible.
					PostMessage(this.Handle, WM_VSCROLL, SB_BOTTOM, 0);
				}

				// Write an empty buffer back so that placeholder
				// is prepared for the next time this code runs.
				shortTermBuffer = null;
			}
			else
			{
				shortTermBuffer.Append(text);
			}
		}

		/// <summary>
		/// Cleans out the text box.
		/// </summary>
		public void Clean()
		{
			Text = "";
		}
	}

}
