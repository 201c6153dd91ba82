namespace MwManager.GUI.Controls
{
    partial class MWMHSaveSamplesControl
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPZapisProbek = new DevExpress.XtraTab.XtraTabPage();
            this.sbSave = new DevExpress.XtraEditors.SimpleButton();
            this.cmbSamplesCount = new DevExpress.XtraEditors.LookUpEdit();
            this.cmdTryb = new DevExpress.XtraEditors.LookUpEdit();
            this.lTryb = new DevExpress.XtraEditors.LabelControl();
            this.lLiczbaProbek = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPZapisWazen = new DevExpress.XtraTab.XtraTabPage();
            this.sbWeightAndSave = new DevExpress.XtraEditors.SimpleButton();
            this.lblWeightNum = new DevExpress.XtraEditors.LabelControl();
            this.seWeightNum = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPZapisProbek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSamplesCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTryb.Properties)).BeginInit();
            this.xtraTabPZapisWazen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seWeightNum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.xtraTabControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(638, 349);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "groupControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 22);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPZapisProbek;
            this.xtraTabControl1.Size = new System.Drawing.Size(634, 325);
            this.xtraTabControl1.TabIndex = 180;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPZapisProbek,
            this.xtraTabPZapisWazen});
            // 
            // xtraTabPZapisProbek
            // 
            this.xtraTabPZapisProbek.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.xtraTabPZapisProbek.Controls.Add(this.sbSave);
            this.xtraTabPZapisProbek.Controls.Add(this.cmbSamplesCount);
            this.xtraTabPZapisProbek.Controls.Add(this.cmdTryb);
            this.xtraTabPZapisProbek.Controls.Add(this.lTryb);
            this.xtraTabPZapisProbek.Controls.Add(this.lLiczbaProbek);
            this.xtraTabPZapisProbek.Name = "xtraTabPZapisProbek";
            this.xtraTabPZapisProbek.Size = new System.Drawing.Size(625, 291);
            this.xtraTabPZapisProbek.Text = "Zapis próbek";
            // 
            // sbSave
            // 
            this.sbSave.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.sbSave.Appearance.Options.UseFont = true;
            this.sbSave.Image = global::MwManager.Properties.Resources.SaveToFile_24x24;
            this.sbSave.Location = new System.Drawing.Point(214, 239);
            this.sbSave.Name = "sbSave";
            this.sbSave.Size = new System.Drawing.Size(145, 40);
            this.sbSave.TabIndex = 0;
            this.sbSave.Text = "Save";
            this.sbSave.Click += new System.EventHandler(this.sbSave_Click);
            // 
            // cmbSamplesCount
            // 
            this.cmbSamplesCount.Location = new System.Drawing.Point(276, 25);
            this.cmbSamplesCount.Name = "cmbSamplesCount";
            this.cmbSamplesCount.Properties.AllowFocused = false;
            this.cmbSamplesCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbSamplesCount.Properties.Appearance.Options.UseFont = true;
            this.cmbSamplesCount.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbSamplesCount.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbSamplesCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbSamplesCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSamplesCount.Properties.DropDownRows = 6;
            this.cmbSamplesCount.Properties.NullText = "";
            this.cmbSamplesCount.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbSamplesCount.Properties.PopupWidth = 100;
            this.cmbSamplesCount.Properties.ShowFooter = false;
            this.cmbSamplesCount.Properties.ShowHeader = false;
            this.cmbSamplesCount.Properties.ShowLines = false;
            this.cmbSamplesCount.Size = new System.Drawing.Size(106, 27);
            this.cmbSamplesCount.TabIndex = 178;
            // 
            // cmdTryb
            // 
            this.cmdTryb.Location = new System.Drawing.Point(276, 59);
            this.cmdTryb.Name = "cmdTryb";
            this.cmdTryb.Properties.AllowFocused = false;
            this.cmdTryb.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmdTryb.Properties.Appearance.Options.UseFont = true;
            this.cmdTryb.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdTryb.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmdTryb.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmdTryb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmdTryb.Properties.DropDownRows = 2;
            this.cmdTryb.Properties.NullText = "";
            this.cmdTryb.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmdTryb.Properties.PopupWidth = 100;
            this.cmdTryb.Properties.ShowFooter = false;
            this.cmdTryb.Properties.ShowHeader = false;
            this.cmdTryb.Properties.ShowLines = false;
            this.cmdTryb.Size = new System.Drawing.Size(106, 27);
            this.cmdTryb.TabIndex = 179;
            // 
            // lTryb
            // 
            this.lTryb.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lTryb.Appearance.Options.UseFont = true;
            this.lTryb.Location = new System.Drawing.Point(56, 63);
            this.lTryb.Name = "lTryb";
            this.lTryb.Size = new System.Drawing.Size(132, 16);
            this.lTryb.TabIndex = 3;
            this.lTryb.Text = "Tryb zbierania próbek";
            // 
            // lLiczbaProbek
            // 
            this.lLiczbaProbek.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lLiczbaProbek.Appearance.Options.UseFont = true;
            this.lLiczbaProbek.Location = new System.Drawing.Point(56, 29);
            this.lLiczbaProbek.Name = "lLiczbaProbek";
            this.lLiczbaProbek.Size = new System.Drawing.Size(86, 16);
            this.lLiczbaProbek.TabIndex = 1;
            this.lLiczbaProbek.Text = "Liczba Próbek";
            // 
            // xtraTabPZapisWazen
            // 
            this.xtraTabPZapisWazen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.xtraTabPZapisWazen.Controls.Add(this.sbWeightAndSave);
            this.xtraTabPZapisWazen.Controls.Add(this.lblWeightNum);
            this.xtraTabPZapisWazen.Controls.Add(this.seWeightNum);
            this.xtraTabPZapisWazen.Name = "xtraTabPZapisWazen";
            this.xtraTabPZapisWazen.Size = new System.Drawing.Size(625, 294);
            this.xtraTabPZapisWazen.Text = "Zapis ważeń";
            // 
            // sbWeightAndSave
            // 
            this.sbWeightAndSave.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.sbWeightAndSave.Appearance.Options.UseFont = true;
            this.sbWeightAndSave.Image = global::MwManager.Properties.Resources.SaveToFile_24x24;
            this.sbWeightAndSave.Location = new System.Drawing.Point(214, 239);
            this.sbWeightAndSave.Name = "sbWeightAndSave";
            this.sbWeightAndSave.Size = new System.Drawing.Size(145, 40);
            this.sbWeightAndSave.TabIndex = 2;
            this.sbWeightAndSave.Text = "ZapiszWażenia";
            this.sbWeightAndSave.Click += new System.EventHandler(this.sbWeightAndSave_Click);
            // 
            // lblWeightNum
            // 
            this.lblWeightNum.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWeightNum.Appearance.Options.UseFont = true;
            this.lblWeightNum.Location = new System.Drawing.Point(56, 29);
            this.lblWeightNum.Name = "lblWeightNum";
            this.lblWeightNum.Size = new System.Drawing.Size(80, 16);
            this.lblWeightNum.TabIndex = 1;
            this.lblWeightNum.Text = "Liczba ważeń";
            // 
            // seWeightNum
            // 
            this.seWeightNum.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seWeightNum.Location = new System.Drawing.Point(276, 25);
            this.seWeightNum.Name = "seWeightNum";
            this.seWeightNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.seWeightNum.Properties.Appearance.Options.UseFont = true;
            this.seWeightNum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.seWeightNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seWeightNum.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.seWeightNum.Properties.IsFloatValue = false;
            this.seWeightNum.Properties.Mask.EditMask = "N00";
            this.seWeightNum.Properties.MaxValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.seWeightNum.Size = new System.Drawing.Size(93, 27);
            this.seWeightNum.TabIndex = 0;
            // 
            // MWMHSaveSamplesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "MWMHSaveSamplesControl";
            this.Size = new System.Drawing.Size(638, 349);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPZapisProbek.ResumeLayout(false);
            this.xtraTabPZapisProbek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSamplesCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTryb.Properties)).EndInit();
            this.xtraTabPZapisWazen.ResumeLayout(false);
            this.xtraTabPZapisWazen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seWeightNum.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lLiczbaProbek;
        private DevExpress.XtraEditors.LabelControl lTryb;
        private DevExpress.XtraEditors.SimpleButton sbSave;
        private DevExpress.XtraEditors.LookUpEdit cmbSamplesCount;
        private DevExpress.XtraEditors.LookUpEdit cmdTryb;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPZapisProbek;
        private DevExpress.XtraTab.XtraTabPage xtraTabPZapisWazen;
        private DevExpress.XtraEditors.SpinEdit seWeightNum;
        private DevExpress.XtraEditors.LabelControl lblWeightNum;
        private DevExpress.XtraEditors.SimpleButton sbWeightAndSave;
    }
}
