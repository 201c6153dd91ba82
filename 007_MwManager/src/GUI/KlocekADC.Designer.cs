namespace MwManager.GUI
{
    partial class KlocekADC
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
            this.panel = new DevExpress.XtraEditors.PanelControl();
            this.txtDzialki = new DevExpress.XtraEditors.TextEdit();
            this.txtMasa = new DevExpress.XtraEditors.TextEdit();
            this.txtWspKorekcji = new DevExpress.XtraEditors.TextEdit();
            this.txtMasaStartowa = new DevExpress.XtraEditors.TextEdit();
            this.lblAdcNr = new DevExpress.XtraEditors.LabelControl();
            this.lbDzialki = new DevExpress.XtraEditors.LabelControl();
            this.lbMass = new DevExpress.XtraEditors.LabelControl();
            this.lbWspolczynnikKorekcji = new DevExpress.XtraEditors.LabelControl();
            this.lbMasaStartowa = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel)).BeginInit();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDzialki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKorekcji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panel.Controls.Add(this.txtDzialki);
            this.panel.Controls.Add(this.txtMasa);
            this.panel.Controls.Add(this.txtWspKorekcji);
            this.panel.Controls.Add(this.txtMasaStartowa);
            this.panel.Controls.Add(this.lblAdcNr);
            this.panel.Controls.Add(this.lbDzialki);
            this.panel.Controls.Add(this.lbMass);
            this.panel.Controls.Add(this.lbWspolczynnikKorekcji);
            this.panel.Controls.Add(this.lbMasaStartowa);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(328, 149);
            this.panel.TabIndex = 0;
            // 
            // txtDzialki
            // 
            this.txtDzialki.EditValue = "0";
            this.txtDzialki.Enabled = false;
            this.txtDzialki.Location = new System.Drawing.Point(187, 24);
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
            // txtMasa
            // 
            this.txtMasa.EditValue = "0";
            this.txtMasa.Enabled = false;
            this.txtMasa.Location = new System.Drawing.Point(187, 53);
            this.txtMasa.Name = "txtMasa";
            this.txtMasa.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtMasa.Properties.Appearance.Options.UseFont = true;
            this.txtMasa.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMasa.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMasa.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtMasa.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMasa.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtMasa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMasa.Properties.ValidateOnEnterKey = true;
            this.txtMasa.Size = new System.Drawing.Size(92, 26);
            this.txtMasa.TabIndex = 210;
            // 
            // txtWspKorekcji
            // 
            this.txtWspKorekcji.EditValue = "0";
            this.txtWspKorekcji.Enabled = false;
            this.txtWspKorekcji.Location = new System.Drawing.Point(187, 83);
            this.txtWspKorekcji.Name = "txtWspKorekcji";
            this.txtWspKorekcji.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtWspKorekcji.Properties.Appearance.Options.UseFont = true;
            this.txtWspKorekcji.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWspKorekcji.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWspKorekcji.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtWspKorekcji.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWspKorekcji.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtWspKorekcji.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWspKorekcji.Properties.ValidateOnEnterKey = true;
            this.txtWspKorekcji.Size = new System.Drawing.Size(92, 26);
            this.txtWspKorekcji.TabIndex = 212;
            this.txtWspKorekcji.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtMasaStartowa
            // 
            this.txtMasaStartowa.EditValue = "0";
            this.txtMasaStartowa.Enabled = false;
            this.txtMasaStartowa.Location = new System.Drawing.Point(187, 112);
            this.txtMasaStartowa.Name = "txtMasaStartowa";
            this.txtMasaStartowa.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtMasaStartowa.Properties.Appearance.Options.UseFont = true;
            this.txtMasaStartowa.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMasaStartowa.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMasaStartowa.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtMasaStartowa.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMasaStartowa.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtMasaStartowa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMasaStartowa.Properties.ValidateOnEnterKey = true;
            this.txtMasaStartowa.Size = new System.Drawing.Size(92, 26);
            this.txtMasaStartowa.TabIndex = 214;
            this.txtMasaStartowa.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // lblAdcNr
            // 
            this.lblAdcNr.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblAdcNr.Location = new System.Drawing.Point(5, 2);
            this.lblAdcNr.Name = "lblAdcNr";
            this.lblAdcNr.Size = new System.Drawing.Size(34, 17);
            this.lblAdcNr.TabIndex = 0;
            this.lblAdcNr.Text = "label1";
            // 
            // lbDzialki
            // 
            this.lbDzialki.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbDzialki.Location = new System.Drawing.Point(5, 30);
            this.lbDzialki.Name = "lbDzialki";
            this.lbDzialki.Size = new System.Drawing.Size(36, 17);
            this.lbDzialki.TabIndex = 208;
            this.lbDzialki.Text = "Dzialki";
            // 
            // lbMass
            // 
            this.lbMass.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbMass.Location = new System.Drawing.Point(5, 59);
            this.lbMass.Name = "lbMass";
            this.lbMass.Size = new System.Drawing.Size(30, 17);
            this.lbMass.TabIndex = 207;
            this.lbMass.Text = "Masa";
            // 
            // lbWspolczynnikKorekcji
            // 
            this.lbWspolczynnikKorekcji.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbWspolczynnikKorekcji.Location = new System.Drawing.Point(5, 89);
            this.lbWspolczynnikKorekcji.Name = "lbWspolczynnikKorekcji";
            this.lbWspolczynnikKorekcji.Size = new System.Drawing.Size(138, 17);
            this.lbWspolczynnikKorekcji.TabIndex = 211;
            this.lbWspolczynnikKorekcji.Text = "Współczynnik Korekcji";
            // 
            // lbMasaStartowa
            // 
            this.lbMasaStartowa.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbMasaStartowa.Location = new System.Drawing.Point(5, 118);
            this.lbMasaStartowa.Name = "lbMasaStartowa";
            this.lbMasaStartowa.Size = new System.Drawing.Size(87, 17);
            this.lbMasaStartowa.TabIndex = 213;
            this.lbMasaStartowa.Text = "Masa startowa";
            // 
            // KlocekADC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.panel);
            this.Name = "KlocekADC";
            this.Size = new System.Drawing.Size(328, 149);
            ((System.ComponentModel.ISupportInitialize)(this.panel)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDzialki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKorekcji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        public DevExpress.XtraEditors.PanelControl panel;
        private DevExpress.XtraEditors.LabelControl lblAdcNr;
        public DevExpress.XtraEditors.TextEdit txtMasa;
        public DevExpress.XtraEditors.TextEdit txtDzialki;
        private DevExpress.XtraEditors.LabelControl lbDzialki;
        private DevExpress.XtraEditors.LabelControl lbMass;
        private DevExpress.XtraEditors.LabelControl lbWspolczynnikKorekcji;
        private DevExpress.XtraEditors.LabelControl lbMasaStartowa;
        public DevExpress.XtraEditors.TextEdit txtWspKorekcji;
        public DevExpress.XtraEditors.TextEdit txtMasaStartowa;
    }
}
