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
	public class DialogsTests : PrivateOptionsFolder
	{
		// Tools > Change Password: the current password must be given, and the new one is recorded.
		[Fact]
		public void ChangePasswordRecordsTheNewPassword()
		{
			Password.RecordPassword("old");
			ChangePassword cp = new ChangePassword();
			cp.Password = Password.GetPassword();
			DialogResult rc = Ui.ShowDialog(cp, delegate
			{
				Ui.Find<TextBox>(cp, "currentPassword").Text = "old";
				Ui.Find<TextBox>(cp, "newPassword").Text = "new1";
				Ui.Find<TextBox>(cp, "confirmPassword").Text = "new1";
				Ui.Find<Button>(cp, "okButton").PerformClick();
			});
			cp.Dispose();
			uint recorded = Password.GetPassword();
			Password.RecordPassword("");

			Assert.Equal(DialogResult.OK, rc);
			Assert.Equal(Password.CodePassword("new1"), recorded);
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
			CheckBox floppy = Ui.Find<CheckBox>(rtp, "floppyDiskBootSector");
			Button ok = Ui.Find<Button>(rtp, "okButton");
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
			CheckBox display = Ui.Find<CheckBox>(alerting, "checkDisplayWhenVirusFound");
			DialogResult rc = Ui.ShowDialog(alerting, delegate
			{
				display.Checked = !before;
				Ui.Find<Button>(alerting, "okButton").PerformClick();
			});
			alerting.Dispose();

			Assert.Equal(DialogResult.OK, rc);
			VetConf.typeAlerting_Options ao = VetConf.getAlertingOptions();
			Assert.Equal(!before, ao.bResidentMessage);

			ao.bResidentMessage = before;
			VetConf.setAlertingOptions(ao);
		}
	}
}
