namespace VetGUI
{
	using System.ComponentModel;
	using System.Windows.Forms;
	using Microsoft.Win32;

	//*************************************************************************
	// Class: AvMenuItem
	//
	// Extends the Windows.Forms MenuItem class
	//
	// Public Properties:
	//		StatusText - reads and writes private statusText data member
	//
	//*************************************************************************
	/// <summary>
	/// 	extends the Windows.Forms MenuItem class
	/// </summary>
	public class AvMenuItem : System.Windows.Forms.MenuItem
	{
		/// <summary>
		/// Only stored here; this class never reads it itself, so whoever shows menu hints must
		/// read it through StatusText. Null until set.
		/// </summary>
		private string	statusText;                        // text for the status bar
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// 	constructor
		/// </summary>
		public AvMenuItem() {
			// Creates the components container that Dispose releases; Dispose skips it when it is
			// null.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Always called, even when not disposing, so the base MenuItem can release its own
			// resources.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		//*******************************************************************************
		// Public properties
		//*******************************************************************************

		/// <summary>
		///  	property to get and set the StatusText
		/// </summary>
		public string StatusText {  
			get     { return statusText; }
			set     { statusText = value; } 
		}

	}
}
