using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace VetGUI.Tests
{
	/// <summary>
	/// Items of the main window's View, Options and Tools menus: a log in the registered text editor,
	/// the master installation's programs and the options password. The options, the password and
	/// the registry keys are put back.
	/// </summary>
	public class MainWindowMenuTests : PrivateOptionsFolder
	{
		private readonly VetConf.typeVet_Options oldVet = VetConf.getVetOptions();

		[DllImport("libc")] private static extern int chmod(string path, int mode);

		public override void Dispose()
		{
			Password.RecordPassword("");
			VetConf.setVetOptions(oldVet);
			base.Dispose();
		}

		private static void Protect(string password)
		{
			Password.RecordPassword(password);
			VetConf.typeVet_Options vo = VetConf.getVetOptions();
			vo.Window.bOptionsPassword = true;
			VetConf.setVetOptions(vo);
		}

		// Options > Program Options; says whether the password was asked for and whether the
		// options opened.
		private static void OpenOptions(AvFrame frame, Action<EnterPassword> answer, out bool asked, out bool opened)
		{
			bool a = false, o = false;
			using (WhenShown.Run<EnterPassword>(delegate(EnterPassword ep) { a = true; answer(ep); }))
			using (WhenShown.Run<ProgramOptions>(delegate(ProgramOptions po) { o = true; po.Close(); }))
				Menus.Item(frame, "&Options", "&Program Options...").PerformClick();
			asked = a;
			opened = o;
		}

		// The master installation (src/AvFrame.cs:1576): its key, EnableConsole a DWORD, and its
		// folder, whose setup.inf names the setup program, here a script that notes its arguments.
		// AutoDown.exe's stand-in logs its arguments in autodown.txt in the engine's folder.
		[Fact]
		public void MasterItemsStartTheMasterSetupAndAutoDownload()
		{
			string master = Path.Combine(confDir, "master") + "/";
			Directory.CreateDirectory(master);
			File.WriteAllText(master + "setup.inf", "[Setup]\nSetup for Win32=setup32.exe\n");
			File.WriteAllText(master + "setup32.exe", "#!/bin/sh\necho \"$*\" > \"$0.args\"\n");
			chmod(master + "setup32.exe", Convert.ToInt32("755", 8));
			string output = Path.Combine(confDir, "autodown.txt");
			string oldHome = Environment.GetEnvironmentVariable("VETSCAN_HOME");
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\EvbeRex\Anti-Virus\Master"))
			{
				key.SetValue("EnableConsole", 1, RegistryValueKind.DWord);
				key.SetValue("MasterPath", master);
			}
			try
			{
				Ui.WithMainWindow(true, delegate(AvFrame frame)
				{
					Menus.Item(frame, "&Options", "&Master Options Wizard...").PerformClick();
					Environment.SetEnvironmentVariable("VETSCAN_HOME", confDir);
					Menus.Item(frame, "&Tools", "&Master Automatic Download").PerformClick();
				});
			}
			finally
			{
				Environment.SetEnvironmentVariable("VETSCAN_HOME", oldHome);
				Registry.LocalMachine.DeleteSubKeyTree(@"Software\EvbeRex");
			}

			Assert.Equal("/master\n", File.ReadAllText(master + "setup32.exe.args"));
			Assert.True(Ui.WaitFor(() => File.Exists(output) && File.ReadAllText(output).Contains("arguments: /masterpath=" + master + "\n"), 10000));
		}

		// View > Log Files: the log opens in the editor registered for text files, here a script that
		// notes its arguments, under a command that quotes both the program and the file.
		[Fact]
		public void LogOpensInTheRegisteredTextEditor()
		{
			string editor = Path.Combine(confDir, "editor");
			File.WriteAllText(editor, "#!/bin/sh\nprintf '%s\\n' \"$@\" > \"$0.args\"\n");
			chmod(editor, Convert.ToInt32("755", 8));
			using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(@"txtfile\shell\open\command"))
				key.SetValue("", "\"" + editor + "\" \"%1\"");
			try
			{
				Ui.WithMainWindow(true, frame => Menus.Item(frame, "&View", "Log &Files").MenuItems.Cast<MenuItem>()
					.Single(m => m.Text == "&Real-time Protection Log").PerformClick());
			}
			finally
			{
				Registry.ClassesRoot.DeleteSubKeyTree("txtfile");
			}

			Assert.True(Ui.WaitFor(() => File.Exists(editor + ".args") && File.ReadAllText(editor + ".args").EndsWith("\n"), 10000));
			Assert.Equal(VetScan.GetVetPath() + "vetmon.txt\n", File.ReadAllText(editor + ".args"));
		}

		// With protection on, Options asks for the password: a wrong entry is refused, the right
		// one opens the options.
		[Fact]
		public void OptionsOpenOnlyWithTheRightPassword()
		{
			Protect("right");
			List<string> refused = new List<string>();
			bool asked = false, opened = false;
			Ui.WithMainWindow(true, delegate(AvFrame frame)
			{
				OpenOptions(frame, delegate(EnterPassword ep)
				{
					using (Ui.CloseOwnedWindows(ep, refused))
						foreach (string entry in new string[] { "wrong", "right" })
						{
							Ui.Find<TextBox>(ep, "passwordText").Text = entry;
							Ui.Find<Button>(ep, "okButton").PerformClick();
						}
				}, out asked, out opened);
			});

			Assert.True(asked);
			Assert.StartsWith(NetVetMessage.GetMessageText("IDS_PASSWORD_WRONG_TITLE") + ":", Assert.Single(refused));
			Assert.True(opened);
		}

		// Tools > Change Password with an empty new password switches protection off: after the
		// window closes (saving its settings) a new one, as at a restart, opens the options
		// without asking.
		[Fact]
		public void EmptyNewPasswordLeavesTheOptionsOpenAfterARestart()
		{
			Protect("old");
			Ui.WithMainWindow(true, delegate(AvFrame frame)
			{
				using (WhenShown.Run<ChangePassword>(delegate(ChangePassword cp)
				{
					Ui.Find<TextBox>(cp, "currentPassword").Text = "old";
					Ui.Find<Button>(cp, "okButton").PerformClick();
				}))
					Menus.Item(frame, "&Tools", "Change &Password...").PerformClick();
				frame.Close();
			});

			bool asked = false, opened = false;
			Ui.WithMainWindow(true, delegate(AvFrame frame)
			{
				OpenOptions(frame, delegate(EnterPassword ep) { ep.Close(); }, out asked, out opened);
			});

			Assert.False(asked);
			Assert.True(opened);
		}
	}
}
