using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace VetGUI.Tests
{
	/// <summary>
	/// Options > Options Wizard, shown as src/AvFrame.cs shows it, from a page's choice through the
	/// summary to what Finish stores. The stored options are put back afterwards.
	/// </summary>
	public class WizardTests : PrivateOptionsFolder
	{
		private readonly VetConf.typeVet_Options oldVet = VetConf.getVetOptions();
		private readonly VetConf.typeResident_Options oldResident = VetConf.getResidentOptions();

		public override void Dispose()
		{
			VetConf.setVetOptions(oldVet);
			VetConf.setResidentOptions(oldResident);
			base.Dispose();
		}

		// Next up to the page of type T, the steps on it, Next up to the summary, Finish; returns
		// the summary's text.
		private static string Finish<T>(Action<T> steps) where T : Control
		{
			string summary = null;
			OptionsWizard wizard = new OptionsWizard();
			Ui.ShowDialog(wizard, delegate
			{
				T page = Ui.Find<T>(wizard);
				OWP_ConfirmConfig confirm = Ui.Find<OWP_ConfirmConfig>(wizard);
				Button next = Ui.Find<Button>(wizard, "buttonNext");
				while (!page.Visible)
					next.PerformClick();
				steps(page);
				while (!confirm.Visible)
					next.PerformClick();
				summary = Ui.Text(confirm);
				Ui.Find<Button>(wizard, "buttonFinish").PerformClick();
			});
			wizard.Dispose();
			return summary;
		}

		private static ArrayList StoredExclusions()
		{
			VetConf.typeResident_Options ro = VetConf.getResidentOptions();
			ArrayList list = VetConf.explodeMultiSz(ro.ConditionList);
			Marshal.FreeHGlobal(ro.ConditionList);
			return list;
		}

		// Empty and repeated entries are refused.
		[Fact]
		public void ExclusionListPageCommitsAddedEntriesOnce()
		{
			ArrayList expected = StoredExclusions();
			expected.Add("/tmp/excluded");

			Finish<OWP_ExclusionList>(delegate(OWP_ExclusionList page)
			{
				TextBox entry = Ui.Find<TextBox>(page, "entry");
				Button add = Ui.Find<Button>(page, "addExclusion");
				foreach (string text in new string[] { "/tmp/excluded", "/tmp/excluded", "" })
				{
					entry.Text = text;
					add.PerformClick();
				}
			});

			Assert.Equal(expected, StoredExclusions());
		}

		// Over a stored download at 6:30 PM with connecting: the reminder comes back in Reporting >
		// Configure, and the summary is that of the stored options (the download schedule's page,
		// skipped, does not speak in it).
		[Fact]
		public void ReminderChosenInTheWizardIsWhatTheSummaryShowsAndConfigureReads()
		{
			VetConf.typeVet_Options vo = VetConf.getVetOptions();
			vo.Report.bSuppressOutOfDate = vo.Report.bDownloadOOD = vo.Report.bTypeDailyOOD = vo.Report.bGoOnline = true;
			vo.Report.bDisplayOOD = false;
			vo.Report.dwTimeOfDay = 18 * 60 + 30;
			VetConf.setVetOptions(vo);

			string summary = Finish<OWP_OutOfDateWarning>(delegate(OWP_OutOfDateWarning page)
			{
				Ui.Find<RadioButton>(page, "radioDisplayReminder").PerformClick();
			});

			OWP_ConfirmConfig stored = new OWP_ConfirmConfig();
			stored.composeConfigurationText(OWP_ConfirmConfig.getOptionsBundle());
			Assert.Equal(Ui.Text(stored), summary);
			stored.Dispose();
			ScheduleOptions configure = new ScheduleOptions();
			configure.SetCurrentValues();
			Assert.True(Ui.Find<RadioButton>(configure, "remidMe").Checked);
			configure.Dispose();
		}
	}
}
