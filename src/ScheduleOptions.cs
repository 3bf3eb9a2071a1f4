/*
 * Shows the scheduled-download options held in VetConf's report settings, lets the user change
 * them, and writes them back. SetCurrentValues copies the stored settings into the controls. Until
 * it runs, the controls hold their resource defaults. Three radio buttons pick a mode: remind,
 * download automatically, or neither. The CheckedChanged handlers enable only the controls that
 * mode uses. OK runs commitChanges, which validates each field, normalizes the time text, and
 * saves only when a value differs from what is stored. Four text boxes accept digits only, through
 * a shared KeyPress filter.
 */
namespace VetGUI
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;


	public class ScheduleOptions : Form
	{
		private Panel panel1;

		private System.Windows.Forms.GroupBox downloadReminderGroup;

		private System.Windows.Forms.GroupBox downloadUpdateAutomaticallyGroup;

		private RadioButton monthReminder;

		private RadioButton weekReminder;

		private RadioButton daysReminder;

		private TextBox numberOfDays;

		private CheckBox sun;

		private RadioButton onTheseDays;

		private CheckBox mon;

		private CheckBox tue;

		private CheckBox wed;

		private CheckBox thur;

		private CheckBox fri;

		private CheckBox sat;

		private Label atLabel;

		private TextBox hours;

		private Label colonLabel;

		private TextBox minutes;

		private Panel panel2;

		private RadioButton am;

		private RadioButton pm;

		private RadioButton every;

		private TextBox everyHours;

		private Label hoursLabel;

		private CheckBox automaticConnect;

		private CheckBox startAutoDownloadWhenIdle;

		private RadioButton iWillRemember;

		private RadioButton downloadAutomatically;

		private Button okButton;
		private Button cancelButton;
		private Button helpButton;
		private RadioButton remidMe;
		private Panel panel4;
		private Panel panel3;
		private Panel panel5;
		private Panel panel6;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run first, because the text box fields are null until it
		/// creates them.
		/// </summary>
		public ScheduleOptions()
		{
			this.InitializeComponent();

			this.hours.KeyPress += new KeyPressEventHandler( this.numeric_KeyPress );
			this.numberOfDays.KeyPress += new KeyPressEventHandler( this.numeric_KeyPress );
			this.minutes.KeyPress += new KeyPressEventHandler( this.numeric_KeyPress );
			this.everyHours.KeyPress += new KeyPressEventHandler( this.numeric_KeyPress );
		}
		
		/// <summary>
		/// Maps each stored report field onto its control, using the same encodings commitChanges
		/// writes back.
		/// </summary>
		public void SetCurrentValues()
		{
			// Initialize the controls to the current state.
			VetConf.typeVet_Options vo = VetConf.getVetOptions();

			startAutoDownloadWhenIdle.Checked = vo.Report.bIfIdle;

			if ( vo.Report.bSuppressOutOfDate == true && vo.Report.bDownloadOOD == false )
			{
				iWillRemember.Checked = true;
			}
			else if ( vo.Report.bDownloadOOD == true )
			{
				downloadAutomatically.Checked = true;
			}
			else if ( vo.Report.bDisplayOOD == true )
			{
				remidMe.Checked = true;
			}

			
			// Only 30 and 7 map to the fixed choices. Any other count, such as 14, selects the
			// custom option and fills the text box. With 30 or 7, the text box keeps its resource
			// default.
			if ( vo.Report.numObsoleteDays == 30 )
			{
				monthReminder.Checked = true;
			}
			else if ( vo.Report.numObsoleteDays == 7 )
			{
				weekReminder.Checked = true;
			}
			else
			{
				this.daysReminder.Checked = true;
				numberOfDays.Text = "" + vo.Report.numObsoleteDays;
			}

			automaticConnect.Checked = vo.Report.bGoOnline;
			// The interval is stored in minutes and shown in whole hours with integer division, so
			// 150 shows as "2".
			everyHours.Text = "" + vo.Report.dwIntervalOOD / 60;

			every.Checked = !vo.Report.bTypeDailyOOD;

			// dwTimeOfDay is minutes since midnight. For example, 810 gives hour 13 and minute 30,
			// which displays as 1:30 pm. Hour 12 stays 12 with pm checked. Hour 0 shows as "0"
			// with am checked.
			uint hour = ( vo.Report.dwTimeOfDay / 60 );
			uint min = ( vo.Report.dwTimeOfDay % 60 );

			if ( hour >= 12 )
			{
				pm.Checked = true;
				if ( hour > 12 )
				{
					hour -= 12;
				}
			}
			else
			{
				am.Checked = true;
			}

			// Pads single-digit minutes, so 5 shows as "05".
			if ( min < 10 )
			{
				this.minutes.Text = "0" + min;
			}
			else
			{
				this.minutes.Text = "" + min;
			}

			this.hours.Text = "" + hour;
			
			// One bit per weekday, from Sunday at 0x0001 to Saturday at 0x0040. commitChanges
			// builds the same layout.
			sat.Checked = ( ( vo.Report.dwDayOfWeek & 0x0040 ) != 0 );
			fri.Checked = ( ( vo.Report.dwDayOfWeek & 0x0020 ) != 0 );
			thur.Checked = ( ( vo.Report.dwDayOfWeek & 0x0010 ) != 0 );
			wed.Checked = ( ( vo.Report.dwDayOfWeek & 0x0008 ) != 0 );
			tue.Checked = ( ( vo.Report.dwDayOfWeek & 0x0004 ) != 0 );
			mon.Checked = ( ( vo.Report.dwDayOfWeek & 0x0002 ) != 0 );
			sun.Checked = ( ( vo.Report.dwDayOfWeek & 0x0001 ) != 0 );

			// every was set to the inverse above, so exactly one of the two schedule radios ends
			// up checked.
			onTheseDays.Checked = vo.Report.bTypeDailyOOD;
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Layout, text and visibility for every control come from the resource manager, keyed by
		/// control name. The CheckedChanged and Click handlers are wired here.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ScheduleOptions));
			this.panel1 = new System.Windows.Forms.Panel();
			this.downloadAutomatically = new System.Windows.Forms.RadioButton();
			this.remidMe = new System.Windows.Forms.RadioButton();
			this.iWillRemember = new System.Windows.Forms.RadioButton();
			this.downloadUpdateAutomaticallyGroup = new System.Windows.Forms.GroupBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.startAutoDownloadWhenIdle = new System.Windows.Forms.CheckBox();
			this.automaticConnect = new System.Windows.Forms.CheckBox();
			this.panel5 = new System.Windows.Forms.Panel();
			this.hoursLabel = new System.Windows.Forms.Label();
			this.everyHours = new System.Windows.Forms.TextBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.minutes = new System.Windows.Forms.TextBox();
			this.tue = new System.Windows.Forms.CheckBox();
			this.colonLabel = new System.Windows.Forms.Label();
			this.hours = new System.Windows.Forms.TextBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.pm = new System.Windows.Forms.RadioButton();
			this.am = new System.Windows.Forms.RadioButton();
			this.sun = new System.Windows.Forms.CheckBox();
			this.sat = new System.Windows.Forms.CheckBox();
			this.mon = new System.Windows.Forms.CheckBox();
			this.fri = new System.Windows.Forms.CheckBox();
			this.wed = new System.Windows.Forms.CheckBox();
			this.atLabel = new System.Windows.Forms.Label();
			this.thur = new System.Windows.Forms.CheckBox();
			this.every = new System.Windows.Forms.RadioButton();
			this.onTheseDays = new System.Windows.Forms.RadioButton();
			this.downloadReminderGroup = new System.Windows.Forms.GroupBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.weekReminder = new System.Windows.Forms.RadioButton();
			this.monthReminder = new System.Windows.Forms.RadioButton();
			this.daysReminder = new System.Windows.Forms.RadioButton();
			this.numberOfDays = new System.Windows.Forms.TextBox();
			this.helpButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.downloadUpdateAutomaticallyGroup.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.downloadReminderGroup.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = ((string)(resources.GetObject("panel1.AccessibleDescription")));
			this.panel1.AccessibleName = ((string)(resources.GetObject("panel1.AccessibleName")));
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
			this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
			this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
			this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.Add(this.downloadAutomatically);
			this.panel1.Controls.Add(this.remidMe);
			this.panel1.Controls.Add(this.iWillRemember);
			this.panel1.Controls.Add(this.downloadUpdateAutomaticallyGroup);
			this.panel1.Controls.Add(this.downloadReminderGroup);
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
			// downloadAutomatically
			// 
			this.downloadAutomatically.AccessibleDescription = resources.GetString("downloadAutomatically.AccessibleDescription");
			this.downloadAutomatically.AccessibleName = resources.GetString("downloadAutomatically.AccessibleName");
			this.downloadAutomatically.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("downloadAutomatically.Anchor")));
			this.downloadAutomatically.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("downloadAutomatically.Appearance")));
			this.downloadAutomatically.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("downloadAutomatically.BackgroundImage")));
			this.downloadAutomatically.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("downloadAutomatically.CheckAlign")));
			this.downloadAutomatically.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("downloadAutomatically.Dock")));
			this.downloadAutomatically.Enabled = ((bool)(resources.GetObject("downloadAutomatically.Enabled")));
			this.downloadAutomatically.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("downloadAutomatically.FlatStyle")));
			this.downloadAutomatically.Font = ((System.Drawing.Font)(resources.GetObject("downloadAutomatically.Font")));
			this.downloadAutomatically.Image = ((System.Drawing.Image)(resources.GetObject("downloadAutomatically.Image")));
			this.downloadAutomatically.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("downloadAutomatically.ImageAlign")));
			this.downloadAutomatically.ImageIndex = ((int)(resources.GetObject("downloadAutomatically.ImageIndex")));
			this.downloadAutomatically.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("downloadAutomatically.ImeMode")));
			this.downloadAutomatically.Location = ((System.Drawing.Point)(resources.GetObject("downloadAutomatically.Location")));
			this.downloadAutomatically.Name = "downloadAutomatically";
			this.downloadAutomatically.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("downloadAutomatically.RightToLeft")));
			this.downloadAutomatically.Size = ((System.Drawing.Size)(resources.GetObject("downloadAutomatically.Size")));
			this.downloadAutomatically.TabIndex = ((int)(resources.GetObject("downloadAutomatically.TabIndex")));
			this.downloadAutomatically.Text = resources.GetString("downloadAutomatically.Text");
			this.downloadAutomatically.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("downloadAutomatically.TextAlign")));
			this.downloadAutomatically.Visible = ((bool)(resources.GetObject("downloadAutomatically.Visible")));
			this.downloadAutomatically.CheckedChanged += new System.EventHandler(this.downloadAutomatically_CheckedChanged);
			// 
			// remidMe
			// 
			this.remidMe.AccessibleDescription = resources.GetString("remidMe.AccessibleDescription");
			this.remidMe.AccessibleName = resources.GetString("remidMe.AccessibleName");
			this.remidMe.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("remidMe.Anchor")));
			this.remidMe.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("remidMe.Appearance")));
			this.remidMe.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("remidMe.BackgroundImage")));
			this.remidMe.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("remidMe.CheckAlign")));
			this.remidMe.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("remidMe.Dock")));
			this.remidMe.Enabled = ((bool)(resources.GetObject("remidMe.Enabled")));
			this.remidMe.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("remidMe.FlatStyle")));
			this.remidMe.Font = ((System.Drawing.Font)(resources.GetObject("remidMe.Font")));
			this.remidMe.Image = ((System.Drawing.Image)(resources.GetObject("remidMe.Image")));
			this.remidMe.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("remidMe.ImageAlign")));
			this.remidMe.ImageIndex = ((int)(resources.GetObject("remidMe.ImageIndex")));
			this.remidMe.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("remidMe.ImeMode")));
			this.remidMe.Location = ((System.Drawing.Point)(resources.GetObject("remidMe.Location")));
			this.remidMe.Name = "remidMe";
			this.remidMe.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("remidMe.RightToLeft")));
			this.remidMe.Size = ((System.Drawing.Size)(resources.GetObject("remidMe.Size")));
			this.remidMe.TabIndex = ((int)(resources.GetObject("remidMe.TabIndex")));
			this.remidMe.Text = resources.GetString("remidMe.Text");
			this.remidMe.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("remidMe.TextAlign")));
			this.remidMe.Visible = ((bool)(resources.GetObject("remidMe.Visible")));
			this.remidMe.CheckedChanged += new System.EventHandler(this.remidMe_CheckedChanged);
			// 
			// iWillRemember
			// 
			this.iWillRemember.AccessibleDescription = resources.GetString("iWillRemember.AccessibleDescription");
			this.iWillRemember.AccessibleName = resources.GetString("iWillRemember.AccessibleName");
			this.iWillRemember.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("iWillRemember.Anchor")));
			this.iWillRemember.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("iWillRemember.Appearance")));
			this.iWillRemember.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("iWillRemember.BackgroundImage")));
			this.iWillRemember.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("iWillRemember.CheckAlign")));
			this.iWillRemember.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("iWillRemember.Dock")));
			this.iWillRemember.Enabled = ((bool)(resources.GetObject("iWillRemember.Enabled")));
			this.iWillRemember.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("iWillRemember.FlatStyle")));
			this.iWillRemember.Font = ((System.Drawing.Font)(resources.GetObject("iWillRemember.Font")));
			this.iWillRemember.Image = ((System.Drawing.Image)(resources.GetObject("iWillRemember.Image")));
			this.iWillRemember.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("iWillRemember.ImageAlign")));
			this.iWillRemember.ImageIndex = ((int)(resources.GetObject("iWillRemember.ImageIndex")));
			this.iWillRemember.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("iWillRemember.ImeMode")));
			this.iWillRemember.Location = ((System.Drawing.Point)(resources.GetObject("iWillRemember.Location")));
			this.iWillRemember.Name = "iWillRemember";
			this.iWillRemember.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("iWillRemember.RightToLeft")));
			this.iWillRemember.Size = ((System.Drawing.Size)(resources.GetObject("iWillRemember.Size")));
			this.iWillRemember.TabIndex = ((int)(resources.GetObject("iWillRemember.TabIndex")));
			this.iWillRemember.Text = resources.GetString("iWillRemember.Text");
			this.iWillRemember.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("iWillRemember.TextAlign")));
			this.iWillRemember.Visible = ((bool)(resources.GetObject("iWillRemember.Visible")));
			this.iWillRemember.CheckedChanged += new System.EventHandler(this.iWillRemember_CheckedChanged);
			// 
			// downloadUpdateAutomaticallyGroup
			// 
			this.downloadUpdateAutomaticallyGroup.AccessibleDescription = resources.GetString("downloadUpdateAutomaticallyGroup.AccessibleDescription");
			this.downloadUpdateAutomaticallyGroup.AccessibleName = resources.GetString("downloadUpdateAutomaticallyGroup.AccessibleName");
			this.downloadUpdateAutomaticallyGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("downloadUpdateAutomaticallyGroup.Anchor")));
			this.downloadUpdateAutomaticallyGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("downloadUpdateAutomaticallyGroup.BackgroundImage")));
			this.downloadUpdateAutomaticallyGroup.Controls.Add(this.panel6);
			this.downloadUpdateAutomaticallyGroup.Controls.Add(this.panel5);
			this.downloadUpdateAutomaticallyGroup.Controls.Add(this.panel3);
			this.downloadUpdateAutomaticallyGroup.Controls.Add(this.every);
			this.downloadUpdateAutomaticallyGroup.Controls.Add(this.onTheseDays);
			this.downloadUpdateAutomaticallyGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("downloadUpdateAutomaticallyGroup.Dock")));
			this.downloadUpdateAutomaticallyGroup.Enabled = ((bool)(resources.GetObject("downloadUpdateAutomaticallyGroup.Enabled")));
			this.downloadUpdateAutomaticallyGroup.Font = ((System.Drawing.Font)(resources.GetObject("downloadUpdateAutomaticallyGroup.Font")));
			this.downloadUpdateAutomaticallyGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("downloadUpdateAutomaticallyGroup.ImeMode")));
			this.downloadUpdateAutomaticallyGroup.Location = ((System.Drawing.Point)(resources.GetObject("downloadUpdateAutomaticallyGroup.Location")));
			this.downloadUpdateAutomaticallyGroup.Name = "downloadUpdateAutomaticallyGroup";
			this.downloadUpdateAutomaticallyGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("downloadUpdateAutomaticallyGroup.RightToLeft")));
			this.downloadUpdateAutomaticallyGroup.Size = ((System.Drawing.Size)(resources.GetObject("downloadUpdateAutomaticallyGroup.Size")));
			this.downloadUpdateAutomaticallyGroup.TabIndex = ((int)(resources.GetObject("downloadUpdateAutomaticallyGroup.TabIndex")));
			this.downloadUpdateAutomaticallyGroup.TabStop = false;
			this.downloadUpdateAutomaticallyGroup.Text = resources.GetString("downloadUpdateAutomaticallyGroup.Text");
			this.downloadUpdateAutomaticallyGroup.Visible = ((bool)(resources.GetObject("downloadUpdateAutomaticallyGroup.Visible")));
			// 
			// panel6
			// 
			this.panel6.AccessibleDescription = resources.GetString("panel6.AccessibleDescription");
			this.panel6.AccessibleName = resources.GetString("panel6.AccessibleName");
			this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel6.Anchor")));
			this.panel6.AutoScroll = ((bool)(resources.GetObject("panel6.AutoScroll")));
			this.panel6.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel6.AutoScrollMargin")));
			this.panel6.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel6.AutoScrollMinSize")));
			this.panel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel6.BackgroundImage")));
			this.panel6.Controls.Add(this.startAutoDownloadWhenIdle);
			this.panel6.Controls.Add(this.automaticConnect);
			this.panel6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel6.Dock")));
			this.panel6.Enabled = ((bool)(resources.GetObject("panel6.Enabled")));
			this.panel6.Font = ((System.Drawing.Font)(resources.GetObject("panel6.Font")));
			this.panel6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel6.ImeMode")));
			this.panel6.Location = ((System.Drawing.Point)(resources.GetObject("panel6.Location")));
			this.panel6.Name = "panel6";
			this.panel6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel6.RightToLeft")));
			this.panel6.Size = ((System.Drawing.Size)(resources.GetObject("panel6.Size")));
			this.panel6.TabIndex = ((int)(resources.GetObject("panel6.TabIndex")));
			this.panel6.Text = resources.GetString("panel6.Text");
			this.panel6.Visible = ((bool)(resources.GetObject("panel6.Visible")));
			// 
			// startAutoDownloadWhenIdle
			// 
			this.startAutoDownloadWhenIdle.AccessibleDescription = resources.GetString("startAutoDownloadWhenIdle.AccessibleDescription");
			this.startAutoDownloadWhenIdle.AccessibleName = resources.GetString("startAutoDownloadWhenIdle.AccessibleName");
			this.startAutoDownloadWhenIdle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("startAutoDownloadWhenIdle.Anchor")));
			this.startAutoDownloadWhenIdle.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("startAutoDownloadWhenIdle.Appearance")));
			this.startAutoDownloadWhenIdle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("startAutoDownloadWhenIdle.BackgroundImage")));
			this.startAutoDownloadWhenIdle.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("startAutoDownloadWhenIdle.CheckAlign")));
			this.startAutoDownloadWhenIdle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("startAutoDownloadWhenIdle.Dock")));
			this.startAutoDownloadWhenIdle.Enabled = ((bool)(resources.GetObject("startAutoDownloadWhenIdle.Enabled")));
			this.startAutoDownloadWhenIdle.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("startAutoDownloadWhenIdle.FlatStyle")));
			this.startAutoDownloadWhenIdle.Font = ((System.Drawing.Font)(resources.GetObject("startAutoDownloadWhenIdle.Font")));
			this.startAutoDownloadWhenIdle.Image = ((System.Drawing.Image)(resources.GetObject("startAutoDownloadWhenIdle.Image")));
			this.startAutoDownloadWhenIdle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("startAutoDownloadWhenIdle.ImageAlign")));
			this.startAutoDownloadWhenIdle.ImageIndex = ((int)(resources.GetObject("startAutoDownloadWhenIdle.ImageIndex")));
			this.startAutoDownloadWhenIdle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("startAutoDownloadWhenIdle.ImeMode")));
			this.startAutoDownloadWhenIdle.Location = ((System.Drawing.Point)(resources.GetObject("startAutoDownloadWhenIdle.Location")));
			this.startAutoDownloadWhenIdle.Name = "startAutoDownloadWhenIdle";
			this.startAutoDownloadWhenIdle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("startAutoDownloadWhenIdle.RightToLeft")));
			this.startAutoDownloadWhenIdle.Size = ((System.Drawing.Size)(resources.GetObject("startAutoDownloadWhenIdle.Size")));
			this.startAutoDownloadWhenIdle.TabIndex = ((int)(resources.GetObject("startAutoDownloadWhenIdle.TabIndex")));
			this.startAutoDownloadWhenIdle.Text = resources.GetString("startAutoDownloadWhenIdle.Text");
			this.startAutoDownloadWhenIdle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("startAutoDownloadWhenIdle.TextAlign")));
			this.startAutoDownloadWhenIdle.Visible = ((bool)(resources.GetObject("startAutoDownloadWhenIdle.Visible")));
			// 
			// automaticConnect
			// 
			this.automaticConnect.AccessibleDescription = resources.GetString("automaticConnect.AccessibleDescription");
			this.automaticConnect.AccessibleName = resources.GetString("automaticConnect.AccessibleName");
			this.automaticConnect.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("automaticConnect.Anchor")));
			this.automaticConnect.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("automaticConnect.Appearance")));
			this.automaticConnect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("automaticConnect.BackgroundImage")));
			this.automaticConnect.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("automaticConnect.CheckAlign")));
			this.automaticConnect.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("automaticConnect.Dock")));
			this.automaticConnect.Enabled = ((bool)(resources.GetObject("automaticConnect.Enabled")));
			this.automaticConnect.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("automaticConnect.FlatStyle")));
			this.automaticConnect.Font = ((System.Drawing.Font)(resources.GetObject("automaticConnect.Font")));
			this.automaticConnect.Image = ((System.Drawing.Image)(resources.GetObject("automaticConnect.Image")));
			this.automaticConnect.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("automaticConnect.ImageAlign")));
			this.automaticConnect.ImageIndex = ((int)(resources.GetObject("automaticConnect.ImageIndex")));
			this.automaticConnect.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("automaticConnect.ImeMode")));
			this.automaticConnect.Location = ((System.Drawing.Point)(resources.GetObject("automaticConnect.Location")));
			this.automaticConnect.Name = "automaticConnect";
			this.automaticConnect.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("automaticConnect.RightToLeft")));
			this.automaticConnect.Size = ((System.Drawing.Size)(resources.GetObject("automaticConnect.Size")));
			this.automaticConnect.TabIndex = ((int)(resources.GetObject("automaticConnect.TabIndex")));
			this.automaticConnect.Text = resources.GetString("automaticConnect.Text");
			this.automaticConnect.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("automaticConnect.TextAlign")));
			this.automaticConnect.Visible = ((bool)(resources.GetObject("automaticConnect.Visible")));
			// 
			// panel5
			// 
			this.panel5.AccessibleDescription = resources.GetString("panel5.AccessibleDescription");
			this.panel5.AccessibleName = resources.GetString("panel5.AccessibleName");
			this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel5.Anchor")));
			this.panel5.AutoScroll = ((bool)(resources.GetObject("panel5.AutoScroll")));
			this.panel5.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel5.AutoScrollMargin")));
			this.panel5.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel5.AutoScrollMinSize")));
			this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
			this.panel5.Controls.Add(this.hoursLabel);
			this.panel5.Controls.Add(this.everyHours);
			this.panel5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel5.Dock")));
			this.panel5.Enabled = ((bool)(resources.GetObject("panel5.Enabled")));
			this.panel5.Font = ((System.Drawing.Font)(resources.GetObject("panel5.Font")));
			this.panel5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel5.ImeMode")));
			this.panel5.Location = ((System.Drawing.Point)(resources.GetObject("panel5.Location")));
			this.panel5.Name = "panel5";
			this.panel5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel5.RightToLeft")));
			this.panel5.Size = ((System.Drawing.Size)(resources.GetObject("panel5.Size")));
			this.panel5.TabIndex = ((int)(resources.GetObject("panel5.TabIndex")));
			this.panel5.Text = resources.GetString("panel5.Text");
			this.panel5.Visible = ((bool)(resources.GetObject("panel5.Visible")));
			// 
			// hoursLabel
			// 
			this.hoursLabel.AccessibleDescription = resources.GetString("hoursLabel.AccessibleDescription");
			this.hoursLabel.AccessibleName = resources.GetString("hoursLabel.AccessibleName");
			this.hoursLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("hoursLabel.Anchor")));
			this.hoursLabel.AutoSize = ((bool)(resources.GetObject("hoursLabel.AutoSize")));
			this.hoursLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("hoursLabel.Dock")));
			this.hoursLabel.Enabled = ((bool)(resources.GetObject("hoursLabel.Enabled")));
			this.hoursLabel.Font = ((System.Drawing.Font)(resources.GetObject("hoursLabel.Font")));
			this.hoursLabel.Image = ((System.Drawing.Image)(resources.GetObject("hoursLabel.Image")));
			this.hoursLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("hoursLabel.ImageAlign")));
			this.hoursLabel.ImageIndex = ((int)(resources.GetObject("hoursLabel.ImageIndex")));
			this.hoursLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("hoursLabel.ImeMode")));
			this.hoursLabel.Location = ((System.Drawing.Point)(resources.GetObject("hoursLabel.Location")));
			this.hoursLabel.Name = "hoursLabel";
			this.hoursLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("hoursLabel.RightToLeft")));
			this.hoursLabel.Size = ((System.Drawing.Size)(resources.GetObject("hoursLabel.Size")));
			this.hoursLabel.TabIndex = ((int)(resources.GetObject("hoursLabel.TabIndex")));
			this.hoursLabel.Text = resources.GetString("hoursLabel.Text");
			this.hoursLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("hoursLabel.TextAlign")));
			this.hoursLabel.Visible = ((bool)(resources.GetObject("hoursLabel.Visible")));
			// 
			// everyHours
			// 
			this.everyHours.AccessibleDescription = resources.GetString("everyHours.AccessibleDescription");
			this.everyHours.AccessibleName = resources.GetString("everyHours.AccessibleName");
			this.everyHours.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("everyHours.Anchor")));
			this.everyHours.AutoSize = ((bool)(resources.GetObject("everyHours.AutoSize")));
			this.everyHours.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("everyHours.BackgroundImage")));
			this.everyHours.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("everyHours.Dock")));
			this.everyHours.Enabled = ((bool)(resources.GetObject("everyHours.Enabled")));
			this.everyHours.Font = ((System.Drawing.Font)(resources.GetObject("everyHours.Font")));
			this.everyHours.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("everyHours.ImeMode")));
			this.everyHours.Location = ((System.Drawing.Point)(resources.GetObject("everyHours.Location")));
			this.everyHours.MaxLength = ((int)(resources.GetObject("everyHours.MaxLength")));
			this.everyHours.Multiline = ((bool)(resources.GetObject("everyHours.Multiline")));
			this.everyHours.Name = "everyHours";
			this.everyHours.PasswordChar = ((char)(resources.GetObject("everyHours.PasswordChar")));
			this.everyHours.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("everyHours.RightToLeft")));
			this.everyHours.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("everyHours.ScrollBars")));
			this.everyHours.Size = ((System.Drawing.Size)(resources.GetObject("everyHours.Size")));
			this.everyHours.TabIndex = ((int)(resources.GetObject("everyHours.TabIndex")));
			this.everyHours.Text = resources.GetString("everyHours.Text");
			this.everyHours.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("everyHours.TextAlign")));
			this.everyHours.Visible = ((bool)(resources.GetObject("everyHours.Visible")));
			this.everyHours.WordWrap = ((bool)(resources.GetObject("everyHours.WordWrap")));
			// 
			// panel3
			// 
			this.panel3.AccessibleDescription = resources.GetString("panel3.AccessibleDescription");
			this.panel3.AccessibleName = resources.GetString("panel3.AccessibleName");
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel3.Anchor")));
			this.panel3.AutoScroll = ((bool)(resources.GetObject("panel3.AutoScroll")));
			this.panel3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel3.AutoScrollMargin")));
			this.panel3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel3.AutoScrollMinSize")));
			this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
			this.panel3.Controls.Add(this.minutes);
			this.panel3.Controls.Add(this.tue);
			this.panel3.Controls.Add(this.colonLabel);
			this.panel3.Controls.Add(this.hours);
			this.panel3.Controls.Add(this.panel2);
			this.panel3.Controls.Add(this.sun);
			this.panel3.Controls.Add(this.sat);
			this.panel3.Controls.Add(this.mon);
			this.panel3.Controls.Add(this.fri);
			this.panel3.Controls.Add(this.wed);
			this.panel3.Controls.Add(this.atLabel);
			this.panel3.Controls.Add(this.thur);
			this.panel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel3.Dock")));
			this.panel3.Enabled = ((bool)(resources.GetObject("panel3.Enabled")));
			this.panel3.Font = ((System.Drawing.Font)(resources.GetObject("panel3.Font")));
			this.panel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel3.ImeMode")));
			this.panel3.Location = ((System.Drawing.Point)(resources.GetObject("panel3.Location")));
			this.panel3.Name = "panel3";
			this.panel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel3.RightToLeft")));
			this.panel3.Size = ((System.Drawing.Size)(resources.GetObject("panel3.Size")));
			this.panel3.TabIndex = ((int)(resources.GetObject("panel3.TabIndex")));
			this.panel3.Text = resources.GetString("panel3.Text");
			this.panel3.Visible = ((bool)(resources.GetObject("panel3.Visible")));
			// 
			// minutes
			// 
			this.minutes.AccessibleDescription = resources.GetString("minutes.AccessibleDescription");
			this.minutes.AccessibleName = resources.GetString("minutes.AccessibleName");
			this.minutes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("minutes.Anchor")));
			this.minutes.AutoSize = ((bool)(resources.GetObject("minutes.AutoSize")));
			this.minutes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("minutes.BackgroundImage")));
			this.minutes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("minutes.Dock")));
			this.minutes.Enabled = ((bool)(resources.GetObject("minutes.Enabled")));
			this.minutes.Font = ((System.Drawing.Font)(resources.GetObject("minutes.Font")));
			this.minutes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("minutes.ImeMode")));
			this.minutes.Location = ((System.Drawing.Point)(resources.GetObject("minutes.Location")));
			this.minutes.MaxLength = ((int)(resources.GetObject("minutes.MaxLength")));
			this.minutes.Multiline = ((bool)(resources.GetObject("minutes.Multiline")));
			this.minutes.Name = "minutes";
			this.minutes.PasswordChar = ((char)(resources.GetObject("minutes.PasswordChar")));
			this.minutes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("minutes.RightToLeft")));
			this.minutes.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("minutes.ScrollBars")));
			this.minutes.Size = ((System.Drawing.Size)(resources.GetObject("minutes.Size")));
			this.minutes.TabIndex = ((int)(resources.GetObject("minutes.TabIndex")));
			this.minutes.Text = resources.GetString("minutes.Text");
			this.minutes.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("minutes.TextAlign")));
			this.minutes.Visible = ((bool)(resources.GetObject("minutes.Visible")));
			this.minutes.WordWrap = ((bool)(resources.GetObject("minutes.WordWrap")));
			// 
			// tue
			// 
			this.tue.AccessibleDescription = resources.GetString("tue.AccessibleDescription");
			this.tue.AccessibleName = resources.GetString("tue.AccessibleName");
			this.tue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tue.Anchor")));
			this.tue.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("tue.Appearance")));
			this.tue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tue.BackgroundImage")));
			this.tue.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tue.CheckAlign")));
			this.tue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tue.Dock")));
			this.tue.Enabled = ((bool)(resources.GetObject("tue.Enabled")));
			this.tue.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("tue.FlatStyle")));
			this.tue.Font = ((System.Drawing.Font)(resources.GetObject("tue.Font")));
			this.tue.Image = ((System.Drawing.Image)(resources.GetObject("tue.Image")));
			this.tue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tue.ImageAlign")));
			this.tue.ImageIndex = ((int)(resources.GetObject("tue.ImageIndex")));
			this.tue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tue.ImeMode")));
			this.tue.Location = ((System.Drawing.Point)(resources.GetObject("tue.Location")));
			this.tue.Name = "tue";
			this.tue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tue.RightToLeft")));
			this.tue.Size = ((System.Drawing.Size)(resources.GetObject("tue.Size")));
			this.tue.TabIndex = ((int)(resources.GetObject("tue.TabIndex")));
			this.tue.Text = resources.GetString("tue.Text");
			this.tue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tue.TextAlign")));
			this.tue.Visible = ((bool)(resources.GetObject("tue.Visible")));
			// 
			// colonLabel
			// 
			this.colonLabel.AccessibleDescription = resources.GetString("colonLabel.AccessibleDescription");
			this.colonLabel.AccessibleName = resources.GetString("colonLabel.AccessibleName");
			this.colonLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colonLabel.Anchor")));
			this.colonLabel.AutoSize = ((bool)(resources.GetObject("colonLabel.AutoSize")));
			this.colonLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colonLabel.Dock")));
			this.colonLabel.Enabled = ((bool)(resources.GetObject("colonLabel.Enabled")));
			this.colonLabel.Font = ((System.Drawing.Font)(resources.GetObject("colonLabel.Font")));
			this.colonLabel.Image = ((System.Drawing.Image)(resources.GetObject("colonLabel.Image")));
			this.colonLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("colonLabel.ImageAlign")));
			this.colonLabel.ImageIndex = ((int)(resources.GetObject("colonLabel.ImageIndex")));
			this.colonLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colonLabel.ImeMode")));
			this.colonLabel.Location = ((System.Drawing.Point)(resources.GetObject("colonLabel.Location")));
			this.colonLabel.Name = "colonLabel";
			this.colonLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colonLabel.RightToLeft")));
			this.colonLabel.Size = ((System.Drawing.Size)(resources.GetObject("colonLabel.Size")));
			this.colonLabel.TabIndex = ((int)(resources.GetObject("colonLabel.TabIndex")));
			this.colonLabel.Text = resources.GetString("colonLabel.Text");
			this.colonLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("colonLabel.TextAlign")));
			this.colonLabel.Visible = ((bool)(resources.GetObject("colonLabel.Visible")));
			// 
			// hours
			// 
			this.hours.AccessibleDescription = resources.GetString("hours.AccessibleDescription");
			this.hours.AccessibleName = resources.GetString("hours.AccessibleName");
			this.hours.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("hours.Anchor")));
			this.hours.AutoSize = ((bool)(resources.GetObject("hours.AutoSize")));
			this.hours.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("hours.BackgroundImage")));
			this.hours.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("hours.Dock")));
			this.hours.Enabled = ((bool)(resources.GetObject("hours.Enabled")));
			this.hours.Font = ((System.Drawing.Font)(resources.GetObject("hours.Font")));
			this.hours.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("hours.ImeMode")));
			this.hours.Location = ((System.Drawing.Point)(resources.GetObject("hours.Location")));
			this.hours.MaxLength = ((int)(resources.GetObject("hours.MaxLength")));
			this.hours.Multiline = ((bool)(resources.GetObject("hours.Multiline")));
			this.hours.Name = "hours";
			this.hours.PasswordChar = ((char)(resources.GetObject("hours.PasswordChar")));
			this.hours.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("hours.RightToLeft")));
			this.hours.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("hours.ScrollBars")));
			this.hours.Size = ((System.Drawing.Size)(resources.GetObject("hours.Size")));
			this.hours.TabIndex = ((int)(resources.GetObject("hours.TabIndex")));
			this.hours.Text = resources.GetString("hours.Text");
			this.hours.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("hours.TextAlign")));
			this.hours.Visible = ((bool)(resources.GetObject("hours.Visible")));
			this.hours.WordWrap = ((bool)(resources.GetObject("hours.WordWrap")));
			// 
			// panel2
			// 
			this.panel2.AccessibleDescription = resources.GetString("panel2.AccessibleDescription");
			this.panel2.AccessibleName = resources.GetString("panel2.AccessibleName");
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel2.Anchor")));
			this.panel2.AutoScroll = ((bool)(resources.GetObject("panel2.AutoScroll")));
			this.panel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMargin")));
			this.panel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMinSize")));
			this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
			this.panel2.Controls.Add(this.pm);
			this.panel2.Controls.Add(this.am);
			this.panel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel2.Dock")));
			this.panel2.Enabled = ((bool)(resources.GetObject("panel2.Enabled")));
			this.panel2.Font = ((System.Drawing.Font)(resources.GetObject("panel2.Font")));
			this.panel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel2.ImeMode")));
			this.panel2.Location = ((System.Drawing.Point)(resources.GetObject("panel2.Location")));
			this.panel2.Name = "panel2";
			this.panel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel2.RightToLeft")));
			this.panel2.Size = ((System.Drawing.Size)(resources.GetObject("panel2.Size")));
			this.panel2.TabIndex = ((int)(resources.GetObject("panel2.TabIndex")));
			this.panel2.Text = resources.GetString("panel2.Text");
			this.panel2.Visible = ((bool)(resources.GetObject("panel2.Visible")));
			// 
			// pm
			// 
			this.pm.AccessibleDescription = resources.GetString("pm.AccessibleDescription");
			this.pm.AccessibleName = resources.GetString("pm.AccessibleName");
			this.pm.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pm.Anchor")));
			this.pm.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("pm.Appearance")));
			this.pm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pm.BackgroundImage")));
			this.pm.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pm.CheckAlign")));
			this.pm.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pm.Dock")));
			this.pm.Enabled = ((bool)(resources.GetObject("pm.Enabled")));
			this.pm.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("pm.FlatStyle")));
			this.pm.Font = ((System.Drawing.Font)(resources.GetObject("pm.Font")));
			this.pm.Image = ((System.Drawing.Image)(resources.GetObject("pm.Image")));
			this.pm.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pm.ImageAlign")));
			this.pm.ImageIndex = ((int)(resources.GetObject("pm.ImageIndex")));
			this.pm.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pm.ImeMode")));
			this.pm.Location = ((System.Drawing.Point)(resources.GetObject("pm.Location")));
			this.pm.Name = "pm";
			this.pm.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pm.RightToLeft")));
			this.pm.Size = ((System.Drawing.Size)(resources.GetObject("pm.Size")));
			this.pm.TabIndex = ((int)(resources.GetObject("pm.TabIndex")));
			this.pm.Text = resources.GetString("pm.Text");
			this.pm.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pm.TextAlign")));
			this.pm.Visible = ((bool)(resources.GetObject("pm.Visible")));
			// 
			// am
			// 
			this.am.AccessibleDescription = resources.GetString("am.AccessibleDescription");
			this.am.AccessibleName = resources.GetString("am.AccessibleName");
			this.am.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("am.Anchor")));
			this.am.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("am.Appearance")));
			this.am.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("am.BackgroundImage")));
			this.am.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("am.CheckAlign")));
			this.am.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("am.Dock")));
			this.am.Enabled = ((bool)(resources.GetObject("am.Enabled")));
			this.am.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("am.FlatStyle")));
			this.am.Font = ((System.Drawing.Font)(resources.GetObject("am.Font")));
			this.am.Image = ((System.Drawing.Image)(resources.GetObject("am.Image")));
			this.am.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("am.ImageAlign")));
			this.am.ImageIndex = ((int)(resources.GetObject("am.ImageIndex")));
			this.am.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("am.ImeMode")));
			this.am.Location = ((System.Drawing.Point)(resources.GetObject("am.Location")));
			this.am.Name = "am";
			this.am.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("am.RightToLeft")));
			this.am.Size = ((System.Drawing.Size)(resources.GetObject("am.Size")));
			this.am.TabIndex = ((int)(resources.GetObject("am.TabIndex")));
			this.am.Text = resources.GetString("am.Text");
			this.am.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("am.TextAlign")));
			this.am.Visible = ((bool)(resources.GetObject("am.Visible")));
			// 
			// sun
			// 
			this.sun.AccessibleDescription = resources.GetString("sun.AccessibleDescription");
			this.sun.AccessibleName = resources.GetString("sun.AccessibleName");
			this.sun.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("sun.Anchor")));
			this.sun.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("sun.Appearance")));
			this.sun.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sun.BackgroundImage")));
			this.sun.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("sun.CheckAlign")));
			this.sun.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("sun.Dock")));
			this.sun.Enabled = ((bool)(resources.GetObject("sun.Enabled")));
			this.sun.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("sun.FlatStyle")));
			this.sun.Font = ((System.Drawing.Font)(resources.GetObject("sun.Font")));
			this.sun.Image = ((System.Drawing.Image)(resources.GetObject("sun.Image")));
			this.sun.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("sun.ImageAlign")));
			this.sun.ImageIndex = ((int)(resources.GetObject("sun.ImageIndex")));
			this.sun.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("sun.ImeMode")));
			this.sun.Location = ((System.Drawing.Point)(resources.GetObject("sun.Location")));
			this.sun.Name = "sun";
			this.sun.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("sun.RightToLeft")));
			this.sun.Size = ((System.Drawing.Size)(resources.GetObject("sun.Size")));
			this.sun.TabIndex = ((int)(resources.GetObject("sun.TabIndex")));
			this.sun.Text = resources.GetString("sun.Text");
			this.sun.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("sun.TextAlign")));
			this.sun.Visible = ((bool)(resources.GetObject("sun.Visible")));
			// 
			// sat
			// 
			this.sat.AccessibleDescription = resources.GetString("sat.AccessibleDescription");
			this.sat.AccessibleName = resources.GetString("sat.AccessibleName");
			this.sat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("sat.Anchor")));
			this.sat.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("sat.Appearance")));
			this.sat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sat.BackgroundImage")));
			this.sat.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("sat.CheckAlign")));
			this.sat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("sat.Dock")));
			this.sat.Enabled = ((bool)(resources.GetObject("sat.Enabled")));
			this.sat.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("sat.FlatStyle")));
			this.sat.Font = ((System.Drawing.Font)(resources.GetObject("sat.Font")));
			this.sat.Image = ((System.Drawing.Image)(resources.GetObject("sat.Image")));
			this.sat.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("sat.ImageAlign")));
			this.sat.ImageIndex = ((int)(resources.GetObject("sat.ImageIndex")));
			this.sat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("sat.ImeMode")));
			this.sat.Location = ((System.Drawing.Point)(resources.GetObject("sat.Location")));
			this.sat.Name = "sat";
			this.sat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("sat.RightToLeft")));
			this.sat.Size = ((System.Drawing.Size)(resources.GetObject("sat.Size")));
			this.sat.TabIndex = ((int)(resources.GetObject("sat.TabIndex")));
			this.sat.Text = resources.GetString("sat.Text");
			this.sat.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("sat.TextAlign")));
			this.sat.Visible = ((bool)(resources.GetObject("sat.Visible")));
			// 
			// mon
			// 
			this.mon.AccessibleDescription = resources.GetString("mon.AccessibleDescription");
			this.mon.AccessibleName = resources.GetString("mon.AccessibleName");
			this.mon.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mon.Anchor")));
			this.mon.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mon.Appearance")));
			this.mon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mon.BackgroundImage")));
			this.mon.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mon.CheckAlign")));
			this.mon.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mon.Dock")));
			this.mon.Enabled = ((bool)(resources.GetObject("mon.Enabled")));
			this.mon.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mon.FlatStyle")));
			this.mon.Font = ((System.Drawing.Font)(resources.GetObject("mon.Font")));
			this.mon.Image = ((System.Drawing.Image)(resources.GetObject("mon.Image")));
			this.mon.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mon.ImageAlign")));
			this.mon.ImageIndex = ((int)(resources.GetObject("mon.ImageIndex")));
			this.mon.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mon.ImeMode")));
			this.mon.Location = ((System.Drawing.Point)(resources.GetObject("mon.Location")));
			this.mon.Name = "mon";
			this.mon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mon.RightToLeft")));
			this.mon.Size = ((System.Drawing.Size)(resources.GetObject("mon.Size")));
			this.mon.TabIndex = ((int)(resources.GetObject("mon.TabIndex")));
			this.mon.Text = resources.GetString("mon.Text");
			this.mon.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mon.TextAlign")));
			this.mon.Visible = ((bool)(resources.GetObject("mon.Visible")));
			// 
			// fri
			// 
			this.fri.AccessibleDescription = resources.GetString("fri.AccessibleDescription");
			this.fri.AccessibleName = resources.GetString("fri.AccessibleName");
			this.fri.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fri.Anchor")));
			this.fri.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("fri.Appearance")));
			this.fri.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fri.BackgroundImage")));
			this.fri.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("fri.CheckAlign")));
			this.fri.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fri.Dock")));
			this.fri.Enabled = ((bool)(resources.GetObject("fri.Enabled")));
			this.fri.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("fri.FlatStyle")));
			this.fri.Font = ((System.Drawing.Font)(resources.GetObject("fri.Font")));
			this.fri.Image = ((System.Drawing.Image)(resources.GetObject("fri.Image")));
			this.fri.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("fri.ImageAlign")));
			this.fri.ImageIndex = ((int)(resources.GetObject("fri.ImageIndex")));
			this.fri.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fri.ImeMode")));
			this.fri.Location = ((System.Drawing.Point)(resources.GetObject("fri.Location")));
			this.fri.Name = "fri";
			this.fri.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fri.RightToLeft")));
			this.fri.Size = ((System.Drawing.Size)(resources.GetObject("fri.Size")));
			this.fri.TabIndex = ((int)(resources.GetObject("fri.TabIndex")));
			this.fri.Text = resources.GetString("fri.Text");
			this.fri.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("fri.TextAlign")));
			this.fri.Visible = ((bool)(resources.GetObject("fri.Visible")));
			// 
			// wed
			// 
			this.wed.AccessibleDescription = resources.GetString("wed.AccessibleDescription");
			this.wed.AccessibleName = resources.GetString("wed.AccessibleName");
			this.wed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("wed.Anchor")));
			this.wed.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("wed.Appearance")));
			this.wed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wed.BackgroundImage")));
			this.wed.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("wed.CheckAlign")));
			this.wed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("wed.Dock")));
			this.wed.Enabled = ((bool)(resources.GetObject("wed.Enabled")));
			this.wed.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("wed.FlatStyle")));
			this.wed.Font = ((System.Drawing.Font)(resources.GetObject("wed.Font")));
			this.wed.Image = ((System.Drawing.Image)(resources.GetObject("wed.Image")));
			this.wed.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("wed.ImageAlign")));
			this.wed.ImageIndex = ((int)(resources.GetObject("wed.ImageIndex")));
			this.wed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("wed.ImeMode")));
			this.wed.Location = ((System.Drawing.Point)(resources.GetObject("wed.Location")));
			this.wed.Name = "wed";
			this.wed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("wed.RightToLeft")));
			this.wed.Size = ((System.Drawing.Size)(resources.GetObject("wed.Size")));
			this.wed.TabIndex = ((int)(resources.GetObject("wed.TabIndex")));
			this.wed.Text = resources.GetString("wed.Text");
			this.wed.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("wed.TextAlign")));
			this.wed.Visible = ((bool)(resources.GetObject("wed.Visible")));
			// 
			// atLabel
			// 
			this.atLabel.AccessibleDescription = resources.GetString("atLabel.AccessibleDescription");
			this.atLabel.AccessibleName = resources.GetString("atLabel.AccessibleName");
			this.atLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("atLabel.Anchor")));
			this.atLabel.AutoSize = ((bool)(resources.GetObject("atLabel.AutoSize")));
			this.atLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("atLabel.Dock")));
			this.atLabel.Enabled = ((bool)(resources.GetObject("atLabel.Enabled")));
			this.atLabel.Font = ((System.Drawing.Font)(resources.GetObject("atLabel.Font")));
			this.atLabel.Image = ((System.Drawing.Image)(resources.GetObject("atLabel.Image")));
			this.atLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atLabel.ImageAlign")));
			this.atLabel.ImageIndex = ((int)(resources.GetObject("atLabel.ImageIndex")));
			this.atLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("atLabel.ImeMode")));
			this.atLabel.Location = ((System.Drawing.Point)(resources.GetObject("atLabel.Location")));
			this.atLabel.Name = "atLabel";
			this.atLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("atLabel.RightToLeft")));
			this.atLabel.Size = ((System.Drawing.Size)(resources.GetObject("atLabel.Size")));
			this.atLabel.TabIndex = ((int)(resources.GetObject("atLabel.TabIndex")));
			this.atLabel.Text = resources.GetString("atLabel.Text");
			this.atLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("atLabel.TextAlign")));
			this.atLabel.Visible = ((bool)(resources.GetObject("atLabel.Visible")));
			// 
			// thur
			// 
			this.thur.AccessibleDescription = resources.GetString("thur.AccessibleDescription");
			this.thur.AccessibleName = resources.GetString("thur.AccessibleName");
			this.thur.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("thur.Anchor")));
			this.thur.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("thur.Appearance")));
			this.thur.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("thur.BackgroundImage")));
			this.thur.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("thur.CheckAlign")));
			this.thur.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("thur.Dock")));
			this.thur.Enabled = ((bool)(resources.GetObject("thur.Enabled")));
			this.thur.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("thur.FlatStyle")));
			this.thur.Font = ((System.Drawing.Font)(resources.GetObject("thur.Font")));
			this.thur.Image = ((System.Drawing.Image)(resources.GetObject("thur.Image")));
			this.thur.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("thur.ImageAlign")));
			this.thur.ImageIndex = ((int)(resources.GetObject("thur.ImageIndex")));
			this.thur.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("thur.ImeMode")));
			this.thur.Location = ((System.Drawing.Point)(resources.GetObject("thur.Location")));
			this.thur.Name = "thur";
			this.thur.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("thur.RightToLeft")));
			this.thur.Size = ((System.Drawing.Size)(resources.GetObject("thur.Size")));
			this.thur.TabIndex = ((int)(resources.GetObject("thur.TabIndex")));
			this.thur.Text = resources.GetString("thur.Text");
			this.thur.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("thur.TextAlign")));
			this.thur.Visible = ((bool)(resources.GetObject("thur.Visible")));
			// 
			// every
			// 
			this.every.AccessibleDescription = resources.GetString("every.AccessibleDescription");
			this.every.AccessibleName = resources.GetString("every.AccessibleName");
			this.every.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("every.Anchor")));
			this.every.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("every.Appearance")));
			this.every.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("every.BackgroundImage")));
			this.every.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("every.CheckAlign")));
			this.every.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("every.Dock")));
			this.every.Enabled = ((bool)(resources.GetObject("every.Enabled")));
			this.every.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("every.FlatStyle")));
			this.every.Font = ((System.Drawing.Font)(resources.GetObject("every.Font")));
			this.every.Image = ((System.Drawing.Image)(resources.GetObject("every.Image")));
			this.every.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("every.ImageAlign")));
			this.every.ImageIndex = ((int)(resources.GetObject("every.ImageIndex")));
			this.every.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("every.ImeMode")));
			this.every.Location = ((System.Drawing.Point)(resources.GetObject("every.Location")));
			this.every.Name = "every";
			this.every.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("every.RightToLeft")));
			this.every.Size = ((System.Drawing.Size)(resources.GetObject("every.Size")));
			this.every.TabIndex = ((int)(resources.GetObject("every.TabIndex")));
			this.every.Text = resources.GetString("every.Text");
			this.every.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("every.TextAlign")));
			this.every.Visible = ((bool)(resources.GetObject("every.Visible")));
			this.every.CheckedChanged += new System.EventHandler(this.every_CheckedChanged);
			// 
			// onTheseDays
			// 
			this.onTheseDays.AccessibleDescription = resources.GetString("onTheseDays.AccessibleDescription");
			this.onTheseDays.AccessibleName = resources.GetString("onTheseDays.AccessibleName");
			this.onTheseDays.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("onTheseDays.Anchor")));
			this.onTheseDays.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("onTheseDays.Appearance")));
			this.onTheseDays.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("onTheseDays.BackgroundImage")));
			this.onTheseDays.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("onTheseDays.CheckAlign")));
			this.onTheseDays.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("onTheseDays.Dock")));
			this.onTheseDays.Enabled = ((bool)(resources.GetObject("onTheseDays.Enabled")));
			this.onTheseDays.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("onTheseDays.FlatStyle")));
			this.onTheseDays.Font = ((System.Drawing.Font)(resources.GetObject("onTheseDays.Font")));
			this.onTheseDays.Image = ((System.Drawing.Image)(resources.GetObject("onTheseDays.Image")));
			this.onTheseDays.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("onTheseDays.ImageAlign")));
			this.onTheseDays.ImageIndex = ((int)(resources.GetObject("onTheseDays.ImageIndex")));
			this.onTheseDays.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("onTheseDays.ImeMode")));
			this.onTheseDays.Location = ((System.Drawing.Point)(resources.GetObject("onTheseDays.Location")));
			this.onTheseDays.Name = "onTheseDays";
			this.onTheseDays.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("onTheseDays.RightToLeft")));
			this.onTheseDays.Size = ((System.Drawing.Size)(resources.GetObject("onTheseDays.Size")));
			this.onTheseDays.TabIndex = ((int)(resources.GetObject("onTheseDays.TabIndex")));
			this.onTheseDays.Text = resources.GetString("onTheseDays.Text");
			this.onTheseDays.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("onTheseDays.TextAlign")));
			this.onTheseDays.Visible = ((bool)(resources.GetObject("onTheseDays.Visible")));
			this.onTheseDays.CheckedChanged += new System.EventHandler(this.onTheseDays_CheckedChanged);
			// 
			// downloadReminderGroup
			// 
			this.downloadReminderGroup.AccessibleDescription = resources.GetString("downloadReminderGroup.AccessibleDescription");
			this.downloadReminderGroup.AccessibleName = resources.GetString("downloadReminderGroup.AccessibleName");
			this.downloadReminderGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("downloadReminderGroup.Anchor")));
			this.downloadReminderGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("downloadReminderGroup.BackgroundImage")));
			this.downloadReminderGroup.Controls.Add(this.panel4);
			this.downloadReminderGroup.Controls.Add(this.numberOfDays);
			this.downloadReminderGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("downloadReminderGroup.Dock")));
			this.downloadReminderGroup.Enabled = ((bool)(resources.GetObject("downloadReminderGroup.Enabled")));
			this.downloadReminderGroup.Font = ((System.Drawing.Font)(resources.GetObject("downloadReminderGroup.Font")));
			this.downloadReminderGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("downloadReminderGroup.ImeMode")));
			this.downloadReminderGroup.Location = ((System.Drawing.Point)(resources.GetObject("downloadReminderGroup.Location")));
			this.downloadReminderGroup.Name = "downloadReminderGroup";
			this.downloadReminderGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("downloadReminderGroup.RightToLeft")));
			this.downloadReminderGroup.Size = ((System.Drawing.Size)(resources.GetObject("downloadReminderGroup.Size")));
			this.downloadReminderGroup.TabIndex = ((int)(resources.GetObject("downloadReminderGroup.TabIndex")));
			this.downloadReminderGroup.TabStop = false;
			this.downloadReminderGroup.Text = resources.GetString("downloadReminderGroup.Text");
			this.downloadReminderGroup.Visible = ((bool)(resources.GetObject("downloadReminderGroup.Visible")));
			// 
			// panel4
			// 
			this.panel4.AccessibleDescription = resources.GetString("panel4.AccessibleDescription");
			this.panel4.AccessibleName = resources.GetString("panel4.AccessibleName");
			this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel4.Anchor")));
			this.panel4.AutoScroll = ((bool)(resources.GetObject("panel4.AutoScroll")));
			this.panel4.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel4.AutoScrollMargin")));
			this.panel4.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel4.AutoScrollMinSize")));
			this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
			this.panel4.Controls.Add(this.weekReminder);
			this.panel4.Controls.Add(this.monthReminder);
			this.panel4.Controls.Add(this.daysReminder);
			this.panel4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel4.Dock")));
			this.panel4.Enabled = ((bool)(resources.GetObject("panel4.Enabled")));
			this.panel4.Font = ((System.Drawing.Font)(resources.GetObject("panel4.Font")));
			this.panel4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel4.ImeMode")));
			this.panel4.Location = ((System.Drawing.Point)(resources.GetObject("panel4.Location")));
			this.panel4.Name = "panel4";
			this.panel4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel4.RightToLeft")));
			this.panel4.Size = ((System.Drawing.Size)(resources.GetObject("panel4.Size")));
			this.panel4.TabIndex = ((int)(resources.GetObject("panel4.TabIndex")));
			this.panel4.Text = resources.GetString("panel4.Text");
			this.panel4.Visible = ((bool)(resources.GetObject("panel4.Visible")));
			// 
			// weekReminder
			// 
			this.weekReminder.AccessibleDescription = resources.GetString("weekReminder.AccessibleDescription");
			this.weekReminder.AccessibleName = resources.GetString("weekReminder.AccessibleName");
			this.weekReminder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("weekReminder.Anchor")));
			this.weekReminder.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("weekReminder.Appearance")));
			this.weekReminder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("weekReminder.BackgroundImage")));
			this.weekReminder.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("weekReminder.CheckAlign")));
			this.weekReminder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("weekReminder.Dock")));
			this.weekReminder.Enabled = ((bool)(resources.GetObject("weekReminder.Enabled")));
			this.weekReminder.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("weekReminder.FlatStyle")));
			this.weekReminder.Font = ((System.Drawing.Font)(resources.GetObject("weekReminder.Font")));
			this.weekReminder.Image = ((System.Drawing.Image)(resources.GetObject("weekReminder.Image")));
			this.weekReminder.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("weekReminder.ImageAlign")));
			this.weekReminder.ImageIndex = ((int)(resources.GetObject("weekReminder.ImageIndex")));
			this.weekReminder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("weekReminder.ImeMode")));
			this.weekReminder.Location = ((System.Drawing.Point)(resources.GetObject("weekReminder.Location")));
			this.weekReminder.Name = "weekReminder";
			this.weekReminder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("weekReminder.RightToLeft")));
			this.weekReminder.Size = ((System.Drawing.Size)(resources.GetObject("weekReminder.Size")));
			this.weekReminder.TabIndex = ((int)(resources.GetObject("weekReminder.TabIndex")));
			this.weekReminder.Text = resources.GetString("weekReminder.Text");
			this.weekReminder.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("weekReminder.TextAlign")));
			this.weekReminder.Visible = ((bool)(resources.GetObject("weekReminder.Visible")));
			this.weekReminder.CheckedChanged += new System.EventHandler(this.weekReminder_CheckedChanged);
			// 
			// monthReminder
			// 
			this.monthReminder.AccessibleDescription = resources.GetString("monthReminder.AccessibleDescription");
			this.monthReminder.AccessibleName = resources.GetString("monthReminder.AccessibleName");
			this.monthReminder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("monthReminder.Anchor")));
			this.monthReminder.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("monthReminder.Appearance")));
			this.monthReminder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("monthReminder.BackgroundImage")));
			this.monthReminder.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("monthReminder.CheckAlign")));
			this.monthReminder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("monthReminder.Dock")));
			this.monthReminder.Enabled = ((bool)(resources.GetObject("monthReminder.Enabled")));
			this.monthReminder.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("monthReminder.FlatStyle")));
			this.monthReminder.Font = ((System.Drawing.Font)(resources.GetObject("monthReminder.Font")));
			this.monthReminder.Image = ((System.Drawing.Image)(resources.GetObject("monthReminder.Image")));
			this.monthReminder.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("monthReminder.ImageAlign")));
			this.monthReminder.ImageIndex = ((int)(resources.GetObject("monthReminder.ImageIndex")));
			this.monthReminder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("monthReminder.ImeMode")));
			this.monthReminder.Location = ((System.Drawing.Point)(resources.GetObject("monthReminder.Location")));
			this.monthReminder.Name = "monthReminder";
			this.monthReminder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("monthReminder.RightToLeft")));
			this.monthReminder.Size = ((System.Drawing.Size)(resources.GetObject("monthReminder.Size")));
			this.monthReminder.TabIndex = ((int)(resources.GetObject("monthReminder.TabIndex")));
			this.monthReminder.Text = resources.GetString("monthReminder.Text");
			this.monthReminder.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("monthReminder.TextAlign")));
			this.monthReminder.Visible = ((bool)(resources.GetObject("monthReminder.Visible")));
			this.monthReminder.CheckedChanged += new System.EventHandler(this.monthReminder_CheckedChanged);
			// 
			// daysReminder
			// 
			this.daysReminder.AccessibleDescription = resources.GetString("daysReminder.AccessibleDescription");
			this.daysReminder.AccessibleName = resources.GetString("daysReminder.AccessibleName");
			this.daysReminder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("daysReminder.Anchor")));
			this.daysReminder.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("daysReminder.Appearance")));
			this.daysReminder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("daysReminder.BackgroundImage")));
			this.daysReminder.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("daysReminder.CheckAlign")));
			this.daysReminder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("daysReminder.Dock")));
			this.daysReminder.Enabled = ((bool)(resources.GetObject("daysReminder.Enabled")));
			this.daysReminder.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("daysReminder.FlatStyle")));
			this.daysReminder.Font = ((System.Drawing.Font)(resources.GetObject("daysReminder.Font")));
			this.daysReminder.Image = ((System.Drawing.Image)(resources.GetObject("daysReminder.Image")));
			this.daysReminder.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("daysReminder.ImageAlign")));
			this.daysReminder.ImageIndex = ((int)(resources.GetObject("daysReminder.ImageIndex")));
			this.daysReminder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("daysReminder.ImeMode")));
			this.daysReminder.Location = ((System.Drawing.Point)(resources.GetObject("daysReminder.Location")));
			this.daysReminder.Name = "daysReminder";
			this.daysReminder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("daysReminder.RightToLeft")));
			this.daysReminder.Size = ((System.Drawing.Size)(resources.GetObject("daysReminder.Size")));
			this.daysReminder.TabIndex = ((int)(resources.GetObject("daysReminder.TabIndex")));
			this.daysReminder.Text = resources.GetString("daysReminder.Text");
			this.daysReminder.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("daysReminder.TextAlign")));
			this.daysReminder.Visible = ((bool)(resources.GetObject("daysReminder.Visible")));
			this.daysReminder.CheckedChanged += new System.EventHandler(this.daysReminder_CheckedChanged);
			// 
			// numberOfDays
			// 
			this.numberOfDays.AccessibleDescription = resources.GetString("numberOfDays.AccessibleDescription");
			this.numberOfDays.AccessibleName = resources.GetString("numberOfDays.AccessibleName");
			this.numberOfDays.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numberOfDays.Anchor")));
			this.numberOfDays.AutoSize = ((bool)(resources.GetObject("numberOfDays.AutoSize")));
			this.numberOfDays.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("numberOfDays.BackgroundImage")));
			this.numberOfDays.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numberOfDays.Dock")));
			this.numberOfDays.Enabled = ((bool)(resources.GetObject("numberOfDays.Enabled")));
			this.numberOfDays.Font = ((System.Drawing.Font)(resources.GetObject("numberOfDays.Font")));
			this.numberOfDays.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numberOfDays.ImeMode")));
			this.numberOfDays.Location = ((System.Drawing.Point)(resources.GetObject("numberOfDays.Location")));
			this.numberOfDays.MaxLength = ((int)(resources.GetObject("numberOfDays.MaxLength")));
			this.numberOfDays.Multiline = ((bool)(resources.GetObject("numberOfDays.Multiline")));
			this.numberOfDays.Name = "numberOfDays";
			this.numberOfDays.PasswordChar = ((char)(resources.GetObject("numberOfDays.PasswordChar")));
			this.numberOfDays.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numberOfDays.RightToLeft")));
			this.numberOfDays.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("numberOfDays.ScrollBars")));
			this.numberOfDays.Size = ((System.Drawing.Size)(resources.GetObject("numberOfDays.Size")));
			this.numberOfDays.TabIndex = ((int)(resources.GetObject("numberOfDays.TabIndex")));
			this.numberOfDays.Text = resources.GetString("numberOfDays.Text");
			this.numberOfDays.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("numberOfDays.TextAlign")));
			this.numberOfDays.Visible = ((bool)(resources.GetObject("numberOfDays.Visible")));
			this.numberOfDays.WordWrap = ((bool)(resources.GetObject("numberOfDays.WordWrap")));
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
			// ScheduleOptions
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.helpButton);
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
			this.Name = "ScheduleOptions";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.panel1.ResumeLayout(false);
			this.downloadUpdateAutomaticallyGroup.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.downloadReminderGroup.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void cancelButton_Click( object sender, EventArgs e )
		{
			this.DialogResult = DialogResult.Cancel;
		}


		/// <summary>
		/// okButton has no DialogResult of its own, so the form stays open with focus on the
		/// rejected field whenever validation fails.
		/// </summary>
		private void okButton_Click( object sender, EventArgs e )
		{
			if ( this.commitChanges() )
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Order matters. Day count, interval and time are checked first, and the time check also
		/// rewrites the hour and minute text. Only then are the time and day mask built, the day
		/// mask checked, and the values saved. Returns false to keep the dialog open.
		/// </summary>
		private bool commitChanges()
		{
			bool bDisplayReminder = false;
			bool bDownloadOptions = false;
			bool bSuppressOutOfDate = false;
			uint uiNumDays = 0;
			uint uiIntervalOOD = 0;
			uint uiDayOfWeek = 0;
			uint uiTimeOfDay = 0;

			VetConf.typeVet_Options vo = VetConf.getVetOptions();

			bDisplayReminder = this.remidMe.Checked;
			bDownloadOptions = this.downloadAutomatically.Checked;
			// Both non-reminder modes set suppress, which matches the precedence SetCurrentValues
			// uses on load.
			bSuppressOutOfDate = ( this.iWillRemember.Checked || bDownloadOptions );

			// If none of the three duration radios is checked, uiNumDays stays 0.
			if ( weekReminder.Checked )
			{
				uiNumDays = 7;
			}
			else if ( monthReminder.Checked )
			{
				uiNumDays = 30;
			}
			else if ( daysReminder.Checked )
			{
				uiNumDays = OptionPane.safeParse( numberOfDays.Text, 0 );
			}


			if ( bDisplayReminder == true )
			{
				// The accepted range is 1 to 999. It is enforced only for the custom count in
				// reminder mode; the fixed choices never reach the message.
				if ( uiNumDays == 0 || uiNumDays > 999 )
				{
					if ( daysReminder.Checked == true )
					{
						Beep.MessageBeep( Beep.MessageBeepType.Hand );
						MessageBox.Show( VetGUI.NetVetMessage.GetMessageText( "IDS_ERROR_NO_REMIND_DAYS" ), VetGUI.NetVetMessage.GetMessageText( "IDS_ERROR_TITLE" ), MessageBoxButtons.OK, MessageBoxIcon.Error );
						numberOfDays.Focus();
						return false;
					}

				}
			}

			try
			{
				// Converts hours to stored minutes; for example, "3" becomes 180. Any exception
				// leaves the interval at 0.
				uiIntervalOOD = OptionPane.safeParse( everyHours.Text, 0 ) * 60;
			}
			catch ( Exception )
			{
				uiIntervalOOD = 0;
			}

			// uiIntervalOOD is unsigned, so this test means zero. The interval is required only
			// for the "every" schedule under automatic download.
			if ( uiIntervalOOD <= 0 && every.Checked && downloadAutomatically.Checked )
			{
				Beep.MessageBeep( Beep.MessageBeepType.Hand );
				MessageBox.Show( VetGUI.NetVetMessage.GetMessageText( "IDS_OOD_ERROR_ZERO_INTERVAL" ), VetGUI.NetVetMessage.GetMessageText( "IDS_ERROR_TITLE" ), MessageBoxButtons.OK, MessageBoxIcon.Error );
				everyHours.Focus();
				return false;
			}

			// This runs in every mode, so an invalid time blocks OK even when reminders are
			// chosen. It also normalizes the hour text to 12-hour form and sets am or pm before
			// makeDWTimeOfDay reads them.
			if ( !ValidateReportOptionsDialog( vo ) )
			{
				return false;
			}

			uiTimeOfDay = VetConf.makeDWTimeOfDay( hours.Text, minutes.Text, pm.Checked );

			uiDayOfWeek = 0;

			if ( sat.Checked )
			{
				uiDayOfWeek |= 0x0040;
			}

			if ( fri.Checked )
			{
				uiDayOfWeek |= 0x0020;
			}

			if ( thur.Checked )
			{
				uiDayOfWeek |= 0x0010;
			}

			if ( wed.Checked )
			{
				uiDayOfWeek |= 0x0008;
			}

			if ( tue.Checked )
			{
				uiDayOfWeek |= 0x0004;
			}

			if ( mon.Checked )
			{
				uiDayOfWeek |= 0x0002;
			}

			if ( sun.Checked )
			{
				uiDayOfWeek |= 0x0001;
			}


			// At least one day is required only when the weekday schedule is used under automatic
			// download.
			if ( uiDayOfWeek == 0 && onTheseDays.Checked && downloadAutomatically.Checked )
			{
				Beep.MessageBeep( Beep.MessageBeepType.Hand );
				MessageBox.Show( VetGUI.NetVetMessage.GetMessageText( "IDS_ERROR_NO_DAYS" ), VetGUI.NetVetMessage.GetMessageText( "IDS_ERROR_TITLE" ), MessageBoxButtons.OK, MessageBoxIcon.Error );
				sun.Focus();
				return false;
			}

			// Settings are stored, and bChanged and bSendTrayUpdate raised, only when some field
			// differs. An unchanged dialog still returns true.
			if ( vo.Report.numObsoleteDays != uiNumDays ||
				 vo.Report.bDownloadOOD != bDownloadOptions ||
				 vo.Report.bDisplayOOD != bDisplayReminder ||
				 vo.Report.bSuppressOutOfDate != bSuppressOutOfDate ||
				 vo.Report.bIfIdle != startAutoDownloadWhenIdle.Checked ||
				 vo.Report.bGoOnline != automaticConnect.Checked ||
				 vo.Report.dwIntervalOOD != uiIntervalOOD ||
				 vo.Report.dwDayOfWeek != uiDayOfWeek ||
				 vo.Report.dwTimeOfDay != uiTimeOfDay ||
				 vo.Report.bTypeDailyOOD != onTheseDays.Checked )
			{

				vo.Report.numObsoleteDays = uiNumDays;
				vo.Report.bDownloadOOD = bDownloadOptions;
				vo.Report.bDisplayOOD = bDisplayReminder;
				vo.Report.bSuppressOutOfDate = bSuppressOutOfDate;
				vo.Report.bIfIdle = startAutoDownloadWhenIdle.Checked;
				vo.Report.bGoOnline = automaticConnect.Checked;
				vo.Report.dwIntervalOOD = uiIntervalOOD;
				vo.Report.dwDayOfWeek = uiDayOfWeek;
				vo.Report.dwTimeOfDay = uiTimeOfDay;
				vo.Report.bTypeDailyOOD = onTheseDays.Checked;

				vo.Report.bChanged = true;
				vo.Report.bSendTrayUpdate = true;

				VetConf.setVetOptions( vo );
			}

			return true;
		}

		/// <summary>
		/// Checks the hour and minute text. On error, it restores the stored value into the field
		/// and returns false. On success, it rewrites both fields and the am/pm radios in 12-hour
		/// form.
		/// </summary>
		private bool ValidateReportOptionsDialog( VetConf.typeVet_Options vo )
		{
			uint hour = 0;
			uint min = 0;

			// The second arguments, 25 and 61, lie outside the accepted ranges, so if either is
			// returned the checks below fail.
			hour = OptionPane.safeParse( hours.Text, 25 );
			min = OptionPane.safeParse( minutes.Text, 61 );

			bool ampm = am.Checked;

			// The accepted hours are 0 to 24. On error, the stored hour is shown in 12-hour form;
			// for example, stored 810 gives 13, shown as 1.
			if ( hour > 24 )
			{
				Beep.MessageBeep( Beep.MessageBeepType.Hand );
				MessageBox.Show( VetGUI.NetVetMessage.GetMessageText( "IDS_ERROR_HOUR" ), VetGUI.NetVetMessage.GetMessageText( "IDS_ERROR_TIME_TITLE" ), MessageBoxButtons.OK, MessageBoxIcon.Error );
				hour = ( vo.Report.dwTimeOfDay / 60 );

				if ( hour > 12 )
				{
					hour -= 12;
				}


				hours.Text = "" + hour;
				hours.Focus();
				return false;
			}

			if ( min > 59 )
			{
				Beep.MessageBeep( Beep.MessageBeepType.Hand );
				MessageBox.Show( VetGUI.NetVetMessage.GetMessageText( "IDS_ERROR_MIN" ), VetGUI.NetVetMessage.GetMessageText( "IDS_ERROR_TIME_TITLE" ), MessageBoxButtons.OK, MessageBoxIcon.Error );
				min = ( vo.Report.dwTimeOfDay % 60 );

				if ( min < 10 )
				{
					minutes.Text = "0" + min;
				}
				else
				{
					minutes.Text = "" + min;
				}


				minutes.Focus();
				return false;
			}


			// Converts 24-hour entries: 0 becomes 12 am, and 13 to 24 lose 12 and become pm, so
			// "18" becomes 6 pm and "24" becomes 12 pm. For 1 to 12, the user's am/pm choice is
			// kept, since ampm true means am.
			if ( hour == 0 )
			{
				hour = 12;
				ampm = true;
			}
			else if ( hour > 12 && hour <= 24 )
			{
				hour -= 12;
				ampm = false;
			}

			hours.Text = "" + hour;

			if ( min < 10 )
			{
				minutes.Text = "0" + min;
			}
			else
			{
				minutes.Text = "" + min;
			}

			am.Checked = ampm;
			pm.Checked = !ampm;

			return true;
		}


		/// <summary>
		/// Only disables. The custom box is re-enabled by daysReminder_CheckedChanged or
		/// enableDisableReminder.
		/// </summary>
		private void monthReminder_CheckedChanged( object sender, EventArgs e )
		{
			if ( monthReminder.Checked )
			{
				numberOfDays.Enabled = false;
			}
		}


		private void weekReminder_CheckedChanged( object sender, EventArgs e )
		{
			if ( weekReminder.Checked )
			{
				numberOfDays.Enabled = false;
			}
		}


		/// <summary>
		/// Enables the count only while reminder mode is active; in other modes
		/// enableDisableReminder keeps it off.
		/// </summary>
		private void daysReminder_CheckedChanged( object sender, EventArgs e )
		{
			if ( daysReminder.Checked && remidMe.Checked )
			{
				numberOfDays.Enabled = true;
			}
		}

		/// <summary>
		/// CheckedChanged fires on both the radio being cleared and the one being checked, so each
		/// mode handler acts only when its own radio becomes checked.
		/// </summary>
		private void iWillRemember_CheckedChanged( object sender, EventArgs e )
		{
			if ( iWillRemember.Checked )
			{
				enableDisableReminder( false );
				enableDisableUpdateAutomatically( false );
			}
		}


		/// <summary>
		/// The custom count box follows its radio, so enabling the group enables the text only if
		/// daysReminder is checked.
		/// </summary>
		private void enableDisableReminder( bool enable )
		{
			monthReminder.Enabled = enable;
			weekReminder.Enabled = enable;
			daysReminder.Enabled = enable;

			if ( enable )
			{
				// try to enable 
				numberOfDays.Enabled = daysReminder.Checked;
			}
			else
			{
				// disable the text control
				numberOfDays.Enabled = false;
			}
		}


		/// <summary>
		/// The weekday and time controls come on only when enable is true and onTheseDays is
		/// checked. The interval box and its label come on only when every is checked.
		/// </summary>
		private void enableDisableUpdateAutomatically( bool enable )
		{
			onTheseDays.Enabled = enable;
			enableDisableOnTheseDays( enable && onTheseDays.Checked );

			every.Enabled = enable;

			if ( enable )
			{
				// try to enable 
				everyHours.Enabled = every.Checked;
				hoursLabel.Enabled = every.Checked;
			}
			else
			{
				// disable the text control
				everyHours.Enabled = false;
				hoursLabel.Enabled = false;
			}
			startAutoDownloadWhenIdle.Enabled = enable;
			automaticConnect.Enabled = enable;
		}

		private void enableDisableOnTheseDays( bool enable )
		{
			sat.Enabled = enable;
			fri.Enabled = enable;
			thur.Enabled = enable;
			wed.Enabled = enable;
			tue.Enabled = enable;
			mon.Enabled = enable;
			sun.Enabled = enable;
			atLabel.Enabled = enable;
			colonLabel.Enabled = enable;
			hours.Enabled = enable;
			minutes.Enabled = enable;
			am.Enabled = enable;
			pm.Enabled = enable;
		}


		private void remidMe_CheckedChanged( object sender, EventArgs e )
		{
			if ( remidMe.Checked )
			{
				enableDisableReminder( true );
				enableDisableUpdateAutomatically( false );
			}
		}


		private void downloadAutomatically_CheckedChanged( object sender, EventArgs e )
		{
			if ( downloadAutomatically.Checked )
			{
				enableDisableReminder( false );
				enableDisableUpdateAutomatically( true );
			}
		}


		/// <summary>
		/// Acts only under automatic download, so switching the schedule radio in another mode
		/// leaves its controls disabled.
		/// </summary>
		private void onTheseDays_CheckedChanged( object sender, EventArgs e )
		{
			if ( onTheseDays.Checked && downloadAutomatically.Checked )
			{
				enableDisableOnTheseDays( true );

				everyHours.Enabled = false;
				hoursLabel.Enabled = false;
			}
		}


		private void every_CheckedChanged( object sender, EventArgs e )
		{
			if ( every.Checked && downloadAutomatically.Checked )
			{
				enableDisableOnTheseDays( false );

				everyHours.Enabled = true;
				hoursLabel.Enabled = true;
			}
		}


		private void helpButton_Click( object sender, System.EventArgs e )
		{
			VetGUI.NetVetHelp.ShowHelp( this, "/AutoDownload/SheduledAutoDownload.htm" );
		}


		private void numeric_KeyPress( object sender, System.Windows.Forms.KeyPressEventArgs e )
		{
			// Setting Handled to true discards the keystroke, so only the keys IsNumeric allows
			// reach the text box.
			e.Handled = !this.IsNumeric( e.KeyChar );
		}


		/// <summary>
		/// Character codes 48 to 57 are '0' to '9'.
		/// </summary>
		private bool IsNumeric( int Val )
		{
			if ( Val < 48 || Val > 57 )
			{
				if ( Val != 8 && Val != 27 )
				{
					//Ignore Backspace and Escape
					return false;
				}
			}
			return true;
		}

	}
}
