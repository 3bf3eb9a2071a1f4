/*
 * Opens the compiled HTML help file that sits beside the program, either at its default page or at
 * a named topic. The file path is worked out once, when the class is first used. The string
 * constants are topic paths inside that file, meant to be passed to the topic overload of
 * ShowHelp.
 */
namespace VetGUI
{
	using System.Windows.Forms;
	using System.Reflection;
	using System.IO;	

	/// <summary>
	/// Summary description for NetVetHelp.
	/// </summary>
	public class NetVetHelp
	{
		/// <summary>
		/// Built from the folder of the executing assembly's first module, so a module at
		/// dir\VetGUI.dll gives dir\AVHelp.chm.
		/// </summary>
		static string helpfile=Path.GetDirectoryName(
			Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName)+"\\AVHelp.chm";

		//SysCom
		public const string DEFAULT_SCAN_FULL						="/EZPGeneric/default_scan_full.htm";
		public const string DEFAULT_SCAN_ALL						="/EZPGeneric/default_scan_all.htm";
		public const string DEFAULT_REPORT							="/EZPGeneric/default_report.htm";
		public const string DEFAULT_ACTION_INFECTED					="/EZPGeneric/default_action_infected.htm";
		public const string DEFAULT_BOOT							="/EZPGeneric/default_boot.htm";
		public const string DEFAULT_MEMORY							="/EZPGeneric/default_memory.htm";
		public const string SCHEDULEDSCAN							="/EZPGeneric/scheduledscan.htm";
		public const string ENABLING_TAB							="/EZPGeneric/enabling_tab.htm";
		public const string FLOPPY_BOOT_SECTOR_TAB					="/EZPGeneric/floppy_boot_sector_tab.htm";
		public const string FILE_MONITORING_TAB						="/EZPGeneric/file_monitoring_tab.htm";
		public const string FILE_VIRUS_ACTIONS_TAB				 	="/EZPGeneric/file_virus_actions_tab.htm";
		public const string ALTERTING								="/EZPGeneric/alerting.htm";
		public const string TOOL_PASSWORD							="/EZPGeneric/tool_password.htm";
		public const string OUT_OF_DATE								="/EZPGeneric/out-of-date.htm";
		public const string CONFIRM									="/EZPGeneric/confirm.htm";

		//Vet32
		public const string TOOL_TEMPLATE							="/EZPVet32/tool_template.htm";
		public const string TOOL_REFERENCE							="/EZPVet32/tool_reference.htm";
		public const string TOOL_RESCUE								="/EZPVet32/rescue_disk.htm";
		public const string TOOL_EMERGENCY							="/EZPVet32/tool_emergency.htm";
		public const string TOOL_CHANGE_PASSWORD					="/EZPVet32/tool_change_password.htm";
		public const string EXCLUSION_LIST							="/EZPVet32/Exclusion_List.htm";
		public const string FLOPPYSIZE								="/EZPVet32/virused_floppy_boot_sector.htm";
		public const string VIRUSED_MEMORY							="/EZPVet32/virused_memory.htm";

		//Wizard32
		public const string WIZDESKTOP								="/EZPWizard32/WizDesktop.htm";
		
		//Update32
		public const string PROXY									="/AutoDownload/proxy.htm";
		/// <summary>
		/// Each constant is a path within the help file, grouped by the part of the program it
		/// documents.
		/// </summary>
		public const string SHEDULEDAUTODOWNLOAD					="/AutoDownload/SheduledAutoDownload.htm";

		//Contact Details 
		public const string CONTACT_DETAILS							="EZPDetails/contact.htm";
	
		/// <summary>
		/// All members are static, so an instance is never needed to show help.
		/// </summary>
		public NetVetHelp()
		{
		}

		/// <summary>
		/// Opens the help file at whatever page it starts on by default.
		/// </summary>
		public static void ShowHelp(Control parent)
		{
			System.Windows.Forms.Help.ShowHelp(parent,helpfile);
		}

		/// <summary>
		/// The topic is a path inside the help file, such as DEFAULT_REPORT, and it is opened
		/// through HelpNavigator.Topic.
		/// </summary>
		public static void ShowHelp(Control parent,string topic)
		{
			System.Windows.Forms.Help.ShowHelp(parent,helpfile,HelpNavigator.Topic,topic);
		}
	}
}
