namespace MwManager.GUI
{
    partial class ConnectDevice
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gWyborUrzadzenia = new DevExpress.XtraEditors.GroupControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.buttonExit = new DevExpress.XtraEditors.SimpleButton();
            this.sbReconnect = new DevExpress.XtraEditors.SimpleButton();
            this.sbRozlacz = new DevExpress.XtraEditors.SimpleButton();
            this.sbPolacz = new DevExpress.XtraEditors.SimpleButton();
            this.gUstawieniaPol = new DevExpress.XtraEditors.GroupControl();
            this.interfaceSettings1 = new MwManager.GUI.Controls.InterfaceSettings();
            this.choseDevice1 = new ChoseDevice();
            ((System.ComponentModel.ISupportInitialize)(this.gWyborUrzadzenia)).BeginInit();
            this.gWyborUrzadzenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gUstawieniaPol)).BeginInit();
            this.gUstawieniaPol.SuspendLayout();
            this.SuspendLayout();
            // 
            // gWyborUrzadzenia
            // 
            this.gWyborUrzadzenia.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gWyborUrzadzenia.AppearanceCaption.Options.UseFont = true;
            this.gWyborUrzadzenia.Controls.Add(this.choseDevice1);
            this.gWyborUrzadzenia.Location = new System.Drawing.Point(20, 30);
            this.gWyborUrzadzenia.Name = "gWyborUrzadzenia";
            this.gWyborUrzadzenia.Size = new System.Drawing.Size(615, 140);
            this.gWyborUrzadzenia.TabIndex = 1;
            this.gWyborUrzadzenia.Text = "Wybór urządzenia";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl2.Controls.Add(this.buttonExit);
            this.panelControl2.Controls.Add(this.sbReconnect);
            this.panelControl2.Controls.Add(this.sbRozlacz);
            this.panelControl2.Controls.Add(this.sbPolacz);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 429);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(655, 51);
            this.panelControl2.TabIndex = 2;
            // 
            // buttonExit
            // 
            this.buttonExit.Image = global::MwManager.Properties.Resources.ActionStop;
            this.buttonExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonExit.Location = new System.Drawing.Point(20, 4);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(164, 42);
            this.buttonExit.TabIndex = 3;
            this.buttonExit.Text = "buttonExit";
            this.buttonExit.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // sbReconnect
            // 
            this.sbReconnect.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.sbReconnect.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbReconnect.Appearance.Options.UseFont = true;
            this.sbReconnect.Image = global::MwManager.Properties.Resources.reconnect;
            this.sbReconnect.Location = new System.Drawing.Point(171, 4);
            this.sbReconnect.Name = "sbReconnect";
            this.sbReconnect.Size = new System.Drawing.Size(150, 40);
            this.sbReconnect.TabIndex = 2;
            this.sbReconnect.Text = "Reconnect";
            this.sbReconnect.Visible = false;
            this.sbReconnect.Click += new System.EventHandler(this.sbReconnect_Click);
            // 
            // sbRozlacz
            // 
            this.sbRozlacz.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbRozlacz.Appearance.Options.UseFont = true;
            this.sbRozlacz.Image = global::MwManager.Properties.Resources.disconnect;
            this.sbRozlacz.Location = new System.Drawing.Point(15, 5);
            this.sbRozlacz.Name = "sbRozlacz";
            this.sbRozlacz.Size = new System.Drawing.Size(150, 40);
            this.sbRozlacz.TabIndex = 1;
            this.sbRozlacz.Text = "Odłącz";
            this.sbRozlacz.Visible = false;
            this.sbRozlacz.Click += new System.EventHandler(this.sbRozlacz_Click);
            // 
            // sbPolacz
            // 
            this.sbPolacz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbPolacz.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbPolacz.Appearance.ForeColor = System.Drawing.Color.Black;
            this.sbPolacz.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.sbPolacz.Appearance.Options.UseFont = true;
            this.sbPolacz.Appearance.Options.UseForeColor = true;
            this.sbPolacz.Image = global::MwManager.Properties.Resources.connect;
            this.sbPolacz.Location = new System.Drawing.Point(490, 5);
            this.sbPolacz.Name = "sbPolacz";
            this.sbPolacz.Size = new System.Drawing.Size(150, 40);
            this.sbPolacz.TabIndex = 0;
            this.sbPolacz.Text = "Połącz";
            this.sbPolacz.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // gUstawieniaPol
            // 
            this.gUstawieniaPol.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gUstawieniaPol.AppearanceCaption.Options.UseFont = true;
            this.gUstawieniaPol.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gUstawieniaPol.Controls.Add(this.interfaceSettings1);
            this.gUstawieniaPol.Controls.Add(this.gWyborUrzadzenia);
            this.gUstawieniaPol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gUstawieniaPol.Location = new System.Drawing.Point(0, 0);
            this.gUstawieniaPol.Name = "gUstawieniaPol";
            this.gUstawieniaPol.Size = new System.Drawing.Size(655, 429);
            this.gUstawieniaPol.TabIndex = 4;
            this.gUstawieniaPol.Text = "Ustawienia połącznia";
            // 
            // interfaceSettings1
            // 
            this.interfaceSettings1.Location = new System.Drawing.Point(20, 178);
            this.interfaceSettings1.Name = "interfaceSettings1";
            this.interfaceSettings1.Size = new System.Drawing.Size(615, 245);
            this.interfaceSettings1.TabIndex = 2;
            // 
            // choseDevice1
            // 
            this.choseDevice1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.choseDevice1.Location = new System.Drawing.Point(17, 36);
            this.choseDevice1.Name = "choseDevice1";
            this.choseDevice1.SelectedDevice = MwManager.Device.DeviceType.MW01;
            this.choseDevice1.Size = new System.Drawing.Size(578, 92);
            this.choseDevice1.TabIndex = 0;
            this.choseDevice1.Resize += new System.EventHandler(this.gUstawieniaPol_Resize);
            // 
            // ConnectDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gUstawieniaPol);
            this.Controls.Add(this.panelControl2);
            this.Name = "ConnectDevice";
            this.Size = new System.Drawing.Size(655, 480);
            this.Resize += new System.EventHandler(this.ConnectDevice_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gWyborUrzadzenia)).EndInit();
            this.gWyborUrzadzenia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gUstawieniaPol)).EndInit();
            this.gUstawieniaPol.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public ChoseDevice choseDevice1;
        private DevExpress.XtraEditors.GroupControl gWyborUrzadzenia;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton sbPolacz;
        private DevExpress.XtraEditors.GroupControl gUstawieniaPol;
        public MwManager.GUI.Controls.InterfaceSettings interfaceSettings1;
        private DevExpress.XtraEditors.SimpleButton sbRozlacz;
        private DevExpress.XtraEditors.SimpleButton sbReconnect;
        private DevExpress.XtraEditors.SimpleButton buttonExit;
    }
}
