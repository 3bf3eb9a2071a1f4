using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Resources;

namespace VetGUI
{
	/// <summary>
	/// Extends the Windows.Forms TreeNode Class
	/// </summary>
	public class AvTreeNode : TreeNode
	{
		bool hasBeenExpanded;

		/// <summary>
		/// Constructor
		/// </summary>
		public AvTreeNode(string text, bool hasChildren) 
			: base (text) 
		{ 		
			// A node with children gets a placeholder child so the expand box is shown before its
			// real sub-folders are read.
			Init(hasChildren);
		}
		private void Init(bool hasChildren) {
			if (hasChildren) {
				// If we know the node has children (by checking the folder for sub-folders)
				// we will add a dummy TreeNode (so [+} box displays).  If the user expands
				// the node, OnBeforeExpand is called and we replace the dummy node
				// with nodes for the actual sub-folders
				Nodes.Add(new TreeNode());
				// Cleared means the placeholder has to be replaced with the real children the
				// first time the node is expanded.
				hasBeenExpanded = false;
			}
			else {
				// no need to expand this node
				hasBeenExpanded = true;
			}
		}
		/// <summary>
		/// Property to indicate if the node has already been expanded
		/// </summary>
		public bool HasBeenExpanded {
			get     { return hasBeenExpanded; }
			set     { hasBeenExpanded = value; }
		}
		/// <summary>
		/// Property to return the full path of the selected node
		/// </summary>
		public string Path {
			get     { 
				StringBuilder buf = new StringBuilder();
				BuildFullPath(buf);
				return buf.ToString();
			}
		}
		/// <summary>
		/// Recursive function
		/// </summary>
		/// <param name="buf">Where to save nodename</param>
		public void BuildFullPath(StringBuilder buf) {
			// Cast Parent as a AvTreeNode
			AvTreeNode treeNode = Parent as AvTreeNode;
			// A drive text such as "C:" becomes "C:\"; a root without a letter keeps its whole path,
			// so "/" stays "/" and "/media/disk" becomes "/media/disk/".
			if (treeNode == null) {
				// I have no parent - I must be the root
				buf.Insert(0, (Text.Length > 1 && Text[1] == ':' ? Text.Substring(0,2) : Text.TrimEnd('/')) + System.IO.Path.DirectorySeparatorChar);
				return;
			}
			// I have a parent - insert my name, than call parent's function
			buf.Insert(0, Text + System.IO.Path.DirectorySeparatorChar);
			// Names are inserted at the front, so the root is added last and ends up leftmost:
			// "C:\" + "Dir\" + "Sub\".
			treeNode.BuildFullPath(buf);
		}
		/// <summary>
		/// Removes the children and inserts a dummy child node again
		/// </summary>
		public void ReplaceChildrenWithDummy() {
			Nodes.Clear();
			// Puts the placeholder back and clears HasBeenExpanded, so the next expand reads the
			// children again.
			Init(true);
		}
	}
}
