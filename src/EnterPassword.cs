using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Asks for the program password. OK closes the dialog only when the coded entry matches the
	/// stored coded password; after MAX_FAILURES wrong entries the dialog closes with Cancel.
	/// </summary>
	public class EnterPassword : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label promptLabel;
		private System.Windows.Forms.TextBox passwordText;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button helpButton;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private const int MAX_FAILURES = 3;

		/// <summary>
		/// The coded form of the password to match.
		/// </summary>
		private uint myPassword = 0;
		private int myFailureCount = 0;

		public EnterPassword()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// The text shown above the entry box, saying what the password is needed for.
		/// </summary>
		public string Prompt
		{
			set { promptLabel.Text = value; }
		}

		/// <summary>
		/// The stored coded password (Password.GetPassword) the entry is checked against.
		/// </summary>
		public uint Password
		{
			set { myPassword = value; }
		}

		/// <summary>
		/// Wrong entries so far.
		/// </summary>
		public int FailureCount
		{
			set { myFailureCount = value; }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			this.promptLabel = new System.Windows.Forms.Label();
			this.passwordText = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.helpButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// promptLabel
			// 
			this.promptLabel.Location = new System.Drawing.Point(12, 12);
			this.promptLabel.Name = "promptLabel";
			this.promptLabel.Size = new System.Drawing.Size(264, 40);
			this.promptLabel.TabIndex = 0;
			this.promptLabel.Text = "Enter the password:";
			// 
			// passwordText
			// 
			this.passwordText.Location = new System.Drawing.Point(12, 56);
			this.passwordText.MaxLength = 60;
			this.passwordText.Name = "passwordText";
			this.passwordText.PasswordChar = '*';
			this.passwordText.Size = new System.Drawing.Size(264, 20);
			this.passwordText.TabIndex = 1;
			this.passwordText.Text = "";
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(39, 88);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(120, 88);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "Cancel";
			// 
			// helpButton
			// 
			this.helpButton.Location = new System.Drawing.Point(201, 88);
			this.helpButton.Name = "helpButton";
			this.helpButton.Size = new System.Drawing.Size(75, 23);
			this.helpButton.TabIndex = 4;
			this.helpButton.Text = "&Help";
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// EnterPassword
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(288, 123);
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.passwordText);
			this.Controls.Add(this.promptLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterPassword";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Password";
			this.ResumeLayout(false);

		}
		#endregion

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Compares coded values, so the entered text is coded the same way before the check.
			if( myPassword == VetGUI.Password.CodePassword(passwordText.Text))
			{
				DialogResult = DialogResult.OK;
				return;
			}

			myFailureCount++;
			Beep.MessageBeep(Beep.MessageBeepType.Exclamation);
			MessageBox.Show(this,
				NetVetMessage.GetMessageText("IDS_PASSWORD_NOT_CURRENT"),
				NetVetMessage.GetMessageText("IDS_PASSWORD_WRONG_TITLE"));
			// Too many wrong entries end the attempt as if the user had cancelled.
			if( myFailureCount >= MAX_FAILURES)
			{
				DialogResult = DialogResult.Cancel;
				return;
			}
			passwordText.Text = "";
			passwordText.Focus();
		}

		private void helpButton_Click(object sender, System.EventArgs e)
		{
			NetVetHelp.ShowHelp(this, NetVetHelp.TOOL_PASSWORD);
		}
	}
}
