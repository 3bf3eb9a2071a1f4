using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VetGUI.Tests
{
	/// <summary>
	/// Options > Program: OK commits the change made on the tab shown and keeps what the tabs never
	/// shown hold in the stored options; a time is stored as typed. Saves go to a private VETCONF_DIR.
	/// </summary>
	public class ProgramOptionsTests : PrivateOptionsFolder
	{
		private readonly VetConf.typeVet_Options before = VetConf.getVetOptions();

		public override void Dispose()
		{
			VetConf.setVetOptions(before);
			base.Dispose();
		}

		// Enter in the dialog is OK.
		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void OkCommitsTheShownTabAndKeepsTheOthers(bool pressEnter)
		{
			VetConf.typeVet_Options vo = VetConf.getVetOptions();
			vo.Report.nameLog = Path.Combine(confDir, "kept.log");
			VetConf.setVetOptions(vo);

			ProgramOptions po = new ProgramOptions();
			CheckBox heuristic = (CheckBox)po.Controls.Find("heuristicScan", true)[0];
			Button ok = (Button)po.Controls.Find("okButton", true)[0];
			// "Apply the changed options?" is answered by closing it.
			Timer closer = Ui.CloseOwnedWindows(po, null);
			po.Shown += delegate
			{
				po.BeginInvoke((Action)delegate
				{
					heuristic.Checked = !vo.Scan.bHeuristicScan;
					// the key as it reaches the focused box: a key-down of Enter
					Message enter = Message.Create(heuristic.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
					if (pressEnter)
						heuristic.PreProcessMessage(ref enter);
					else
						ok.PerformClick();
				});
			};
			po.ShowDialog();
			closer.Dispose();
			po.Dispose();

			VetConf.typeVet_Options after = VetConf.getVetOptions();
			Assert.Equal(!vo.Scan.bHeuristicScan, after.Scan.bHeuristicScan);
			Assert.Equal(vo.Report.nameLog, after.Report.nameLog);
		}

		// 18:30 typed while AM is selected is stored as 6:30 PM: in Options > Scheduled Scan and in
		// Reporting > Configure (the download time).
		[Theory]
		[InlineData(typeof(ProgramOptions))]
		[InlineData(typeof(ScheduleOptions))]
		public void AfternoonHourTypedWithAmSelectedIsStoredAsAfternoon(Type dialog)
		{
			Form form = (Form)Activator.CreateInstance(dialog);
			ScheduleOptions configure = form as ScheduleOptions;
			if (configure != null)
				configure.SetCurrentValues();
			Ui.ShowDialog(form, delegate
			{
				TabControl tabs = Ui.Find<TabControl>(form);
				if (tabs != null)
					tabs.SelectedTab = (TabPage)Ui.Find<OP_ScheduledScan>(form).Parent;
				Ui.Find<RadioButton>(form, "am").Checked = true;
				Ui.Find<TextBox>(form, "hours").Text = "18";
				Ui.Find<TextBox>(form, "minutes").Text = "30";
				Ui.Find<Button>(form, "okButton").PerformClick();
			});
			form.Dispose();

			VetConf.typeVet_Options after = VetConf.getVetOptions();
			Assert.Equal(18u * 60 + 30, configure != null ? after.Report.dwTimeOfDay : after.ScheduledScan.dwTimeOfDay);
		}
	}
}
