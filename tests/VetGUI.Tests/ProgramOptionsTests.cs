using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VetGUI.Tests
{
	/// <summary>
	/// Options > Program: OK commits the change made on the tab shown and keeps what the tabs never
	/// shown hold in the stored options. Saves go to a private VETCONF_DIR.
	/// </summary>
	public class ProgramOptionsTests : PrivateOptionsFolder
	{
		private readonly VetConf.typeVet_Options before = VetConf.getVetOptions();

		public override void Dispose()
		{
			VetConf.setVetOptions(before);
			base.Dispose();
		}

		[Fact]
		public void OkCommitsTheShownTabAndKeepsTheOthers()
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
	}
}
