/*
 * Shows the resident scanner's options as checkboxes and writes them back. On Load the three scan
 * flags and the low three bits of the When mask (4 closing, 2 opening, 1 executing) fill the
 * boxes. hasChanges compares the boxes with the stored options, modifyOptions copies the boxes
 * into a given options object, and commitChanges reads, modifies, flags and stores the options. On
 * Windows 95-like systems the checkbox handlers tie the When boxes together.
 */
using System; 
using System.Drawing; 
using System.Windows.Forms; 
namespace VetGUI 
{ 
	public class OP_RealTimeFileMonitor : OptionPane, IFocusedHelp 
	{ 
		private System.Windows.Forms.CheckBox scanAllFiles; 
		private System.Windows.Forms.CheckBox scanNetworkFiles; 
		private System.Windows.Forms.CheckBox heuristicScan; 
		private System.Windows.Forms.GroupBox monitorActivation; 
		private System.Windows.Forms.CheckBox closingFiles; 
		private System.Windows.Forms.CheckBox openingFiles; 
		private System.Windows.Forms.CheckBox executingPrograms; 
		private System.ComponentModel.Container components = null; 
		/// <summary>
		/// Set once in the constructor and read by the three CheckedChanged handlers, which also
		/// fire when Load sets the boxes.
		/// </summary>
		private bool isWindows95 = false; 
		public OP_RealTimeFileMonitor() 
		{ 
			isWindows95 = VetConf.IsOSLikeWindows95(VetConf.GetWinId()); 
			InitializeComponent(); 
		} 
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
		private void InitializeComponent() 
		{ 
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OP_RealTimeFileMonitor)); 
			this.scanAllFiles = new System.Windows.Forms.CheckBox(); 
			this.scanNetworkFiles = new System.Windows.Forms.CheckBox(); 
			this.heuristicScan = new System.Windows.Forms.CheckBox(); 
			this.monitorActivation = new System.Windows.Forms.GroupBox(); 
			this.closingFiles = new System.Windows.Forms.CheckBox(); 
			this.openingFiles = new System.Windows.Forms.CheckBox(); 
			this.executingPrograms = new System.Windows.Forms.CheckBox(); 
			this.monitorActivation.SuspendLayout(); 
			this.SuspendLayout(); 
			// 
			// scanAllFiles
			// 
			this.scanAllFiles.AccessibleDescription = resources.GetString("scanAllFiles.AccessibleDescription"); 
			this.scanAllFiles.AccessibleName = resources.GetString("scanAllFiles.AccessibleName"); 
			this.scanAllFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scanAllFiles.Anchor"))); 
			this.scanAllFiles.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("scanAllFiles.Appearance"))); 
			this.scanAllFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanAllFiles.BackgroundImage"))); 
			this.scanAllFiles.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanAllFiles.CheckAlign"))); 
			this.scanAllFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scanAllFiles.Dock"))); 
			this.scanAllFiles.Enabled = ((bool)(resources.GetObject("scanAllFiles.Enabled"))); 
			this.scanAllFiles.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("scanAllFiles.FlatStyle"))); 
			this.scanAllFiles.Font = ((System.Drawing.Font)(resources.GetObject("scanAllFiles.Font"))); 
			this.scanAllFiles.Image = ((System.Drawing.Image)(resources.GetObject("scanAllFiles.Image"))); 
			this.scanAllFiles.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanAllFiles.ImageAlign"))); 
			this.scanAllFiles.ImageIndex = ((int)(resources.GetObject("scanAllFiles.ImageIndex"))); 
			this.scanAllFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scanAllFiles.ImeMode"))); 
			this.scanAllFiles.Location = ((System.Drawing.Point)(resources.GetObject("scanAllFiles.Location"))); 
			this.scanAllFiles.Name = "scanAllFiles"; 
			this.scanAllFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scanAllFiles.RightToLeft"))); 
			this.scanAllFiles.Size = ((System.Drawing.Size)(resources.GetObject("scanAllFiles.Size"))); 
			this.scanAllFiles.TabIndex = ((int)(resources.GetObject("scanAllFiles.TabIndex"))); 
			this.scanAllFiles.Text = resources.GetString("scanAllFiles.Text"); 
			this.scanAllFiles.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanAllFiles.TextAlign"))); 
			this.scanAllFiles.Visible = ((bool)(resources.GetObject("scanAllFiles.Visible"))); 
			// 
			// scanNetworkFiles
			// 
			this.scanNetworkFiles.AccessibleDescription = resources.GetString("scanNetworkFiles.AccessibleDescription"); 
			this.scanNetworkFiles.AccessibleName = resources.GetString("scanNetworkFiles.AccessibleName"); 
			this.scanNetworkFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scanNetworkFiles.Anchor"))); 
			this.scanNetworkFiles.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("scanNetworkFiles.Appearance"))); 
			this.scanNetworkFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanNetworkFiles.BackgroundImage"))); 
			this.scanNetworkFiles.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanNetworkFiles.CheckAlign"))); 
			this.scanNetworkFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scanNetworkFiles.Dock"))); 
			this.scanNetworkFiles.Enabled = ((bool)(resources.GetObject("scanNetworkFiles.Enabled"))); 
			this.scanNetworkFiles.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("scanNetworkFiles.FlatStyle"))); 
			this.scanNetworkFiles.Font = ((System.Drawing.Font)(resources.GetObject("scanNetworkFiles.Font"))); 
			this.scanNetworkFiles.Image = ((System.Drawing.Image)(resources.GetObject("scanNetworkFiles.Image"))); 
			this.scanNetworkFiles.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanNetworkFiles.ImageAlign"))); 
			this.scanNetworkFiles.ImageIndex = ((int)(resources.GetObject("scanNetworkFiles.ImageIndex"))); 
			this.scanNetworkFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scanNetworkFiles.ImeMode"))); 
			this.scanNetworkFiles.Location = ((System.Drawing.Point)(resources.GetObject("scanNetworkFiles.Location"))); 
			this.scanNetworkFiles.Name = "scanNetworkFiles"; 
			this.scanNetworkFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scanNetworkFiles.RightToLeft"))); 
			this.scanNetworkFiles.Size = ((System.Drawing.Size)(resources.GetObject("scanNetworkFiles.Size"))); 
			this.scanNetworkFiles.TabIndex = ((int)(resources.GetObject("scanNetworkFiles.TabIndex"))); 
			this.scanNetworkFiles.Text = resources.GetString("scanNetworkFiles.Text"); 
			this.scanNetworkFiles.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scanNetworkFiles.TextAlign"))); 
			this.scanNetworkFiles.Visible = ((bool)(resources.GetObject("scanNetworkFiles.Visible"))); 
			// 
			// heuristicScan
			// 
			this.heuristicScan.AccessibleDescription = resources.GetString("heuristicScan.AccessibleDescription"); 
			this.heuristicScan.AccessibleName = resources.GetString("heuristicScan.AccessibleName"); 
			this.heuristicScan.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("heuristicScan.Anchor"))); 
			this.heuristicScan.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("heuristicScan.Appearance"))); 
			this.heuristicScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("heuristicScan.BackgroundImage"))); 
			this.heuristicScan.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("heuristicScan.CheckAlign"))); 
			this.heuristicScan.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("heuristicScan.Dock"))); 
			this.heuristicScan.Enabled = ((bool)(resources.GetObject("heuristicScan.Enabled"))); 
			this.heuristicScan.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("heuristicScan.FlatStyle"))); 
			this.heuristicScan.Font = ((System.Drawing.Font)(resources.GetObject("heuristicScan.Font"))); 
			this.heuristicScan.Image = ((System.Drawing.Image)(resources.GetObject("heuristicScan.Image"))); 
			this.heuristicScan.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("heuristicScan.ImageAlign"))); 
			this.heuristicScan.ImageIndex = ((int)(resources.GetObject("heuristicScan.ImageIndex"))); 
			this.heuristicScan.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("heuristicScan.ImeMode"))); 
			this.heuristicScan.Location = ((System.Drawing.Point)(resources.GetObject("heuristicScan.Location"))); 
			this.heuristicScan.Name = "heuristicScan"; 
			this.heuristicScan.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("heuristicScan.RightToLeft"))); 
			this.heuristicScan.Size = ((System.Drawing.Size)(resources.GetObject("heuristicScan.Size"))); 
			this.heuristicScan.TabIndex = ((int)(resources.GetObject("heuristicScan.TabIndex"))); 
			this.heuristicScan.Text = resources.GetString("heuristicScan.Text"); 
			this.heuristicScan.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("heuristicScan.TextAlign"))); 
			this.heuristicScan.Visible = ((bool)(resources.GetObject("heuristicScan.Visible"))); 
			// 
			// monitorActivation
			// 
			this.monitorActivation.AccessibleDescription = resources.GetString("monitorActivation.AccessibleDescription"); 
			this.monitorActivation.AccessibleName = resources.GetString("monitorActivation.AccessibleName"); 
			this.monitorActivation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("monitorActivation.Anchor"))); 
			this.monitorActivation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("monitorActivation.BackgroundImage"))); 
			this.monitorActivation.Controls.Add(this.closingFiles); 
			this.monitorActivation.Controls.Add(this.openingFiles); 
			this.monitorActivation.Controls.Add(this.executingPrograms); 
			this.monitorActivation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("monitorActivation.Dock"))); 
			this.monitorActivation.Enabled = ((bool)(resources.GetObject("monitorActivation.Enabled"))); 
			this.monitorActivation.Font = ((System.Drawing.Font)(resources.GetObject("monitorActivation.Font"))); 
			this.monitorActivation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("monitorActivation.ImeMode"))); 
			this.monitorActivation.Location = ((System.Drawing.Point)(resources.GetObject("monitorActivation.Location"))); 
			this.monitorActivation.Name = "monitorActivation"; 
			this.monitorActivation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("monitorActivation.RightToLeft"))); 
			this.monitorActivation.Size = ((System.Drawing.Size)(resources.GetObject("monitorActivation.Size"))); 
			this.monitorActivation.TabIndex = ((int)(resources.GetObject("monitorActivation.TabIndex"))); 
			this.monitorActivation.TabStop = false; 
			this.monitorActivation.Text = resources.GetString("monitorActivation.Text"); 
			this.monitorActivation.Visible = ((bool)(resources.GetObject("monitorActivation.Visible"))); 
			// 
			// closingFiles
			// 
			this.closingFiles.AccessibleDescription = resources.GetString("closingFiles.AccessibleDescription"); 
			this.closingFiles.AccessibleName = resources.GetString("closingFiles.AccessibleName"); 
			this.closingFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("closingFiles.Anchor"))); 
			this.closingFiles.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("closingFiles.Appearance"))); 
			this.closingFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("closingFiles.BackgroundImage"))); 
			this.closingFiles.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("closingFiles.CheckAlign"))); 
			this.closingFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("closingFiles.Dock"))); 
			this.closingFiles.Enabled = ((bool)(resources.GetObject("closingFiles.Enabled"))); 
			this.closingFiles.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("closingFiles.FlatStyle"))); 
			this.closingFiles.Font = ((System.Drawing.Font)(resources.GetObject("closingFiles.Font"))); 
			this.closingFiles.Image = ((System.Drawing.Image)(resources.GetObject("closingFiles.Image"))); 
			this.closingFiles.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("closingFiles.ImageAlign"))); 
			this.closingFiles.ImageIndex = ((int)(resources.GetObject("closingFiles.ImageIndex"))); 
			this.closingFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("closingFiles.ImeMode"))); 
			this.closingFiles.Location = ((System.Drawing.Point)(resources.GetObject("closingFiles.Location"))); 
			this.closingFiles.Name = "closingFiles"; 
			this.closingFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("closingFiles.RightToLeft"))); 
			this.closingFiles.Size = ((System.Drawing.Size)(resources.GetObject("closingFiles.Size"))); 
			this.closingFiles.TabIndex = ((int)(resources.GetObject("closingFiles.TabIndex"))); 
			this.closingFiles.Text = resources.GetString("closingFiles.Text"); 
			this.closingFiles.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("closingFiles.TextAlign"))); 
			this.closingFiles.Visible = ((bool)(resources.GetObject("closingFiles.Visible"))); 
			this.closingFiles.CheckedChanged += new System.EventHandler(this.closingFiles_CheckedChanged); 
			// 
			// openingFiles
			// 
			this.openingFiles.AccessibleDescription = resources.GetString("openingFiles.AccessibleDescription"); 
			this.openingFiles.AccessibleName = resources.GetString("openingFiles.AccessibleName"); 
			this.openingFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("openingFiles.Anchor"))); 
			this.openingFiles.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("openingFiles.Appearance"))); 
			this.openingFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("openingFiles.BackgroundImage"))); 
			this.openingFiles.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("openingFiles.CheckAlign"))); 
			this.openingFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("openingFiles.Dock"))); 
			this.openingFiles.Enabled = ((bool)(resources.GetObject("openingFiles.Enabled"))); 
			this.openingFiles.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("openingFiles.FlatStyle"))); 
			this.openingFiles.Font = ((System.Drawing.Font)(resources.GetObject("openingFiles.Font"))); 
			this.openingFiles.Image = ((System.Drawing.Image)(resources.GetObject("openingFiles.Image"))); 
			this.openingFiles.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("openingFiles.ImageAlign"))); 
			this.openingFiles.ImageIndex = ((int)(resources.GetObject("openingFiles.ImageIndex"))); 
			this.openingFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("openingFiles.ImeMode"))); 
			this.openingFiles.Location = ((System.Drawing.Point)(resources.GetObject("openingFiles.Location"))); 
			this.openingFiles.Name = "openingFiles"; 
			this.openingFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("openingFiles.RightToLeft"))); 
			this.openingFiles.Size = ((System.Drawing.Size)(resources.GetObject("openingFiles.Size"))); 
			this.openingFiles.TabIndex = ((int)(resources.GetObject("openingFiles.TabIndex"))); 
			this.openingFiles.Text = resources.GetString("openingFiles.Text"); 
			this.openingFiles.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("openingFiles.TextAlign"))); 
			this.openingFiles.Visible = ((bool)(resources.GetObject("openingFiles.Visible"))); 
			this.openingFiles.CheckedChanged += new System.EventHandler(this.openingFiles_CheckedChanged); 
			// 
			// executingPrograms
			// 
			this.executingPrograms.AccessibleDescription = resources.GetString("executingPrograms.AccessibleDescription"); 
			this.executingPrograms.AccessibleName = resources.GetString("executingPrograms.AccessibleName"); 
			this.executingPrograms.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("executingPrograms.Anchor"))); 
			this.executingPrograms.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("executingPrograms.Appearance"))); 
			this.executingPrograms.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("executingPrograms.BackgroundImage"))); 
			this.executingPrograms.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("executingPrograms.CheckAlign"))); 
			this.executingPrograms.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("executingPrograms.Dock"))); 
			this.executingPrograms.Enabled = ((bool)(resources.GetObject("executingPrograms.Enabled"))); 
			this.executingPrograms.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("executingPrograms.FlatStyle"))); 
			this.executingPrograms.Font = ((System.Drawing.Font)(resources.GetObject("executingPrograms.Font"))); 
			this.executingPrograms.Image = ((System.Drawing.Image)(resources.GetObject("executingPrograms.Image"))); 
			this.executingPrograms.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("executingPrograms.ImageAlign"))); 
			this.executingPrograms.ImageIndex = ((int)(resources.GetObject("executingPrograms.ImageIndex"))); 
			this.executingPrograms.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("executingPrograms.ImeMode"))); 
			this.executingPrograms.Location = ((System.Drawing.Point)(resources.GetObject("executingPrograms.Location"))); 
			this.executingPrograms.Name = "executingPrograms"; 
			this.executingPrograms.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("executingPrograms.RightToLeft"))); 
			this.executingPrograms.Size = ((System.Drawing.Size)(resources.GetObject("executingPrograms.Size"))); 
			this.executingPrograms.TabIndex = ((int)(resources.GetObject("executingPrograms.TabIndex"))); 
			this.executingPrograms.Text = resources.GetString("executingPrograms.Text"); 
			this.executingPrograms.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("executingPrograms.TextAlign"))); 
			this.executingPrograms.Visible = ((bool)(resources.GetObject("executingPrograms.Visible"))); 
			this.executingPrograms.CheckedChanged += new System.EventHandler(this.executingPrograms_CheckedChanged); 
			// 
			// OP_RealTimeFileMonitor
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription"); 
			this.AccessibleName = resources.GetString("$this.AccessibleName"); 
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll"))); 
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin"))); 
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize"))); 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage"))); 
			this.Controls.Add(this.scanAllFiles); 
			this.Controls.Add(this.scanNetworkFiles); 
			this.Controls.Add(this.heuristicScan); 
			this.Controls.Add(this.monitorActivation); 
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled"))); 
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font"))); 
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode"))); 
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location"))); 
			this.Name = "OP_RealTimeFileMonitor"; 
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft"))); 
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size"))); 
			this.Load += new System.EventHandler(this.OP_RealTimeFileMonitor_Load); 
			this.monitorActivation.ResumeLayout(false); 
			this.ResumeLayout(false); 
		} 
		public string HelpTopic 
		{ 
			get 
			{ 
				return "/EZPGeneric/file_monitoring_tab.htm"; 
			} 
		} 
		public override void setEnablements() 
		{ 
		} 
		public override bool verifyInteractive() 
		{ 


			return true; 
		} 
		public override bool hasChanges() 
		{ 
			VetConf.typeResident_Options cur_ro = VetConf.getResidentOptions(); 
			if (cur_ro.bScanAllFiles != scanAllFiles.Checked) 
				return true; 
			if (cur_ro.bScanNetworkFiles != scanNetworkFiles.Checked) 
				return true; 
			if (cur_ro.bHeuristicScan != heuristicScan.Checked) 
				return true; 
			// Each When box is tested both ways against its bit. For example, When = 6 with all
			// three boxes checked returns true, because bit 1 is clear.
			if (closingFiles.Checked && (cur_ro.When & 4u) != 4u) 
				return true; 
			if (!closingFiles.Checked && (cur_ro.When & 4u) == 4u) 
				return true; 
			if (openingFiles.Checked && (cur_ro.When & 2u) != 2u) 
				return true; 
			if (!openingFiles.Checked && (cur_ro.When & 2u) == 2u) 
				return true; 
			if (executingPrograms.Checked && (cur_ro.When & 1u) != 1u) 
				return true; 
			if (!executingPrograms.Checked && (cur_ro.When & 1u) == 1u) 
				return true; 

			return false; 
		} 
		public override bool modifyOptions(OptionsBundle ob) 
		{ 
			return modifyOptions(ob.resident); 
		} 
		public bool modifyOptions(VetConf.typeResident_Options ro) 
		{ 
			// The change test runs first, against the options VetConf returns, before ro is
			// altered.
			bool ret = hasChanges(); 
			ro.bScanAllFiles = scanAllFiles.Checked; 
			ro.bScanNetworkFiles = scanNetworkFiles.Checked; 
			ro.bHeuristicScan = heuristicScan.Checked; 
			// Clears only the low three bits, so higher bits survive. For example, When = 13 with
			// only opening checked gives 13 & ~7 = 8, then 8 | 2 = 10.
			ro.When &= ~7u; 
			if (closingFiles.Checked) 
				ro.When |= (4u); 
			if (openingFiles.Checked) 
				ro.When |= (2u); 
			if (executingPrograms.Checked) 
				ro.When |= (1u); 

			return ret; 
		} 
		public override bool commitChanges() 
		{ 
			VetConf.typeResident_Options ro = VetConf.getResidentOptions(); 

			bool ret = modifyOptions(ro); 
			// The OR keeps an already pending bChanged set when this pane has no changes.
			ro.bChanged |= ret; 

			VetConf.setResidentOptions(ro); 

			return ret; 
		} 
		private void OP_RealTimeFileMonitor_Load(object sender, System.EventArgs e) 
		{ 
			// Skips reading VetConf while the pane is in the designer.
			if (! this.DesignMode) 
			{ 
				VetConf.typeResident_Options ro = VetConf.getResidentOptions(); 
				scanAllFiles.Checked = ro.bScanAllFiles; 
				scanNetworkFiles.Checked = ro.bScanNetworkFiles; 
				heuristicScan.Checked = ro.bHeuristicScan; 
				closingFiles.Checked = ((ro.When & 4u) != 0); 
				openingFiles.Checked = ((ro.When & 2u) != 0); 
				executingPrograms.Checked = ((ro.When & 1u) != 0); 
				// On NT-like systems the box is hidden, but its loaded value is still written back
				// by modifyOptions.
				scanAllFiles.Visible = !VetConf.IsOSLikeWindowsNT(VetConf.GetWinId()); 

			} 
		} 
		private void executingPrograms_CheckedChanged(object sender, System.EventArgs e) 
		{ 
			if (isWindows95) 
				if (executingPrograms.Checked) 
					openingFiles.Checked = true; 
		} 
		private void openingFiles_CheckedChanged(object sender, System.EventArgs e) 
		{ 
			// Unchecking opening clears both dependents, and the other two handlers re-check
			// opening. As a result, opening stays checked whenever closing or executing is.
			if (isWindows95) 
				if (!openingFiles.Checked) 
				{ 
					executingPrograms.Checked = false; 
					closingFiles.Checked = false; 
				} 
		} 
		private void closingFiles_CheckedChanged(object sender, System.EventArgs e) 
		{ 
			if (isWindows95) 
				if (closingFiles.Checked) 
					openingFiles.Checked = true; 
		} 
	} 
} 
