using System;
using System.Drawing;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Resources;

namespace VetGUI
{
	/// <summary>
	/// The shell browser combines a TreeView control on the left with
	/// a ListView control on the right.  We have no quarrel with
	/// the Windows explorer's layout; couldn't do better ourselves.
	/// Our purpose here is to offer an alternate, simplified representation
	/// of the file system for use by nontechnical computer users.
	/// Both lists can be sorted at the user's whim.
	/// </summary>
	public class Browser : System.Windows.Forms.UserControl
	{
		private AvFrame avFrame;

		// Designer variables
		private System.Windows.Forms.Panel panel;
		private FolderTree folderTree;
		private System.Windows.Forms.MenuItem menuCopySelection;
		private System.Windows.Forms.MenuItem menuSeparator1;
		private System.Windows.Forms.MenuItem menuSelectAll;
		private System.Windows.Forms.MenuItem menuInvertSelection;
		private System.Windows.Forms.MenuItem menuScanSelection;
		private System.Windows.Forms.MenuItem menuSeparator2;
		private System.Windows.Forms.Splitter vSplitter;
		private FileList fileList;
		private System.Windows.Forms.ImageList fileImageListLarge;
		private System.Windows.Forms.ImageList fileImageList;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ContextMenu contextMenu;

		// Path of drive and folder presently selected.
		private TreeNode selectedNode = null;
		// Indicates that window is not visible and refresh was deferred
		private bool isRefreshPending;

