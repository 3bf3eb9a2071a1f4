using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VetGUI.Tests
{
	/// <summary>
	/// What the tests share: a UI thread, finding controls, modal dialogs whose message boxes are
	/// closed, the main window as RunGuiScan builds it, the program as a child process, the layout
	/// check and a private options folder.
	/// </summary>
	public static class Ui
	{
		/// <summary>The standard anti-virus test file, written at run time (split, so this source is no such file).</summary>
		public const string TestVirus = "X5O!P%@AP[4\\PZX54(P^)7CC)7}$" + "EICAR-STANDARD-ANTIVIRUS-" + "TEST-FILE!$H+H*\r\n";

		/// <summary>
		/// Runs body on a thread of its own (AvFrame names its thread, which can be done once per
		/// thread) and throws what it threw.
		/// </summary>
		public static void Run(ThreadStart body)
		{
			Exception failure = null;
			Thread ui = new Thread(delegate()
			{
				try { body(); }
				catch (Exception e) { failure = e; }
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
			ui.Join();
			if (failure != null)
				throw new Exception("UI thread failed", failure);
		}

		/// <summary>The first control of type T under parent.</summary>
		public static T Find<T>(Control parent) where T : Control
		{
			foreach (Control c in parent.Controls)
			{
				T found = c as T ?? Find<T>(c);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>The control named name under parent.</summary>
		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Closes, every 100 ms, the message boxes and dialogs owned by owner, until disposed; each
		/// closed window's text goes to closed when that is given.
		/// </summary>
		public static System.Windows.Forms.Timer CloseOwnedWindows(Form owner, List<string> closed)
		{
			System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
			closer.Interval = 100;
			closer.Tick += delegate
			{
				foreach (Form f in new ArrayList(Application.OpenForms))
					if (f.Owner == owner)
					{
						if (closed != null)
							closed.Add(f.Text + ": " + Text(f));
						f.Close();
					}
			};
			closer.Start();
			return closer;
		}

		/// <summary>
		/// The texts of a window's labels and text boxes; for Mono's message box, which paints its text
		/// (MessageBoxForm.msgbox_text), that text.
		/// </summary>
		public static string Text(Control parent)
		{
			System.Reflection.FieldInfo message = parent.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			string text = message == null ? "" : (string)message.GetValue(parent) + "\n";
			foreach (Control c in parent.Controls)
				text += (c is Label || c is TextBoxBase ? c.Text + "\n" : "") + Text(c);
			return text;
		}

		/// <summary>
		/// Shows the dialog modally and runs the steps once it is on screen. Message boxes the
		/// steps raise are closed as soon as they appear.
		/// </summary>
		public static DialogResult ShowDialog(Form dialog, Action steps)
		{
			System.Windows.Forms.Timer closer = CloseOwnedWindows(dialog, null);
			dialog.Shown += delegate { dialog.BeginInvoke(steps); };
			try
			{
				return dialog.ShowDialog();
			}
			finally
			{
				closer.Dispose();
			}
		}

		/// <summary>Pumps the message loop until done() holds or the time is up; returns done().</summary>
		public static bool WaitFor(Func<bool> done, int milliseconds)
		{
			Stopwatch wait = Stopwatch.StartNew();
			while (!done() && wait.ElapsedMilliseconds < milliseconds)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
			return done();
		}

		/// <summary>
		/// Starts the engine as Main does and runs the check on the main window of RunGuiScan, shown,
		/// on a thread of its own; waits for a scan the check started.
		/// </summary>
		public static void WithMainWindow(bool allowScan, Action<AvFrame> check)
		{
			new VetScan().Init();
			Assert.True(VetScan.Init_File_Scanner(VetScan.GetVetPath()));
			Run(delegate()
			{
				using (AvFrame frame = new AvFrame(allowScan, "", Process.GetCurrentProcess().StartInfo.WindowStyle))
				{
					frame.Show();
					Application.DoEvents();
					check(frame);
					VetScan.WaitForScanCompletion(30000);
				}
			});
		}

		/// <summary>The folder of VetGUI.exe and its stand-ins.</summary>
		public static string BinFolder
		{
			get { return Path.GetDirectoryName(typeof(AvApp).Assembly.Location); }
		}

		/// <summary>
		/// Runs "mono VetGUI.exe arguments" from the program's folder with the given environment
		/// (VETCONF_DIR should be among it); returns the exit code. The program is killed when it
		/// has not ended in time.
		/// </summary>
		public static int RunProgram(string arguments, IDictionary<string, string> environment, int milliseconds = 60000)
		{
			ProcessStartInfo psi = new ProcessStartInfo("mono", "VetGUI.exe " + arguments);
			psi.WorkingDirectory = BinFolder;
			psi.UseShellExecute = false;
			foreach (KeyValuePair<string, string> variable in environment)
				psi.EnvironmentVariables[variable.Key] = variable.Value;
			using (Process p = Process.Start(psi))
			{
				bool ended = p.WaitForExit(milliseconds);
				if (!ended)
					p.Kill();
				Assert.True(ended, "VetGUI.exe did not end");
				return p.ExitCode;
			}
		}
	}

	/// <summary>
	/// The layout check of a window built from its resources and shown.
	/// </summary>
	public static class Layout
	{
		/// <summary>
		/// Every control under parent sits inside its parent, clear of its earlier siblings (siblings may
		/// share one place only as stacked alternatives: the wizard pages, Next and Finish), with room for
		/// its text; every image index in use has its image, and every picture has 32 bits a pixel (Mono's
		/// PictureBox draws nothing for a 24bpp picture). Hidden controls are checked only with hiddenToo
		/// (the panes of the tabs not on screen).
		/// </summary>
		public static void Check(Control parent, bool hiddenToo, List<string> errors)
		{
			foreach (Control c in parent.Controls)
			{
				if (!hiddenToo && !c.Visible)
					continue;
				string name = parent.Name + "." + c.Name;
				if (!parent.ClientRectangle.Contains(c.Bounds))
					errors.Add(name + " " + c.Bounds + " leaves its parent " + parent.ClientSize);
				foreach (Control sibling in parent.Controls)
				{
					if (parent.Controls.IndexOf(sibling) < parent.Controls.IndexOf(c) && sibling.Bounds != c.Bounds
						&& sibling.Bounds.IntersectsWith(c.Bounds) && (hiddenToo || sibling.Visible))
						errors.Add(name + " " + c.Bounds + " overlaps " + sibling.Name + " " + sibling.Bounds);
				}
				if (c is Label || c is ButtonBase || c is GroupBox)
				{
					// Check boxes, radio buttons and group boxes lose about 16 pixels to their box or frame.
					int room = c is CheckBox || c is RadioButton || c is GroupBox ? c.Width - 16 : c.Width;
					Size need = TextRenderer.MeasureText(c.Text, c.Font, new Size(room, 1000), TextFormatFlags.WordBreak | TextFormatFlags.NoPadding);
					if (c.Text.Length > 0 && (need.Width > room || (need.Height > c.Height && !(c is GroupBox))))
						errors.Add(name + " " + c.Size + " is too small for '" + c.Text + "' " + need);
					if (!(c is Label) && c.Text.Length == 0)
						errors.Add(name + " has no text");
				}
				PictureBox picture = c as PictureBox;
				if (picture != null && picture.Image != null && Image.GetPixelFormatSize(picture.Image.PixelFormat) != 32)
					errors.Add(name + " shows a picture of " + Image.GetPixelFormatSize(picture.Image.PixelFormat) + " bits a pixel");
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
				if (c is ContainerControl || c is Panel || c is GroupBox || c is TabControl)
					Check(c, hiddenToo, errors);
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

	/// <summary>
	/// A private VETCONF_DIR for the test class's saves of the options, removed afterwards.
	/// </summary>
	public abstract class PrivateOptionsFolder : IDisposable
	{
		private readonly string oldConfDir = Environment.GetEnvironmentVariable("VETCONF_DIR");
		protected readonly string confDir = Path.Combine(Path.GetTempPath(), "vetgui-tests-" + Guid.NewGuid().ToString("N"));

		protected PrivateOptionsFolder()
		{
			Directory.CreateDirectory(confDir);
			Environment.SetEnvironmentVariable("VETCONF_DIR", confDir);
		}

		public virtual void Dispose()
		{
			Environment.SetEnvironmentVariable("VETCONF_DIR", oldConfDir);
			Directory.Delete(confDir, true);
		}
	}
}

namespace VetGUI.Tests
{
	/// <summary>
	/// Mono takes the store of LocalMachine from MONO_REGISTRY_PATH (else /etc/mono/registry) at the
	/// first use of the registry and keeps it: it is set, as the tests load, to a private folder
	/// removed at exit, so the keys the tests write (and their child processes read) stay off the
	/// machine's store.
	/// </summary>
	public static class PrivateRegistry
	{
		public static readonly string Folder = Path.Combine(Path.GetTempPath(), "vetgui-registry-" + Guid.NewGuid().ToString("N"));

		[System.Runtime.CompilerServices.ModuleInitializer]
		internal static void Use()
		{
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Folder);
			AppDomain.CurrentDomain.ProcessExit += delegate
			{
				if (Directory.Exists(Folder))
					Directory.Delete(Folder, true);
			};
		}
	}

	/// <summary>The dialogs the program opens itself, from its menus and buttons.</summary>
	public static class WhenShown
	{
		/// <summary>Runs steps on each form of type T once it shows, every 100 ms until disposed.</summary>
		public static System.Windows.Forms.Timer Run<T>(Action<T> steps) where T : Form
		{
			List<Form> seen = new List<Form>();
			System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer();
			watch.Interval = 100;
			watch.Tick += delegate
			{
				foreach (Form f in new ArrayList(Application.OpenForms))
					if (f is T && f.Visible && !seen.Contains(f))
					{
						seen.Add(f);
						steps((T)f);
					}
			};
			watch.Start();
			return watch;
		}
	}

	public static class Menus
	{
		/// <summary>The item of the window's menu with the texts given, as the menu shows them.</summary>
		public static MenuItem Item(Form window, string menu, string item)
		{
			foreach (MenuItem m in window.Menu.MenuItems)
				foreach (MenuItem i in m.MenuItems)
					if (m.Text == menu && i.Text == item)
						return i;
			return null;
		}
	}
}

namespace System.Runtime.CompilerServices
{
	internal sealed class ModuleInitializerAttribute : Attribute { }
}
