/*
 * Shows four real-time option panes on tabs and tracks in prevIndex the tab whose pane was last
 * verified. Each tab change checks the pane being left and, if that check fails, selects its tab
 * again. OK checks the shown pane, commits the panes that were created, and passes the options
 * read before and after the commit to UpdateSystem. It then compares which monitors are loaded
 * with the saved enable flags to set rc, which ShowOptions returns once the modal dialog ends.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Tabbed dialog for the real-time (on-access) monitors. Each tab page holds one option pane,
	/// and a pane is verified before the user can leave its tab. OK commits every pane, applies
	/// the options and reports whether a restart is needed for a monitor to start or stop.
	/// </summary>
	public class RealTimeProtection : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage enabling;
		private System.Windows.Forms.TabPage floppyBootSector;
		private System.Windows.Forms.TabPage fileMonitoring;
		private System.Windows.Forms.TabPage fileVirusActions;
		private System.Windows.Forms.Button helpButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button okButton;
		private OP_RealTimeProtection oP_RealTimeProtection1;
		private OP_RTFDBSP oP_RTFDBSP1;
		private OP_RealTimeFileMonitor oP_RealTimeFileMonitor1;
		private OP_RealTimeFileInfectionActions oP_RealTimeFileInfectionActions1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Index of the tab the user is on; it changes only after that tab's pane passes
		/// verifyInteractive.
		/// </summary>
		private int prevIndex = 0;
		/// <summary>
		/// Written only by OK; ShowOptions reads it after ShowDialog returns.
		/// </summary>
		private OptionsRC rc = OptionsRC.CONFIG_COMPLETE_SILENTLY;

		public RealTimeProtection()
		{
			InitializeComponent();

			tabControl1.SelectedTab = enabling;
			prevIndex = tabControl1.TabPages.IndexOf(enabling);
			// The handler is attached after the first tab is selected, so the selection made
			// during setup triggers no check.
			tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
		}

		/// <summary>
		/// Shows the dialog. Only OK sets the result, so Cancel or closing the window returns
		/// CONFIG_COMPLETE_SILENTLY.
		/// </summary>
		public OptionsRC ShowOptions(IWin32Window owner)
		{
			// Reset so a second showing of the same dialog does not return the previous OK result.
			rc = OptionsRC.CONFIG_COMPLETE_SILENTLY;
			ShowDialog(owner);
			return rc;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.enabling = new System.Windows.Forms.TabPage();
			this.oP_RealTimeProtection1 = new VetGUI.OP_RealTimeProtection();
			this.floppyBootSector = new System.Windows.Forms.TabPage();
			this.oP_RTFDBSP1 = new VetGUI.OP_RTFDBSP();
			this.fileMonitoring = new System.Windows.Forms.TabPage();
			this.oP_RealTimeFileMonitor1 = new VetGUI.OP_RealTimeFileMonitor();
			this.fileVirusActions = new System.Windows.Forms.TabPage();
			this.oP_RealTimeFileInfectionActions1 = new VetGUI.OP_RealTimeFileInfectionActions();
			this.helpButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.enabling.SuspendLayout();
			this.floppyBootSector.SuspendLayout();
			this.fileMonitoring.SuspendLayout();
			this.fileVirusActions.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.enabling);
			this.tabControl1.Controls.Add(this.floppyBootSector);
			this.tabControl1.Controls.Add(this.fileMonitoring);
			this.tabControl1.Controls.Add(this.fileVirusActions);
			this.tabControl1.Location = new System.Drawing.Point(8, 8);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(440, 362);
			this.tabControl1.TabIndex = 0;
			// 
			// enabling
			// 
			this.enabling.Controls.Add(this.oP_RealTimeProtection1);
			this.enabling.Location = new System.Drawing.Point(4, 22);
			this.enabling.Name = "enabling";
			this.enabling.Size = new System.Drawing.Size(432, 336);
			this.enabling.TabIndex = 0;
			this.enabling.Text = "Enabling";
			// 
			// oP_RealTimeProtection1
			// 
			this.oP_RealTimeProtection1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.oP_RealTimeProtection1.Location = new System.Drawing.Point(0, 0);
			this.oP_RealTimeProtection1.Name = "oP_RealTimeProtection1";
			this.oP_RealTimeProtection1.Size = new System.Drawing.Size(432, 336);
			this.oP_RealTimeProtection1.TabIndex = 0;
			// 
			// floppyBootSector
			// 
			this.floppyBootSector.Controls.Add(this.oP_RTFDBSP1);
			this.floppyBootSector.Location = new System.Drawing.Point(4, 22);
			this.floppyBootSector.Name = "floppyBootSector";
			this.floppyBootSector.Size = new System.Drawing.Size(432, 336);
			this.floppyBootSector.TabIndex = 1;
			this.floppyBootSector.Text = "Floppy Boot Sector";
			// 
			// oP_RTFDBSP1
			// 
			this.oP_RTFDBSP1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.oP_RTFDBSP1.Location = new System.Drawing.Point(0, 0);
			this.oP_RTFDBSP1.Name = "oP_RTFDBSP1";
			this.oP_RTFDBSP1.Size = new System.Drawing.Size(432, 336);
			this.oP_RTFDBSP1.TabIndex = 0;
			// 
			// fileMonitoring
			// 
			this.fileMonitoring.Controls.Add(this.oP_RealTimeFileMonitor1);
			this.fileMonitoring.Location = new System.Drawing.Point(4, 22);
			this.fileMonitoring.Name = "fileMonitoring";
			this.fileMonitoring.Size = new System.Drawing.Size(432, 336);
			this.fileMonitoring.TabIndex = 2;
			this.fileMonitoring.Text = "File Monitoring";
			// 
			// oP_RealTimeFileMonitor1
			// 
			this.oP_RealTimeFileMonitor1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.oP_RealTimeFileMonitor1.Location = new System.Drawing.Point(0, 0);
			this.oP_RealTimeFileMonitor1.Name = "oP_RealTimeFileMonitor1";
			this.oP_RealTimeFileMonitor1.Size = new System.Drawing.Size(432, 336);
			this.oP_RealTimeFileMonitor1.TabIndex = 0;
			// 
			// fileVirusActions
			// 
			this.fileVirusActions.Controls.Add(this.oP_RealTimeFileInfectionActions1);
			this.fileVirusActions.Location = new System.Drawing.Point(4, 22);
			this.fileVirusActions.Name = "fileVirusActions";
			this.fileVirusActions.Size = new System.Drawing.Size(432, 336);
			this.fileVirusActions.TabIndex = 3;
			this.fileVirusActions.Text = "File Virus Actions";
			// 
			// oP_RealTimeFileInfectionActions1
			// 
			this.oP_RealTimeFileInfectionActions1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.oP_RealTimeFileInfectionActions1.Location = new System.Drawing.Point(0, 0);
			this.oP_RealTimeFileInfectionActions1.Name = "oP_RealTimeFileInfectionActions1";
			this.oP_RealTimeFileInfectionActions1.Size = new System.Drawing.Size(432, 336);
			this.oP_RealTimeFileInfectionActions1.TabIndex = 0;
			// 
			// helpButton
			// 
			this.helpButton.Location = new System.Drawing.Point(373, 378);
			this.helpButton.Name = "helpButton";
			this.helpButton.Size = new System.Drawing.Size(75, 23);
			this.helpButton.TabIndex = 3;
			this.helpButton.Text = "&Help";
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(292, 378);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "Cancel";
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(211, 378);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 1;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// RealTimeProtection
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(456, 409);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RealTimeProtection";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Real-time Protection";
			this.tabControl1.ResumeLayout(false);
			this.enabling.ResumeLayout(false);
			this.floppyBootSector.ResumeLayout(false);
			this.fileMonitoring.ResumeLayout(false);
			this.fileVirusActions.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void helpButton_Click(object sender, System.EventArgs e)
		{
			// Help opens a topic only for a pane that implements IFocusedHelp; for any other pane
			// the button does nothing.
			Control activeControl = tabControl1.SelectedTab.Controls[0];
			if (activeControl is IFocusedHelp)
			{
				NetVetHelp.ShowHelp(this, ((IFocusedHelp)activeControl).HelpTopic);
			}
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Only the shown pane needs checking here, since every other tab was checked when the
			// user left it.
			IOptionPane pane = getPane(prevIndex);
			if( !pane.verifyInteractive() )
			{
				return;
			}

			// Read before the panes commit and passed to UpdateSystem as the earlier set, with the
			// set read after the commit as the current one.
			IntPtr pInitOpts = VetConf.GetAllOptions(0);
			// A pane reads the stored options only when its tab is first shown (created), so a pane
			// never shown still holds its designer values and is not committed.
			for (int index = 0; index < tabControl1.TabPages.Count; index++)
			{
				if (((Control)getPane(index)).Created)
					getPane(index).commitChanges();
			}
			IntPtr pCurOpts = VetConf.GetAllOptions(0);
			VetConf.UpdateSystem(pCurOpts, pInitOpts, false, 0);

			bool fileMonitorRunning = VetDriverIF.isMonitorLoaded(VetDriverIF.typeMonitor.FILE_MONITOR);
			bool floppyMonitorRunning = VetDriverIF.isMonitorLoaded(VetDriverIF.typeMonitor.FLOPPY_MONITOR);
			VetScan.ISafeState currentEmailState = VetScan.ISafeState.ISafeState_Enabled;
			bool outlookMonitorRunning = VetScan.getStatusISafeIfClient(ref currentEmailState);

			VetConf.typeResident_Options residentOptions = VetConf.getResidentOptions();
			// A restart is asked for when any loaded state differs from its saved flag; for
			// example, a loaded file monitor with bEnableFileMonitor now false gives
			// CONFIG_PROMPT_RESTART.
			bool needRestart = fileMonitorRunning != residentOptions.bEnableFileMonitor
				|| floppyMonitorRunning != residentOptions.bEnableFDDMonitor
				|| outlookMonitorRunning != residentOptions.bEnableEMailMonitor;
			// getResidentOptions made a managed copy of the exclusion list.
			if (residentOptions.ConditionList != IntPtr.Zero)
				System.Runtime.InteropServices.Marshal.FreeHGlobal(residentOptions.ConditionList);

			if (needRestart)
				rc = OptionsRC.CONFIG_PROMPT_RESTART;
			else
				rc = OptionsRC.CONFIG_COMPLETE_SILENTLY;
			// Setting DialogResult closes the modal dialog; a failed check earlier returns without
			// it, so the dialog stays open.
			this.DialogResult = DialogResult.OK;
		}

		private IOptionPane getPane(int index)
		{
			// Returns the tab's first control as its pane, or null when the tab holds no control.
			TabPage tabPg = tabControl1.TabPages[index];
			foreach( IOptionPane child in tabPg.Controls )
			{
				return child;
			}
			return null;
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int newIndex = tabControl1.SelectedIndex;
			if( newIndex != prevIndex)
			{
				IOptionPane pane = getPane(prevIndex);
				if (!pane.verifyInteractive())
				{
					// Selecting the old tab raises this event again, but then newIndex equals
					// prevIndex, so the pane is not checked twice.
					tabControl1.SelectedIndex = prevIndex;
					return;
				}
				prevIndex = newIndex;
			}
		}
	}
}
