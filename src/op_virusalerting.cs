/*
 * Keeps one checkbox in step with the stored alerting option bResidentMessage held by VetConf. On
 * load the checkbox takes the stored value; hasChanges compares the two. commitChanges reads the
 * stored options, merges the checkbox in through modifyOptions and writes them back. When the
 * value differs, modifyOptions also marks the options changed, and sets a further flag on Windows
 * 95-like systems.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace VetGUI
{
	public class OP_VirusAlerting : OptionPane, IFocusedHelp
	{
		private System.Windows.Forms.GroupBox realTimeProtection;
		private System.Windows.Forms.CheckBox checkDisplayWhenVirusFound;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public OP_VirusAlerting() 
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OP_VirusAlerting));
			this.realTimeProtection = new System.Windows.Forms.GroupBox();
			this.checkDisplayWhenVirusFound = new System.Windows.Forms.CheckBox();
			this.realTimeProtection.SuspendLayout();
			this.SuspendLayout();
			// 
			// realTimeProtection
			// 
			this.realTimeProtection.AccessibleDescription = resources.GetString("realTimeProtection.AccessibleDescription");
			this.realTimeProtection.AccessibleName = resources.GetString("realTimeProtection.AccessibleName");
			this.realTimeProtection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("realTimeProtection.Anchor")));
			this.realTimeProtection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("realTimeProtection.BackgroundImage")));
			this.realTimeProtection.Controls.Add(this.checkDisplayWhenVirusFound);
			this.realTimeProtection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("realTimeProtection.Dock")));
			this.realTimeProtection.Enabled = ((bool)(resources.GetObject("realTimeProtection.Enabled")));
			this.realTimeProtection.Font = ((System.Drawing.Font)(resources.GetObject("realTimeProtection.Font")));
			this.realTimeProtection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("realTimeProtection.ImeMode")));
			this.realTimeProtection.Location = ((System.Drawing.Point)(resources.GetObject("realTimeProtection.Location")));
			this.realTimeProtection.Name = "realTimeProtection";
			this.realTimeProtection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("realTimeProtection.RightToLeft")));
			this.realTimeProtection.Size = ((System.Drawing.Size)(resources.GetObject("realTimeProtection.Size")));
			this.realTimeProtection.TabIndex = ((int)(resources.GetObject("realTimeProtection.TabIndex")));
			this.realTimeProtection.TabStop = false;
			this.realTimeProtection.Text = resources.GetString("realTimeProtection.Text");
			this.realTimeProtection.Visible = ((bool)(resources.GetObject("realTimeProtection.Visible")));
			// 
			// checkDisplayWhenVirusFound
			// 
			this.checkDisplayWhenVirusFound.AccessibleDescription = resources.GetString("checkDisplayWhenVirusFound.AccessibleDescription");
			this.checkDisplayWhenVirusFound.AccessibleName = resources.GetString("checkDisplayWhenVirusFound.AccessibleName");
			this.checkDisplayWhenVirusFound.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkDisplayWhenVirusFound.Anchor")));
			this.checkDisplayWhenVirusFound.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkDisplayWhenVirusFound.Appearance")));
			this.checkDisplayWhenVirusFound.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkDisplayWhenVirusFound.BackgroundImage")));
			this.checkDisplayWhenVirusFound.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkDisplayWhenVirusFound.CheckAlign")));
			this.checkDisplayWhenVirusFound.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkDisplayWhenVirusFound.Dock")));
			this.checkDisplayWhenVirusFound.Enabled = ((bool)(resources.GetObject("checkDisplayWhenVirusFound.Enabled")));
			this.checkDisplayWhenVirusFound.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkDisplayWhenVirusFound.FlatStyle")));
			this.checkDisplayWhenVirusFound.Font = ((System.Drawing.Font)(resources.GetObject("checkDisplayWhenVirusFound.Font")));
			this.checkDisplayWhenVirusFound.Image = ((System.Drawing.Image)(resources.GetObject("checkDisplayWhenVirusFound.Image")));
			this.checkDisplayWhenVirusFound.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkDisplayWhenVirusFound.ImageAlign")));
			this.checkDisplayWhenVirusFound.ImageIndex = ((int)(resources.GetObject("checkDisplayWhenVirusFound.ImageIndex")));
			this.checkDisplayWhenVirusFound.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkDisplayWhenVirusFound.ImeMode")));
			this.checkDisplayWhenVirusFound.Location = ((System.Drawing.Point)(resources.GetObject("checkDisplayWhenVirusFound.Location")));
			this.checkDisplayWhenVirusFound.Name = "checkDisplayWhenVirusFound";
			this.checkDisplayWhenVirusFound.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkDisplayWhenVirusFound.RightToLeft")));
			this.checkDisplayWhenVirusFound.Size = ((System.Drawing.Size)(resources.GetObject("checkDisplayWhenVirusFound.Size")));
			this.checkDisplayWhenVirusFound.TabIndex = ((int)(resources.GetObject("checkDisplayWhenVirusFound.TabIndex")));
			this.checkDisplayWhenVirusFound.Text = resources.GetString("checkDisplayWhenVirusFound.Text");
			this.checkDisplayWhenVirusFound.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkDisplayWhenVirusFound.TextAlign")));
			this.checkDisplayWhenVirusFound.Visible = ((bool)(resources.GetObject("checkDisplayWhenVirusFound.Visible")));
			// 
			// OP_VirusAlerting
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.realTimeProtection);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "OP_VirusAlerting";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Load += new System.EventHandler(this.OP_VirusAlerting_Load);
			this.realTimeProtection.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public string HelpTopic
		{
			get { return "/EZPGeneric/alerting.htm"; }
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
			VetConf.typeAlerting_Options opts = VetConf.getAlertingOptions();
			return (opts.bResidentMessage != checkDisplayWhenVirusFound.Checked); // If true, it has changed
		}

		public override bool modifyOptions(OptionsBundle ob)
		{
			return modifyOptions(ob.alerting);
		}

		public bool modifyOptions(VetConf.typeAlerting_Options ao)
		{
			/* See if VetConf changed as a result */
			if (ao.bResidentMessage != checkDisplayWhenVirusFound.Checked)
			{
				ao.bResidentMessage = checkDisplayWhenVirusFound.Checked;

				// hasChanges rereads the stored options rather than ao, so this compares the
				// checkbox with the saved value, not the one just assigned.
				ao.bChanged = hasChanges(); // Should be true

				if (VetConf.IsOSLikeWindows95(VetConf.GetWinId()))
				{
					// Set only on Windows 95-like systems, on top of bChanged.
					ao.bResidentMsgChanged9x = true;
				}
				return true; // changes made
			}
			return false; // no change made
		}

		public override bool commitChanges()
		{
			VetConf.typeAlerting_Options opts = VetConf.getAlertingOptions();
			// The merge must come before setAlertingOptions so the saved options carry the
			// checkbox value; the options are written back even when this returns false.
			bool bRetVal = modifyOptions(opts); // Merge into options
			VetConf.setAlertingOptions(opts); // Save merged options
			return bRetVal;
		}

		private void OP_VirusAlerting_Load(object sender, EventArgs e)
		{
			// Skipping this in design mode keeps the designer from reading stored options.
			if (! this.DesignMode)
			{
				VetConf.typeAlerting_Options opts = VetConf.getAlertingOptions();
				checkDisplayWhenVirusFound.Checked = opts.bResidentMessage;
			}
		}
	}
}
