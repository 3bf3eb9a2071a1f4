/*
 * An options page for which files get scanned: either all files, or only files whose extensions
 * are in a sorted list, plus flags for scanning archives and for the context menu. On Load it
 * copies the scan settings from VetConf into the controls. hasChanges compares the controls with
 * the stored options. modifyOptions writes the controls into an options object, and commitChanges
 * stores that object back. setEnablements makes the list and its buttons usable only while the
 * specific-types radio button is checked.
 */
namespace VetGUI
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class OP_ScanFileTypes : OptionPane, IFocusedHelp
    {
        private const string DEFAULT_EXTENSIONS = "asp,bat,bin,ceo,chm,com,dll,doc,dot,drv,dvb,eml,exe,hta,htm,html,htt,ini,jpe,jpeg,jpg,jsp,lnk,mdb,mso,nws,ocx,ovl,php,pif,pot,pps,ppt,prc,qpw,rtf,scr,shs,sys,txt,vba,vbs,vsd,vss,vst,vxd,xla,xls,xlt";
        private GroupBox fileTypesToScan;
        private CheckBox includeInContextMenus;
        private CheckBox scanArchives;
        private Button defaultFileTypes;
        private Button deleteFileType;
        private Button addFileType;
        private ListBox files;
        private RadioButton filesOfThisType;
        private RadioButton allFiles;
        private Panel panel1;
        private Container components = null;
        /// <summary>
        /// Add-extension dialog. It is created on the first Add click, reused after that, and
        /// disposed in Dispose.
        /// </summary>
        private NewFileType newFileType = null;

        public OP_ScanFileTypes()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the list from a comma-separated string, trimming each piece and skipping empty
        /// ones, so " exe, ,dll" yields "dll" and "exe". Because the list is Sorted, items show
        /// alphabetically whatever the input order. A null argument throws at Split.
        /// </summary>
        private void setFileList(string extensions)
        {
            this.files.Items.Clear();
            foreach (string str in extensions.Split(new char[] { ',' }))
            {
                string str2 = str.Trim();
                if (str2.Length > 0)
                {
                    this.files.Items.Add(str2);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
                // The cached dialog is not part of components, so it must be disposed here.
                if (this.newFileType != null)
                {
                    this.newFileType.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Nearly every property comes from the resource manager, keyed by control name and
        /// property. Sorted is set here, so both hasChanges and modifyOptions join the extensions
        /// in alphabetical order.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager manager = new System.Resources.ResourceManager(typeof(OP_ScanFileTypes));
            this.fileTypesToScan = new GroupBox();
            this.panel1 = new Panel();
            this.allFiles = new RadioButton();
            this.filesOfThisType = new RadioButton();
            this.includeInContextMenus = new CheckBox();
            this.scanArchives = new CheckBox();
            this.defaultFileTypes = new Button();
            this.deleteFileType = new Button();
            this.addFileType = new Button();
            this.files = new ListBox();
            this.fileTypesToScan.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.fileTypesToScan.AccessibleDescription = manager.GetString("fileTypesToScan.AccessibleDescription");
            this.fileTypesToScan.AccessibleName = manager.GetString("fileTypesToScan.AccessibleName");
            this.fileTypesToScan.Anchor = (AnchorStyles) manager.GetObject("fileTypesToScan.Anchor");
            this.fileTypesToScan.BackgroundImage = (Image) manager.GetObject("fileTypesToScan.BackgroundImage");
            this.fileTypesToScan.Controls.Add(this.panel1);
            this.fileTypesToScan.Controls.Add(this.includeInContextMenus);
            this.fileTypesToScan.Controls.Add(this.scanArchives);
            this.fileTypesToScan.Controls.Add(this.defaultFileTypes);
            this.fileTypesToScan.Controls.Add(this.deleteFileType);
            this.fileTypesToScan.Controls.Add(this.addFileType);
            this.fileTypesToScan.Controls.Add(this.files);
            this.fileTypesToScan.Dock = (DockStyle) manager.GetObject("fileTypesToScan.Dock");
            this.fileTypesToScan.Enabled = (bool) manager.GetObject("fileTypesToScan.Enabled");
            this.fileTypesToScan.Font = (Font) manager.GetObject("fileTypesToScan.Font");
            this.fileTypesToScan.ImeMode = (ImeMode) manager.GetObject("fileTypesToScan.ImeMode");
            this.fileTypesToScan.Location = (Point) manager.GetObject("fileTypesToScan.Location");
            this.fileTypesToScan.Name = "fileTypesToScan";
            this.fileTypesToScan.RightToLeft = (RightToLeft) manager.GetObject("fileTypesToScan.RightToLeft");
            this.fileTypesToScan.Size = (Size) manager.GetObject("fileTypesToScan.Size");
            this.fileTypesToScan.TabIndex = (int) manager.GetObject("fileTypesToScan.TabIndex");
            this.fileTypesToScan.TabStop = false;
            this.fileTypesToScan.Text = manager.GetString("fileTypesToScan.Text");
            this.fileTypesToScan.Visible = (bool) manager.GetObject("fileTypesToScan.Visible");
            this.panel1.AccessibleDescription = manager.GetString("panel1.AccessibleDescription");
            this.panel1.AccessibleName = manager.GetString("panel1.AccessibleName");
            this.panel1.Anchor = (AnchorStyles) manager.GetObject("panel1.Anchor");
            this.panel1.AutoScroll = (bool) manager.GetObject("panel1.AutoScroll");
            this.panel1.AutoScrollMargin = (Size) manager.GetObject("panel1.AutoScrollMargin");
            this.panel1.AutoScrollMinSize = (Size) manager.GetObject("panel1.AutoScrollMinSize");
            this.panel1.BackgroundImage = (Image) manager.GetObject("panel1.BackgroundImage");
            this.panel1.Controls.Add(this.allFiles);
            this.panel1.Controls.Add(this.filesOfThisType);
            this.panel1.Dock = (DockStyle) manager.GetObject("panel1.Dock");
            this.panel1.Enabled = (bool) manager.GetObject("panel1.Enabled");
            this.panel1.Font = (Font) manager.GetObject("panel1.Font");
            this.panel1.ImeMode = (ImeMode) manager.GetObject("panel1.ImeMode");
            this.panel1.Location = (Point) manager.GetObject("panel1.Location");
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = (RightToLeft) manager.GetObject("panel1.RightToLeft");
            this.panel1.Size = (Size) manager.GetObject("panel1.Size");
            this.panel1.TabIndex = (int) manager.GetObject("panel1.TabIndex");
            this.panel1.Text = manager.GetString("panel1.Text");
            this.panel1.Visible = (bool) manager.GetObject("panel1.Visible");
            this.allFiles.AccessibleDescription = manager.GetString("allFiles.AccessibleDescription");
            this.allFiles.AccessibleName = manager.GetString("allFiles.AccessibleName");
            this.allFiles.Anchor = (AnchorStyles) manager.GetObject("allFiles.Anchor");
            this.allFiles.Appearance = (Appearance) manager.GetObject("allFiles.Appearance");
            this.allFiles.BackgroundImage = (Image) manager.GetObject("allFiles.BackgroundImage");
            this.allFiles.CheckAlign = (ContentAlignment) manager.GetObject("allFiles.CheckAlign");
            this.allFiles.Dock = (DockStyle) manager.GetObject("allFiles.Dock");
            this.allFiles.Enabled = (bool) manager.GetObject("allFiles.Enabled");
            this.allFiles.FlatStyle = (FlatStyle) manager.GetObject("allFiles.FlatStyle");
            this.allFiles.Font = (Font) manager.GetObject("allFiles.Font");
            this.allFiles.Image = (Image) manager.GetObject("allFiles.Image");
            this.allFiles.ImageAlign = (ContentAlignment) manager.GetObject("allFiles.ImageAlign");
            this.allFiles.ImageIndex = (int) manager.GetObject("allFiles.ImageIndex");
            this.allFiles.ImeMode = (ImeMode) manager.GetObject("allFiles.ImeMode");
            this.allFiles.Location = (Point) manager.GetObject("allFiles.Location");
            this.allFiles.Name = "allFiles";
            this.allFiles.RightToLeft = (RightToLeft) manager.GetObject("allFiles.RightToLeft");
            this.allFiles.Size = (Size) manager.GetObject("allFiles.Size");
            this.allFiles.TabIndex = (int) manager.GetObject("allFiles.TabIndex");
            this.allFiles.Text = manager.GetString("allFiles.Text");
            this.allFiles.TextAlign = (ContentAlignment) manager.GetObject("allFiles.TextAlign");
            this.allFiles.Visible = (bool) manager.GetObject("allFiles.Visible");
            this.allFiles.CheckedChanged += new EventHandler(this.allFiles_CheckedChanged);
            this.filesOfThisType.AccessibleDescription = manager.GetString("filesOfThisType.AccessibleDescription");
            this.filesOfThisType.AccessibleName = manager.GetString("filesOfThisType.AccessibleName");
            this.filesOfThisType.Anchor = (AnchorStyles) manager.GetObject("filesOfThisType.Anchor");
            this.filesOfThisType.Appearance = (Appearance) manager.GetObject("filesOfThisType.Appearance");
            this.filesOfThisType.BackgroundImage = (Image) manager.GetObject("filesOfThisType.BackgroundImage");
            this.filesOfThisType.CheckAlign = (ContentAlignment) manager.GetObject("filesOfThisType.CheckAlign");
            this.filesOfThisType.Dock = (DockStyle) manager.GetObject("filesOfThisType.Dock");
            this.filesOfThisType.Enabled = (bool) manager.GetObject("filesOfThisType.Enabled");
            this.filesOfThisType.FlatStyle = (FlatStyle) manager.GetObject("filesOfThisType.FlatStyle");
            this.filesOfThisType.Font = (Font) manager.GetObject("filesOfThisType.Font");
            this.filesOfThisType.Image = (Image) manager.GetObject("filesOfThisType.Image");
            this.filesOfThisType.ImageAlign = (ContentAlignment) manager.GetObject("filesOfThisType.ImageAlign");
            this.filesOfThisType.ImageIndex = (int) manager.GetObject("filesOfThisType.ImageIndex");
            this.filesOfThisType.ImeMode = (ImeMode) manager.GetObject("filesOfThisType.ImeMode");
            this.filesOfThisType.Location = (Point) manager.GetObject("filesOfThisType.Location");
            this.filesOfThisType.Name = "filesOfThisType";
            this.filesOfThisType.RightToLeft = (RightToLeft) manager.GetObject("filesOfThisType.RightToLeft");
            this.filesOfThisType.Size = (Size) manager.GetObject("filesOfThisType.Size");
            this.filesOfThisType.TabIndex = (int) manager.GetObject("filesOfThisType.TabIndex");
            this.filesOfThisType.Text = manager.GetString("filesOfThisType.Text");
            this.filesOfThisType.TextAlign = (ContentAlignment) manager.GetObject("filesOfThisType.TextAlign");
            this.filesOfThisType.Visible = (bool) manager.GetObject("filesOfThisType.Visible");
            this.filesOfThisType.CheckedChanged += new EventHandler(this.filesOfThisType_CheckedChanged);
            this.includeInContextMenus.AccessibleDescription = manager.GetString("includeInContextMenus.AccessibleDescription");
            this.includeInContextMenus.AccessibleName = manager.GetString("includeInContextMenus.AccessibleName");
            this.includeInContextMenus.Anchor = (AnchorStyles) manager.GetObject("includeInContextMenus.Anchor");
            this.includeInContextMenus.Appearance = (Appearance) manager.GetObject("includeInContextMenus.Appearance");
            this.includeInContextMenus.BackgroundImage = (Image) manager.GetObject("includeInContextMenus.BackgroundImage");
            this.includeInContextMenus.CheckAlign = (ContentAlignment) manager.GetObject("includeInContextMenus.CheckAlign");
            this.includeInContextMenus.Dock = (DockStyle) manager.GetObject("includeInContextMenus.Dock");
            this.includeInContextMenus.Enabled = (bool) manager.GetObject("includeInContextMenus.Enabled");
            this.includeInContextMenus.FlatStyle = (FlatStyle) manager.GetObject("includeInContextMenus.FlatStyle");
            this.includeInContextMenus.Font = (Font) manager.GetObject("includeInContextMenus.Font");
            this.includeInContextMenus.Image = (Image) manager.GetObject("includeInContextMenus.Image");
            this.includeInContextMenus.ImageAlign = (ContentAlignment) manager.GetObject("includeInContextMenus.ImageAlign");
            this.includeInContextMenus.ImageIndex = (int) manager.GetObject("includeInContextMenus.ImageIndex");
            this.includeInContextMenus.ImeMode = (ImeMode) manager.GetObject("includeInContextMenus.ImeMode");
            this.includeInContextMenus.Location = (Point) manager.GetObject("includeInContextMenus.Location");
            this.includeInContextMenus.Name = "includeInContextMenus";
            this.includeInContextMenus.RightToLeft = (RightToLeft) manager.GetObject("includeInContextMenus.RightToLeft");
            this.includeInContextMenus.Size = (Size) manager.GetObject("includeInContextMenus.Size");
            this.includeInContextMenus.TabIndex = (int) manager.GetObject("includeInContextMenus.TabIndex");
            this.includeInContextMenus.Text = manager.GetString("includeInContextMenus.Text");
            this.includeInContextMenus.TextAlign = (ContentAlignment) manager.GetObject("includeInContextMenus.TextAlign");
            this.includeInContextMenus.Visible = (bool) manager.GetObject("includeInContextMenus.Visible");
            this.scanArchives.AccessibleDescription = manager.GetString("scanArchives.AccessibleDescription");
            this.scanArchives.AccessibleName = manager.GetString("scanArchives.AccessibleName");
            this.scanArchives.Anchor = (AnchorStyles) manager.GetObject("scanArchives.Anchor");
            this.scanArchives.Appearance = (Appearance) manager.GetObject("scanArchives.Appearance");
            this.scanArchives.BackgroundImage = (Image) manager.GetObject("scanArchives.BackgroundImage");
            this.scanArchives.CheckAlign = (ContentAlignment) manager.GetObject("scanArchives.CheckAlign");
            this.scanArchives.Dock = (DockStyle) manager.GetObject("scanArchives.Dock");
            this.scanArchives.Enabled = (bool) manager.GetObject("scanArchives.Enabled");
            this.scanArchives.FlatStyle = (FlatStyle) manager.GetObject("scanArchives.FlatStyle");
            this.scanArchives.Font = (Font) manager.GetObject("scanArchives.Font");
            this.scanArchives.Image = (Image) manager.GetObject("scanArchives.Image");
            this.scanArchives.ImageAlign = (ContentAlignment) manager.GetObject("scanArchives.ImageAlign");
            this.scanArchives.ImageIndex = (int) manager.GetObject("scanArchives.ImageIndex");
            this.scanArchives.ImeMode = (ImeMode) manager.GetObject("scanArchives.ImeMode");
            this.scanArchives.Location = (Point) manager.GetObject("scanArchives.Location");
            this.scanArchives.Name = "scanArchives";
            this.scanArchives.RightToLeft = (RightToLeft) manager.GetObject("scanArchives.RightToLeft");
            this.scanArchives.Size = (Size) manager.GetObject("scanArchives.Size");
            this.scanArchives.TabIndex = (int) manager.GetObject("scanArchives.TabIndex");
            this.scanArchives.Text = manager.GetString("scanArchives.Text");
            this.scanArchives.TextAlign = (ContentAlignment) manager.GetObject("scanArchives.TextAlign");
            this.scanArchives.Visible = (bool) manager.GetObject("scanArchives.Visible");
            this.defaultFileTypes.AccessibleDescription = manager.GetString("defaultFileTypes.AccessibleDescription");
            this.defaultFileTypes.AccessibleName = manager.GetString("defaultFileTypes.AccessibleName");
            this.defaultFileTypes.Anchor = (AnchorStyles) manager.GetObject("defaultFileTypes.Anchor");
            this.defaultFileTypes.BackgroundImage = (Image) manager.GetObject("defaultFileTypes.BackgroundImage");
            this.defaultFileTypes.Dock = (DockStyle) manager.GetObject("defaultFileTypes.Dock");
            this.defaultFileTypes.Enabled = (bool) manager.GetObject("defaultFileTypes.Enabled");
            this.defaultFileTypes.FlatStyle = (FlatStyle) manager.GetObject("defaultFileTypes.FlatStyle");
            this.defaultFileTypes.Font = (Font) manager.GetObject("defaultFileTypes.Font");
            this.defaultFileTypes.Image = (Image) manager.GetObject("defaultFileTypes.Image");
            this.defaultFileTypes.ImageAlign = (ContentAlignment) manager.GetObject("defaultFileTypes.ImageAlign");
            this.defaultFileTypes.ImageIndex = (int) manager.GetObject("defaultFileTypes.ImageIndex");
            this.defaultFileTypes.ImeMode = (ImeMode) manager.GetObject("defaultFileTypes.ImeMode");
            this.defaultFileTypes.Location = (Point) manager.GetObject("defaultFileTypes.Location");
            this.defaultFileTypes.Name = "defaultFileTypes";
            this.defaultFileTypes.RightToLeft = (RightToLeft) manager.GetObject("defaultFileTypes.RightToLeft");
            this.defaultFileTypes.Size = (Size) manager.GetObject("defaultFileTypes.Size");
            this.defaultFileTypes.TabIndex = (int) manager.GetObject("defaultFileTypes.TabIndex");
            this.defaultFileTypes.Text = manager.GetString("defaultFileTypes.Text");
            this.defaultFileTypes.TextAlign = (ContentAlignment) manager.GetObject("defaultFileTypes.TextAlign");
            this.defaultFileTypes.Visible = (bool) manager.GetObject("defaultFileTypes.Visible");
            this.defaultFileTypes.Click += new EventHandler(this.defaultFileTypes_Click);
            this.deleteFileType.AccessibleDescription = manager.GetString("deleteFileType.AccessibleDescription");
            this.deleteFileType.AccessibleName = manager.GetString("deleteFileType.AccessibleName");
            this.deleteFileType.Anchor = (AnchorStyles) manager.GetObject("deleteFileType.Anchor");
            this.deleteFileType.BackgroundImage = (Image) manager.GetObject("deleteFileType.BackgroundImage");
            this.deleteFileType.Dock = (DockStyle) manager.GetObject("deleteFileType.Dock");
            this.deleteFileType.Enabled = (bool) manager.GetObject("deleteFileType.Enabled");
            this.deleteFileType.FlatStyle = (FlatStyle) manager.GetObject("deleteFileType.FlatStyle");
            this.deleteFileType.Font = (Font) manager.GetObject("deleteFileType.Font");
            this.deleteFileType.Image = (Image) manager.GetObject("deleteFileType.Image");
            this.deleteFileType.ImageAlign = (ContentAlignment) manager.GetObject("deleteFileType.ImageAlign");
            this.deleteFileType.ImageIndex = (int) manager.GetObject("deleteFileType.ImageIndex");
            this.deleteFileType.ImeMode = (ImeMode) manager.GetObject("deleteFileType.ImeMode");
            this.deleteFileType.Location = (Point) manager.GetObject("deleteFileType.Location");
            this.deleteFileType.Name = "deleteFileType";
            this.deleteFileType.RightToLeft = (RightToLeft) manager.GetObject("deleteFileType.RightToLeft");
            this.deleteFileType.Size = (Size) manager.GetObject("deleteFileType.Size");
            this.deleteFileType.TabIndex = (int) manager.GetObject("deleteFileType.TabIndex");
            this.deleteFileType.Text = manager.GetString("deleteFileType.Text");
            this.deleteFileType.TextAlign = (ContentAlignment) manager.GetObject("deleteFileType.TextAlign");
            this.deleteFileType.Visible = (bool) manager.GetObject("deleteFileType.Visible");
            this.deleteFileType.Click += new EventHandler(this.deleteFileType_Click);
            this.addFileType.AccessibleDescription = manager.GetString("addFileType.AccessibleDescription");
            this.addFileType.AccessibleName = manager.GetString("addFileType.AccessibleName");
            this.addFileType.Anchor = (AnchorStyles) manager.GetObject("addFileType.Anchor");
            this.addFileType.BackgroundImage = (Image) manager.GetObject("addFileType.BackgroundImage");
            this.addFileType.Dock = (DockStyle) manager.GetObject("addFileType.Dock");
            this.addFileType.Enabled = (bool) manager.GetObject("addFileType.Enabled");
            this.addFileType.FlatStyle = (FlatStyle) manager.GetObject("addFileType.FlatStyle");
            this.addFileType.Font = (Font) manager.GetObject("addFileType.Font");
            this.addFileType.Image = (Image) manager.GetObject("addFileType.Image");
            this.addFileType.ImageAlign = (ContentAlignment) manager.GetObject("addFileType.ImageAlign");
            this.addFileType.ImageIndex = (int) manager.GetObject("addFileType.ImageIndex");
            this.addFileType.ImeMode = (ImeMode) manager.GetObject("addFileType.ImeMode");
            this.addFileType.Location = (Point) manager.GetObject("addFileType.Location");
            this.addFileType.Name = "addFileType";
            this.addFileType.RightToLeft = (RightToLeft) manager.GetObject("addFileType.RightToLeft");
            this.addFileType.Size = (Size) manager.GetObject("addFileType.Size");
            this.addFileType.TabIndex = (int) manager.GetObject("addFileType.TabIndex");
            this.addFileType.Text = manager.GetString("addFileType.Text");
            this.addFileType.TextAlign = (ContentAlignment) manager.GetObject("addFileType.TextAlign");
            this.addFileType.Visible = (bool) manager.GetObject("addFileType.Visible");
            this.addFileType.Click += new EventHandler(this.addFileType_Click);
            this.files.AccessibleDescription = manager.GetString("files.AccessibleDescription");
            this.files.AccessibleName = manager.GetString("files.AccessibleName");
            this.files.Anchor = (AnchorStyles) manager.GetObject("files.Anchor");
            this.files.BackgroundImage = (Image) manager.GetObject("files.BackgroundImage");
            this.files.ColumnWidth = (int) manager.GetObject("files.ColumnWidth");
            this.files.Dock = (DockStyle) manager.GetObject("files.Dock");
            this.files.Enabled = (bool) manager.GetObject("files.Enabled");
            this.files.Font = (Font) manager.GetObject("files.Font");
            this.files.HorizontalExtent = (int) manager.GetObject("files.HorizontalExtent");
            this.files.HorizontalScrollbar = (bool) manager.GetObject("files.HorizontalScrollbar");
            this.files.ImeMode = (ImeMode) manager.GetObject("files.ImeMode");
            this.files.IntegralHeight = (bool) manager.GetObject("files.IntegralHeight");
            this.files.ItemHeight = (int) manager.GetObject("files.ItemHeight");
            this.files.Location = (Point) manager.GetObject("files.Location");
            this.files.MultiColumn = true;
            this.files.Name = "files";
            this.files.RightToLeft = (RightToLeft) manager.GetObject("files.RightToLeft");
            this.files.ScrollAlwaysVisible = (bool) manager.GetObject("files.ScrollAlwaysVisible");
            this.files.Size = (Size) manager.GetObject("files.Size");
            this.files.Sorted = true;
            this.files.TabIndex = (int) manager.GetObject("files.TabIndex");
            this.files.Visible = (bool) manager.GetObject("files.Visible");
            base.AccessibleDescription = manager.GetString("$this.AccessibleDescription");
            base.AccessibleName = manager.GetString("$this.AccessibleName");
            this.AutoScroll = (bool) manager.GetObject("$this.AutoScroll");
            base.AutoScrollMargin = (Size) manager.GetObject("$this.AutoScrollMargin");
            base.AutoScrollMinSize = (Size) manager.GetObject("$this.AutoScrollMinSize");
            this.BackgroundImage = (Image) manager.GetObject("$this.BackgroundImage");
            base.Controls.Add(this.fileTypesToScan);
            base.Enabled = (bool) manager.GetObject("$this.Enabled");
            this.Font = (Font) manager.GetObject("$this.Font");
            base.ImeMode = (ImeMode) manager.GetObject("$this.ImeMode");
            base.Location = (Point) manager.GetObject("$this.Location");
            base.Name = "OP_ScanFileTypes";
            this.RightToLeft = (RightToLeft) manager.GetObject("$this.RightToLeft");
            base.Size = (Size) manager.GetObject("$this.Size");
            base.Load += new EventHandler(this.OP_ScanFileTypes_Load);
            this.fileTypesToScan.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Fixed help path exposed through IFocusedHelp.
        /// </summary>
        public string HelpTopic
        {
            get
            {
                return "/EZPGeneric/default_scan_all.htm";
            }
        }

        public override bool verifyInteractive()
        {
            VetConf.typeVet_Options options = VetConf.getVetOptions();
            // The && short-circuits. If modifyOptions reports no changes, an empty list is not
            // rejected here.
            if ((this.modifyOptions(options) && this.filesOfThisType.Checked) && (options.Scan.Extensions == ""))
            {
                Beep.MessageBeep(Beep.MessageBeepType.Exclamation);
                MessageBox.Show(this, NetVetMessage.GetMessageText("IDS_EMPTY_EXT_LIST_ERROR"), NetVetMessage.GetMessageText("IDS_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        public override bool hasChanges()
        {
            VetConf.typeVet_Options options = VetConf.getVetOptions();
            // Checks run in order and return at the first difference. The extensions are checked
            // last, since building that string is the costliest step.
            if (options.Scan.bScanAll != this.allFiles.Checked)
            {
                return true;
            }
            if (options.Scan.bContextMenu != this.includeInContextMenus.Checked)
            {
                return true;
            }
            if (options.Scan.bScanArchives != this.scanArchives.Checked)
            {
                return true;
            }
            int count = this.files.Items.Count;
            int num2 = count;
            string str = "";
            // Joins items with bare commas, so "dll","exe" gives "dll,exe". A stored "exe,dll" or
            // "dll, exe" is an exact-string mismatch and counts as a change.
            for (int i = 0; i < num2; i++)
            {
                str = str + ((i > 0) ? "," : "") + this.files.Items[i];
            }
            return (options.Scan.Extensions != str);
        }

        public override bool modifyOptions(OptionsBundle ob)
        {
            return this.modifyOptions(ob.vet);
        }

        public bool modifyOptions(VetConf.typeVet_Options vo)
        {
            // Computed before any field is written, so the result compares the controls with the
            // stored options, not with vo.
            bool bExitCode = this.hasChanges();
            vo.Scan.bScanAll = this.allFiles.Checked;
            int count = this.files.Items.Count;
            vo.Scan.Extensions = "";
            // Uses the same join as hasChanges, so a value stored through here will compare equal
            // afterwards.
            for (int i = 0; i < count; i++)
            {
                VetConf.typeVOpt_Scan scan2 = vo.Scan;
                scan2.Extensions = scan2.Extensions + ((i > 0) ? "," : "") + this.files.Items[i];
            }
            vo.Scan.bContextMenu = this.includeInContextMenus.Checked;
            vo.Scan.bScanArchives = this.scanArchives.Checked;
            return bExitCode;
        }

        public override bool commitChanges()
        {
            VetConf.typeVet_Options theBundle = VetConf.getVetOptions();
            bool flag = this.modifyOptions(theBundle);
            // ORed in, so a commit with no changes does not clear a change flag that is already
            // pending.
            theBundle.Scan.bChanged |= flag;
            VetConf.setVetOptions(theBundle);
            return flag;
        }

        private void addFileType_Click(object sender, EventArgs e)
        {
            if (this.newFileType == null)
            {
                this.newFileType = new NewFileType();
            }
            else
            {
                // On reuse, the previous entry is cleared so the dialog opens empty.
                this.newFileType.extension.ResetText();
            }
            if (this.newFileType.ShowDialog(this) == DialogResult.OK)
            {
                string text = this.newFileType.extension.Text;
                // Contains uses exact string equality, so "EXE" and "exe" count as different
                // entries.
                if (this.files.Items.Contains(text))
                {
                    Beep.MessageBeep(Beep.MessageBeepType.Hand);
                    MessageBox.Show(string.Format(NetVetMessage.GetMessageText("IDS_EXTENSION_ALREADY_REGISTERED"), text), NetVetMessage.GetMessageText("IDS_DUPLICATE_EXTENSION"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    this.files.Items.Add(this.newFileType.extension.Text);
                }
            }
        }

        private void defaultFileTypes_Click(object sender, EventArgs e)
        {
            this.setFileList("asp,bat,bin,ceo,chm,com,dll,doc,dot,drv,dvb,eml,exe,hta,htm,html,htt,ini,jpe,jpeg,jpg,jsp,lnk,mdb,mso,nws,ocx,ovl,php,pif,pot,pps,ppt,prc,qpw,rtf,scr,shs,sys,txt,vba,vbs,vsd,vss,vst,vxd,xla,xls,xlt");
        }

        private void deleteFileType_Click(object sender, EventArgs e)
        {
            // Any IndexOutOfRangeException from the removal is ignored, and the list stays as it
            // was.
            try
            {
                this.files.Items.Remove(this.files.SelectedItem);
            }
            catch (IndexOutOfRangeException)
            {
            }
        }

        public override void setEnablements()
        {
            this.files.Enabled = this.filesOfThisType.Checked;
            this.defaultFileTypes.Enabled = this.filesOfThisType.Checked;
            this.deleteFileType.Enabled = this.filesOfThisType.Checked;
            this.addFileType.Enabled = this.filesOfThisType.Checked;
            // Archive scanning can only be toggled while "all files" is unchecked.
            this.scanArchives.Enabled = !this.allFiles.Checked;
        }

        private void allFiles_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons route here, so a change to either one refreshes the enablement.
            this.setEnablements();
        }

        private void filesOfThisType_CheckedChanged(object sender, EventArgs e)
        {
            this.setEnablements();
        }

        private void OP_ScanFileTypes_Load(object sender, EventArgs e)
        {
            // Options are skipped in the designer, but setEnablements still runs. Both radio
            // buttons are set from bScanAll, so exactly one is checked.
            if (!base.DesignMode)
            {
                VetConf.typeVet_Options vetOptions = VetConf.getVetOptions();
                this.allFiles.Checked = vetOptions.Scan.bScanAll;
                this.filesOfThisType.Checked = !vetOptions.Scan.bScanAll;
                this.setFileList(vetOptions.Scan.Extensions);
                this.includeInContextMenus.Checked = vetOptions.Scan.bContextMenu;
                this.scanArchives.Checked = vetOptions.Scan.bScanArchives;
            }
            this.setEnablements();
        }
    }
}
