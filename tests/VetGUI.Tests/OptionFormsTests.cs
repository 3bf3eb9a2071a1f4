using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VetGUI.Tests
{
	public class OptionFormsTests
	{
		// Each options dialog as the program opens it: built from its resources, filled from the
		// options and shown. Every option pane it should hold is there, and every control sits
		// inside its parent, clear of its siblings, with room for its text. Siblings may share one
		// place only as stacked alternatives (the wizard pages, Next and Finish).
		[Theory]
		[InlineData(typeof(ProgramOptions), new Type[] { typeof(OP_ScanningOptions), typeof(OP_ScanFileTypes),
			typeof(OP_ReportingOptions), typeof(OP_CleaningOptions), typeof(OP_BootSectorScanning),
			typeof(OP_AutoDownloadProxy), typeof(OP_ScheduledScan) })]
		[InlineData(typeof(OptionsWizard), new Type[] { typeof(OP_ScanningOptions), typeof(OP_ScheduledScan),
			typeof(OP_ScanFileTypes), typeof(OP_CleaningOptions), typeof(OP_ReportingOptions),
			typeof(OP_BootSectorScanning), typeof(OP_MemoryScan), typeof(OP_RealTimeProtection), typeof(OP_RTFDBSP),
			typeof(OP_RealTimeFileMonitor), typeof(OP_RealTimeFileInfectionActions), typeof(OP_VirusAlerting),
			typeof(OP_DesktopOptions), typeof(OP_OutOfDateWarning), typeof(OP_ManualDownloadSchedule),
			typeof(OP_AutodownloadSchedule), typeof(OWP_ExclusionList), typeof(OP_AutoDownloadProxy),
			typeof(OWP_ConfirmConfig) })]
		[InlineData(typeof(ScheduleOptions), new Type[0])]
		[InlineData(typeof(RealTimeProtection), new Type[] { typeof(OP_RealTimeProtection), typeof(OP_RTFDBSP),
			typeof(OP_RealTimeFileMonitor), typeof(OP_RealTimeFileInfectionActions) })]
		[InlineData(typeof(VirusAlerting), new Type[] { typeof(OP_VirusAlerting) })]
		public void OptionsDialogShowsEveryControlInPlace(Type dialog, Type[] panes)
		{
			List<string> errors = new List<string>();
			ThreadExceptionEventHandler onError = delegate(object sender, ThreadExceptionEventArgs e) { errors.Add(e.Exception.ToString()); };
			Application.ThreadException += onError;
			Form form = null;
			try
			{
				form = (Form)Activator.CreateInstance(dialog);
				if (form is ScheduleOptions)
				{
					((ScheduleOptions)form).SetCurrentValues();
				}
				form.Show();
				for (int i = 0; i < 10; i++)
				{
					Application.DoEvents();
				}
				List<Control> all = new List<Control>();
				Collect(form, all);
				foreach (Type pane in panes)
				{
					Assert.True(all.Exists(delegate(Control c) { return pane.IsInstanceOfType(c); }), dialog.Name + " holds no " + pane.Name);
				}
				foreach (Control c in all)
				{
					CheckPlace(c, errors);
				}
			}
			finally
			{
				Application.ThreadException -= onError;
				if (form != null)
				{
					form.Close();
					form.Dispose();
				}
			}
			Assert.True(errors.Count == 0, string.Join("\n", errors.ToArray()));
		}

		static void Collect(Control c, List<Control> all)
		{
			all.Add(c);
			foreach (Control child in c.Controls)
			{
				Collect(child, all);
			}
		}

		static void CheckPlace(Control c, List<string> errors)
		{
			string name = c.Parent == null ? c.Name : c.Parent.Name + "." + c.Name;
			if (c.Parent != null && !new Rectangle(Point.Empty, c.Parent.ClientSize).Contains(c.Bounds))
			{
				errors.Add(name + " " + c.Bounds + " leaves its parent " + c.Parent.ClientSize);
			}
			if (c.Parent != null)
			{
				foreach (Control sibling in c.Parent.Controls)
				{
					if (sibling != c && sibling.Bounds != c.Bounds && sibling.Bounds.IntersectsWith(c.Bounds)
						&& c.Parent.Controls.IndexOf(sibling) < c.Parent.Controls.IndexOf(c))
					{
						errors.Add(name + " " + c.Bounds + " overlaps " + sibling.Name + " " + sibling.Bounds);
					}
				}
			}
			// Room for the text: check boxes and radio buttons lose about 16 pixels to their box.
			int room = c.Width;
			if (c is CheckBox || c is RadioButton)
			{
				room -= 16;
			}
			else if (c is GroupBox)
			{
				room -= 16;
			}
			else if (!(c is ButtonBase || c is Label))
			{
				return;
			}
			if ((c is ButtonBase || c is GroupBox) && c.Text.Length == 0)
			{
				errors.Add(name + " has no text");
			}
			Size need = TextRenderer.MeasureText(c.Text, c.Font, new Size(room, 1000), TextFormatFlags.WordBreak | TextFormatFlags.NoPadding);
			if (c.Text.Length > 0 && (need.Width > room || (need.Height > c.Height && !(c is GroupBox))))
			{
				errors.Add(name + " " + c.Size + " is too small for '" + c.Text + "' " + need);
			}
		}
	}
}
