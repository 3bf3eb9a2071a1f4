/*
 * Presents the memory scan on/off setting as a pair of radio buttons and writes the choice back to
 * the shared vet options. On Load the buttons are filled from VetConf.getVetOptions. hasChanges
 * compares the enable button with the stored flag. commitChanges reloads the options, applies the
 * button state through the private modifyOptions and saves them with VetConf.setVetOptions.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using System.Security.Cryptography;
using System.Text;


using VVet = VetGUI.VetConf;

namespace VetGUI
{
    /// <summary>
    /// Option pane for the memory scan setting.
    /// </summary>
    public class OP_MemoryScan : OptionPane,IFocusedHelp
    {
        private System.Windows.Forms.RadioButton enableButton;
        private System.Windows.Forms.RadioButton disableButton;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #region Option Pane functions

        public OP_MemoryScan()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The buttons take their state from the stored options in the Load handler, after
            // InitializeComponent has created them.
            this.Load+=new EventHandler(this.OP_MemoryScan_Load);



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
            base.Dispose(disposing);
        }
        private void OP_MemoryScan_Load(object sender, System.EventArgs e)
        {
            VVet.typeVet_Options vio=VetConf.getVetOptions();

            this.enableButton.Checked=vio.MemoryScan.bEnabled;
            this.disableButton.Checked=!vio.MemoryScan.bEnabled;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OP_MemoryScan));
            this.enableButton = new System.Windows.Forms.RadioButton();
            this.disableButton = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            //
            // enableButton
            //
            this.enableButton.AccessibleDescription = resources.GetString("enableButton.AccessibleDescription");
            this.enableButton.AccessibleName = resources.GetString("enableButton.AccessibleName");
            this.enableButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("enableButton.Anchor")));
            this.enableButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("enableButton.Appearance")));
            this.enableButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("enableButton.BackgroundImage")));
            this.enableButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("enableButton.CheckAlign")));
            this.enableButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("enableButton.Dock")));
            this.enableButton.Enabled = ((bool)(resources.GetObject("enableButton.Enabled")));
            this.enableButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("enableButton.FlatStyle")));
            this.enableButton.Font = ((System.Drawing.Font)(resources.GetObject("enableButton.Font")));
            this.enableButton.Image = ((System.Drawing.Image)(resources.GetObject("enableButton.Image")));
            this.enableButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("enableButton.ImageAlign")));
            this.enableButton.ImageIndex = ((int)(resources.GetObject("enableButton.ImageIndex")));
            this.enableButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("enableButton.ImeMode")));
            this.enableButton.Location = ((System.Drawing.Point)(resources.GetObject("enableButton.Location")));
            this.enableButton.Name = "enableButton";
            this.enableButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("enableButton.RightToLeft")));
            this.enableButton.Size = ((System.Drawing.Size)(resources.GetObject("enableButton.Size")));
            this.enableButton.TabIndex = ((int)(resources.GetObject("enableButton.TabIndex")));
            this.enableButton.Text = resources.GetString("enableButton.Text");
            this.enableButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("enableButton.TextAlign")));
            this.enableButton.Visible = ((bool)(resources.GetObject("enableButton.Visible")));
            //
            // disableButton
            //
            this.disableButton.AccessibleDescription = resources.GetString("disableButton.AccessibleDescription");
            this.disableButton.AccessibleName = resources.GetString("disableButton.AccessibleName");
            this.disableButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("disableButton.Anchor")));
            this.disableButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("disableButton.Appearance")));
            this.disableButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("disableButton.BackgroundImage")));
            this.disableButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("disableButton.CheckAlign")));
            this.disableButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("disableButton.Dock")));
            this.disableButton.Enabled = ((bool)(resources.GetObject("disableButton.Enabled")));
            this.disableButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("disableButton.FlatStyle")));
            this.disableButton.Font = ((System.Drawing.Font)(resources.GetObject("disableButton.Font")));
            this.disableButton.Image = ((System.Drawing.Image)(resources.GetObject("disableButton.Image")));
            this.disableButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("disableButton.ImageAlign")));
            this.disableButton.ImageIndex = ((int)(resources.GetObject("disableButton.ImageIndex")));
            this.disableButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("disableButton.ImeMode")));
            this.disableButton.Location = ((System.Drawing.Point)(resources.GetObject("disableButton.Location")));
            this.disableButton.Name = "disableButton";
            this.disableButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("disableButton.RightToLeft")));
            this.disableButton.Size = ((System.Drawing.Size)(resources.GetObject("disableButton.Size")));
            this.disableButton.TabIndex = ((int)(resources.GetObject("disableButton.TabIndex")));
            this.disableButton.Text = resources.GetString("disableButton.Text");
            this.disableButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("disableButton.TextAlign")));
            this.disableButton.Visible = ((bool)(resources.GetObject("disableButton.Visible")));
            //
            // OP_MemoryScan
            //
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.disableButton);
            this.Controls.Add(this.enableButton);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "OP_MemoryScan";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Only enableButton is compared, because Load checks exactly one of the two buttons.
        /// Example: stored bEnabled true with disableButton picked gives true != false, so true is
        /// returned.
        /// </summary>
        public override bool hasChanges() 
        {
            // Compare the variables with the option state.
            VVet.typeVet_Options vio=VetConf.getVetOptions();

            // If any is different, exit by returning true.

            if (vio.MemoryScan.bEnabled != this.enableButton.Checked)
                return true;

            return false;

        }
        public override bool modifyOptions(OptionsBundle ob)
        {
            return modifyOptions(ob.vet);
        }
        /// <summary>
        /// Copies the enable button into vo and sets bChanged only when the value differs. An
        /// unchanged value leaves bChanged as it was, so the result can still be true from an
        /// earlier change to the same object.
        /// </summary>
        private bool modifyOptions(VVet.typeVet_Options vo)
        {

            bool bEnabled = this.enableButton.Checked;

            if (bEnabled != vo.MemoryScan.bEnabled)
            {
                vo.MemoryScan.bEnabled = bEnabled;
                vo.MemoryScan.bChanged = true;
            }
            return vo.MemoryScan.bChanged;




        }
        /// <summary>
        /// setVetOptions is called whether or not anything changed; the return value only tells the
        /// caller whether the setting was marked changed.
        /// </summary>
        public override bool commitChanges()
        {

            // Load the options and make sure the option pages match the variables.
            VVet.typeVet_Options vio=VetConf.getVetOptions();

            bool bRet=modifyOptions(vio);


            // Write the changes back.
            VetConf.setVetOptions(vio);

            return bRet;




        }

        /// <summary>
        /// Two radio buttons cannot hold an invalid value, so this pane always passes verification.
        /// </summary>
        public override bool verifyInteractive() 
        {
            // Nothing to check.
            return true;
        }

        public override void setEnablements() 
        {
        }
        public string HelpTopic
        {
            get { return "/EZPGeneric/default_memory.htm"; }
        }


        #endregion
    }
}
