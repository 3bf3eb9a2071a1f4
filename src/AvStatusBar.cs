namespace VetGUI
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Resources;

	/// <summary>
	///   Status bar of the main frame.
	/// </summary>
	public class AvStatusBar : System.Windows.Forms.StatusBar
	{
		private const ushort		SBT_SUNKEN	= 0x0000;
		private const ushort		SBT_POPOUT	= 0x0200;
		
		private AvFrame avFrame;
		
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
			
		public AvStatusBar() {
			InitializeComponent();
		}

		/// <summary>
		///   Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Stops a handle being recreated on a control that has already been disposed.
		/// </summary>
		protected override void CreateHandle() {
			if ( !IsDisposed )
				base.CreateHandle();
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.Name = "StatusBar";

		}
		#endregion

		// Panels 1 and 2 are set to AutoSize None, so they keep their
		// fixed width whatever text is written to them.

		public void Initialize(AvFrame avFrame) {
			this.avFrame = avFrame;
			// Panels 1 and 2 must exist before this call, or the indexer throws.
			Panels[1].AutoSize = Panels[2].AutoSize = StatusBarPanelAutoSize.None;
			Panels[0].Text = NetVetMessage.GetMessageText("PRODUCT_NAME");
			Panels[1].Text = Panels[2].Text = "";
		}

		/// <summary>
		/// The status pathway is tied to the handle's lifetime: created here and removed in
		/// OnHandleDestroyed, so it never points at a destroyed handle.
		/// </summary>
		protected override void OnHandleCreated(EventArgs e) {
			base.OnHandleCreated(e);
			// Create AvStatusBar event to send status messages back.
			// Now at a central object location rather than placing
			// everything into windows message queues.
			VetScan.CreateStatusBarPathway(this);
		}

		protected override void OnHandleDestroyed(EventArgs e) {
			VetScan.DestroyStatusBarPathway();
			base.OnHandleDestroyed(e);
		}

		public void Write(string text, ushort panelNo, ushort win32Style) {
			// Messages that come before Initialize or during shutdown are dropped.
			if (avFrame == null || avFrame.IsShuttingDown)
				return;

			StatusBarPanelBorderStyle	panelBorder;


			// Any style other than sunken or popout shows the panel without a border.
			if (win32Style == SBT_SUNKEN)
				panelBorder = StatusBarPanelBorderStyle.Sunken ;
			else if (win32Style == SBT_POPOUT )
				panelBorder = StatusBarPanelBorderStyle.Raised ;
			else
				panelBorder = StatusBarPanelBorderStyle.None ;

			// A panel number out of range is ignored, so no exception is thrown.
			if (panelNo < Panels.Count) {
				StatusBarPanel panel = Panels[panelNo];
				panel.BorderStyle = panelBorder;
				panel.Text = text;
			}
		}
	}
}
