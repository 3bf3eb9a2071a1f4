/*
 * Opens each options dialog the way the program does, lets its Load and layout code run, and then
 * checks it. The test walks the full control tree to find the expected option panes and runs
 * Layout.Check over the form. Exceptions raised on the UI thread are caught through
 * Application.ThreadException and reported together with the layout errors after the form is
 * closed.
 */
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
		// options and shown. Every option pane it should hold is there, and it passes the layout
		// check (Layout.Check).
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
				// ScheduleOptions is the only dialog here that must load its current values before
				// it is shown.
				if (form is ScheduleOptions)
				{
					((ScheduleOptions)form).SetCurrentValues();
				}
				form.Show();
				// Ten passes let the Load handlers and pending layout finish; exceptions they
				// throw reach onError.
				for (int i = 0; i < 10; i++)
				{
					Application.DoEvents();
				}
				List<Control> all = new List<Control>();
				Collect(form, all);
				foreach (Type pane in panes)
				{
					// IsInstanceOfType also accepts subclasses of the expected pane type.
					Assert.True(all.Exists(delegate(Control c) { return pane.IsInstanceOfType(c); }), dialog.Name + " holds no " + pane.Name);
				}
				Layout.Check(form, true, errors);
			}
			finally
			{
				// Unsubscribing in finally keeps this handler from catching exceptions raised by
				// later tests.
				Application.ThreadException -= onError;
				if (form != null)
				{
					form.Close();
					form.Dispose();
				}
			}
			// Checked after cleanup, so the form is closed even when errors were found; each error
			// appears on its own line.
			Assert.True(errors.Count == 0, string.Join("\n", errors.ToArray()));
		}

		static void Collect(Control c, List<Control> all)
		{
			// Depth-first, starting with the form itself, so panes nested at any depth are found.
			all.Add(c);
			foreach (Control child in c.Controls)
			{
				Collect(child, all);
			}
		}
	}
}
