/*
 * Shows two check boxes on an options pane that mirror two VetConf setup flags: keeping the
 * program on the taskbar and showing the splash screen. On load the boxes are filled from the
 * stored options. hasChanges compares the boxes against freshly read options. modifyOptions copies
 * the boxes into a given options object, which is either the bundle's setup or, in commitChanges,
 * one that is read and then written back with setSetupOptions.
 */
namespace VetGUI
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;

    public class OP_DesktopOptions : OptionPane
    {
        private CheckBox checkInstallSysTray;
        private CheckBox checkShowSplash;
        private Container components = null;


        public OP_DesktopOptions()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ResourceManager manager = new ResourceManager(typeof(OP_DesktopOptions));
            this.checkInstallSysTray = new CheckBox();
            this.checkShowSplash = new CheckBox();
            base.SuspendLayout();
            this.checkInstallSysTray.AccessibleDescription = manager.GetString("checkInstallSysTray.AccessibleDescription");
            this.checkInstallSysTray.AccessibleName = manager.GetString("checkInstallSysTray.AccessibleName");
            this.checkInstallSysTray.Anchor = (AnchorStyles) manager.GetObject("checkInstallSysTray.Anchor");
            this.checkInstallSysTray.Appearance = (Appearance) manager.GetObject("checkInstallSysTray.Appearance");
            this.checkInstallSysTray.BackgroundImage = (Image) manager.GetObject("checkInstallSysTray.BackgroundImage");
            this.checkInstallSysTray.CheckAlign = (ContentAlignment) manager.GetObject("checkInstallSysTray.CheckAlign");
            this.checkInstallSysTray.Dock = (DockStyle) manager.GetObject("checkInstallSysTray.Dock");
            this.checkInstallSysTray.Enabled = (bool) manager.GetObject("checkInstallSysTray.Enabled");
            this.checkInstallSysTray.FlatStyle = (FlatStyle) manager.GetObject("checkInstallSysTray.FlatStyle");
            this.checkInstallSysTray.Font = (Font) manager.GetObject("checkInstallSysTray.Font");
            this.checkInstallSysTray.Image = (Image) manager.GetObject("checkInstallSysTray.Image");
            this.checkInstallSysTray.ImageAlign = (ContentAlignment) manager.GetObject("checkInstallSysTray.ImageAlign");
            this.checkInstallSysTray.ImageIndex = (int) manager.GetObject("checkInstallSysTray.ImageIndex");
            this.checkInstallSysTray.ImeMode = (ImeMode) manager.GetObject("checkInstallSysTray.ImeMode");
            this.checkInstallSysTray.Location = (Point) manager.GetObject("checkInstallSysTray.Location");
            this.checkInstallSysTray.Name = "checkInstallSysTray";
            this.checkInstallSysTray.RightToLeft = (RightToLeft) manager.GetObject("checkInstallSysTray.RightToLeft");
            this.checkInstallSysTray.Size = (Size) manager.GetObject("checkInstallSysTray.Size");
            this.checkInstallSysTray.TabIndex = (int) manager.GetObject("checkInstallSysTray.TabIndex");
            this.checkInstallSysTray.Text = manager.GetString("checkInstallSysTray.Text");
            this.checkInstallSysTray.TextAlign = (ContentAlignment) manager.GetObject("checkInstallSysTray.TextAlign");
            this.checkInstallSysTray.Visible = (bool) manager.GetObject("checkInstallSysTray.Visible");
            this.checkShowSplash.AccessibleDescription = manager.GetString("checkShowSplash.AccessibleDescription");
            this.checkShowSplash.AccessibleName = manager.GetString("checkShowSplash.AccessibleName");
            this.checkShowSplash.Anchor = (AnchorStyles) manager.GetObject("checkShowSplash.Anchor");
            this.checkShowSplash.Appearance = (Appearance) manager.GetObject("checkShowSplash.Appearance");
            this.checkShowSplash.BackgroundImage = (Image) manager.GetObject("checkShowSplash.BackgroundImage");
            this.checkShowSplash.CheckAlign = (ContentAlignment) manager.GetObject("checkShowSplash.CheckAlign");
            this.checkShowSplash.Dock = (DockStyle) manager.GetObject("checkShowSplash.Dock");
            this.checkShowSplash.Enabled = (bool) manager.GetObject("checkShowSplash.Enabled");
            this.checkShowSplash.FlatStyle = (FlatStyle) manager.GetObject("checkShowSplash.FlatStyle");
            this.checkShowSplash.Font = (Font) manager.GetObject("checkShowSplash.Font");
            this.checkShowSplash.Image = (Image) manager.GetObject("checkShowSplash.Image");
            this.checkShowSplash.ImageAlign = (ContentAlignment) manager.GetObject("checkShowSplash.ImageAlign");
            this.checkShowSplash.ImageIndex = (int) manager.GetObject("checkShowSplash.ImageIndex");
            this.checkShowSplash.ImeMode = (ImeMode) manager.GetObject("checkShowSplash.ImeMode");
            this.checkShowSplash.Location = (Point) manager.GetObject("checkShowSplash.Location");
            this.checkShowSplash.Name = "checkShowSplash";
            this.checkShowSplash.RightToLeft = (RightToLeft) manager.GetObject("checkShowSplash.RightToLeft");
            this.checkShowSplash.Size = (Size) manager.GetObject("checkShowSplash.Size");
            this.checkShowSplash.TabIndex = (int) manager.GetObject("checkShowSplash.TabIndex");
            this.checkShowSplash.Text = manager.GetString("checkShowSplash.Text");
            this.checkShowSplash.TextAlign = (ContentAlignment) manager.GetObject("checkShowSplash.TextAlign");
            this.checkShowSplash.Visible = (bool) manager.GetObject("checkShowSplash.Visible");
            base.AccessibleDescription = manager.GetString("$this.AccessibleDescription");
            base.AccessibleName = manager.GetString("$this.AccessibleName");
            this.AutoScroll = (bool) manager.GetObject("$this.AutoScroll");
            base.AutoScrollMargin = (Size) manager.GetObject("$this.AutoScrollMargin");
            base.AutoScrollMinSize = (Size) manager.GetObject("$this.AutoScrollMinSize");
            this.BackgroundImage = (Image) manager.GetObject("$this.BackgroundImage");
            base.Controls.Add(this.checkShowSplash);
            base.Controls.Add(this.checkInstallSysTray);
            base.Enabled = (bool) manager.GetObject("$this.Enabled");
            this.Font = (Font) manager.GetObject("$this.Font");
            base.ImeMode = (ImeMode) manager.GetObject("$this.ImeMode");
            base.Location = (Point) manager.GetObject("$this.Location");
            base.Name = "OP_DesktopOptions";
            this.RightToLeft = (RightToLeft) manager.GetObject("$this.RightToLeft");
            base.Size = (Size) manager.GetObject("$this.Size");
            base.Load += new EventHandler(this.OP_DesktopOptions_Load);
            base.ResumeLayout(false);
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
            VetConf.typeSetup_Options setupOptions = VetConf.getSetupOptions();
            // Because ! binds before ==, this is true exactly when the box differs from the stored
            // flag; for example, stored true with the box unchecked gives false == false, which is
            // true.
            bool flag = !setupOptions.bVetOnTaskbar == this.checkInstallSysTray.Checked;
            return (flag | (!setupOptions.bShowSplashScreen == this.checkShowSplash.Checked));
        }

        public override bool modifyOptions(OptionsBundle ob)
        {
            return this.modifyOptions(ob.setup);
        }

        private bool modifyOptions(VetConf.typeSetup_Options so)
        {
            so.bVetOnTaskbar = this.checkInstallSysTray.Checked;
            so.bShowSplashScreen = this.checkShowSplash.Checked;
            // bChanged comes from hasChanges, which reads the stored options afresh instead of
            // comparing against so.
            so.bChanged = this.hasChanges();
            return so.bChanged;
        }

        public override bool commitChanges()
        {
            VetConf.typeSetup_Options setupOptions = VetConf.getSetupOptions();
            bool flag = this.modifyOptions(setupOptions);
            VetConf.setSetupOptions(setupOptions);
            return flag;
        }

        private void OP_DesktopOptions_Load(object sender, EventArgs e)
        {
            // In the designer, the boxes keep their resource values and VetConf is not read.
            if (!base.DesignMode)
            {
                VetConf.typeSetup_Options setupOptions = VetConf.getSetupOptions();
                this.checkInstallSysTray.Checked = setupOptions.bVetOnTaskbar;
                this.checkShowSplash.Checked = setupOptions.bShowSplashScreen;
            }
        }
    }
}
