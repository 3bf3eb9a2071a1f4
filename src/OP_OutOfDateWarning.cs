/*
 * Maps the out-of-date reaction setting, stored as three Report flags in the shared vet options,
 * onto three radio buttons and back. On Load, outside the designer, bSuppressOutOfDate and
 * bDownloadOOD pick the button. modifyOptions writes all three flags from the buttons, and
 * commitChanges saves them through getVetOptionState. Change detection compares the buttons with a
 * fresh read of VetConf, not with the object being modified.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using VVet=VetGUI.VetConf;


namespace VetGUI
{
    /// <summary>
    /// Option pane for the out-of-date warning setting.
    /// </summary>
    public class OP_OutOfDateWarning : VetGUI.OptionPane
    {
        private System.Windows.Forms.RadioButton radioDoNothing;
        private System.Windows.Forms.RadioButton radioDisplayReminder;
        private System.Windows.Forms.RadioButton radioUpdateAutomatically;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public OP_OutOfDateWarning()
        {
            //
            // Required for Windows Form Designer support
            //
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OP_OutOfDateWarning));
            this.radioDoNothing = new System.Windows.Forms.RadioButton();
            this.radioDisplayReminder = new System.Windows.Forms.RadioButton();
            this.radioUpdateAutomatically = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // radioDoNothing
            // 
            this.radioDoNothing.AccessibleDescription = resources.GetString("radioDoNothing.AccessibleDescription");
            this.radioDoNothing.AccessibleName = resources.GetString("radioDoNothing.AccessibleName");
            this.radioDoNothing.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioDoNothing.Anchor")));
            this.radioDoNothing.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioDoNothing.Appearance")));
            this.radioDoNothing.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioDoNothing.BackgroundImage")));
            this.radioDoNothing.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioDoNothing.CheckAlign")));
            this.radioDoNothing.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioDoNothing.Dock")));
            this.radioDoNothing.Enabled = ((bool)(resources.GetObject("radioDoNothing.Enabled")));
            this.radioDoNothing.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioDoNothing.FlatStyle")));
            this.radioDoNothing.Font = ((System.Drawing.Font)(resources.GetObject("radioDoNothing.Font")));
            this.radioDoNothing.Image = ((System.Drawing.Image)(resources.GetObject("radioDoNothing.Image")));
            this.radioDoNothing.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioDoNothing.ImageAlign")));
            this.radioDoNothing.ImageIndex = ((int)(resources.GetObject("radioDoNothing.ImageIndex")));
            this.radioDoNothing.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioDoNothing.ImeMode")));
            this.radioDoNothing.Location = ((System.Drawing.Point)(resources.GetObject("radioDoNothing.Location")));
            this.radioDoNothing.Name = "radioDoNothing";
            this.radioDoNothing.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioDoNothing.RightToLeft")));
            this.radioDoNothing.Size = ((System.Drawing.Size)(resources.GetObject("radioDoNothing.Size")));
            this.radioDoNothing.TabIndex = ((int)(resources.GetObject("radioDoNothing.TabIndex")));
            this.radioDoNothing.Text = resources.GetString("radioDoNothing.Text");
            this.radioDoNothing.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioDoNothing.TextAlign")));
            this.radioDoNothing.Visible = ((bool)(resources.GetObject("radioDoNothing.Visible")));
            // 
            // radioDisplayReminder
            // 
            this.radioDisplayReminder.AccessibleDescription = resources.GetString("radioDisplayReminder.AccessibleDescription");
            this.radioDisplayReminder.AccessibleName = resources.GetString("radioDisplayReminder.AccessibleName");
            this.radioDisplayReminder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioDisplayReminder.Anchor")));
            this.radioDisplayReminder.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioDisplayReminder.Appearance")));
            this.radioDisplayReminder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioDisplayReminder.BackgroundImage")));
            this.radioDisplayReminder.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioDisplayReminder.CheckAlign")));
            this.radioDisplayReminder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioDisplayReminder.Dock")));
            this.radioDisplayReminder.Enabled = ((bool)(resources.GetObject("radioDisplayReminder.Enabled")));
            this.radioDisplayReminder.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioDisplayReminder.FlatStyle")));
            this.radioDisplayReminder.Font = ((System.Drawing.Font)(resources.GetObject("radioDisplayReminder.Font")));
            this.radioDisplayReminder.Image = ((System.Drawing.Image)(resources.GetObject("radioDisplayReminder.Image")));
            this.radioDisplayReminder.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioDisplayReminder.ImageAlign")));
            this.radioDisplayReminder.ImageIndex = ((int)(resources.GetObject("radioDisplayReminder.ImageIndex")));
            this.radioDisplayReminder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioDisplayReminder.ImeMode")));
            this.radioDisplayReminder.Location = ((System.Drawing.Point)(resources.GetObject("radioDisplayReminder.Location")));
            this.radioDisplayReminder.Name = "radioDisplayReminder";
            this.radioDisplayReminder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioDisplayReminder.RightToLeft")));
            this.radioDisplayReminder.Size = ((System.Drawing.Size)(resources.GetObject("radioDisplayReminder.Size")));
            this.radioDisplayReminder.TabIndex = ((int)(resources.GetObject("radioDisplayReminder.TabIndex")));
            this.radioDisplayReminder.Text = resources.GetString("radioDisplayReminder.Text");
            this.radioDisplayReminder.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioDisplayReminder.TextAlign")));
            this.radioDisplayReminder.Visible = ((bool)(resources.GetObject("radioDisplayReminder.Visible")));
            // 
            // radioUpdateAutomatically
            // 
            this.radioUpdateAutomatically.AccessibleDescription = resources.GetString("radioUpdateAutomatically.AccessibleDescription");
            this.radioUpdateAutomatically.AccessibleName = resources.GetString("radioUpdateAutomatically.AccessibleName");
            this.radioUpdateAutomatically.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioUpdateAutomatically.Anchor")));
            this.radioUpdateAutomatically.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioUpdateAutomatically.Appearance")));
            this.radioUpdateAutomatically.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioUpdateAutomatically.BackgroundImage")));
            this.radioUpdateAutomatically.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioUpdateAutomatically.CheckAlign")));
            this.radioUpdateAutomatically.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioUpdateAutomatically.Dock")));
            this.radioUpdateAutomatically.Enabled = ((bool)(resources.GetObject("radioUpdateAutomatically.Enabled")));
            this.radioUpdateAutomatically.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioUpdateAutomatically.FlatStyle")));
            this.radioUpdateAutomatically.Font = ((System.Drawing.Font)(resources.GetObject("radioUpdateAutomatically.Font")));
            this.radioUpdateAutomatically.Image = ((System.Drawing.Image)(resources.GetObject("radioUpdateAutomatically.Image")));
            this.radioUpdateAutomatically.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioUpdateAutomatically.ImageAlign")));
            this.radioUpdateAutomatically.ImageIndex = ((int)(resources.GetObject("radioUpdateAutomatically.ImageIndex")));
            this.radioUpdateAutomatically.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioUpdateAutomatically.ImeMode")));
            this.radioUpdateAutomatically.Location = ((System.Drawing.Point)(resources.GetObject("radioUpdateAutomatically.Location")));
            this.radioUpdateAutomatically.Name = "radioUpdateAutomatically";
            this.radioUpdateAutomatically.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioUpdateAutomatically.RightToLeft")));
            this.radioUpdateAutomatically.Size = ((System.Drawing.Size)(resources.GetObject("radioUpdateAutomatically.Size")));
            this.radioUpdateAutomatically.TabIndex = ((int)(resources.GetObject("radioUpdateAutomatically.TabIndex")));
            this.radioUpdateAutomatically.Text = resources.GetString("radioUpdateAutomatically.Text");
            this.radioUpdateAutomatically.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioUpdateAutomatically.TextAlign")));
            this.radioUpdateAutomatically.Visible = ((bool)(resources.GetObject("radioUpdateAutomatically.Visible")));
            // 
            // OP_OutOfDateWarning
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.radioUpdateAutomatically);
            this.Controls.Add(this.radioDisplayReminder);
            this.Controls.Add(this.radioDoNothing);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "OP_OutOfDateWarning";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.Load += new System.EventHandler(this.OP_OutOfDateWarning_Load);
            this.ResumeLayout(false);

        }
        #endregion
        
        /// <summary>
        /// Returns a freshly loaded options object with the buttons applied; nothing is saved here.
        /// </summary>
        public VVet.typeVet_Options getVetOptionState()
        {
            VVet.typeVet_Options vio=VetConf.getVetOptions();

            modifyOptions(vio);

            return vio;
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


            VVet.typeVet_Options vio=VetConf.getVetOptions();

            // Stored suppress should be the opposite of the reminder button, so equality means a
            // difference. Example: stored suppress true and download false (Do nothing) with
            // Display reminder picked gives true == true, so bRet is true.
            bool bRet=(vio.Report.bSuppressOutOfDate==this.radioDisplayReminder.Checked);
            bRet|=(vio.Report.bDownloadOOD!=this.radioUpdateAutomatically.Checked);
            bRet|=(vio.Report.bDisplayOOD!=this.radioDisplayReminder.Checked);

            return bRet;
        }
        public override bool modifyOptions(OptionsBundle ob)
        {
            return modifyOptions(ob.vet);
        }
        private bool modifyOptions(VVet.typeVet_Options vo)
        {

            // Reminder maps to suppress false. Do nothing and update automatically both suppress,
            // and bDownloadOOD tells them apart; bDisplayOOD is the reminder, as Configure
            // (ScheduleOptions.commitChanges) stores them.
            vo.Report.bSuppressOutOfDate=!this.radioDisplayReminder.Checked;
            vo.Report.bDownloadOOD=this.radioUpdateAutomatically.Checked;
            vo.Report.bDisplayOOD=this.radioDisplayReminder.Checked;
            // hasChanges reads the options again from VetConf, so bChanged reflects the buttons
            // against the saved state rather than vo. It overwrites any earlier bChanged value.
            vo.Report.bChanged=hasChanges();
            return vo.Report.bChanged;
        }

        public override bool commitChanges()
        {
            // Read the state of the controls.
            VVet.typeVet_Options vio=getVetOptionState();

            // Write the options
            VetConf.setVetOptions(vio);

            // Options are saved even when nothing differs; the result is the bChanged computed
            // before the save.
            return vio.Report.bChanged;


        }

        private void OP_OutOfDateWarning_Load(object sender, System.EventArgs e)
        {
            if (!DesignMode)
            {
                VVet.typeVet_Options vo=VetConf.getVetOptions();

                // Exactly one button ends up checked. Suppress false gives the reminder; with
                // suppress true, bDownloadOOD chooses between Do nothing and Update automatically.
                // bDisplayOOD is not read here.
                radioDoNothing.Checked=(vo.Report.bSuppressOutOfDate && !vo.Report.bDownloadOOD);
                radioUpdateAutomatically.Checked=(vo.Report.bSuppressOutOfDate && vo.Report.bDownloadOOD);
                radioDisplayReminder.Checked=!vo.Report.bSuppressOutOfDate;
            }
        }
    }
}
