using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Warns, for the scanner, that the virus definitions are out of date or missing. The user can
	/// read its help or close it.
	/// </summary>
	public class OutOfDateWarning : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label message;
		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.Button helpButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Set while a warning is on screen, so a second request does not open another one.
		/// </summary>
		private static bool showing = false;
		private static object showingLock = new object();

		private delegate void ShowDelegate(IWin32Window owner, VetScan.typeOOD iDlgParam);

		public OutOfDateWarning()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Called on the scanner's thread with the out-of-date bits to warn about. Returns those
		/// bits, with OOD_DUPLICATE_WINDOW added instead of showing a second warning while one is
		/// open. No exception may reach the scanner.
		/// </summary>
		public static VetScan.typeOOD ShowOutOfDate(VetScan.typeOOD iDlgParam)
		{
			lock (showingLock)
			{
				if (showing)
					return iDlgParam | VetScan.typeOOD.OOD_DUPLICATE_WINDOW;
				showing = true;
			}
			try
			{
				Control owner = VetScan.CallbackOwner(IntPtr.Zero);
				if (owner != null && owner.InvokeRequired)
					owner.Invoke(new ShowDelegate(ShowWarning), new object[] { owner, iDlgParam });
				else
					ShowWarning(owner, iDlgParam);
			}
			catch (Exception)
			{
			}
			finally
			{
				lock (showingLock)
				{
					showing = false;
				}
			}
			return iDlgParam;
		}

		private static void ShowWarning(IWin32Window owner, VetScan.typeOOD iDlgParam)
		{
			OutOfDateWarning dialog = new OutOfDateWarning();
			try
			{
				dialog.SetMessage(iDlgParam);
				dialog.ShowDialog(owner);
			}
			finally
			{
				dialog.Dispose();
			}
		}

		private void SetMessage(VetScan.typeOOD iDlgParam)
		{
			string text = "";
			if ((iDlgParam & VetScan.typeOOD.OOD_OBSELETE) != 0)
			{
				text = NetVetMessage.GetMessageText("IDS_OUT_OF_DATE_WARNING");
			}
			// Missing definitions are reported even when the version is current.
			if ((iDlgParam & VetScan.typeOOD.OOD_ZERO_DAT) != 0)
			{
				if (text.Length > 0)
					text += "\r\n\r\n";
				text += NetVetMessage.GetMessageText("ZERO_DAT_FILE");
			}
			message.Text = text;
		}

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
			this.message = new System.Windows.Forms.Label();
			this.closeButton = new System.Windows.Forms.Button();
			this.helpButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// message
			// 
			this.message.Location = new System.Drawing.Point(12, 12);
			this.message.Name = "message";
			this.message.Size = new System.Drawing.Size(344, 96);
			this.message.TabIndex = 0;
			this.message.Text = "";
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.Location = new System.Drawing.Point(200, 120);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(75, 23);
			this.closeButton.TabIndex = 3;
			this.closeButton.Text = "Close";
			// 
			// helpButton
			// 
			this.helpButton.Location = new System.Drawing.Point(281, 120);
			this.helpButton.Name = "helpButton";
			this.helpButton.Size = new System.Drawing.Size(75, 23);
			this.helpButton.TabIndex = 4;
			this.helpButton.Text = "&Help";
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// OutOfDateWarning
			// 
			this.AcceptButton = this.closeButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
			this.CancelButton = this.closeButton;
			this.ClientSize = new System.Drawing.Size(368, 155);
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.message);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OutOfDateWarning";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Out-of-Date Warning";
			this.ResumeLayout(false);

		}
		#endregion

		private void helpButton_Click(object sender, System.EventArgs e)
		{
			NetVetHelp.ShowHelp(this, NetVetHelp.OUT_OF_DATE);
		}
	}
}
