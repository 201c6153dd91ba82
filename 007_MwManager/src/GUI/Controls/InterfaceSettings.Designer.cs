namespace MwManager.GUI.Controls
{
    partial class InterfaceSettings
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
            this.gUstSPol = new DevExpress.XtraEditors.GroupControl();
            this.rs485Settings1 = new MwManager.GUI.InterfaceControls.Rs485Settings();
            this.ethernetSettings1 = new MwManager.GUI.InterfaceControls.EthernetSettings();
            this.cmbInterface = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.rsSettings1 = new MwManager.GUI.InterfaceControls.RsSettings();
            this.lblSposobPol = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gUstSPol)).BeginInit();
            this.gUstSPol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInterface.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gUstSPol
            // 
            this.gUstSPol.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gUstSPol.AppearanceCaption.Options.UseFont = true;
            this.gUstSPol.Controls.Add(this.rs485Settings1);
            this.gUstSPol.Controls.Add(this.ethernetSettings1);
            this.gUstSPol.Controls.Add(this.cmbInterface);
            this.gUstSPol.Controls.Add(this.rsSettings1);
            this.gUstSPol.Controls.Add(this.lblSposobPol);
            this.gUstSPol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gUstSPol.Location = new System.Drawing.Point(0, 0);
            this.gUstSPol.Name = "gUstSPol";
            this.gUstSPol.Size = new System.Drawing.Size(599, 215);
            this.gUstSPol.TabIndex = 0;
            this.gUstSPol.Text = "Ustawienia sposobu połączenia";
            this.gUstSPol.Paint += new System.Windows.Forms.PaintEventHandler(this.cmbInterface_Paint);
            // 
            // rs485Settings1
            // 
            this.rs485Settings1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rs485Settings1.Location = new System.Drawing.Point(20, 74);
            this.rs485Settings1.Name = "rs485Settings1";
            this.rs485Settings1.Size = new System.Drawing.Size(560, 132);
            this.rs485Settings1.TabIndex = 179;
            // 
            // ethernetSettings1
            // 
            this.ethernetSettings1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ethernetSettings1.Location = new System.Drawing.Point(20, 74);
            this.ethernetSettings1.Name = "ethernetSettings1";
            this.ethernetSettings1.Size = new System.Drawing.Size(560, 132);
            this.ethernetSettings1.TabIndex = 178;
            // 
            // cmbInterface
            // 
            this.cmbInterface.IsTouch = false;
            this.cmbInterface.Location = new System.Drawing.Point(154, 34);
            this.cmbInterface.Name = "cmbInterface";
            this.cmbInterface.Properties.AllowFocused = false;
            this.cmbInterface.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbInterface.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
            this.cmbInterface.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbInterface.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInterface.Properties.DropDownRows = 1;
            this.cmbInterface.Properties.NullText = "";
            this.cmbInterface.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbInterface.Properties.PopupWidth = 100;
            this.cmbInterface.Properties.ShowFooter = false;
            this.cmbInterface.Properties.ShowHeader = false;
            this.cmbInterface.Properties.ShowLines = false;
            this.cmbInterface.Properties.Click += new System.EventHandler(this.cmbInterface_Click);
            this.cmbInterface.Size = new System.Drawing.Size(239, 22);
            this.cmbInterface.TabIndex = 177;
            this.cmbInterface.EditValueChanged += new System.EventHandler(this.cmbInterface_SelectedIndexChanged);
            // 
            // rsSettings1
            // 
            this.rsSettings1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rsSettings1.Location = new System.Drawing.Point(20, 74);
            this.rsSettings1.Name = "rsSettings1";
            this.rsSettings1.Size = new System.Drawing.Size(560, 132);
            this.rsSettings1.TabIndex = 104;
            // 
            // lblSposobPol
            // 
            this.lblSposobPol.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblSposobPol.Location = new System.Drawing.Point(17, 37);
            this.lblSposobPol.Name = "lblSposobPol";
            this.lblSposobPol.Size = new System.Drawing.Size(119, 17);
            this.lblSposobPol.TabIndex = 103;
            this.lblSposobPol.Text = "Sposób połączenia:";
            // 
            // InterfaceSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gUstSPol);
            this.Name = "InterfaceSettings";
            this.Size = new System.Drawing.Size(599, 215);
            ((System.ComponentModel.ISupportInitialize)(this.gUstSPol)).EndInit();
            this.gUstSPol.ResumeLayout(false);
            this.gUstSPol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInterface.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gUstSPol;
        private MwManager.GUI.InterfaceControls.RsSettings rsSettings1;
        private DevExpress.XtraEditors.LabelControl lblSposobPol;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbInterface;
        private MwManager.GUI.InterfaceControls.EthernetSettings ethernetSettings1;
        private MwManager.GUI.InterfaceControls.Rs485Settings rs485Settings1;
    }
}
