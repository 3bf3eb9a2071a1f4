/*
 * Asks for a file extension in a fixed dialog whose layout and text are loaded from the form's
 * resources. When shown modally, OK, Enter (through AcceptButton) or double-clicking the text box
 * closes it with DialogResult.OK, but only if text was entered; Cancel or Escape closes it with
 * Cancel. The caller then reads the public extension box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VetGUI
{
	/// <summary>
	/// Summary description for NewFileType.
	/// </summary>
	public class NewFileType : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label prompt;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button helpButton;
		/// <summary>
		/// Public so the caller can read the entered text after the dialog returns.
		/// </summary>
		public System.Windows.Forms.TextBox extension;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public NewFileType()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Runs on every activation, so focus goes back to the text box each time the form is
			// activated.
			this.Activated += new System.EventHandler(this.NewFileType_Activated);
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NewFileType));
			this.prompt = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.helpButton = new System.Windows.Forms.Button();
			this.extension = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// prompt
			// 
			((System.Windows.Forms.Control)(this.prompt)).AccessibleDescription = resources.GetString("prompt.AccessibleDescription");
			((System.Windows.Forms.Control)(this.prompt)).AccessibleName = resources.GetString("prompt.AccessibleName");
			((System.Windows.Forms.Control)(this.prompt)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("prompt.Anchor")));
			this.prompt.AutoSize = ((bool)(resources.GetObject("prompt.AutoSize")));
			((System.Windows.Forms.Control)(this.prompt)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("prompt.Dock")));
			((System.Windows.Forms.Control)(this.prompt)).Enabled = ((bool)(resources.GetObject("prompt.Enabled")));
			((System.Windows.Forms.Control)(this.prompt)).Font = ((System.Drawing.Font)(resources.GetObject("prompt.Font")));
			this.prompt.Image = ((System.Drawing.Image)(resources.GetObject("prompt.Image")));
			this.prompt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("prompt.ImageAlign")));
			this.prompt.ImageIndex = ((int)(resources.GetObject("prompt.ImageIndex")));
			this.prompt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("prompt.ImeMode")));
			((System.Windows.Forms.Control)(this.prompt)).Location = ((System.Drawing.Point)(resources.GetObject("prompt.Location")));
			((System.Windows.Forms.Control)(this.prompt)).Name = "prompt";
			((System.Windows.Forms.Control)(this.prompt)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("prompt.RightToLeft")));
			((System.Windows.Forms.Control)(this.prompt)).Size = ((System.Drawing.Size)(resources.GetObject("prompt.Size")));
			((System.Windows.Forms.Control)(this.prompt)).TabIndex = ((int)(resources.GetObject("prompt.TabIndex")));
			((System.Windows.Forms.Control)(this.prompt)).Text = resources.GetString("prompt.Text");
			this.prompt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("prompt.TextAlign")));
			((System.Windows.Forms.Control)(this.prompt)).Visible = ((bool)(resources.GetObject("prompt.Visible")));
			// 
			// okButton
			// 
			((System.Windows.Forms.Control)(this.okButton)).AccessibleDescription = resources.GetString("okButton.AccessibleDescription");
			((System.Windows.Forms.Control)(this.okButton)).AccessibleName = resources.GetString("okButton.AccessibleName");
			((System.Windows.Forms.Control)(this.okButton)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("okButton.Anchor")));
			((System.Windows.Forms.Control)(this.okButton)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("okButton.BackgroundImage")));
			((System.Windows.Forms.Control)(this.okButton)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("okButton.Dock")));
			((System.Windows.Forms.Control)(this.okButton)).Enabled = ((bool)(resources.GetObject("okButton.Enabled")));
			((System.Windows.Forms.ButtonBase)(this.okButton)).FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("okButton.FlatStyle")));
			((System.Windows.Forms.Control)(this.okButton)).Font = ((System.Drawing.Font)(resources.GetObject("okButton.Font")));
			((System.Windows.Forms.ButtonBase)(this.okButton)).Image = ((System.Drawing.Image)(resources.GetObject("okButton.Image")));
			((System.Windows.Forms.ButtonBase)(this.okButton)).ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("okButton.ImageAlign")));
			((System.Windows.Forms.ButtonBase)(this.okButton)).ImageIndex = ((int)(resources.GetObject("okButton.ImageIndex")));
			((System.Windows.Forms.ButtonBase)(this.okButton)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("okButton.ImeMode")));
			((System.Windows.Forms.Control)(this.okButton)).Location = ((System.Drawing.Point)(resources.GetObject("okButton.Location")));
			((System.Windows.Forms.Control)(this.okButton)).Name = "okButton";
			((System.Windows.Forms.Control)(this.okButton)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("okButton.RightToLeft")));
			((System.Windows.Forms.Control)(this.okButton)).Size = ((System.Drawing.Size)(resources.GetObject("okButton.Size")));
			((System.Windows.Forms.Control)(this.okButton)).TabIndex = ((int)(resources.GetObject("okButton.TabIndex")));
			((System.Windows.Forms.Control)(this.okButton)).Text = resources.GetString("okButton.Text");
			((System.Windows.Forms.ButtonBase)(this.okButton)).TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("okButton.TextAlign")));
			((System.Windows.Forms.Control)(this.okButton)).Visible = ((bool)(resources.GetObject("okButton.Visible")));
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			((System.Windows.Forms.Control)(this.cancelButton)).AccessibleDescription = resources.GetString("cancelButton.AccessibleDescription");
			((System.Windows.Forms.Control)(this.cancelButton)).AccessibleName = resources.GetString("cancelButton.AccessibleName");
			((System.Windows.Forms.Control)(this.cancelButton)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cancelButton.Anchor")));
			((System.Windows.Forms.Control)(this.cancelButton)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cancelButton.BackgroundImage")));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			((System.Windows.Forms.Control)(this.cancelButton)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cancelButton.Dock")));
			((System.Windows.Forms.Control)(this.cancelButton)).Enabled = ((bool)(resources.GetObject("cancelButton.Enabled")));
			((System.Windows.Forms.ButtonBase)(this.cancelButton)).FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cancelButton.FlatStyle")));
			((System.Windows.Forms.Control)(this.cancelButton)).Font = ((System.Drawing.Font)(resources.GetObject("cancelButton.Font")));
			((System.Windows.Forms.ButtonBase)(this.cancelButton)).Image = ((System.Drawing.Image)(resources.GetObject("cancelButton.Image")));
			((System.Windows.Forms.ButtonBase)(this.cancelButton)).ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cancelButton.ImageAlign")));
			((System.Windows.Forms.ButtonBase)(this.cancelButton)).ImageIndex = ((int)(resources.GetObject("cancelButton.ImageIndex")));
			((System.Windows.Forms.ButtonBase)(this.cancelButton)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cancelButton.ImeMode")));
			((System.Windows.Forms.Control)(this.cancelButton)).Location = ((System.Drawing.Point)(resources.GetObject("cancelButton.Location")));
			((System.Windows.Forms.Control)(this.cancelButton)).Name = "cancelButton";
			((System.Windows.Forms.Control)(this.cancelButton)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cancelButton.RightToLeft")));
			((System.Windows.Forms.Control)(this.cancelButton)).Size = ((System.Drawing.Size)(resources.GetObject("cancelButton.Size")));
			((System.Windows.Forms.Control)(this.cancelButton)).TabIndex = ((int)(resources.GetObject("cancelButton.TabIndex")));
			((System.Windows.Forms.Control)(this.cancelButton)).Text = resources.GetString("cancelButton.Text");
			((System.Windows.Forms.ButtonBase)(this.cancelButton)).TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cancelButton.TextAlign")));
			((System.Windows.Forms.Control)(this.cancelButton)).Visible = ((bool)(resources.GetObject("cancelButton.Visible")));
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// helpButton
			// 
			((System.Windows.Forms.Control)(this.helpButton)).AccessibleDescription = resources.GetString("helpButton.AccessibleDescription");
			((System.Windows.Forms.Control)(this.helpButton)).AccessibleName = resources.GetString("helpButton.AccessibleName");
			((System.Windows.Forms.Control)(this.helpButton)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("helpButton.Anchor")));
			((System.Windows.Forms.Control)(this.helpButton)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("helpButton.BackgroundImage")));
			((System.Windows.Forms.Control)(this.helpButton)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("helpButton.Dock")));
			((System.Windows.Forms.Control)(this.helpButton)).Enabled = ((bool)(resources.GetObject("helpButton.Enabled")));
			((System.Windows.Forms.ButtonBase)(this.helpButton)).FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("helpButton.FlatStyle")));
			((System.Windows.Forms.Control)(this.helpButton)).Font = ((System.Drawing.Font)(resources.GetObject("helpButton.Font")));
			((System.Windows.Forms.ButtonBase)(this.helpButton)).Image = ((System.Drawing.Image)(resources.GetObject("helpButton.Image")));
			((System.Windows.Forms.ButtonBase)(this.helpButton)).ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("helpButton.ImageAlign")));
			((System.Windows.Forms.ButtonBase)(this.helpButton)).ImageIndex = ((int)(resources.GetObject("helpButton.ImageIndex")));
			((System.Windows.Forms.ButtonBase)(this.helpButton)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("helpButton.ImeMode")));
			((System.Windows.Forms.Control)(this.helpButton)).Location = ((System.Drawing.Point)(resources.GetObject("helpButton.Location")));
			((System.Windows.Forms.Control)(this.helpButton)).Name = "helpButton";
			((System.Windows.Forms.Control)(this.helpButton)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("helpButton.RightToLeft")));
			((System.Windows.Forms.Control)(this.helpButton)).Size = ((System.Drawing.Size)(resources.GetObject("helpButton.Size")));
			((System.Windows.Forms.Control)(this.helpButton)).TabIndex = ((int)(resources.GetObject("helpButton.TabIndex")));
			((System.Windows.Forms.Control)(this.helpButton)).Text = resources.GetString("helpButton.Text");
			((System.Windows.Forms.ButtonBase)(this.helpButton)).TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("helpButton.TextAlign")));
			((System.Windows.Forms.Control)(this.helpButton)).Visible = ((bool)(resources.GetObject("helpButton.Visible")));
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// extension
			// 
			((System.Windows.Forms.Control)(this.extension)).AccessibleDescription = resources.GetString("extension.AccessibleDescription");
			((System.Windows.Forms.Control)(this.extension)).AccessibleName = resources.GetString("extension.AccessibleName");
			((System.Windows.Forms.Control)(this.extension)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("extension.Anchor")));
			((System.Windows.Forms.TextBoxBase)(this.extension)).AutoSize = ((bool)(resources.GetObject("extension.AutoSize")));
			((System.Windows.Forms.Control)(this.extension)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("extension.BackgroundImage")));
			((System.Windows.Forms.Control)(this.extension)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("extension.Dock")));
			((System.Windows.Forms.Control)(this.extension)).Enabled = ((bool)(resources.GetObject("extension.Enabled")));
			((System.Windows.Forms.Control)(this.extension)).Font = ((System.Drawing.Font)(resources.GetObject("extension.Font")));
			((System.Windows.Forms.Control)(this.extension)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("extension.ImeMode")));
			((System.Windows.Forms.Control)(this.extension)).Location = ((System.Drawing.Point)(resources.GetObject("extension.Location")));
			((System.Windows.Forms.TextBoxBase)(this.extension)).MaxLength = ((int)(resources.GetObject("extension.MaxLength")));
			((System.Windows.Forms.TextBoxBase)(this.extension)).Multiline = ((bool)(resources.GetObject("extension.Multiline")));
			((System.Windows.Forms.Control)(this.extension)).Name = "extension";
			this.extension.PasswordChar = ((char)(resources.GetObject("extension.PasswordChar")));
			((System.Windows.Forms.Control)(this.extension)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("extension.RightToLeft")));
			this.extension.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("extension.ScrollBars")));
			((System.Windows.Forms.Control)(this.extension)).Size = ((System.Drawing.Size)(resources.GetObject("extension.Size")));
			((System.Windows.Forms.Control)(this.extension)).TabIndex = ((int)(resources.GetObject("extension.TabIndex")));
			((System.Windows.Forms.Control)(this.extension)).Text = resources.GetString("extension.Text");
			this.extension.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("extension.TextAlign")));
			((System.Windows.Forms.Control)(this.extension)).Visible = ((bool)(resources.GetObject("extension.Visible")));
			((System.Windows.Forms.TextBoxBase)(this.extension)).WordWrap = ((bool)(resources.GetObject("extension.WordWrap")));
			this.extension.DoubleClick += new System.EventHandler(this.okButton_Click);
			// 
			// NewFileType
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
			this.ControlBox = false;
			this.Controls.Add(this.extension);
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.prompt);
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
			this.Name = "NewFileType";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.ResumeLayout(false);

		}
		#endregion

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// With empty text, DialogResult stays unset and a modal dialog stays open.
			if(this.extension.Text != null && this.extension.Text.Length > 0)
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		private void helpButton_Click(object sender, System.EventArgs e)
		{
			NetVetHelp.ShowHelp(this, "/EZPGeneric/default_scan_all.htm");
		}

		private void NewFileType_Activated(object sender, System.EventArgs e)
		{
			this.extension.Focus();
		}
	}
}
