#pragma warning disable 1591

namespace MwManager.MwControls
{
    partial class PUE5v2CommParams
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// A procedura służy do inicjowania zmiennych
        /// Procedure necessary for the designer - It can not be modified using the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gCaption = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblWarning = new System.Windows.Forms.Label();
            this.teIP = new DevExpress.XtraEditors.TextEdit();
            this.teMask = new DevExpress.XtraEditors.TextEdit();
            this.teGateway = new DevExpress.XtraEditors.TextEdit();
            this.tePort = new MwManager.MwControls.CustomConfigurationSpinEdit();
            this.teTimeout = new MwManager.MwControls.CustomConfigurationSpinEdit();
            this.lblIP = new System.Windows.Forms.Label();
            this.lblMaska = new System.Windows.Forms.Label();
            this.lblBrama = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.lblTimeout = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.cmbPredkosc232 = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.cmbPredkosc485 = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblPredkosc232 = new System.Windows.Forms.Label();
            this.lblPredkosc485 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.txtProfName = new DevExpress.XtraEditors.TextEdit();
            this.lbProfName = new System.Windows.Forms.Label();
            this.lbProfIP = new System.Windows.Forms.Label();
            this.txtProfGate = new DevExpress.XtraEditors.TextEdit();
            this.txtProfMask = new DevExpress.XtraEditors.TextEdit();
            this.txtProfIP = new DevExpress.XtraEditors.TextEdit();
            this.lbProfGate = new System.Windows.Forms.Label();
            this.lbProfMask = new System.Windows.Forms.Label();
            this.cmbModbus = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.txtMBOffset = new DevExpress.XtraEditors.TextEdit();
            this.tePortMod = new MwManager.MwControls.CustomConfigurationSpinEdit();
            this.lblModbus = new System.Windows.Forms.Label();
            this.lblMBOffset = new System.Windows.Forms.Label();
            this.lblPortMod = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gCaption)).BeginInit();
            this.gCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGateway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTimeout.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPredkosc232.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPredkosc485.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfGate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModbus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMBOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePortMod.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // sbRefresh
            // 
            this.sbRefresh.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbRefresh.Appearance.Options.UseFont = true;
            // 
            // sbRead
            // 
            this.sbRead.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbRead.Appearance.Options.UseFont = true;
            // 
            // sbZapisz
            // 
            this.sbZapisz.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbZapisz.Appearance.Options.UseFont = true;
            this.sbZapisz.Location = new System.Drawing.Point(439, 2);
            // 
            // sbSaveToFile
            // 
            this.sbSaveToFile.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbSaveToFile.Appearance.Options.UseFont = true;
            this.sbSaveToFile.Location = new System.Drawing.Point(294, 2);
            // 
            // gCaption
            // 
            this.gCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gCaption.Appearance.Options.UseFont = true;
            this.gCaption.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gCaption.AppearanceCaption.Options.UseFont = true;
            this.gCaption.Controls.Add(this.xtraTabControl1);
            this.gCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCaption.Location = new System.Drawing.Point(0, 0);
            this.gCaption.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gCaption.Name = "gCaption";
            this.gCaption.Size = new System.Drawing.Size(586, 514);
            this.gCaption.TabIndex = 2;
            this.gCaption.Text = "groupControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 1.5F);
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.PageClient.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.xtraTabControl1.AppearancePage.PageClient.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 24);
            this.xtraTabControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(582, 488);
            this.xtraTabControl1.TabIndex = 198;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabPage1.Appearance.Header.Options.UseBackColor = true;
            this.xtraTabPage1.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage1.Controls.Add(this.groupBox1);
            this.xtraTabPage1.Controls.Add(this.teIP);
            this.xtraTabPage1.Controls.Add(this.teMask);
            this.xtraTabPage1.Controls.Add(this.teGateway);
            this.xtraTabPage1.Controls.Add(this.tePort);
            this.xtraTabPage1.Controls.Add(this.teTimeout);
            this.xtraTabPage1.Controls.Add(this.lblIP);
            this.xtraTabPage1.Controls.Add(this.lblMaska);
            this.xtraTabPage1.Controls.Add(this.lblBrama);
            this.xtraTabPage1.Controls.Add(this.lblPort);
            this.xtraTabPage1.Controls.Add(this.lblTimeout);
            this.xtraTabPage1.Controls.Add(this.label1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(578, 460);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.lblWarning);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.groupBox1.Location = new System.Drawing.Point(10, 232);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(560, 66);
            this.groupBox1.TabIndex = 197;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MwManager.Properties.Resources.Information_24x241;
            this.pictureBox1.Location = new System.Drawing.Point(6, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(29, 27);
            this.pictureBox1.TabIndex = 195;
            this.pictureBox1.TabStop = false;
            // 
            // lblWarning
            // 
            this.lblWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWarning.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblWarning.Location = new System.Drawing.Point(55, 16);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(499, 42);
            this.lblWarning.TabIndex = 196;
            this.lblWarning.Text = "warning";
            // 
            // teIP
            // 
            this.teIP.EditValue = "0";
            this.teIP.Location = new System.Drawing.Point(233, 17);
            this.teIP.Name = "teIP";
            this.teIP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.teIP.Properties.Appearance.Options.UseFont = true;
            this.teIP.Properties.Appearance.Options.UseTextOptions = true;
            this.teIP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teIP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.teIP.Properties.Mask.EditMask = @"(([0-1]?[0-9]{1,2}\.)|(2[0-4][0-9]\.)|(25[0-5]\.)){3}(([0-1]?[0-9]{1,2})|(2[0-4][0-9])|(25[0-5]))";
            this.teIP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teIP.Properties.ValidateOnEnterKey = true;
            this.teIP.Size = new System.Drawing.Size(140, 26);
            this.teIP.TabIndex = 184;
            this.teIP.Validated += new System.EventHandler(this.te_Validated);
            // 
            // teMask
            // 
            this.teMask.EditValue = "0";
            this.teMask.Location = new System.Drawing.Point(233, 61);
            this.teMask.Name = "teMask";
            this.teMask.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.teMask.Properties.Appearance.Options.UseFont = true;
            this.teMask.Properties.Appearance.Options.UseTextOptions = true;
            this.teMask.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teMask.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.teMask.Properties.Mask.EditMask = @"(([0-1]?[0-9]{1,2}\.)|(2[0-4][0-9]\.)|(25[0-5]\.)){3}(([0-1]?[0-9]{1,2})|(2[0-4][0-9])|(25[0-5]))";
            this.teMask.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teMask.Properties.ValidateOnEnterKey = true;
            this.teMask.Size = new System.Drawing.Size(140, 26);
            this.teMask.TabIndex = 183;
            this.teMask.Validated += new System.EventHandler(this.te_Validated);
            // 
            // teGateway
            // 
            this.teGateway.EditValue = "0";
            this.teGateway.Location = new System.Drawing.Point(233, 105);
            this.teGateway.Name = "teGateway";
            this.teGateway.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.teGateway.Properties.Appearance.Options.UseFont = true;
            this.teGateway.Properties.Appearance.Options.UseTextOptions = true;
            this.teGateway.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teGateway.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.teGateway.Properties.Mask.EditMask = @"(([0-1]?[0-9]{1,2}\.)|(2[0-4][0-9]\.)|(25[0-5]\.)){3}(([0-1]?[0-9]{1,2})|(2[0-4][0-9])|(25[0-5]))";
            this.teGateway.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teGateway.Properties.ValidateOnEnterKey = true;
            this.teGateway.Size = new System.Drawing.Size(140, 26);
            this.teGateway.TabIndex = 182;
            this.teGateway.Validated += new System.EventHandler(this.te_Validated);
            // 
            // tePort
            // 
            this.tePort.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tePort.IsTouch = false;
            this.tePort.Location = new System.Drawing.Point(233, 146);
            this.tePort.Name = "tePort";
            this.tePort.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.tePort.Properties.Appearance.Options.UseFont = true;
            this.tePort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.tePort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tePort.Properties.Mask.EditMask = "\\d{1,}";
            this.tePort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tePort.Properties.MaxValue = new decimal(new int[] {
            655353,
            0,
            0,
            0});
            this.tePort.Properties.ValidateOnEnterKey = true;
            this.tePort.Size = new System.Drawing.Size(100, 26);
            this.tePort.TabIndex = 193;
            this.tePort.Validated += new System.EventHandler(this.te_Validated);
            // 
            // teTimeout
            // 
            this.teTimeout.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.teTimeout.IsTouch = false;
            this.teTimeout.Location = new System.Drawing.Point(233, 187);
            this.teTimeout.Name = "teTimeout";
            this.teTimeout.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.teTimeout.Properties.Appearance.Options.UseFont = true;
            this.teTimeout.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.teTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teTimeout.Properties.Mask.EditMask = "\\d{1,}";
            this.teTimeout.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teTimeout.Properties.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.teTimeout.Properties.ValidateOnEnterKey = true;
            this.teTimeout.Size = new System.Drawing.Size(100, 26);
            this.teTimeout.TabIndex = 194;
            this.teTimeout.Validated += new System.EventHandler(this.te_Validated);
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblIP.Location = new System.Drawing.Point(25, 21);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(20, 17);
            this.lblIP.TabIndex = 188;
            this.lblIP.Text = "IP";
            // 
            // lblMaska
            // 
            this.lblMaska.AutoSize = true;
            this.lblMaska.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblMaska.Location = new System.Drawing.Point(25, 67);
            this.lblMaska.Name = "lblMaska";
            this.lblMaska.Size = new System.Drawing.Size(45, 17);
            this.lblMaska.TabIndex = 187;
            this.lblMaska.Text = "Maska";
            // 
            // lblBrama
            // 
            this.lblBrama.AutoSize = true;
            this.lblBrama.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblBrama.Location = new System.Drawing.Point(25, 111);
            this.lblBrama.Name = "lblBrama";
            this.lblBrama.Size = new System.Drawing.Size(47, 17);
            this.lblBrama.TabIndex = 186;
            this.lblBrama.Text = "Brama";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblPort.Location = new System.Drawing.Point(25, 152);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(34, 17);
            this.lblPort.TabIndex = 189;
            this.lblPort.Text = "Port";
            // 
            // lblTimeout
            // 
            this.lblTimeout.AutoSize = true;
            this.lblTimeout.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblTimeout.Location = new System.Drawing.Point(25, 193);
            this.lblTimeout.Name = "lblTimeout";
            this.lblTimeout.Size = new System.Drawing.Size(58, 17);
            this.lblTimeout.TabIndex = 191;
            this.lblTimeout.Text = "Timeout";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(339, 193);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 16);
            this.label1.TabIndex = 192;
            this.label1.Text = "[s]";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabPage2.Appearance.Header.Options.UseBackColor = true;
            this.xtraTabPage2.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabPage2.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage2.Controls.Add(this.txtAddress);
            this.xtraTabPage2.Controls.Add(this.cmbPredkosc232);
            this.xtraTabPage2.Controls.Add(this.cmbPredkosc485);
            this.xtraTabPage2.Controls.Add(this.lblAddress);
            this.xtraTabPage2.Controls.Add(this.lblPredkosc232);
            this.xtraTabPage2.Controls.Add(this.lblPredkosc485);
            this.xtraTabPage2.Controls.Add(this.groupBox2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(578, 460);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // txtAddress
            // 
            this.txtAddress.EditValue = "0";
            this.txtAddress.Location = new System.Drawing.Point(233, 17);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtAddress.Properties.Appearance.Options.UseFont = true;
            this.txtAddress.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAddress.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtAddress.Properties.Mask.EditMask = "\\d{1,}";
            this.txtAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAddress.Properties.ValidateOnEnterKey = true;
            this.txtAddress.Size = new System.Drawing.Size(106, 26);
            this.txtAddress.TabIndex = 185;
            this.txtAddress.Validated += new System.EventHandler(this.te_Validated);
            // 
            // cmbPredkosc232
            // 
            this.cmbPredkosc232.IsTouch = false;
            this.cmbPredkosc232.Location = new System.Drawing.Point(233, 63);
            this.cmbPredkosc232.Name = "cmbPredkosc232";
            this.cmbPredkosc232.Properties.AllowFocused = false;
            this.cmbPredkosc232.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbPredkosc232.Properties.Appearance.Options.UseFont = true;
            this.cmbPredkosc232.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbPredkosc232.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cmbPredkosc232.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbPredkosc232.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPredkosc232.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbPredkosc232.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbPredkosc232.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbPredkosc232.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbPredkosc232.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbPredkosc232.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cmbPredkosc232.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbPredkosc232.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPredkosc232.Properties.DropDownRows = 8;
            this.cmbPredkosc232.Properties.NullText = "";
            this.cmbPredkosc232.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbPredkosc232.Properties.PopupWidth = 100;
            this.cmbPredkosc232.Properties.ShowFooter = false;
            this.cmbPredkosc232.Properties.ShowHeader = false;
            this.cmbPredkosc232.Properties.ShowLines = false;
            this.cmbPredkosc232.Size = new System.Drawing.Size(106, 26);
            this.cmbPredkosc232.TabIndex = 200;
            this.cmbPredkosc232.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.LookUpEditValueChanging);
            // 
            // cmbPredkosc485
            // 
            this.cmbPredkosc485.IsTouch = false;
            this.cmbPredkosc485.Location = new System.Drawing.Point(233, 103);
            this.cmbPredkosc485.Name = "cmbPredkosc485";
            this.cmbPredkosc485.Properties.AllowFocused = false;
            this.cmbPredkosc485.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbPredkosc485.Properties.Appearance.Options.UseFont = true;
            this.cmbPredkosc485.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbPredkosc485.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cmbPredkosc485.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbPredkosc485.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPredkosc485.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbPredkosc485.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbPredkosc485.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbPredkosc485.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbPredkosc485.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbPredkosc485.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cmbPredkosc485.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbPredkosc485.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPredkosc485.Properties.DropDownRows = 8;
            this.cmbPredkosc485.Properties.NullText = "";
            this.cmbPredkosc485.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbPredkosc485.Properties.PopupWidth = 100;
            this.cmbPredkosc485.Properties.ShowFooter = false;
            this.cmbPredkosc485.Properties.ShowHeader = false;
            this.cmbPredkosc485.Properties.ShowLines = false;
            this.cmbPredkosc485.Size = new System.Drawing.Size(106, 26);
            this.cmbPredkosc485.TabIndex = 202;
            this.cmbPredkosc485.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.LookUpEditValueChanging);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblAddress.Location = new System.Drawing.Point(25, 21);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(42, 17);
            this.lblAddress.TabIndex = 184;
            this.lblAddress.Text = "Adres";
            // 
            // lblPredkosc232
            // 
            this.lblPredkosc232.AutoSize = true;
            this.lblPredkosc232.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblPredkosc232.Location = new System.Drawing.Point(25, 67);
            this.lblPredkosc232.Name = "lblPredkosc232";
            this.lblPredkosc232.Size = new System.Drawing.Size(109, 17);
            this.lblPredkosc232.TabIndex = 199;
            this.lblPredkosc232.Text = "Prędkość RS232";
            // 
            // lblPredkosc485
            // 
            this.lblPredkosc485.AutoSize = true;
            this.lblPredkosc485.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblPredkosc485.Location = new System.Drawing.Point(25, 111);
            this.lblPredkosc485.Name = "lblPredkosc485";
            this.lblPredkosc485.Size = new System.Drawing.Size(109, 17);
            this.lblPredkosc485.TabIndex = 201;
            this.lblPredkosc485.Text = "Prędkość RS485";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.pictureBox2);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(10, 232);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(529, 66);
            this.groupBox2.TabIndex = 198;
            this.groupBox2.TabStop = false;
            this.groupBox2.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::MwManager.Properties.Resources.Information_24x241;
            this.pictureBox2.Location = new System.Drawing.Point(6, 19);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(29, 27);
            this.pictureBox2.TabIndex = 195;
            this.pictureBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label2.Location = new System.Drawing.Point(55, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(468, 42);
            this.label2.TabIndex = 196;
            this.label2.Text = "warning";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabPage3.Appearance.Header.Options.UseBackColor = true;
            this.xtraTabPage3.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabPage3.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage3.Controls.Add(this.txtProfName);
            this.xtraTabPage3.Controls.Add(this.lbProfName);
            this.xtraTabPage3.Controls.Add(this.lbProfIP);
            this.xtraTabPage3.Controls.Add(this.txtProfGate);
            this.xtraTabPage3.Controls.Add(this.txtProfMask);
            this.xtraTabPage3.Controls.Add(this.txtProfIP);
            this.xtraTabPage3.Controls.Add(this.lbProfGate);
            this.xtraTabPage3.Controls.Add(this.lbProfMask);
            this.xtraTabPage3.Controls.Add(this.cmbModbus);
            this.xtraTabPage3.Controls.Add(this.txtMBOffset);
            this.xtraTabPage3.Controls.Add(this.tePortMod);
            this.xtraTabPage3.Controls.Add(this.lblModbus);
            this.xtraTabPage3.Controls.Add(this.lblMBOffset);
            this.xtraTabPage3.Controls.Add(this.lblPortMod);
            this.xtraTabPage3.Controls.Add(this.groupBox3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(578, 460);
            this.xtraTabPage3.Text = "xtraTabPage3";
            // 
            // txtProfName
            // 
            this.txtProfName.EditValue = "0";
            this.txtProfName.Location = new System.Drawing.Point(237, 253);
            this.txtProfName.Name = "txtProfName";
            this.txtProfName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtProfName.Properties.Appearance.Options.UseFont = true;
            this.txtProfName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProfName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProfName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtProfName.Properties.MaxLength = 20;
            this.txtProfName.Properties.ValidateOnEnterKey = true;
            this.txtProfName.Size = new System.Drawing.Size(140, 26);
            this.txtProfName.TabIndex = 223;
            this.txtProfName.Validated += new System.EventHandler(this.te_Validated);
            // 
            // lbProfName
            // 
            this.lbProfName.AutoSize = true;
            this.lbProfName.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbProfName.Location = new System.Drawing.Point(29, 257);
            this.lbProfName.Name = "lbProfName";
            this.lbProfName.Size = new System.Drawing.Size(64, 17);
            this.lbProfName.TabIndex = 227;
            this.lbProfName.Text = "NetName";
            // 
            // lbProfIP
            // 
            this.lbProfIP.AutoSize = true;
            this.lbProfIP.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbProfIP.Location = new System.Drawing.Point(29, 161);
            this.lbProfIP.Name = "lbProfIP";
            this.lbProfIP.Size = new System.Drawing.Size(20, 17);
            this.lbProfIP.TabIndex = 226;
            this.lbProfIP.Text = "IP";
            // 
            // txtProfGate
            // 
            this.txtProfGate.EditValue = "0";
            this.txtProfGate.Location = new System.Drawing.Point(237, 221);
            this.txtProfGate.Name = "txtProfGate";
            this.txtProfGate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtProfGate.Properties.Appearance.Options.UseFont = true;
            this.txtProfGate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProfGate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProfGate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtProfGate.Properties.Mask.EditMask = @"(([0-1]?[0-9]{1,2}\.)|(2[0-4][0-9]\.)|(25[0-5]\.)){3}(([0-1]?[0-9]{1,2})|(2[0-4][0-9])|(25[0-5]))";
            this.txtProfGate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProfGate.Properties.ValidateOnEnterKey = true;
            this.txtProfGate.Size = new System.Drawing.Size(140, 26);
            this.txtProfGate.TabIndex = 222;
            this.txtProfGate.Validated += new System.EventHandler(this.te_Validated);
            // 
            // txtProfMask
            // 
            this.txtProfMask.EditValue = "0";
            this.txtProfMask.Location = new System.Drawing.Point(237, 189);
            this.txtProfMask.Name = "txtProfMask";
            this.txtProfMask.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtProfMask.Properties.Appearance.Options.UseFont = true;
            this.txtProfMask.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProfMask.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProfMask.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtProfMask.Properties.Mask.EditMask = @"(([0-1]?[0-9]{1,2}\.)|(2[0-4][0-9]\.)|(25[0-5]\.)){3}(([0-1]?[0-9]{1,2})|(2[0-4][0-9])|(25[0-5]))";
            this.txtProfMask.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProfMask.Properties.ValidateOnEnterKey = true;
            this.txtProfMask.Size = new System.Drawing.Size(140, 26);
            this.txtProfMask.TabIndex = 221;
            this.txtProfMask.Validated += new System.EventHandler(this.te_Validated);
            // 
            // txtProfIP
            // 
            this.txtProfIP.EditValue = "0";
            this.txtProfIP.Location = new System.Drawing.Point(237, 157);
            this.txtProfIP.Name = "txtProfIP";
            this.txtProfIP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtProfIP.Properties.Appearance.Options.UseFont = true;
            this.txtProfIP.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProfIP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProfIP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtProfIP.Properties.Mask.EditMask = @"(([0-1]?[0-9]{1,2}\.)|(2[0-4][0-9]\.)|(25[0-5]\.)){3}(([0-1]?[0-9]{1,2})|(2[0-4][0-9])|(25[0-5]))";
            this.txtProfIP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProfIP.Properties.ValidateOnEnterKey = true;
            this.txtProfIP.Size = new System.Drawing.Size(140, 26);
            this.txtProfIP.TabIndex = 220;
            this.txtProfIP.Validated += new System.EventHandler(this.te_Validated);
            // 
            // lbProfGate
            // 
            this.lbProfGate.AutoSize = true;
            this.lbProfGate.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbProfGate.Location = new System.Drawing.Point(29, 225);
            this.lbProfGate.Name = "lbProfGate";
            this.lbProfGate.Size = new System.Drawing.Size(47, 17);
            this.lbProfGate.TabIndex = 224;
            this.lbProfGate.Text = "Brama";
            // 
            // lbProfMask
            // 
            this.lbProfMask.AutoSize = true;
            this.lbProfMask.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbProfMask.Location = new System.Drawing.Point(29, 193);
            this.lbProfMask.Name = "lbProfMask";
            this.lbProfMask.Size = new System.Drawing.Size(45, 17);
            this.lbProfMask.TabIndex = 225;
            this.lbProfMask.Text = "Maska";
            // 
            // cmbModbus
            // 
            this.cmbModbus.IsTouch = false;
            this.cmbModbus.Location = new System.Drawing.Point(237, 29);
            this.cmbModbus.Name = "cmbModbus";
            this.cmbModbus.Properties.AllowFocused = false;
            this.cmbModbus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbModbus.Properties.Appearance.Options.UseFont = true;
            this.cmbModbus.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbModbus.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cmbModbus.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbModbus.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbModbus.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbModbus.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbModbus.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbModbus.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbModbus.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbModbus.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cmbModbus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbModbus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbModbus.Properties.DropDownRows = 4;
            this.cmbModbus.Properties.NullText = "";
            this.cmbModbus.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbModbus.Properties.PopupWidth = 100;
            this.cmbModbus.Properties.ShowFooter = false;
            this.cmbModbus.Properties.ShowHeader = false;
            this.cmbModbus.Properties.ShowLines = false;
            this.cmbModbus.Size = new System.Drawing.Size(231, 26);
            this.cmbModbus.TabIndex = 210;
            this.cmbModbus.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.LookUpEditValueChanging);
            // 
            // txtMBOffset
            // 
            this.txtMBOffset.EditValue = "0";
            this.txtMBOffset.Location = new System.Drawing.Point(237, 61);
            this.txtMBOffset.Name = "txtMBOffset";
            this.txtMBOffset.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtMBOffset.Properties.Appearance.Options.UseFont = true;
            this.txtMBOffset.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMBOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMBOffset.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtMBOffset.Properties.Mask.EditMask = "\\d{1,}";
            this.txtMBOffset.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMBOffset.Properties.ValidateOnEnterKey = true;
            this.txtMBOffset.Size = new System.Drawing.Size(106, 26);
            this.txtMBOffset.TabIndex = 213;
            this.txtMBOffset.Validated += new System.EventHandler(this.te_Validated);
            // 
            // tePortMod
            // 
            this.tePortMod.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tePortMod.IsTouch = false;
            this.tePortMod.Location = new System.Drawing.Point(237, 93);
            this.tePortMod.Name = "tePortMod";
            this.tePortMod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.tePortMod.Properties.Appearance.Options.UseFont = true;
            this.tePortMod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.tePortMod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tePortMod.Properties.Mask.EditMask = "\\d{1,}";
            this.tePortMod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tePortMod.Properties.MaxValue = new decimal(new int[] {
            655353,
            0,
            0,
            0});
            this.tePortMod.Properties.ValidateOnEnterKey = true;
            this.tePortMod.Size = new System.Drawing.Size(100, 26);
            this.tePortMod.TabIndex = 215;
            // 
            // lblModbus
            // 
            this.lblModbus.AutoSize = true;
            this.lblModbus.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblModbus.Location = new System.Drawing.Point(29, 33);
            this.lblModbus.Name = "lblModbus";
            this.lblModbus.Size = new System.Drawing.Size(56, 17);
            this.lblModbus.TabIndex = 211;
            this.lblModbus.Text = "Modbus";
            // 
            // lblMBOffset
            // 
            this.lblMBOffset.AutoSize = true;
            this.lblMBOffset.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblMBOffset.Location = new System.Drawing.Point(29, 65);
            this.lblMBOffset.Name = "lblMBOffset";
            this.lblMBOffset.Size = new System.Drawing.Size(44, 17);
            this.lblMBOffset.TabIndex = 212;
            this.lblMBOffset.Text = "Offset";
            // 
            // lblPortMod
            // 
            this.lblPortMod.AutoSize = true;
            this.lblPortMod.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblPortMod.Location = new System.Drawing.Point(29, 97);
            this.lblPortMod.Name = "lblPortMod";
            this.lblPortMod.Size = new System.Drawing.Size(34, 17);
            this.lblPortMod.TabIndex = 214;
            this.lblPortMod.Text = "Port";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.pictureBox4);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(3, 357);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(556, 66);
            this.groupBox3.TabIndex = 205;
            this.groupBox3.TabStop = false;
            this.groupBox3.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::MwManager.Properties.Resources.Information_24x241;
            this.pictureBox4.Location = new System.Drawing.Point(6, 19);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(29, 27);
            this.pictureBox4.TabIndex = 195;
            this.pictureBox4.TabStop = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label4.Location = new System.Drawing.Point(55, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(495, 42);
            this.label4.TabIndex = 196;
            this.label4.Text = "warning";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::MwManager.Properties.Resources.Information_24x241;
            this.pictureBox3.Location = new System.Drawing.Point(6, 19);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(29, 27);
            this.pictureBox3.TabIndex = 195;
            this.pictureBox3.TabStop = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(55, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(468, 42);
            this.label3.TabIndex = 196;
            this.label3.Text = "warning";
            // 
            // PUE5v2CommParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gCaption);
            this.Name = "PUE5v2CommParams";
            this.Size = new System.Drawing.Size(586, 565);
            this.Controls.SetChildIndex(this.gCaption, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gCaption)).EndInit();
            this.gCaption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGateway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTimeout.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPredkosc232.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPredkosc485.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfGate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModbus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMBOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePortMod.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gCaption;
        private DevExpress.XtraEditors.TextEdit teIP;
        private DevExpress.XtraEditors.TextEdit teMask;
        private DevExpress.XtraEditors.TextEdit teGateway;
        private System.Windows.Forms.Label lblBrama;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.Label lblMaska;
        private System.Windows.Forms.Label lblTimeout;
        private System.Windows.Forms.Label label1;
        private MwManager.MwControls.CustomConfigurationSpinEdit tePort;
        private MwManager.MwControls.CustomConfigurationSpinEdit teTimeout;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private System.Windows.Forms.Label lblPredkosc232;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbPredkosc232;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbPredkosc485;
        private System.Windows.Forms.Label lblPredkosc485;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.TextEdit txtMBOffset;
        private System.Windows.Forms.Label lblMBOffset;
        private System.Windows.Forms.Label lblModbus;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbModbus;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbModule;
        private MwManager.MwControls.CustomConfigurationSpinEdit tePortMod;
        private System.Windows.Forms.Label lblPortMod;
        private DevExpress.XtraEditors.TextEdit txtProfName;
        private System.Windows.Forms.Label lbProfName;
        private System.Windows.Forms.Label lbProfIP;
        private DevExpress.XtraEditors.TextEdit txtProfGate;
        private DevExpress.XtraEditors.TextEdit txtProfMask;
        private DevExpress.XtraEditors.TextEdit txtProfIP;
        private System.Windows.Forms.Label lbProfGate;
        private System.Windows.Forms.Label lbProfMask;
        
    }
}

#pragma warning restore 1591
