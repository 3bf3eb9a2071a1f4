namespace VetGUI
{
	using System.IO;
	using System.Windows.Forms;


	/// <summary>
	/// Provides .NET access to the Win32 File Save dialog box
	/// </summary>
	public class BrowseLogFile 
	{
		//*************************************************************************
		// Constructor/destructor section
		//*************************************************************************

		/// <summary>
		/// Constructor
		/// </summary>
		public BrowseLogFile() {
		}


		//*************************************************************************
		// Public functions
		//*************************************************************************

		/// <summary>
		/// Displays the File Save dialog box to select a log file.
		/// Returns the selected file name, or null if the dialog is cancelled.
		/// </summary>
		public string getLogFile () {
			SaveFileDialog saveFileDialog = new SaveFileDialog();


			// Used only to start the dialog in the folder of the running module.
			string app = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName;

			saveFileDialog.InitialDirectory = "c:\\" ;
			saveFileDialog.Filter = "txt files (*.txt)|*.txt|Log files (*.log)|*.log|All files (*.*)|*.*" ;
			saveFileDialog.FilterIndex = 1 ;
			saveFileDialog.RestoreDirectory = true ;
			// Picking an existing file gives no prompt, since the log may be appended to.
			saveFileDialog.OverwritePrompt = false ;
			// This overrides the "c:\" set above, so the dialog opens in the application folder.
			saveFileDialog.InitialDirectory = Path.GetDirectoryName(app) ;
			saveFileDialog.Title = NetVetMessage.GetMessageText( "IDS_LOGFILE_BROWSE_TITLE" );

			if (saveFileDialog.ShowDialog() == DialogResult.OK) {
				return(saveFileDialog.FileName);
			} else {
				return(null);
			}
		}
	}
}
