/*
 * Lets the user edit the resident monitor's exclusion list, a list of strings held natively as a
 * multi-string. On Load the pane copies the stored list into storedList and into the list box,
 * then frees the native buffer. The Add and Remove buttons change only the list box. hasChanges
 * compares the list box with storedList, item by item and in order. modifyOptions writes the
 * edited list into a caller's bundle, while commitChanges writes it to the resident options and
 * then makes it the new storedList.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Wizard Pane that edits the on-access monitor's exclusion list (the resident options'
	/// ConditionList).
	/// </summary>
	public class OWP_ExclusionList : OptionWizardPane, IFocusedHelp
	{
		private System.Windows.Forms.Label description;
		private System.Windows.Forms.ListBox exclusions;
		private System.Windows.Forms.TextBox entry;
		private System.Windows.Forms.Button addExclusion;
		private System.Windows.Forms.Button removeExclusion;
		/// <summary>
		/// The list as it is stored, read when the pane loads.
		/// </summary>
		private ArrayList storedList = new ArrayList();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public OWP_ExclusionList()
		{
			InitializeComponent();
			this.description.Text = NetVetMessage.GetMessageText("IDS_EXCLUSION_LIST_PROMPT");
			this.addExclusion.Text = NetVetMessage.GetMessageText("IDS_LABEL_ADD");
			this.removeExclusion.Text = NetVetMessage.GetMessageText("IDS_LABEL_REMOVE");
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify the contents of this method.
		/// </summary>
		private void InitializeComponent()
		{
			this.description = new System.Windows.Forms.Label();
			this.exclusions = new System.Windows.Forms.ListBox();
			this.entry = new System.Windows.Forms.TextBox();
			this.addExclusion = new System.Windows.Forms.Button();
			this.removeExclusion = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// description
			// 
			this.description.Location = new System.Drawing.Point(8, 8);
			this.description.Name = "description";
			this.description.Size = new System.Drawing.Size(416, 32);
			this.description.TabIndex = 0;
			// 
			// exclusions
			// 
			this.exclusions.HorizontalScrollbar = true;
			this.exclusions.Location = new System.Drawing.Point(8, 48);
			this.exclusions.Name = "exclusions";
			this.exclusions.Size = new System.Drawing.Size(320, 238);
			this.exclusions.TabIndex = 1;
			// 
			// entry
			// 
			this.entry.Location = new System.Drawing.Point(8, 300);
			this.entry.Name = "entry";
			this.entry.Size = new System.Drawing.Size(320, 20);
			this.entry.TabIndex = 2;
			// 
			// addExclusion
			// 
			this.addExclusion.Location = new System.Drawing.Point(340, 298);
			this.addExclusion.Name = "addExclusion";
			this.addExclusion.Size = new System.Drawing.Size(84, 24);
			this.addExclusion.TabIndex = 3;
			this.addExclusion.Click += new System.EventHandler(this.addExclusion_Click);
			// 
			// removeExclusion
			// 
			this.removeExclusion.Location = new System.Drawing.Point(340, 48);
			this.removeExclusion.Name = "removeExclusion";
			this.removeExclusion.Size = new System.Drawing.Size(84, 24);
			this.removeExclusion.TabIndex = 4;
			this.removeExclusion.Click += new System.EventHandler(this.removeExclusion_Click);
			// 
			// OWP_ExclusionList
			// 
			this.Controls.Add(this.removeExclusion);
			this.Controls.Add(this.addExclusion);
			this.Controls.Add(this.entry);
			this.Controls.Add(this.exclusions);
			this.Controls.Add(this.description);
			this.Name = "OWP_ExclusionList";
			this.Size = new System.Drawing.Size(432, 336);
			this.Load += new System.EventHandler(this.OWP_ExclusionList_Load);
			this.ResumeLayout(false);

		}
		#endregion

		public string HelpTopic
		{ get { return NetVetHelp.EXCLUSION_LIST; } }

		public override string getDynamicTitle()
		{
			return NetVetMessage.GetMessageText("IDS_EXCLUSION_LIST");
		}

		private void OWP_ExclusionList_Load(object sender, System.EventArgs e)
		{
			if (DesignMode)
				return;
			VetConf.typeResident_Options ro = VetConf.getResidentOptions();
			// explodeMultiSz builds managed strings before the native buffer is freed on the next
			// line; after that, ro.ConditionList must not be read again.
			storedList = VetConf.explodeMultiSz(ro.ConditionList);
			Marshal.FreeHGlobal(ro.ConditionList);
			exclusions.Items.Clear();
			foreach (string item in storedList)
				exclusions.Items.Add(item);
		}

		private ArrayList editedList()
		{
			// A copy of the items, so later edits in the list box leave a list returned earlier,
			// such as storedList after a commit, unchanged.
			return new ArrayList(exclusions.Items);
		}

		/// <summary>
		/// True when the items, in order and content, differ from the stored list.
		/// </summary>
		public override bool hasChanges()
		{
			ArrayList edited = editedList();
			if (edited.Count != storedList.Count)
				return true;
			for (int i = 0; i < edited.Count; i++)
			{
				// Ordinal comparison, so order matters: stored [a, b] against edited [b, a] counts
				// as a change, which can happen after removing a and adding it back.
				if ((string)edited[i] != (string)storedList[i])
					return true;
			}
			return false;
		}

		public override bool modifyOptions(OptionsBundle ob)
		{
			// Frees a list an earlier call put in the bundle, so calling this twice does not leak
			// the first buffer.
			if (ob.resident.ConditionList != IntPtr.Zero)
				Marshal.FreeHGlobal(ob.resident.ConditionList);
			ob.resident.ConditionList = VetConf.implodeMultiSz(editedList());
			// The bundle is always rewritten; the return value only reports whether the list
			// differs from storedList.
			return hasChanges();
		}

		public override bool commitChanges()
		{
			VetConf.typeResident_Options ro = VetConf.getResidentOptions();
			// Taken before storedList is reset below, since after that hasChanges would always be
			// false.
			bool changed = hasChanges();
			if (ro.ConditionList != IntPtr.Zero)
				Marshal.FreeHGlobal(ro.ConditionList);
			ro.ConditionList = VetConf.implodeMultiSz(editedList());
			// OR keeps a change flag already set on the resident options by other edits.
			ro.bChanged |= changed;
			// setResidentOptions frees the new list once it is copied.
			VetConf.setResidentOptions(ro);
			storedList = editedList();
			return changed;
		}

		private void addExclusion_Click(object sender, System.EventArgs e)
		{
			string text = entry.Text.Trim();
			// An empty entry would end the stored list early, and a duplicate adds nothing.
			if (text == "")
				return;
			// Exact, case-sensitive match, so entries differing only in letter case are both kept.
			if (exclusions.Items.Contains(text))
			{
				Beep.MessageBeep(Beep.MessageBeepType.Hand);
				return;
			}
			exclusions.Items.Add(text);
			// Cleared only on success, so a rejected duplicate stays in the box to be edited.
			entry.Clear();
		}

		private void removeExclusion_Click(object sender, System.EventArgs e)
		{
			// With nothing selected the click does nothing.
			if (exclusions.SelectedItem != null)
				exclusions.Items.Remove(exclusions.SelectedItem);
		}
	}
}
