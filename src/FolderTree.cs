using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

namespace VetGUI
{
	/// <summary>
	/// Summary description for FolderTree.
	/// </summary>
	public class FolderTree : TreeView
	{
		[DllImport("kernel32.dll")]
		private static extern uint GetDriveType(string lpRootPathName);

		private const int openFolderImageIndex = 8;
		private const int myComputerImageIndex = 9;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private Container components = null;

		private Browser browser;      // Owning (parent) Browser.
		private bool refreshActive;   // True if RefreshDisplay is active.

		public FolderTree()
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
				if(components != null)
				{
					components.Dispose();
				}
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
			this.Sorted = true;
			this.AfterExpand += new TreeViewEventHandler(this.FolderTree_AfterExpand);
			this.AfterCollapse += new TreeViewEventHandler(this.FolderTree_AfterCollapse);
			this.BeforeExpand += new TreeViewCancelEventHandler(this.FolderTree_BeforeExpand);
		}
		#endregion

		/// <summary>
		/// Stores the owning browser before populating, because loading children asks it whether a
		/// drive is accessible.
		/// </summary>
		public AvTreeNode Initialize(Browser browser)
		{
			this.browser = browser;
			return Populate();
		}
			
		/// <summary>
		/// Assumes Populate has already added the root node.
		/// </summary>
		public TreeNode Root { get { return Nodes[0]; } }

		public bool RefreshActive { get { return refreshActive; } }
				
		public AvTreeNode Populate()
		{
			try
			{
				BeginUpdate();
				TreeNode yourComputer = new TreeNode(NetVetMessage.GetMessageText("IDS_TREE_ROOT"));
				yourComputer.ImageIndex = yourComputer.SelectedImageIndex = myComputerImageIndex;
				Nodes.Add(yourComputer);
				AvTreeNode avTreeNode = InitializeDriveNodes(yourComputer);
				if (avTreeNode != null)
				{
					avTreeNode.Expand();
				}
				yourComputer.Expand();
				return avTreeNode;
			}
			finally
			{
				EndUpdate();
			}
		}

		public TreeNode RefreshDisplay()
		{
			try
			{
				refreshActive = true;
				BeginUpdate();
				// Get the selected node (or the root node).
				TreeNode currentNode = SelectedNode;
				if (currentNode == null)
				{
					currentNode = Root;
				}
				// Get the path to the selected node.  Track the path as a stack
				// of strings, where the top element is the root, and the bottom
				// element is the selected node.  The number of elements will be
				// the depth of the selected node in the tree.
				Stack path = new Stack(20);
				TreeNode parentNode;
				// Walks upward from the selected node, so the last text pushed is the top-level
				// drive label; popping later replays the path from the root downward.
				for (TreeNode node = currentNode; node != Root; node = parentNode)
				{
					path.Push(node.Text);
					parentNode = node.Parent;
				}
				// Rebuild the display.
				Root.Nodes.Clear();
				InitializeDriveNodes(Root);
				// See if we can get back to the selected node.  This may fail if the
				// disk is no longer there at all, or we may get somewhere in the path,
				// but not all the way to the root (meaning that the selected node no
				// longer exists).  Set the selected node to null in this case, and
				// return the root node.
				TreeNode pathNode = FindPathNode(path);
				if (pathNode == null)
				{
					SelectedNode = null;
					return Root;
				}
				else
					return pathNode;
			}
			finally
			{
				EndUpdate();
				refreshActive = false;
			}
		}

		// Finds a node with the correct path in the tree.  The component strings
		// should be in reverse order, going upwards in the tree, with the top
		// element of the stack being the root.  We try as best we can, but this
		// could fail if any of the nodes have disappeared from the tree.  If that
		// happens, we return null.  This can happen if we don't have access to
		// a network drive (or no longer have it), etc.
		private AvTreeNode FindPathNode(Stack path)
		{
			// Find the target node by traversing the tree.
			TreeNode currentNode = Root;
			while (path.Count > 0)
			{
				string pathComponent = (string)path.Pop();
				AvTreeNode child = MatchingChild(currentNode, pathComponent);
				if (child == null)
					return null;
				// Children are loaded before Expand so the next MatchingChild has real folder
				// nodes to search rather than a placeholder.
				EnsureNodeHasItsChildren(child);
				child.Expand();
				currentNode = child;
			}
			return currentNode as AvTreeNode;
		}

