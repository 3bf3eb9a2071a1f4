/*
 * Fills an About dialog with product, version, licence and protection status taken from assembly
 * attributes, native scan and licence calls, and machine-wide registry values. The constructor
 * builds the controls first and then runs InitAboutBox, which writes into them. InitAboutBox uses
 * the product id to choose where the expiry text comes from, shows version and update details,
 * calls SetMonitoringStrings for the three tick-or-cross rows, and sets the checkbox and the
 * autodownload button from registry values. The checkbox handler writes ShowSplash back to the
 * same Report key that GetShowOnStartup reads.
 */
using System;
using Microsoft.Win32;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace VetGUI
{
	/// <summary>
	/// Summary description for about.
	/// Added support for ezAV
	/// Display Expiry Date for ezAV
	/// </summary>
	public partial class About : System.Windows.Forms.Form
	{
		/// <summary>
		/// Product ids 4 and 5 send InitAboutBox to the subscription expiry path; any other id
		/// reads the customer number instead.
		/// </summary>
		private const uint PRODID_EZP = 4;
		private const uint PRODID_EZS = 5;
		private const uint PRODID_VET = 1;
		/// <summary>
		/// Passed to SetProductBase and compared with GetProductId in IsExpired, where a match
		/// counts as never expired.
		/// </summary>
		private const uint ID_VET = 1;

		/// <summary>
		/// Bit flags tested together against the FileCheck registry value; 9 sets two bits, so the
		/// combined mask is 9|2|4 = 15.
		/// </summary>
		private const uint FILECHECK_ON_EXECUTE = 9;
		private const uint FILECHECK_ON_OPEN    = 2;
		private const uint FILECHECK_ON_CLOSE   = 4;

		/// <summary>
		/// Appended to the base product key when the customer number is read.
		/// </summary>
		private const string SUBKEY = "\\Security";
		private const string VETMONNT_SUBKEY = "SYSTEM\\CurrentControlSet\\Services\\VETMONNT";
		private const string REPORT_SUBKEY = "SOFTWARE\\EvbeRex\\Anti-Virus\\Report";

		private const string REGKEY          = "Customer Number";
		private const string FILECHECK_REGKEY = "FileCheck";
		private const string SHOWSPLASH_REGKEY = "ShowSplash";
		private const string ENABLEAUTODOWNLOAD_REGKEY = "EnableAutoDownload";

		private const string VET32_FILE     = "vet32.exe";
		private const string ENGINE_FILE    = "VetE.dll";

		private const string IDI_CROSS = "VetGUI.cross.ico";
		private const string IDI_TICK = "VetGUI.tick.ico";

		#region Controls

		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.Button autodownloadButton;
		private System.Windows.Forms.Button contactButton;
		private System.Windows.Forms.CheckBox showAtStartup;
		private System.Windows.Forms.Label trademark;
		private System.Windows.Forms.Label blackLine4;
		private System.Windows.Forms.PictureBox fileIcon;
		private System.Windows.Forms.PictureBox emailIcon;
		private System.Windows.Forms.Label emailDescription;
		private System.Windows.Forms.PictureBox bootIcon;
		private System.Windows.Forms.Label bootDescription;
		private System.Windows.Forms.Label fileDescription;
		private System.Windows.Forms.Label blackLine3;
		private System.Windows.Forms.Label expiryPrompt;
		private System.Windows.Forms.Label expiryDate;
		private System.Windows.Forms.Label blackLine2;
		private System.Windows.Forms.Label updateVersionPrompt;
		private System.Windows.Forms.Label updateDatePrompt;
		private System.Windows.Forms.Label updateVersion;
		private System.Windows.Forms.Label updateDate;
		private System.Windows.Forms.Label blackLine1;
		private System.Windows.Forms.Label legalCopyright;
		private System.Windows.Forms.Label version;
		private System.Windows.Forms.Label engineVersion;
		private System.Windows.Forms.Label fileDesc;
		private System.Windows.Forms.Label companyName;
		private System.Windows.Forms.PictureBox pictureBox;

		/// <summary>
		/// Indexed directly by the month from VetDat_ReportDate with no offset, so 0 shows "Jan"
		/// and 12 shows "Overrun"; any value outside 0 to 12 throws.
		/// </summary>
		private string [] month = new string[]{"Jan","Feb","Mar","Apr","May","Jun","Jul","Aug","Sep","Oct","Nov","Dec","Overrun"};

		#endregion

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run before InitAboutBox, because InitAboutBox writes into the
		/// controls it creates.
		/// </summary>
		public About()
		{
 			InitializeComponent();
			InitAboutBox();

			contactButton.Focus();
		}

		#region Main Pane Constructor/Destructor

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

		/// <summary>
		/// Fill in the "About" form with relevant information
		/// </summary>
		private void InitAboutBox()
		{
			// Any attribute that is absent leaves its label with the resource text; if an
			// attribute appears more than once, the last one wins.
			Assembly aboutAssembly = Assembly.GetExecutingAssembly();
			Object [] attributes = aboutAssembly.GetCustomAttributes(true);
			
			foreach(Object attribute in attributes)
			{
				if (attribute is AssemblyTrademarkAttribute)
				{
					trademark.Text = ((AssemblyTrademarkAttribute)attribute).Trademark;
				}
				else if (attribute is AssemblyCopyrightAttribute)
				{
					legalCopyright.Text = ((AssemblyCopyrightAttribute)attribute).Copyright;
				}
				else if (attribute is AssemblyCompanyAttribute)
				{
					companyName.Text = ((AssemblyCompanyAttribute)attribute).Company;
				}
				else if (attribute is AssemblyTitleAttribute)
				{
					fileDesc.Text = ((AssemblyTitleAttribute)attribute).Title;
				}
			}

			/* product ids 4 & 5 are subscription products */
			uint pid = VetScan.GetProductId();
			// Subscription products get a formatted expiry date; other products show the raw
			// customer number string in the same label.
			if( (pid == PRODID_EZP) || (pid == PRODID_EZS) )
			{
				/* Get expiry dat for ezAV */
				GetEZExpireDate();
			}
			else
			{
				/* Get customer information from registry */
				RegistryKey securitySubKey = Registry.LocalMachine;
				// OpenSubKey returns null when the key is absent, so a missing key leaves the
				// label unchanged.
				securitySubKey = securitySubKey.OpenSubKey("Software\\EvbeRex\\Anti-Virus" + SUBKEY);
				if (securitySubKey != null)
				{
					Object reg = securitySubKey.GetValue(REGKEY);
					// A stored value that is not a string, such as a DWORD, is ignored.
					if (reg is string)
					{
						expiryDate.Text = (string)reg;
					}
					securitySubKey.Close();
				}
			}

			/* Product version */
			version.Text = NetVetMessage.GetMessageText("VERSION") + " " + Application.ProductVersion;

			/* engine version */
			string engineVerString = GetModuleVersionInfo(ENGINE_FILE);
			// A null result leaves the engine label with its designer text.
			if (engineVerString != null )
			{
				engineVersion.Text = NetVetMessage.GetMessageText("ENGINE") + engineVerString;
			}
								
			/* Update version */
			uint Ver = VetScan.VetDat_Version();
			// Concatenating with an empty string turns the number into its decimal text.
			updateVersion.Text = "" + Ver;

 			int Year=0;
            int Month=0;
            int Day=0;
			VetScan.VetDat_ReportDate(ref Year, ref Month, ref Day);
			// The text is month name, year, then day; for example, Month 3 gives "Apr" followed by
			// the year and the day.
			updateDate.Text = month[(int)Month] + " " + Year + " " + Day;
			
			SetMonitoringStrings();

			// If this changes the checked state, the CheckedChanged handler wired in
			// InitializeComponent runs and writes the same value back to the registry.
			showAtStartup.Checked = GetShowOnStartup();

			autodownloadButton.Enabled = GetEnableAutodown();
		}

		/// <summary>
		/// Get expiry date for ezAV
		/// </summary>
		private void GetEZExpireDate()
		{
			int m_year  = 0;
			int m_month = 0;
			int m_day   = 0;

			try
			{
				// The product base is set before the expiry query, and IsExpired sets it in the
				// same way.
				VetEzavlic.SetProductBase(ID_VET);
				VetEzavlic.GetEZExpiryDate(ref m_year, ref m_month, ref m_day);

				// If the library leaves a zero or out-of-range part, the DateTime constructor
				// throws, and the catch shows the load/decrypt error instead of a date.
				DateTime comparisonDate = new DateTime(m_year, m_month, m_day);
				// Formats as abbreviated weekday, a comma, abbreviated month, two-digit day and
				// four-digit year, using culture names.
				expiryDate.Text = comparisonDate.ToString("ddd',' MMM dd yyyy");
			}
			catch(Exception)
			{
				System.Windows.Forms.MessageBox.Show(NetVetMessage.GetMessageText("IDS_FAIL_LOAD_DECRYPT"),
					NetVetMessage.GetMessageText("IDS_TITLE_ERROR"));
			}
		}
			
		/// <summary>
		/// Used to populate the status strings about whether the file, email and boot monitors
		/// are active, snoozing or off
		/// </summary>
		private void SetMonitoringStrings()
		{
			// The resource names must match embedded resources; otherwise the stream is null and
			// the Bitmap constructor throws.
			Bitmap cross  = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream(IDI_CROSS));
			Bitmap tick   = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream(IDI_TICK));

			VetScan.type_File_Ver typeVet = new VetScan.type_File_Ver();

			VetDriverIF.typeMonitorStatus fileStatus = VetDriverIF.typeMonitorStatus.MON_STATUS_UNKNOWN;
			VetDriverIF.typeMonitorStatus floppyStatus = VetDriverIF.typeMonitorStatus.MON_STATUS_UNKNOWN;
			uint fileCheck = 0;
			bool anyFcEnabled = false;

			VetScan.ISafeState state = VetScan.ISafeState.ISafeState_Enabled;

			// A data version of 0 is treated below as missing data files.
			VetScan.VetDat_GetVersionInfo(1, ref typeVet );

			fileStatus   = VetDriverIF.getMonitorStatus(VetDriverIF.typeMonitor.FILE_MONITOR);
			floppyStatus = VetDriverIF.getMonitorStatus(VetDriverIF.typeMonitor.FLOPPY_MONITOR);
			
			// An expired licence takes priority over missing data, and both override the live
			// monitor states, putting a cross on all three rows.
			if(IsExpired(0))
			{
				bootIcon.Image = cross;
				bootDescription.Text = NetVetMessage.GetMessageText("IDS_EXPIRED");

				fileIcon.Image = cross;
				fileDescription.Text = NetVetMessage.GetMessageText("IDS_EXPIRED");

				emailIcon.Image = cross;
				emailDescription.Text = NetVetMessage.GetMessageText("IDS_EXPIRED");
			}
			else if(typeVet.version == 0)
			{
				bootIcon.Image = cross;
				bootDescription.Text = NetVetMessage.GetMessageText("IDS_DATA_FILES_MISSING");

				fileIcon.Image = cross;
				fileDescription.Text = NetVetMessage.GetMessageText("IDS_DATA_FILES_MISSING");

				emailIcon.Image = cross;
				emailDescription.Text = NetVetMessage.GetMessageText("IDS_DATA_FILES_MISSING");
			}
			else
			{
				// Only an active boot monitor gets a tick; snoozing and every other state get a
				// cross.
				switch(floppyStatus)
				{
					case VetDriverIF.typeMonitorStatus.MON_LOADED_ACTIVE:
						bootIcon.Image = tick;
						bootDescription.Text = NetVetMessage.GetMessageText("IDS_BOOT_MONITOR_ON");
						break;
					case VetDriverIF.typeMonitorStatus.MON_LOADED_SNOOZING:
						bootIcon.Image = cross;
						bootDescription.Text = NetVetMessage.GetMessageText("IDS_BOOT_MONITOR_SNOOZE");
						break;
					default:
						bootIcon.Image = cross;
						bootDescription.Text = NetVetMessage.GetMessageText("IDS_BOOT_MONITOR_OFF");
						break;
				}

				RegistryKey sysKey = Registry.LocalMachine;
				sysKey = sysKey.OpenSubKey(VETMONNT_SUBKEY);

				if (sysKey != null)
				{
					// FileCheck may be stored as a string or as a DWORD; a DWORD comes back boxed
					// as int and is cast to uint, and a non-numeric string makes Convert throw.
					Object reg = sysKey.GetValue(FILECHECK_REGKEY);
					if (reg is string)
					{
						fileCheck = System.Convert.ToUInt32((string)reg);
					}
					else if (reg != null)
					{
						fileCheck = (uint)((int)reg);
					}
					sysKey.Close();
				}

				// Any bit in the 15 mask counts; for example, fileCheck 2 gives 2 & 15 = 2, which
				// is enabled, while 16 gives 0.
				if ((fileCheck & (FILECHECK_ON_EXECUTE | FILECHECK_ON_OPEN | FILECHECK_ON_CLOSE )) > 0)
					anyFcEnabled = true;

				// A loaded file monitor with no check flags is shown as inactive, whatever the
				// driver reported.
				if (VetDriverIF.isMonitorLoaded(VetDriverIF.typeMonitor.FILE_MONITOR)
					&& !anyFcEnabled)
					fileStatus = VetDriverIF.typeMonitorStatus.MON_LOADED_INACTIVE;

				switch(fileStatus)
				{
					case VetDriverIF.typeMonitorStatus.MON_LOADED_ACTIVE:
						fileIcon.Image = tick;
						fileDescription.Text = NetVetMessage.GetMessageText("IDS_FILE_MONITOR_ON");
						break;
					case VetDriverIF.typeMonitorStatus.MON_LOADED_SNOOZING:
						fileIcon.Image = cross;
						fileDescription.Text = NetVetMessage.GetMessageText("IDS_FILE_MONITOR_SNOOZE");
						break;
					case VetDriverIF.typeMonitorStatus.MON_LOADED_INACTIVE:
						fileIcon.Image = cross;
						fileDescription.Text = NetVetMessage.GetMessageText("IDS_FILE_MONITOR_INACTIVE");
						break;
					default:
						fileIcon.Image = cross;
						fileDescription.Text = NetVetMessage.GetMessageText("IDS_FILE_MONITOR_OFF");
						break;
				}

				// If the status call fails, the email row is shown as off.
				if( !VetScan.getStatusISafeIfClient(ref state) )
				{
					state = VetScan.ISafeState.ISafeState_Disabled;
				}
				switch(state)
				{
					case VetScan.ISafeState.ISafeState_Snoozing:
						emailIcon.Image = cross;
						emailDescription.Text = NetVetMessage.GetMessageText("IDS_EMAIL_MONITOR_SNOOZE");
						break;
					case VetScan.ISafeState.ISafeState_Enabled:
						emailIcon.Image = tick;
						emailDescription.Text = NetVetMessage.GetMessageText("IDS_EMAIL_MONITOR_ON");
						break;
					// Unknown states fall through to the Disabled label.
					default:
					case VetScan.ISafeState.ISafeState_Disabled:
						emailIcon.Image = cross;
						emailDescription.Text = NetVetMessage.GetMessageText("IDS_EMAIL_MONITOR_OFF");
						break;
				}
			}
		}

		/// <summary>
		/// Check if subscription is expired
		/// </summary>
		private bool IsExpired(int iWarnLevel)
		{
			bool bValid;
			int iLicType = 0;
			// A 128-character buffer of null characters is handed to the licence call as the
			// expiry-string argument.
			string szExpDtStr = new string('\0', 128);
			
			int iExpYear = 0, iExpMonth = 0;

			// Product id 1 skips the licence check entirely and is never reported as expired.
			if ( VetScan.GetProductId() == ID_VET )
			{
				bValid = true;
			}
			else
			{
				// bValid starts false, so an exception in the licence calls makes the method
				// report expired after showing the error.
				bValid = false;
				try 
				{
					VetEzavlic.SetProductBase(ID_VET);
					VetEzavlic.GetEZLicenseInfo(null,
						szExpDtStr,
						null,
						ref iLicType,
						ref iExpYear,
						ref iExpMonth);

					// iWarnLevel is passed through unchanged; SetMonitoringStrings passes 0.
					bValid = VetEzavlic.IsValidEZLicense(new IntPtr(0), iLicType, 0, iWarnLevel, 0 );
				}
				catch(Exception)
				{
					System.Windows.Forms.MessageBox.Show(NetVetMessage.GetMessageText("IDS_FAIL_LOAD_DECRYPT"),
						NetVetMessage.GetMessageText("IDS_TITLE_ERROR"));
				}	
			}
			
			// Inverts validity, so true means expired.
			return !bValid;
		}

		/// <summary>
		/// Check the registry settings to determine if the form should pop up
		/// when the GUI starts
		/// </summary>
		/// <returns>true if the form should be shown on startup, false otherwise</returns>
		private bool GetShowOnStartup()
		{
			uint val = 0;
			
			RegistryKey securitySubKey = Registry.LocalMachine;
			securitySubKey = securitySubKey.OpenSubKey(REPORT_SUBKEY);
			if (securitySubKey != null)
			{
				Object reg = securitySubKey.GetValue(SHOWSPLASH_REGKEY);
				if (reg is string)
				{
					val = System.Convert.ToUInt32((string)reg);
				}
				else if (reg != null)
				{
					val = (uint)((int)reg);
				}
				securitySubKey.Close();
			}
							
			// A missing key, a missing value or a stored 0 all give false; any nonzero value gives
			// true.
			return (val != 0);
		}

		/// <summary>
		/// Check the registry settings to determine if autodown is enabled.
		/// </summary>
		/// <returns>true if the Autodown button should be enabled, false otherwise</returns>
		private bool GetEnableAutodown()
		{
			uint val = 0;

			RegistryKey securitySubKey = Registry.LocalMachine;
			securitySubKey = securitySubKey.OpenSubKey(REPORT_SUBKEY);
			if (securitySubKey != null)
			{
				Object reg = securitySubKey.GetValue(ENABLEAUTODOWNLOAD_REGKEY);
				if (reg is string)
				{
					val = System.Convert.ToUInt32((string)reg);
				}
				else if (reg != null)
				{
					val = (uint)((int)reg);
				}
				securitySubKey.Close();
			}

			// Reads the same Report key as GetShowOnStartup and follows the same rule: missing or
			// 0 disables the button.
			return (val != 0);
		}
			
		#endregion

        #region Private Methods

        /// <summary>
        /// Every control property is loaded from the form's resources by "control.Property" keys,
        /// so layout and text can be localized without code changes; closeButton is both
        /// AcceptButton and CancelButton, so Enter and Esc both close the dialog.
        /// </summary>
        private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(About));
            this.closeButton = new System.Windows.Forms.Button();
            this.autodownloadButton = new System.Windows.Forms.Button();
            this.contactButton = new System.Windows.Forms.Button();
            this.showAtStartup = new System.Windows.Forms.CheckBox();
            this.trademark = new System.Windows.Forms.Label();
            this.blackLine4 = new System.Windows.Forms.Label();
            this.bootIcon = new System.Windows.Forms.PictureBox();
            this.bootDescription = new System.Windows.Forms.Label();
            this.fileIcon = new System.Windows.Forms.PictureBox();
            this.fileDescription = new System.Windows.Forms.Label();
            this.emailIcon = new System.Windows.Forms.PictureBox();
            this.emailDescription = new System.Windows.Forms.Label();
            this.blackLine3 = new System.Windows.Forms.Label();
            this.expiryPrompt = new System.Windows.Forms.Label();
            this.expiryDate = new System.Windows.Forms.Label();
            this.blackLine2 = new System.Windows.Forms.Label();
            this.updateVersionPrompt = new System.Windows.Forms.Label();
            this.updateDatePrompt = new System.Windows.Forms.Label();
            this.updateVersion = new System.Windows.Forms.Label();
            this.updateDate = new System.Windows.Forms.Label();
            this.blackLine1 = new System.Windows.Forms.Label();
            this.legalCopyright = new System.Windows.Forms.Label();
            this.version = new System.Windows.Forms.Label();
            this.engineVersion = new System.Windows.Forms.Label();
            this.fileDesc = new System.Windows.Forms.Label();
            this.companyName = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            this.closeButton.AccessibleDescription = ((string)(resources.GetObject("closeButton.AccessibleDescription")));
            this.closeButton.AccessibleName = ((string)(resources.GetObject("closeButton.AccessibleName")));
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("closeButton.Anchor")));
            this.closeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("closeButton.BackgroundImage")));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("closeButton.Dock")));
            this.closeButton.Enabled = ((bool)(resources.GetObject("closeButton.Enabled")));
            this.closeButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("closeButton.FlatStyle")));
            this.closeButton.Font = ((System.Drawing.Font)(resources.GetObject("closeButton.Font")));
            this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject("closeButton.Image")));
            this.closeButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("closeButton.ImageAlign")));
            this.closeButton.ImageIndex = ((int)(resources.GetObject("closeButton.ImageIndex")));
            this.closeButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("closeButton.ImeMode")));
            this.closeButton.Location = ((System.Drawing.Point)(resources.GetObject("closeButton.Location")));
            this.closeButton.Name = "closeButton";
            this.closeButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("closeButton.RightToLeft")));
            this.closeButton.Size = ((System.Drawing.Size)(resources.GetObject("closeButton.Size")));
            this.closeButton.TabIndex = ((int)(resources.GetObject("closeButton.TabIndex")));
            this.closeButton.Text = resources.GetString("closeButton.Text");
            this.closeButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("closeButton.TextAlign")));
            this.closeButton.Visible = ((bool)(resources.GetObject("closeButton.Visible")));
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // autodownloadButton
            // 
            this.autodownloadButton.AccessibleDescription = ((string)(resources.GetObject("autodownloadButton.AccessibleDescription")));
            this.autodownloadButton.AccessibleName = ((string)(resources.GetObject("autodownloadButton.AccessibleName")));
            this.autodownloadButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("autodownloadButton.Anchor")));
            this.autodownloadButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("autodownloadButton.BackgroundImage")));
            this.autodownloadButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("autodownloadButton.Dock")));
            this.autodownloadButton.Enabled = ((bool)(resources.GetObject("autodownloadButton.Enabled")));
            this.autodownloadButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("autodownloadButton.FlatStyle")));
            this.autodownloadButton.Font = ((System.Drawing.Font)(resources.GetObject("autodownloadButton.Font")));
            this.autodownloadButton.Image = ((System.Drawing.Image)(resources.GetObject("autodownloadButton.Image")));
            this.autodownloadButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("autodownloadButton.ImageAlign")));
            this.autodownloadButton.ImageIndex = ((int)(resources.GetObject("autodownloadButton.ImageIndex")));
            this.autodownloadButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("autodownloadButton.ImeMode")));
            this.autodownloadButton.Location = ((System.Drawing.Point)(resources.GetObject("autodownloadButton.Location")));
            this.autodownloadButton.Name = "autodownloadButton";
            this.autodownloadButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("autodownloadButton.RightToLeft")));
            this.autodownloadButton.Size = ((System.Drawing.Size)(resources.GetObject("autodownloadButton.Size")));
            this.autodownloadButton.TabIndex = ((int)(resources.GetObject("autodownloadButton.TabIndex")));
            this.autodownloadButton.Text = resources.GetString("autodownloadButton.Text");
            this.autodownloadButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("autodownloadButton.TextAlign")));
            this.autodownloadButton.Visible = ((bool)(resources.GetObject("autodownloadButton.Visible")));
            this.autodownloadButton.Click += new System.EventHandler(this.autodownloadButton_Click);
            // 
            // contactButton
            // 
            this.contactButton.AccessibleDescription = ((string)(resources.GetObject("contactButton.AccessibleDescription")));
            this.contactButton.AccessibleName = ((string)(resources.GetObject("contactButton.AccessibleName")));
            this.contactButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("contactButton.Anchor")));
            this.contactButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contactButton.BackgroundImage")));
            this.contactButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("contactButton.Dock")));
            this.contactButton.Enabled = ((bool)(resources.GetObject("contactButton.Enabled")));
            this.contactButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("contactButton.FlatStyle")));
            this.contactButton.Font = ((System.Drawing.Font)(resources.GetObject("contactButton.Font")));
            this.contactButton.Image = ((System.Drawing.Image)(resources.GetObject("contactButton.Image")));
            this.contactButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("contactButton.ImageAlign")));
            this.contactButton.ImageIndex = ((int)(resources.GetObject("contactButton.ImageIndex")));
            this.contactButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("contactButton.ImeMode")));
            this.contactButton.Location = ((System.Drawing.Point)(resources.GetObject("contactButton.Location")));
            this.contactButton.Name = "contactButton";
            this.contactButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contactButton.RightToLeft")));
            this.contactButton.Size = ((System.Drawing.Size)(resources.GetObject("contactButton.Size")));
            this.contactButton.TabIndex = ((int)(resources.GetObject("contactButton.TabIndex")));
            this.contactButton.Text = resources.GetString("contactButton.Text");
            this.contactButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("contactButton.TextAlign")));
            this.contactButton.Visible = ((bool)(resources.GetObject("contactButton.Visible")));
            this.contactButton.Click += new System.EventHandler(this.contactButton_Click);
            // 
            // showAtStartup
            // 
            this.showAtStartup.AccessibleDescription = ((string)(resources.GetObject("showAtStartup.AccessibleDescription")));
            this.showAtStartup.AccessibleName = ((string)(resources.GetObject("showAtStartup.AccessibleName")));
            this.showAtStartup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("showAtStartup.Anchor")));
            this.showAtStartup.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("showAtStartup.Appearance")));
            this.showAtStartup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("showAtStartup.BackgroundImage")));
            this.showAtStartup.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("showAtStartup.CheckAlign")));
            this.showAtStartup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("showAtStartup.Dock")));
            this.showAtStartup.Enabled = ((bool)(resources.GetObject("showAtStartup.Enabled")));
            this.showAtStartup.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("showAtStartup.FlatStyle")));
            this.showAtStartup.Font = ((System.Drawing.Font)(resources.GetObject("showAtStartup.Font")));
            this.showAtStartup.Image = ((System.Drawing.Image)(resources.GetObject("showAtStartup.Image")));
            this.showAtStartup.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("showAtStartup.ImageAlign")));
            this.showAtStartup.ImageIndex = ((int)(resources.GetObject("showAtStartup.ImageIndex")));
            this.showAtStartup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("showAtStartup.ImeMode")));
            this.showAtStartup.Location = ((System.Drawing.Point)(resources.GetObject("showAtStartup.Location")));
            this.showAtStartup.Name = "showAtStartup";
            this.showAtStartup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("showAtStartup.RightToLeft")));
            this.showAtStartup.Size = ((System.Drawing.Size)(resources.GetObject("showAtStartup.Size")));
            this.showAtStartup.TabIndex = ((int)(resources.GetObject("showAtStartup.TabIndex")));
            this.showAtStartup.Text = resources.GetString("showAtStartup.Text");
            this.showAtStartup.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("showAtStartup.TextAlign")));
            this.showAtStartup.Visible = ((bool)(resources.GetObject("showAtStartup.Visible")));
            this.showAtStartup.CheckedChanged += new System.EventHandler(this.showAtStartup_CheckedChanged);
            // 
            // trademark
            // 
            this.trademark.AccessibleDescription = ((string)(resources.GetObject("trademark.AccessibleDescription")));
            this.trademark.AccessibleName = ((string)(resources.GetObject("trademark.AccessibleName")));
            this.trademark.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("trademark.Anchor")));
            this.trademark.AutoSize = ((bool)(resources.GetObject("trademark.AutoSize")));
            this.trademark.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("trademark.Dock")));
            this.trademark.Enabled = ((bool)(resources.GetObject("trademark.Enabled")));
            this.trademark.Font = ((System.Drawing.Font)(resources.GetObject("trademark.Font")));
            this.trademark.Image = ((System.Drawing.Image)(resources.GetObject("trademark.Image")));
            this.trademark.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("trademark.ImageAlign")));
            this.trademark.ImageIndex = ((int)(resources.GetObject("trademark.ImageIndex")));
            this.trademark.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("trademark.ImeMode")));
            this.trademark.Location = ((System.Drawing.Point)(resources.GetObject("trademark.Location")));
            this.trademark.Name = "trademark";
            this.trademark.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("trademark.RightToLeft")));
            this.trademark.Size = ((System.Drawing.Size)(resources.GetObject("trademark.Size")));
            this.trademark.TabIndex = ((int)(resources.GetObject("trademark.TabIndex")));
            this.trademark.Text = resources.GetString("trademark.Text");
            this.trademark.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("trademark.TextAlign")));
            this.trademark.Visible = ((bool)(resources.GetObject("trademark.Visible")));
            // 
            // blackLine4
            // 
            this.blackLine4.AccessibleDescription = ((string)(resources.GetObject("blackLine4.AccessibleDescription")));
            this.blackLine4.AccessibleName = ((string)(resources.GetObject("blackLine4.AccessibleName")));
            this.blackLine4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("blackLine4.Anchor")));
            this.blackLine4.AutoSize = ((bool)(resources.GetObject("blackLine4.AutoSize")));
            this.blackLine4.BackColor = System.Drawing.SystemColors.ControlText;
            this.blackLine4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("blackLine4.Dock")));
            this.blackLine4.Enabled = ((bool)(resources.GetObject("blackLine4.Enabled")));
            this.blackLine4.Font = ((System.Drawing.Font)(resources.GetObject("blackLine4.Font")));
            this.blackLine4.Image = ((System.Drawing.Image)(resources.GetObject("blackLine4.Image")));
            this.blackLine4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("blackLine4.ImageAlign")));
            this.blackLine4.ImageIndex = ((int)(resources.GetObject("blackLine4.ImageIndex")));
            this.blackLine4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("blackLine4.ImeMode")));
            this.blackLine4.Location = ((System.Drawing.Point)(resources.GetObject("blackLine4.Location")));
            this.blackLine4.Name = "blackLine4";
            this.blackLine4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("blackLine4.RightToLeft")));
            this.blackLine4.Size = ((System.Drawing.Size)(resources.GetObject("blackLine4.Size")));
            this.blackLine4.TabIndex = ((int)(resources.GetObject("blackLine4.TabIndex")));
            this.blackLine4.Text = resources.GetString("blackLine4.Text");
            this.blackLine4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("blackLine4.TextAlign")));
            this.blackLine4.Visible = ((bool)(resources.GetObject("blackLine4.Visible")));
            // 
            // bootIcon
            // 
            this.bootIcon.AccessibleDescription = ((string)(resources.GetObject("bootIcon.AccessibleDescription")));
            this.bootIcon.AccessibleName = ((string)(resources.GetObject("bootIcon.AccessibleName")));
            this.bootIcon.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bootIcon.Anchor")));
            this.bootIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bootIcon.BackgroundImage")));
            this.bootIcon.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bootIcon.Dock")));
            this.bootIcon.Enabled = ((bool)(resources.GetObject("bootIcon.Enabled")));
            this.bootIcon.Font = ((System.Drawing.Font)(resources.GetObject("bootIcon.Font")));
            this.bootIcon.Image = ((System.Drawing.Image)(resources.GetObject("bootIcon.Image")));
            this.bootIcon.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bootIcon.ImeMode")));
            this.bootIcon.Location = ((System.Drawing.Point)(resources.GetObject("bootIcon.Location")));
            this.bootIcon.Name = "bootIcon";
            this.bootIcon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bootIcon.RightToLeft")));
            this.bootIcon.Size = ((System.Drawing.Size)(resources.GetObject("bootIcon.Size")));
            this.bootIcon.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("bootIcon.SizeMode")));
            this.bootIcon.TabIndex = ((int)(resources.GetObject("bootIcon.TabIndex")));
            this.bootIcon.TabStop = false;
            this.bootIcon.Text = resources.GetString("bootIcon.Text");
            this.bootIcon.Visible = ((bool)(resources.GetObject("bootIcon.Visible")));
            // 
            // bootDescription
            // 
            this.bootDescription.AccessibleDescription = ((string)(resources.GetObject("bootDescription.AccessibleDescription")));
            this.bootDescription.AccessibleName = ((string)(resources.GetObject("bootDescription.AccessibleName")));
            this.bootDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bootDescription.Anchor")));
            this.bootDescription.AutoSize = ((bool)(resources.GetObject("bootDescription.AutoSize")));
            this.bootDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bootDescription.Dock")));
            this.bootDescription.Enabled = ((bool)(resources.GetObject("bootDescription.Enabled")));
            this.bootDescription.Font = ((System.Drawing.Font)(resources.GetObject("bootDescription.Font")));
            this.bootDescription.Image = ((System.Drawing.Image)(resources.GetObject("bootDescription.Image")));
            this.bootDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bootDescription.ImageAlign")));
            this.bootDescription.ImageIndex = ((int)(resources.GetObject("bootDescription.ImageIndex")));
            this.bootDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bootDescription.ImeMode")));
            this.bootDescription.Location = ((System.Drawing.Point)(resources.GetObject("bootDescription.Location")));
            this.bootDescription.Name = "bootDescription";
            this.bootDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bootDescription.RightToLeft")));
            this.bootDescription.Size = ((System.Drawing.Size)(resources.GetObject("bootDescription.Size")));
            this.bootDescription.TabIndex = ((int)(resources.GetObject("bootDescription.TabIndex")));
            this.bootDescription.Text = resources.GetString("bootDescription.Text");
            this.bootDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bootDescription.TextAlign")));
            this.bootDescription.Visible = ((bool)(resources.GetObject("bootDescription.Visible")));
            // 
            // fileIcon
            // 
            this.fileIcon.AccessibleDescription = ((string)(resources.GetObject("fileIcon.AccessibleDescription")));
            this.fileIcon.AccessibleName = ((string)(resources.GetObject("fileIcon.AccessibleName")));
            this.fileIcon.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fileIcon.Anchor")));
            this.fileIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fileIcon.BackgroundImage")));
            this.fileIcon.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fileIcon.Dock")));
            this.fileIcon.Enabled = ((bool)(resources.GetObject("fileIcon.Enabled")));
            this.fileIcon.Font = ((System.Drawing.Font)(resources.GetObject("fileIcon.Font")));
            this.fileIcon.Image = ((System.Drawing.Image)(resources.GetObject("fileIcon.Image")));
            this.fileIcon.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fileIcon.ImeMode")));
            this.fileIcon.Location = ((System.Drawing.Point)(resources.GetObject("fileIcon.Location")));
            this.fileIcon.Name = "fileIcon";
            this.fileIcon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fileIcon.RightToLeft")));
            this.fileIcon.Size = ((System.Drawing.Size)(resources.GetObject("fileIcon.Size")));
            this.fileIcon.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("fileIcon.SizeMode")));
            this.fileIcon.TabIndex = ((int)(resources.GetObject("fileIcon.TabIndex")));
            this.fileIcon.TabStop = false;
            this.fileIcon.Text = resources.GetString("fileIcon.Text");
            this.fileIcon.Visible = ((bool)(resources.GetObject("fileIcon.Visible")));
            // 
            // fileDescription
            // 
            this.fileDescription.AccessibleDescription = ((string)(resources.GetObject("fileDescription.AccessibleDescription")));
            this.fileDescription.AccessibleName = ((string)(resources.GetObject("fileDescription.AccessibleName")));
            this.fileDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fileDescription.Anchor")));
            this.fileDescription.AutoSize = ((bool)(resources.GetObject("fileDescription.AutoSize")));
            this.fileDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fileDescription.Dock")));
            this.fileDescription.Enabled = ((bool)(resources.GetObject("fileDescription.Enabled")));
            this.fileDescription.Font = ((System.Drawing.Font)(resources.GetObject("fileDescription.Font")));
            this.fileDescription.Image = ((System.Drawing.Image)(resources.GetObject("fileDescription.Image")));
            this.fileDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("fileDescription.ImageAlign")));
            this.fileDescription.ImageIndex = ((int)(resources.GetObject("fileDescription.ImageIndex")));
            this.fileDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fileDescription.ImeMode")));
            this.fileDescription.Location = ((System.Drawing.Point)(resources.GetObject("fileDescription.Location")));
            this.fileDescription.Name = "fileDescription";
            this.fileDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fileDescription.RightToLeft")));
            this.fileDescription.Size = ((System.Drawing.Size)(resources.GetObject("fileDescription.Size")));
            this.fileDescription.TabIndex = ((int)(resources.GetObject("fileDescription.TabIndex")));
            this.fileDescription.Text = resources.GetString("fileDescription.Text");
            this.fileDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("fileDescription.TextAlign")));
            this.fileDescription.Visible = ((bool)(resources.GetObject("fileDescription.Visible")));
            // 
            // emailIcon
            // 
            this.emailIcon.AccessibleDescription = ((string)(resources.GetObject("emailIcon.AccessibleDescription")));
            this.emailIcon.AccessibleName = ((string)(resources.GetObject("emailIcon.AccessibleName")));
            this.emailIcon.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("emailIcon.Anchor")));
            this.emailIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("emailIcon.BackgroundImage")));
            this.emailIcon.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("emailIcon.Dock")));
            this.emailIcon.Enabled = ((bool)(resources.GetObject("emailIcon.Enabled")));
            this.emailIcon.Font = ((System.Drawing.Font)(resources.GetObject("emailIcon.Font")));
            this.emailIcon.Image = ((System.Drawing.Image)(resources.GetObject("emailIcon.Image")));
            this.emailIcon.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("emailIcon.ImeMode")));
            this.emailIcon.Location = ((System.Drawing.Point)(resources.GetObject("emailIcon.Location")));
            this.emailIcon.Name = "emailIcon";
            this.emailIcon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("emailIcon.RightToLeft")));
            this.emailIcon.Size = ((System.Drawing.Size)(resources.GetObject("emailIcon.Size")));
            this.emailIcon.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("emailIcon.SizeMode")));
            this.emailIcon.TabIndex = ((int)(resources.GetObject("emailIcon.TabIndex")));
            this.emailIcon.TabStop = false;
            this.emailIcon.Text = resources.GetString("emailIcon.Text");
            this.emailIcon.Visible = ((bool)(resources.GetObject("emailIcon.Visible")));
            // 
            // emailDescription
            // 
            this.emailDescription.AccessibleDescription = ((string)(resources.GetObject("emailDescription.AccessibleDescription")));
            this.emailDescription.AccessibleName = ((string)(resources.GetObject("emailDescription.AccessibleName")));
            this.emailDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("emailDescription.Anchor")));
            this.emailDescription.AutoSize = ((bool)(resources.GetObject("emailDescription.AutoSize")));
            this.emailDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("emailDescription.Dock")));
            this.emailDescription.Enabled = ((bool)(resources.GetObject("emailDescription.Enabled")));
            this.emailDescription.Font = ((System.Drawing.Font)(resources.GetObject("emailDescription.Font")));
            this.emailDescription.Image = ((System.Drawing.Image)(resources.GetObject("emailDescription.Image")));
            this.emailDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("emailDescription.ImageAlign")));
            this.emailDescription.ImageIndex = ((int)(resources.GetObject("emailDescription.ImageIndex")));
            this.emailDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("emailDescription.ImeMode")));
            this.emailDescription.Location = ((System.Drawing.Point)(resources.GetObject("emailDescription.Location")));
            this.emailDescription.Name = "emailDescription";
            this.emailDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("emailDescription.RightToLeft")));
            this.emailDescription.Size = ((System.Drawing.Size)(resources.GetObject("emailDescription.Size")));
            this.emailDescription.TabIndex = ((int)(resources.GetObject("emailDescription.TabIndex")));
            this.emailDescription.Text = resources.GetString("emailDescription.Text");
            this.emailDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("emailDescription.TextAlign")));
            this.emailDescription.Visible = ((bool)(resources.GetObject("emailDescription.Visible")));
            // 
            // blackLine3
            // 
            this.blackLine3.AccessibleDescription = ((string)(resources.GetObject("blackLine3.AccessibleDescription")));
            this.blackLine3.AccessibleName = ((string)(resources.GetObject("blackLine3.AccessibleName")));
            this.blackLine3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("blackLine3.Anchor")));
            this.blackLine3.AutoSize = ((bool)(resources.GetObject("blackLine3.AutoSize")));
            this.blackLine3.BackColor = System.Drawing.SystemColors.ControlText;
            this.blackLine3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("blackLine3.Dock")));
            this.blackLine3.Enabled = ((bool)(resources.GetObject("blackLine3.Enabled")));
            this.blackLine3.Font = ((System.Drawing.Font)(resources.GetObject("blackLine3.Font")));
            this.blackLine3.Image = ((System.Drawing.Image)(resources.GetObject("blackLine3.Image")));
            this.blackLine3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("blackLine3.ImageAlign")));
            this.blackLine3.ImageIndex = ((int)(resources.GetObject("blackLine3.ImageIndex")));
            this.blackLine3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("blackLine3.ImeMode")));
            this.blackLine3.Location = ((System.Drawing.Point)(resources.GetObject("blackLine3.Location")));
            this.blackLine3.Name = "blackLine3";
            this.blackLine3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("blackLine3.RightToLeft")));
            this.blackLine3.Size = ((System.Drawing.Size)(resources.GetObject("blackLine3.Size")));
            this.blackLine3.TabIndex = ((int)(resources.GetObject("blackLine3.TabIndex")));
            this.blackLine3.Text = resources.GetString("blackLine3.Text");
            this.blackLine3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("blackLine3.TextAlign")));
            this.blackLine3.Visible = ((bool)(resources.GetObject("blackLine3.Visible")));
            // 
            // expiryPrompt
            // 
            this.expiryPrompt.AccessibleDescription = ((string)(resources.GetObject("expiryPrompt.AccessibleDescription")));
            this.expiryPrompt.AccessibleName = ((string)(resources.GetObject("expiryPrompt.AccessibleName")));
            this.expiryPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("expiryPrompt.Anchor")));
            this.expiryPrompt.AutoSize = ((bool)(resources.GetObject("expiryPrompt.AutoSize")));
            this.expiryPrompt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("expiryPrompt.Dock")));
            this.expiryPrompt.Enabled = ((bool)(resources.GetObject("expiryPrompt.Enabled")));
            this.expiryPrompt.Font = ((System.Drawing.Font)(resources.GetObject("expiryPrompt.Font")));
            this.expiryPrompt.Image = ((System.Drawing.Image)(resources.GetObject("expiryPrompt.Image")));
            this.expiryPrompt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("expiryPrompt.ImageAlign")));
            this.expiryPrompt.ImageIndex = ((int)(resources.GetObject("expiryPrompt.ImageIndex")));
            this.expiryPrompt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("expiryPrompt.ImeMode")));
            this.expiryPrompt.Location = ((System.Drawing.Point)(resources.GetObject("expiryPrompt.Location")));
            this.expiryPrompt.Name = "expiryPrompt";
            this.expiryPrompt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("expiryPrompt.RightToLeft")));
            this.expiryPrompt.Size = ((System.Drawing.Size)(resources.GetObject("expiryPrompt.Size")));
            this.expiryPrompt.TabIndex = ((int)(resources.GetObject("expiryPrompt.TabIndex")));
            this.expiryPrompt.Text = resources.GetString("expiryPrompt.Text");
            this.expiryPrompt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("expiryPrompt.TextAlign")));
            this.expiryPrompt.Visible = ((bool)(resources.GetObject("expiryPrompt.Visible")));
            // 
            // expiryDate
            // 
            this.expiryDate.AccessibleDescription = ((string)(resources.GetObject("expiryDate.AccessibleDescription")));
            this.expiryDate.AccessibleName = ((string)(resources.GetObject("expiryDate.AccessibleName")));
            this.expiryDate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("expiryDate.Anchor")));
            this.expiryDate.AutoSize = ((bool)(resources.GetObject("expiryDate.AutoSize")));
            this.expiryDate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("expiryDate.Dock")));
            this.expiryDate.Enabled = ((bool)(resources.GetObject("expiryDate.Enabled")));
            this.expiryDate.Font = ((System.Drawing.Font)(resources.GetObject("expiryDate.Font")));
            this.expiryDate.Image = ((System.Drawing.Image)(resources.GetObject("expiryDate.Image")));
            this.expiryDate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("expiryDate.ImageAlign")));
            this.expiryDate.ImageIndex = ((int)(resources.GetObject("expiryDate.ImageIndex")));
            this.expiryDate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("expiryDate.ImeMode")));
            this.expiryDate.Location = ((System.Drawing.Point)(resources.GetObject("expiryDate.Location")));
            this.expiryDate.Name = "expiryDate";
            this.expiryDate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("expiryDate.RightToLeft")));
            this.expiryDate.Size = ((System.Drawing.Size)(resources.GetObject("expiryDate.Size")));
            this.expiryDate.TabIndex = ((int)(resources.GetObject("expiryDate.TabIndex")));
            this.expiryDate.Text = resources.GetString("expiryDate.Text");
            this.expiryDate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("expiryDate.TextAlign")));
            this.expiryDate.Visible = ((bool)(resources.GetObject("expiryDate.Visible")));
            // 
            // blackLine2
            // 
            this.blackLine2.AccessibleDescription = ((string)(resources.GetObject("blackLine2.AccessibleDescription")));
            this.blackLine2.AccessibleName = ((string)(resources.GetObject("blackLine2.AccessibleName")));
            this.blackLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("blackLine2.Anchor")));
            this.blackLine2.AutoSize = ((bool)(resources.GetObject("blackLine2.AutoSize")));
            this.blackLine2.BackColor = System.Drawing.SystemColors.ControlText;
            this.blackLine2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("blackLine2.Dock")));
            this.blackLine2.Enabled = ((bool)(resources.GetObject("blackLine2.Enabled")));
            this.blackLine2.Font = ((System.Drawing.Font)(resources.GetObject("blackLine2.Font")));
            this.blackLine2.Image = ((System.Drawing.Image)(resources.GetObject("blackLine2.Image")));
            this.blackLine2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("blackLine2.ImageAlign")));
            this.blackLine2.ImageIndex = ((int)(resources.GetObject("blackLine2.ImageIndex")));
            this.blackLine2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("blackLine2.ImeMode")));
            this.blackLine2.Location = ((System.Drawing.Point)(resources.GetObject("blackLine2.Location")));
            this.blackLine2.Name = "blackLine2";
            this.blackLine2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("blackLine2.RightToLeft")));
            this.blackLine2.Size = ((System.Drawing.Size)(resources.GetObject("blackLine2.Size")));
            this.blackLine2.TabIndex = ((int)(resources.GetObject("blackLine2.TabIndex")));
            this.blackLine2.Text = resources.GetString("blackLine2.Text");
            this.blackLine2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("blackLine2.TextAlign")));
            this.blackLine2.Visible = ((bool)(resources.GetObject("blackLine2.Visible")));
            // 
            // updateVersionPrompt
            // 
            this.updateVersionPrompt.AccessibleDescription = ((string)(resources.GetObject("updateVersionPrompt.AccessibleDescription")));
            this.updateVersionPrompt.AccessibleName = ((string)(resources.GetObject("updateVersionPrompt.AccessibleName")));
            this.updateVersionPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("updateVersionPrompt.Anchor")));
            this.updateVersionPrompt.AutoSize = ((bool)(resources.GetObject("updateVersionPrompt.AutoSize")));
            this.updateVersionPrompt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("updateVersionPrompt.Dock")));
            this.updateVersionPrompt.Enabled = ((bool)(resources.GetObject("updateVersionPrompt.Enabled")));
            this.updateVersionPrompt.Font = ((System.Drawing.Font)(resources.GetObject("updateVersionPrompt.Font")));
            this.updateVersionPrompt.Image = ((System.Drawing.Image)(resources.GetObject("updateVersionPrompt.Image")));
            this.updateVersionPrompt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("updateVersionPrompt.ImageAlign")));
            this.updateVersionPrompt.ImageIndex = ((int)(resources.GetObject("updateVersionPrompt.ImageIndex")));
            this.updateVersionPrompt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("updateVersionPrompt.ImeMode")));
            this.updateVersionPrompt.Location = ((System.Drawing.Point)(resources.GetObject("updateVersionPrompt.Location")));
            this.updateVersionPrompt.Name = "updateVersionPrompt";
            this.updateVersionPrompt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("updateVersionPrompt.RightToLeft")));
            this.updateVersionPrompt.Size = ((System.Drawing.Size)(resources.GetObject("updateVersionPrompt.Size")));
            this.updateVersionPrompt.TabIndex = ((int)(resources.GetObject("updateVersionPrompt.TabIndex")));
            this.updateVersionPrompt.Text = resources.GetString("updateVersionPrompt.Text");
            this.updateVersionPrompt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("updateVersionPrompt.TextAlign")));
            this.updateVersionPrompt.Visible = ((bool)(resources.GetObject("updateVersionPrompt.Visible")));
            // 
            // updateDatePrompt
            // 
            this.updateDatePrompt.AccessibleDescription = ((string)(resources.GetObject("updateDatePrompt.AccessibleDescription")));
            this.updateDatePrompt.AccessibleName = ((string)(resources.GetObject("updateDatePrompt.AccessibleName")));
            this.updateDatePrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("updateDatePrompt.Anchor")));
            this.updateDatePrompt.AutoSize = ((bool)(resources.GetObject("updateDatePrompt.AutoSize")));
            this.updateDatePrompt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("updateDatePrompt.Dock")));
            this.updateDatePrompt.Enabled = ((bool)(resources.GetObject("updateDatePrompt.Enabled")));
            this.updateDatePrompt.Font = ((System.Drawing.Font)(resources.GetObject("updateDatePrompt.Font")));
            this.updateDatePrompt.Image = ((System.Drawing.Image)(resources.GetObject("updateDatePrompt.Image")));
            this.updateDatePrompt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("updateDatePrompt.ImageAlign")));
            this.updateDatePrompt.ImageIndex = ((int)(resources.GetObject("updateDatePrompt.ImageIndex")));
            this.updateDatePrompt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("updateDatePrompt.ImeMode")));
            this.updateDatePrompt.Location = ((System.Drawing.Point)(resources.GetObject("updateDatePrompt.Location")));
            this.updateDatePrompt.Name = "updateDatePrompt";
            this.updateDatePrompt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("updateDatePrompt.RightToLeft")));
            this.updateDatePrompt.Size = ((System.Drawing.Size)(resources.GetObject("updateDatePrompt.Size")));
            this.updateDatePrompt.TabIndex = ((int)(resources.GetObject("updateDatePrompt.TabIndex")));
            this.updateDatePrompt.Text = resources.GetString("updateDatePrompt.Text");
            this.updateDatePrompt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("updateDatePrompt.TextAlign")));
            this.updateDatePrompt.Visible = ((bool)(resources.GetObject("updateDatePrompt.Visible")));
            // 
            // updateVersion
            // 
            this.updateVersion.AccessibleDescription = ((string)(resources.GetObject("updateVersion.AccessibleDescription")));
            this.updateVersion.AccessibleName = ((string)(resources.GetObject("updateVersion.AccessibleName")));
            this.updateVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("updateVersion.Anchor")));
            this.updateVersion.AutoSize = ((bool)(resources.GetObject("updateVersion.AutoSize")));
            this.updateVersion.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("updateVersion.Dock")));
            this.updateVersion.Enabled = ((bool)(resources.GetObject("updateVersion.Enabled")));
            this.updateVersion.Font = ((System.Drawing.Font)(resources.GetObject("updateVersion.Font")));
            this.updateVersion.Image = ((System.Drawing.Image)(resources.GetObject("updateVersion.Image")));
            this.updateVersion.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("updateVersion.ImageAlign")));
            this.updateVersion.ImageIndex = ((int)(resources.GetObject("updateVersion.ImageIndex")));
            this.updateVersion.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("updateVersion.ImeMode")));
            this.updateVersion.Location = ((System.Drawing.Point)(resources.GetObject("updateVersion.Location")));
            this.updateVersion.Name = "updateVersion";
            this.updateVersion.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("updateVersion.RightToLeft")));
            this.updateVersion.Size = ((System.Drawing.Size)(resources.GetObject("updateVersion.Size")));
            this.updateVersion.TabIndex = ((int)(resources.GetObject("updateVersion.TabIndex")));
            this.updateVersion.Text = resources.GetString("updateVersion.Text");
            this.updateVersion.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("updateVersion.TextAlign")));
            this.updateVersion.Visible = ((bool)(resources.GetObject("updateVersion.Visible")));
            // 
            // updateDate
            // 
            this.updateDate.AccessibleDescription = ((string)(resources.GetObject("updateDate.AccessibleDescription")));
            this.updateDate.AccessibleName = ((string)(resources.GetObject("updateDate.AccessibleName")));
            this.updateDate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("updateDate.Anchor")));
            this.updateDate.AutoSize = ((bool)(resources.GetObject("updateDate.AutoSize")));
            this.updateDate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("updateDate.Dock")));
            this.updateDate.Enabled = ((bool)(resources.GetObject("updateDate.Enabled")));
            this.updateDate.Font = ((System.Drawing.Font)(resources.GetObject("updateDate.Font")));
            this.updateDate.Image = ((System.Drawing.Image)(resources.GetObject("updateDate.Image")));
            this.updateDate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("updateDate.ImageAlign")));
            this.updateDate.ImageIndex = ((int)(resources.GetObject("updateDate.ImageIndex")));
            this.updateDate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("updateDate.ImeMode")));
            this.updateDate.Location = ((System.Drawing.Point)(resources.GetObject("updateDate.Location")));
            this.updateDate.Name = "updateDate";
            this.updateDate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("updateDate.RightToLeft")));
            this.updateDate.Size = ((System.Drawing.Size)(resources.GetObject("updateDate.Size")));
            this.updateDate.TabIndex = ((int)(resources.GetObject("updateDate.TabIndex")));
            this.updateDate.Text = resources.GetString("updateDate.Text");
            this.updateDate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("updateDate.TextAlign")));
            this.updateDate.Visible = ((bool)(resources.GetObject("updateDate.Visible")));
            // 
            // blackLine1
            // 
            this.blackLine1.AccessibleDescription = ((string)(resources.GetObject("blackLine1.AccessibleDescription")));
            this.blackLine1.AccessibleName = ((string)(resources.GetObject("blackLine1.AccessibleName")));
            this.blackLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("blackLine1.Anchor")));
            this.blackLine1.AutoSize = ((bool)(resources.GetObject("blackLine1.AutoSize")));
            this.blackLine1.BackColor = System.Drawing.SystemColors.ControlText;
            this.blackLine1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("blackLine1.Dock")));
            this.blackLine1.Enabled = ((bool)(resources.GetObject("blackLine1.Enabled")));
            this.blackLine1.Font = ((System.Drawing.Font)(resources.GetObject("blackLine1.Font")));
            this.blackLine1.Image = ((System.Drawing.Image)(resources.GetObject("blackLine1.Image")));
            this.blackLine1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("blackLine1.ImageAlign")));
            this.blackLine1.ImageIndex = ((int)(resources.GetObject("blackLine1.ImageIndex")));
            this.blackLine1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("blackLine1.ImeMode")));
            this.blackLine1.Location = ((System.Drawing.Point)(resources.GetObject("blackLine1.Location")));
            this.blackLine1.Name = "blackLine1";
            this.blackLine1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("blackLine1.RightToLeft")));
            this.blackLine1.Size = ((System.Drawing.Size)(resources.GetObject("blackLine1.Size")));
            this.blackLine1.TabIndex = ((int)(resources.GetObject("blackLine1.TabIndex")));
            this.blackLine1.Text = resources.GetString("blackLine1.Text");
            this.blackLine1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("blackLine1.TextAlign")));
            this.blackLine1.Visible = ((bool)(resources.GetObject("blackLine1.Visible")));
            // 
            // legalCopyright
            // 
            this.legalCopyright.AccessibleDescription = ((string)(resources.GetObject("legalCopyright.AccessibleDescription")));
            this.legalCopyright.AccessibleName = ((string)(resources.GetObject("legalCopyright.AccessibleName")));
            this.legalCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("legalCopyright.Anchor")));
            this.legalCopyright.AutoSize = ((bool)(resources.GetObject("legalCopyright.AutoSize")));
            this.legalCopyright.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("legalCopyright.Dock")));
            this.legalCopyright.Enabled = ((bool)(resources.GetObject("legalCopyright.Enabled")));
            this.legalCopyright.Font = ((System.Drawing.Font)(resources.GetObject("legalCopyright.Font")));
            this.legalCopyright.Image = ((System.Drawing.Image)(resources.GetObject("legalCopyright.Image")));
            this.legalCopyright.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("legalCopyright.ImageAlign")));
            this.legalCopyright.ImageIndex = ((int)(resources.GetObject("legalCopyright.ImageIndex")));
            this.legalCopyright.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("legalCopyright.ImeMode")));
            this.legalCopyright.Location = ((System.Drawing.Point)(resources.GetObject("legalCopyright.Location")));
            this.legalCopyright.Name = "legalCopyright";
            this.legalCopyright.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("legalCopyright.RightToLeft")));
            this.legalCopyright.Size = ((System.Drawing.Size)(resources.GetObject("legalCopyright.Size")));
            this.legalCopyright.TabIndex = ((int)(resources.GetObject("legalCopyright.TabIndex")));
            this.legalCopyright.Text = resources.GetString("legalCopyright.Text");
            this.legalCopyright.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("legalCopyright.TextAlign")));
            this.legalCopyright.Visible = ((bool)(resources.GetObject("legalCopyright.Visible")));
            // 
            // version
            // 
            this.version.AccessibleDescription = ((string)(resources.GetObject("version.AccessibleDescription")));
            this.version.AccessibleName = ((string)(resources.GetObject("version.AccessibleName")));
            this.version.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("version.Anchor")));
            this.version.AutoSize = ((bool)(resources.GetObject("version.AutoSize")));
            this.version.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("version.Dock")));
            this.version.Enabled = ((bool)(resources.GetObject("version.Enabled")));
            this.version.Font = ((System.Drawing.Font)(resources.GetObject("version.Font")));
            this.version.Image = ((System.Drawing.Image)(resources.GetObject("version.Image")));
            this.version.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("version.ImageAlign")));
            this.version.ImageIndex = ((int)(resources.GetObject("version.ImageIndex")));
            this.version.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("version.ImeMode")));
            this.version.Location = ((System.Drawing.Point)(resources.GetObject("version.Location")));
            this.version.Name = "version";
            this.version.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("version.RightToLeft")));
            this.version.Size = ((System.Drawing.Size)(resources.GetObject("version.Size")));
            this.version.TabIndex = ((int)(resources.GetObject("version.TabIndex")));
            this.version.Text = resources.GetString("version.Text");
            this.version.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("version.TextAlign")));
            this.version.Visible = ((bool)(resources.GetObject("version.Visible")));
            // 
            // engineVersion
            // 
            this.engineVersion.AccessibleDescription = ((string)(resources.GetObject("engineVersion.AccessibleDescription")));
            this.engineVersion.AccessibleName = ((string)(resources.GetObject("engineVersion.AccessibleName")));
            this.engineVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("engineVersion.Anchor")));
            this.engineVersion.AutoSize = ((bool)(resources.GetObject("engineVersion.AutoSize")));
            this.engineVersion.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("engineVersion.Dock")));
            this.engineVersion.Enabled = ((bool)(resources.GetObject("engineVersion.Enabled")));
            this.engineVersion.Font = ((System.Drawing.Font)(resources.GetObject("engineVersion.Font")));
            this.engineVersion.Image = ((System.Drawing.Image)(resources.GetObject("engineVersion.Image")));
            this.engineVersion.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("engineVersion.ImageAlign")));
            this.engineVersion.ImageIndex = ((int)(resources.GetObject("engineVersion.ImageIndex")));
            this.engineVersion.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("engineVersion.ImeMode")));
            this.engineVersion.Location = ((System.Drawing.Point)(resources.GetObject("engineVersion.Location")));
            this.engineVersion.Name = "engineVersion";
            this.engineVersion.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("engineVersion.RightToLeft")));
            this.engineVersion.Size = ((System.Drawing.Size)(resources.GetObject("engineVersion.Size")));
            this.engineVersion.TabIndex = ((int)(resources.GetObject("engineVersion.TabIndex")));
            this.engineVersion.Text = resources.GetString("engineVersion.Text");
            this.engineVersion.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("engineVersion.TextAlign")));
            this.engineVersion.Visible = ((bool)(resources.GetObject("engineVersion.Visible")));
            // 
            // fileDesc
            // 
            this.fileDesc.AccessibleDescription = ((string)(resources.GetObject("fileDesc.AccessibleDescription")));
            this.fileDesc.AccessibleName = ((string)(resources.GetObject("fileDesc.AccessibleName")));
            this.fileDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fileDesc.Anchor")));
            this.fileDesc.AutoSize = ((bool)(resources.GetObject("fileDesc.AutoSize")));
            this.fileDesc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fileDesc.Dock")));
            this.fileDesc.Enabled = ((bool)(resources.GetObject("fileDesc.Enabled")));
            this.fileDesc.Font = ((System.Drawing.Font)(resources.GetObject("fileDesc.Font")));
            this.fileDesc.Image = ((System.Drawing.Image)(resources.GetObject("fileDesc.Image")));
            this.fileDesc.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("fileDesc.ImageAlign")));
            this.fileDesc.ImageIndex = ((int)(resources.GetObject("fileDesc.ImageIndex")));
            this.fileDesc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fileDesc.ImeMode")));
            this.fileDesc.Location = ((System.Drawing.Point)(resources.GetObject("fileDesc.Location")));
            this.fileDesc.Name = "fileDesc";
            this.fileDesc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fileDesc.RightToLeft")));
            this.fileDesc.Size = ((System.Drawing.Size)(resources.GetObject("fileDesc.Size")));
            this.fileDesc.TabIndex = ((int)(resources.GetObject("fileDesc.TabIndex")));
            this.fileDesc.Text = resources.GetString("fileDesc.Text");
            this.fileDesc.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("fileDesc.TextAlign")));
            this.fileDesc.Visible = ((bool)(resources.GetObject("fileDesc.Visible")));
            // 
            // companyName
            // 
            this.companyName.AccessibleDescription = ((string)(resources.GetObject("companyName.AccessibleDescription")));
            this.companyName.AccessibleName = ((string)(resources.GetObject("companyName.AccessibleName")));
            this.companyName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("companyName.Anchor")));
            this.companyName.AutoSize = ((bool)(resources.GetObject("companyName.AutoSize")));
            this.companyName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("companyName.Dock")));
            this.companyName.Enabled = ((bool)(resources.GetObject("companyName.Enabled")));
            this.companyName.Font = ((System.Drawing.Font)(resources.GetObject("companyName.Font")));
            this.companyName.Image = ((System.Drawing.Image)(resources.GetObject("companyName.Image")));
            this.companyName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("companyName.ImageAlign")));
            this.companyName.ImageIndex = ((int)(resources.GetObject("companyName.ImageIndex")));
            this.companyName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("companyName.ImeMode")));
            this.companyName.Location = ((System.Drawing.Point)(resources.GetObject("companyName.Location")));
            this.companyName.Name = "companyName";
            this.companyName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("companyName.RightToLeft")));
            this.companyName.Size = ((System.Drawing.Size)(resources.GetObject("companyName.Size")));
            this.companyName.TabIndex = ((int)(resources.GetObject("companyName.TabIndex")));
            this.companyName.Text = resources.GetString("companyName.Text");
            this.companyName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("companyName.TextAlign")));
            this.companyName.Visible = ((bool)(resources.GetObject("companyName.Visible")));
            // 
            // pictureBox
            // 
            this.pictureBox.AccessibleDescription = ((string)(resources.GetObject("pictureBox.AccessibleDescription")));
            this.pictureBox.AccessibleName = ((string)(resources.GetObject("pictureBox.AccessibleName")));
            this.pictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox.Anchor")));
            this.pictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox.BackgroundImage")));
            this.pictureBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox.Dock")));
            this.pictureBox.Enabled = ((bool)(resources.GetObject("pictureBox.Enabled")));
            this.pictureBox.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox.Font")));
            this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox.Image")));
            this.pictureBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox.ImeMode")));
            this.pictureBox.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox.Location")));
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox.RightToLeft")));
            this.pictureBox.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox.Size")));
            this.pictureBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox.SizeMode")));
            this.pictureBox.TabIndex = ((int)(resources.GetObject("pictureBox.TabIndex")));
            this.pictureBox.TabStop = false;
            this.pictureBox.Text = resources.GetString("pictureBox.Text");
            this.pictureBox.Visible = ((bool)(resources.GetObject("pictureBox.Visible")));
            // 
            // About
            // 
            this.AcceptButton = this.closeButton;
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.closeButton;
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.companyName);
            this.Controls.Add(this.fileDesc);
            this.Controls.Add(this.engineVersion);
            this.Controls.Add(this.version);
            this.Controls.Add(this.legalCopyright);
            this.Controls.Add(this.blackLine1);
            this.Controls.Add(this.updateDate);
            this.Controls.Add(this.updateVersion);
            this.Controls.Add(this.updateDatePrompt);
            this.Controls.Add(this.updateVersionPrompt);
            this.Controls.Add(this.blackLine2);
            this.Controls.Add(this.expiryDate);
            this.Controls.Add(this.expiryPrompt);
            this.Controls.Add(this.blackLine3);
            this.Controls.Add(this.emailDescription);
            this.Controls.Add(this.emailIcon);
            this.Controls.Add(this.fileDescription);
            this.Controls.Add(this.fileIcon);
            this.Controls.Add(this.bootDescription);
            this.Controls.Add(this.bootIcon);
            this.Controls.Add(this.blackLine4);
            this.Controls.Add(this.trademark);
            this.Controls.Add(this.showAtStartup);
            this.Controls.Add(this.contactButton);
            this.Controls.Add(this.autodownloadButton);
            this.Controls.Add(this.closeButton);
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
            this.Name = "About";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.ResumeLayout(false);

		}

		private void closeButton_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult on a modally shown form closes it.
			this.DialogResult = DialogResult.Cancel;
		}

		private void contactButton_Click(object sender, System.EventArgs e)
		{
			// Opens the contact topic by its relative path within the help system.
			NetVetHelp.ShowHelp(this, "EZPDetails/contact.htm");
		}

		private void autodownloadButton_Click(object sender, System.EventArgs e)
		{
			// AutoDown.exe is expected in the same directory as the first module of the executing
			// assembly.
			string binpath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
			string autodownCmdLine = binpath + "\\AutoDown.exe";

			try
			{
				System.Diagnostics.Process.Start(autodownCmdLine);
			}
			catch (Exception er)
			{
				// A failed start shows the attempted path and the exception text.
				System.Windows.Forms.MessageBox.Show(NetVetMessage.GetMessageText("EXECUTE_ERROR") + autodownCmdLine + "\n" + er.Message, 
					NetVetMessage.GetMessageText("IDS_TITLE_ERROR"));
			}
		}

		private void showAtStartup_CheckedChanged(object sender, System.EventArgs e)
		{
			int value = 0;

			RegistryKey sysKey = Registry.LocalMachine;
			// Opened writable; if the key is absent, nothing is saved.
			sysKey = sysKey.OpenSubKey(REPORT_SUBKEY, true);
			if (sysKey != null)
			{
				value = ( showAtStartup.Checked ? 1 : 0 );
				// An int is stored as a DWORD, which GetShowOnStartup reads through its int-cast
				// branch.
				sysKey.SetValue(SHOWSPLASH_REGKEY,value);
				sysKey.Close();
			}
		}
		
		#endregion
                        

        /* end of class About */
    }

    /* end of namespace VetGUI */
}
