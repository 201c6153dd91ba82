namespace MwManager.GUI
{
    partial class ChoseDevice
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelDevices = new System.Windows.Forms.Panel();
            this.cbMWMH = new DevExpress.XtraEditors.CheckButton();
            this.cbPUE5v2 = new DevExpress.XtraEditors.CheckButton();
            this.cbMw01 = new DevExpress.XtraEditors.CheckButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelDevices.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDevices
            // 
            this.panelDevices.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelDevices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDevices.Controls.Add(this.cbMWMH);
            this.panelDevices.Controls.Add(this.cbPUE5v2);
            this.panelDevices.Controls.Add(this.cbMw01);
            this.panelDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDevices.Location = new System.Drawing.Point(25, 0);
            this.panelDevices.Name = "panelDevices";
            this.panelDevices.Size = new System.Drawing.Size(410, 109);
            this.panelDevices.TabIndex = 3;
            // 
            // cbMWMH
            // 
            this.cbMWMH.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbMWMH.Appearance.Options.UseFont = true;
            this.cbMWMH.Appearance.Options.UseTextOptions = true;
            this.cbMWMH.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.cbMWMH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbMWMH.Checked = true;
            this.cbMWMH.Image = Properties.Resources.ModułWagowyMWMH;
            this.cbMWMH.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cbMWMH.Location = new System.Drawing.Point(226, 0);
            this.cbMWMH.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbMWMH.Name = "cbMWMH";
            this.cbMWMH.Size = new System.Drawing.Size(113, 108);
            this.cbMWMH.TabIndex = 3;
            this.cbMWMH.Text = "MWMH";
            this.cbMWMH.Visible = false;
            this.cbMWMH.CheckedChanged += new System.EventHandler(this.cbMw01_CheckedChanged);
            this.cbMWMH.Click += new System.EventHandler(this.checkButton_Click);
            // 
            // cbPUE5v2
            // 
            this.cbPUE5v2.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPUE5v2.Appearance.Options.UseFont = true;
            this.cbPUE5v2.Appearance.Options.UseTextOptions = true;
            this.cbPUE5v2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.cbPUE5v2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbPUE5v2.Checked = true;
            this.cbPUE5v2.Image = Properties.Resources.ModulWagowyMW04;
            this.cbPUE5v2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cbPUE5v2.Location = new System.Drawing.Point(113, 0);
            this.cbPUE5v2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbPUE5v2.Name = "cbPUE5v2";
            this.cbPUE5v2.Size = new System.Drawing.Size(113, 108);
            this.cbPUE5v2.TabIndex = 2;
            this.cbPUE5v2.Text = "MW-04";
            this.cbPUE5v2.CheckedChanged += new System.EventHandler(this.cbMw01_CheckedChanged);
            this.cbPUE5v2.Click += new System.EventHandler(this.checkButton_Click);
            // 
            // cbMw01
            // 
            this.cbMw01.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbMw01.Appearance.Options.UseFont = true;
            this.cbMw01.Appearance.Options.UseTextOptions = true;
            this.cbMw01.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.cbMw01.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbMw01.Checked = true;
            this.cbMw01.Image = Properties.Resources.ModulWagowyMW01;
            this.cbMw01.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cbMw01.Location = new System.Drawing.Point(0, 0);
            this.cbMw01.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbMw01.Name = "cbMw01";
            this.cbMw01.Size = new System.Drawing.Size(113, 108);
            this.cbMw01.TabIndex = 1;
            this.cbMw01.Text = "MW-01";
            this.cbMw01.CheckedChanged += new System.EventHandler(this.cbMw01_CheckedChanged);
            this.cbMw01.Click += new System.EventHandler(this.checkButton_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButton2.Image = Properties.Resources.LEFT;
            this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.simpleButton2.Location = new System.Drawing.Point(0, 0);
            this.simpleButton2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(25, 109);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.EnabledChanged += new System.EventHandler(this.EnabledChangedLeft);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton1.Image = Properties.Resources.RIGHT;
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.simpleButton1.Location = new System.Drawing.Point(435, 0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(25, 109);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.EnabledChanged += new System.EventHandler(this.EnabledChangedRight);
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // ChoseDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelDevices);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Name = "ChoseDevice";
            this.Size = new System.Drawing.Size(460, 109);
            this.panelDevices.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        public System.Windows.Forms.Panel panelDevices;
        public DevExpress.XtraEditors.CheckButton cbMw01;
        public DevExpress.XtraEditors.CheckButton cbPUE5v2;
        public DevExpress.XtraEditors.CheckButton cbMWMH;
    }
}
