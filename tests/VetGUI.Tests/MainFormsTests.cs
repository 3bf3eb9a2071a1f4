using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VetGUI.Tests
{
	public class MainFormsTests
	{
		// Each window built as the program builds it (src/AvApp.cs:154, 178; src/AvFrame.cs:2260-2401;
		// src/OP_ScanFileTypes.cs:412); the browser is built inside the main window. Building reads every
		// layout value and text from the window's resources, so a missing or mistyped key throws here.
		// Shown, every control sits inside its parent, clear of its siblings, with room for its text, and
		// every image index in use has its image. The progress window is not shown: its Load starts the job.
		[Theory]
		[InlineData("AvFrame")]
		[InlineData("AutoscanProgress")]
		[InlineData("About")]
		[InlineData("ChangePassword")]
		[InlineData("EmergencyServices")]
		[InlineData("ReferenceDisk")]
		[InlineData("NewFileType")]
		public void WindowIsBuiltFromItsResources(string name)
		{
			List<string> errors = new List<string>();
			Exception failure = null;
			// A thread of its own: AvFrame names its thread, which can be done once per thread.
			Thread ui = new Thread(delegate()
			{
				ThreadExceptionEventHandler onError = delegate(object sender, ThreadExceptionEventArgs e) { errors.Add(e.Exception.ToString()); };
				Application.ThreadException += onError;
				try
				{
					using (Form form = Build(name))
					{
						if (!(form is AutoscanProgress))
						{
							form.Show();
							Application.DoEvents();
						}
						Check(form, errors);
					}
				}
				catch (Exception e)
				{
					failure = e;
				}
				finally
				{
					Application.ThreadException -= onError;
				}
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
			ui.Join();
			if (failure != null)
				throw new Exception(name + " could not be built", failure);
			Assert.True(errors.Count == 0, string.Join("\n", errors.ToArray()));
		}

		static Form Build(string name)
		{
			switch (name)
			{
				case "AvFrame":           return new AvFrame(false, "", Process.GetCurrentProcess().StartInfo.WindowStyle);
				case "AutoscanProgress":  return new AutoscanProgress();
				case "About":             return new About();
				case "EmergencyServices": return new EmergencyServices();
				case "ReferenceDisk":     return new ReferenceDisk();
				case "NewFileType":       return new NewFileType();
			}
			ChangePassword changePassword = new ChangePassword();
			changePassword.Password = Password.GetPassword();
			return changePassword;
		}

		static void Check(Control parent, List<string> errors)
		{
			foreach (Control c in parent.Controls)
			{
				if (!c.Visible)
					continue;
				string name = parent.Name + "." + c.Name;
				if (!parent.ClientRectangle.Contains(c.Bounds))
					errors.Add(name + " " + c.Bounds + " leaves its parent " + parent.ClientSize);
				foreach (Control sibling in parent.Controls)
				{
					if (sibling.Visible && parent.Controls.IndexOf(sibling) < parent.Controls.IndexOf(c) && sibling.Bounds.IntersectsWith(c.Bounds))
						errors.Add(name + " " + c.Bounds + " overlaps " + sibling.Name + " " + sibling.Bounds);
				}
				if (c is Label || c is ButtonBase)
				{
					// Check boxes lose about 16 pixels to their box.
					int room = c is CheckBox ? c.Width - 16 : c.Width;
					Size need = TextRenderer.MeasureText(c.Text, c.Font, new Size(room, 1000), TextFormatFlags.WordBreak | TextFormatFlags.NoPadding);
					if (c.Text.Length > 0 && (need.Width > room || need.Height > c.Height))
						errors.Add(name + " " + c.Size + " is too small for '" + c.Text + "' " + need);
					if (c is ButtonBase && c.Text.Length == 0)
						errors.Add(name + " has no text");
				}
				ToolBar toolBar = c as ToolBar;
				if (toolBar != null)
				{
					foreach (ToolBarButton button in toolBar.Buttons)
					{
						if (button.Style != ToolBarButtonStyle.Separator && (button.ImageIndex < 0 || button.ImageIndex >= toolBar.ImageList.Images.Count))
							errors.Add(name + " button " + button.Text + " has no image " + button.ImageIndex);
					}
				}
				if (c is TreeView)
					CheckNodes(((TreeView)c).Nodes, ((TreeView)c).ImageList, errors);
				ListView list = c as ListView;
				if (list != null)
				{
					ImageList images = list.View == View.LargeIcon ? list.LargeImageList : list.SmallImageList;
					foreach (ListViewItem item in list.Items)
					{
						if (item.ImageIndex >= (images == null ? 0 : images.Images.Count))
							errors.Add(name + " " + item.Text + " has no image " + item.ImageIndex);
					}
				}
				if (c is ContainerControl || c is Panel)
					Check(c, errors);
			}
		}

		static void CheckNodes(TreeNodeCollection nodes, ImageList images, List<string> errors)
		{
			foreach (TreeNode node in nodes)
			{
				if (node.ImageIndex >= images.Images.Count || node.SelectedImageIndex >= images.Images.Count)
					errors.Add("tree node " + node.Text + " has no image " + node.ImageIndex + "/" + node.SelectedImageIndex);
				CheckNodes(node.Nodes, images, errors);
			}
		}
	}
}
