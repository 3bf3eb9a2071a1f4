using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VetGUI.Tests
{
	/// <summary>
	/// The password, options and tools dialogs, driven through their own buttons. The options are
	/// the native library's current blocks; saves go to a private VETCONF_DIR.
	/// </summary>
	public class DialogsTests : IDisposable
	{
		private readonly string oldConfDir = Environment.GetEnvironmentVariable("VETCONF_DIR");
		private readonly string confDir = Path.Combine(Path.GetTempPath(), "dialogs-tests-" + Guid.NewGuid().ToString("N"));

		public DialogsTests()
		{
			Directory.CreateDirectory(confDir);
			Environment.SetEnvironmentVariable("VETCONF_DIR", confDir);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("VETCONF_DIR", oldConfDir);
			Directory.Delete(confDir, true);
		}

		private static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Shows the dialog modally and runs the steps once it is on screen. Message boxes the
		/// steps raise are closed as soon as they appear.
		/// </summary>
		private static DialogResult Run(Form dialog, Action steps)
		{
			Timer closer = new Timer();
			closer.Interval = 100;
			closer.Tick += delegate
			{
				foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
					if (f.Owner == dialog)
						f.Close();
			};
			closer.Start();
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

		// Tools > Change Password records it; the options dialogs check it; "" removes it.
		[Fact]
		public void RecordedPasswordIsTheCodedEntryAndEmptyRemovesIt()
		{
			Password.RecordPassword("s3cret");
			Assert.True(Password.HasPassword());
			Assert.Equal(Password.CodePassword("s3cret"), Password.GetPassword());
			Assert.NotEqual(Password.CodePassword("other"), Password.GetPassword());
			Assert.Contains("VetPasswordNumeric=" + unchecked((int)Password.GetPassword()), File.ReadAllText(Path.Combine(confDir, "vetconf.ini")));

			Password.RecordPassword("");
			Assert.False(Password.HasPassword());
			Assert.Equal(0u, Password.GetPassword());
		}

		// Tools > Change Password: the current password must be given, and the new one is recorded.
		[Fact]
		public void ChangePasswordRecordsTheNewPassword()
		{
			Password.RecordPassword("old");
			ChangePassword cp = new ChangePassword();
			cp.Password = Password.GetPassword();
			DialogResult rc = Run(cp, delegate
			{
				Find<TextBox>(cp, "currentPassword").Text = "old";
				Find<TextBox>(cp, "newPassword").Text = "new1";
				Find<TextBox>(cp, "confirmPassword").Text = "new1";
				Find<Button>(cp, "okButton").PerformClick();
			});
			cp.Dispose();
			uint recorded = Password.GetPassword();
			Password.RecordPassword("");

			Assert.Equal(DialogResult.OK, rc);
			Assert.Equal(Password.CodePassword("new1"), recorded);
		}

		// AvFrame.CheckPassword: a wrong entry is refused and counted, the right one gives OK.
		[Fact]
		public void EnterPasswordAcceptsOnlyTheRightPassword()
		{
			EnterPassword ep = new EnterPassword();
			ep.Prompt = "prompt";
			ep.Password = Password.CodePassword("right");
			ep.FailureCount = 0;
			TextBox entry = Find<TextBox>(ep, "passwordText");
			Button ok = Find<Button>(ep, "okButton");
			int failuresAfterWrong = -1;
			DialogResult rc = Run(ep, delegate
			{
				entry.Text = "wrong";
				ok.PerformClick();
				failuresAfterWrong = ep.FailureCount;
				entry.Text = "right";
				ok.PerformClick();
			});
			ep.Dispose();

			Assert.Equal(1, failuresAfterWrong);
			Assert.Equal(DialogResult.OK, rc);
		}

		// Options > Real-time Protection: OK commits the ticked monitor into the stored options,
		// keeps what the unvisited tabs hold, and asks for a restart as no monitor driver is
		// loaded here.
		[Fact]
		public void RealTimeProtectionOkCommitsThePanes()
		{
			VetConf.typeResident_Options ro = VetConf.getResidentOptions();
			bool oldFloppy = ro.bEnableFDDMonitor, oldReplace = ro.bBSReplace;
			ro.bEnableFDDMonitor = false;
			ro.bBSReplace = true;
			VetConf.setResidentOptions(ro);

			RealTimeProtection rtp = new RealTimeProtection();
			CheckBox floppy = Find<CheckBox>(rtp, "floppyDiskBootSector");
			Button ok = Find<Button>(rtp, "okButton");
			rtp.Shown += delegate
			{
				rtp.BeginInvoke((Action)delegate
				{
					floppy.Checked = true;
					ok.PerformClick();
				});
			};
			OptionsRC rc = rtp.ShowOptions(null);
			rtp.Dispose();

			ro = VetConf.getResidentOptions();
			Assert.True(ro.bEnableFDDMonitor, "floppy monitor");
			Assert.True(ro.bBSReplace, "other tab");
			Assert.Equal(OptionsRC.CONFIG_PROMPT_RESTART, rc);
			Assert.Contains("bEnableFDDMonitor=1", File.ReadAllText(Path.Combine(confDir, "vetconf.ini")));

			ro.bEnableFDDMonitor = oldFloppy;
			ro.bBSReplace = oldReplace;
			VetConf.setResidentOptions(ro);
		}

		// Options > Alerting: OK commits the pane.
		[Fact]
		public void VirusAlertingOkCommitsThePane()
		{
			bool before = VetConf.getAlertingOptions().bResidentMessage;
			VirusAlerting alerting = new VirusAlerting();
			CheckBox display = Find<CheckBox>(alerting, "checkDisplayWhenVirusFound");
			DialogResult rc = Run(alerting, delegate
			{
				display.Checked = !before;
				Find<Button>(alerting, "okButton").PerformClick();
			});
			alerting.Dispose();

			Assert.Equal(DialogResult.OK, rc);
			VetConf.typeAlerting_Options ao = VetConf.getAlertingOptions();
			Assert.Equal(!before, ao.bResidentMessage);

			ao.bResidentMessage = before;
			VetConf.setAlertingOptions(ao);
		}

		// Tools > Record Templates: Record reaches the scanner and the dialog then offers Close.
		[Fact]
		public void RecordTemplatesRecordsAndOffersClose()
		{
			RecordSystemTemplates dialog = new RecordSystemTemplates();
			Button cancel = Find<Button>(dialog, "cancelButton");
			string cancelText = null;
			Run(dialog, delegate
			{
				Find<Button>(dialog, "recordButton").PerformClick();
				cancelText = cancel.Text;
				cancel.PerformClick();
			});
			dialog.Dispose();

			Assert.Equal(NetVetMessage.GetMessageText("IDS_LABEL_CLOSE"), cancelText);
		}
	}
}
