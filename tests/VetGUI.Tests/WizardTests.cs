using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace VetGUI.Tests
{
	/// <summary>
	/// The options wizard's exclusion-list page edits the file monitor's exclusion list in the
	/// stored resident options. Saves go to a private VETCONF_DIR.
	/// </summary>
	public class WizardTests : IDisposable
	{
		private readonly string oldConfDir = Environment.GetEnvironmentVariable("VETCONF_DIR");
		private readonly string confDir = Path.Combine(Path.GetTempPath(), "wizard-tests-" + Guid.NewGuid().ToString("N"));
		private readonly ArrayList before;

		public WizardTests()
		{
			Directory.CreateDirectory(confDir);
			Environment.SetEnvironmentVariable("VETCONF_DIR", confDir);
			before = StoredExclusions();
		}

		public void Dispose()
		{
			VetConf.typeResident_Options ro = VetConf.getResidentOptions();
			Marshal.FreeHGlobal(ro.ConditionList);
			ro.ConditionList = VetConf.implodeMultiSz(before);
			VetConf.setResidentOptions(ro);
			Environment.SetEnvironmentVariable("VETCONF_DIR", oldConfDir);
			Directory.Delete(confDir, true);
		}

		private static ArrayList StoredExclusions()
		{
			VetConf.typeResident_Options ro = VetConf.getResidentOptions();
			ArrayList list = VetConf.explodeMultiSz(ro.ConditionList);
			Marshal.FreeHGlobal(ro.ConditionList);
			return list;
		}

		[Fact]
		public void ExclusionListPageCommitsAddedEntriesOnce()
		{
			using (Form host = new Form())
			{
				OWP_ExclusionList page = new OWP_ExclusionList();
				host.Controls.Add(page);
				host.Show();
				Application.DoEvents();
				TextBox entry = (TextBox)page.Controls.Find("entry", true)[0];
				Button add = (Button)page.Controls.Find("addExclusion", true)[0];
				Assert.False(page.hasChanges());

				entry.Text = "/tmp/excluded";
				add.PerformClick();
				entry.Text = "/tmp/excluded";
				add.PerformClick();
				entry.Text = "";
				add.PerformClick();

				Assert.True(page.hasChanges());
				Assert.True(page.commitChanges());
				Assert.False(page.hasChanges());
			}
			ArrayList expected = new ArrayList(before);
			expected.Add("/tmp/excluded");
			Assert.Equal(expected, StoredExclusions());
		}
	}
}
