namespace MwManager.MwControls
{
    partial class DosingCtrl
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.sbRead = new DevExpress.XtraEditors.SimpleButton();
            this.sbSaveToFile = new DevExpress.XtraEditors.SimpleButton();
            this.sbZapis = new DevExpress.XtraEditors.SimpleButton();
            this.sbOdczyt = new DevExpress.XtraEditors.SimpleButton();
            this.sbStop = new DevExpress.XtraEditors.SimpleButton();
            this.sbStart = new DevExpress.XtraEditors.SimpleButton();
            this.gDozSet = new DevExpress.XtraEditors.GroupControl();
            this.gBargraf = new DevExpress.XtraEditors.GroupControl();
            this.ceSkala = new DevExpress.XtraEditors.CheckEdit();
            this.gStatus = new DevExpress.XtraEditors.GroupControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.gcDozParam = new DevExpress.XtraEditors.GroupControl();
            this.lUnit2 = new System.Windows.Forms.Label();
            this.lUnit1 = new System.Windows.Forms.Label();
            this.lOut2 = new System.Windows.Forms.Label();
            this.lP2 = new System.Windows.Forms.Label();
            this.lOut1 = new System.Windows.Forms.Label();
            this.lP1 = new System.Windows.Forms.Label();
            this.txtProg2 = new DevExpress.XtraEditors.TextEdit();
            this.txtProg1 = new DevExpress.XtraEditors.TextEdit();
            this.cmbProgF2 = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbProgF1 = new DevExpress.XtraEditors.LookUpEdit();
            this.gcSzczegoly = new DevExpress.XtraEditors.GroupControl();
            this.sbWe3 = new DevExpress.XtraEditors.SimpleButton();
            this.sbWe2 = new DevExpress.XtraEditors.SimpleButton();
            this.sbWe1 = new DevExpress.XtraEditors.SimpleButton();
            this.lStatus = new System.Windows.Forms.Label();
            this.barCntrl1 = new Zalvolia.Controls.BarCntrl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gDozSet)).BeginInit();
            this.gDozSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gBargraf)).BeginInit();
            this.gBargraf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceSkala.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gStatus)).BeginInit();
            this.gStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDozParam)).BeginInit();
            this.gcDozParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProgF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProgF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSzczegoly)).BeginInit();
            this.gcSzczegoly.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.sbRead);
            this.panelControl2.Controls.Add(this.sbSaveToFile);
            this.panelControl2.Controls.Add(this.sbZapis);
            this.panelControl2.Controls.Add(this.sbOdczyt);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 421);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(670, 51);
            this.panelControl2.TabIndex = 1;
            // 
            // sbRead
            // 
            this.sbRead.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbRead.Appearance.Options.UseFont = true;
            this.sbRead.Dock = System.Windows.Forms.DockStyle.Left;
            this.sbRead.Image = global::MwManager.Properties.Resources.Open_24x24;
            this.sbRead.Location = new System.Drawing.Point(142, 2);
            this.sbRead.Name = "sbRead";
            this.sbRead.Size = new System.Drawing.Size(145, 47);
            this.sbRead.TabIndex = 8;
            this.sbRead.Text = "Wczytaj";
            this.sbRead.Click += new System.EventHandler(this.sbRead_Click);
            // 
            // sbSaveToFile
            // 
            this.sbSaveToFile.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbSaveToFile.Appearance.Options.UseFont = true;
            this.sbSaveToFile.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbSaveToFile.Image = global::MwManager.Properties.Resources.SaveToFile_24x24;
            this.sbSaveToFile.Location = new System.Drawing.Point(383, 2);
            this.sbSaveToFile.Name = "sbSaveToFile";
            this.sbSaveToFile.Size = new System.Drawing.Size(145, 47);
            this.sbSaveToFile.TabIndex = 7;
            this.sbSaveToFile.Text = "Zapisz";
            this.sbSaveToFile.Click += new System.EventHandler(this.sbSaveToFile_Click_1);
            // 
            // sbZapis
            // 
            this.sbZapis.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbZapis.Appearance.Options.UseFont = true;
            this.sbZapis.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbZapis.Image = global::MwManager.Properties.Resources.Save_24x24;
            this.sbZapis.Location = new System.Drawing.Point(528, 2);
            this.sbZapis.Name = "sbZapis";
            this.sbZapis.Size = new System.Drawing.Size(140, 47);
            this.sbZapis.TabIndex = 6;
            this.sbZapis.Text = "Zapis";
            this.sbZapis.Click += new System.EventHandler(this.sbZapis_Click);
            // 
            // sbOdczyt
            // 
            this.sbOdczyt.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbOdczyt.Appearance.Options.UseFont = true;
            this.sbOdczyt.Dock = System.Windows.Forms.DockStyle.Left;
            this.sbOdczyt.Image = global::MwManager.Properties.Resources.Upload_32x32;
            this.sbOdczyt.Location = new System.Drawing.Point(2, 2);
            this.sbOdczyt.Name = "sbOdczyt";
            this.sbOdczyt.Size = new System.Drawing.Size(140, 47);
            this.sbOdczyt.TabIndex = 6;
            this.sbOdczyt.Text = "Odczyt";
            this.sbOdczyt.Click += new System.EventHandler(this.sbOdczyt_Click);
            // 
            // sbStop
            // 
            this.sbStop.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbStop.Appearance.Options.UseFont = true;
            this.sbStop.Image = global::MwManager.Properties.Resources.ActionStop;
            this.sbStop.Location = new System.Drawing.Point(22, 344);
            this.sbStop.Name = "sbStop";
            this.sbStop.Size = new System.Drawing.Size(175, 40);
            this.sbStop.TabIndex = 3;
            this.sbStop.Text = "Stop";
            this.sbStop.Click += new System.EventHandler(this.sbWczytaj_Click);
            // 
            // sbStart
            // 
            this.sbStart.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbStart.Appearance.Options.UseFont = true;
            this.sbStart.Image = global::MwManager.Properties.Resources.ActionStart;
            this.sbStart.Location = new System.Drawing.Point(211, 344);
            this.sbStart.Name = "sbStart";
            this.sbStart.Size = new System.Drawing.Size(175, 40);
            this.sbStart.TabIndex = 2;
            this.sbStart.Text = "Start";
            this.sbStart.Click += new System.EventHandler(this.sbSaveToFile_Click);
            // 
            // gDozSet
            // 
            this.gDozSet.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gDozSet.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gDozSet.Controls.Add(this.sbStart);
            this.gDozSet.Controls.Add(this.sbStop);
            this.gDozSet.Controls.Add(this.gBargraf);
            this.gDozSet.Controls.Add(this.gStatus);
            this.gDozSet.Controls.Add(this.gcDozParam);
            this.gDozSet.Controls.Add(this.gcSzczegoly);
            this.gDozSet.Controls.Add(this.lStatus);
            this.gDozSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gDozSet.Location = new System.Drawing.Point(0, 0);
            this.gDozSet.Name = "gDozSet";
            this.gDozSet.Size = new System.Drawing.Size(670, 421);
            this.gDozSet.TabIndex = 2;
            this.gDozSet.Text = "Parametry użytkownika";
            // 
            // gBargraf
            // 
            this.gBargraf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBargraf.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gBargraf.AppearanceCaption.Options.UseFont = true;
            this.gBargraf.Controls.Add(this.ceSkala);
            this.gBargraf.Controls.Add(this.barCntrl1);
            this.gBargraf.Location = new System.Drawing.Point(22, 35);
            this.gBargraf.Name = "gBargraf";
            this.gBargraf.Size = new System.Drawing.Size(626, 106);
            this.gBargraf.TabIndex = 158;
            // 
            // ceSkala
            // 
            this.ceSkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ceSkala.Location = new System.Drawing.Point(22, 79);
            this.ceSkala.Name = "ceSkala";
            this.ceSkala.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ceSkala.Properties.Appearance.Options.UseFont = true;
            this.ceSkala.Properties.AutoWidth = true;
            this.ceSkala.Properties.Caption = "";
            this.ceSkala.Size = new System.Drawing.Size(19, 19);
            this.ceSkala.TabIndex = 159;
            this.ceSkala.CheckedChanged += new System.EventHandler(this.ceSkala_CheckedChanged);
            // 
            // gStatus
            // 
            this.gStatus.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gStatus.AppearanceCaption.Options.UseFont = true;
            this.gStatus.Controls.Add(this.lblStatus);
            this.gStatus.Location = new System.Drawing.Point(410, 153);
            this.gStatus.Name = "gStatus";
            this.gStatus.Size = new System.Drawing.Size(195, 66);
            this.gStatus.TabIndex = 157;
            this.gStatus.Text = "Status";
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStatus.Location = new System.Drawing.Point(59, 32);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(61, 23);
            this.lblStatus.TabIndex = 157;
            this.lblStatus.Text = "Status";
            this.lblStatus.SizeChanged += new System.EventHandler(this.lblStatus_SizeChanged);
            // 
            // gcDozParam
            // 
            this.gcDozParam.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gcDozParam.AppearanceCaption.Options.UseFont = true;
            this.gcDozParam.Controls.Add(this.lUnit2);
            this.gcDozParam.Controls.Add(this.lUnit1);
            this.gcDozParam.Controls.Add(this.lOut2);
            this.gcDozParam.Controls.Add(this.lP2);
            this.gcDozParam.Controls.Add(this.lOut1);
            this.gcDozParam.Controls.Add(this.lP1);
            this.gcDozParam.Controls.Add(this.txtProg2);
            this.gcDozParam.Controls.Add(this.txtProg1);
            this.gcDozParam.Controls.Add(this.cmbProgF2);
            this.gcDozParam.Controls.Add(this.cmbProgF1);
            this.gcDozParam.Location = new System.Drawing.Point(22, 153);
            this.gcDozParam.Name = "gcDozParam";
            this.gcDozParam.Size = new System.Drawing.Size(364, 178);
            this.gcDozParam.TabIndex = 157;
            // 
            // lUnit2
            // 
            this.lUnit2.AutoSize = true;
            this.lUnit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUnit2.Location = new System.Drawing.Point(139, 142);
            this.lUnit2.Name = "lUnit2";
            this.lUnit2.Size = new System.Drawing.Size(0, 16);
            this.lUnit2.TabIndex = 191;
            // 
            // lUnit1
            // 
            this.lUnit1.AutoSize = true;
            this.lUnit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUnit1.Location = new System.Drawing.Point(139, 65);
            this.lUnit1.Name = "lUnit1";
            this.lUnit1.Size = new System.Drawing.Size(0, 16);
            this.lUnit1.TabIndex = 190;
            // 
            // lOut2
            // 
            this.lOut2.AutoSize = true;
            this.lOut2.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lOut2.Location = new System.Drawing.Point(226, 107);
            this.lOut2.Name = "lOut2";
            this.lOut2.Size = new System.Drawing.Size(23, 17);
            this.lOut2.TabIndex = 189;
            this.lOut2.Text = "F2";
            // 
            // lP2
            // 
            this.lP2.AutoSize = true;
            this.lP2.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lP2.Location = new System.Drawing.Point(20, 107);
            this.lP2.Name = "lP2";
            this.lP2.Size = new System.Drawing.Size(24, 17);
            this.lP2.TabIndex = 188;
            this.lP2.Text = "P2";
            // 
            // lOut1
            // 
            this.lOut1.AutoSize = true;
            this.lOut1.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lOut1.Location = new System.Drawing.Point(226, 38);
            this.lOut1.Name = "lOut1";
            this.lOut1.Size = new System.Drawing.Size(23, 17);
            this.lOut1.TabIndex = 187;
            this.lOut1.Text = "F1";
            // 
            // lP1
            // 
            this.lP1.AutoSize = true;
            this.lP1.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lP1.Location = new System.Drawing.Point(20, 38);
            this.lP1.Name = "lP1";
            this.lP1.Size = new System.Drawing.Size(169, 17);
            this.lP1.TabIndex = 186;
            this.lP1.Text = "Próg dozowania szybkiego";
            // 
            // txtProg2
            // 
            this.txtProg2.EditValue = "0";
            this.txtProg2.Location = new System.Drawing.Point(23, 135);
            this.txtProg2.Name = "txtProg2";
            this.txtProg2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtProg2.Properties.Appearance.Options.UseFont = true;
            this.txtProg2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProg2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtProg2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProg2.Properties.ValidateOnEnterKey = true;
            this.txtProg2.Size = new System.Drawing.Size(110, 26);
            this.txtProg2.TabIndex = 185;
            this.txtProg2.EditValueChanged += new System.EventHandler(this.txtProg1_EditValueChanged);
            // 
            // txtProg1
            // 
            this.txtProg1.EditValue = "0";
            this.txtProg1.Location = new System.Drawing.Point(23, 61);
            this.txtProg1.Name = "txtProg1";
            this.txtProg1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtProg1.Properties.Appearance.Options.UseFont = true;
            this.txtProg1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProg1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtProg1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProg1.Properties.ValidateOnEnterKey = true;
            this.txtProg1.Size = new System.Drawing.Size(110, 26);
            this.txtProg1.TabIndex = 184;
            this.txtProg1.EditValueChanged += new System.EventHandler(this.txtProg1_EditValueChanged);
            // 
            // cmbProgF2
            // 
            this.cmbProgF2.Location = new System.Drawing.Point(229, 137);
            this.cmbProgF2.Name = "cmbProgF2";
            this.cmbProgF2.Properties.AllowFocused = false;
            this.cmbProgF2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbProgF2.Properties.Appearance.Options.UseFont = true;
            this.cmbProgF2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbProgF2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbProgF2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbProgF2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProgF2.Properties.DropDownRows = 8;
            this.cmbProgF2.Properties.NullText = "";
            this.cmbProgF2.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbProgF2.Properties.PopupWidth = 100;
            this.cmbProgF2.Properties.ShowFooter = false;
            this.cmbProgF2.Properties.ShowHeader = false;
            this.cmbProgF2.Properties.ShowLines = false;
            this.cmbProgF2.Size = new System.Drawing.Size(110, 26);
            this.cmbProgF2.TabIndex = 177;
            this.cmbProgF2.EditValueChanged += new System.EventHandler(this.cmbProgF1_EditValueChanged);
            // 
            // cmbProgF1
            // 
            this.cmbProgF1.Location = new System.Drawing.Point(229, 61);
            this.cmbProgF1.Name = "cmbProgF1";
            this.cmbProgF1.Properties.AllowFocused = false;
            this.cmbProgF1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbProgF1.Properties.Appearance.Options.UseFont = true;
            this.cmbProgF1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbProgF1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbProgF1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbProgF1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProgF1.Properties.DropDownRows = 8;
            this.cmbProgF1.Properties.NullText = "";
            this.cmbProgF1.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbProgF1.Properties.PopupWidth = 100;
            this.cmbProgF1.Properties.ShowFooter = false;
            this.cmbProgF1.Properties.ShowHeader = false;
            this.cmbProgF1.Properties.ShowLines = false;
            this.cmbProgF1.Size = new System.Drawing.Size(110, 26);
            this.cmbProgF1.TabIndex = 176;
            this.cmbProgF1.EditValueChanged += new System.EventHandler(this.cmbProgF1_EditValueChanged);
            // 
            // gcSzczegoly
            // 
            this.gcSzczegoly.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gcSzczegoly.AppearanceCaption.Options.UseFont = true;
            this.gcSzczegoly.Controls.Add(this.sbWe3);
            this.gcSzczegoly.Controls.Add(this.sbWe2);
            this.gcSzczegoly.Controls.Add(this.sbWe1);
            this.gcSzczegoly.Location = new System.Drawing.Point(410, 225);
            this.gcSzczegoly.Name = "gcSzczegoly";
            this.gcSzczegoly.Size = new System.Drawing.Size(195, 159);
            this.gcSzczegoly.TabIndex = 156;
            this.gcSzczegoly.Text = "Symulacja";
            // 
            // sbWe3
            // 
            this.sbWe3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sbWe3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbWe3.Appearance.Options.UseFont = true;
            this.sbWe3.Image = global::MwManager.Properties.Resources.wemale;
            this.sbWe3.Location = new System.Drawing.Point(17, 113);
            this.sbWe3.Name = "sbWe3";
            this.sbWe3.Size = new System.Drawing.Size(160, 40);
            this.sbWe3.TabIndex = 6;
            this.sbWe3.Text = "We3";
            this.sbWe3.Click += new System.EventHandler(this.sbWe3_Click);
            // 
            // sbWe2
            // 
            this.sbWe2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sbWe2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbWe2.Appearance.Options.UseFont = true;
            this.sbWe2.Image = global::MwManager.Properties.Resources.wemale;
            this.sbWe2.Location = new System.Drawing.Point(17, 70);
            this.sbWe2.Name = "sbWe2";
            this.sbWe2.Size = new System.Drawing.Size(160, 40);
            this.sbWe2.TabIndex = 5;
            this.sbWe2.Text = "We2";
            this.sbWe2.Click += new System.EventHandler(this.sbWe2_Click);
            // 
            // sbWe1
            // 
            this.sbWe1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sbWe1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbWe1.Appearance.Options.UseFont = true;
            this.sbWe1.Image = global::MwManager.Properties.Resources.wemale;
            this.sbWe1.Location = new System.Drawing.Point(17, 27);
            this.sbWe1.Name = "sbWe1";
            this.sbWe1.Size = new System.Drawing.Size(160, 40);
            this.sbWe1.TabIndex = 4;
            this.sbWe1.Text = "We1";
            this.sbWe1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // lStatus
            // 
            this.lStatus.AutoSize = true;
            this.lStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lStatus.Location = new System.Drawing.Point(205, 166);
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new System.Drawing.Size(0, 16);
            this.lStatus.TabIndex = 155;
            // 
            // barCntrl1
            // 
            this.barCntrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.barCntrl1.ColorBg = System.Drawing.Color.White;
            this.barCntrl1.ColorCorect = System.Drawing.Color.LawnGreen;
            this.barCntrl1.ColorHigh = System.Drawing.Color.DarkGray;
            this.barCntrl1.ColorLow = System.Drawing.Color.Green;
            this.barCntrl1.ColorValueCorect = System.Drawing.Color.White;
            this.barCntrl1.ColorValueHigh = System.Drawing.Color.Red;
            this.barCntrl1.ColorValueLow = System.Drawing.Color.Orange;
            this.barCntrl1.High = null;
            this.barCntrl1.Location = new System.Drawing.Point(22, 34);
            this.barCntrl1.Low = null;
            this.barCntrl1.Max = 100F;
            this.barCntrl1.Min = 0F;
            this.barCntrl1.Name = "barCntrl1";
            this.barCntrl1.Size = new System.Drawing.Size(582, 40);
            this.barCntrl1.TabIndex = 158;
            this.barCntrl1.Target = null;
            this.barCntrl1.Value = 50F;
            this.barCntrl1.ValueOffset = 0F;
            // 
            // DosingCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gDozSet);
            this.Controls.Add(this.panelControl2);
            this.Name = "DosingCtrl";
            this.Size = new System.Drawing.Size(670, 472);
            this.VisibleChanged += new System.EventHandler(this.DosingCtrl_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gDozSet)).EndInit();
            this.gDozSet.ResumeLayout(false);
            this.gDozSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gBargraf)).EndInit();
            this.gBargraf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceSkala.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gStatus)).EndInit();
            this.gStatus.ResumeLayout(false);
            this.gStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDozParam)).EndInit();
            this.gcDozParam.ResumeLayout(false);
            this.gcDozParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProgF2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProgF1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSzczegoly)).EndInit();
            this.gcSzczegoly.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl gDozSet;
        private DevExpress.XtraEditors.SimpleButton sbStop;
        private DevExpress.XtraEditors.SimpleButton sbStart;
        private DevExpress.XtraEditors.SimpleButton sbWe1;
        private System.Windows.Forms.Label lStatus;
        private DevExpress.XtraEditors.GroupControl gcSzczegoly;
        private DevExpress.XtraEditors.SimpleButton sbWe2;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.GroupControl gcDozParam;
        private DevExpress.XtraEditors.SimpleButton sbZapis;
        private DevExpress.XtraEditors.SimpleButton sbOdczyt;
        private DevExpress.XtraEditors.LookUpEdit cmbProgF2;
        private DevExpress.XtraEditors.LookUpEdit cmbProgF1;
        private DevExpress.XtraEditors.TextEdit txtProg2;
        private DevExpress.XtraEditors.TextEdit txtProg1;
        private System.Windows.Forms.Label lP1;
        private System.Windows.Forms.Label lOut1;
        private System.Windows.Forms.Label lOut2;
        private System.Windows.Forms.Label lP2;
        private DevExpress.XtraEditors.GroupControl gStatus;
        private Zalvolia.Controls.BarCntrl barCntrl1;
        private System.Windows.Forms.Label lUnit2;
        private System.Windows.Forms.Label lUnit1;
        private DevExpress.XtraEditors.GroupControl gBargraf;
        private DevExpress.XtraEditors.CheckEdit ceSkala;
        private DevExpress.XtraEditors.SimpleButton sbRead;
        private DevExpress.XtraEditors.SimpleButton sbSaveToFile;
        private DevExpress.XtraEditors.SimpleButton sbWe3;
    }
}
