namespace MwManager.GUI
{
    partial class KlocekWaga
    {
        private System.ComponentModel.IContainer components;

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
            this.panel = new DevExpress.XtraEditors.PanelControl();
            this.txtDzialki = new DevExpress.XtraEditors.TextEdit();
            this.lbDzialki = new DevExpress.XtraEditors.LabelControl();
            this.txtWspKalibr = new DevExpress.XtraEditors.TextEdit();
            this.lbWspKalibracji = new DevExpress.XtraEditors.LabelControl();
            this.txtMasaStartowa1 = new DevExpress.XtraEditors.TextEdit();
            this.lbMasaStartowa = new DevExpress.XtraEditors.LabelControl();
            this.txtMasaStartowa2 = new DevExpress.XtraEditors.TextEdit();
            this.txtMasaStartowa3 = new DevExpress.XtraEditors.TextEdit();
            this.txtMasaStartowa4 = new DevExpress.XtraEditors.TextEdit();
            this.lADCs = new DevExpress.XtraEditors.LabelControl();
            this.sbZero = new DevExpress.XtraEditors.SimpleButton();
            this.sbTare = new DevExpress.XtraEditors.SimpleButton();
            this.wghtCtrl = new Zalvolia.Controls.WghtCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.panel)).BeginInit();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDzialki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKalibr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa4.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panel.Controls.Add(this.txtDzialki);
            this.panel.Controls.Add(this.lbDzialki);
            this.panel.Controls.Add(this.txtWspKalibr);
            this.panel.Controls.Add(this.lbWspKalibracji);
            this.panel.Controls.Add(this.txtMasaStartowa1);
            this.panel.Controls.Add(this.lbMasaStartowa);
            this.panel.Controls.Add(this.txtMasaStartowa2);
            this.panel.Controls.Add(this.txtMasaStartowa3);
            this.panel.Controls.Add(this.txtMasaStartowa4);
            this.panel.Controls.Add(this.lADCs);
            this.panel.Controls.Add(this.sbZero);
            this.panel.Controls.Add(this.sbTare);
            this.panel.Controls.Add(this.wghtCtrl);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(631, 168);
            this.panel.TabIndex = 0;
            // 
            // txtDzialki
            // 
            this.txtDzialki.EditValue = "0";
            this.txtDzialki.Enabled = false;
            this.txtDzialki.Location = new System.Drawing.Point(480, 7);
            this.txtDzialki.Name = "txtDzialki";
            this.txtDzialki.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtDzialki.Properties.Appearance.Options.UseFont = true;
            this.txtDzialki.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDzialki.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDzialki.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtDzialki.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDzialki.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtDzialki.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtDzialki.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDzialki.Properties.ValidateOnEnterKey = true;
            this.txtDzialki.Size = new System.Drawing.Size(92, 26);
            this.txtDzialki.TabIndex = 209;
            // 
            // lbDzialki
            // 
            this.lbDzialki.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbDzialki.Location = new System.Drawing.Point(329, 12);
            this.lbDzialki.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.lbDzialki.Name = "lbDzialki";
            this.lbDzialki.Size = new System.Drawing.Size(36, 17);
            this.lbDzialki.TabIndex = 208;
            this.lbDzialki.Text = "Dzialki";
            // 
            // txtWspKalibr
            // 
            this.txtWspKalibr.EditValue = "0";
            this.txtWspKalibr.Enabled = false;
            this.txtWspKalibr.Location = new System.Drawing.Point(480, 38);
            this.txtWspKalibr.Name = "txtWspKalibr";
            this.txtWspKalibr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtWspKalibr.Properties.Appearance.Options.UseFont = true;
            this.txtWspKalibr.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWspKalibr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWspKalibr.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtWspKalibr.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWspKalibr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtWspKalibr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWspKalibr.Properties.ValidateOnEnterKey = true;
            this.txtWspKalibr.Size = new System.Drawing.Size(92, 26);
            this.txtWspKalibr.TabIndex = 210;
            this.txtWspKalibr.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // lbWspKalibracji
            // 
            this.lbWspKalibracji.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbWspKalibracji.Location = new System.Drawing.Point(329, 43);
            this.lbWspKalibracji.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.lbWspKalibracji.Name = "lbWspKalibracji";
            this.lbWspKalibracji.Size = new System.Drawing.Size(141, 17);
            this.lbWspKalibracji.TabIndex = 207;
            this.lbWspKalibracji.Text = "Współczynnik kalibracji";
            // 
            // txtMasaStartowa1
            // 
            this.txtMasaStartowa1.EditValue = "0";
            this.txtMasaStartowa1.Enabled = false;
            this.txtMasaStartowa1.Location = new System.Drawing.Point(480, 68);
            this.txtMasaStartowa1.Name = "txtMasaStartowa1";
            this.txtMasaStartowa1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtMasaStartowa1.Properties.Appearance.Options.UseFont = true;
            this.txtMasaStartowa1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMasaStartowa1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMasaStartowa1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtMasaStartowa1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMasaStartowa1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtMasaStartowa1.Properties.Mask.EditMask = "D";
            this.txtMasaStartowa1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMasaStartowa1.Properties.ValidateOnEnterKey = true;
            this.txtMasaStartowa1.Size = new System.Drawing.Size(92, 26);
            this.txtMasaStartowa1.TabIndex = 214;
            this.txtMasaStartowa1.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // lbMasaStartowa
            // 
            this.lbMasaStartowa.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbMasaStartowa.Location = new System.Drawing.Point(329, 72);
            this.lbMasaStartowa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.lbMasaStartowa.Name = "lbMasaStartowa";
            this.lbMasaStartowa.Size = new System.Drawing.Size(87, 17);
            this.lbMasaStartowa.TabIndex = 213;
            this.lbMasaStartowa.Text = "Masa startowa";
            // 
            // txtMasaStartowa2
            // 
            this.txtMasaStartowa2.EditValue = "0";
            this.txtMasaStartowa2.Location = new System.Drawing.Point(280, 137);
            this.txtMasaStartowa2.Name = "txtMasaStartowa2";
            this.txtMasaStartowa2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtMasaStartowa2.Properties.Appearance.Options.UseFont = true;
            this.txtMasaStartowa2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMasaStartowa2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMasaStartowa2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtMasaStartowa2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMasaStartowa2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtMasaStartowa2.Properties.Mask.EditMask = "D";
            this.txtMasaStartowa2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMasaStartowa2.Properties.ValidateOnEnterKey = true;
            this.txtMasaStartowa2.Size = new System.Drawing.Size(92, 26);
            this.txtMasaStartowa2.TabIndex = 218;
            this.txtMasaStartowa2.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtMasaStartowa3
            // 
            this.txtMasaStartowa3.EditValue = "0";
            this.txtMasaStartowa3.Location = new System.Drawing.Point(378, 137);
            this.txtMasaStartowa3.Name = "txtMasaStartowa3";
            this.txtMasaStartowa3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtMasaStartowa3.Properties.Appearance.Options.UseFont = true;
            this.txtMasaStartowa3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMasaStartowa3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMasaStartowa3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtMasaStartowa3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMasaStartowa3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtMasaStartowa3.Properties.Mask.EditMask = "D";
            this.txtMasaStartowa3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMasaStartowa3.Properties.ValidateOnEnterKey = true;
            this.txtMasaStartowa3.Size = new System.Drawing.Size(92, 26);
            this.txtMasaStartowa3.TabIndex = 219;
            this.txtMasaStartowa3.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtMasaStartowa4
            // 
            this.txtMasaStartowa4.EditValue = "0";
            this.txtMasaStartowa4.Location = new System.Drawing.Point(511, 137);
            this.txtMasaStartowa4.Name = "txtMasaStartowa4";
            this.txtMasaStartowa4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtMasaStartowa4.Properties.Appearance.Options.UseFont = true;
            this.txtMasaStartowa4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMasaStartowa4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMasaStartowa4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtMasaStartowa4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMasaStartowa4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtMasaStartowa4.Properties.Mask.EditMask = "D";
            this.txtMasaStartowa4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMasaStartowa4.Properties.ValidateOnEnterKey = true;
            this.txtMasaStartowa4.Size = new System.Drawing.Size(92, 26);
            this.txtMasaStartowa4.TabIndex = 220;
            this.txtMasaStartowa4.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // lADCs
            // 
            this.lADCs.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lADCs.Location = new System.Drawing.Point(163, 79);
            this.lADCs.Name = "lADCs";
            this.lADCs.Size = new System.Drawing.Size(12, 17);
            this.lADCs.TabIndex = 221;
            this.lADCs.Text = "...";
            this.lADCs.Click += new System.EventHandler(this.lADCs_Click);
            // 
            // sbZero
            // 
            this.sbZero.AllowFocus = false;
            this.sbZero.Image = global::MwManager.Properties.Resources.ActionZeroing1;
            this.sbZero.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbZero.Location = new System.Drawing.Point(5, 69);
            this.sbZero.Margin = new System.Windows.Forms.Padding(0);
            this.sbZero.Name = "sbZero";
            this.sbZero.Size = new System.Drawing.Size(70, 33);
            this.sbZero.TabIndex = 217;
            this.sbZero.Text = " ";
            this.sbZero.Click += new System.EventHandler(this.sbZero_Click);
            // 
            // sbTare
            // 
            this.sbTare.AllowFocus = false;
            this.sbTare.Image = global::MwManager.Properties.Resources.ActionTarring;
            this.sbTare.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbTare.Location = new System.Drawing.Point(75, 69);
            this.sbTare.Margin = new System.Windows.Forms.Padding(0);
            this.sbTare.Name = "sbTare";
            this.sbTare.Size = new System.Drawing.Size(70, 33);
            this.sbTare.TabIndex = 216;
            this.sbTare.Text = " ";
            this.sbTare.Click += new System.EventHandler(this.sbTare_Click);
            // 
            // wghtCtrl
            // 
            this.wghtCtrl.BackColor = System.Drawing.SystemColors.Control;
            this.wghtCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.wghtCtrl.Location = new System.Drawing.Point(5, 5);
            this.wghtCtrl.Name = "wghtCtrl";
            this.wghtCtrl.PlatformId = ((byte)(4));
            this.wghtCtrl.ShowOfflineLiterral = false;
            this.wghtCtrl.Size = new System.Drawing.Size(318, 61);
            this.wghtCtrl.TabIndex = 215;
            this.wghtCtrl.UseInvariantFormat = false;
            this.wghtCtrl.ValueColor = System.Drawing.Color.Black;
            this.wghtCtrl.ValueDisplayKind = Zalvolia.Controls.Weights.BaseValueBaseWD.ValueKind.Pattern;
            this.wghtCtrl.ValuePatern = "-0000,000";
            this.wghtCtrl.Paint += new System.Windows.Forms.PaintEventHandler(this.wghtCtrl_Paint);
            // 
            // KlocekWaga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.DoubleBuffered = true;
            this.Name = "KlocekWaga";
            this.Size = new System.Drawing.Size(631, 168);
            ((System.ComponentModel.ISupportInitialize)(this.panel)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDzialki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKalibr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa4.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panel;
        private DevExpress.XtraEditors.TextEdit txtDzialki;
        private DevExpress.XtraEditors.LabelControl lbDzialki;
        private DevExpress.XtraEditors.LabelControl lbWspKalibracji;
        private DevExpress.XtraEditors.LabelControl lbMasaStartowa;
        public DevExpress.XtraEditors.TextEdit txtMasaStartowa1;
        private Zalvolia.Controls.WghtCtrl wghtCtrl;
        private DevExpress.XtraEditors.SimpleButton sbZero;
        private DevExpress.XtraEditors.SimpleButton sbTare;
        public DevExpress.XtraEditors.TextEdit txtWspKalibr;
        public DevExpress.XtraEditors.LabelControl lADCs;
        public DevExpress.XtraEditors.TextEdit txtMasaStartowa2;
        public DevExpress.XtraEditors.TextEdit txtMasaStartowa3;
        public DevExpress.XtraEditors.TextEdit txtMasaStartowa4;
    }
}
