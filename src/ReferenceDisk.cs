/*
 * Lets the user pick a removable drive, optionally formats it, and writes a reference disk to it.
 * On OK a ProgressBarDialog is shown modally, and through the IProgressCallback member activate
 * the work runs in writeReferenceDisk. That method finds the first fixed drive from c to z and
 * reads its logical and physical boot sectors through VetConf.dll. It writes those sectors as
 * template files to the target, writes ID.TXT holding the user's text and a ProductPath line, and
 * copies three files from the VET directory. Progress updates and the final close are marshalled
 * through Control.Invoke onto the thread that owns this form, and on failure the user may retry
 * the whole sequence.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VetGUI
{
	/// <summary>
	/// Summary description for ReferenceDisk.
	/// </summary>
	public class ReferenceDisk : System.Windows.Forms.Form, IProgressCallback
	{
		#region Win32 Strucures and Enumerations
		/// <summary>
		/// Win32 values for CreateFile and GetDriveType; INVALID_HANDLE_VALUE is written as a uint
		/// because the imports below declare handles as uint, so -1 reads back as 0xFFFFFFFF.
		/// </summary>
		private const uint CREATE_ALWAYS = 2; 
		private const uint DRIVE_FIXED =  3;
		private const uint FILE_ATTRIBUTE_NORMAL = 128;
		private const uint GENERIC_WRITE = 1073741824;
		private const uint INVALID_HANDLE_VALUE = 0xFFFFFFFF;
		/* bytes per physical hardware sector */
		private const uint SIZEBS = 512; 
		/// <summary>
		/// Byte length of the ANSI buffers in obtainVetPath and getShortPathName, also passed to
		/// the native calls as the buffer capacity.
		/// </summary>
		private const uint MAX_PATH = 4096;

		/// <summary>
		/// Passed as the type argument of NET_writeBSTemplFile; only BS_DBS and BS_MBR are used in
		/// this class.
		/// </summary>
		private enum typeBootSectorType :uint 
		{
			BS_MBR = 0x08,
			BS_DBS = 0x01,
			BS_FLOPPY = 0x02,
			BS_EBR = 0x04
		}
		#endregion

		#region Win32 DLL Function Imports
		[DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
		private static extern bool WriteFile(uint hFile,
				byte[] lpBuffer,
				uint nNumberOfBytesToWrite,
				out uint lpNumberOfBytesWritten,
				IntPtr  lpOverlapped);

		[DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
		private static extern bool
				CloseHandle(uint hFile);

		[DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
		private static extern uint
				CreateFile (string lpFileName,
						uint dwDesiredAccess,
						uint dwShareMode,
						uint lpSecurityAttributes,
						uint dwCreationDisposition,
						uint dwFlagsAndAttributes,
						uint hTemplateFile);

		[DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
		private static extern uint
				GetDriveType(string lpRootPathName);

		/// <summary>
		/// Strings marshal as ANSI by default, so the byte[] receives single-byte characters and
		/// cchBuffer counts bytes.
		/// </summary>
		[DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
		private static extern Int32
				GetShortPathName(string lpszLongPath,
						byte[] lpszShortPath,
						uint cchBuffer);
		#endregion

		#region VetConf DLL function imports
		/// <summary>
		/// VetConf.dll exports use cdecl and take every string as an ANSI LPStr.
		/// </summary>
		[DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
		private static extern bool CopyVETFile(
			   [MarshalAs(UnmanagedType.LPStr)]string nameFile,
			   [MarshalAs(UnmanagedType.LPStr)]string pathSource,
			   [MarshalAs(UnmanagedType.LPStr)]string nameDest,
			   [MarshalAs(UnmanagedType.LPStr)]string pathTarget
			   );

		[DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
		private static extern bool ObtainVETPath( byte[] pathVet, uint lenPath );

		/// <summary>
		/// Returns 0 on success, as tested in writeReferenceDisk; the handle in vsio must later be
		/// released with NET_VsioCloseDrive.
		/// </summary>
		[DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
		private static extern Int32 NET_VsioOpenDrive( [MarshalAs(UnmanagedType.LPStr)] string drive,
			out IntPtr vsio, [MarshalAs(UnmanagedType.LPTStr)] string pEnginePath);

		[DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
		private static extern Int32 NET_VsioCloseDrive( IntPtr vsio );

		[DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
		private static extern Int32 NET_VsioGetLogicalDriveNumber( IntPtr vsio );

		[DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
		private static extern Int32 NET_VsioGetPhysicalDriveNumber( IntPtr vsio );

		[DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
		private static extern bool NET_VsioGetIsFloppy( IntPtr vsio );

		/// <summary>
		/// The caller's array must hold at least 512 bytes, matching SizeConst and SIZEBS.
		/// </summary>
		[DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
		private static extern bool NET_VsioReadLogicalSector( IntPtr vsio, [MarshalAs(UnmanagedType.LPArray, SizeConst=512)]byte[] sectorDBS);

		[DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
		private static extern bool NET_VsioReadPhysicalSector( IntPtr vsio, [MarshalAs(UnmanagedType.LPArray, SizeConst=512)]byte[] sectorMBR);

		/// <summary>
		/// writeReferenceDisk treats a return of exactly 1 as success and always passes 0 for
		/// bRescue.
		/// </summary>
		[DllImport("VetConf.dll", CallingConvention=CallingConvention.Cdecl)]
		private static extern Int32 NET_writeBSTemplFile(int nDrive, [MarshalAs(UnmanagedType.LPArray, SizeConst=512)]byte[] buffer, typeBootSectorType type, string pDir, uint bRescue);
		#endregion

		#region Function Delegates
		/// <summary>
		/// Delegate signatures that let writeReferenceDisk call UpdateProgress and
		/// closeProgressDialog through Invoke.
		/// </summary>
		private delegate void UpdateProgressFunc( ProgressBarDialog pbd, uint progress );
		private delegate void closeProgressDialogFunc(ProgressBarDialog pbd);
		#endregion
	
		private System.Windows.Forms.Label prompt1;
		private System.Windows.Forms.Label prompt2;
		private System.Windows.Forms.Label prompt3;
		private System.Windows.Forms.ComboBox drive;
		private System.Windows.Forms.CheckBox format;
		private System.Windows.Forms.Label idPrompt;
		private System.Windows.Forms.TextBox id;
		private System.Windows.Forms.Button okButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button helpButton;

		public ReferenceDisk()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			/*
			*Only propogate the value, if the DesignMode is false. This is used to enforce
			*the functionality of this dialog during design environement.
			 */
			if(!DesignMode)
			{
				// Fills the combo first, so a drive is already selected when the user first sees
				// the dialog.
				PropogateDriveList();
				format.Checked = true;

				SetReferenceLabel();
			}
		}

		/// <summary>
		/// Adds each DriveInfo object itself to the combo, so SelectedItem can later be cast back
		/// to read its Drive string.
		/// </summary>
		private void PropogateDriveList()
		{
			ArrayList DriveList = DiskDrives.GetRemovableDrives();
			
			foreach( DriveInfo di in DriveList)
				drive.Items.Add(di);

			drive.DisplayMember = "Caption";
			// Without a removable drive (always so under Mono, which lists only "/") there is nothing to select.
			if (drive.Items.Count > 0)
				drive.SelectedIndex = 0;

		}// PropogateDriveList
		
		private void SetReferenceLabel()
		{
			DateTime dt = DateTime.Now;

			// Appends the current local date and time in the culture's short date and long time
			// formats; the user may edit this text, which becomes the first line of ID.TXT.
			id.Text = NetVetMessage.GetMessageText("IDS_REFDISK_CREATED")
					  + dt.ToShortDateString() + " " + dt.ToLongTimeString();
		
		}// SetReferenceLabel


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReferenceDisk));
			this.prompt1 = new System.Windows.Forms.Label();
			this.prompt2 = new System.Windows.Forms.Label();
			this.prompt3 = new System.Windows.Forms.Label();
			this.drive = new System.Windows.Forms.ComboBox();
			this.format = new System.Windows.Forms.CheckBox();
			this.idPrompt = new System.Windows.Forms.Label();
			this.id = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.helpButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// prompt1
			// 
			this.prompt1.AccessibleDescription = resources.GetString("prompt1.AccessibleDescription");
			this.prompt1.AccessibleName = resources.GetString("prompt1.AccessibleName");
			this.prompt1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("prompt1.Anchor")));
			this.prompt1.AutoSize = ((bool)(resources.GetObject("prompt1.AutoSize")));
			this.prompt1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("prompt1.Dock")));
			this.prompt1.Enabled = ((bool)(resources.GetObject("prompt1.Enabled")));
			this.prompt1.Font = ((System.Drawing.Font)(resources.GetObject("prompt1.Font")));
			this.prompt1.Image = ((System.Drawing.Image)(resources.GetObject("prompt1.Image")));
			this.prompt1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("prompt1.ImageAlign")));
			this.prompt1.ImageIndex = ((int)(resources.GetObject("prompt1.ImageIndex")));
			this.prompt1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("prompt1.ImeMode")));
			this.prompt1.Location = ((System.Drawing.Point)(resources.GetObject("prompt1.Location")));
			this.prompt1.Name = "prompt1";
			this.prompt1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("prompt1.RightToLeft")));
			this.prompt1.Size = ((System.Drawing.Size)(resources.GetObject("prompt1.Size")));
			this.prompt1.TabIndex = ((int)(resources.GetObject("prompt1.TabIndex")));
			this.prompt1.Text = resources.GetString("prompt1.Text");
			this.prompt1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("prompt1.TextAlign")));
			this.prompt1.Visible = ((bool)(resources.GetObject("prompt1.Visible")));
			// 
			// prompt2
			// 
			this.prompt2.AccessibleDescription = resources.GetString("prompt2.AccessibleDescription");
			this.prompt2.AccessibleName = resources.GetString("prompt2.AccessibleName");
			this.prompt2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("prompt2.Anchor")));
			this.prompt2.AutoSize = ((bool)(resources.GetObject("prompt2.AutoSize")));
			this.prompt2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("prompt2.Dock")));
			this.prompt2.Enabled = ((bool)(resources.GetObject("prompt2.Enabled")));
			this.prompt2.Font = ((System.Drawing.Font)(resources.GetObject("prompt2.Font")));
			this.prompt2.Image = ((System.Drawing.Image)(resources.GetObject("prompt2.Image")));
			this.prompt2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("prompt2.ImageAlign")));
			this.prompt2.ImageIndex = ((int)(resources.GetObject("prompt2.ImageIndex")));
			this.prompt2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("prompt2.ImeMode")));
			this.prompt2.Location = ((System.Drawing.Point)(resources.GetObject("prompt2.Location")));
			this.prompt2.Name = "prompt2";
			this.prompt2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("prompt2.RightToLeft")));
			this.prompt2.Size = ((System.Drawing.Size)(resources.GetObject("prompt2.Size")));
			this.prompt2.TabIndex = ((int)(resources.GetObject("prompt2.TabIndex")));
			this.prompt2.Text = resources.GetString("prompt2.Text");
			this.prompt2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("prompt2.TextAlign")));
			this.prompt2.Visible = ((bool)(resources.GetObject("prompt2.Visible")));
			// 
			// prompt3
			// 
			this.prompt3.AccessibleDescription = resources.GetString("prompt3.AccessibleDescription");
			this.prompt3.AccessibleName = resources.GetString("prompt3.AccessibleName");
			this.prompt3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("prompt3.Anchor")));
			this.prompt3.AutoSize = ((bool)(resources.GetObject("prompt3.AutoSize")));
			this.prompt3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("prompt3.Dock")));
			this.prompt3.Enabled = ((bool)(resources.GetObject("prompt3.Enabled")));
			this.prompt3.Font = ((System.Drawing.Font)(resources.GetObject("prompt3.Font")));
			this.prompt3.Image = ((System.Drawing.Image)(resources.GetObject("prompt3.Image")));
			this.prompt3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("prompt3.ImageAlign")));
			this.prompt3.ImageIndex = ((int)(resources.GetObject("prompt3.ImageIndex")));
			this.prompt3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("prompt3.ImeMode")));
			this.prompt3.Location = ((System.Drawing.Point)(resources.GetObject("prompt3.Location")));
			this.prompt3.Name = "prompt3";
			this.prompt3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("prompt3.RightToLeft")));
			this.prompt3.Size = ((System.Drawing.Size)(resources.GetObject("prompt3.Size")));
			this.prompt3.TabIndex = ((int)(resources.GetObject("prompt3.TabIndex")));
			this.prompt3.Text = resources.GetString("prompt3.Text");
			this.prompt3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("prompt3.TextAlign")));
			this.prompt3.Visible = ((bool)(resources.GetObject("prompt3.Visible")));
			// 
			// drive
			// 
			this.drive.AccessibleDescription = resources.GetString("drive.AccessibleDescription");
			this.drive.AccessibleName = resources.GetString("drive.AccessibleName");
			this.drive.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("drive.Anchor")));
			this.drive.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("drive.BackgroundImage")));
			this.drive.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("drive.Dock")));
			this.drive.Enabled = ((bool)(resources.GetObject("drive.Enabled")));
			this.drive.Font = ((System.Drawing.Font)(resources.GetObject("drive.Font")));
			this.drive.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("drive.ImeMode")));
			this.drive.IntegralHeight = ((bool)(resources.GetObject("drive.IntegralHeight")));
			this.drive.ItemHeight = ((int)(resources.GetObject("drive.ItemHeight")));
			this.drive.Location = ((System.Drawing.Point)(resources.GetObject("drive.Location")));
			this.drive.MaxDropDownItems = ((int)(resources.GetObject("drive.MaxDropDownItems")));
			this.drive.MaxLength = ((int)(resources.GetObject("drive.MaxLength")));
			this.drive.Name = "drive";
			this.drive.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("drive.RightToLeft")));
			this.drive.Size = ((System.Drawing.Size)(resources.GetObject("drive.Size")));
			this.drive.TabIndex = ((int)(resources.GetObject("drive.TabIndex")));
			this.drive.Text = resources.GetString("drive.Text");
			this.drive.Visible = ((bool)(resources.GetObject("drive.Visible")));
			// 
			// format
			// 
			this.format.AccessibleDescription = resources.GetString("format.AccessibleDescription");
			this.format.AccessibleName = resources.GetString("format.AccessibleName");
			this.format.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("format.Anchor")));
			this.format.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("format.Appearance")));
			this.format.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("format.BackgroundImage")));
			this.format.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("format.CheckAlign")));
			this.format.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("format.Dock")));
			this.format.Enabled = ((bool)(resources.GetObject("format.Enabled")));
			this.format.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("format.FlatStyle")));
			this.format.Font = ((System.Drawing.Font)(resources.GetObject("format.Font")));
			this.format.Image = ((System.Drawing.Image)(resources.GetObject("format.Image")));
			this.format.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("format.ImageAlign")));
			this.format.ImageIndex = ((int)(resources.GetObject("format.ImageIndex")));
			this.format.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("format.ImeMode")));
			this.format.Location = ((System.Drawing.Point)(resources.GetObject("format.Location")));
			this.format.Name = "format";
			this.format.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("format.RightToLeft")));
			this.format.Size = ((System.Drawing.Size)(resources.GetObject("format.Size")));
			this.format.TabIndex = ((int)(resources.GetObject("format.TabIndex")));
			this.format.Text = resources.GetString("format.Text");
			this.format.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("format.TextAlign")));
			this.format.Visible = ((bool)(resources.GetObject("format.Visible")));
			// 
			// idPrompt
			// 
			this.idPrompt.AccessibleDescription = resources.GetString("idPrompt.AccessibleDescription");
			this.idPrompt.AccessibleName = resources.GetString("idPrompt.AccessibleName");
			this.idPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("idPrompt.Anchor")));
			this.idPrompt.AutoSize = ((bool)(resources.GetObject("idPrompt.AutoSize")));
			this.idPrompt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("idPrompt.Dock")));
			this.idPrompt.Enabled = ((bool)(resources.GetObject("idPrompt.Enabled")));
			this.idPrompt.Font = ((System.Drawing.Font)(resources.GetObject("idPrompt.Font")));
			this.idPrompt.Image = ((System.Drawing.Image)(resources.GetObject("idPrompt.Image")));
			this.idPrompt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idPrompt.ImageAlign")));
			this.idPrompt.ImageIndex = ((int)(resources.GetObject("idPrompt.ImageIndex")));
			this.idPrompt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("idPrompt.ImeMode")));
			this.idPrompt.Location = ((System.Drawing.Point)(resources.GetObject("idPrompt.Location")));
			this.idPrompt.Name = "idPrompt";
			this.idPrompt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("idPrompt.RightToLeft")));
			this.idPrompt.Size = ((System.Drawing.Size)(resources.GetObject("idPrompt.Size")));
			this.idPrompt.TabIndex = ((int)(resources.GetObject("idPrompt.TabIndex")));
			this.idPrompt.Text = resources.GetString("idPrompt.Text");
			this.idPrompt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idPrompt.TextAlign")));
			this.idPrompt.Visible = ((bool)(resources.GetObject("idPrompt.Visible")));
			// 
			// id
			// 
			this.id.AccessibleDescription = resources.GetString("id.AccessibleDescription");
			this.id.AccessibleName = resources.GetString("id.AccessibleName");
			this.id.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("id.Anchor")));
			this.id.AutoSize = ((bool)(resources.GetObject("id.AutoSize")));
			this.id.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("id.BackgroundImage")));
			this.id.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("id.Dock")));
			this.id.Enabled = ((bool)(resources.GetObject("id.Enabled")));
			this.id.Font = ((System.Drawing.Font)(resources.GetObject("id.Font")));
			this.id.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("id.ImeMode")));
			this.id.Location = ((System.Drawing.Point)(resources.GetObject("id.Location")));
			this.id.MaxLength = ((int)(resources.GetObject("id.MaxLength")));
			this.id.Multiline = ((bool)(resources.GetObject("id.Multiline")));
			this.id.Name = "id";
			this.id.PasswordChar = ((char)(resources.GetObject("id.PasswordChar")));
			this.id.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("id.RightToLeft")));
			this.id.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("id.ScrollBars")));
			this.id.Size = ((System.Drawing.Size)(resources.GetObject("id.Size")));
			this.id.TabIndex = ((int)(resources.GetObject("id.TabIndex")));
			this.id.Text = resources.GetString("id.Text");
			this.id.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("id.TextAlign")));
			this.id.Visible = ((bool)(resources.GetObject("id.Visible")));
			this.id.WordWrap = ((bool)(resources.GetObject("id.WordWrap")));
			// 
			// okButton
			// 
			this.okButton.AccessibleDescription = resources.GetString("okButton.AccessibleDescription");
			this.okButton.AccessibleName = resources.GetString("okButton.AccessibleName");
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("okButton.Anchor")));
			this.okButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("okButton.BackgroundImage")));
			this.okButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("okButton.Dock")));
			this.okButton.Enabled = ((bool)(resources.GetObject("okButton.Enabled")));
			this.okButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("okButton.FlatStyle")));
			this.okButton.Font = ((System.Drawing.Font)(resources.GetObject("okButton.Font")));
			this.okButton.Image = ((System.Drawing.Image)(resources.GetObject("okButton.Image")));
			this.okButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("okButton.ImageAlign")));
			this.okButton.ImageIndex = ((int)(resources.GetObject("okButton.ImageIndex")));
			this.okButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("okButton.ImeMode")));
			this.okButton.Location = ((System.Drawing.Point)(resources.GetObject("okButton.Location")));
			this.okButton.Name = "okButton";
			this.okButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("okButton.RightToLeft")));
			this.okButton.Size = ((System.Drawing.Size)(resources.GetObject("okButton.Size")));
			this.okButton.TabIndex = ((int)(resources.GetObject("okButton.TabIndex")));
			this.okButton.Text = resources.GetString("okButton.Text");
			this.okButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("okButton.TextAlign")));
			this.okButton.Visible = ((bool)(resources.GetObject("okButton.Visible")));
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.AccessibleDescription = resources.GetString("cancelButton.AccessibleDescription");
			this.cancelButton.AccessibleName = resources.GetString("cancelButton.AccessibleName");
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cancelButton.Anchor")));
			this.cancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cancelButton.BackgroundImage")));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cancelButton.Dock")));
			this.cancelButton.Enabled = ((bool)(resources.GetObject("cancelButton.Enabled")));
			this.cancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cancelButton.FlatStyle")));
			this.cancelButton.Font = ((System.Drawing.Font)(resources.GetObject("cancelButton.Font")));
			this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("cancelButton.Image")));
			this.cancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cancelButton.ImageAlign")));
			this.cancelButton.ImageIndex = ((int)(resources.GetObject("cancelButton.ImageIndex")));
			this.cancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cancelButton.ImeMode")));
			this.cancelButton.Location = ((System.Drawing.Point)(resources.GetObject("cancelButton.Location")));
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cancelButton.RightToLeft")));
			this.cancelButton.Size = ((System.Drawing.Size)(resources.GetObject("cancelButton.Size")));
			this.cancelButton.TabIndex = ((int)(resources.GetObject("cancelButton.TabIndex")));
			this.cancelButton.Text = resources.GetString("cancelButton.Text");
			this.cancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cancelButton.TextAlign")));
			this.cancelButton.Visible = ((bool)(resources.GetObject("cancelButton.Visible")));
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// helpButton
			// 
			this.helpButton.AccessibleDescription = resources.GetString("helpButton.AccessibleDescription");
			this.helpButton.AccessibleName = resources.GetString("helpButton.AccessibleName");
			this.helpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("helpButton.Anchor")));
			this.helpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("helpButton.BackgroundImage")));
			this.helpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("helpButton.Dock")));
			this.helpButton.Enabled = ((bool)(resources.GetObject("helpButton.Enabled")));
			this.helpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("helpButton.FlatStyle")));
			this.helpButton.Font = ((System.Drawing.Font)(resources.GetObject("helpButton.Font")));
			this.helpButton.Image = ((System.Drawing.Image)(resources.GetObject("helpButton.Image")));
			this.helpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("helpButton.ImageAlign")));
			this.helpButton.ImageIndex = ((int)(resources.GetObject("helpButton.ImageIndex")));
			this.helpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("helpButton.ImeMode")));
			this.helpButton.Location = ((System.Drawing.Point)(resources.GetObject("helpButton.Location")));
			this.helpButton.Name = "helpButton";
			this.helpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("helpButton.RightToLeft")));
			this.helpButton.Size = ((System.Drawing.Size)(resources.GetObject("helpButton.Size")));
			this.helpButton.TabIndex = ((int)(resources.GetObject("helpButton.TabIndex")));
			this.helpButton.Text = resources.GetString("helpButton.Text");
			this.helpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("helpButton.TextAlign")));
			this.helpButton.Visible = ((bool)(resources.GetObject("helpButton.Visible")));
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// ReferenceDisk
			// 
			this.AcceptButton = this.okButton;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.cancelButton;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.id);
			this.Controls.Add(this.idPrompt);
			this.Controls.Add(this.format);
			this.Controls.Add(this.drive);
			this.Controls.Add(this.prompt3);
			this.Controls.Add(this.prompt2);
			this.Controls.Add(this.prompt1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "ReferenceDisk";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Setting DialogResult closes the modal form.
		/// </summary>
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void helpButton_Click(object sender, System.EventArgs e)
		{
			/* Uses the member function so that the help
					will appear on the top of the current
					application.
			*/
			NetVetHelp.ShowHelp( this, "/EZPVet32/tool_reference.htm" );
		}

		/// <summary>
		/// Checks for a selected drive, optionally formats it, and confirms that its root exists.
		/// It then runs the write through the progress dialog and closes with OK; any failure
		/// before that point leaves the dialog open.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			bool success = true;

			// Without a removable drive nothing is selected to write to, and the dialog stays open.
			if (drive.SelectedItem == null)
				return;

			/* get the full name of the current drive */
			string currentDrive = ((DriveInfo)drive.SelectedItem).Drive;

			/* format the diskette if selected. */
			if(format.Checked)
			{ 
				// currentDrive is passed by ref, so the formatter may replace the drive string
				// used below; a false result skips everything else.
				success = VetConf.FormatDiskette(
											(uint)Handle.ToInt32(),
											ref currentDrive,
											0
											);
			}

			if(success)
			{
				// The trailing backslash makes DirectoryInfo test the drive root; a bare "A:"
				// would mean the current directory on that drive.
				string currentDriveAndSlash = currentDrive + "\\";

				/* confirm the existance of the drive. */
				System.IO.DirectoryInfo di = new System.IO.DirectoryInfo( currentDriveAndSlash );
				if( !di.Exists )
				{
					MessageBox.Show(	this,
										NetVetMessage.GetMessageText("DRIVE_PROMPT")
										+ currentDrive
										+ NetVetMessage.GetMessageText("MISSING_UNFORMATTED_DISK"));
					return;
				}

				/* Create and dislpay the progress bar dialog while resource
						files are copied to the selected drive.
				*/
				ProgressBarDialog pbd = new ProgressBarDialog();
				// Blocks until the progress dialog closes; the write happens during that time via
				// activate, whose result is not returned here, so OK is set regardless of it.
				pbd.ShowDialog(this);
		
				this.DialogResult = DialogResult.OK;
			}// if(success)

		}

		/// <summary>
		/// PerformStep moves the bar, then the absolute value assigned after it sets the position
		/// actually shown.
		/// </summary>
		private void UpdateProgress(ProgressBarDialog pbd, uint progress )
		{
			ProgressBar pb = pbd.progressBar1;
			pb.PerformStep();

			pb.Value = (int)progress;

		}

		private void closeProgressDialog(ProgressBarDialog pbd)
		{
			pbd.Close();
		}

		//***************************************************************************
		// Function: activate													   <public>    
		// Purpose:  The function will be called by the progress bar dialog after the
		//			dialog has been loaded and displayed.
		//
		// Inputs:	Progress bar dialog object.	 (IProgressCallback required)
		//
		// Outputs:	NONE
		// 
		// Description:
		//	Writes the reference disk to the selected drive using the entered ID.
		//***************************************************************************
		public void activate( ProgressBarDialog pbd )
		{
			// A null source directory makes writeReferenceDisk read the VET directory through
			// obtainVetPath.
			string sourcedir = null;
			// For a drive of "A:" this gives "A:\", which later prefixes ID.TXT and is the copy
			// target.
			string destdir = ((DriveInfo)drive.SelectedItem).Drive + "\\";
			string id = this.id.Text;
			writeReferenceDisk( pbd, destdir, sourcedir, id );

		}// activate()

		/* ***************************************************************************
		*Function: writeReferenceDisk
		*
		*INPUTS:
		**
		*	@parm pbd:		Progress bar dialog that shows the progress.
		*
		*	@parm destDir:	Destination directory, this is a device path e.g. A:\.
		*
		*	@parm vetDir:	vet da source directory from where resource files will be copie.
		*						this is typically null.
		*
		*	@parm buffUserID:	This is the ID which is written to the ID.TXT file. Eg. "Reference disk created".
		*		
		*OUTPUTS:
		**
		*	@rdesc returns: true if the reference disk was written successfully.
		* ***************************************************************************/
		private bool writeReferenceDisk( ProgressBarDialog pbd,
								  string destDir,
								  string vetDir,
								  string buffUserID)
		{
			// Each pass of the loop below starts with success true, so without a readable
			// fixed-drive boot sector the ID file and the file copies are still written.
			bool	success = false;
			// Saved so the cursor can be put back after the wait cursor set below.
			Cursor	prevCursor = Cursor.Current;

			char	currDrive;
			string	drivepath;
			// These values come from the one drive probe before the loop and are reused unchanged
			// on every retry.
			IntPtr vsio = new IntPtr();

			bool	fdriveIsFloppy = false;
			bool 	fdriveIsLogical = false;
			int	nallocatedBlockHead = 0;
			int	nDriveLetter = 0;

			byte[]	SectorMBR = new byte[SIZEBS];
			byte[]	SectorDBS = new byte[SIZEBS];

			string strMessage;
			string strTitle;

			bool fRepeat;

			uint hFile;
			uint nBytesWritten;
			string destPath;
			string ProductPath;

			byte[] buffer;
			uint progress = 0;

			// delegate used for updating the progress bar.
			UpdateProgressFunc upd = new UpdateProgressFunc( this.UpdateProgress );

			// delegate used for closing the progress bar.
			closeProgressDialogFunc cpd = new closeProgressDialogFunc(this.closeProgressDialog);

			/*Set wait cursor for handling this process*/
			Cursor.Current = Cursors.WaitCursor;

			/*
			* Find a connected drive that is not a floppy (preferable a hard drive)
			*	from which we can find the primary MBR/DBS. This is where we get
			*	the pointers to the components of the resource disk.
			*/

			for(currDrive = 'c'; currDrive <= 'z'; ++currDrive)
			{ 
				// Drive roots are tried in order, for example c:\, then d:\, stopping at the first
				// one GetDriveType reports as fixed.
				drivepath = String.Format("{0}:\\", currDrive );
  
			    if(GetDriveType(drivepath) == DRIVE_FIXED)	
			    	break;
			}

			// If no fixed drive exists, the loop ends with currDrive one past 'z' ('{'), this test
			// fails, and no boot sectors are read.
			if(currDrive <= 'z')
			{ 
				drivepath = String.Format("{0}:\\", currDrive );
	
				// open the physical volume for raw read operations
	   		 	if(NET_VsioOpenDrive(	drivepath,
										out vsio,
										VetScan.GetVetPath()) == 0)
	    		{
					
					//* Retreive information about this active partition
					fdriveIsFloppy = NET_VsioGetIsFloppy( vsio );
					fdriveIsLogical = NET_VsioReadLogicalSector( vsio, SectorDBS );
					nDriveLetter = NET_VsioGetLogicalDriveNumber( vsio );

					if(fdriveIsLogical && !fdriveIsFloppy)
					{
						// If physical MBR can't be read, don't write backup boot disk(copies Primary MBR), leave as is
						fdriveIsLogical = NET_VsioReadPhysicalSector( vsio, SectorMBR );
						nallocatedBlockHead = NET_VsioGetPhysicalDriveNumber( vsio );
					} 
	
					// The drive is closed before any writing, and only the two 512-byte buffers
					// and drive numbers are kept.
					NET_VsioCloseDrive( vsio);
		
				}// if(currentdrive...)
				else
					fdriveIsLogical = false;
			
			} 

			fRepeat = true;
			// Each pass repeats the full sequence (templates, ID.TXT, file copies) and restarts
			// the bar at 0.
			while(fRepeat == true)
			{		
				progress = 0;
				success = true;
				this.Invoke( upd, new object[2]{pbd, progress});

				/* copy the DBS first, but only if the DBS is valid. */
				if( fdriveIsLogical == true )
				{
					/* Writes the boot sector template file for the drive. */
												
					success = NET_writeBSTemplFile(nDriveLetter,
											SectorDBS,
											typeBootSectorType.BS_DBS,
											destDir,
											0 ) == 1;
				}

				// Progress moves in eighths of 100 (12, 25, 37 and so on), updated after each
				// stage whether or not that stage ran.
				progress = 12;
				this.Invoke( upd, new object[2]{pbd, progress});
				
				if( fdriveIsLogical == true)
				{
					if(success == true && fdriveIsFloppy == false)
					{
						// The MBR template is written with the physical drive number, and only
						// after the DBS template succeeded.
						success = NET_writeBSTemplFile(nallocatedBlockHead,
											   SectorMBR,
											   typeBootSectorType.BS_MBR,
											   destDir,
											   0) == 1;
					}
				}// if logical

				progress = 25;
				this.Invoke( upd, new object[2]{pbd, progress});
				
				//***************************************************************
				//  Create and add the ID.TXT file with the specified string
				if(success == true && buffUserID != null)
				{
					// destDir already ends in a backslash, so "A:\" becomes "A:\ID.TXT".
					String destID = String.Format("{0}ID.TXT", destDir);

					// Share mode 0 opens the file exclusively, and CREATE_ALWAYS truncates any
					// existing ID.TXT.
					hFile = CreateFile(
										destID,
										GENERIC_WRITE,
										0,
										0,
										CREATE_ALWAYS,
										FILE_ATTRIBUTE_NORMAL,
										0
										);

					progress = 37;
					this.Invoke( upd, new object[2]{pbd, progress});
				
					success = (hFile != INVALID_HANDLE_VALUE);
					if(success)
					{
						// The ASCII encoder yields one byte per character, substituting '?' for
						// non-ASCII ones, so the character count equals the byte count.
						uint dwWrite = (uint)buffUserID.Length;

						/* convert and write out the user ID string to
						 * the file.
						 */
						buffer = System.Text.Encoding.ASCII.GetBytes( buffUserID.ToCharArray() );
						success = WriteFile(
										hFile,
										buffer,
										dwWrite,
										out nBytesWritten,
										IntPtr.Zero
										);

						progress = 50;
						this.Invoke( upd, new object[2]{pbd, progress});

						// A short write counts as failure even when WriteFile itself returned
						// true.
						success = success && (nBytesWritten == dwWrite);

						// Appends "\r\nProductPath=" plus the 8.3 form of the VET path; the result
						// of this second write does not change success.
						destPath= getShortPathName( VetScan.GetVetPath() );
						ProductPath = String.Format("\r\nProductPath={0}", destPath );
						buffer = System.Text.Encoding.ASCII.GetBytes( ProductPath.ToCharArray() );

						dwWrite = (uint)buffer.Length;
						
						WriteFile(
										hFile,
										buffer,
										dwWrite,
										out nBytesWritten,
										IntPtr.Zero
										);

						progress = 62;
						this.Invoke( upd, new object[2]{pbd, progress});

						CloseHandle(hFile);
					}// if(success==true)

				}// if(success==true && pUserID != NULL)

				//  Add END of ID.TXT file creation                   *
				/******************************************************************/
				
				/* * Copy the resource files to the diskette */
				if(success == true)
				{
					string _drivepath;
					
					// A caller-supplied source directory wins; otherwise the path reported by
					// VetConf.dll is used.
					if(vetDir != null)
						_drivepath = vetDir;
					else
						_drivepath = obtainVetPath();

					// Each copy can only turn success false, never back to true, so all three
					// copies are attempted and one failure marks the pass failed.
					success = (CopyVETFile("RESCUE.EXE",
								   _drivepath,
								   "RESCUE.EXE",
								   destDir) == true) ? success : false;

					progress = 75;
					this.Invoke( upd, new object[2]{pbd, progress});

					// RESCUE.TXT is stored on the disk under the name README.TXT.
					success = (CopyVETFile("RESCUE.TXT",
								   _drivepath,
								   "README.TXT",
								   destDir) == true) ? success : false;

					progress = 87;
					this.Invoke( upd, new object[2]{pbd, progress});

					/* Support for booting directly to rescue - copy BOOT.DAT - control file. */
					success = ( CopyVETFile(
											"BOOT.DAT",
											_drivepath,
											"BOOT.DAT",
											destDir) == true ) ? success : false;

					progress = 100;
					this.Invoke( upd, new object[2]{pbd, progress});

				}// if(success ...

				/*post a message if the creation failed*/
				if(success == true || buffUserID == null)
				{
					fRepeat = false;
				}
				else
				{
					progress = 100;
					this.Invoke( upd, new object[2]{pbd, progress});

					strMessage =  NetVetMessage.GetMessageText( "IDS_ERROR_COPYING_FILES" );
					strTitle = NetVetMessage.GetMessageText( "IDS_ERROR_CREATING_REF_DISK" );

					Beep.MessageBeep(Beep.MessageBeepType.Hand);
		
					// Retry starts the next pass from progress 0 and rewrites everything; Cancel
					// leaves success false.
					fRepeat = (DialogResult.Retry == MessageBox.Show(	this,
											strMessage,
											strTitle,
											MessageBoxButtons.RetryCancel,
											MessageBoxIcon.Error));

				}// if(success == TRUE...)

			}//while(fRepeat == true)

			this.Cursor = prevCursor;			

			/* close the progreddbar dialog after everything is done.
			*/
			this.Invoke( cpd, new object[1]{pbd});

			return success;

		}// writeReferenceDisk

		/* ***************************************************************************
		*Function: obtainVetPath
		*
		*Description:	Returns the VET path string.
		* ***************************************************************************/
		private string obtainVetPath()
		{
			// The whole 4096-byte buffer is decoded, so trailing NUL characters stay in the
			// returned string.
			byte[] pBuff = new byte[MAX_PATH];

			ObtainVETPath( pBuff, MAX_PATH );

			return System.Text.Encoding.ASCII.GetString( pBuff );

		}// obtainVetPath()
		
		/*Returns the short version of the input string */
		private string getShortPathName( string longPath )
		{
			byte[] pathBuffer = new byte[ MAX_PATH ];

			GetShortPathName( longPath, pathBuffer, MAX_PATH );

			// Trailing NULs are trimmed, so the result holds only the characters the call wrote.
			return	System.Text.Encoding.ASCII.GetString( pathBuffer ).TrimEnd( '\0' );

		}//getShortPathName()

	}
}
