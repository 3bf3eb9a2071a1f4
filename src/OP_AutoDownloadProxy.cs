/*
 * Options pane for proxy, authentication and interactive-update settings. On Load it copies the
 * saved report options from VetConf into the controls. setEnablements then greys out the proxy
 * host and port fields unless the supplied-proxy radio is checked, and the credential fields
 * unless authentication is checked. verifyInteractive rejects authentication with a blank username
 * or password. hasChanges compares the controls with a freshly read copy of the saved options.
 * commitChanges reads those options, writes the control values in through modifyOptions, and
 * stores them back with setVetOptions.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VetGUI
{
public class OP_AutoDownloadProxy : VetGUI.OptionPane, IFocusedHelp
{
  private System.Windows.Forms.Button scheduleOptions;
  private System.Windows.Forms.GroupBox AdvancedGroup;
	private System.Windows.Forms.CheckBox interactiveUpdate;
	private System.Windows.Forms.GroupBox proxyServerAuthenticationGroup;
	private System.Windows.Forms.TextBox password;
	private System.Windows.Forms.Label passwordLabel;
	private System.Windows.Forms.Label usernamelabel;
	private System.Windows.Forms.CheckBox proxyServerRequiresAuthentication;
	private System.Windows.Forms.GroupBox proxyServer;
	private System.Windows.Forms.TextBox ftpPortNumber;
	private System.Windows.Forms.Label ftpPort;
	private System.Windows.Forms.Label httpPort;
	private System.Windows.Forms.TextBox ftpProxyServer;
	private System.Windows.Forms.TextBox httpProxyServer;
	private System.Windows.Forms.Label ftpProxy;
	private System.Windows.Forms.Label httpProxy;
	private System.Windows.Forms.RadioButton useFollowingProxyServers;
	private System.Windows.Forms.RadioButton choseProxyServerAutomatically;
	private System.Windows.Forms.TextBox username;
  private System.Windows.Forms.TextBox httpPortNumber;

  private System.ComponentModel.Container components = null;

  /// <summary>
  /// Created on the first click of the schedule button and reused after that; Dispose releases it
  /// only if it was ever created.
  /// </summary>
  ScheduleOptions scheduleOptionsDialog = null;
  private System.Windows.Forms.Panel panel1;

  /// <summary>
  /// Setting Handled to true for a key that IsNumeric rejects stops the text box from inserting
  /// that character.
  /// </summary>
  private void numeric_KeyPress ( object sender, System.Windows.Forms.KeyPressEventArgs e )
  {
    e.Handled = !IsNumeric(e.KeyChar);
  }

  public OP_AutoDownloadProxy()
  {
		// Must run before the handlers below, because it creates the port text boxes they attach
		// to.
		InitializeComponent();
    // Wire in keypress handlers for port number
    httpPortNumber.KeyPress += new KeyPressEventHandler(numeric_KeyPress);
    ftpPortNumber.KeyPress += new KeyPressEventHandler(numeric_KeyPress);
	}

  protected override void Dispose(bool disposing)
  {
    if ( disposing )
    {
      if (components != null) 
      {
        components.Dispose();
      }
      // The schedule dialog is not held in components, so it needs its own Dispose call here.
      if ( scheduleOptionsDialog != null )
        scheduleOptionsDialog.Dispose();
    }
    base.Dispose( disposing );
  }

  /// <summary>
  /// Lets the host show or hide the schedule button; its starting visibility comes from the
  /// resource file.
  /// </summary>
  public void showScheduleOptionsButton ( bool state )
  {
    scheduleOptions.Visible = state;
  }
  
  #region Windows Form Designer generated code
	/// <summary>
	/// This method is required for Windows Forms designer support.
	/// Do not change the method contents inside the source code editor. The Forms designer might
	/// not be able to load this method if it was changed manually.
	/// </summary>
	private void InitializeComponent()
	{
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OP_AutoDownloadProxy));
      this.scheduleOptions = new System.Windows.Forms.Button();
      this.AdvancedGroup = new System.Windows.Forms.GroupBox();
      this.interactiveUpdate = new System.Windows.Forms.CheckBox();
      this.proxyServerAuthenticationGroup = new System.Windows.Forms.GroupBox();
      this.password = new System.Windows.Forms.TextBox();
      this.passwordLabel = new System.Windows.Forms.Label();
      this.username = new System.Windows.Forms.TextBox();
      this.usernamelabel = new System.Windows.Forms.Label();
      this.proxyServerRequiresAuthentication = new System.Windows.Forms.CheckBox();
      this.proxyServer = new System.Windows.Forms.GroupBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.choseProxyServerAutomatically = new System.Windows.Forms.RadioButton();
      this.useFollowingProxyServers = new System.Windows.Forms.RadioButton();
      this.ftpPortNumber = new System.Windows.Forms.TextBox();
      this.httpPortNumber = new System.Windows.Forms.TextBox();
      this.ftpPort = new System.Windows.Forms.Label();
      this.httpPort = new System.Windows.Forms.Label();
      this.ftpProxyServer = new System.Windows.Forms.TextBox();
      this.httpProxyServer = new System.Windows.Forms.TextBox();
      this.ftpProxy = new System.Windows.Forms.Label();
      this.httpProxy = new System.Windows.Forms.Label();
      this.AdvancedGroup.SuspendLayout();
      this.proxyServerAuthenticationGroup.SuspendLayout();
      this.proxyServer.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // scheduleOptions
      // 
      this.scheduleOptions.AccessibleDescription = resources.GetString("scheduleOptions.AccessibleDescription");
      this.scheduleOptions.AccessibleName = resources.GetString("scheduleOptions.AccessibleName");
      this.scheduleOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scheduleOptions.Anchor")));
      this.scheduleOptions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scheduleOptions.BackgroundImage")));
      this.scheduleOptions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scheduleOptions.Dock")));
      this.scheduleOptions.Enabled = ((bool)(resources.GetObject("scheduleOptions.Enabled")));
      this.scheduleOptions.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("scheduleOptions.FlatStyle")));
      this.scheduleOptions.Font = ((System.Drawing.Font)(resources.GetObject("scheduleOptions.Font")));
      this.scheduleOptions.Image = ((System.Drawing.Image)(resources.GetObject("scheduleOptions.Image")));
      this.scheduleOptions.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scheduleOptions.ImageAlign")));
      this.scheduleOptions.ImageIndex = ((int)(resources.GetObject("scheduleOptions.ImageIndex")));
      this.scheduleOptions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scheduleOptions.ImeMode")));
      this.scheduleOptions.Location = ((System.Drawing.Point)(resources.GetObject("scheduleOptions.Location")));
      this.scheduleOptions.Name = "scheduleOptions";
      this.scheduleOptions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scheduleOptions.RightToLeft")));
      this.scheduleOptions.Size = ((System.Drawing.Size)(resources.GetObject("scheduleOptions.Size")));
      this.scheduleOptions.TabIndex = ((int)(resources.GetObject("scheduleOptions.TabIndex")));
      this.scheduleOptions.Text = resources.GetString("scheduleOptions.Text");
      this.scheduleOptions.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scheduleOptions.TextAlign")));
      this.scheduleOptions.Visible = ((bool)(resources.GetObject("scheduleOptions.Visible")));
      this.scheduleOptions.Click += new System.EventHandler(this.scheduleOptions_Click);
      // 
      // AdvancedGroup
      // 
      this.AdvancedGroup.AccessibleDescription = resources.GetString("AdvancedGroup.AccessibleDescription");
      this.AdvancedGroup.AccessibleName = resources.GetString("AdvancedGroup.AccessibleName");
      this.AdvancedGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("AdvancedGroup.Anchor")));
      this.AdvancedGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("AdvancedGroup.BackgroundImage")));
      this.AdvancedGroup.Controls.Add(this.interactiveUpdate);
      this.AdvancedGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("AdvancedGroup.Dock")));
      this.AdvancedGroup.Enabled = ((bool)(resources.GetObject("AdvancedGroup.Enabled")));
      this.AdvancedGroup.Font = ((System.Drawing.Font)(resources.GetObject("AdvancedGroup.Font")));
      this.AdvancedGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("AdvancedGroup.ImeMode")));
      this.AdvancedGroup.Location = ((System.Drawing.Point)(resources.GetObject("AdvancedGroup.Location")));
      this.AdvancedGroup.Name = "AdvancedGroup";
      this.AdvancedGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("AdvancedGroup.RightToLeft")));
      this.AdvancedGroup.Size = ((System.Drawing.Size)(resources.GetObject("AdvancedGroup.Size")));
      this.AdvancedGroup.TabIndex = ((int)(resources.GetObject("AdvancedGroup.TabIndex")));
      this.AdvancedGroup.TabStop = false;
      this.AdvancedGroup.Text = resources.GetString("AdvancedGroup.Text");
      this.AdvancedGroup.Visible = ((bool)(resources.GetObject("AdvancedGroup.Visible")));
      // 
      // interactiveUpdate
      // 
      this.interactiveUpdate.AccessibleDescription = resources.GetString("interactiveUpdate.AccessibleDescription");
      this.interactiveUpdate.AccessibleName = resources.GetString("interactiveUpdate.AccessibleName");
      this.interactiveUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("interactiveUpdate.Anchor")));
      this.interactiveUpdate.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("interactiveUpdate.Appearance")));
      this.interactiveUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("interactiveUpdate.BackgroundImage")));
      this.interactiveUpdate.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("interactiveUpdate.CheckAlign")));
      this.interactiveUpdate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("interactiveUpdate.Dock")));
      this.interactiveUpdate.Enabled = ((bool)(resources.GetObject("interactiveUpdate.Enabled")));
      this.interactiveUpdate.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("interactiveUpdate.FlatStyle")));
      this.interactiveUpdate.Font = ((System.Drawing.Font)(resources.GetObject("interactiveUpdate.Font")));
      this.interactiveUpdate.Image = ((System.Drawing.Image)(resources.GetObject("interactiveUpdate.Image")));
      this.interactiveUpdate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("interactiveUpdate.ImageAlign")));
      this.interactiveUpdate.ImageIndex = ((int)(resources.GetObject("interactiveUpdate.ImageIndex")));
      this.interactiveUpdate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("interactiveUpdate.ImeMode")));
      this.interactiveUpdate.Location = ((System.Drawing.Point)(resources.GetObject("interactiveUpdate.Location")));
      this.interactiveUpdate.Name = "interactiveUpdate";
      this.interactiveUpdate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("interactiveUpdate.RightToLeft")));
      this.interactiveUpdate.Size = ((System.Drawing.Size)(resources.GetObject("interactiveUpdate.Size")));
      this.interactiveUpdate.TabIndex = ((int)(resources.GetObject("interactiveUpdate.TabIndex")));
      this.interactiveUpdate.Text = resources.GetString("interactiveUpdate.Text");
      this.interactiveUpdate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("interactiveUpdate.TextAlign")));
      this.interactiveUpdate.Visible = ((bool)(resources.GetObject("interactiveUpdate.Visible")));
      // 
      // proxyServerAuthenticationGroup
      // 
      this.proxyServerAuthenticationGroup.AccessibleDescription = resources.GetString("proxyServerAuthenticationGroup.AccessibleDescription");
      this.proxyServerAuthenticationGroup.AccessibleName = resources.GetString("proxyServerAuthenticationGroup.AccessibleName");
      this.proxyServerAuthenticationGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("proxyServerAuthenticationGroup.Anchor")));
      this.proxyServerAuthenticationGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("proxyServerAuthenticationGroup.BackgroundImage")));
      this.proxyServerAuthenticationGroup.Controls.Add(this.password);
      this.proxyServerAuthenticationGroup.Controls.Add(this.passwordLabel);
      this.proxyServerAuthenticationGroup.Controls.Add(this.username);
      this.proxyServerAuthenticationGroup.Controls.Add(this.usernamelabel);
      this.proxyServerAuthenticationGroup.Controls.Add(this.proxyServerRequiresAuthentication);
      this.proxyServerAuthenticationGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("proxyServerAuthenticationGroup.Dock")));
      this.proxyServerAuthenticationGroup.Enabled = ((bool)(resources.GetObject("proxyServerAuthenticationGroup.Enabled")));
      this.proxyServerAuthenticationGroup.Font = ((System.Drawing.Font)(resources.GetObject("proxyServerAuthenticationGroup.Font")));
      this.proxyServerAuthenticationGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("proxyServerAuthenticationGroup.ImeMode")));
      this.proxyServerAuthenticationGroup.Location = ((System.Drawing.Point)(resources.GetObject("proxyServerAuthenticationGroup.Location")));
      this.proxyServerAuthenticationGroup.Name = "proxyServerAuthenticationGroup";
      this.proxyServerAuthenticationGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("proxyServerAuthenticationGroup.RightToLeft")));
      this.proxyServerAuthenticationGroup.Size = ((System.Drawing.Size)(resources.GetObject("proxyServerAuthenticationGroup.Size")));
      this.proxyServerAuthenticationGroup.TabIndex = ((int)(resources.GetObject("proxyServerAuthenticationGroup.TabIndex")));
      this.proxyServerAuthenticationGroup.TabStop = false;
      this.proxyServerAuthenticationGroup.Text = resources.GetString("proxyServerAuthenticationGroup.Text");
      this.proxyServerAuthenticationGroup.Visible = ((bool)(resources.GetObject("proxyServerAuthenticationGroup.Visible")));
      // 
      // password
      // 
      this.password.AccessibleDescription = resources.GetString("password.AccessibleDescription");
      this.password.AccessibleName = resources.GetString("password.AccessibleName");
      this.password.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("password.Anchor")));
      this.password.AutoSize = ((bool)(resources.GetObject("password.AutoSize")));
      this.password.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("password.BackgroundImage")));
      this.password.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("password.Dock")));
      this.password.Enabled = ((bool)(resources.GetObject("password.Enabled")));
      this.password.Font = ((System.Drawing.Font)(resources.GetObject("password.Font")));
      this.password.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("password.ImeMode")));
      this.password.Location = ((System.Drawing.Point)(resources.GetObject("password.Location")));
      this.password.MaxLength = ((int)(resources.GetObject("password.MaxLength")));
      this.password.Multiline = ((bool)(resources.GetObject("password.Multiline")));
      this.password.Name = "password";
      this.password.PasswordChar = ((char)(resources.GetObject("password.PasswordChar")));
      this.password.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("password.RightToLeft")));
      this.password.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("password.ScrollBars")));
      this.password.Size = ((System.Drawing.Size)(resources.GetObject("password.Size")));
      this.password.TabIndex = ((int)(resources.GetObject("password.TabIndex")));
      this.password.Text = resources.GetString("password.Text");
      this.password.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("password.TextAlign")));
      this.password.Visible = ((bool)(resources.GetObject("password.Visible")));
      this.password.WordWrap = ((bool)(resources.GetObject("password.WordWrap")));
      // 
      // passwordLabel
      // 
      this.passwordLabel.AccessibleDescription = resources.GetString("passwordLabel.AccessibleDescription");
      this.passwordLabel.AccessibleName = resources.GetString("passwordLabel.AccessibleName");
      this.passwordLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("passwordLabel.Anchor")));
      this.passwordLabel.AutoSize = ((bool)(resources.GetObject("passwordLabel.AutoSize")));
      this.passwordLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("passwordLabel.Dock")));
      this.passwordLabel.Enabled = ((bool)(resources.GetObject("passwordLabel.Enabled")));
      this.passwordLabel.Font = ((System.Drawing.Font)(resources.GetObject("passwordLabel.Font")));
      this.passwordLabel.Image = ((System.Drawing.Image)(resources.GetObject("passwordLabel.Image")));
      this.passwordLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("passwordLabel.ImageAlign")));
      this.passwordLabel.ImageIndex = ((int)(resources.GetObject("passwordLabel.ImageIndex")));
      this.passwordLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("passwordLabel.ImeMode")));
      this.passwordLabel.Location = ((System.Drawing.Point)(resources.GetObject("passwordLabel.Location")));
      this.passwordLabel.Name = "passwordLabel";
      this.passwordLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("passwordLabel.RightToLeft")));
      this.passwordLabel.Size = ((System.Drawing.Size)(resources.GetObject("passwordLabel.Size")));
      this.passwordLabel.TabIndex = ((int)(resources.GetObject("passwordLabel.TabIndex")));
      this.passwordLabel.Text = resources.GetString("passwordLabel.Text");
      this.passwordLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("passwordLabel.TextAlign")));
      this.passwordLabel.Visible = ((bool)(resources.GetObject("passwordLabel.Visible")));
      // 
      // username
      // 
      this.username.AccessibleDescription = resources.GetString("username.AccessibleDescription");
      this.username.AccessibleName = resources.GetString("username.AccessibleName");
      this.username.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("username.Anchor")));
      this.username.AutoSize = ((bool)(resources.GetObject("username.AutoSize")));
      this.username.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("username.BackgroundImage")));
      this.username.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("username.Dock")));
      this.username.Enabled = ((bool)(resources.GetObject("username.Enabled")));
      this.username.Font = ((System.Drawing.Font)(resources.GetObject("username.Font")));
      this.username.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("username.ImeMode")));
      this.username.Location = ((System.Drawing.Point)(resources.GetObject("username.Location")));
      this.username.MaxLength = ((int)(resources.GetObject("username.MaxLength")));
      this.username.Multiline = ((bool)(resources.GetObject("username.Multiline")));
      this.username.Name = "username";
      this.username.PasswordChar = ((char)(resources.GetObject("username.PasswordChar")));
      this.username.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("username.RightToLeft")));
      this.username.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("username.ScrollBars")));
      this.username.Size = ((System.Drawing.Size)(resources.GetObject("username.Size")));
      this.username.TabIndex = ((int)(resources.GetObject("username.TabIndex")));
      this.username.Text = resources.GetString("username.Text");
      this.username.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("username.TextAlign")));
      this.username.Visible = ((bool)(resources.GetObject("username.Visible")));
      this.username.WordWrap = ((bool)(resources.GetObject("username.WordWrap")));
      // 
      // usernamelabel
      // 
      this.usernamelabel.AccessibleDescription = resources.GetString("usernamelabel.AccessibleDescription");
      this.usernamelabel.AccessibleName = resources.GetString("usernamelabel.AccessibleName");
      this.usernamelabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("usernamelabel.Anchor")));
      this.usernamelabel.AutoSize = ((bool)(resources.GetObject("usernamelabel.AutoSize")));
      this.usernamelabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("usernamelabel.Dock")));
      this.usernamelabel.Enabled = ((bool)(resources.GetObject("usernamelabel.Enabled")));
      this.usernamelabel.Font = ((System.Drawing.Font)(resources.GetObject("usernamelabel.Font")));
      this.usernamelabel.Image = ((System.Drawing.Image)(resources.GetObject("usernamelabel.Image")));
      this.usernamelabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("usernamelabel.ImageAlign")));
      this.usernamelabel.ImageIndex = ((int)(resources.GetObject("usernamelabel.ImageIndex")));
      this.usernamelabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("usernamelabel.ImeMode")));
      this.usernamelabel.Location = ((System.Drawing.Point)(resources.GetObject("usernamelabel.Location")));
      this.usernamelabel.Name = "usernamelabel";
      this.usernamelabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("usernamelabel.RightToLeft")));
      this.usernamelabel.Size = ((System.Drawing.Size)(resources.GetObject("usernamelabel.Size")));
      this.usernamelabel.TabIndex = ((int)(resources.GetObject("usernamelabel.TabIndex")));
      this.usernamelabel.Text = resources.GetString("usernamelabel.Text");
      this.usernamelabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("usernamelabel.TextAlign")));
      this.usernamelabel.Visible = ((bool)(resources.GetObject("usernamelabel.Visible")));
      // 
      // proxyServerRequiresAuthentication
      // 
      this.proxyServerRequiresAuthentication.AccessibleDescription = resources.GetString("proxyServerRequiresAuthentication.AccessibleDescription");
      this.proxyServerRequiresAuthentication.AccessibleName = resources.GetString("proxyServerRequiresAuthentication.AccessibleName");
      this.proxyServerRequiresAuthentication.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("proxyServerRequiresAuthentication.Anchor")));
      this.proxyServerRequiresAuthentication.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("proxyServerRequiresAuthentication.Appearance")));
      this.proxyServerRequiresAuthentication.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("proxyServerRequiresAuthentication.BackgroundImage")));
      this.proxyServerRequiresAuthentication.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("proxyServerRequiresAuthentication.CheckAlign")));
      this.proxyServerRequiresAuthentication.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("proxyServerRequiresAuthentication.Dock")));
      this.proxyServerRequiresAuthentication.Enabled = ((bool)(resources.GetObject("proxyServerRequiresAuthentication.Enabled")));
      this.proxyServerRequiresAuthentication.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("proxyServerRequiresAuthentication.FlatStyle")));
      this.proxyServerRequiresAuthentication.Font = ((System.Drawing.Font)(resources.GetObject("proxyServerRequiresAuthentication.Font")));
      this.proxyServerRequiresAuthentication.Image = ((System.Drawing.Image)(resources.GetObject("proxyServerRequiresAuthentication.Image")));
      this.proxyServerRequiresAuthentication.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("proxyServerRequiresAuthentication.ImageAlign")));
      this.proxyServerRequiresAuthentication.ImageIndex = ((int)(resources.GetObject("proxyServerRequiresAuthentication.ImageIndex")));
      this.proxyServerRequiresAuthentication.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("proxyServerRequiresAuthentication.ImeMode")));
      this.proxyServerRequiresAuthentication.Location = ((System.Drawing.Point)(resources.GetObject("proxyServerRequiresAuthentication.Location")));
      this.proxyServerRequiresAuthentication.Name = "proxyServerRequiresAuthentication";
      this.proxyServerRequiresAuthentication.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("proxyServerRequiresAuthentication.RightToLeft")));
      this.proxyServerRequiresAuthentication.Size = ((System.Drawing.Size)(resources.GetObject("proxyServerRequiresAuthentication.Size")));
      this.proxyServerRequiresAuthentication.TabIndex = ((int)(resources.GetObject("proxyServerRequiresAuthentication.TabIndex")));
      this.proxyServerRequiresAuthentication.Text = resources.GetString("proxyServerRequiresAuthentication.Text");
      this.proxyServerRequiresAuthentication.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("proxyServerRequiresAuthentication.TextAlign")));
      this.proxyServerRequiresAuthentication.Visible = ((bool)(resources.GetObject("proxyServerRequiresAuthentication.Visible")));
      this.proxyServerRequiresAuthentication.CheckedChanged += new System.EventHandler(this.proxyServerRequiresAuthentication_CheckedChanged);
      // 
      // proxyServer
      // 
      this.proxyServer.AccessibleDescription = resources.GetString("proxyServer.AccessibleDescription");
      this.proxyServer.AccessibleName = resources.GetString("proxyServer.AccessibleName");
      this.proxyServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("proxyServer.Anchor")));
      this.proxyServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("proxyServer.BackgroundImage")));
      this.proxyServer.Controls.Add(this.panel1);
      this.proxyServer.Controls.Add(this.ftpPortNumber);
      this.proxyServer.Controls.Add(this.httpPortNumber);
      this.proxyServer.Controls.Add(this.ftpPort);
      this.proxyServer.Controls.Add(this.httpPort);
      this.proxyServer.Controls.Add(this.ftpProxyServer);
      this.proxyServer.Controls.Add(this.httpProxyServer);
      this.proxyServer.Controls.Add(this.ftpProxy);
      this.proxyServer.Controls.Add(this.httpProxy);
      this.proxyServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("proxyServer.Dock")));
      this.proxyServer.Enabled = ((bool)(resources.GetObject("proxyServer.Enabled")));
      this.proxyServer.Font = ((System.Drawing.Font)(resources.GetObject("proxyServer.Font")));
      this.proxyServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("proxyServer.ImeMode")));
      this.proxyServer.Location = ((System.Drawing.Point)(resources.GetObject("proxyServer.Location")));
      this.proxyServer.Name = "proxyServer";
      this.proxyServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("proxyServer.RightToLeft")));
      this.proxyServer.Size = ((System.Drawing.Size)(resources.GetObject("proxyServer.Size")));
      this.proxyServer.TabIndex = ((int)(resources.GetObject("proxyServer.TabIndex")));
      this.proxyServer.TabStop = false;
      this.proxyServer.Text = resources.GetString("proxyServer.Text");
      this.proxyServer.Visible = ((bool)(resources.GetObject("proxyServer.Visible")));
      // 
      // panel1
      // 
      this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
      this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
      this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
      this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
      this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
      this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
      this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
      this.panel1.Controls.Add(this.choseProxyServerAutomatically);
      this.panel1.Controls.Add(this.useFollowingProxyServers);
      this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
      this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
      this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
      this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
      this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
      this.panel1.Name = "panel1";
      this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
      this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
      this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
      this.panel1.Text = resources.GetString("panel1.Text");
      this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
      // 
      // choseProxyServerAutomatically
      // 
      this.choseProxyServerAutomatically.AccessibleDescription = resources.GetString("choseProxyServerAutomatically.AccessibleDescription");
      this.choseProxyServerAutomatically.AccessibleName = resources.GetString("choseProxyServerAutomatically.AccessibleName");
      this.choseProxyServerAutomatically.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("choseProxyServerAutomatically.Anchor")));
      this.choseProxyServerAutomatically.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("choseProxyServerAutomatically.Appearance")));
      this.choseProxyServerAutomatically.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("choseProxyServerAutomatically.BackgroundImage")));
      this.choseProxyServerAutomatically.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("choseProxyServerAutomatically.CheckAlign")));
      this.choseProxyServerAutomatically.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("choseProxyServerAutomatically.Dock")));
      this.choseProxyServerAutomatically.Enabled = ((bool)(resources.GetObject("choseProxyServerAutomatically.Enabled")));
      this.choseProxyServerAutomatically.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("choseProxyServerAutomatically.FlatStyle")));
      this.choseProxyServerAutomatically.Font = ((System.Drawing.Font)(resources.GetObject("choseProxyServerAutomatically.Font")));
      this.choseProxyServerAutomatically.Image = ((System.Drawing.Image)(resources.GetObject("choseProxyServerAutomatically.Image")));
      this.choseProxyServerAutomatically.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("choseProxyServerAutomatically.ImageAlign")));
      this.choseProxyServerAutomatically.ImageIndex = ((int)(resources.GetObject("choseProxyServerAutomatically.ImageIndex")));
      this.choseProxyServerAutomatically.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("choseProxyServerAutomatically.ImeMode")));
      this.choseProxyServerAutomatically.Location = ((System.Drawing.Point)(resources.GetObject("choseProxyServerAutomatically.Location")));
      this.choseProxyServerAutomatically.Name = "choseProxyServerAutomatically";
      this.choseProxyServerAutomatically.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("choseProxyServerAutomatically.RightToLeft")));
      this.choseProxyServerAutomatically.Size = ((System.Drawing.Size)(resources.GetObject("choseProxyServerAutomatically.Size")));
      this.choseProxyServerAutomatically.TabIndex = ((int)(resources.GetObject("choseProxyServerAutomatically.TabIndex")));
      this.choseProxyServerAutomatically.Text = resources.GetString("choseProxyServerAutomatically.Text");
      this.choseProxyServerAutomatically.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("choseProxyServerAutomatically.TextAlign")));
      this.choseProxyServerAutomatically.Visible = ((bool)(resources.GetObject("choseProxyServerAutomatically.Visible")));
      this.choseProxyServerAutomatically.CheckedChanged += new System.EventHandler(this.choseProxyServerAutomatically_CheckedChanged);
      // 
      // useFollowingProxyServers
      // 
      this.useFollowingProxyServers.AccessibleDescription = resources.GetString("useFollowingProxyServers.AccessibleDescription");
      this.useFollowingProxyServers.AccessibleName = resources.GetString("useFollowingProxyServers.AccessibleName");
      this.useFollowingProxyServers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("useFollowingProxyServers.Anchor")));
      this.useFollowingProxyServers.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("useFollowingProxyServers.Appearance")));
      this.useFollowingProxyServers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("useFollowingProxyServers.BackgroundImage")));
      this.useFollowingProxyServers.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("useFollowingProxyServers.CheckAlign")));
      this.useFollowingProxyServers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("useFollowingProxyServers.Dock")));
      this.useFollowingProxyServers.Enabled = ((bool)(resources.GetObject("useFollowingProxyServers.Enabled")));
      this.useFollowingProxyServers.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("useFollowingProxyServers.FlatStyle")));
      this.useFollowingProxyServers.Font = ((System.Drawing.Font)(resources.GetObject("useFollowingProxyServers.Font")));
      this.useFollowingProxyServers.Image = ((System.Drawing.Image)(resources.GetObject("useFollowingProxyServers.Image")));
      this.useFollowingProxyServers.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("useFollowingProxyServers.ImageAlign")));
      this.useFollowingProxyServers.ImageIndex = ((int)(resources.GetObject("useFollowingProxyServers.ImageIndex")));
      this.useFollowingProxyServers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("useFollowingProxyServers.ImeMode")));
      this.useFollowingProxyServers.Location = ((System.Drawing.Point)(resources.GetObject("useFollowingProxyServers.Location")));
      this.useFollowingProxyServers.Name = "useFollowingProxyServers";
      this.useFollowingProxyServers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("useFollowingProxyServers.RightToLeft")));
      this.useFollowingProxyServers.Size = ((System.Drawing.Size)(resources.GetObject("useFollowingProxyServers.Size")));
      this.useFollowingProxyServers.TabIndex = ((int)(resources.GetObject("useFollowingProxyServers.TabIndex")));
      this.useFollowingProxyServers.Text = resources.GetString("useFollowingProxyServers.Text");
      this.useFollowingProxyServers.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("useFollowingProxyServers.TextAlign")));
      this.useFollowingProxyServers.Visible = ((bool)(resources.GetObject("useFollowingProxyServers.Visible")));
      // 
      // ftpPortNumber
      // 
      this.ftpPortNumber.AccessibleDescription = resources.GetString("ftpPortNumber.AccessibleDescription");
      this.ftpPortNumber.AccessibleName = resources.GetString("ftpPortNumber.AccessibleName");
      this.ftpPortNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ftpPortNumber.Anchor")));
      this.ftpPortNumber.AutoSize = ((bool)(resources.GetObject("ftpPortNumber.AutoSize")));
      this.ftpPortNumber.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ftpPortNumber.BackgroundImage")));
      this.ftpPortNumber.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ftpPortNumber.Dock")));
      this.ftpPortNumber.Enabled = ((bool)(resources.GetObject("ftpPortNumber.Enabled")));
      this.ftpPortNumber.Font = ((System.Drawing.Font)(resources.GetObject("ftpPortNumber.Font")));
      this.ftpPortNumber.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ftpPortNumber.ImeMode")));
      this.ftpPortNumber.Location = ((System.Drawing.Point)(resources.GetObject("ftpPortNumber.Location")));
      this.ftpPortNumber.MaxLength = ((int)(resources.GetObject("ftpPortNumber.MaxLength")));
      this.ftpPortNumber.Multiline = ((bool)(resources.GetObject("ftpPortNumber.Multiline")));
      this.ftpPortNumber.Name = "ftpPortNumber";
      this.ftpPortNumber.PasswordChar = ((char)(resources.GetObject("ftpPortNumber.PasswordChar")));
      this.ftpPortNumber.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ftpPortNumber.RightToLeft")));
      this.ftpPortNumber.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ftpPortNumber.ScrollBars")));
      this.ftpPortNumber.Size = ((System.Drawing.Size)(resources.GetObject("ftpPortNumber.Size")));
      this.ftpPortNumber.TabIndex = ((int)(resources.GetObject("ftpPortNumber.TabIndex")));
      this.ftpPortNumber.Text = resources.GetString("ftpPortNumber.Text");
      this.ftpPortNumber.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ftpPortNumber.TextAlign")));
      this.ftpPortNumber.Visible = ((bool)(resources.GetObject("ftpPortNumber.Visible")));
      this.ftpPortNumber.WordWrap = ((bool)(resources.GetObject("ftpPortNumber.WordWrap")));
      // 
      // httpPortNumber
      // 
      this.httpPortNumber.AccessibleDescription = resources.GetString("httpPortNumber.AccessibleDescription");
      this.httpPortNumber.AccessibleName = resources.GetString("httpPortNumber.AccessibleName");
      this.httpPortNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("httpPortNumber.Anchor")));
      this.httpPortNumber.AutoSize = ((bool)(resources.GetObject("httpPortNumber.AutoSize")));
      this.httpPortNumber.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("httpPortNumber.BackgroundImage")));
      this.httpPortNumber.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("httpPortNumber.Dock")));
      this.httpPortNumber.Enabled = ((bool)(resources.GetObject("httpPortNumber.Enabled")));
      this.httpPortNumber.Font = ((System.Drawing.Font)(resources.GetObject("httpPortNumber.Font")));
      this.httpPortNumber.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("httpPortNumber.ImeMode")));
      this.httpPortNumber.Location = ((System.Drawing.Point)(resources.GetObject("httpPortNumber.Location")));
      this.httpPortNumber.MaxLength = ((int)(resources.GetObject("httpPortNumber.MaxLength")));
      this.httpPortNumber.Multiline = ((bool)(resources.GetObject("httpPortNumber.Multiline")));
      this.httpPortNumber.Name = "httpPortNumber";
      this.httpPortNumber.PasswordChar = ((char)(resources.GetObject("httpPortNumber.PasswordChar")));
      this.httpPortNumber.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("httpPortNumber.RightToLeft")));
      this.httpPortNumber.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("httpPortNumber.ScrollBars")));
      this.httpPortNumber.Size = ((System.Drawing.Size)(resources.GetObject("httpPortNumber.Size")));
      this.httpPortNumber.TabIndex = ((int)(resources.GetObject("httpPortNumber.TabIndex")));
      this.httpPortNumber.Text = resources.GetString("httpPortNumber.Text");
      this.httpPortNumber.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("httpPortNumber.TextAlign")));
      this.httpPortNumber.Visible = ((bool)(resources.GetObject("httpPortNumber.Visible")));
      this.httpPortNumber.WordWrap = ((bool)(resources.GetObject("httpPortNumber.WordWrap")));
      // 
      // ftpPort
      // 
      this.ftpPort.AccessibleDescription = resources.GetString("ftpPort.AccessibleDescription");
      this.ftpPort.AccessibleName = resources.GetString("ftpPort.AccessibleName");
      this.ftpPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ftpPort.Anchor")));
      this.ftpPort.AutoSize = ((bool)(resources.GetObject("ftpPort.AutoSize")));
      this.ftpPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ftpPort.Dock")));
      this.ftpPort.Enabled = ((bool)(resources.GetObject("ftpPort.Enabled")));
      this.ftpPort.Font = ((System.Drawing.Font)(resources.GetObject("ftpPort.Font")));
      this.ftpPort.Image = ((System.Drawing.Image)(resources.GetObject("ftpPort.Image")));
      this.ftpPort.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ftpPort.ImageAlign")));
      this.ftpPort.ImageIndex = ((int)(resources.GetObject("ftpPort.ImageIndex")));
      this.ftpPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ftpPort.ImeMode")));
      this.ftpPort.Location = ((System.Drawing.Point)(resources.GetObject("ftpPort.Location")));
      this.ftpPort.Name = "ftpPort";
      this.ftpPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ftpPort.RightToLeft")));
      this.ftpPort.Size = ((System.Drawing.Size)(resources.GetObject("ftpPort.Size")));
      this.ftpPort.TabIndex = ((int)(resources.GetObject("ftpPort.TabIndex")));
      this.ftpPort.Text = resources.GetString("ftpPort.Text");
      this.ftpPort.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ftpPort.TextAlign")));
      this.ftpPort.Visible = ((bool)(resources.GetObject("ftpPort.Visible")));
      // 
      // httpPort
      // 
      this.httpPort.AccessibleDescription = resources.GetString("httpPort.AccessibleDescription");
      this.httpPort.AccessibleName = resources.GetString("httpPort.AccessibleName");
      this.httpPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("httpPort.Anchor")));
      this.httpPort.AutoSize = ((bool)(resources.GetObject("httpPort.AutoSize")));
      this.httpPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("httpPort.Dock")));
      this.httpPort.Enabled = ((bool)(resources.GetObject("httpPort.Enabled")));
      this.httpPort.Font = ((System.Drawing.Font)(resources.GetObject("httpPort.Font")));
      this.httpPort.Image = ((System.Drawing.Image)(resources.GetObject("httpPort.Image")));
      this.httpPort.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("httpPort.ImageAlign")));
      this.httpPort.ImageIndex = ((int)(resources.GetObject("httpPort.ImageIndex")));
      this.httpPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("httpPort.ImeMode")));
      this.httpPort.Location = ((System.Drawing.Point)(resources.GetObject("httpPort.Location")));
      this.httpPort.Name = "httpPort";
      this.httpPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("httpPort.RightToLeft")));
      this.httpPort.Size = ((System.Drawing.Size)(resources.GetObject("httpPort.Size")));
      this.httpPort.TabIndex = ((int)(resources.GetObject("httpPort.TabIndex")));
      this.httpPort.Text = resources.GetString("httpPort.Text");
      this.httpPort.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("httpPort.TextAlign")));
      this.httpPort.Visible = ((bool)(resources.GetObject("httpPort.Visible")));
      // 
      // ftpProxyServer
      // 
      this.ftpProxyServer.AccessibleDescription = resources.GetString("ftpProxyServer.AccessibleDescription");
      this.ftpProxyServer.AccessibleName = resources.GetString("ftpProxyServer.AccessibleName");
      this.ftpProxyServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ftpProxyServer.Anchor")));
      this.ftpProxyServer.AutoSize = ((bool)(resources.GetObject("ftpProxyServer.AutoSize")));
      this.ftpProxyServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ftpProxyServer.BackgroundImage")));
      this.ftpProxyServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ftpProxyServer.Dock")));
      this.ftpProxyServer.Enabled = ((bool)(resources.GetObject("ftpProxyServer.Enabled")));
      this.ftpProxyServer.Font = ((System.Drawing.Font)(resources.GetObject("ftpProxyServer.Font")));
      this.ftpProxyServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ftpProxyServer.ImeMode")));
      this.ftpProxyServer.Location = ((System.Drawing.Point)(resources.GetObject("ftpProxyServer.Location")));
      this.ftpProxyServer.MaxLength = ((int)(resources.GetObject("ftpProxyServer.MaxLength")));
      this.ftpProxyServer.Multiline = ((bool)(resources.GetObject("ftpProxyServer.Multiline")));
      this.ftpProxyServer.Name = "ftpProxyServer";
      this.ftpProxyServer.PasswordChar = ((char)(resources.GetObject("ftpProxyServer.PasswordChar")));
      this.ftpProxyServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ftpProxyServer.RightToLeft")));
      this.ftpProxyServer.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("ftpProxyServer.ScrollBars")));
      this.ftpProxyServer.Size = ((System.Drawing.Size)(resources.GetObject("ftpProxyServer.Size")));
      this.ftpProxyServer.TabIndex = ((int)(resources.GetObject("ftpProxyServer.TabIndex")));
      this.ftpProxyServer.Text = resources.GetString("ftpProxyServer.Text");
      this.ftpProxyServer.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ftpProxyServer.TextAlign")));
      this.ftpProxyServer.Visible = ((bool)(resources.GetObject("ftpProxyServer.Visible")));
      this.ftpProxyServer.WordWrap = ((bool)(resources.GetObject("ftpProxyServer.WordWrap")));
      // 
      // httpProxyServer
      // 
      this.httpProxyServer.AccessibleDescription = resources.GetString("httpProxyServer.AccessibleDescription");
      this.httpProxyServer.AccessibleName = resources.GetString("httpProxyServer.AccessibleName");
      this.httpProxyServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("httpProxyServer.Anchor")));
      this.httpProxyServer.AutoSize = ((bool)(resources.GetObject("httpProxyServer.AutoSize")));
      this.httpProxyServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("httpProxyServer.BackgroundImage")));
      this.httpProxyServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("httpProxyServer.Dock")));
      this.httpProxyServer.Enabled = ((bool)(resources.GetObject("httpProxyServer.Enabled")));
      this.httpProxyServer.Font = ((System.Drawing.Font)(resources.GetObject("httpProxyServer.Font")));
      this.httpProxyServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("httpProxyServer.ImeMode")));
      this.httpProxyServer.Location = ((System.Drawing.Point)(resources.GetObject("httpProxyServer.Location")));
      this.httpProxyServer.MaxLength = ((int)(resources.GetObject("httpProxyServer.MaxLength")));
      this.httpProxyServer.Multiline = ((bool)(resources.GetObject("httpProxyServer.Multiline")));
      this.httpProxyServer.Name = "httpProxyServer";
      this.httpProxyServer.PasswordChar = ((char)(resources.GetObject("httpProxyServer.PasswordChar")));
      this.httpProxyServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("httpProxyServer.RightToLeft")));
      this.httpProxyServer.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("httpProxyServer.ScrollBars")));
      this.httpProxyServer.Size = ((System.Drawing.Size)(resources.GetObject("httpProxyServer.Size")));
      this.httpProxyServer.TabIndex = ((int)(resources.GetObject("httpProxyServer.TabIndex")));
      this.httpProxyServer.Text = resources.GetString("httpProxyServer.Text");
      this.httpProxyServer.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("httpProxyServer.TextAlign")));
      this.httpProxyServer.Visible = ((bool)(resources.GetObject("httpProxyServer.Visible")));
      this.httpProxyServer.WordWrap = ((bool)(resources.GetObject("httpProxyServer.WordWrap")));
      // 
      // ftpProxy
      // 
      this.ftpProxy.AccessibleDescription = resources.GetString("ftpProxy.AccessibleDescription");
      this.ftpProxy.AccessibleName = resources.GetString("ftpProxy.AccessibleName");
      this.ftpProxy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ftpProxy.Anchor")));
      this.ftpProxy.AutoSize = ((bool)(resources.GetObject("ftpProxy.AutoSize")));
      this.ftpProxy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ftpProxy.Dock")));
      this.ftpProxy.Enabled = ((bool)(resources.GetObject("ftpProxy.Enabled")));
      this.ftpProxy.Font = ((System.Drawing.Font)(resources.GetObject("ftpProxy.Font")));
      this.ftpProxy.Image = ((System.Drawing.Image)(resources.GetObject("ftpProxy.Image")));
      this.ftpProxy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ftpProxy.ImageAlign")));
      this.ftpProxy.ImageIndex = ((int)(resources.GetObject("ftpProxy.ImageIndex")));
      this.ftpProxy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ftpProxy.ImeMode")));
      this.ftpProxy.Location = ((System.Drawing.Point)(resources.GetObject("ftpProxy.Location")));
      this.ftpProxy.Name = "ftpProxy";
      this.ftpProxy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ftpProxy.RightToLeft")));
      this.ftpProxy.Size = ((System.Drawing.Size)(resources.GetObject("ftpProxy.Size")));
      this.ftpProxy.TabIndex = ((int)(resources.GetObject("ftpProxy.TabIndex")));
      this.ftpProxy.Text = resources.GetString("ftpProxy.Text");
      this.ftpProxy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ftpProxy.TextAlign")));
      this.ftpProxy.Visible = ((bool)(resources.GetObject("ftpProxy.Visible")));
      // 
      // httpProxy
      // 
      this.httpProxy.AccessibleDescription = resources.GetString("httpProxy.AccessibleDescription");
      this.httpProxy.AccessibleName = resources.GetString("httpProxy.AccessibleName");
      this.httpProxy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("httpProxy.Anchor")));
      this.httpProxy.AutoSize = ((bool)(resources.GetObject("httpProxy.AutoSize")));
      this.httpProxy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("httpProxy.Dock")));
      this.httpProxy.Enabled = ((bool)(resources.GetObject("httpProxy.Enabled")));
      this.httpProxy.Font = ((System.Drawing.Font)(resources.GetObject("httpProxy.Font")));
      this.httpProxy.Image = ((System.Drawing.Image)(resources.GetObject("httpProxy.Image")));
      this.httpProxy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("httpProxy.ImageAlign")));
      this.httpProxy.ImageIndex = ((int)(resources.GetObject("httpProxy.ImageIndex")));
      this.httpProxy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("httpProxy.ImeMode")));
      this.httpProxy.Location = ((System.Drawing.Point)(resources.GetObject("httpProxy.Location")));
      this.httpProxy.Name = "httpProxy";
      this.httpProxy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("httpProxy.RightToLeft")));
      this.httpProxy.Size = ((System.Drawing.Size)(resources.GetObject("httpProxy.Size")));
      this.httpProxy.TabIndex = ((int)(resources.GetObject("httpProxy.TabIndex")));
      this.httpProxy.Text = resources.GetString("httpProxy.Text");
      this.httpProxy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("httpProxy.TextAlign")));
      this.httpProxy.Visible = ((bool)(resources.GetObject("httpProxy.Visible")));
      // 
      // OP_AutoDownloadProxy
      // 
      this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
      this.AccessibleName = resources.GetString("$this.AccessibleName");
      this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
      this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
      this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.Controls.Add(this.scheduleOptions);
      this.Controls.Add(this.AdvancedGroup);
      this.Controls.Add(this.proxyServerAuthenticationGroup);
      this.Controls.Add(this.proxyServer);
      this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
      this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
      this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
      this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
      this.Name = "OP_AutoDownloadProxy";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
      this.Load += new System.EventHandler(this.OP_AutoDownloadProxy_Load);
      this.AdvancedGroup.ResumeLayout(false);
      this.proxyServerAuthenticationGroup.ResumeLayout(false);
      this.proxyServer.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
  }
	#endregion






  public string HelpTopic
  {
    get
    {
      return "/AutoDownload/proxy.htm";
    }
  }

  /// <summary>
  /// Checks only when authentication is ticked. A null or empty username or password beeps, shows a
  /// warning and returns false. Focus goes to the username if it is blank, otherwise to the
  /// password; for example, username "a" with password "" focuses the password box.
  /// </summary>
  public override bool verifyInteractive ()
  {
    if ( proxyServerRequiresAuthentication.Checked )
    {
      if ( ( password.Text == null ) || ( password.Text.Length == 0 ) ||
        ( username.Text == null ) || ( username.Text.Length == 0 ) )
      {
        Beep.MessageBeep(Beep.MessageBeepType.Hand);
        MessageBox.Show( NetVetMessage.GetMessageText("IDS_BLANK_PROXY_WARNING"),
          NetVetMessage.GetMessageText("IDS_MISSING_DATA"), MessageBoxButtons.OK,
          MessageBoxIcon.Hand);
        if ( ( username.Text == null ) || ( username.Text.Length == 0 ) )
          username.Focus();
        else
          password.Focus();
        return false;
      }
    }
    return true;
  }
  
  /// <summary>
  /// Reads the saved options on every call and ORs each field comparison into one flag, so any
  /// single difference makes the result true.
  /// </summary>
  public override bool hasChanges ()
  {
    // get currently saved data
		VetConf.typeVet_Options vo = VetConf.getVetOptions();
    bool hasNewData = false;

    // then do the test for changes
    hasNewData |= ( vo.Report.bInteractiveUpdate != interactiveUpdate.Checked );
    // An empty box counts as unchanged when the saved string is null or empty, so a null setting
    // against "" is not reported as a change.
    if ( password.Text.Length > 0 )
      hasNewData |= ( vo.Report.szProxyPassword != password.Text );
    else
      hasNewData |= ( ( vo.Report.szProxyPassword != null ) && ( vo.Report.szProxyPassword.Length != 0 ) );
    if ( username.Text.Length > 0 )
      hasNewData |= ( vo.Report.szProxyUsername != username.Text );
    else
      hasNewData |= ( ( vo.Report.szProxyUsername != null ) && ( vo.Report.szProxyUsername.Length != 0 ) );
    hasNewData |= ( vo.Report.bAuthenticate != proxyServerRequiresAuthentication.Checked );
    hasNewData |= ( vo.Report.portProxyServerFtp != safeParse(ftpPortNumber.Text, 0) );
    hasNewData |= ( vo.Report.portProxyServerHttp != safeParse(httpPortNumber.Text, 0) );
    hasNewData |= ( vo.Report.nameProxyServerFtp != ftpProxyServer.Text );
    hasNewData |= ( vo.Report.nameProxyServerHttp != httpProxyServer.Text );

    // Compute what our new proxy setting would be to compare it with previous
    VetConf.typeVOpt_ProxyServer oldProxySetting = vo.Report.useProxy;
    // The new proxy mode is worked out on the local copy; if neither radio is checked, useProxy
    // keeps its old value and no change is counted.
    if ( useFollowingProxyServers.Checked )
      vo.Report.useProxy = VetConf.typeVOpt_ProxyServer.VET_SuppliedProxy;
    else if ( choseProxyServerAutomatically.Checked )
      vo.Report.useProxy = VetConf.typeVOpt_ProxyServer.VET_Auto;
    hasNewData |= (vo.Report.useProxy != oldProxySetting);
    return hasNewData;
  }

  public override bool modifyOptions(OptionsBundle ob)
  {
    return modifyOptions ( ob.vet );
  }

  /// <summary>
  /// hasChanges runs before any field is written, so it compares the controls against the saved
  /// options rather than against vo.
  /// </summary>
  private bool modifyOptions(VetConf.typeVet_Options vo)
  {
    bool retVal = hasChanges();

    vo.Report.bInteractiveUpdate = interactiveUpdate.Checked;
    vo.Report.szProxyPassword = password.Text;
    vo.Report.szProxyUsername = username.Text;
    vo.Report.bAuthenticate = proxyServerRequiresAuthentication.Checked;
    vo.Report.portProxyServerFtp = safeParse(ftpPortNumber.Text, 0);
    vo.Report.portProxyServerHttp = safeParse(httpPortNumber.Text, 0);
    vo.Report.nameProxyServerFtp = ftpProxyServer.Text;
    vo.Report.nameProxyServerHttp = httpProxyServer.Text;

    // With neither radio checked, the existing useProxy value in vo is left untouched.
    if ( useFollowingProxyServers.Checked )
      vo.Report.useProxy = VetConf.typeVOpt_ProxyServer.VET_SuppliedProxy;
    else if ( choseProxyServerAutomatically.Checked )
      vo.Report.useProxy = VetConf.typeVOpt_ProxyServer.VET_Auto;

    return retVal;
  }
  /// <summary>
  /// bChanged is ORed rather than assigned, so a change recorded earlier survives. The return value
  /// is that accumulated flag, not only whether this pane changed anything.
  /// </summary>
  public override bool commitChanges()
  {
    VetConf.typeVet_Options vo = VetConf.getVetOptions();
    bool retVal = modifyOptions(vo);
    vo.Report.bChanged |= retVal;
    VetConf.setVetOptions(vo);
    return vo.Report.bChanged;
  }

  private void scheduleOptions_Click(object sender, System.EventArgs e)
  {
    if ( scheduleOptionsDialog == null )
    {
      scheduleOptionsDialog = new VetGUI.ScheduleOptions();
    }
    // Refreshes the reused dialog from current settings before every showing.
    scheduleOptionsDialog.SetCurrentValues();
    scheduleOptionsDialog.ShowDialog(this);
  }
  /// <summary>
  /// Each group's fields follow one control: the host and port fields follow the supplied-proxy
  /// radio, and the credential fields follow the authentication checkbox.
  /// </summary>
  public override void setEnablements()
  {
    // Handle the group for the proxy servers
    httpProxyServer.Enabled = useFollowingProxyServers.Checked;
    httpPortNumber.Enabled = useFollowingProxyServers.Checked;
    ftpProxyServer.Enabled = useFollowingProxyServers.Checked;
    ftpPortNumber.Enabled = useFollowingProxyServers.Checked;
    ftpPort.Enabled = useFollowingProxyServers.Checked;
    httpPort.Enabled = useFollowingProxyServers.Checked;
    ftpProxy.Enabled = useFollowingProxyServers.Checked;
    httpProxy.Enabled = useFollowingProxyServers.Checked;

    // Now handle the authentication group
    username.Enabled = proxyServerRequiresAuthentication.Checked;
    password.Enabled = proxyServerRequiresAuthentication.Checked;
    passwordLabel.Enabled = proxyServerRequiresAuthentication.Checked;
    usernamelabel.Enabled = proxyServerRequiresAuthentication.Checked;
  }

	/// <summary>
	/// Only this radio's event is wired. Both radios sit in panel1, so switching between them
	/// unchecks this one or checks it, and the enablements update either way.
	/// </summary>
	private void choseProxyServerAutomatically_CheckedChanged(object sender, System.EventArgs e)
	{
    setEnablements();
	}

	private void proxyServerRequiresAuthentication_CheckedChanged(object sender, System.EventArgs e)
	{
    setEnablements();
	}

	private void OP_AutoDownloadProxy_Load(object sender, System.EventArgs e)
	{
    // In the designer, VetConf is not read and the controls keep their resource values.
    if ( !DesignMode )
    {
      VetConf.typeVet_Options vo = VetConf.getVetOptions();

      interactiveUpdate.Checked = vo.Report.bInteractiveUpdate;
      password.Text = vo.Report.szProxyPassword;
      username.Text = vo.Report.szProxyUsername;
      proxyServerRequiresAuthentication.Checked = vo.Report.bAuthenticate;
      // Concatenating with "" turns the numeric port into its text form.
      ftpPortNumber.Text = "" + vo.Report.portProxyServerFtp;
      httpPortNumber.Text = "" + vo.Report.portProxyServerHttp;
      ftpProxyServer.Text = vo.Report.nameProxyServerFtp;
      httpProxyServer.Text = vo.Report.nameProxyServerHttp;

      // A saved useProxy other than these two values leaves both radios unchecked.
      useFollowingProxyServers.Checked =
        ( vo.Report.useProxy ==
        VetConf.typeVOpt_ProxyServer.VET_SuppliedProxy );
      choseProxyServerAutomatically.Checked =
        ( vo.Report.useProxy == 
        VetConf.typeVOpt_ProxyServer.VET_Auto );
    }
    // Runs in every case so that enabled states match the loaded values.
    setEnablements();
	}
}
}
