namespace MwManager.GUI.Controls.AppControls
{
    partial class Configuration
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Configuration));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.sbZastosuj = new DevExpress.XtraEditors.SimpleButton();
            this.ceTryConnect = new DevExpress.XtraEditors.CheckEdit();
            this.gCaption = new DevExpress.XtraEditors.GroupControl();
            this.DotykInfo = new System.Windows.Forms.Label();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceTryConnect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCaption)).BeginInit();
            this.gCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.simpleButton1);
            this.panelControl2.Controls.Add(this.sbZastosuj);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 303);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(559, 51);
            this.panelControl2.TabIndex = 1;
            this.panelControl2.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl2_Paint);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.simpleButton1.Location = new System.Drawing.Point(28, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(150, 40);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // sbZastosuj
            // 
            this.sbZastosuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbZastosuj.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbZastosuj.Appearance.Options.UseFont = true;
            this.sbZastosuj.Image = global::MwManager.Properties.Resources.Save_24x24;
            this.sbZastosuj.Location = new System.Drawing.Point(394, 5);
            this.sbZastosuj.Name = "sbZastosuj";
            this.sbZastosuj.Size = new System.Drawing.Size(150, 40);
            this.sbZastosuj.TabIndex = 1;
            this.sbZastosuj.Text = "Zapisz";
            this.sbZastosuj.Click += new System.EventHandler(this.sbZastosuj_Click);
            // 
            // ceTryConnect
            // 
            this.ceTryConnect.Location = new System.Drawing.Point(26, 44);
            this.ceTryConnect.Name = "ceTryConnect";
            this.ceTryConnect.Properties.AllowFocused = false;
            this.ceTryConnect.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.ceTryConnect.Properties.Appearance.Options.UseFont = true;
            this.ceTryConnect.Properties.Caption = "ceTryConnect";
            this.ceTryConnect.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.ceTryConnect.Properties.PictureChecked = global::MwManager.Properties.Resources.CHECK;
            this.ceTryConnect.Properties.PictureUnchecked = global::MwManager.Properties.Resources.CHECK_SMALL_dis;
            this.ceTryConnect.ShowToolTips = false;
            this.ceTryConnect.Size = new System.Drawing.Size(467, 40);
            this.ceTryConnect.TabIndex = 0;
            this.ceTryConnect.CheckedChanged += new System.EventHandler(this.ceTryConnect_CheckedChanged);
            this.ceTryConnect.Paint += new System.Windows.Forms.PaintEventHandler(this.ceTryConnect_Paint);
            // 
            // gCaption
            // 
            this.gCaption.Appearance.ForeColor = System.Drawing.Color.Black;
            this.gCaption.Appearance.Options.UseForeColor = true;
            this.gCaption.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gCaption.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.gCaption.AppearanceCaption.Options.UseFont = true;
            this.gCaption.AppearanceCaption.Options.UseForeColor = true;
            this.gCaption.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gCaption.Controls.Add(this.DotykInfo);
            this.gCaption.Controls.Add(this.ceTryConnect);
            this.gCaption.Controls.Add(this.checkEdit1);
            this.gCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCaption.Location = new System.Drawing.Point(0, 0);
            this.gCaption.Name = "gCaption";
            this.gCaption.Size = new System.Drawing.Size(559, 303);
            this.gCaption.TabIndex = 2;
            this.gCaption.Text = "groupControl1";
            this.gCaption.Paint += new System.Windows.Forms.PaintEventHandler(this.gCaption_Paint);
            this.gCaption.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gCaption_MouseClick);
            // 
            // DotykInfo
            // 
            this.DotykInfo.AutoSize = true;
            this.DotykInfo.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.DotykInfo.Location = new System.Drawing.Point(40, 200);
            this.DotykInfo.Name = "DotykInfo";
            this.DotykInfo.Size = new System.Drawing.Size(42, 17);
            this.DotykInfo.TabIndex = 2;
            this.DotykInfo.Text = "label1";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(26, 101);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.AllowFocused = false;
            this.checkEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.checkEdit1.Properties.Appearance.Options.UseFont = true;
            this.checkEdit1.Properties.AutoHeight = false;
            this.checkEdit1.Properties.Caption = "checkEdit1";
            this.checkEdit1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.checkEdit1.Properties.PictureChecked = global::MwManager.Properties.Resources.CHECK;
            this.checkEdit1.Properties.PictureUnchecked = global::MwManager.Properties.Resources.CHECK_SMALL_dis;
            this.checkEdit1.Size = new System.Drawing.Size(298, 96);
            this.checkEdit1.TabIndex = 1;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged_1);
            this.checkEdit1.Paint += new System.Windows.Forms.PaintEventHandler(this.checkEdit1_Paint);
            // 
            // Configuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gCaption);
            this.Controls.Add(this.panelControl2);
            this.Name = "Configuration";
            this.Size = new System.Drawing.Size(559, 354);
            this.Load += new System.EventHandler(this.Configuration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceTryConnect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCaption)).EndInit();
            this.gCaption.ResumeLayout(false);
            this.gCaption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl gCaption;
        private DevExpress.XtraEditors.SimpleButton sbZastosuj;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit ceTryConnect;
        private System.Windows.Forms.Label DotykInfo;
    }
}