		// Helper for FindPathNode.  Locates a child of the specified parent
		// with the indicated text.  Returns null if none exists.
		private AvTreeNode MatchingChild(TreeNode parent, string text)
		{
			foreach (TreeNode node in parent.Nodes)
			{
				// The comparison is exact and case-sensitive, so a drive whose volume label has
				// changed since the path was recorded will not be found again.
				if (String.Compare(node.Text, text) == 0)
					return node as AvTreeNode;
			}
			return null;
		}

		private AvTreeNode InitializeDriveNodes(TreeNode root)
		{
			AvTreeNode firstFixedDrive = null;
			bool showNetworkFilesEnabled = VetConf.getVetOptions().Scan.bScanNetworkFiles;
			string[] drives = Environment.GetLogicalDrives();
			for (int lcv = 0; lcv < drives.Length; ++lcv)
			{
				DriveType driveType = (DriveType)GetDriveType(drives[lcv]);
				// Network drives are listed only when the scan options allow network files; this
				// is read on every rebuild, so RefreshDisplay picks up a changed setting.
				if (driveType == DriveType.Remote && !showNetworkFilesEnabled)
					continue;
				string driveLetter = drives[lcv].Length > 1 && drives[lcv][1] == ':' ? drives[lcv].Substring(0, 2) : drives[lcv];
				string driveLabel = driveLetter;
				// Volume names are looked up only for drives C: and later, leaving A: and B:
				// labelled by letter alone.
				if (driveLetter.ToUpper()[0] >= 'C')
				{
					string volumeName = DriveInfo.GetVolumeName(drives[lcv]);
					if (volumeName != null && volumeName.Length > 0)
					{
						driveLabel = driveLabel + " " + volumeName;
					}
				}
				AvTreeNode avTreeNode = new AvTreeNode(driveLabel, true);
				avTreeNode.ImageIndex = avTreeNode.SelectedImageIndex = Browser.ImageIndex(driveType);
				DriveInfo driveInfo = new DriveInfo(driveLetter, driveLabel);
				driveInfo.DriveType = driveType;
				avTreeNode.Tag = driveInfo;
				root.Nodes.Add(avTreeNode);

				// The first fixed drive in enumeration order becomes the node that Populate
				// expands; null when there is none.
				if (firstFixedDrive == null && driveType == DriveType.Fixed)
				{
					firstFixedDrive = avTreeNode;
				}
			}
			return firstFixedDrive;
		}

		// Called *before* 'e.Node' is about to be expanded; i.e. the arrow is next
		// to the '+', but the node is still collapsed.
		private void FolderTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			// Repainting is suspended here and resumed either when the expansion is cancelled
			// below or in FolderTree_AfterExpand, so every path through this handler must end in
			// exactly one EndUpdate.
			BeginUpdate();      // No repainting until we are done.
			
