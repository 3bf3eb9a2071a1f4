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
		// Shown, it passes the layout check (Layout.Check). The progress window is not shown: its Load starts the job.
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
			try
			{
				Ui.Run(delegate()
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
							Layout.Check(form, false, errors);
						}
					}
					finally
					{
						Application.ThreadException -= onError;
					}
				});
			}
			catch (Exception e)
			{
				throw new Exception(name + " could not be built", e);
			}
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
	}
}
