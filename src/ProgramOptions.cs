/*
 * A modal dialog that shows one option pane per tab and will not let the user leave a tab until
 * that tab's pane passes verifyInteractive. The memory scan tab is removed when
 * VetConf.IsOSLikeWindowsNT is true for the current id. prevIndex records the tab whose pane must
 * validate next. OK commits every pane that has been created, and if any reports a change it asks
 * whether to apply the result through VetConf.UpdateSystem.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VetGUI
{
	public class ProgramOptions : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage scanOptions;
		private System.Windows.Forms.TabPage fileTypes;
		private System.Windows.Forms.TabPage reporting;
		private System.Windows.Forms.TabPage cleaningOptions;
		private System.Windows.Forms.TabPage bootSectors;
        private System.Windows.Forms.TabPage autoDownload;
		private System.Windows.Forms.TabPage scheduledScan;
		private System.Windows.Forms.Button helpButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button okButton;
		private OP_ScheduledScan oP_ScheduledScan1;
		private OP_ScanningOptions oP_ScanningOptions1;
		private OP_ScanFileTypes oP_ScanFileTypes1;
		private OP_ReportingOptions oP_ReportingOptions1;
		private OP_CleaningOptions oP_CleaningOptions1;
		private OP_BootSectorScanning oP_BootSectorScanning1;
        private OP_AutoDownloadProxy oP_AutoDownloadProxy1;
        private TabPage memoryScan;
        private OP_MemoryScan oP_MemoryScan1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Position in the current TabPages collection, not in designer order, because the memory
        /// scan page may already have been removed.
        /// </summary>
        int prevIndex = 0;
        
		public ProgramOptions()
		{
			InitializeComponent();

			if (VetConf.IsOSLikeWindowsNT(VetConf.GetWinId()))
			{
				// The page is removed before prevIndex is computed, so later indices refer only to
				// the remaining tabs.
				tabControl1.TabPages.Remove(memoryScan);
			}
			tabControl1.SelectedTab = scanOptions;
			prevIndex = tabControl1.TabPages.IndexOf(scanOptions);
			// The handler is attached after the initial selection, so that selection runs no
			// validation.
			tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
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

		#region Code genrated by Windows Form Designer
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramOptions));
        	this.tabControl1 = new System.Windows.Forms.TabControl();
        	this.scanOptions = new System.Windows.Forms.TabPage();
        	this.oP_ScanningOptions1 = new VetGUI.OP_ScanningOptions();
        	this.fileTypes = new System.Windows.Forms.TabPage();
        	this.oP_ScanFileTypes1 = new VetGUI.OP_ScanFileTypes();
        	this.reporting = new System.Windows.Forms.TabPage();
        	this.oP_ReportingOptions1 = new VetGUI.OP_ReportingOptions();
        	this.cleaningOptions = new System.Windows.Forms.TabPage();
        	this.oP_CleaningOptions1 = new VetGUI.OP_CleaningOptions();
        	this.bootSectors = new System.Windows.Forms.TabPage();
        	this.oP_BootSectorScanning1 = new VetGUI.OP_BootSectorScanning();
        	this.memoryScan = new System.Windows.Forms.TabPage();
        	this.oP_MemoryScan1 = new VetGUI.OP_MemoryScan();
        	this.autoDownload = new System.Windows.Forms.TabPage();
        	this.oP_AutoDownloadProxy1 = new VetGUI.OP_AutoDownloadProxy();
        	this.scheduledScan = new System.Windows.Forms.TabPage();
        	this.oP_ScheduledScan1 = new VetGUI.OP_ScheduledScan();
        	this.helpButton = new System.Windows.Forms.Button();
        	this.cancelButton = new System.Windows.Forms.Button();
        	this.okButton = new System.Windows.Forms.Button();
        	this.tabControl1.SuspendLayout();
        	this.scanOptions.SuspendLayout();
        	this.fileTypes.SuspendLayout();
        	this.reporting.SuspendLayout();
        	this.cleaningOptions.SuspendLayout();
        	this.bootSectors.SuspendLayout();
        	this.memoryScan.SuspendLayout();
        	this.autoDownload.SuspendLayout();
        	this.scheduledScan.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// tabControl1
        	// 
        	resources.ApplyResources(this.tabControl1, "tabControl1");
        	this.tabControl1.Controls.Add(this.scanOptions);
        	this.tabControl1.Controls.Add(this.fileTypes);
        	this.tabControl1.Controls.Add(this.reporting);
        	this.tabControl1.Controls.Add(this.cleaningOptions);
        	this.tabControl1.Controls.Add(this.bootSectors);
        	this.tabControl1.Controls.Add(this.memoryScan);
        	this.tabControl1.Controls.Add(this.autoDownload);
        	this.tabControl1.Controls.Add(this.scheduledScan);
        	this.tabControl1.Multiline = true;
        	this.tabControl1.Name = "tabControl1";
        	this.tabControl1.SelectedIndex = 0;
        	this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        	// 
        	// scanOptions
        	// 
        	resources.ApplyResources(this.scanOptions, "scanOptions");
        	this.scanOptions.Controls.Add(this.oP_ScanningOptions1);
        	this.scanOptions.Name = "scanOptions";
        	// 
        	// oP_ScanningOptions1
        	// 
        	resources.ApplyResources(this.oP_ScanningOptions1, "oP_ScanningOptions1");
        	this.oP_ScanningOptions1.Name = "oP_ScanningOptions1";
        	// 
        	// fileTypes
        	// 
        	resources.ApplyResources(this.fileTypes, "fileTypes");
        	this.fileTypes.Controls.Add(this.oP_ScanFileTypes1);
        	this.fileTypes.Name = "fileTypes";
        	// 
        	// oP_ScanFileTypes1
        	// 
        	resources.ApplyResources(this.oP_ScanFileTypes1, "oP_ScanFileTypes1");
        	this.oP_ScanFileTypes1.Name = "oP_ScanFileTypes1";
        	// 
        	// reporting
        	// 
        	resources.ApplyResources(this.reporting, "reporting");
        	this.reporting.Controls.Add(this.oP_ReportingOptions1);
        	this.reporting.Name = "reporting";
        	// 
        	// oP_ReportingOptions1
        	// 
        	resources.ApplyResources(this.oP_ReportingOptions1, "oP_ReportingOptions1");
        	this.oP_ReportingOptions1.Name = "oP_ReportingOptions1";
        	// 
        	// cleaningOptions
        	// 
        	resources.ApplyResources(this.cleaningOptions, "cleaningOptions");
        	this.cleaningOptions.Controls.Add(this.oP_CleaningOptions1);
        	this.cleaningOptions.Name = "cleaningOptions";
        	// 
        	// oP_CleaningOptions1
        	// 
        	resources.ApplyResources(this.oP_CleaningOptions1, "oP_CleaningOptions1");
        	this.oP_CleaningOptions1.Name = "oP_CleaningOptions1";
        	// 
        	// bootSectors
        	// 
        	resources.ApplyResources(this.bootSectors, "bootSectors");
        	this.bootSectors.Controls.Add(this.oP_BootSectorScanning1);
        	this.bootSectors.Name = "bootSectors";
        	// 
        	// oP_BootSectorScanning1
        	// 
        	resources.ApplyResources(this.oP_BootSectorScanning1, "oP_BootSectorScanning1");
        	this.oP_BootSectorScanning1.Name = "oP_BootSectorScanning1";
        	// 
        	// memoryScan
        	// 
        	resources.ApplyResources(this.memoryScan, "memoryScan");
        	this.memoryScan.Controls.Add(this.oP_MemoryScan1);
        	this.memoryScan.Name = "memoryScan";
        	// 
        	// oP_MemoryScan1
        	// 
        	resources.ApplyResources(this.oP_MemoryScan1, "oP_MemoryScan1");
        	this.oP_MemoryScan1.Name = "oP_MemoryScan1";
        	// 
        	// autoDownload
        	// 
        	resources.ApplyResources(this.autoDownload, "autoDownload");
        	this.autoDownload.Controls.Add(this.oP_AutoDownloadProxy1);
        	this.autoDownload.Name = "autoDownload";
        	// 
        	// oP_AutoDownloadProxy1
        	// 
        	resources.ApplyResources(this.oP_AutoDownloadProxy1, "oP_AutoDownloadProxy1");
        	this.oP_AutoDownloadProxy1.Name = "oP_AutoDownloadProxy1";
        	// 
        	// scheduledScan
        	// 
        	resources.ApplyResources(this.scheduledScan, "scheduledScan");
        	this.scheduledScan.Controls.Add(this.oP_ScheduledScan1);
        	this.scheduledScan.Name = "scheduledScan";
        	// 
        	// oP_ScheduledScan1
        	// 
        	resources.ApplyResources(this.oP_ScheduledScan1, "oP_ScheduledScan1");
        	this.oP_ScheduledScan1.Name = "oP_ScheduledScan1";
        	// 
        	// helpButton
        	// 
        	resources.ApplyResources(this.helpButton, "helpButton");
        	this.helpButton.Name = "helpButton";
        	this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
        	// 
        	// cancelButton
        	// 
        	resources.ApplyResources(this.cancelButton, "cancelButton");
        	this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        	this.cancelButton.Name = "cancelButton";
        	this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        	// 
        	// okButton
        	// 
        	resources.ApplyResources(this.okButton, "okButton");
        	this.okButton.Name = "okButton";
        	this.okButton.Click += new System.EventHandler(this.okButton_Click);
        	// 
        	// ProgramOptions
        	// 
        	resources.ApplyResources(this, "$this");
        	this.AcceptButton = this.okButton;
        	this.CancelButton = this.cancelButton;
        	this.Controls.Add(this.okButton);
        	this.Controls.Add(this.cancelButton);
        	this.Controls.Add(this.helpButton);
        	this.Controls.Add(this.tabControl1);
        	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        	this.MaximizeBox = false;
        	this.MinimizeBox = false;
        	this.Name = "ProgramOptions";
        	this.ShowInTaskbar = false;
        	this.tabControl1.ResumeLayout(false);
        	this.scanOptions.ResumeLayout(false);
        	this.fileTypes.ResumeLayout(false);
        	this.reporting.ResumeLayout(false);
        	this.cleaningOptions.ResumeLayout(false);
        	this.bootSectors.ResumeLayout(false);
        	this.memoryScan.ResumeLayout(false);
        	this.autoDownload.ResumeLayout(false);
        	this.scheduledScan.ResumeLayout(false);
        	this.ResumeLayout(false);
        }
        #endregion

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			VetConf.typeVet_Options _opts = VetConf.getVetOptions();
			// Only the Report section's bChanged flag decides whether the user is prompted here.
			if (_opts.Report.bChanged == true)
			{
				DialogResult result = MessageBox.Show(this, NetVetMessage.GetMessageText("IDS_OPTIONS_HAVE_CHANGED"), NetVetMessage.GetMessageText("PRODUCT_NAME"), MessageBoxButtons.YesNo); 
				if (result == DialogResult.Yes)
				{
					IntPtr pCurOpts = VetConf.GetAllOptions(0);
					IntPtr pInitOpts = VetConf.GetAllOptions(0);
					VetConf.UpdateSystem(pInitOpts, pCurOpts, false, 0);
										
				}
			}
			// Assigning DialogResult closes the modal dialog.
			this.DialogResult = DialogResult.Cancel; 
		}

		private void helpButton_Click(object sender, System.EventArgs e)
		{
			// Each tab page is expected to hold its pane as its first control. Panes that do not
			// implement IFocusedHelp show no help.
			Control activeControl = tabControl1.SelectedTab.Controls[0];
			if (activeControl is IFocusedHelp)
			{
				NetVetHelp.ShowHelp(this, ((IFocusedHelp)activeControl).HelpTopic);
			}
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Only the visible tab needs checking here, because the other tabs were checked when
			// the user left them. A failed check returns and keeps the dialog open.
			IOptionPane pane = getPane(prevIndex);
			if( !pane.verifyInteractive() )
			{
				return;
			}

			// This snapshot is taken before any commit, so UpdateSystem receives the options both
			// after and before the panes wrote them.
			IntPtr pInitOpts = VetConf.GetAllOptions(0);
			// The |= operator keeps every pane committing even after an earlier pane reports a
			// change. A pane reads the stored options only when its tab is first shown (Load), so a
			// pane never created still holds its designer values and is not committed.
			bool bChanged = oP_ScheduledScan1.Created && oP_ScheduledScan1.commitChanges();
			bChanged |= oP_ScanningOptions1.Created && oP_ScanningOptions1.commitChanges();
			bChanged |= oP_ScanFileTypes1.Created && oP_ScanFileTypes1.commitChanges();
			bChanged |= oP_ReportingOptions1.Created && oP_ReportingOptions1.commitChanges();			
			bChanged |= oP_CleaningOptions1.Created && oP_CleaningOptions1.commitChanges();
			bChanged |= oP_BootSectorScanning1.Created && oP_BootSectorScanning1.commitChanges();
            bChanged |= oP_AutoDownloadProxy1.Created && oP_AutoDownloadProxy1.commitChanges();
			bChanged |= oP_MemoryScan1.Created && oP_MemoryScan1.commitChanges();
			if (bChanged == true)
			{
				DialogResult result = MessageBox.Show(this, NetVetMessage.GetMessageText("IDS_OPTIONS_HAVE_CHANGED"), NetVetMessage.GetMessageText("PRODUCT_NAME"), MessageBoxButtons.YesNo); 
				if (result == DialogResult.Yes)
				{
					IntPtr pCurOpts = VetConf.GetAllOptions(0);
					VetConf.UpdateSystem(pCurOpts, pInitOpts, false, 0);					
				}
			}
			this.DialogResult = DialogResult.OK; 
		}

		private IOptionPane getPane(int index)
		{
			// The foreach casts the first child to IOptionPane and returns it. An empty page
			// yields null, and a first child of another type throws InvalidCastException.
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
			// Resetting SelectedIndex raises this event again. For example, if leaving tab 2 for
			// tab 4 fails, the selection goes back to 2 and the event repeats with newIndex 2
			// equal to prevIndex 2, so nothing is done.
			if( newIndex != prevIndex)
			{
				IOptionPane pane = getPane(prevIndex);
                if (!pane.verifyInteractive())
                {
                    tabControl1.SelectedIndex = prevIndex;
                    return;
                }
                else
                {
                   prevIndex = newIndex;
                }
			}
		}
	}
}
