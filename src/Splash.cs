using System;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Utility to display Splash Screen on loading Forms
	/// </summary>
	public class Splash : PictureBox
	{
		/// <summary>
		/// Static so only one splash exists at a time; a second Splash built while one shows adds
		/// nothing.
		/// </summary>
		private static Form splashForm = null;

		/// <summary>
		/// Creates a simple Splash Screen using the embedded picture
		/// </summary>
		public Splash()
		{
			// load default picture and make it a borderless form
			if (splashForm == null)
			{
				try
				{
					Bitmap image = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("VetGUI.Splash.bmp"));
					Image = image;
					SizeMode = PictureBoxSizeMode.AutoSize;

					splashForm = new Form();
					splashForm.TopLevel = true;
					splashForm.StartPosition = FormStartPosition.CenterScreen;
					splashForm.FormBorderStyle = FormBorderStyle.None;
					// The form takes the size of the picture, which AutoSize gives the box; Mono fits
					// the box only once it is on the form, so the size is read from the picture.
					splashForm.Size = Image.Size;
					splashForm.Controls.Add(this);

					splashForm.ShowInTaskbar = false;
					splashForm.Show();
				}
				catch (Exception )
				{
				}
			}
		}

		/// <summary>
		/// To be called AFTER Show()-ing the target Form
		/// </summary>
		public static void DestroySplashScreen()
		{
			if (splashForm != null)
			{
				splashForm.Close();
				// and clean up
				splashForm.Dispose();
				// Reset so a later Splash can show again.
				splashForm = null;
			}
		}
	}
}