		/// <summary>
		/// C'tor
		/// </summary>
		public Browser()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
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
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ResourceManager resources = new ResourceManager(typeof(Browser));
			this.panel = new System.Windows.Forms.Panel();
			this.fileList = new VetGUI.FileList();
			this.contextMenu = new System.Windows.Forms.ContextMenu();
			this.menuCopySelection = new System.Windows.Forms.MenuItem();
			this.menuSeparator1 = new System.Windows.Forms.MenuItem();
			this.menuScanSelection = new System.Windows.Forms.MenuItem();
			this.menuSeparator2 = new System.Windows.Forms.MenuItem();
			this.menuSelectAll = new System.Windows.Forms.MenuItem();
			this.menuInvertSelection = new System.Windows.Forms.MenuItem();
			this.vSplitter = new System.Windows.Forms.Splitter();
			this.folderTree = new VetGUI.FolderTree();
			this.fileImageList = new System.Windows.Forms.ImageList(components);
			this.fileImageListLarge = new System.Windows.Forms.ImageList(components);
			this.panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel
			// 
			this.panel.AccessibleDescription = resources.GetString("panel.AccessibleDescription");
			this.panel.AccessibleName = resources.GetString("panel.AccessibleName");
			this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel.Anchor")));
			this.panel.AutoScroll = ((bool)(resources.GetObject("panel.AutoScroll")));
			this.panel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel.AutoScrollMargin")));
			this.panel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel.AutoScrollMinSize")));
			this.panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel.BackgroundImage")));
			this.panel.Controls.Add(this.fileList);
			this.panel.Controls.Add(this.vSplitter);
			this.panel.Controls.Add(this.folderTree);
			this.panel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel.Dock")));
			this.panel.Enabled = ((bool)(resources.GetObject("panel.Enabled")));
			this.panel.Font = ((System.Drawing.Font)(resources.GetObject("panel.Font")));
			this.panel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel.ImeMode")));
			this.panel.Location = ((System.Drawing.Point)(resources.GetObject("panel.Location")));
			this.panel.Name = "panel";
			this.panel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel.RightToLeft")));
			this.panel.Size = ((System.Drawing.Size)(resources.GetObject("panel.Size")));
			this.panel.TabIndex = ((int)(resources.GetObject("panel.TabIndex")));
			this.panel.Text = resources.GetString("panel.Text");
			this.panel.Visible = ((bool)(resources.GetObject("panel.Visible")));
			// 
			// fileList
			// 
			this.fileList.AccessibleDescription = resources.GetString("fileList.AccessibleDescription");
			this.fileList.AccessibleName = resources.GetString("fileList.AccessibleName");
			this.fileList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("fileList.Alignment")));
			this.fileList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fileList.Anchor")));
			this.fileList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fileList.BackgroundImage")));
			this.fileList.ContextMenu = this.contextMenu;
			this.fileList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fileList.Dock")));
			this.fileList.Enabled = ((bool)(resources.GetObject("fileList.Enabled")));
			this.fileList.Font = ((System.Drawing.Font)(resources.GetObject("fileList.Font")));
			this.fileList.HideSelection = false;
			this.fileList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fileList.ImeMode")));
			this.fileList.LabelWrap = ((bool)(resources.GetObject("fileList.LabelWrap")));
			this.fileList.Location = ((System.Drawing.Point)(resources.GetObject("fileList.Location")));
			this.fileList.Name = "fileList";
			this.fileList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fileList.RightToLeft")));
			this.fileList.Size = ((System.Drawing.Size)(resources.GetObject("fileList.Size")));
			this.fileList.TabIndex = ((int)(resources.GetObject("fileList.TabIndex")));
			this.fileList.Text = resources.GetString("fileList.Text");
			this.fileList.Visible = ((bool)(resources.GetObject("fileList.Visible")));
			this.fileList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fileList_KeyDown);
			this.fileList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.fileList_MouseDown);
			this.fileList.DoubleClick += new System.EventHandler(this.fileList_DoubleClick);
			// 
			// contextMenu
			// 
			this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.menuCopySelection,
																						this.menuSeparator1,
																						this.menuScanSelection,
																						this.menuSeparator2,
																						this.menuSelectAll,
																						this.menuInvertSelection});
			this.contextMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenu.RightToLeft")));
			this.contextMenu.Popup += new System.EventHandler(this.contextMenu_Popup);
			// 
			// menuCopySelection
			// 
			this.menuCopySelection.Enabled = ((bool)(resources.GetObject("menuCopySelection.Enabled")));
			this.menuCopySelection.Index = 0;
			this.menuCopySelection.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuCopySelection.Shortcut")));
			this.menuCopySelection.ShowShortcut = ((bool)(resources.GetObject("menuCopySelection.ShowShortcut")));
			this.menuCopySelection.Text = resources.GetString("menuCopySelection.Text");
			this.menuCopySelection.Visible = ((bool)(resources.GetObject("menuCopySelection.Visible")));
			this.menuCopySelection.Click += new System.EventHandler(this.menuCopySelection_Click);
			// 
			// menuSeparator1
			// 
			this.menuSeparator1.Enabled = ((bool)(resources.GetObject("menuSeparator1.Enabled")));
			this.menuSeparator1.Index = 1;
			this.menuSeparator1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuSeparator1.Shortcut")));
			this.menuSeparator1.ShowShortcut = ((bool)(resources.GetObject("menuSeparator1.ShowShortcut")));
			this.menuSeparator1.Text = resources.GetString("menuSeparator1.Text");
			this.menuSeparator1.Visible = ((bool)(resources.GetObject("menuSeparator1.Visible")));
			// 
			// menuScanSelection
			// 
			this.menuScanSelection.Enabled = ((bool)(resources.GetObject("menuScanSelection.Enabled")));
			this.menuScanSelection.Index = 2;
			this.menuScanSelection.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuScanSelection.Shortcut")));
			this.menuScanSelection.ShowShortcut = ((bool)(resources.GetObject("menuScanSelection.ShowShortcut")));
			this.menuScanSelection.Text = resources.GetString("menuScanSelection.Text");
			this.menuScanSelection.Visible = ((bool)(resources.GetObject("menuScanSelection.Visible")));
			this.menuScanSelection.Click += new System.EventHandler(this.menuScanSelection_Click);
			// 
			// menuSeparator2
			// 
			this.menuSeparator2.Enabled = ((bool)(resources.GetObject("menuSeparator2.Enabled")));
			this.menuSeparator2.Index = 3;
			this.menuSeparator2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuSeparator2.Shortcut")));
			this.menuSeparator2.ShowShortcut = ((bool)(resources.GetObject("menuSeparator2.ShowShortcut")));
			this.menuSeparator2.Text = resources.GetString("menuSeparator2.Text");
			this.menuSeparator2.Visible = ((bool)(resources.GetObject("menuSeparator2.Visible")));
			// 
			// menuSelectAll
			// 
			this.menuSelectAll.Enabled = ((bool)(resources.GetObject("menuSelectAll.Enabled")));
			this.menuSelectAll.Index = 4;
			this.menuSelectAll.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuSelectAll.Shortcut")));
			this.menuSelectAll.ShowShortcut = ((bool)(resources.GetObject("menuSelectAll.ShowShortcut")));
			this.menuSelectAll.Text = resources.GetString("menuSelectAll.Text");
			this.menuSelectAll.Visible = ((bool)(resources.GetObject("menuSelectAll.Visible")));
			this.menuSelectAll.Click += new System.EventHandler(this.menuSelectAll_Click);
			// 
			// menuInvertSelection
			// 
			this.menuInvertSelection.Enabled = ((bool)(resources.GetObject("menuInvertSelection.Enabled")));
			this.menuInvertSelection.Index = 5;
			this.menuInvertSelection.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuInvertSelection.Shortcut")));
			this.menuInvertSelection.ShowShortcut = ((bool)(resources.GetObject("menuInvertSelection.ShowShortcut")));
			this.menuInvertSelection.Text = resources.GetString("menuInvertSelection.Text");
			this.menuInvertSelection.Visible = ((bool)(resources.GetObject("menuInvertSelection.Visible")));
			this.menuInvertSelection.Click += new System.EventHandler(this.menuInvertSelection_Click);
			// 
			// vSplitter
			// 
			this.vSplitter.AccessibleDescription = resources.GetString("vSplitter.AccessibleDescription");
			this.vSplitter.AccessibleName = resources.GetString("vSplitter.AccessibleName");
			this.vSplitter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("vSplitter.Anchor")));
			this.vSplitter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vSplitter.BackgroundImage")));
			this.vSplitter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("vSplitter.Dock")));
			this.vSplitter.Enabled = ((bool)(resources.GetObject("vSplitter.Enabled")));
			this.vSplitter.Font = ((System.Drawing.Font)(resources.GetObject("vSplitter.Font")));
			this.vSplitter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("vSplitter.ImeMode")));
			this.vSplitter.Location = ((System.Drawing.Point)(resources.GetObject("vSplitter.Location")));
			this.vSplitter.MinExtra = ((int)(resources.GetObject("vSplitter.MinExtra")));
			this.vSplitter.MinSize = ((int)(resources.GetObject("vSplitter.MinSize")));
			this.vSplitter.Name = "vSplitter";
			this.vSplitter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("vSplitter.RightToLeft")));
			this.vSplitter.Size = ((System.Drawing.Size)(resources.GetObject("vSplitter.Size")));
			this.vSplitter.TabIndex = ((int)(resources.GetObject("vSplitter.TabIndex")));
			this.vSplitter.TabStop = false;
			this.vSplitter.Visible = ((bool)(resources.GetObject("vSplitter.Visible")));
			this.vSplitter.SplitterMoving += new System.Windows.Forms.SplitterEventHandler(this.vSplitter_SplitterMoving);
			// 
			// folderTree
			// 
			this.folderTree.AccessibleDescription = resources.GetString("folderTree.AccessibleDescription");
			this.folderTree.AccessibleName = resources.GetString("folderTree.AccessibleName");
			this.folderTree.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("folderTree.Anchor")));
			this.folderTree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("folderTree.BackgroundImage")));
			this.folderTree.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("folderTree.Dock")));
			this.folderTree.Enabled = ((bool)(resources.GetObject("folderTree.Enabled")));
			this.folderTree.Font = ((System.Drawing.Font)(resources.GetObject("folderTree.Font")));
			this.folderTree.HideSelection = false;
			this.folderTree.ImageIndex = ((int)(resources.GetObject("folderTree.ImageIndex")));
			this.folderTree.ImageList = this.fileImageList;
			this.folderTree.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("folderTree.ImeMode")));
			this.folderTree.Indent = ((int)(resources.GetObject("folderTree.Indent")));
			this.folderTree.ItemHeight = ((int)(resources.GetObject("folderTree.ItemHeight")));
			this.folderTree.Location = ((System.Drawing.Point)(resources.GetObject("folderTree.Location")));
			this.folderTree.Name = "folderTree";
			this.folderTree.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("folderTree.RightToLeft")));
			this.folderTree.SelectedImageIndex = ((int)(resources.GetObject("folderTree.SelectedImageIndex")));
			this.folderTree.Size = ((System.Drawing.Size)(resources.GetObject("folderTree.Size")));
			this.folderTree.Sorted = true;
			this.folderTree.TabIndex = ((int)(resources.GetObject("folderTree.TabIndex")));
			this.folderTree.Text = resources.GetString("folderTree.Text");
			this.folderTree.Visible = ((bool)(resources.GetObject("folderTree.Visible")));
			this.folderTree.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.folderTree_BeforeExpand);
			this.folderTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.folderTree_AfterSelect);
			this.folderTree.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.folderTree_BeforeSelect);
			// 
			// fileImageList
			// 
			this.fileImageList.ImageSize = ((System.Drawing.Size)(resources.GetObject("fileImageList.ImageSize")));
			this.fileImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("fileImageList.ImageStream")));
			this.fileImageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// fileImageListLarge
			// 
			this.fileImageListLarge.ImageSize = ((System.Drawing.Size)(resources.GetObject("fileImageListLarge.ImageSize")));
			this.fileImageListLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("fileImageListLarge.ImageStream")));
			this.fileImageListLarge.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// Browser
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.panel);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "Browser";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Resize += new System.EventHandler(this.Browser_Resize);
			this.panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Initialize the browser
		/// </summary>
		/// <param name="avFrame"></param>
		public void Initialize(AvFrame avFrame)
		{
			this.avFrame = avFrame;
			// This local shadows the selectedNode field. The field is set only in UpdateFileList.
			AvTreeNode selectedNode = folderTree.Initialize(this);
			fileList.Initialize(this);
			if (selectedNode != null)
			{
				// Make the current drive selected; fill the file list directly if the folder tree is hidden
				folderTree.SelectedNode = selectedNode;
				// Setting SelectedNode normally fills the list through AfterSelect. The field
				// this.selectedNode stays null if that did not happen, so the list is filled here
				// instead.
				if (!folderTree.Visible && this.selectedNode == null)
				{
					UpdateFileList(selectedNode, selectedNode.Path);
				}
			}
			ActiveControl = fileList;
		}

		/// <summary>
		/// Executed during initialization and also when user adjusts the
		/// splitter bar position.
		/// </summary>
		public void RestoreRegistrySettings()
		{
			RepositionVSplitterBar();
		}


		/// <summary>
		/// Accessors for private classes
		/// </summary>
		public FolderTree FolderTree { get { return folderTree; } }
		public FileList FileList { get { return fileList; } }
		public ImageList FileImageList { get { return fileImageList; } }
		public ImageList FileImageListLarge { get { return fileImageListLarge; } }

		/// <summary>
		/// Catches requests for display refresh during modal window situations.
		/// These are handled upon return by <see cref="RefreshIfMarkedPending"/>
		/// </summary>
		public bool IsRefreshPending  { set { isRefreshPending = value; } }

		/// <summary>
		/// Index of the file list icon representing this file type.
		/// </summary>
		/// <param name="fileType"></param>
		/// <returns></returns>
		public static int ImageIndex(FileType fileType)
		{
			// The FileType enum order must match the image order in the image lists.
			return (int)fileType;
		}

		/// <summary>
		/// Select the right folder icon
		/// </summary>
		/// <param name="driveType"></param>
		/// <returns></returns>
		public static int ImageIndex(DriveType driveType)
		{
			// Drive icons sit one slot after their DriveType value: DriveType 0 maps to image 1.
			return (int)driveType + 1;
		}

		/// <summary>
		/// Refresh the folder and file lists if refresh is pending
		/// </summary>
		public void RefreshIfMarkedPending()
		{
			if (isRefreshPending)
				RefreshDisplay();
		}

		/// <summary>
		/// Refresh folder and file lists to show which devices are
		/// connected and which folders and files are available.
		/// </summary>
		public void RefreshDisplay()
		{
			try
			{
				// The finally restores the default cursor even if the refresh throws.
				Cursor.Current = Cursors.WaitCursor;

				TreeNode selectedNode = folderTree.RefreshDisplay();

				// Restore node selection
				folderTree.SelectedNode = selectedNode;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Click the list header to sort, sorting rotates from up to down
		/// for each successive click.                 
		/// </summary>
		/// <param name="column"></param>
		public void ArrangeBy(int column)
		{
			fileList.ArrangeBy(column);
		}

		/// <summary>
		/// Determine whether or not at least one object is selected in the fileList.
		/// <seealso cref="GetSelectedItems"/>
		/// </summary>
		/// <returns></returns>
		public bool ListHasSelection()
		{
			string[] selection = fileList.GetSelectedItems();
			// Focus is required as well as a non-empty selection. fileList_MouseDown gives the
			// list focus on right-click so the context menu sees it as focused.
			return (fileList.Focused && selection != null && selection.Length > 0);
		}

		/// <summary>
		/// Set focus on the folder tree view control for keyboard navigation
		/// </summary>
		public void ActivateFolderTree()
		{
			ActiveControl = folderTree;
		}

		/// <summary>
		/// Set focus on the folder file list control for keyboard navigation
		/// </summary>
		public void ActivateFileList()
		{
			ActiveControl = fileList;
		}

		/// <summary>
		/// Select all rows previously unselected and deselect all previously selected rows.
		/// </summary>
		public void InvertSelection()
		{
			fileList.InvertSelection();
			ActiveControl = fileList;
		}

		/// <summary>
		/// Copy the selected objects to the clipboard.
		/// </summary>
		public void Copy()
		{
			string[] selection = fileList.GetSelectedItems();
			if (selection != null && selection.Length > 0)
			{
				// No error message because featurevetscan scans the clipboard.
				StringBuilder clip = new StringBuilder();
				foreach (string str in selection)
				{
					// Each path is followed by one space, so {"a", "b"} becomes "a b ", trailing
					// space included.
					clip.Append(str + " ");
				}
				// Passing true keeps the text on the clipboard after this application exits.
				Clipboard.SetDataObject(clip.ToString(), true);
			}	
		}

		/// <summary>
		/// Select all the files visible in the file list.
		/// </summary>
		public void SelectAll()
		{
			fileList.SelectAll();
			ActiveControl = fileList;
		}

		/// <summary>
		/// Go up one level to file into parent folder.
		/// </summary>
		public void UpOneLevel()
		{
			TreeNode selectedNode = folderTree.SelectedNode;
			if (selectedNode != null)
			{
				TreeNode parentNode = selectedNode.Parent;
				if (parentNode != null)
				{
					folderTree.SelectedNode = parentNode;
				}
			}
		}

		/// <summary>
		/// If the user has selected any objects in the browser, return an
		/// array of path strings for them.  Otherwise, return null.
		/// </summary>
		/// <returns></returns>
		public string[] GetSelectedItems()
		{
			string[] selection;
		
			// The file list is used when it has focus or the tree is hidden, and the tree when it
			// has focus. Otherwise the file list is tried first, falling back to the tree when
			// nothing is selected there.
			if (fileList.Focused || !folderTree.Visible)
			{
				selection = fileList.GetSelectedItems();
			}
			else if (folderTree.Focused)
			{
				selection = folderTree.GetSelectedItems();
			}
			else
			{
				selection = fileList.GetSelectedItems();
				if (selection == null || selection.Length == 0)
				{
					selection = folderTree.GetSelectedItems();
				}
			}

			// The prompt appears only for null. An empty array is returned without a message.
			if (selection == null)
			{
				string title = NetVetMessage.GetMessageText("PRODUCT_NAME");
				string message = NetVetMessage.GetMessageText("IDS_PLEASE_SELECT");
				MessageBox.Show(this, message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			return selection;
		}

		/// <summary>
		/// If the AvTreeNode denotes a mapped local drive, determine whether the
		/// presently mapped local device is uniquely named by human-readable
		/// volume label.  If not uniquely named, prompt the user to insert
		/// the desired device and retry the operation.
		/// </summary>
		public bool IsDriveAccessible(AvTreeNode avTreeNode)
		{
			// Only nodes whose parent is not an AvTreeNode are checked here; a null node or a
			// nested folder returns true at once, so BeforeSelect never cancels them.
			if (avTreeNode == null || avTreeNode.Parent is AvTreeNode)
			{
				// Logical drives and network shares are always accessible
				return true;
			}
			bool result;
			DialogResult dialogResult;
			string path = avTreeNode.Path;
			try
			{
				// Disable auto scan so that window switches work correctly
				VetDriverIF.DisableResidentProtection();
			
				System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(path);
				// Repeats until the folder exists or the user picks Cancel. Cancel returns false,
				// and folderTree_BeforeSelect then cancels the selection.
				do
				{
					Cursor.Current = Cursors.WaitCursor;
					// Exists can block while a removable drive spins up, which is why the wait
					// cursor brackets just this call.
					result = directory.Exists;
					Cursor.Current = Cursors.Default;
					if (result)
						break;
					string title = NetVetMessage.GetMessageText("PRODUCT_NAME");
					string message = path + " " + NetVetMessage.GetMessageText("DEVICE_NOT_READY");
					dialogResult = MessageBox.Show(this, message, title, MessageBoxButtons.RetryCancel,
						MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				}
				while (dialogResult == DialogResult.Retry);
			}
			finally
			{
				VetDriverIF.EnableResidentProtection();
			}
			return result;
		}

		/// <summary>
		/// Handle resize events by repositioning the drive/folder/file browser splitter bar.
		/// </summary>
		private void Browser_Resize(object sender, EventArgs e)
		{
			RepositionVSplitterBar();
		}

		/// <summary>
		/// Upon initialization and after resize, use the ratio stored in the
		/// registry to determin where to place the vSplitter bar and the
		/// folderTree and fileList controls.
		/// </summary>
		private void RepositionVSplitterBar()
		{
			try
			{
				// AvRegistry may be uninitialized when this method is first called.
				if (AvRegistry.Vo != null)
				{
					// The stored ratio scales with the control width. For example, Width 800 and
					// ratio 0.25 put the splitter at 200.
					int left = (int)(Width * AvRegistry.BrowserRatio);
					vSplitter.Left = left;
					folderTree.Width = left;	// leaves remainder of Browser width to fileList
				}
			}
			catch (NullReferenceException)
			{
				// Accept failure until after Initialize has run.
			}
		}

		/// <summary>
		/// Store browser vertical splitter ratio upon explicit user action.
		/// </summary>
		private void vSplitter_SplitterMoving(object sender, SplitterEventArgs e)
		{
			// This is a double division, so the fraction is not truncated. SplitX 200 with Width
			// 800 stores 0.25.
			AvRegistry.BrowserRatio = (double)e.SplitX / (double)Width;
		}

		/// <summary>
		/// Update the current file list to reflect scan results.
		/// Necesssary after embedded filenames are changed.
		/// </summary>
		public void UpdateCurrentFileList()
		{
			AvTreeNode avTreeNode = selectedNode as AvTreeNode;
			if (avTreeNode != null)
			{				
				try
				{
					// EndUpdate runs in finally, so painting resumes even when Update throws.
					fileList.BeginUpdate();
					fileList.Update(avTreeNode.Path);
				}
					// Network ops may cause NPE here
					// Accept failure say by exception or return code
				catch {}
				finally
				{
					fileList.EndUpdate();
				}
			}
		}

		/// <summary>
		/// Update file list after explicit user action selecting a folder.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void folderTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// AfterSelect raised while the folder tree is rebuilding is dropped, so the file list
			// is not reloaded during a refresh.
			if (folderTree.RefreshActive)
			{
				// Ignore these events during refresh, they can be harmful
			}
			else
			{
				try
				{	
					// avFrame is set only in Initialize, so this handler and UpdateFileList need
					// Initialize to have run first.
					avFrame.LockWindow();

					// The path stays empty for a node that is not an AvTreeNode, and the empty
					// path is still passed to UpdateFileList.
					string path = "";
					AvTreeNode avTreeNode = e.Node as AvTreeNode;		
					if (avTreeNode != null)
					{
						path = avTreeNode.Path;
					}
					UpdateFileList(e.Node, path);
				}
				finally
				{
					avFrame.UnlockWindow();
				}
			}
		}

		private void UpdateFileList(TreeNode node, string path)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
						
				fileList.BeginUpdate();
				fileList.Update(path);
				// Set only after Update succeeds. A failed update keeps the previous node, so
				// UpdateCurrentFileList reloads the last folder that did display.
				selectedNode = node;
			}
				// File list can't be displayed right.
			catch
			{
				// Accept failure
			}
			finally
			{
				fileList.EndUpdate();
				// This runs in finally, so the Up One Level button matches the tree selection even
				// when the list failed to load. It is enabled only when the selected node has a
				// parent.
				avFrame.EnableUpOneLevelButton(folderTree.SelectedNode != null && folderTree.SelectedNode.Parent != null);
				Cursor.Current = Cursors.Default;
			}
		}

		private void fileList_DoubleClick(object sender, EventArgs e)
		{
			HandleFileListItemSelection(); 		
		}

		private void fileList_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyData must match exactly, so Enter or Backspace pressed with a modifier is not
			// handled here.
			if (e.KeyData == Keys.Enter)
			{
				HandleFileListItemSelection();
				e.Handled = true;
			}
			else if (e.KeyData == Keys.Back)
			{
				UpOneLevel();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Enter key, or double click -- same action.
		/// </summary>
		private void HandleFileListItemSelection()
		{
			// Null when the selected item is not a folder, so double-clicking or pressing Enter on
			// a file does nothing.
			string childFolderName = fileList.SelectedFolderName();
			if (childFolderName != null)
			{
				folderTree.SelectChildFolder(childFolderName); 
			}
		}

		/// <summary>
		/// Reject folder selection events when devices are not confirmed ready.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void folderTree_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			// A node that fails the readiness check keeps the previous selection, so AfterSelect
			// never fires for it.
			e.Cancel = !IsDriveAccessible(e.Node as AvTreeNode);
		}

		private void fileList_MouseDown(object sender, MouseEventArgs e)
		{
			// http://support.microsoft.com/support/kb/articles/Q250/9/44.ASP
			// The right mouse button should set focus to the list, as it mouse down.
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				// This runs before the context menu's Popup, so ListHasSelection sees the list as
				// focused.
				ActiveControl = fileList;
			}
		}

		/// <summary>
		/// Right-Click popup menu has some complicated rules about what the right thing to do is.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void contextMenu_Popup(object sender, EventArgs e)
		{
			bool hasSelection = ListHasSelection();
			menuCopySelection.Enabled = hasSelection;
			// Scanning stays disabled while a scan is already running, even with files selected.
			menuScanSelection.Enabled = (hasSelection && !VetScan.IsScanning());
		}

		/// <summary>
		/// Copy file names to the clipboard.
		/// </summary>
		private void menuCopySelection_Click(object sender, EventArgs e)
		{
			Copy();
		}

		/// <summary>
		/// Select all file names in the file list.
		/// </summary>
		private void menuSelectAll_Click(object sender, EventArgs e)
		{
			SelectAll();
		}

		/// <summary>
		/// Scan the currently selected files.
		/// </summary>
		private void menuScanSelection_Click(object sender, EventArgs e)
		{
			// This reads the file list directly, so no "please select" prompt is shown here.
			avFrame.ScanSelection(fileList.GetSelectedItems());
		}

		private void menuInvertSelection_Click(object sender, EventArgs e)
		{
			// Unlike InvertSelection(), this leaves focus where it is.
			fileList.InvertSelection();
		}

		private void folderTree_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
		}

	}
}