			// Let's arrange nodes that have not already been expanded first.  We need to
			// find the sub-directories and build tree nodes for them.  We may also need
			// to cancel the expansion of the node if it's access is denied.
			AvTreeNode avTreeNode = e.Node as AvTreeNode;
			if (avTreeNode != null && e.Action == TreeViewAction.Expand)
			{
				EnsureNodeHasItsChildren(avTreeNode);

				// If the node has not expanded, or if it has and it's children are
				// zero, it's safe to assume the node has problems (otherwise, every
				// node would end up with a '+' next to it, since all 'C\Windows'
				// has at least 1 sub-directory, for example).

				if (!avTreeNode.HasBeenExpanded || avTreeNode.Nodes.Count == 0)
				{
					e.Cancel = true;
					EndUpdate();
				}
			}
		}

		private void EnsureNodeHasItsChildren(AvTreeNode avTreeNode)
		{
			// A node is filled at most once until it is collapsed, and never for a drive the
			// browser reports as inaccessible.
			if (avTreeNode != null && !avTreeNode.HasBeenExpanded && browser.IsDriveAccessible(avTreeNode))
			{
				avTreeNode.Nodes.Clear();
				AvTreeNode[] newNodes = BuildAndAddChildren(avTreeNode);
				// A null result means the folder listing failed; HasBeenExpanded then stays false,
				// so the caller cancels the expansion and a later attempt retries.
				if (newNodes != null)
				{
					avTreeNode.Nodes.AddRange(newNodes);
					avTreeNode.HasBeenExpanded = true;
				}
			}
		}

		// Called by FolderTree_BeforeExpand for building 1 level of the folder tree.
		private AvTreeNode[] BuildAndAddChildren(AvTreeNode avTreeNode)
		{
			try
			{
				// Let's find the children, and add the nodes to the tree.
				// Enumerate through the sub-directories and skip down
				// another generation.
				string[] subDirs = Directory.GetDirectories(avTreeNode.Path);
				AvTreeNode[] newNodes = new AvTreeNode[subDirs.Length];
				int lcv = 0;
				foreach (string subDir in subDirs)
				{
					// Check how many sub directories this dir has.  This will trigger
					// exceptions if the code doesn't have privileges to access this
					// directory.  This also adds a lot of overhead to the tree.
					bool hasChildren;
					try
					{
						hasChildren = Directory.GetDirectories(subDir).Length > 0;
					}
					catch
					{
						hasChildren = false;
					}
					// Create the node and add it to the directory structure.
					AvTreeNode child = new AvTreeNode(Path.GetFileName(subDir), hasChildren);
					child.ImageIndex = Browser.ImageIndex(FileType.Folder);
					child.SelectedImageIndex = openFolderImageIndex;
					newNodes[lcv++] = child;
				}
				return newNodes;
			}
			catch (IOException)
			{
				return null;
			}
			catch (UnauthorizedAccessException)
			{
				return null;
			}
		}

		// Called *after* 'e.Node' has been expanded; i.e. it's children are shown.
		private void FolderTree_AfterExpand(object sender, TreeViewEventArgs e)
		{
			EndUpdate();
		}

		// Returns a list of path names that identify the nodes currently selected in
		// the directory tree.  The format should be the same as what GetLogicalDrives
		// would normally return, so it can be compared.  If nothing is selected, null
		// is returned.
		public string[] GetSelectedItems()
		{
			// If nothing is selected, return null.
			TreeNode selected = SelectedNode;
			if (selected == null)
				return null;

			// Return the fully-qualified path of the selected item.
			string[] result = null;
			AvTreeNode node = selected as AvTreeNode;
			if (node == null)
			{
				// Not an AvTreeNode... return the root path of each drive node
				// beneath it.
				// 
				// The root node is the only one that has no parent, so this code
				// will always go for the root node.
				result = new string[selected.Nodes.Count];
				int lcv = 0;
				foreach (TreeNode drive in selected.Nodes)
				{
					DriveInfo info = drive.Tag as DriveInfo;
					if (info != null)
					{
						result[lcv++] = info.Drive.TrimEnd('/') + Path.DirectorySeparatorChar;
					}
				}
			}
			else
			{
				// It's an AvTreeNode, so it can only have 1 path.  Return it as the
				// only string in the array.
				result = new string[1];
				result[0] = node.Path;
			}
			return result;
		}

		public bool SelectChildFolder(string name)
		{
			TreeNode currentNode = SelectedNode;
			// Assumes a node is selected; with none selected the loop below has no node to search.
			EnsureNodeHasItsChildren(currentNode as AvTreeNode);
			foreach (TreeNode node in currentNode.Nodes)
			{
				AvTreeNode avTreeNode = node as AvTreeNode;
				if (String.Compare(avTreeNode.Text, name) == 0)
				{
					avTreeNode.Expand();
					// Expand is cancelled by BeforeExpand for unreadable or empty folders, so
					// HasBeenExpanded tells whether the folder really opened.
					if (avTreeNode.HasBeenExpanded)
					{
						SelectedNode = node;
						return true;
					}
					else
					{
						avTreeNode.Collapse();
						return false;
					}
				}
			}
			return false;
		}

		// Called *after* the node is collapsed.  We need to cut down on the storage
		// needed for the expanded tree, so the children are removed and replaced
		// with a dummy node.  We don't want to cut off sub-directories on local
		// drives entirely.
		private void FolderTree_AfterCollapse(object sender, TreeViewEventArgs e)
		{
			AvTreeNode avTreeNode = e.Node as AvTreeNode;
			if (avTreeNode != null)
			{
				// Collapsing drops the loaded children to save memory; the next expansion rebuilds
				// them from disk.
				avTreeNode.ReplaceChildrenWithDummy();
			}
		}
	}
}
