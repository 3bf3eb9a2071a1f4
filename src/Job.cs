/*
 * Wraps a native job handle from VetScan.dll and exposes its settings as properties. The class
 * keeps nothing but the handle: every getter and setter calls an exported function with it, so
 * each read shows the native state at that moment and each write goes straight through. Strings
 * come back as pointers and are copied into managed strings as ANSI text.
 */
namespace VetGUI
{
	using System;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;

//
//	Basic job information
//
	public class Job
	 {
		public enum typeDisplayOptions : uint { Full=0, None=1, Progress=2, Notify=3, Hidden=4 };
			// These must match up with JOB.H

		nint hJob;

		/// <summary>
		/// The handle is stored as given and passed unchanged to every native call; nothing here
		/// checks it.
		/// </summary>
		public Job(nint hJob) {this.hJob = hJob;}

		public nint Handle {get {return hJob;}}

//
public bool bAllowCancellation{	get{return JobGetbAllowCancellation(hJob);}
				// Writes go straight to the native job, so a later read returns whatever the
				// native side then holds.
				set{JobSetbAllowCancellation(hJob, value);}}
[DllImport("VetScan.dll")] private static extern bool JobGetbAllowCancellation(nint Job);
[DllImport("VetScan.dll")] private static extern void JobSetbAllowCancellation(nint Job, bool bValue);
//
public string LogFileName{	get{nint pnt = JobGetLogFileName(hJob);
				// The native pointer is copied into a managed string as ANSI text; a zero pointer
				// gives null.
				return Marshal.PtrToStringAnsi(pnt);}}
[DllImport("VetScan.dll")] private static extern nint JobGetLogFileName(nint Job);
//
public bool bPrintHelp{	get{return JobGetbPrintHelp(hJob);}}
[DllImport("VetScan.dll")] private static extern bool JobGetbPrintHelp(nint Job);
//
public string SysCleanIni{	get{nint pnt = JobGetSysCleanIni(hJob);
				return Marshal.PtrToStringAnsi(pnt);}}
[DllImport("VetScan.dll")] private static extern nint JobGetSysCleanIni(nint Job);
//
public int PathListCount{	get{return JobGetPathListCount(hJob);}}
[DllImport("VetScan.dll")] private static extern int JobGetPathListCount(nint Job);
//
public bool bScanAllLocalDisks{	get{return JobGetbScanAllLocalDisks(hJob);}}
[DllImport("VetScan.dll")] private static extern bool JobGetbScanAllLocalDisks(nint Job);
//
public Job.typeDisplayOptions DisplayLevel
		{	get{return JobGetDisplayLevel(hJob);}}
/// <summary>
/// The native return value is taken directly as the enum, so its numeric value maps straight onto
/// the members above.
/// </summary>
[DllImport("VetScan.dll")] private static extern Job.typeDisplayOptions JobGetDisplayLevel(nint Job);
//
public int MaxFiles{	get{return JobGetMaxFiles(hJob);}}
[DllImport("VetScan.dll")] private static extern int JobGetMaxFiles(nint Job);
//
public bool bContextMenu{	get{return JobGetbContextMenu(hJob);}}
[DllImport("VetScan.dll")] private static extern bool JobGetbContextMenu(nint Job);
//
public bool bAutoScan{	get{return JobGetbAutoScan(hJob);}}
[DllImport("VetScan.dll")] private static extern bool JobGetbAutoScan(nint Job);
//
public int WaitStart{	get{return JobGetWaitStart(hJob);}}
[DllImport("VetScan.dll")] private static extern int JobGetWaitStart(nint Job);
//
public bool bWriteLog{	get{return JobGetbWriteLog(hJob);}
			set{JobSetbWriteLog(hJob, value);}}
[DllImport("VetScan.dll")] private static extern bool JobGetbWriteLog(nint Job);
[DllImport("VetScan.dll")] private static extern void JobSetbWriteLog(nint Job, bool bValue);
//
public nint hLogFile{	get{return JobGethLogFile(hJob);}}
[DllImport("VetScan.dll")] private static extern nint JobGethLogFile(nint Job);
//
};
//
}
