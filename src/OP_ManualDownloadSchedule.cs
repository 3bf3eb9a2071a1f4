/*
 * Lets the user pick how old an installation may get before the out-of-date reminder, storing the
 * choice in vet.Report.numObsoleteDays as 7 (week), 30 (month) or a typed day count. On load the
 * stored value selects a radio button. The CheckedChanged handlers then keep the day textbox
 * enabled only under the days option and seed it when the user leaves a fixed period.
 * verifyInteractive blocks a zero count, hasChanges compares the controls with the stored options,
 * and commitChanges reads the options, rewrites them through modifyOptions and saves them back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VetGUI
{
	//Option pane to allow user to configure the "Check to see if my installation is up to date" options
    public class OP_ManualDownloadSchedule : OptionPane,VetGUI.IFocusedHelp
    {
        /// <summary>
        /// Holds the custom day count as text; it is empty whenever the week or month option is
        /// selected, and the code below treats an empty value as 7.
        /// </summary>
        private System.Windows.Forms.TextBox numberOfDays;
        /// <summary>
        /// Selects the custom count taken from numberOfDays; the week and month buttons fix the
        /// count at 7 and 30.
        /// </summary>
        private System.Windows.Forms.RadioButton daysReminder;
        private System.Windows.Forms.RadioButton weekReminder;
        private System.Windows.Forms.RadioButton monthReminder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// The KeyPress handler is attached after InitializeComponent because the textbox only
        /// exists once that method has run.
        /// </summary>
        public OP_ManualDownloadSchedule()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // This adds a handler so that only numerics can be entered into the numberOfDays textbox
            this.numberOfDays.KeyPress += new KeyPressEventHandler(numeric_KeyPress);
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OP_ManualDownloadSchedule));
            this.numberOfDays = new System.Windows.Forms.TextBox();
            this.daysReminder = new System.Windows.Forms.RadioButton();
            this.weekReminder = new System.Windows.Forms.RadioButton();
            this.monthReminder = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // numberOfDays
            // 
            this.numberOfDays.AccessibleDescription = ((string)(resources.GetObject("numberOfDays.AccessibleDescription")));
            this.numberOfDays.AccessibleName = ((string)(resources.GetObject("numberOfDays.AccessibleName")));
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
            // daysReminder
            // 
            this.daysReminder.AccessibleDescription = ((string)(resources.GetObject("daysReminder.AccessibleDescription")));
            this.daysReminder.AccessibleName = ((string)(resources.GetObject("daysReminder.AccessibleName")));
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
            // weekReminder
            // 
            this.weekReminder.AccessibleDescription = ((string)(resources.GetObject("weekReminder.AccessibleDescription")));
            this.weekReminder.AccessibleName = ((string)(resources.GetObject("weekReminder.AccessibleName")));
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
            this.monthReminder.AccessibleDescription = ((string)(resources.GetObject("monthReminder.AccessibleDescription")));
            this.monthReminder.AccessibleName = ((string)(resources.GetObject("monthReminder.AccessibleName")));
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
            // label1
            // 
            this.label1.AccessibleDescription = ((string)(resources.GetObject("label1.AccessibleDescription")));
            this.label1.AccessibleName = ((string)(resources.GetObject("label1.AccessibleName")));
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
            this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
            this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
            this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
            this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
            this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
            this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
            this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
            this.label1.Name = "label1";
            this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
            this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
            this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
            this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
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
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.numberOfDays);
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
            // OP_ManualDownloadSchedule
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.daysReminder);
            this.Controls.Add(this.weekReminder);
            this.Controls.Add(this.monthReminder);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "OP_ManualDownloadSchedule";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.Load += new System.EventHandler(this.OP_ManualDownloadSchedule_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        #region IFocusedHelp Members

        public string HelpTopic
        {
            get
            {
                return "/EZPGeneric/out-of-date.htm";
            }
        }

        #endregion

        #region OptionPane Members

        /// <summary>
        /// Has nothing to do here, because the radio button handlers already toggle the textbox and
        /// label.
        /// </summary>
        public override void setEnablements()
        {
        }

        public override bool verifyInteractive()
        {
            //We do not have to verify the fields here, because we could just modify the fields
            //without asking the user.
            //We just want to ask the user to provide a valid number when the radio button is checked
            if (this.daysReminder.Checked)
            {
                // The parsed value is unsigned, so the check below only catches 0, such as a count
                // typed as "0".
                uint days = OptionPane.safeParse(this.numberOfDays.Text, 0);
                if (days <= 0)
                {
                    Beep.MessageBeep(Beep.MessageBeepType.Hand);
                    MessageBox.Show(NetVetMessage.GetMessageText("IDS_ERROR_NO_REMIND_DAYS"), NetVetMessage.GetMessageText("IDS_ERROR_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Puts the cursor back in the textbox so the user can enter a valid count.
                    this.numberOfDays.Focus();
                    return false;
                }
            }
            return true;
        }

        public override bool hasChanges()
        {
            // Trace: stored 30 with days checked and "30" typed passes both radio tests, misses
            // the month shortcut, and then hits the stored-30 test, which returns true.
            VetConf.typeVet_Options vet = VetConf.getVetOptions();
            //Has Changes if the week reminder is checked but was not used during the last configuration
            if (this.weekReminder.Checked && vet.Report.numObsoleteDays != 7)
                return true;
            //Has Changes if the month reminder is checked but was not used during the last configuration
            if (this.monthReminder.Checked && vet.Report.numObsoleteDays != 30)
                return true;
            // Month checked here means the stored value is already 30. Past this point, week with
            // stored 7 gives empty text, which maps to 7 and so reports no change.
            if (this.monthReminder.Checked)
                return false;
            //Has Changes if the month reminder was used during the last configuration
            if (vet.Report.numObsoleteDays == 30)
                return true;
            //Has Changes if the number of days differs from the last configuration
            return vet.Report.numObsoleteDays != (this.numberOfDays.Text != "" ? OptionPane.safeParse(this.numberOfDays.Text, 0) : 7);
        }

        public override bool modifyOptions(OptionsBundle ob)
        {
            // Applies the pane's choice to the vet options inside the shared bundle.
            return modifyOptions(ob.vet);
        }

        private bool modifyOptions(VetConf.typeVet_Options vo )
        {
            // The change flag is computed before numObsoleteDays is overwritten below and is also
            // the method's return value.
            vo.Report.bChanged = hasChanges();

            if (this.weekReminder.Checked)
            {
                vo.Report.numObsoleteDays = 7;
            }
            else if (this.monthReminder.Checked)
            {
                vo.Report.numObsoleteDays = 30;
            }
            else
            {
                // Empty text falls back to 7, and "14" gives 14.
                vo.Report.numObsoleteDays = this.numberOfDays.Text != "" ? OptionPane.safeParse(this.numberOfDays.Text, 0) : 7;
            }

            return vo.Report.bChanged;
        }
        public override bool commitChanges()
        {

            // Reads the current options, applies the pane's choice, and writes them back in that
            // order, so the other fields keep their stored values.
            VetConf.typeVet_Options vo = VetConf.getVetOptions();
            bool res = modifyOptions(vo);
            VetConf.setVetOptions(vo);

            return res;
        }
        #endregion


        //***********Private subfunctions****************//
        // Month reminder radio button behavior
        private void monthReminder_CheckedChanged(object sender, System.EventArgs e)
        {
            //Disable the textbox and label when the radio button is clicked
            if (this.monthReminder.Checked == true)
            {
                // The text is cleared while the month period is active. If days is checked as
                // month is cleared, the else branch seeds "30" so the textbox starts from the
                // previous period.
                this.numberOfDays.Text = "";
                this.numberOfDays.Enabled = false;
                this.label1.Enabled = false;
            }
            else
            {
                //Set a default value to 30 when to change from the month reminder to day reminder
                if (this.daysReminder.Checked == true) this.numberOfDays.Text = "30";
            }
        }

        // Week reminder radio button behavior
        private void weekReminder_CheckedChanged(object sender, System.EventArgs e)
        {
            //Disable the textbox and label when the radio button is clicked
            if (this.weekReminder.Checked == true)
            {
                // Mirrors the month handler: the text is cleared under a fixed period, and it is
                // reseeded with "7" when days takes over from week.
                this.numberOfDays.Text = "";
                this.numberOfDays.Enabled = false;
                this.label1.Enabled = false;
            }
            else
            {
                //Set a default value to 7 when to change from the week reminder to day reminder
                if (this.daysReminder.Checked == true) this.numberOfDays.Text = "7";
            }
        }
        // Day reminder radio button behavior
        private void daysReminder_CheckedChanged(object sender, System.EventArgs e)
        {
            //Enable the textbox and label when the radio button is clicked
            if (this.daysReminder.Checked == true)
            {
                // The text is left as the other handlers seeded it, or as Load filled it.
                this.numberOfDays.Enabled = true;
                this.label1.Enabled = true;
            }
        }

        private void OP_ManualDownloadSchedule_Load(object sender, System.EventArgs e)
        {
            // The DesignMode check keeps the forms designer from reading the stored configuration.
            if (!base.DesignMode)
            {
                //Read the current option and update the gui
                //This part is needed when close and reopen the configuration dialog
                VetConf.typeVet_Options vet = VetConf.getVetOptions();
                // 7 selects week, 30 selects month, and any other stored value selects days with
                // that number as text. For example, 14 shows "14".
                if (vet.Report.numObsoleteDays == 7)
                {
                    this.weekReminder.Checked = true;
                    this.numberOfDays.Enabled = false;
                    this.label1.Enabled = false;
                }
                else if (vet.Report.numObsoleteDays == 30)
                {
                    this.monthReminder.Checked = true;
                    this.numberOfDays.Enabled = false;
                    this.label1.Enabled = false;
                }
                else
                {
                    this.daysReminder.Checked = true;
                    this.numberOfDays.Text = "" + vet.Report.numObsoleteDays;
                }
            }
        }

        //Textbox Events
        //for numeric entries
        private void numeric_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Setting Handled to true discards the key, so only characters that IsNumeric accepts
            // reach the textbox.
            e.Handled = !IsNumeric(e.KeyChar);
        }
    }
}
