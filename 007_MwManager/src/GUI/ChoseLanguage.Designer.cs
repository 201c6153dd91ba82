namespace MwManager.GUI
{
    partial class ChoseLanguage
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
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // panelDevices
            // 
            this.panelDevices.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDevices.BackColor = System.Drawing.Color.Transparent;
            this.panelDevices.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panelDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDevices.Location = new System.Drawing.Point(25, 0);
            this.panelDevices.Name = "panelDevices";
            this.panelDevices.Size = new System.Drawing.Size(410, 170);
            this.panelDevices.TabIndex = 3;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButton2.Image = Properties.Resources.LEFT;
            this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.simpleButton2.Location = new System.Drawing.Point(0, 0);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(25, 170);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.EnabledChanged += new System.EventHandler(this.EnabledChangedLeft);
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton1.Image = Properties.Resources.RIGHT;
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.simpleButton1.Location = new System.Drawing.Point(435, 0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(25, 170);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.EnabledChanged += new System.EventHandler(this.EnabledChangedRight);
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // ChoseLanguage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelDevices);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Name = "ChoseLanguage";
            this.Size = new System.Drawing.Size(460, 170);
            this.SizeChanged += new System.EventHandler(this.ChoseLanguage_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ChoseLanguage_Paint);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.Panel panelDevices;
    }
}
