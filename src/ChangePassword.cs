/*
 * A modal dialog for changing the password. The caller passes the stored coded password through
 * Password, where zero means none is set and the current-password field is disabled. On OK, a set
 * password must first match the coded form of the typed current one, and the new and confirm
 * fields must agree. Only then is the new password recorded and the dialog closed with OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VetGUI
{
  /// <summary>
  /// Summary description for ChangePassword.
  /// </summary>
  public class ChangePassword : System.Windows.Forms.Form
  {
    private System.Windows.Forms.Label currentPrompt;
    private System.Windows.Forms.TextBox currentPassword;
    private System.Windows.Forms.Label newPrompt;
    private System.Windows.Forms.TextBox newPassword;
    private System.Windows.Forms.Label confirmPrompt;
    private System.Windows.Forms.TextBox confirmPassword;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button helpButton;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// Coded current password; zero means no password is set, which skips the current-password
    /// check in okButton_Click.
    /// </summary>
    private double myPassword = 0;

    public ChangePassword()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    public double Password
    {
      set
      {
        myPassword = value;
        // This only disables the fields: a later nonzero value does not enable them again.
        if(myPassword == 0)
        {
          currentPassword.Enabled = false;
          currentPrompt.Enabled = false;
        }
      }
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
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ChangePassword));
      this.currentPrompt = new System.Windows.Forms.Label();
      this.currentPassword = new System.Windows.Forms.TextBox();
      this.newPrompt = new System.Windows.Forms.Label();
      this.newPassword = new System.Windows.Forms.TextBox();
      this.confirmPrompt = new System.Windows.Forms.Label();
      this.confirmPassword = new System.Windows.Forms.TextBox();
      this.okButton = new System.Windows.Forms.Button();
      this.cancelButton = new System.Windows.Forms.Button();
      this.helpButton = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // currentPrompt
      // 
      ((System.Windows.Forms.Control)(this.currentPrompt)).AccessibleDescription = resources.GetString("currentPrompt.AccessibleDescription");
      ((System.Windows.Forms.Control)(this.currentPrompt)).AccessibleName = resources.GetString("currentPrompt.AccessibleName");
      ((System.Windows.Forms.Control)(this.currentPrompt)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("currentPrompt.Anchor")));
      this.currentPrompt.AutoSize = ((bool)(resources.GetObject("currentPrompt.AutoSize")));
      ((System.Windows.Forms.Control)(this.currentPrompt)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("currentPrompt.Dock")));
      ((System.Windows.Forms.Control)(this.currentPrompt)).Enabled = ((bool)(resources.GetObject("currentPrompt.Enabled")));
      ((System.Windows.Forms.Control)(this.currentPrompt)).Font = ((System.Drawing.Font)(resources.GetObject("currentPrompt.Font")));
      this.currentPrompt.Image = ((System.Drawing.Image)(resources.GetObject("currentPrompt.Image")));
      this.currentPrompt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("currentPrompt.ImageAlign")));
      this.currentPrompt.ImageIndex = ((int)(resources.GetObject("currentPrompt.ImageIndex")));
      this.currentPrompt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("currentPrompt.ImeMode")));
      ((System.Windows.Forms.Control)(this.currentPrompt)).Location = ((System.Drawing.Point)(resources.GetObject("currentPrompt.Location")));
      ((System.Windows.Forms.Control)(this.currentPrompt)).Name = "currentPrompt";
      ((System.Windows.Forms.Control)(this.currentPrompt)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("currentPrompt.RightToLeft")));
      ((System.Windows.Forms.Control)(this.currentPrompt)).Size = ((System.Drawing.Size)(resources.GetObject("currentPrompt.Size")));
      ((System.Windows.Forms.Control)(this.currentPrompt)).TabIndex = ((int)(resources.GetObject("currentPrompt.TabIndex")));
      ((System.Windows.Forms.Control)(this.currentPrompt)).Text = resources.GetString("currentPrompt.Text");
      this.currentPrompt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("currentPrompt.TextAlign")));
      ((System.Windows.Forms.Control)(this.currentPrompt)).Visible = ((bool)(resources.GetObject("currentPrompt.Visible")));
      // 
      // currentPassword
      // 
      ((System.Windows.Forms.Control)(this.currentPassword)).AccessibleDescription = resources.GetString("currentPassword.AccessibleDescription");
      ((System.Windows.Forms.Control)(this.currentPassword)).AccessibleName = resources.GetString("currentPassword.AccessibleName");
      ((System.Windows.Forms.Control)(this.currentPassword)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("currentPassword.Anchor")));
      this.currentPassword.AutoSize = ((bool)(resources.GetObject("currentPassword.AutoSize")));
      ((System.Windows.Forms.Control)(this.currentPassword)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("currentPassword.BackgroundImage")));
      ((System.Windows.Forms.Control)(this.currentPassword)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("currentPassword.Dock")));
      ((System.Windows.Forms.Control)(this.currentPassword)).Enabled = ((bool)(resources.GetObject("currentPassword.Enabled")));
      ((System.Windows.Forms.Control)(this.currentPassword)).Font = ((System.Drawing.Font)(resources.GetObject("currentPassword.Font")));
      ((System.Windows.Forms.Control)(this.currentPassword)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("currentPassword.ImeMode")));
      ((System.Windows.Forms.Control)(this.currentPassword)).Location = ((System.Drawing.Point)(resources.GetObject("currentPassword.Location")));
      this.currentPassword.MaxLength = ((int)(resources.GetObject("currentPassword.MaxLength")));
      this.currentPassword.Multiline = ((bool)(resources.GetObject("currentPassword.Multiline")));
      ((System.Windows.Forms.Control)(this.currentPassword)).Name = "currentPassword";
      this.currentPassword.PasswordChar = ((char)(resources.GetObject("currentPassword.PasswordChar")));
      ((System.Windows.Forms.Control)(this.currentPassword)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("currentPassword.RightToLeft")));
      this.currentPassword.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("currentPassword.ScrollBars")));
      ((System.Windows.Forms.Control)(this.currentPassword)).Size = ((System.Drawing.Size)(resources.GetObject("currentPassword.Size")));
      ((System.Windows.Forms.Control)(this.currentPassword)).TabIndex = ((int)(resources.GetObject("currentPassword.TabIndex")));
      ((System.Windows.Forms.Control)(this.currentPassword)).Text = resources.GetString("currentPassword.Text");
      this.currentPassword.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("currentPassword.TextAlign")));
      ((System.Windows.Forms.Control)(this.currentPassword)).Visible = ((bool)(resources.GetObject("currentPassword.Visible")));
      this.currentPassword.WordWrap = ((bool)(resources.GetObject("currentPassword.WordWrap")));
      // 
      // newPrompt
      // 
      ((System.Windows.Forms.Control)(this.newPrompt)).AccessibleDescription = resources.GetString("newPrompt.AccessibleDescription");
      ((System.Windows.Forms.Control)(this.newPrompt)).AccessibleName = resources.GetString("newPrompt.AccessibleName");
      ((System.Windows.Forms.Control)(this.newPrompt)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("newPrompt.Anchor")));
      this.newPrompt.AutoSize = ((bool)(resources.GetObject("newPrompt.AutoSize")));
      ((System.Windows.Forms.Control)(this.newPrompt)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("newPrompt.Dock")));
      ((System.Windows.Forms.Control)(this.newPrompt)).Enabled = ((bool)(resources.GetObject("newPrompt.Enabled")));
      ((System.Windows.Forms.Control)(this.newPrompt)).Font = ((System.Drawing.Font)(resources.GetObject("newPrompt.Font")));
      this.newPrompt.Image = ((System.Drawing.Image)(resources.GetObject("newPrompt.Image")));
      this.newPrompt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("newPrompt.ImageAlign")));
      this.newPrompt.ImageIndex = ((int)(resources.GetObject("newPrompt.ImageIndex")));
      this.newPrompt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("newPrompt.ImeMode")));
      ((System.Windows.Forms.Control)(this.newPrompt)).Location = ((System.Drawing.Point)(resources.GetObject("newPrompt.Location")));
      ((System.Windows.Forms.Control)(this.newPrompt)).Name = "newPrompt";
      ((System.Windows.Forms.Control)(this.newPrompt)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("newPrompt.RightToLeft")));
      ((System.Windows.Forms.Control)(this.newPrompt)).Size = ((System.Drawing.Size)(resources.GetObject("newPrompt.Size")));
      ((System.Windows.Forms.Control)(this.newPrompt)).TabIndex = ((int)(resources.GetObject("newPrompt.TabIndex")));
      ((System.Windows.Forms.Control)(this.newPrompt)).Text = resources.GetString("newPrompt.Text");
      this.newPrompt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("newPrompt.TextAlign")));
      ((System.Windows.Forms.Control)(this.newPrompt)).Visible = ((bool)(resources.GetObject("newPrompt.Visible")));
      // 
      // newPassword
      // 
      ((System.Windows.Forms.Control)(this.newPassword)).AccessibleDescription = resources.GetString("newPassword.AccessibleDescription");
      ((System.Windows.Forms.Control)(this.newPassword)).AccessibleName = resources.GetString("newPassword.AccessibleName");
      ((System.Windows.Forms.Control)(this.newPassword)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("newPassword.Anchor")));
      this.newPassword.AutoSize = ((bool)(resources.GetObject("newPassword.AutoSize")));
      ((System.Windows.Forms.Control)(this.newPassword)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("newPassword.BackgroundImage")));
      ((System.Windows.Forms.Control)(this.newPassword)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("newPassword.Dock")));
      ((System.Windows.Forms.Control)(this.newPassword)).Enabled = ((bool)(resources.GetObject("newPassword.Enabled")));
      ((System.Windows.Forms.Control)(this.newPassword)).Font = ((System.Drawing.Font)(resources.GetObject("newPassword.Font")));
      ((System.Windows.Forms.Control)(this.newPassword)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("newPassword.ImeMode")));
      ((System.Windows.Forms.Control)(this.newPassword)).Location = ((System.Drawing.Point)(resources.GetObject("newPassword.Location")));
      this.newPassword.MaxLength = ((int)(resources.GetObject("newPassword.MaxLength")));
      this.newPassword.Multiline = ((bool)(resources.GetObject("newPassword.Multiline")));
      ((System.Windows.Forms.Control)(this.newPassword)).Name = "newPassword";
      this.newPassword.PasswordChar = ((char)(resources.GetObject("newPassword.PasswordChar")));
      ((System.Windows.Forms.Control)(this.newPassword)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("newPassword.RightToLeft")));
      this.newPassword.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("newPassword.ScrollBars")));
      ((System.Windows.Forms.Control)(this.newPassword)).Size = ((System.Drawing.Size)(resources.GetObject("newPassword.Size")));
      ((System.Windows.Forms.Control)(this.newPassword)).TabIndex = ((int)(resources.GetObject("newPassword.TabIndex")));
      ((System.Windows.Forms.Control)(this.newPassword)).Text = resources.GetString("newPassword.Text");
      this.newPassword.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("newPassword.TextAlign")));
      ((System.Windows.Forms.Control)(this.newPassword)).Visible = ((bool)(resources.GetObject("newPassword.Visible")));
      this.newPassword.WordWrap = ((bool)(resources.GetObject("newPassword.WordWrap")));
      // 
      // confirmPrompt
      // 
      ((System.Windows.Forms.Control)(this.confirmPrompt)).AccessibleDescription = resources.GetString("confirmPrompt.AccessibleDescription");
      ((System.Windows.Forms.Control)(this.confirmPrompt)).AccessibleName = resources.GetString("confirmPrompt.AccessibleName");
      ((System.Windows.Forms.Control)(this.confirmPrompt)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("confirmPrompt.Anchor")));
      this.confirmPrompt.AutoSize = ((bool)(resources.GetObject("confirmPrompt.AutoSize")));
      ((System.Windows.Forms.Control)(this.confirmPrompt)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("confirmPrompt.Dock")));
      ((System.Windows.Forms.Control)(this.confirmPrompt)).Enabled = ((bool)(resources.GetObject("confirmPrompt.Enabled")));
      ((System.Windows.Forms.Control)(this.confirmPrompt)).Font = ((System.Drawing.Font)(resources.GetObject("confirmPrompt.Font")));
      this.confirmPrompt.Image = ((System.Drawing.Image)(resources.GetObject("confirmPrompt.Image")));
      this.confirmPrompt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("confirmPrompt.ImageAlign")));
      this.confirmPrompt.ImageIndex = ((int)(resources.GetObject("confirmPrompt.ImageIndex")));
      this.confirmPrompt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("confirmPrompt.ImeMode")));
      ((System.Windows.Forms.Control)(this.confirmPrompt)).Location = ((System.Drawing.Point)(resources.GetObject("confirmPrompt.Location")));
      ((System.Windows.Forms.Control)(this.confirmPrompt)).Name = "confirmPrompt";
      ((System.Windows.Forms.Control)(this.confirmPrompt)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("confirmPrompt.RightToLeft")));
      ((System.Windows.Forms.Control)(this.confirmPrompt)).Size = ((System.Drawing.Size)(resources.GetObject("confirmPrompt.Size")));
      ((System.Windows.Forms.Control)(this.confirmPrompt)).TabIndex = ((int)(resources.GetObject("confirmPrompt.TabIndex")));
      ((System.Windows.Forms.Control)(this.confirmPrompt)).Text = resources.GetString("confirmPrompt.Text");
      this.confirmPrompt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("confirmPrompt.TextAlign")));
      ((System.Windows.Forms.Control)(this.confirmPrompt)).Visible = ((bool)(resources.GetObject("confirmPrompt.Visible")));
      // 
      // confirmPassword
      // 
      ((System.Windows.Forms.Control)(this.confirmPassword)).AccessibleDescription = resources.GetString("confirmPassword.AccessibleDescription");
      ((System.Windows.Forms.Control)(this.confirmPassword)).AccessibleName = resources.GetString("confirmPassword.AccessibleName");
      ((System.Windows.Forms.Control)(this.confirmPassword)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("confirmPassword.Anchor")));
      this.confirmPassword.AutoSize = ((bool)(resources.GetObject("confirmPassword.AutoSize")));
      ((System.Windows.Forms.Control)(this.confirmPassword)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("confirmPassword.BackgroundImage")));
      ((System.Windows.Forms.Control)(this.confirmPassword)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("confirmPassword.Dock")));
      ((System.Windows.Forms.Control)(this.confirmPassword)).Enabled = ((bool)(resources.GetObject("confirmPassword.Enabled")));
      ((System.Windows.Forms.Control)(this.confirmPassword)).Font = ((System.Drawing.Font)(resources.GetObject("confirmPassword.Font")));
      ((System.Windows.Forms.Control)(this.confirmPassword)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("confirmPassword.ImeMode")));
      ((System.Windows.Forms.Control)(this.confirmPassword)).Location = ((System.Drawing.Point)(resources.GetObject("confirmPassword.Location")));
      this.confirmPassword.MaxLength = ((int)(resources.GetObject("confirmPassword.MaxLength")));
      this.confirmPassword.Multiline = ((bool)(resources.GetObject("confirmPassword.Multiline")));
      ((System.Windows.Forms.Control)(this.confirmPassword)).Name = "confirmPassword";
      this.confirmPassword.PasswordChar = ((char)(resources.GetObject("confirmPassword.PasswordChar")));
      ((System.Windows.Forms.Control)(this.confirmPassword)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("confirmPassword.RightToLeft")));
      this.confirmPassword.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("confirmPassword.ScrollBars")));
      ((System.Windows.Forms.Control)(this.confirmPassword)).Size = ((System.Drawing.Size)(resources.GetObject("confirmPassword.Size")));
      ((System.Windows.Forms.Control)(this.confirmPassword)).TabIndex = ((int)(resources.GetObject("confirmPassword.TabIndex")));
      ((System.Windows.Forms.Control)(this.confirmPassword)).Text = resources.GetString("confirmPassword.Text");
      this.confirmPassword.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("confirmPassword.TextAlign")));
      ((System.Windows.Forms.Control)(this.confirmPassword)).Visible = ((bool)(resources.GetObject("confirmPassword.Visible")));
      this.confirmPassword.WordWrap = ((bool)(resources.GetObject("confirmPassword.WordWrap")));
      // 
      // okButton
      // 
      ((System.Windows.Forms.Control)(this.okButton)).AccessibleDescription = resources.GetString("okButton.AccessibleDescription");
      ((System.Windows.Forms.Control)(this.okButton)).AccessibleName = resources.GetString("okButton.AccessibleName");
      ((System.Windows.Forms.Control)(this.okButton)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("okButton.Anchor")));
      ((System.Windows.Forms.Control)(this.okButton)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("okButton.BackgroundImage")));
      ((System.Windows.Forms.Control)(this.okButton)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("okButton.Dock")));
      ((System.Windows.Forms.Control)(this.okButton)).Enabled = ((bool)(resources.GetObject("okButton.Enabled")));
      this.okButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("okButton.FlatStyle")));
      ((System.Windows.Forms.Control)(this.okButton)).Font = ((System.Drawing.Font)(resources.GetObject("okButton.Font")));
      this.okButton.Image = ((System.Drawing.Image)(resources.GetObject("okButton.Image")));
      this.okButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("okButton.ImageAlign")));
      this.okButton.ImageIndex = ((int)(resources.GetObject("okButton.ImageIndex")));
      this.okButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("okButton.ImeMode")));
      ((System.Windows.Forms.Control)(this.okButton)).Location = ((System.Drawing.Point)(resources.GetObject("okButton.Location")));
      ((System.Windows.Forms.Control)(this.okButton)).Name = "okButton";
      ((System.Windows.Forms.Control)(this.okButton)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("okButton.RightToLeft")));
      ((System.Windows.Forms.Control)(this.okButton)).Size = ((System.Drawing.Size)(resources.GetObject("okButton.Size")));
      ((System.Windows.Forms.Control)(this.okButton)).TabIndex = ((int)(resources.GetObject("okButton.TabIndex")));
      ((System.Windows.Forms.Control)(this.okButton)).Text = resources.GetString("okButton.Text");
      this.okButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("okButton.TextAlign")));
      ((System.Windows.Forms.Control)(this.okButton)).Visible = ((bool)(resources.GetObject("okButton.Visible")));
      ((System.Windows.Forms.Control)(this.okButton)).Click += new System.EventHandler(this.okButton_Click);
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
      this.cancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cancelButton.FlatStyle")));
      ((System.Windows.Forms.Control)(this.cancelButton)).Font = ((System.Drawing.Font)(resources.GetObject("cancelButton.Font")));
      this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("cancelButton.Image")));
      this.cancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cancelButton.ImageAlign")));
      this.cancelButton.ImageIndex = ((int)(resources.GetObject("cancelButton.ImageIndex")));
      this.cancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cancelButton.ImeMode")));
      ((System.Windows.Forms.Control)(this.cancelButton)).Location = ((System.Drawing.Point)(resources.GetObject("cancelButton.Location")));
      ((System.Windows.Forms.Control)(this.cancelButton)).Name = "cancelButton";
      ((System.Windows.Forms.Control)(this.cancelButton)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cancelButton.RightToLeft")));
      ((System.Windows.Forms.Control)(this.cancelButton)).Size = ((System.Drawing.Size)(resources.GetObject("cancelButton.Size")));
      ((System.Windows.Forms.Control)(this.cancelButton)).TabIndex = ((int)(resources.GetObject("cancelButton.TabIndex")));
      ((System.Windows.Forms.Control)(this.cancelButton)).Text = resources.GetString("cancelButton.Text");
      this.cancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cancelButton.TextAlign")));
      ((System.Windows.Forms.Control)(this.cancelButton)).Visible = ((bool)(resources.GetObject("cancelButton.Visible")));
      ((System.Windows.Forms.Control)(this.cancelButton)).Click += new System.EventHandler(this.cancelButton_Click);
      // 
      // helpButton
      // 
      ((System.Windows.Forms.Control)(this.helpButton)).AccessibleDescription = resources.GetString("helpButton.AccessibleDescription");
      ((System.Windows.Forms.Control)(this.helpButton)).AccessibleName = resources.GetString("helpButton.AccessibleName");
      ((System.Windows.Forms.Control)(this.helpButton)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("helpButton.Anchor")));
      ((System.Windows.Forms.Control)(this.helpButton)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("helpButton.BackgroundImage")));
      ((System.Windows.Forms.Control)(this.helpButton)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("helpButton.Dock")));
      ((System.Windows.Forms.Control)(this.helpButton)).Enabled = ((bool)(resources.GetObject("helpButton.Enabled")));
      this.helpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("helpButton.FlatStyle")));
      ((System.Windows.Forms.Control)(this.helpButton)).Font = ((System.Drawing.Font)(resources.GetObject("helpButton.Font")));
      this.helpButton.Image = ((System.Drawing.Image)(resources.GetObject("helpButton.Image")));
      this.helpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("helpButton.ImageAlign")));
      this.helpButton.ImageIndex = ((int)(resources.GetObject("helpButton.ImageIndex")));
      this.helpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("helpButton.ImeMode")));
      ((System.Windows.Forms.Control)(this.helpButton)).Location = ((System.Drawing.Point)(resources.GetObject("helpButton.Location")));
      ((System.Windows.Forms.Control)(this.helpButton)).Name = "helpButton";
      ((System.Windows.Forms.Control)(this.helpButton)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("helpButton.RightToLeft")));
      ((System.Windows.Forms.Control)(this.helpButton)).Size = ((System.Drawing.Size)(resources.GetObject("helpButton.Size")));
      ((System.Windows.Forms.Control)(this.helpButton)).TabIndex = ((int)(resources.GetObject("helpButton.TabIndex")));
      ((System.Windows.Forms.Control)(this.helpButton)).Text = resources.GetString("helpButton.Text");
      this.helpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("helpButton.TextAlign")));
      ((System.Windows.Forms.Control)(this.helpButton)).Visible = ((bool)(resources.GetObject("helpButton.Visible")));
      ((System.Windows.Forms.Control)(this.helpButton)).Click += new System.EventHandler(this.helpButton_Click);
      // 
      // ChangePassword
      // 
      this.AcceptButton = this.okButton;
      ((System.Windows.Forms.Control)(this)).AccessibleDescription = resources.GetString("$this.AccessibleDescription");
      ((System.Windows.Forms.Control)(this)).AccessibleName = resources.GetString("$this.AccessibleName");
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
      this.Controls.Add(this.confirmPassword);
      this.Controls.Add(this.newPassword);
      this.Controls.Add(this.currentPassword);
      this.Controls.Add(this.confirmPrompt);
      this.Controls.Add(this.newPrompt);
      this.Controls.Add(this.currentPrompt);
      ((System.Windows.Forms.Control)(this)).Enabled = ((bool)(resources.GetObject("$this.Enabled")));
      this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      ((System.Windows.Forms.Control)(this)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
      this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
      this.MaximizeBox = false;
      this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
      this.MinimizeBox = false;
      this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
      this.Name = "ChangePassword";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.ShowInTaskbar = false;
      this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
      this.Text = resources.GetString("$this.Text");
      this.ResumeLayout(false);

    }
    #endregion

    private void cancelButton_Click(object sender, System.EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void okButton_Click(object sender, System.EventArgs e)
    {
      if(myPassword != 0)
      {
        // The check compares coded values as doubles, not text. On a mismatch the field is cleared
        // and the method returns without setting DialogResult, so the dialog stays open.
        if( myPassword != VetGUI.Password.CodePassword(currentPassword.Text))
        {
          MessageBox.Show(this,
                           NetVetMessage.GetMessageText("IDS_PASSWORD_NOT_CURRENT"),
                           NetVetMessage.GetMessageText("IDS_PASSWORD_WRONG_TITLE"));
          currentPassword.Text = "";
          currentPassword.Focus();
          return;
        }
      }
      // With no current password this is the only check, so two empty entries pass and clear the
      // password.
      if( newPassword.Text != confirmPassword.Text)
      {
        MessageBox.Show(this,
          NetVetMessage.GetMessageText("IDS_PASSWORD_NOT_MATCH"),
          NetVetMessage.GetMessageText("IDS_PASSWORD_NOT_MATCH_TITLE"));
        confirmPassword.Focus();
        return;
      }
      VetGUI.Password.RecordPassword(newPassword.Text);
      VetConf.typeVet_Options sOptions = VetConf.getVetOptions();
      // An empty new password also turns off the options-password flag, both in the stored options
      // and through VO_WriteOptionsPassword.
      if(sOptions.Window.bOptionsPassword  && newPassword.Text.Length==0)
      {
        sOptions.Window.bOptionsPassword = false;
        VetConf.setVetOptions(sOptions);
        VetScan.VO_WriteOptionsPassword(false);
      }
      // Setting DialogResult closes the modal form and returns OK to the caller of ShowDialog.
      DialogResult = DialogResult.OK;
    }

    private void helpButton_Click(object sender, System.EventArgs e)
    {
      NetVetHelp.ShowHelp(this,"/EZPVet32/tool_change_password.htm");
    }

  }
}
