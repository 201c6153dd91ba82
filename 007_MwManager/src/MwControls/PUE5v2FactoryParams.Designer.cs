#pragma warning disable 1591

namespace MwManager.MwControls {
    partial class PUE5v2FactoryParams {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PUE5v2FactoryParams));
            this.txtZakresWagi = new DevExpress.XtraEditors.TextEdit();
            this.txtProgZakresu2 = new DevExpress.XtraEditors.TextEdit();
            this.txtProgZakresu3 = new DevExpress.XtraEditors.TextEdit();
            this.txtMasaOdwaznikaKalibracyjnego = new DevExpress.XtraEditors.TextEdit();
            this.txtProg1 = new DevExpress.XtraEditors.TextEdit();
            this.txtProg2 = new DevExpress.XtraEditors.TextEdit();
            this.txtOdchylka6 = new DevExpress.XtraEditors.TextEdit();
            this.txtOdchylka5 = new DevExpress.XtraEditors.TextEdit();
            this.txtOdchylka4 = new DevExpress.XtraEditors.TextEdit();
            this.txtOdchylka3 = new DevExpress.XtraEditors.TextEdit();
            this.txtOdchylka2 = new DevExpress.XtraEditors.TextEdit();
            this.txtOdchylka1 = new DevExpress.XtraEditors.TextEdit();
            this.txtProg6 = new DevExpress.XtraEditors.TextEdit();
            this.txtProg5 = new DevExpress.XtraEditors.TextEdit();
            this.txtProg4 = new DevExpress.XtraEditors.TextEdit();
            this.txtProg3 = new DevExpress.XtraEditors.TextEdit();
            this.txtWspKalibracji = new DevExpress.XtraEditors.TextEdit();
            this.txtMasaStartowa4 = new DevExpress.XtraEditors.TextEdit();
            this.txtWspKorekcji4 = new DevExpress.XtraEditors.TextEdit();
            this.txtMasaStartowa3 = new DevExpress.XtraEditors.TextEdit();
            this.txtWspKorekcji3 = new DevExpress.XtraEditors.TextEdit();
            this.txtMasaStartowa2 = new DevExpress.XtraEditors.TextEdit();
            this.txtWspKorekcji2 = new DevExpress.XtraEditors.TextEdit();
            this.txtLicznikKalibracji = new DevExpress.XtraEditors.TextEdit();
            this.txtNumerFabryczny = new DevExpress.XtraEditors.TextEdit();
            this.txtGcor = new DevExpress.XtraEditors.TextEdit();
            this.txtMasaStartowa1 = new DevExpress.XtraEditors.TextEdit();
            this.txtWspKorekcji1 = new DevExpress.XtraEditors.TextEdit();
            this.txtDzialki = new DevExpress.XtraEditors.TextEdit();
            this.lblWyznWspKalPunkt = new System.Windows.Forms.Label();
            this.lbDzialka3Wagi = new System.Windows.Forms.Label();
            this.lbDzialka2Wagi = new System.Windows.Forms.Label();
            this.lbDzialkaWagi = new System.Windows.Forms.Label();
            this.lbZakresStabilnosci = new System.Windows.Forms.Label();
            this.lbCzasStabilnosci = new System.Windows.Forms.Label();
            this.lbJednostkaKalibracyjna = new System.Windows.Forms.Label();
            this.lbZakresAutozera = new System.Windows.Forms.Label();
            this.lZakresWagi = new System.Windows.Forms.Label();
            this.lProgZakresu2 = new System.Windows.Forms.Label();
            this.lProgZakresu3 = new System.Windows.Forms.Label();
            this.lMasaOdwaznikaKalibracyjnego = new System.Windows.Forms.Label();
            this.sbDomyslne = new DevExpress.XtraEditors.SimpleButton();
            this.sbKorekcjaLiniowosci = new DevExpress.XtraEditors.SimpleButton();
            this.gParametryFabyczne = new DevExpress.XtraEditors.GroupControl();
            this.xtraTab = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageKalib = new DevExpress.XtraTab.XtraTabPage();
            this.cmbLegalizowana = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.cmbDzialkaWagi = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.cmbDzialka2Wagi = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.cmbDzialka3Wagi = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.cmbJednostkaKalibracyjna = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.btnWyznaczWspKalGlob = new DevExpress.XtraEditors.SimpleButton();
            this.btnWyznaczWspKalPunkt = new DevExpress.XtraEditors.SimpleButton();
            this.btnWyznaczMaseStart = new DevExpress.XtraEditors.SimpleButton();
            this.lbLegalizowana = new System.Windows.Forms.Label();
            this.lblWyznaczMStart = new System.Windows.Forms.Label();
            this.lblWyznWspKalGlob = new System.Windows.Forms.Label();
            this.lblU1 = new System.Windows.Forms.Label();
            this.lblU2 = new System.Windows.Forms.Label();
            this.lblU3 = new System.Windows.Forms.Label();
            this.lblU4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.ceLegalizowana = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPageLiniowosc = new DevExpress.XtraTab.XtraTabPage();
            this.sbClear1 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear2 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear3 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear4 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear5 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear6 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear7 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear8 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear9 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear10 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear11 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear12 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLine1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLine2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLine3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLine4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLine5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLine6 = new DevExpress.XtraEditors.SimpleButton();
            this.lbcP1 = new System.Windows.Forms.Label();
            this.lbcP2 = new System.Windows.Forms.Label();
            this.lbcP3 = new System.Windows.Forms.Label();
            this.lbcP4 = new System.Windows.Forms.Label();
            this.lbcP5 = new System.Windows.Forms.Label();
            this.lbcP6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ceCzyscProgi = new DevExpress.XtraEditors.CheckEdit();
            this.sbKorekcjaOdchylki = new DevExpress.XtraEditors.SimpleButton();
            this.lblProg = new System.Windows.Forms.Label();
            this.lblOdchylka = new System.Windows.Forms.Label();
            this.xtraTabPageWazenia = new DevExpress.XtraTab.XtraTabPage();
            this.cmbZakresAutozera = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.cmbZakresStabilnosci = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.cmbCzasStabilnosci = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.cmbRan = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.lbRan = new System.Windows.Forms.Label();
            this.xtraTabPageFabric = new DevExpress.XtraTab.XtraTabPage();
            this.cmbModule = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.lAddModule = new System.Windows.Forms.Label();
            this.cbGetDzialki2 = new DevExpress.XtraEditors.CheckButton();
            this.lblDzialki = new System.Windows.Forms.Label();
            this.lbWspolczynnikKalibracji = new System.Windows.Forms.Label();
            this.lblAdcA = new System.Windows.Forms.Label();
            this.lblAdcB = new System.Windows.Forms.Label();
            this.lblAdcC = new System.Windows.Forms.Label();
            this.lblAdcD = new System.Windows.Forms.Label();
            this.lbWspolczynnikKorekcji = new System.Windows.Forms.Label();
            this.lMasaStartowa = new System.Windows.Forms.Label();
            this.lbGcor = new System.Windows.Forms.Label();
            this.lNumerFabryczny = new System.Windows.Forms.Label();
            this.lLicznikKalibracji = new System.Windows.Forms.Label();
            this.lBootloader = new System.Windows.Forms.Label();
            this.btnBootloader = new DevExpress.XtraEditors.SimpleButton();
            this.cbGetDzialki = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPagePrzetwornik = new DevExpress.XtraTab.XtraTabPage();
            this.cbWaga4Adc4 = new DevExpress.XtraEditors.CheckEdit();
            this.cbWaga4Adc3 = new DevExpress.XtraEditors.CheckEdit();
            this.cbWaga4Adc2 = new DevExpress.XtraEditors.CheckEdit();
            this.cbWaga4Adc1 = new DevExpress.XtraEditors.CheckEdit();
            this.cbWaga3Adc4 = new DevExpress.XtraEditors.CheckEdit();
            this.cbWaga3Adc3 = new DevExpress.XtraEditors.CheckEdit();
            this.cbWaga3Adc2 = new DevExpress.XtraEditors.CheckEdit();
            this.cbWaga3Adc1 = new DevExpress.XtraEditors.CheckEdit();
            this.cbWaga2Adc4 = new DevExpress.XtraEditors.CheckEdit();
            this.cbWaga2Adc3 = new DevExpress.XtraEditors.CheckEdit();
            this.cbWaga2Adc2 = new DevExpress.XtraEditors.CheckEdit();
            this.cbWaga2Adc1 = new DevExpress.XtraEditors.CheckEdit();
            this.cbWaga1Adc4 = new DevExpress.XtraEditors.CheckEdit();
            this.cbWaga1Adc3 = new DevExpress.XtraEditors.CheckEdit();
            this.cbWaga1Adc2 = new DevExpress.XtraEditors.CheckEdit();
            this.cbWaga1Adc1 = new DevExpress.XtraEditors.CheckEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblPrzet4 = new System.Windows.Forms.Label();
            this.lblPrzet3 = new System.Windows.Forms.Label();
            this.lblPrzet2 = new System.Windows.Forms.Label();
            this.lblPrzet1 = new System.Windows.Forms.Label();
            this.lUzyjPrzetwornikow = new System.Windows.Forms.Label();
            this.cmbPredkoscPrzetwornika = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.lPredkoscPrzetwornika = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtZakresWagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgZakresu2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgZakresu3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaOdwaznikaKalibracyjnego.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdchylka6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdchylka5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdchylka4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdchylka3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdchylka2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdchylka1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKalibracji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKorekcji4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKorekcji3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKorekcji2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicznikKalibracji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumerFabryczny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGcor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKorekcji1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDzialki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gParametryFabyczne)).BeginInit();
            this.gParametryFabyczne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab)).BeginInit();
            this.xtraTab.SuspendLayout();
            this.xtraTabPageKalib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLegalizowana.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDzialkaWagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDzialka2Wagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDzialka3Wagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJednostkaKalibracyjna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLegalizowana.Properties)).BeginInit();
            this.xtraTabPageLiniowosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceCzyscProgi.Properties)).BeginInit();
            this.xtraTabPageWazenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZakresAutozera.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZakresStabilnosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCzasStabilnosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRan.Properties)).BeginInit();
            this.xtraTabPageFabric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGetDzialki.Properties)).BeginInit();
            this.xtraTabPagePrzetwornik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga4Adc4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga4Adc3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga4Adc2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga4Adc1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga3Adc4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga3Adc3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga3Adc2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga3Adc1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga2Adc4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga2Adc3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga2Adc2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga2Adc1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga1Adc4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga1Adc3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga1Adc2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga1Adc1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPredkoscPrzetwornika.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sbRead
            // 
            this.sbRead.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbRead.Appearance.Options.UseFont = true;
            // 
            // sbRefresh
            // 
            this.sbRefresh.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbRefresh.Appearance.Options.UseFont = true;
            // 
            // sbZapisz
            // 
            this.sbZapisz.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbZapisz.Appearance.Options.UseFont = true;
            this.sbZapisz.Location = new System.Drawing.Point(523, 2);
            // 
            // sbSaveToFile
            // 
            this.sbSaveToFile.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbSaveToFile.Appearance.Options.UseFont = true;
            this.sbSaveToFile.Location = new System.Drawing.Point(378, 2);
            // 
            // txtZakresWagi
            // 
            this.txtZakresWagi.EditValue = "0";
            this.txtZakresWagi.Location = new System.Drawing.Point(173, 15);
            this.txtZakresWagi.Name = "txtZakresWagi";
            this.txtZakresWagi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtZakresWagi.Properties.Appearance.Options.UseFont = true;
            this.txtZakresWagi.Properties.Appearance.Options.UseTextOptions = true;
            this.txtZakresWagi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtZakresWagi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtZakresWagi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtZakresWagi.Properties.ValidateOnEnterKey = true;
            this.txtZakresWagi.Size = new System.Drawing.Size(92, 26);
            this.txtZakresWagi.TabIndex = 181;
            this.txtZakresWagi.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtProgZakresu2
            // 
            this.txtProgZakresu2.EditValue = "0";
            this.txtProgZakresu2.Location = new System.Drawing.Point(173, 56);
            this.txtProgZakresu2.Name = "txtProgZakresu2";
            this.txtProgZakresu2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtProgZakresu2.Properties.Appearance.Options.UseFont = true;
            this.txtProgZakresu2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProgZakresu2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProgZakresu2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtProgZakresu2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProgZakresu2.Properties.ValidateOnEnterKey = true;
            this.txtProgZakresu2.Size = new System.Drawing.Size(92, 26);
            this.txtProgZakresu2.TabIndex = 182;
            this.txtProgZakresu2.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtProgZakresu3
            // 
            this.txtProgZakresu3.EditValue = "0";
            this.txtProgZakresu3.Location = new System.Drawing.Point(173, 96);
            this.txtProgZakresu3.Name = "txtProgZakresu3";
            this.txtProgZakresu3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtProgZakresu3.Properties.Appearance.Options.UseFont = true;
            this.txtProgZakresu3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProgZakresu3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProgZakresu3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtProgZakresu3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProgZakresu3.Properties.ValidateOnEnterKey = true;
            this.txtProgZakresu3.Size = new System.Drawing.Size(92, 26);
            this.txtProgZakresu3.TabIndex = 183;
            this.txtProgZakresu3.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtMasaOdwaznikaKalibracyjnego
            // 
            this.txtMasaOdwaznikaKalibracyjnego.EditValue = "0";
            this.txtMasaOdwaznikaKalibracyjnego.Location = new System.Drawing.Point(173, 130);
            this.txtMasaOdwaznikaKalibracyjnego.Name = "txtMasaOdwaznikaKalibracyjnego";
            this.txtMasaOdwaznikaKalibracyjnego.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtMasaOdwaznikaKalibracyjnego.Properties.Appearance.Options.UseFont = true;
            this.txtMasaOdwaznikaKalibracyjnego.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMasaOdwaznikaKalibracyjnego.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMasaOdwaznikaKalibracyjnego.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtMasaOdwaznikaKalibracyjnego.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMasaOdwaznikaKalibracyjnego.Properties.ValidateOnEnterKey = true;
            this.txtMasaOdwaznikaKalibracyjnego.Size = new System.Drawing.Size(92, 26);
            this.txtMasaOdwaznikaKalibracyjnego.TabIndex = 184;
            this.txtMasaOdwaznikaKalibracyjnego.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtProg1
            // 
            this.txtProg1.EditValue = "0";
            this.txtProg1.Location = new System.Drawing.Point(32, 50);
            this.txtProg1.Name = "txtProg1";
            this.txtProg1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtProg1.Properties.Appearance.Options.UseFont = true;
            this.txtProg1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProg1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtProg1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProg1.Properties.ValidateOnEnterKey = true;
            this.txtProg1.Size = new System.Drawing.Size(92, 26);
            this.txtProg1.TabIndex = 195;
            this.txtProg1.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtProg2
            // 
            this.txtProg2.EditValue = "0";
            this.txtProg2.Location = new System.Drawing.Point(32, 85);
            this.txtProg2.Name = "txtProg2";
            this.txtProg2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtProg2.Properties.Appearance.Options.UseFont = true;
            this.txtProg2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProg2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtProg2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProg2.Properties.ValidateOnEnterKey = true;
            this.txtProg2.Size = new System.Drawing.Size(92, 26);
            this.txtProg2.TabIndex = 194;
            this.txtProg2.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtOdchylka6
            // 
            this.txtOdchylka6.EditValue = "0";
            this.txtOdchylka6.Location = new System.Drawing.Point(256, 228);
            this.txtOdchylka6.Name = "txtOdchylka6";
            this.txtOdchylka6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtOdchylka6.Properties.Appearance.Options.UseFont = true;
            this.txtOdchylka6.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOdchylka6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOdchylka6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtOdchylka6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOdchylka6.Properties.ValidateOnEnterKey = true;
            this.txtOdchylka6.Size = new System.Drawing.Size(92, 26);
            this.txtOdchylka6.TabIndex = 193;
            this.txtOdchylka6.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtOdchylka5
            // 
            this.txtOdchylka5.EditValue = "0";
            this.txtOdchylka5.Location = new System.Drawing.Point(256, 193);
            this.txtOdchylka5.Name = "txtOdchylka5";
            this.txtOdchylka5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtOdchylka5.Properties.Appearance.Options.UseFont = true;
            this.txtOdchylka5.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOdchylka5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOdchylka5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtOdchylka5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOdchylka5.Properties.ValidateOnEnterKey = true;
            this.txtOdchylka5.Size = new System.Drawing.Size(92, 26);
            this.txtOdchylka5.TabIndex = 192;
            this.txtOdchylka5.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtOdchylka4
            // 
            this.txtOdchylka4.EditValue = "0";
            this.txtOdchylka4.Location = new System.Drawing.Point(256, 158);
            this.txtOdchylka4.Name = "txtOdchylka4";
            this.txtOdchylka4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtOdchylka4.Properties.Appearance.Options.UseFont = true;
            this.txtOdchylka4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOdchylka4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOdchylka4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtOdchylka4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOdchylka4.Properties.ValidateOnEnterKey = true;
            this.txtOdchylka4.Size = new System.Drawing.Size(92, 26);
            this.txtOdchylka4.TabIndex = 191;
            this.txtOdchylka4.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtOdchylka3
            // 
            this.txtOdchylka3.EditValue = "0";
            this.txtOdchylka3.Location = new System.Drawing.Point(256, 122);
            this.txtOdchylka3.Name = "txtOdchylka3";
            this.txtOdchylka3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtOdchylka3.Properties.Appearance.Options.UseFont = true;
            this.txtOdchylka3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOdchylka3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOdchylka3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtOdchylka3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOdchylka3.Properties.ValidateOnEnterKey = true;
            this.txtOdchylka3.Size = new System.Drawing.Size(92, 26);
            this.txtOdchylka3.TabIndex = 190;
            this.txtOdchylka3.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtOdchylka2
            // 
            this.txtOdchylka2.EditValue = "0";
            this.txtOdchylka2.Location = new System.Drawing.Point(256, 85);
            this.txtOdchylka2.Name = "txtOdchylka2";
            this.txtOdchylka2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtOdchylka2.Properties.Appearance.Options.UseFont = true;
            this.txtOdchylka2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOdchylka2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOdchylka2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtOdchylka2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOdchylka2.Properties.ValidateOnEnterKey = true;
            this.txtOdchylka2.Size = new System.Drawing.Size(92, 26);
            this.txtOdchylka2.TabIndex = 189;
            this.txtOdchylka2.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtOdchylka1
            // 
            this.txtOdchylka1.EditValue = "0";
            this.txtOdchylka1.Location = new System.Drawing.Point(256, 50);
            this.txtOdchylka1.Name = "txtOdchylka1";
            this.txtOdchylka1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtOdchylka1.Properties.Appearance.Options.UseFont = true;
            this.txtOdchylka1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOdchylka1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOdchylka1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtOdchylka1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOdchylka1.Properties.ValidateOnEnterKey = true;
            this.txtOdchylka1.Size = new System.Drawing.Size(92, 26);
            this.txtOdchylka1.TabIndex = 188;
            this.txtOdchylka1.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtProg6
            // 
            this.txtProg6.EditValue = "0";
            this.txtProg6.Location = new System.Drawing.Point(32, 228);
            this.txtProg6.Name = "txtProg6";
            this.txtProg6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtProg6.Properties.Appearance.Options.UseFont = true;
            this.txtProg6.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProg6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtProg6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProg6.Properties.ValidateOnEnterKey = true;
            this.txtProg6.Size = new System.Drawing.Size(92, 26);
            this.txtProg6.TabIndex = 187;
            this.txtProg6.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtProg5
            // 
            this.txtProg5.EditValue = "0";
            this.txtProg5.Location = new System.Drawing.Point(32, 193);
            this.txtProg5.Name = "txtProg5";
            this.txtProg5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtProg5.Properties.Appearance.Options.UseFont = true;
            this.txtProg5.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProg5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtProg5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProg5.Properties.ValidateOnEnterKey = true;
            this.txtProg5.Size = new System.Drawing.Size(92, 26);
            this.txtProg5.TabIndex = 186;
            this.txtProg5.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtProg4
            // 
            this.txtProg4.EditValue = "0";
            this.txtProg4.Location = new System.Drawing.Point(32, 158);
            this.txtProg4.Name = "txtProg4";
            this.txtProg4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtProg4.Properties.Appearance.Options.UseFont = true;
            this.txtProg4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProg4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtProg4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProg4.Properties.ValidateOnEnterKey = true;
            this.txtProg4.Size = new System.Drawing.Size(92, 26);
            this.txtProg4.TabIndex = 185;
            this.txtProg4.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtProg3
            // 
            this.txtProg3.EditValue = "0";
            this.txtProg3.Location = new System.Drawing.Point(32, 122);
            this.txtProg3.Name = "txtProg3";
            this.txtProg3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtProg3.Properties.Appearance.Options.UseFont = true;
            this.txtProg3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProg3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtProg3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProg3.Properties.ValidateOnEnterKey = true;
            this.txtProg3.Size = new System.Drawing.Size(92, 26);
            this.txtProg3.TabIndex = 184;
            this.txtProg3.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtWspKalibracji
            // 
            this.txtWspKalibracji.EditValue = "0";
            this.txtWspKalibracji.Location = new System.Drawing.Point(216, 56);
            this.txtWspKalibracji.Name = "txtWspKalibracji";
            this.txtWspKalibracji.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtWspKalibracji.Properties.Appearance.Options.UseFont = true;
            this.txtWspKalibracji.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWspKalibracji.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtWspKalibracji.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtWspKalibracji.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWspKalibracji.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtWspKalibracji.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWspKalibracji.Properties.ValidateOnEnterKey = true;
            this.txtWspKalibracji.Size = new System.Drawing.Size(92, 26);
            this.txtWspKalibracji.TabIndex = 202;
            this.txtWspKalibracji.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtMasaStartowa4
            // 
            this.txtMasaStartowa4.EditValue = "0";
            this.txtMasaStartowa4.Location = new System.Drawing.Point(510, 146);
            this.txtMasaStartowa4.Name = "txtMasaStartowa4";
            this.txtMasaStartowa4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtMasaStartowa4.Properties.Appearance.Options.UseFont = true;
            this.txtMasaStartowa4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMasaStartowa4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMasaStartowa4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtMasaStartowa4.Properties.Mask.EditMask = "D";
            this.txtMasaStartowa4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMasaStartowa4.Properties.ValidateOnEnterKey = true;
            this.txtMasaStartowa4.Size = new System.Drawing.Size(92, 26);
            this.txtMasaStartowa4.TabIndex = 196;
            this.txtMasaStartowa4.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtWspKorekcji4
            // 
            this.txtWspKorekcji4.EditValue = "0";
            this.txtWspKorekcji4.Location = new System.Drawing.Point(510, 109);
            this.txtWspKorekcji4.Name = "txtWspKorekcji4";
            this.txtWspKorekcji4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtWspKorekcji4.Properties.Appearance.Options.UseFont = true;
            this.txtWspKorekcji4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWspKorekcji4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtWspKorekcji4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtWspKorekcji4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWspKorekcji4.Properties.ValidateOnEnterKey = true;
            this.txtWspKorekcji4.Size = new System.Drawing.Size(92, 26);
            this.txtWspKorekcji4.TabIndex = 187;
            this.txtWspKorekcji4.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtMasaStartowa3
            // 
            this.txtMasaStartowa3.EditValue = "0";
            this.txtMasaStartowa3.Location = new System.Drawing.Point(412, 146);
            this.txtMasaStartowa3.Name = "txtMasaStartowa3";
            this.txtMasaStartowa3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtMasaStartowa3.Properties.Appearance.Options.UseFont = true;
            this.txtMasaStartowa3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMasaStartowa3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMasaStartowa3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtMasaStartowa3.Properties.Mask.EditMask = "D";
            this.txtMasaStartowa3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMasaStartowa3.Properties.ValidateOnEnterKey = true;
            this.txtMasaStartowa3.Size = new System.Drawing.Size(92, 26);
            this.txtMasaStartowa3.TabIndex = 190;
            this.txtMasaStartowa3.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtWspKorekcji3
            // 
            this.txtWspKorekcji3.EditValue = "0";
            this.txtWspKorekcji3.Location = new System.Drawing.Point(412, 109);
            this.txtWspKorekcji3.Name = "txtWspKorekcji3";
            this.txtWspKorekcji3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtWspKorekcji3.Properties.Appearance.Options.UseFont = true;
            this.txtWspKorekcji3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWspKorekcji3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtWspKorekcji3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtWspKorekcji3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWspKorekcji3.Properties.ValidateOnEnterKey = true;
            this.txtWspKorekcji3.Size = new System.Drawing.Size(92, 26);
            this.txtWspKorekcji3.TabIndex = 186;
            this.txtWspKorekcji3.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtMasaStartowa2
            // 
            this.txtMasaStartowa2.EditValue = "0";
            this.txtMasaStartowa2.Location = new System.Drawing.Point(314, 145);
            this.txtMasaStartowa2.Name = "txtMasaStartowa2";
            this.txtMasaStartowa2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtMasaStartowa2.Properties.Appearance.Options.UseFont = true;
            this.txtMasaStartowa2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMasaStartowa2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMasaStartowa2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtMasaStartowa2.Properties.Mask.EditMask = "D";
            this.txtMasaStartowa2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMasaStartowa2.Properties.ValidateOnEnterKey = true;
            this.txtMasaStartowa2.Size = new System.Drawing.Size(92, 26);
            this.txtMasaStartowa2.TabIndex = 189;
            this.txtMasaStartowa2.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtWspKorekcji2
            // 
            this.txtWspKorekcji2.EditValue = "0";
            this.txtWspKorekcji2.Location = new System.Drawing.Point(314, 108);
            this.txtWspKorekcji2.Name = "txtWspKorekcji2";
            this.txtWspKorekcji2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtWspKorekcji2.Properties.Appearance.Options.UseFont = true;
            this.txtWspKorekcji2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWspKorekcji2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtWspKorekcji2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtWspKorekcji2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWspKorekcji2.Properties.ValidateOnEnterKey = true;
            this.txtWspKorekcji2.Size = new System.Drawing.Size(92, 26);
            this.txtWspKorekcji2.TabIndex = 185;
            this.txtWspKorekcji2.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtLicznikKalibracji
            // 
            this.txtLicznikKalibracji.EditValue = "0";
            this.txtLicznikKalibracji.Enabled = false;
            this.txtLicznikKalibracji.Location = new System.Drawing.Point(216, 260);
            this.txtLicznikKalibracji.Name = "txtLicznikKalibracji";
            this.txtLicznikKalibracji.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtLicznikKalibracji.Properties.Appearance.Options.UseFont = true;
            this.txtLicznikKalibracji.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLicznikKalibracji.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtLicznikKalibracji.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtLicznikKalibracji.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLicznikKalibracji.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtLicznikKalibracji.Properties.Mask.EditMask = "\\d{1,}";
            this.txtLicznikKalibracji.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLicznikKalibracji.Properties.ValidateOnEnterKey = true;
            this.txtLicznikKalibracji.Size = new System.Drawing.Size(92, 26);
            this.txtLicznikKalibracji.TabIndex = 192;
            // 
            // txtNumerFabryczny
            // 
            this.txtNumerFabryczny.EditValue = "0";
            this.txtNumerFabryczny.Enabled = false;
            this.txtNumerFabryczny.Location = new System.Drawing.Point(216, 222);
            this.txtNumerFabryczny.Name = "txtNumerFabryczny";
            this.txtNumerFabryczny.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtNumerFabryczny.Properties.Appearance.Options.UseFont = true;
            this.txtNumerFabryczny.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNumerFabryczny.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtNumerFabryczny.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtNumerFabryczny.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNumerFabryczny.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtNumerFabryczny.Properties.Mask.EditMask = "\\d{1,}";
            this.txtNumerFabryczny.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumerFabryczny.Properties.ValidateOnEnterKey = true;
            this.txtNumerFabryczny.Size = new System.Drawing.Size(92, 26);
            this.txtNumerFabryczny.TabIndex = 191;
            this.txtNumerFabryczny.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtGcor
            // 
            this.txtGcor.EditValue = "0";
            this.txtGcor.Location = new System.Drawing.Point(216, 184);
            this.txtGcor.Name = "txtGcor";
            this.txtGcor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtGcor.Properties.Appearance.Options.UseFont = true;
            this.txtGcor.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGcor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGcor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtGcor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtGcor.Properties.ValidateOnEnterKey = true;
            this.txtGcor.Size = new System.Drawing.Size(92, 26);
            this.txtGcor.TabIndex = 190;
            this.txtGcor.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtMasaStartowa1
            // 
            this.txtMasaStartowa1.EditValue = "0";
            this.txtMasaStartowa1.Location = new System.Drawing.Point(216, 146);
            this.txtMasaStartowa1.Name = "txtMasaStartowa1";
            this.txtMasaStartowa1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtMasaStartowa1.Properties.Appearance.Options.UseFont = true;
            this.txtMasaStartowa1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMasaStartowa1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMasaStartowa1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtMasaStartowa1.Properties.Mask.EditMask = "D";
            this.txtMasaStartowa1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMasaStartowa1.Properties.ValidateOnEnterKey = true;
            this.txtMasaStartowa1.Size = new System.Drawing.Size(92, 26);
            this.txtMasaStartowa1.TabIndex = 188;
            this.txtMasaStartowa1.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtWspKorekcji1
            // 
            this.txtWspKorekcji1.EditValue = "0";
            this.txtWspKorekcji1.Location = new System.Drawing.Point(216, 109);
            this.txtWspKorekcji1.Name = "txtWspKorekcji1";
            this.txtWspKorekcji1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtWspKorekcji1.Properties.Appearance.Options.UseFont = true;
            this.txtWspKorekcji1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWspKorekcji1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtWspKorekcji1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtWspKorekcji1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWspKorekcji1.Properties.ValidateOnEnterKey = true;
            this.txtWspKorekcji1.Size = new System.Drawing.Size(92, 26);
            this.txtWspKorekcji1.TabIndex = 184;
            this.txtWspKorekcji1.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtDzialki
            // 
            this.txtDzialki.EditValue = "0";
            this.txtDzialki.Enabled = false;
            this.txtDzialki.Location = new System.Drawing.Point(216, 19);
            this.txtDzialki.Name = "txtDzialki";
            this.txtDzialki.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtDzialki.Properties.Appearance.Options.UseFont = true;
            this.txtDzialki.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDzialki.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDzialki.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtDzialki.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDzialki.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtDzialki.Properties.Mask.EditMask = "\\d{1,}";
            this.txtDzialki.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDzialki.Properties.ValidateOnEnterKey = true;
            this.txtDzialki.Size = new System.Drawing.Size(92, 26);
            this.txtDzialki.TabIndex = 182;
            // 
            // lblWyznWspKalPunkt
            // 
            this.lblWyznWspKalPunkt.AutoSize = true;
            this.lblWyznWspKalPunkt.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblWyznWspKalPunkt.Location = new System.Drawing.Point(330, 304);
            this.lblWyznWspKalPunkt.Name = "lblWyznWspKalPunkt";
            this.lblWyznWspKalPunkt.Size = new System.Drawing.Size(205, 17);
            this.lblWyznWspKalPunkt.TabIndex = 186;
            this.lblWyznWspKalPunkt.Text = "Wyznacz współczynnik kalibracji";
            // 
            // lbDzialka3Wagi
            // 
            this.lbDzialka3Wagi.AutoSize = true;
            this.lbDzialka3Wagi.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbDzialka3Wagi.Location = new System.Drawing.Point(328, 102);
            this.lbDzialka3Wagi.Name = "lbDzialka3Wagi";
            this.lbDzialka3Wagi.Size = new System.Drawing.Size(102, 17);
            this.lbDzialka3Wagi.TabIndex = 142;
            this.lbDzialka3Wagi.Text = "Działka III Wagi";
            // 
            // lbDzialka2Wagi
            // 
            this.lbDzialka2Wagi.AutoSize = true;
            this.lbDzialka2Wagi.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbDzialka2Wagi.Location = new System.Drawing.Point(328, 62);
            this.lbDzialka2Wagi.Name = "lbDzialka2Wagi";
            this.lbDzialka2Wagi.Size = new System.Drawing.Size(98, 17);
            this.lbDzialka2Wagi.TabIndex = 140;
            this.lbDzialka2Wagi.Text = "Działka II Wagi";
            // 
            // lbDzialkaWagi
            // 
            this.lbDzialkaWagi.AutoSize = true;
            this.lbDzialkaWagi.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbDzialkaWagi.Location = new System.Drawing.Point(328, 21);
            this.lbDzialkaWagi.Name = "lbDzialkaWagi";
            this.lbDzialkaWagi.Size = new System.Drawing.Size(94, 17);
            this.lbDzialkaWagi.TabIndex = 114;
            this.lbDzialkaWagi.Text = "Działka I Wagi";
            // 
            // lbZakresStabilnosci
            // 
            this.lbZakresStabilnosci.AutoSize = true;
            this.lbZakresStabilnosci.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbZakresStabilnosci.Location = new System.Drawing.Point(28, 63);
            this.lbZakresStabilnosci.Name = "lbZakresStabilnosci";
            this.lbZakresStabilnosci.Size = new System.Drawing.Size(115, 17);
            this.lbZakresStabilnosci.TabIndex = 116;
            this.lbZakresStabilnosci.Text = "Zakres Stabilności";
            // 
            // lbCzasStabilnosci
            // 
            this.lbCzasStabilnosci.AutoSize = true;
            this.lbCzasStabilnosci.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbCzasStabilnosci.Location = new System.Drawing.Point(28, 102);
            this.lbCzasStabilnosci.Name = "lbCzasStabilnosci";
            this.lbCzasStabilnosci.Size = new System.Drawing.Size(103, 17);
            this.lbCzasStabilnosci.TabIndex = 118;
            this.lbCzasStabilnosci.Text = "Czas Stabilności";
            // 
            // lbJednostkaKalibracyjna
            // 
            this.lbJednostkaKalibracyjna.AutoSize = true;
            this.lbJednostkaKalibracyjna.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbJednostkaKalibracyjna.Location = new System.Drawing.Point(328, 141);
            this.lbJednostkaKalibracyjna.Name = "lbJednostkaKalibracyjna";
            this.lbJednostkaKalibracyjna.Size = new System.Drawing.Size(147, 17);
            this.lbJednostkaKalibracyjna.TabIndex = 120;
            this.lbJednostkaKalibracyjna.Text = "Jednostka Kalibracyjna";
            // 
            // lbZakresAutozera
            // 
            this.lbZakresAutozera.AutoSize = true;
            this.lbZakresAutozera.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbZakresAutozera.Location = new System.Drawing.Point(28, 23);
            this.lbZakresAutozera.Name = "lbZakresAutozera";
            this.lbZakresAutozera.Size = new System.Drawing.Size(106, 17);
            this.lbZakresAutozera.TabIndex = 122;
            this.lbZakresAutozera.Text = "Zakres Autozera";
            // 
            // lZakresWagi
            // 
            this.lZakresWagi.AutoSize = true;
            this.lZakresWagi.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lZakresWagi.Location = new System.Drawing.Point(7, 21);
            this.lZakresWagi.Name = "lZakresWagi";
            this.lZakresWagi.Size = new System.Drawing.Size(83, 17);
            this.lZakresWagi.TabIndex = 125;
            this.lZakresWagi.Text = "Zakres Wagi";
            // 
            // lProgZakresu2
            // 
            this.lProgZakresu2.AutoSize = true;
            this.lProgZakresu2.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lProgZakresu2.Location = new System.Drawing.Point(7, 62);
            this.lProgZakresu2.Name = "lProgZakresu2";
            this.lProgZakresu2.Size = new System.Drawing.Size(99, 17);
            this.lProgZakresu2.TabIndex = 126;
            this.lProgZakresu2.Text = "Prog zakresu 2";
            // 
            // lProgZakresu3
            // 
            this.lProgZakresu3.AutoSize = true;
            this.lProgZakresu3.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lProgZakresu3.Location = new System.Drawing.Point(7, 102);
            this.lProgZakresu3.Name = "lProgZakresu3";
            this.lProgZakresu3.Size = new System.Drawing.Size(99, 17);
            this.lProgZakresu3.TabIndex = 127;
            this.lProgZakresu3.Text = "Prog zakresu 3";
            // 
            // lMasaOdwaznikaKalibracyjnego
            // 
            this.lMasaOdwaznikaKalibracyjnego.AutoSize = true;
            this.lMasaOdwaznikaKalibracyjnego.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lMasaOdwaznikaKalibracyjnego.Location = new System.Drawing.Point(7, 141);
            this.lMasaOdwaznikaKalibracyjnego.Name = "lMasaOdwaznikaKalibracyjnego";
            this.lMasaOdwaznikaKalibracyjnego.Size = new System.Drawing.Size(143, 17);
            this.lMasaOdwaznikaKalibracyjnego.TabIndex = 135;
            this.lMasaOdwaznikaKalibracyjnego.Text = "Odwaznik kalibracyjny";
            // 
            // sbDomyslne
            // 
            this.sbDomyslne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbDomyslne.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbDomyslne.Appearance.Options.UseFont = true;
            this.sbDomyslne.Image = ((System.Drawing.Image)(resources.GetObject("sbDomyslne.Image")));
            this.sbDomyslne.Location = new System.Drawing.Point(3, 353);
            this.sbDomyslne.Name = "sbDomyslne";
            this.sbDomyslne.Size = new System.Drawing.Size(150, 40);
            this.sbDomyslne.TabIndex = 3;
            this.sbDomyslne.Text = "Domyślne";
            this.sbDomyslne.Click += new System.EventHandler(this.sbDomyslne_Click);
            // 
            // sbKorekcjaLiniowosci
            // 
            this.sbKorekcjaLiniowosci.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbKorekcjaLiniowosci.Appearance.Options.UseFont = true;
            this.sbKorekcjaLiniowosci.Location = new System.Drawing.Point(10, 286);
            this.sbKorekcjaLiniowosci.Name = "sbKorekcjaLiniowosci";
            this.sbKorekcjaLiniowosci.Size = new System.Drawing.Size(150, 40);
            this.sbKorekcjaLiniowosci.TabIndex = 115;
            this.sbKorekcjaLiniowosci.Text = "Zerowanie progów ";
            this.sbKorekcjaLiniowosci.Click += new System.EventHandler(this.sbKorekcjaLiniowosci_Click);
            // 
            // gParametryFabyczne
            // 
            this.gParametryFabyczne.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.gParametryFabyczne.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gParametryFabyczne.Appearance.Options.UseBackColor = true;
            this.gParametryFabyczne.Appearance.Options.UseFont = true;
            this.gParametryFabyczne.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gParametryFabyczne.AppearanceCaption.Options.UseFont = true;
            this.gParametryFabyczne.Controls.Add(this.xtraTab);
            this.gParametryFabyczne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gParametryFabyczne.Location = new System.Drawing.Point(0, 0);
            this.gParametryFabyczne.LookAndFeel.SkinName = "Seven Classic";
            this.gParametryFabyczne.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.gParametryFabyczne.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gParametryFabyczne.Name = "gParametryFabyczne";
            this.gParametryFabyczne.Size = new System.Drawing.Size(670, 539);
            this.gParametryFabyczne.TabIndex = 115;
            this.gParametryFabyczne.Text = "Parametry fabryczne";
            // 
            // xtraTab
            // 
            this.xtraTab.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTab.Appearance.Options.UseBackColor = true;
            this.xtraTab.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xtraTab.AppearancePage.Header.Options.UseFont = true;
            this.xtraTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTab.Location = new System.Drawing.Point(3, 22);
            this.xtraTab.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.xtraTab.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTab.Name = "xtraTab";
            this.xtraTab.SelectedTabPage = this.xtraTabPageKalib;
            this.xtraTab.Size = new System.Drawing.Size(664, 514);
            this.xtraTab.TabIndex = 153;
            this.xtraTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageKalib,
            this.xtraTabPageLiniowosc,
            this.xtraTabPageWazenia,
            this.xtraTabPageFabric,
            this.xtraTabPagePrzetwornik});
            // 
            // xtraTabPageKalib
            // 
            this.xtraTabPageKalib.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabPageKalib.Appearance.Header.Options.UseBackColor = true;
            this.xtraTabPageKalib.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabPageKalib.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageKalib.Controls.Add(this.txtZakresWagi);
            this.xtraTabPageKalib.Controls.Add(this.txtProgZakresu2);
            this.xtraTabPageKalib.Controls.Add(this.txtProgZakresu3);
            this.xtraTabPageKalib.Controls.Add(this.txtMasaOdwaznikaKalibracyjnego);
            this.xtraTabPageKalib.Controls.Add(this.cmbLegalizowana);
            this.xtraTabPageKalib.Controls.Add(this.cmbDzialkaWagi);
            this.xtraTabPageKalib.Controls.Add(this.cmbDzialka2Wagi);
            this.xtraTabPageKalib.Controls.Add(this.cmbDzialka3Wagi);
            this.xtraTabPageKalib.Controls.Add(this.cmbJednostkaKalibracyjna);
            this.xtraTabPageKalib.Controls.Add(this.btnWyznaczWspKalGlob);
            this.xtraTabPageKalib.Controls.Add(this.btnWyznaczWspKalPunkt);
            this.xtraTabPageKalib.Controls.Add(this.btnWyznaczMaseStart);
            this.xtraTabPageKalib.Controls.Add(this.lZakresWagi);
            this.xtraTabPageKalib.Controls.Add(this.lProgZakresu2);
            this.xtraTabPageKalib.Controls.Add(this.lProgZakresu3);
            this.xtraTabPageKalib.Controls.Add(this.lMasaOdwaznikaKalibracyjnego);
            this.xtraTabPageKalib.Controls.Add(this.lbLegalizowana);
            this.xtraTabPageKalib.Controls.Add(this.lblWyznaczMStart);
            this.xtraTabPageKalib.Controls.Add(this.lbDzialkaWagi);
            this.xtraTabPageKalib.Controls.Add(this.lbDzialka2Wagi);
            this.xtraTabPageKalib.Controls.Add(this.lbDzialka3Wagi);
            this.xtraTabPageKalib.Controls.Add(this.lbJednostkaKalibracyjna);
            this.xtraTabPageKalib.Controls.Add(this.lblWyznWspKalGlob);
            this.xtraTabPageKalib.Controls.Add(this.lblWyznWspKalPunkt);
            this.xtraTabPageKalib.Controls.Add(this.lblU1);
            this.xtraTabPageKalib.Controls.Add(this.lblU2);
            this.xtraTabPageKalib.Controls.Add(this.lblU3);
            this.xtraTabPageKalib.Controls.Add(this.lblU4);
            this.xtraTabPageKalib.Controls.Add(this.label14);
            this.xtraTabPageKalib.Controls.Add(this.label13);
            this.xtraTabPageKalib.Controls.Add(this.label12);
            this.xtraTabPageKalib.Controls.Add(this.label11);
            this.xtraTabPageKalib.Controls.Add(this.sbDomyslne);
            this.xtraTabPageKalib.Controls.Add(this.ceLegalizowana);
            this.xtraTabPageKalib.Name = "xtraTabPageKalib";
            this.xtraTabPageKalib.Size = new System.Drawing.Size(660, 485);
            this.xtraTabPageKalib.Text = "Parametry kalibracyjne";
            // 
            // cmbLegalizowana
            // 
            this.cmbLegalizowana.IsTouch = false;
            this.cmbLegalizowana.Location = new System.Drawing.Point(173, 174);
            this.cmbLegalizowana.Name = "cmbLegalizowana";
            this.cmbLegalizowana.Properties.AllowFocused = false;
            this.cmbLegalizowana.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbLegalizowana.Properties.Appearance.Options.UseFont = true;
            this.cmbLegalizowana.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbLegalizowana.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbLegalizowana.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmbLegalizowana.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLegalizowana.Properties.DropDownRows = 2;
            this.cmbLegalizowana.Properties.NullText = "";
            this.cmbLegalizowana.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbLegalizowana.Properties.PopupWidth = 100;
            this.cmbLegalizowana.Properties.ShowFooter = false;
            this.cmbLegalizowana.Properties.ShowHeader = false;
            this.cmbLegalizowana.Properties.ShowLines = false;
            this.cmbLegalizowana.Size = new System.Drawing.Size(92, 26);
            this.cmbLegalizowana.TabIndex = 176;
            this.cmbLegalizowana.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // cmbDzialkaWagi
            // 
            this.cmbDzialkaWagi.IsTouch = false;
            this.cmbDzialkaWagi.Location = new System.Drawing.Point(506, 15);
            this.cmbDzialkaWagi.Name = "cmbDzialkaWagi";
            this.cmbDzialkaWagi.Properties.AllowFocused = false;
            this.cmbDzialkaWagi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbDzialkaWagi.Properties.Appearance.Options.UseFont = true;
            this.cmbDzialkaWagi.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbDzialkaWagi.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbDzialkaWagi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmbDzialkaWagi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDzialkaWagi.Properties.DropDownRows = 10;
            this.cmbDzialkaWagi.Properties.NullText = "";
            this.cmbDzialkaWagi.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbDzialkaWagi.Properties.PopupWidth = 100;
            this.cmbDzialkaWagi.Properties.ShowFooter = false;
            this.cmbDzialkaWagi.Properties.ShowHeader = false;
            this.cmbDzialkaWagi.Properties.ShowLines = false;
            this.cmbDzialkaWagi.Size = new System.Drawing.Size(92, 26);
            this.cmbDzialkaWagi.TabIndex = 177;
            this.cmbDzialkaWagi.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // cmbDzialka2Wagi
            // 
            this.cmbDzialka2Wagi.IsTouch = false;
            this.cmbDzialka2Wagi.Location = new System.Drawing.Point(506, 56);
            this.cmbDzialka2Wagi.Name = "cmbDzialka2Wagi";
            this.cmbDzialka2Wagi.Properties.AllowFocused = false;
            this.cmbDzialka2Wagi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbDzialka2Wagi.Properties.Appearance.Options.UseFont = true;
            this.cmbDzialka2Wagi.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbDzialka2Wagi.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbDzialka2Wagi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmbDzialka2Wagi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDzialka2Wagi.Properties.DropDownRows = 10;
            this.cmbDzialka2Wagi.Properties.NullText = "";
            this.cmbDzialka2Wagi.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbDzialka2Wagi.Properties.PopupWidth = 100;
            this.cmbDzialka2Wagi.Properties.ShowFooter = false;
            this.cmbDzialka2Wagi.Properties.ShowHeader = false;
            this.cmbDzialka2Wagi.Properties.ShowLines = false;
            this.cmbDzialka2Wagi.Size = new System.Drawing.Size(92, 26);
            this.cmbDzialka2Wagi.TabIndex = 178;
            this.cmbDzialka2Wagi.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // cmbDzialka3Wagi
            // 
            this.cmbDzialka3Wagi.IsTouch = false;
            this.cmbDzialka3Wagi.Location = new System.Drawing.Point(506, 96);
            this.cmbDzialka3Wagi.Name = "cmbDzialka3Wagi";
            this.cmbDzialka3Wagi.Properties.AllowFocused = false;
            this.cmbDzialka3Wagi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbDzialka3Wagi.Properties.Appearance.Options.UseFont = true;
            this.cmbDzialka3Wagi.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbDzialka3Wagi.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbDzialka3Wagi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmbDzialka3Wagi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDzialka3Wagi.Properties.DropDownRows = 10;
            this.cmbDzialka3Wagi.Properties.NullText = "";
            this.cmbDzialka3Wagi.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbDzialka3Wagi.Properties.PopupWidth = 100;
            this.cmbDzialka3Wagi.Properties.ShowFooter = false;
            this.cmbDzialka3Wagi.Properties.ShowHeader = false;
            this.cmbDzialka3Wagi.Properties.ShowLines = false;
            this.cmbDzialka3Wagi.Size = new System.Drawing.Size(92, 26);
            this.cmbDzialka3Wagi.TabIndex = 179;
            this.cmbDzialka3Wagi.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // cmbJednostkaKalibracyjna
            // 
            this.cmbJednostkaKalibracyjna.IsTouch = false;
            this.cmbJednostkaKalibracyjna.Location = new System.Drawing.Point(506, 135);
            this.cmbJednostkaKalibracyjna.Name = "cmbJednostkaKalibracyjna";
            this.cmbJednostkaKalibracyjna.Properties.AllowFocused = false;
            this.cmbJednostkaKalibracyjna.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbJednostkaKalibracyjna.Properties.Appearance.Options.UseFont = true;
            this.cmbJednostkaKalibracyjna.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbJednostkaKalibracyjna.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbJednostkaKalibracyjna.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmbJednostkaKalibracyjna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbJednostkaKalibracyjna.Properties.DropDownRows = 3;
            this.cmbJednostkaKalibracyjna.Properties.NullText = "";
            this.cmbJednostkaKalibracyjna.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbJednostkaKalibracyjna.Properties.PopupWidth = 100;
            this.cmbJednostkaKalibracyjna.Properties.ShowFooter = false;
            this.cmbJednostkaKalibracyjna.Properties.ShowHeader = false;
            this.cmbJednostkaKalibracyjna.Properties.ShowLines = false;
            this.cmbJednostkaKalibracyjna.Size = new System.Drawing.Size(92, 26);
            this.cmbJednostkaKalibracyjna.TabIndex = 180;
            this.cmbJednostkaKalibracyjna.EditValueChanged += new System.EventHandler(this.cmbJednostkaKalibracyjna_EditValueChanged);
            this.cmbJednostkaKalibracyjna.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // btnWyznaczWspKalGlob
            // 
            this.btnWyznaczWspKalGlob.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnWyznaczWspKalGlob.Appearance.Options.UseFont = true;
            this.btnWyznaczWspKalGlob.Image = ((System.Drawing.Image)(resources.GetObject("btnWyznaczWspKalGlob.Image")));
            this.btnWyznaczWspKalGlob.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnWyznaczWspKalGlob.Location = new System.Drawing.Point(560, 220);
            this.btnWyznaczWspKalGlob.Name = "btnWyznaczWspKalGlob";
            this.btnWyznaczWspKalGlob.Size = new System.Drawing.Size(92, 56);
            this.btnWyznaczWspKalGlob.TabIndex = 187;
            this.btnWyznaczWspKalGlob.Click += new System.EventHandler(this.btnWyznaczWspKalGlob_Click);
            // 
            // btnWyznaczWspKalPunkt
            // 
            this.btnWyznaczWspKalPunkt.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnWyznaczWspKalPunkt.Appearance.Options.UseFont = true;
            this.btnWyznaczWspKalPunkt.Image = ((System.Drawing.Image)(resources.GetObject("btnWyznaczWspKalPunkt.Image")));
            this.btnWyznaczWspKalPunkt.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnWyznaczWspKalPunkt.Location = new System.Drawing.Point(560, 280);
            this.btnWyznaczWspKalPunkt.Name = "btnWyznaczWspKalPunkt";
            this.btnWyznaczWspKalPunkt.Size = new System.Drawing.Size(92, 56);
            this.btnWyznaczWspKalPunkt.TabIndex = 152;
            this.btnWyznaczWspKalPunkt.Click += new System.EventHandler(this.btnWyznaczWspKalPunkt_Click);
            // 
            // btnWyznaczMaseStart
            // 
            this.btnWyznaczMaseStart.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnWyznaczMaseStart.Appearance.Options.UseFont = true;
            this.btnWyznaczMaseStart.Image = ((System.Drawing.Image)(resources.GetObject("btnWyznaczMaseStart.Image")));
            this.btnWyznaczMaseStart.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnWyznaczMaseStart.Location = new System.Drawing.Point(197, 220);
            this.btnWyznaczMaseStart.Name = "btnWyznaczMaseStart";
            this.btnWyznaczMaseStart.Size = new System.Drawing.Size(92, 56);
            this.btnWyznaczMaseStart.TabIndex = 153;
            this.btnWyznaczMaseStart.Click += new System.EventHandler(this.btnWyznaczMaseStart_Click);
            // 
            // lbLegalizowana
            // 
            this.lbLegalizowana.AutoSize = true;
            this.lbLegalizowana.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbLegalizowana.Location = new System.Drawing.Point(7, 180);
            this.lbLegalizowana.Name = "lbLegalizowana";
            this.lbLegalizowana.Size = new System.Drawing.Size(87, 17);
            this.lbLegalizowana.TabIndex = 150;
            this.lbLegalizowana.Text = "Lagalizowana";
            // 
            // lblWyznaczMStart
            // 
            this.lblWyznaczMStart.AutoSize = true;
            this.lblWyznaczMStart.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblWyznaczMStart.Location = new System.Drawing.Point(7, 240);
            this.lblWyznaczMStart.Name = "lblWyznaczMStart";
            this.lblWyznaczMStart.Size = new System.Drawing.Size(157, 17);
            this.lblWyznaczMStart.TabIndex = 185;
            this.lblWyznaczMStart.Text = "Wyznacz masę startową";
            // 
            // lblWyznWspKalGlob
            // 
            this.lblWyznWspKalGlob.AutoSize = true;
            this.lblWyznWspKalGlob.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblWyznWspKalGlob.Location = new System.Drawing.Point(330, 239);
            this.lblWyznWspKalGlob.Name = "lblWyznWspKalGlob";
            this.lblWyznWspKalGlob.Size = new System.Drawing.Size(205, 17);
            this.lblWyznWspKalGlob.TabIndex = 188;
            this.lblWyznWspKalGlob.Text = "Wyznacz współczynnik kalibracji";
            // 
            // lblU1
            // 
            this.lblU1.AutoSize = true;
            this.lblU1.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblU1.Location = new System.Drawing.Point(273, 20);
            this.lblU1.Name = "lblU1";
            this.lblU1.Size = new System.Drawing.Size(33, 17);
            this.lblU1.TabIndex = 155;
            this.lblU1.Text = "[kg]";
            // 
            // lblU2
            // 
            this.lblU2.AutoSize = true;
            this.lblU2.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblU2.Location = new System.Drawing.Point(273, 61);
            this.lblU2.Name = "lblU2";
            this.lblU2.Size = new System.Drawing.Size(33, 17);
            this.lblU2.TabIndex = 156;
            this.lblU2.Text = "[kg]";
            // 
            // lblU3
            // 
            this.lblU3.AutoSize = true;
            this.lblU3.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblU3.Location = new System.Drawing.Point(273, 100);
            this.lblU3.Name = "lblU3";
            this.lblU3.Size = new System.Drawing.Size(33, 17);
            this.lblU3.TabIndex = 157;
            this.lblU3.Text = "[kg]";
            // 
            // lblU4
            // 
            this.lblU4.AutoSize = true;
            this.lblU4.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblU4.Location = new System.Drawing.Point(273, 135);
            this.lblU4.Name = "lblU4";
            this.lblU4.Size = new System.Drawing.Size(33, 17);
            this.lblU4.TabIndex = 158;
            this.lblU4.Text = "[kg]";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label14.Location = new System.Drawing.Point(604, 140);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(33, 17);
            this.label14.TabIndex = 193;
            this.label14.Text = "[kg]";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label13.Location = new System.Drawing.Point(604, 101);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 17);
            this.label13.TabIndex = 192;
            this.label13.Text = "[kg]";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label12.Location = new System.Drawing.Point(604, 61);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 17);
            this.label12.TabIndex = 191;
            this.label12.Text = "[kg]";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label11.Location = new System.Drawing.Point(604, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 17);
            this.label11.TabIndex = 190;
            this.label11.Text = "[kg]";
            // 
            // ceLegalizowana
            // 
            this.ceLegalizowana.Location = new System.Drawing.Point(291, 160);
            this.ceLegalizowana.Name = "ceLegalizowana";
            this.ceLegalizowana.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ceLegalizowana.Properties.Appearance.Options.UseFont = true;
            this.ceLegalizowana.Properties.AutoHeight = false;
            this.ceLegalizowana.Properties.Caption = "";
            this.ceLegalizowana.Properties.LookAndFeel.SkinName = "MySkin_Caramel1";
            this.ceLegalizowana.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ceLegalizowana.Size = new System.Drawing.Size(83, 56);
            this.ceLegalizowana.TabIndex = 189;
            this.ceLegalizowana.Visible = false;
            this.ceLegalizowana.CheckedChanged += new System.EventHandler(this.ceLegalizowana_CheckedChanged);
            // 
            // xtraTabPageLiniowosc
            // 
            this.xtraTabPageLiniowosc.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabPageLiniowosc.Appearance.Header.Options.UseBackColor = true;
            this.xtraTabPageLiniowosc.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabPageLiniowosc.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageLiniowosc.Controls.Add(this.txtProg1);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtProg2);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtProg3);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtProg4);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtProg5);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtProg6);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtOdchylka1);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtOdchylka2);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtOdchylka3);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtOdchylka4);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtOdchylka5);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtOdchylka6);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear1);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear2);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear3);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear4);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear5);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear6);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear7);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear8);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear9);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear10);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear11);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear12);
            this.xtraTabPageLiniowosc.Controls.Add(this.btnLine1);
            this.xtraTabPageLiniowosc.Controls.Add(this.btnLine2);
            this.xtraTabPageLiniowosc.Controls.Add(this.btnLine3);
            this.xtraTabPageLiniowosc.Controls.Add(this.btnLine4);
            this.xtraTabPageLiniowosc.Controls.Add(this.btnLine5);
            this.xtraTabPageLiniowosc.Controls.Add(this.btnLine6);
            this.xtraTabPageLiniowosc.Controls.Add(this.lbcP1);
            this.xtraTabPageLiniowosc.Controls.Add(this.lbcP2);
            this.xtraTabPageLiniowosc.Controls.Add(this.lbcP3);
            this.xtraTabPageLiniowosc.Controls.Add(this.lbcP4);
            this.xtraTabPageLiniowosc.Controls.Add(this.lbcP5);
            this.xtraTabPageLiniowosc.Controls.Add(this.lbcP6);
            this.xtraTabPageLiniowosc.Controls.Add(this.label1);
            this.xtraTabPageLiniowosc.Controls.Add(this.label2);
            this.xtraTabPageLiniowosc.Controls.Add(this.label3);
            this.xtraTabPageLiniowosc.Controls.Add(this.label4);
            this.xtraTabPageLiniowosc.Controls.Add(this.label5);
            this.xtraTabPageLiniowosc.Controls.Add(this.label6);
            this.xtraTabPageLiniowosc.Controls.Add(this.ceCzyscProgi);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbKorekcjaLiniowosci);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbKorekcjaOdchylki);
            this.xtraTabPageLiniowosc.Controls.Add(this.lblProg);
            this.xtraTabPageLiniowosc.Controls.Add(this.lblOdchylka);
            this.xtraTabPageLiniowosc.Name = "xtraTabPageLiniowosc";
            this.xtraTabPageLiniowosc.Size = new System.Drawing.Size(660, 485);
            this.xtraTabPageLiniowosc.Text = "Liniowość";
            // 
            // sbClear1
            // 
            this.sbClear1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear1.Appearance.Options.UseFont = true;
            this.sbClear1.Image = ((System.Drawing.Image)(resources.GetObject("sbClear1.Image")));
            this.sbClear1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbClear1.Location = new System.Drawing.Point(167, 50);
            this.sbClear1.Name = "sbClear1";
            this.sbClear1.Size = new System.Drawing.Size(34, 25);
            this.sbClear1.TabIndex = 116;
            this.sbClear1.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear2
            // 
            this.sbClear2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear2.Appearance.Options.UseFont = true;
            this.sbClear2.Image = ((System.Drawing.Image)(resources.GetObject("sbClear2.Image")));
            this.sbClear2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbClear2.Location = new System.Drawing.Point(167, 85);
            this.sbClear2.Name = "sbClear2";
            this.sbClear2.Size = new System.Drawing.Size(34, 25);
            this.sbClear2.TabIndex = 123;
            this.sbClear2.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear3
            // 
            this.sbClear3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear3.Appearance.Options.UseFont = true;
            this.sbClear3.Image = ((System.Drawing.Image)(resources.GetObject("sbClear3.Image")));
            this.sbClear3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbClear3.Location = new System.Drawing.Point(167, 122);
            this.sbClear3.Name = "sbClear3";
            this.sbClear3.Size = new System.Drawing.Size(34, 25);
            this.sbClear3.TabIndex = 124;
            this.sbClear3.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear4
            // 
            this.sbClear4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear4.Appearance.Options.UseFont = true;
            this.sbClear4.Image = ((System.Drawing.Image)(resources.GetObject("sbClear4.Image")));
            this.sbClear4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbClear4.Location = new System.Drawing.Point(167, 158);
            this.sbClear4.Name = "sbClear4";
            this.sbClear4.Size = new System.Drawing.Size(34, 25);
            this.sbClear4.TabIndex = 125;
            this.sbClear4.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear5
            // 
            this.sbClear5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear5.Appearance.Options.UseFont = true;
            this.sbClear5.Image = ((System.Drawing.Image)(resources.GetObject("sbClear5.Image")));
            this.sbClear5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbClear5.Location = new System.Drawing.Point(167, 193);
            this.sbClear5.Name = "sbClear5";
            this.sbClear5.Size = new System.Drawing.Size(34, 25);
            this.sbClear5.TabIndex = 126;
            this.sbClear5.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear6
            // 
            this.sbClear6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear6.Appearance.Options.UseFont = true;
            this.sbClear6.Image = ((System.Drawing.Image)(resources.GetObject("sbClear6.Image")));
            this.sbClear6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbClear6.Location = new System.Drawing.Point(167, 228);
            this.sbClear6.Name = "sbClear6";
            this.sbClear6.Size = new System.Drawing.Size(34, 25);
            this.sbClear6.TabIndex = 127;
            this.sbClear6.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear7
            // 
            this.sbClear7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear7.Appearance.Options.UseFont = true;
            this.sbClear7.Image = ((System.Drawing.Image)(resources.GetObject("sbClear7.Image")));
            this.sbClear7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbClear7.Location = new System.Drawing.Point(391, 50);
            this.sbClear7.Name = "sbClear7";
            this.sbClear7.Size = new System.Drawing.Size(32, 25);
            this.sbClear7.TabIndex = 134;
            this.sbClear7.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear8
            // 
            this.sbClear8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear8.Appearance.Options.UseFont = true;
            this.sbClear8.Image = ((System.Drawing.Image)(resources.GetObject("sbClear8.Image")));
            this.sbClear8.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbClear8.Location = new System.Drawing.Point(391, 85);
            this.sbClear8.Name = "sbClear8";
            this.sbClear8.Size = new System.Drawing.Size(32, 25);
            this.sbClear8.TabIndex = 135;
            this.sbClear8.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear9
            // 
            this.sbClear9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear9.Appearance.Options.UseFont = true;
            this.sbClear9.Image = ((System.Drawing.Image)(resources.GetObject("sbClear9.Image")));
            this.sbClear9.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbClear9.Location = new System.Drawing.Point(391, 122);
            this.sbClear9.Name = "sbClear9";
            this.sbClear9.Size = new System.Drawing.Size(32, 25);
            this.sbClear9.TabIndex = 136;
            this.sbClear9.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear10
            // 
            this.sbClear10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear10.Appearance.Options.UseFont = true;
            this.sbClear10.Image = ((System.Drawing.Image)(resources.GetObject("sbClear10.Image")));
            this.sbClear10.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbClear10.Location = new System.Drawing.Point(391, 158);
            this.sbClear10.Name = "sbClear10";
            this.sbClear10.Size = new System.Drawing.Size(32, 25);
            this.sbClear10.TabIndex = 137;
            this.sbClear10.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear11
            // 
            this.sbClear11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear11.Appearance.Options.UseFont = true;
            this.sbClear11.Image = ((System.Drawing.Image)(resources.GetObject("sbClear11.Image")));
            this.sbClear11.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbClear11.Location = new System.Drawing.Point(391, 193);
            this.sbClear11.Name = "sbClear11";
            this.sbClear11.Size = new System.Drawing.Size(32, 25);
            this.sbClear11.TabIndex = 138;
            this.sbClear11.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear12
            // 
            this.sbClear12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear12.Appearance.Options.UseFont = true;
            this.sbClear12.Image = ((System.Drawing.Image)(resources.GetObject("sbClear12.Image")));
            this.sbClear12.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbClear12.Location = new System.Drawing.Point(391, 228);
            this.sbClear12.Name = "sbClear12";
            this.sbClear12.Size = new System.Drawing.Size(32, 25);
            this.sbClear12.TabIndex = 139;
            this.sbClear12.Click += new System.EventHandler(this.Clear_Click);
            // 
            // btnLine1
            // 
            this.btnLine1.Enabled = false;
            this.btnLine1.Image = ((System.Drawing.Image)(resources.GetObject("btnLine1.Image")));
            this.btnLine1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnLine1.Location = new System.Drawing.Point(450, 53);
            this.btnLine1.Name = "btnLine1";
            this.btnLine1.Size = new System.Drawing.Size(56, 25);
            this.btnLine1.TabIndex = 110;
            this.btnLine1.Click += new System.EventHandler(this.butLine1_Click);
            // 
            // btnLine2
            // 
            this.btnLine2.Enabled = false;
            this.btnLine2.Image = ((System.Drawing.Image)(resources.GetObject("btnLine2.Image")));
            this.btnLine2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnLine2.Location = new System.Drawing.Point(450, 88);
            this.btnLine2.Name = "btnLine2";
            this.btnLine2.Size = new System.Drawing.Size(56, 25);
            this.btnLine2.TabIndex = 111;
            this.btnLine2.Click += new System.EventHandler(this.btnLine2_Click);
            // 
            // btnLine3
            // 
            this.btnLine3.Enabled = false;
            this.btnLine3.Image = ((System.Drawing.Image)(resources.GetObject("btnLine3.Image")));
            this.btnLine3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnLine3.Location = new System.Drawing.Point(450, 124);
            this.btnLine3.Name = "btnLine3";
            this.btnLine3.Size = new System.Drawing.Size(56, 25);
            this.btnLine3.TabIndex = 112;
            this.btnLine3.Click += new System.EventHandler(this.btnLine3_Click);
            // 
            // btnLine4
            // 
            this.btnLine4.Enabled = false;
            this.btnLine4.Image = ((System.Drawing.Image)(resources.GetObject("btnLine4.Image")));
            this.btnLine4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnLine4.Location = new System.Drawing.Point(450, 160);
            this.btnLine4.Name = "btnLine4";
            this.btnLine4.Size = new System.Drawing.Size(56, 25);
            this.btnLine4.TabIndex = 113;
            this.btnLine4.Click += new System.EventHandler(this.btnLine4_Click);
            // 
            // btnLine5
            // 
            this.btnLine5.Enabled = false;
            this.btnLine5.Image = ((System.Drawing.Image)(resources.GetObject("btnLine5.Image")));
            this.btnLine5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnLine5.Location = new System.Drawing.Point(450, 195);
            this.btnLine5.Name = "btnLine5";
            this.btnLine5.Size = new System.Drawing.Size(56, 25);
            this.btnLine5.TabIndex = 114;
            this.btnLine5.Click += new System.EventHandler(this.btnLine5_Click);
            // 
            // btnLine6
            // 
            this.btnLine6.Enabled = false;
            this.btnLine6.Image = ((System.Drawing.Image)(resources.GetObject("btnLine6.Image")));
            this.btnLine6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnLine6.Location = new System.Drawing.Point(450, 230);
            this.btnLine6.Name = "btnLine6";
            this.btnLine6.Size = new System.Drawing.Size(56, 25);
            this.btnLine6.TabIndex = 115;
            this.btnLine6.Click += new System.EventHandler(this.btnLine6_Click);
            // 
            // lbcP1
            // 
            this.lbcP1.AutoSize = true;
            this.lbcP1.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbcP1.Location = new System.Drawing.Point(130, 55);
            this.lbcP1.Name = "lbcP1";
            this.lbcP1.Size = new System.Drawing.Size(33, 17);
            this.lbcP1.TabIndex = 117;
            this.lbcP1.Text = "[kg]";
            // 
            // lbcP2
            // 
            this.lbcP2.AutoSize = true;
            this.lbcP2.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbcP2.Location = new System.Drawing.Point(130, 90);
            this.lbcP2.Name = "lbcP2";
            this.lbcP2.Size = new System.Drawing.Size(33, 17);
            this.lbcP2.TabIndex = 118;
            this.lbcP2.Text = "[kg]";
            // 
            // lbcP3
            // 
            this.lbcP3.AutoSize = true;
            this.lbcP3.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbcP3.Location = new System.Drawing.Point(129, 127);
            this.lbcP3.Name = "lbcP3";
            this.lbcP3.Size = new System.Drawing.Size(33, 17);
            this.lbcP3.TabIndex = 119;
            this.lbcP3.Text = "[kg]";
            // 
            // lbcP4
            // 
            this.lbcP4.AutoSize = true;
            this.lbcP4.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbcP4.Location = new System.Drawing.Point(130, 163);
            this.lbcP4.Name = "lbcP4";
            this.lbcP4.Size = new System.Drawing.Size(33, 17);
            this.lbcP4.TabIndex = 120;
            this.lbcP4.Text = "[kg]";
            // 
            // lbcP5
            // 
            this.lbcP5.AutoSize = true;
            this.lbcP5.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbcP5.Location = new System.Drawing.Point(130, 198);
            this.lbcP5.Name = "lbcP5";
            this.lbcP5.Size = new System.Drawing.Size(33, 17);
            this.lbcP5.TabIndex = 121;
            this.lbcP5.Text = "[kg]";
            // 
            // lbcP6
            // 
            this.lbcP6.AutoSize = true;
            this.lbcP6.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbcP6.Location = new System.Drawing.Point(130, 233);
            this.lbcP6.Name = "lbcP6";
            this.lbcP6.Size = new System.Drawing.Size(33, 17);
            this.lbcP6.TabIndex = 122;
            this.lbcP6.Text = "[kg]";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label1.Location = new System.Drawing.Point(354, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 17);
            this.label1.TabIndex = 128;
            this.label1.Text = "[kg]";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label2.Location = new System.Drawing.Point(354, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 17);
            this.label2.TabIndex = 129;
            this.label2.Text = "[kg]";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label3.Location = new System.Drawing.Point(354, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 17);
            this.label3.TabIndex = 130;
            this.label3.Text = "[kg]";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label4.Location = new System.Drawing.Point(354, 162);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 17);
            this.label4.TabIndex = 131;
            this.label4.Text = "[kg]";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label5.Location = new System.Drawing.Point(354, 197);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 17);
            this.label5.TabIndex = 132;
            this.label5.Text = "[kg]";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label6.Location = new System.Drawing.Point(354, 232);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 17);
            this.label6.TabIndex = 133;
            this.label6.Text = "[kg]";
            // 
            // ceCzyscProgi
            // 
            this.ceCzyscProgi.Location = new System.Drawing.Point(8, 259);
            this.ceCzyscProgi.Name = "ceCzyscProgi";
            this.ceCzyscProgi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ceCzyscProgi.Properties.Appearance.Options.UseFont = true;
            this.ceCzyscProgi.Properties.AutoWidth = true;
            this.ceCzyscProgi.Properties.Caption = "";
            this.ceCzyscProgi.Size = new System.Drawing.Size(19, 19);
            this.ceCzyscProgi.TabIndex = 140;
            this.ceCzyscProgi.Visible = false;
            // 
            // sbKorekcjaOdchylki
            // 
            this.sbKorekcjaOdchylki.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbKorekcjaOdchylki.Appearance.Options.UseFont = true;
            this.sbKorekcjaOdchylki.Location = new System.Drawing.Point(235, 286);
            this.sbKorekcjaOdchylki.Name = "sbKorekcjaOdchylki";
            this.sbKorekcjaOdchylki.Size = new System.Drawing.Size(150, 40);
            this.sbKorekcjaOdchylki.TabIndex = 196;
            this.sbKorekcjaOdchylki.Text = "Zerowanie odchyłek ";
            this.sbKorekcjaOdchylki.Click += new System.EventHandler(this.sbKorekcjaOdchylki_Click);
            // 
            // lblProg
            // 
            this.lblProg.AutoSize = true;
            this.lblProg.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblProg.Location = new System.Drawing.Point(53, 26);
            this.lblProg.Name = "lblProg";
            this.lblProg.Size = new System.Drawing.Size(37, 17);
            this.lblProg.TabIndex = 96;
            this.lblProg.Text = "Próg";
            // 
            // lblOdchylka
            // 
            this.lblOdchylka.AutoSize = true;
            this.lblOdchylka.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblOdchylka.Location = new System.Drawing.Point(269, 26);
            this.lblOdchylka.Name = "lblOdchylka";
            this.lblOdchylka.Size = new System.Drawing.Size(67, 17);
            this.lblOdchylka.TabIndex = 97;
            this.lblOdchylka.Text = "Odchyłka";
            // 
            // xtraTabPageWazenia
            // 
            this.xtraTabPageWazenia.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabPageWazenia.Appearance.Header.Options.UseBackColor = true;
            this.xtraTabPageWazenia.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabPageWazenia.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageWazenia.Controls.Add(this.cmbZakresAutozera);
            this.xtraTabPageWazenia.Controls.Add(this.cmbZakresStabilnosci);
            this.xtraTabPageWazenia.Controls.Add(this.cmbCzasStabilnosci);
            this.xtraTabPageWazenia.Controls.Add(this.cmbRan);
            this.xtraTabPageWazenia.Controls.Add(this.lbZakresAutozera);
            this.xtraTabPageWazenia.Controls.Add(this.lbZakresStabilnosci);
            this.xtraTabPageWazenia.Controls.Add(this.lbCzasStabilnosci);
            this.xtraTabPageWazenia.Controls.Add(this.lbRan);
            this.xtraTabPageWazenia.Name = "xtraTabPageWazenia";
            this.xtraTabPageWazenia.Size = new System.Drawing.Size(660, 485);
            this.xtraTabPageWazenia.Text = "Parametry ważenia";
            // 
            // cmbZakresAutozera
            // 
            this.cmbZakresAutozera.IsTouch = false;
            this.cmbZakresAutozera.Location = new System.Drawing.Point(234, 19);
            this.cmbZakresAutozera.Name = "cmbZakresAutozera";
            this.cmbZakresAutozera.Properties.AllowFocused = false;
            this.cmbZakresAutozera.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbZakresAutozera.Properties.Appearance.Options.UseFont = true;
            this.cmbZakresAutozera.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbZakresAutozera.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbZakresAutozera.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmbZakresAutozera.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbZakresAutozera.Properties.DropDownRows = 8;
            this.cmbZakresAutozera.Properties.NullText = "";
            this.cmbZakresAutozera.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbZakresAutozera.Properties.PopupWidth = 100;
            this.cmbZakresAutozera.Properties.ShowFooter = false;
            this.cmbZakresAutozera.Properties.ShowHeader = false;
            this.cmbZakresAutozera.Properties.ShowLines = false;
            this.cmbZakresAutozera.Size = new System.Drawing.Size(84, 26);
            this.cmbZakresAutozera.TabIndex = 177;
            this.cmbZakresAutozera.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // cmbZakresStabilnosci
            // 
            this.cmbZakresStabilnosci.IsTouch = false;
            this.cmbZakresStabilnosci.Location = new System.Drawing.Point(234, 59);
            this.cmbZakresStabilnosci.Name = "cmbZakresStabilnosci";
            this.cmbZakresStabilnosci.Properties.AllowFocused = false;
            this.cmbZakresStabilnosci.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbZakresStabilnosci.Properties.Appearance.Options.UseFont = true;
            this.cmbZakresStabilnosci.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbZakresStabilnosci.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbZakresStabilnosci.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmbZakresStabilnosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbZakresStabilnosci.Properties.DropDownRows = 8;
            this.cmbZakresStabilnosci.Properties.NullText = "";
            this.cmbZakresStabilnosci.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbZakresStabilnosci.Properties.PopupWidth = 100;
            this.cmbZakresStabilnosci.Properties.ShowFooter = false;
            this.cmbZakresStabilnosci.Properties.ShowHeader = false;
            this.cmbZakresStabilnosci.Properties.ShowLines = false;
            this.cmbZakresStabilnosci.Size = new System.Drawing.Size(84, 26);
            this.cmbZakresStabilnosci.TabIndex = 178;
            this.cmbZakresStabilnosci.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // cmbCzasStabilnosci
            // 
            this.cmbCzasStabilnosci.IsTouch = false;
            this.cmbCzasStabilnosci.Location = new System.Drawing.Point(234, 98);
            this.cmbCzasStabilnosci.Name = "cmbCzasStabilnosci";
            this.cmbCzasStabilnosci.Properties.AllowFocused = false;
            this.cmbCzasStabilnosci.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbCzasStabilnosci.Properties.Appearance.Options.UseFont = true;
            this.cmbCzasStabilnosci.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbCzasStabilnosci.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbCzasStabilnosci.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmbCzasStabilnosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCzasStabilnosci.Properties.DropDownRows = 10;
            this.cmbCzasStabilnosci.Properties.NullText = "";
            this.cmbCzasStabilnosci.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbCzasStabilnosci.Properties.PopupWidth = 100;
            this.cmbCzasStabilnosci.Properties.ShowFooter = false;
            this.cmbCzasStabilnosci.Properties.ShowHeader = false;
            this.cmbCzasStabilnosci.Properties.ShowLines = false;
            this.cmbCzasStabilnosci.Size = new System.Drawing.Size(84, 26);
            this.cmbCzasStabilnosci.TabIndex = 179;
            this.cmbCzasStabilnosci.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // cmbRan
            // 
            this.cmbRan.IsTouch = false;
            this.cmbRan.Location = new System.Drawing.Point(234, 141);
            this.cmbRan.Name = "cmbRan";
            this.cmbRan.Properties.AllowFocused = false;
            this.cmbRan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbRan.Properties.Appearance.Options.UseFont = true;
            this.cmbRan.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbRan.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbRan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmbRan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRan.Properties.DropDownRows = 3;
            this.cmbRan.Properties.NullText = "";
            this.cmbRan.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbRan.Properties.PopupWidth = 100;
            this.cmbRan.Properties.ShowFooter = false;
            this.cmbRan.Properties.ShowHeader = false;
            this.cmbRan.Properties.ShowLines = false;
            this.cmbRan.Size = new System.Drawing.Size(84, 26);
            this.cmbRan.TabIndex = 180;
            this.cmbRan.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // lbRan
            // 
            this.lbRan.AutoSize = true;
            this.lbRan.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbRan.Location = new System.Drawing.Point(28, 145);
            this.lbRan.Name = "lbRan";
            this.lbRan.Size = new System.Drawing.Size(32, 17);
            this.lbRan.TabIndex = 145;
            this.lbRan.Text = "Ran";
            // 
            // xtraTabPageFabric
            // 
            this.xtraTabPageFabric.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabPageFabric.Appearance.Header.Options.UseBackColor = true;
            this.xtraTabPageFabric.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabPageFabric.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageFabric.Controls.Add(this.cmbModule);
            this.xtraTabPageFabric.Controls.Add(this.lAddModule);
            this.xtraTabPageFabric.Controls.Add(this.txtDzialki);
            this.xtraTabPageFabric.Controls.Add(this.txtWspKalibracji);
            this.xtraTabPageFabric.Controls.Add(this.txtWspKorekcji1);
            this.xtraTabPageFabric.Controls.Add(this.txtWspKorekcji2);
            this.xtraTabPageFabric.Controls.Add(this.txtWspKorekcji3);
            this.xtraTabPageFabric.Controls.Add(this.txtWspKorekcji4);
            this.xtraTabPageFabric.Controls.Add(this.txtMasaStartowa1);
            this.xtraTabPageFabric.Controls.Add(this.txtMasaStartowa2);
            this.xtraTabPageFabric.Controls.Add(this.txtMasaStartowa3);
            this.xtraTabPageFabric.Controls.Add(this.txtMasaStartowa4);
            this.xtraTabPageFabric.Controls.Add(this.txtGcor);
            this.xtraTabPageFabric.Controls.Add(this.txtNumerFabryczny);
            this.xtraTabPageFabric.Controls.Add(this.txtLicznikKalibracji);
            this.xtraTabPageFabric.Controls.Add(this.cbGetDzialki2);
            this.xtraTabPageFabric.Controls.Add(this.lblDzialki);
            this.xtraTabPageFabric.Controls.Add(this.lbWspolczynnikKalibracji);
            this.xtraTabPageFabric.Controls.Add(this.lblAdcA);
            this.xtraTabPageFabric.Controls.Add(this.lblAdcB);
            this.xtraTabPageFabric.Controls.Add(this.lblAdcC);
            this.xtraTabPageFabric.Controls.Add(this.lblAdcD);
            this.xtraTabPageFabric.Controls.Add(this.lbWspolczynnikKorekcji);
            this.xtraTabPageFabric.Controls.Add(this.lMasaStartowa);
            this.xtraTabPageFabric.Controls.Add(this.lbGcor);
            this.xtraTabPageFabric.Controls.Add(this.lNumerFabryczny);
            this.xtraTabPageFabric.Controls.Add(this.lLicznikKalibracji);
            this.xtraTabPageFabric.Controls.Add(this.lBootloader);
            this.xtraTabPageFabric.Controls.Add(this.btnBootloader);
            this.xtraTabPageFabric.Controls.Add(this.cbGetDzialki);
            this.xtraTabPageFabric.Name = "xtraTabPageFabric";
            this.xtraTabPageFabric.Size = new System.Drawing.Size(660, 485);
            this.xtraTabPageFabric.Text = "Parametry fabryczne";
            this.xtraTabPageFabric.VisibleChanged += new System.EventHandler(this.xtraTabPageFabric_VisibleChanged);
            // 
            // cmbModule
            // 
            this.cmbModule.IsTouch = false;
            this.cmbModule.Location = new System.Drawing.Point(216, 296);
            this.cmbModule.Name = "cmbModule";
            this.cmbModule.Properties.AllowFocused = false;
            this.cmbModule.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbModule.Properties.Appearance.Options.UseFont = true;
            this.cmbModule.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbModule.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cmbModule.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbModule.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbModule.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbModule.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbModule.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbModule.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbModule.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbModule.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cmbModule.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmbModule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbModule.Properties.DropDownRows = 4;
            this.cmbModule.Properties.NullText = "";
            this.cmbModule.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbModule.Properties.PopupWidth = 100;
            this.cmbModule.Properties.ShowFooter = false;
            this.cmbModule.Properties.ShowHeader = false;
            this.cmbModule.Properties.ShowLines = false;
            this.cmbModule.Size = new System.Drawing.Size(92, 26);
            this.cmbModule.TabIndex = 230;
            this.cmbModule.Visible = false;
            this.cmbModule.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // lAddModule
            // 
            this.lAddModule.AutoSize = true;
            this.lAddModule.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lAddModule.Location = new System.Drawing.Point(20, 300);
            this.lAddModule.Name = "lAddModule";
            this.lAddModule.Size = new System.Drawing.Size(51, 17);
            this.lAddModule.TabIndex = 231;
            this.lAddModule.Text = "Module";
            this.lAddModule.Visible = false;
            // 
            // cbGetDzialki2
            // 
            this.cbGetDzialki2.Location = new System.Drawing.Point(314, 14);
            this.cbGetDzialki2.Name = "cbGetDzialki2";
            this.cbGetDzialki2.Size = new System.Drawing.Size(62, 31);
            this.cbGetDzialki2.TabIndex = 203;
            this.cbGetDzialki2.Text = "<---";
            this.cbGetDzialki2.CheckedChanged += new System.EventHandler(this.cbGetDzialki_CheckedChanged);
            this.cbGetDzialki2.Click += new System.EventHandler(this.cbGetDzialki2_Click);
            // 
            // lblDzialki
            // 
            this.lblDzialki.AutoSize = true;
            this.lblDzialki.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblDzialki.Location = new System.Drawing.Point(20, 28);
            this.lblDzialki.Name = "lblDzialki";
            this.lblDzialki.Size = new System.Drawing.Size(44, 17);
            this.lblDzialki.TabIndex = 153;
            this.lblDzialki.Text = "Dzialki";
            // 
            // lbWspolczynnikKalibracji
            // 
            this.lbWspolczynnikKalibracji.AutoSize = true;
            this.lbWspolczynnikKalibracji.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbWspolczynnikKalibracji.Location = new System.Drawing.Point(19, 60);
            this.lbWspolczynnikKalibracji.Name = "lbWspolczynnikKalibracji";
            this.lbWspolczynnikKalibracji.Size = new System.Drawing.Size(147, 17);
            this.lbWspolczynnikKalibracji.TabIndex = 133;
            this.lbWspolczynnikKalibracji.Text = "Wspólczynnik kalibracji";
            // 
            // lblAdcA
            // 
            this.lblAdcA.AutoSize = true;
            this.lblAdcA.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblAdcA.Location = new System.Drawing.Point(239, 90);
            this.lblAdcA.Name = "lblAdcA";
            this.lblAdcA.Size = new System.Drawing.Size(47, 17);
            this.lblAdcA.TabIndex = 197;
            this.lblAdcA.Text = "ADC 1";
            // 
            // lblAdcB
            // 
            this.lblAdcB.AutoSize = true;
            this.lblAdcB.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblAdcB.Location = new System.Drawing.Point(337, 89);
            this.lblAdcB.Name = "lblAdcB";
            this.lblAdcB.Size = new System.Drawing.Size(47, 17);
            this.lblAdcB.TabIndex = 198;
            this.lblAdcB.Text = "ADC 2";
            // 
            // lblAdcC
            // 
            this.lblAdcC.AutoSize = true;
            this.lblAdcC.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblAdcC.Location = new System.Drawing.Point(435, 90);
            this.lblAdcC.Name = "lblAdcC";
            this.lblAdcC.Size = new System.Drawing.Size(47, 17);
            this.lblAdcC.TabIndex = 199;
            this.lblAdcC.Text = "ADC 3";
            // 
            // lblAdcD
            // 
            this.lblAdcD.AutoSize = true;
            this.lblAdcD.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblAdcD.Location = new System.Drawing.Point(533, 90);
            this.lblAdcD.Name = "lblAdcD";
            this.lblAdcD.Size = new System.Drawing.Size(47, 17);
            this.lblAdcD.TabIndex = 200;
            this.lblAdcD.Text = "ADC 4";
            // 
            // lbWspolczynnikKorekcji
            // 
            this.lbWspolczynnikKorekcji.AutoSize = true;
            this.lbWspolczynnikKorekcji.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbWspolczynnikKorekcji.Location = new System.Drawing.Point(20, 113);
            this.lbWspolczynnikKorekcji.Name = "lbWspolczynnikKorekcji";
            this.lbWspolczynnikKorekcji.Size = new System.Drawing.Size(146, 17);
            this.lbWspolczynnikKorekcji.TabIndex = 201;
            this.lbWspolczynnikKorekcji.Text = "Współczynnik Korekcji";
            // 
            // lMasaStartowa
            // 
            this.lMasaStartowa.AutoSize = true;
            this.lMasaStartowa.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lMasaStartowa.Location = new System.Drawing.Point(20, 149);
            this.lMasaStartowa.Name = "lMasaStartowa";
            this.lMasaStartowa.Size = new System.Drawing.Size(95, 17);
            this.lMasaStartowa.TabIndex = 135;
            this.lMasaStartowa.Text = "Masa startowa";
            // 
            // lbGcor
            // 
            this.lbGcor.AutoSize = true;
            this.lbGcor.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbGcor.Location = new System.Drawing.Point(20, 188);
            this.lbGcor.Name = "lbGcor";
            this.lbGcor.Size = new System.Drawing.Size(37, 17);
            this.lbGcor.TabIndex = 132;
            this.lbGcor.Text = "Gcor";
            // 
            // lNumerFabryczny
            // 
            this.lNumerFabryczny.AutoSize = true;
            this.lNumerFabryczny.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lNumerFabryczny.Location = new System.Drawing.Point(20, 226);
            this.lNumerFabryczny.Name = "lNumerFabryczny";
            this.lNumerFabryczny.Size = new System.Drawing.Size(114, 17);
            this.lNumerFabryczny.TabIndex = 139;
            this.lNumerFabryczny.Text = "Numer fabryczny";
            // 
            // lLicznikKalibracji
            // 
            this.lLicznikKalibracji.AutoSize = true;
            this.lLicznikKalibracji.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lLicznikKalibracji.Location = new System.Drawing.Point(20, 264);
            this.lLicznikKalibracji.Name = "lLicznikKalibracji";
            this.lLicznikKalibracji.Size = new System.Drawing.Size(103, 17);
            this.lLicznikKalibracji.TabIndex = 150;
            this.lLicznikKalibracji.Text = "Licznik Kalibracji";
            // 
            // lBootloader
            // 
            this.lBootloader.AutoSize = true;
            this.lBootloader.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lBootloader.Location = new System.Drawing.Point(430, 302);
            this.lBootloader.Name = "lBootloader";
            this.lBootloader.Size = new System.Drawing.Size(114, 17);
            this.lBootloader.TabIndex = 190;
            this.lBootloader.Text = "Tryb bootloadera";
            this.lBootloader.Visible = false;
            // 
            // btnBootloader
            // 
            this.btnBootloader.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnBootloader.Appearance.Options.UseFont = true;
            this.btnBootloader.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnBootloader.Location = new System.Drawing.Point(550, 296);
            this.btnBootloader.Name = "btnBootloader";
            this.btnBootloader.Size = new System.Drawing.Size(92, 29);
            this.btnBootloader.TabIndex = 189;
            this.btnBootloader.Visible = false;
            this.btnBootloader.Click += new System.EventHandler(this.btnBootloader_Click);
            // 
            // cbGetDzialki
            // 
            this.cbGetDzialki.Location = new System.Drawing.Point(389, 22);
            this.cbGetDzialki.Name = "cbGetDzialki";
            this.cbGetDzialki.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbGetDzialki.Properties.Appearance.Options.UseFont = true;
            this.cbGetDzialki.Properties.AutoWidth = true;
            this.cbGetDzialki.Properties.Caption = "";
            this.cbGetDzialki.Size = new System.Drawing.Size(19, 19);
            this.cbGetDzialki.TabIndex = 183;
            this.cbGetDzialki.Visible = false;
            this.cbGetDzialki.CheckedChanged += new System.EventHandler(this.cbGetDzialki_CheckedChanged);
            // 
            // xtraTabPagePrzetwornik
            // 
            this.xtraTabPagePrzetwornik.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabPagePrzetwornik.Appearance.Header.Options.UseBackColor = true;
            this.xtraTabPagePrzetwornik.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.xtraTabPagePrzetwornik.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPagePrzetwornik.Controls.Add(this.cbWaga4Adc4);
            this.xtraTabPagePrzetwornik.Controls.Add(this.cbWaga4Adc3);
            this.xtraTabPagePrzetwornik.Controls.Add(this.cbWaga4Adc2);
            this.xtraTabPagePrzetwornik.Controls.Add(this.cbWaga4Adc1);
            this.xtraTabPagePrzetwornik.Controls.Add(this.cbWaga3Adc4);
            this.xtraTabPagePrzetwornik.Controls.Add(this.cbWaga3Adc3);
            this.xtraTabPagePrzetwornik.Controls.Add(this.cbWaga3Adc2);
            this.xtraTabPagePrzetwornik.Controls.Add(this.cbWaga3Adc1);
            this.xtraTabPagePrzetwornik.Controls.Add(this.cbWaga2Adc4);
            this.xtraTabPagePrzetwornik.Controls.Add(this.cbWaga2Adc3);
            this.xtraTabPagePrzetwornik.Controls.Add(this.cbWaga2Adc2);
            this.xtraTabPagePrzetwornik.Controls.Add(this.cbWaga2Adc1);
            this.xtraTabPagePrzetwornik.Controls.Add(this.cbWaga1Adc4);
            this.xtraTabPagePrzetwornik.Controls.Add(this.cbWaga1Adc3);
            this.xtraTabPagePrzetwornik.Controls.Add(this.cbWaga1Adc2);
            this.xtraTabPagePrzetwornik.Controls.Add(this.cbWaga1Adc1);
            this.xtraTabPagePrzetwornik.Controls.Add(this.panel3);
            this.xtraTabPagePrzetwornik.Controls.Add(this.panel10);
            this.xtraTabPagePrzetwornik.Controls.Add(this.panel1);
            this.xtraTabPagePrzetwornik.Controls.Add(this.panel9);
            this.xtraTabPagePrzetwornik.Controls.Add(this.panel8);
            this.xtraTabPagePrzetwornik.Controls.Add(this.panel7);
            this.xtraTabPagePrzetwornik.Controls.Add(this.panel6);
            this.xtraTabPagePrzetwornik.Controls.Add(this.panel2);
            this.xtraTabPagePrzetwornik.Controls.Add(this.panel5);
            this.xtraTabPagePrzetwornik.Controls.Add(this.panel4);
            this.xtraTabPagePrzetwornik.Controls.Add(this.label10);
            this.xtraTabPagePrzetwornik.Controls.Add(this.label9);
            this.xtraTabPagePrzetwornik.Controls.Add(this.label8);
            this.xtraTabPagePrzetwornik.Controls.Add(this.label7);
            this.xtraTabPagePrzetwornik.Controls.Add(this.lblPrzet4);
            this.xtraTabPagePrzetwornik.Controls.Add(this.lblPrzet3);
            this.xtraTabPagePrzetwornik.Controls.Add(this.lblPrzet2);
            this.xtraTabPagePrzetwornik.Controls.Add(this.lblPrzet1);
            this.xtraTabPagePrzetwornik.Controls.Add(this.lUzyjPrzetwornikow);
            this.xtraTabPagePrzetwornik.Controls.Add(this.cmbPredkoscPrzetwornika);
            this.xtraTabPagePrzetwornik.Controls.Add(this.lPredkoscPrzetwornika);
            this.xtraTabPagePrzetwornik.Controls.Add(this.label19);
            this.xtraTabPagePrzetwornik.Name = "xtraTabPagePrzetwornik";
            this.xtraTabPagePrzetwornik.Size = new System.Drawing.Size(660, 485);
            this.xtraTabPagePrzetwornik.Text = "Parametry przetwornika";
            // 
            // cbWaga4Adc4
            // 
            this.cbWaga4Adc4.Location = new System.Drawing.Point(425, 334);
            this.cbWaga4Adc4.Name = "cbWaga4Adc4";
            this.cbWaga4Adc4.Properties.Caption = "";
            this.cbWaga4Adc4.Properties.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.cbWaga4Adc4.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbWaga4Adc4.Size = new System.Drawing.Size(57, 56);
            this.cbWaga4Adc4.TabIndex = 220;
            this.cbWaga4Adc4.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // cbWaga4Adc3
            // 
            this.cbWaga4Adc3.Location = new System.Drawing.Point(346, 334);
            this.cbWaga4Adc3.Name = "cbWaga4Adc3";
            this.cbWaga4Adc3.Properties.Caption = "";
            this.cbWaga4Adc3.Properties.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.cbWaga4Adc3.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbWaga4Adc3.Size = new System.Drawing.Size(57, 56);
            this.cbWaga4Adc3.TabIndex = 219;
            this.cbWaga4Adc3.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // cbWaga4Adc2
            // 
            this.cbWaga4Adc2.Location = new System.Drawing.Point(268, 334);
            this.cbWaga4Adc2.Name = "cbWaga4Adc2";
            this.cbWaga4Adc2.Properties.Caption = "";
            this.cbWaga4Adc2.Properties.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.cbWaga4Adc2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbWaga4Adc2.Size = new System.Drawing.Size(57, 56);
            this.cbWaga4Adc2.TabIndex = 218;
            this.cbWaga4Adc2.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // cbWaga4Adc1
            // 
            this.cbWaga4Adc1.Location = new System.Drawing.Point(190, 334);
            this.cbWaga4Adc1.Name = "cbWaga4Adc1";
            this.cbWaga4Adc1.Properties.Caption = "";
            this.cbWaga4Adc1.Properties.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.cbWaga4Adc1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbWaga4Adc1.Size = new System.Drawing.Size(57, 56);
            this.cbWaga4Adc1.TabIndex = 217;
            this.cbWaga4Adc1.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // cbWaga3Adc4
            // 
            this.cbWaga3Adc4.Location = new System.Drawing.Point(425, 259);
            this.cbWaga3Adc4.Name = "cbWaga3Adc4";
            this.cbWaga3Adc4.Properties.Caption = "";
            this.cbWaga3Adc4.Properties.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.cbWaga3Adc4.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbWaga3Adc4.Size = new System.Drawing.Size(57, 56);
            this.cbWaga3Adc4.TabIndex = 216;
            this.cbWaga3Adc4.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // cbWaga3Adc3
            // 
            this.cbWaga3Adc3.Location = new System.Drawing.Point(346, 261);
            this.cbWaga3Adc3.Name = "cbWaga3Adc3";
            this.cbWaga3Adc3.Properties.Caption = "";
            this.cbWaga3Adc3.Properties.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.cbWaga3Adc3.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbWaga3Adc3.Size = new System.Drawing.Size(57, 56);
            this.cbWaga3Adc3.TabIndex = 215;
            this.cbWaga3Adc3.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // cbWaga3Adc2
            // 
            this.cbWaga3Adc2.Location = new System.Drawing.Point(269, 261);
            this.cbWaga3Adc2.Name = "cbWaga3Adc2";
            this.cbWaga3Adc2.Properties.Caption = "";
            this.cbWaga3Adc2.Properties.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.cbWaga3Adc2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbWaga3Adc2.Size = new System.Drawing.Size(57, 56);
            this.cbWaga3Adc2.TabIndex = 214;
            this.cbWaga3Adc2.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // cbWaga3Adc1
            // 
            this.cbWaga3Adc1.Location = new System.Drawing.Point(190, 259);
            this.cbWaga3Adc1.Name = "cbWaga3Adc1";
            this.cbWaga3Adc1.Properties.Caption = "";
            this.cbWaga3Adc1.Properties.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.cbWaga3Adc1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbWaga3Adc1.Size = new System.Drawing.Size(57, 56);
            this.cbWaga3Adc1.TabIndex = 213;
            this.cbWaga3Adc1.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // cbWaga2Adc4
            // 
            this.cbWaga2Adc4.Location = new System.Drawing.Point(425, 190);
            this.cbWaga2Adc4.Name = "cbWaga2Adc4";
            this.cbWaga2Adc4.Properties.Caption = "";
            this.cbWaga2Adc4.Properties.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.cbWaga2Adc4.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbWaga2Adc4.Size = new System.Drawing.Size(57, 56);
            this.cbWaga2Adc4.TabIndex = 212;
            this.cbWaga2Adc4.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // cbWaga2Adc3
            // 
            this.cbWaga2Adc3.Location = new System.Drawing.Point(346, 190);
            this.cbWaga2Adc3.Name = "cbWaga2Adc3";
            this.cbWaga2Adc3.Properties.Caption = "";
            this.cbWaga2Adc3.Properties.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.cbWaga2Adc3.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbWaga2Adc3.Size = new System.Drawing.Size(57, 56);
            this.cbWaga2Adc3.TabIndex = 211;
            this.cbWaga2Adc3.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // cbWaga2Adc2
            // 
            this.cbWaga2Adc2.Location = new System.Drawing.Point(269, 190);
            this.cbWaga2Adc2.Name = "cbWaga2Adc2";
            this.cbWaga2Adc2.Properties.Caption = "";
            this.cbWaga2Adc2.Properties.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.cbWaga2Adc2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbWaga2Adc2.Size = new System.Drawing.Size(57, 56);
            this.cbWaga2Adc2.TabIndex = 210;
            this.cbWaga2Adc2.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // cbWaga2Adc1
            // 
            this.cbWaga2Adc1.Location = new System.Drawing.Point(190, 190);
            this.cbWaga2Adc1.Name = "cbWaga2Adc1";
            this.cbWaga2Adc1.Properties.Caption = "";
            this.cbWaga2Adc1.Properties.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.cbWaga2Adc1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbWaga2Adc1.Size = new System.Drawing.Size(57, 56);
            this.cbWaga2Adc1.TabIndex = 209;
            this.cbWaga2Adc1.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // cbWaga1Adc4
            // 
            this.cbWaga1Adc4.Location = new System.Drawing.Point(425, 122);
            this.cbWaga1Adc4.Name = "cbWaga1Adc4";
            this.cbWaga1Adc4.Properties.Caption = "";
            this.cbWaga1Adc4.Properties.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.cbWaga1Adc4.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbWaga1Adc4.Size = new System.Drawing.Size(57, 56);
            this.cbWaga1Adc4.TabIndex = 208;
            this.cbWaga1Adc4.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // cbWaga1Adc3
            // 
            this.cbWaga1Adc3.Location = new System.Drawing.Point(348, 122);
            this.cbWaga1Adc3.Name = "cbWaga1Adc3";
            this.cbWaga1Adc3.Properties.Caption = "";
            this.cbWaga1Adc3.Properties.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.cbWaga1Adc3.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbWaga1Adc3.Size = new System.Drawing.Size(57, 56);
            this.cbWaga1Adc3.TabIndex = 207;
            this.cbWaga1Adc3.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // cbWaga1Adc2
            // 
            this.cbWaga1Adc2.Location = new System.Drawing.Point(268, 122);
            this.cbWaga1Adc2.Name = "cbWaga1Adc2";
            this.cbWaga1Adc2.Properties.Caption = "";
            this.cbWaga1Adc2.Properties.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.cbWaga1Adc2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbWaga1Adc2.Size = new System.Drawing.Size(57, 56);
            this.cbWaga1Adc2.TabIndex = 206;
            this.cbWaga1Adc2.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // cbWaga1Adc1
            // 
            this.cbWaga1Adc1.Location = new System.Drawing.Point(190, 120);
            this.cbWaga1Adc1.Name = "cbWaga1Adc1";
            this.cbWaga1Adc1.Properties.Caption = "";
            this.cbWaga1Adc1.Properties.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.cbWaga1Adc1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbWaga1Adc1.Size = new System.Drawing.Size(57, 56);
            this.cbWaga1Adc1.TabIndex = 205;
            this.cbWaga1Adc1.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(174, 110);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(324, 10);
            this.panel3.TabIndex = 222;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Gray;
            this.panel10.Location = new System.Drawing.Point(174, 393);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(324, 10);
            this.panel10.TabIndex = 226;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(174, 323);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(324, 5);
            this.panel1.TabIndex = 225;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Gray;
            this.panel9.Location = new System.Drawing.Point(174, 248);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(324, 5);
            this.panel9.TabIndex = 224;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Gray;
            this.panel8.Location = new System.Drawing.Point(488, 114);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(10, 284);
            this.panel8.TabIndex = 225;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Gray;
            this.panel7.Location = new System.Drawing.Point(409, 114);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(10, 284);
            this.panel7.TabIndex = 224;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Gray;
            this.panel6.Location = new System.Drawing.Point(331, 114);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(10, 284);
            this.panel6.TabIndex = 223;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(253, 114);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(10, 284);
            this.panel2.TabIndex = 222;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Gray;
            this.panel5.Location = new System.Drawing.Point(174, 179);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(324, 5);
            this.panel5.TabIndex = 223;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gray;
            this.panel4.Location = new System.Drawing.Point(174, 114);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(10, 284);
            this.panel4.TabIndex = 223;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label10.Location = new System.Drawing.Point(124, 352);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 17);
            this.label10.TabIndex = 186;
            this.label10.Text = "4:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label9.Location = new System.Drawing.Point(124, 280);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 17);
            this.label9.TabIndex = 185;
            this.label9.Text = "3:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label8.Location = new System.Drawing.Point(124, 208);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 17);
            this.label8.TabIndex = 184;
            this.label8.Text = "2:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label7.Location = new System.Drawing.Point(124, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 17);
            this.label7.TabIndex = 183;
            this.label7.Text = "1:";
            // 
            // lblPrzet4
            // 
            this.lblPrzet4.AutoSize = true;
            this.lblPrzet4.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblPrzet4.Location = new System.Drawing.Point(449, 80);
            this.lblPrzet4.Name = "lblPrzet4";
            this.lblPrzet4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblPrzet4.Size = new System.Drawing.Size(16, 17);
            this.lblPrzet4.TabIndex = 230;
            this.lblPrzet4.Text = "4";
            // 
            // lblPrzet3
            // 
            this.lblPrzet3.AutoSize = true;
            this.lblPrzet3.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblPrzet3.Location = new System.Drawing.Point(363, 79);
            this.lblPrzet3.Name = "lblPrzet3";
            this.lblPrzet3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblPrzet3.Size = new System.Drawing.Size(16, 17);
            this.lblPrzet3.TabIndex = 229;
            this.lblPrzet3.Text = "3";
            // 
            // lblPrzet2
            // 
            this.lblPrzet2.AutoSize = true;
            this.lblPrzet2.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblPrzet2.Location = new System.Drawing.Point(294, 80);
            this.lblPrzet2.Name = "lblPrzet2";
            this.lblPrzet2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblPrzet2.Size = new System.Drawing.Size(16, 17);
            this.lblPrzet2.TabIndex = 228;
            this.lblPrzet2.Text = "2";
            // 
            // lblPrzet1
            // 
            this.lblPrzet1.AutoSize = true;
            this.lblPrzet1.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblPrzet1.Location = new System.Drawing.Point(208, 79);
            this.lblPrzet1.Name = "lblPrzet1";
            this.lblPrzet1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblPrzet1.Size = new System.Drawing.Size(16, 17);
            this.lblPrzet1.TabIndex = 227;
            this.lblPrzet1.Text = "1";
            // 
            // lUzyjPrzetwornikow
            // 
            this.lUzyjPrzetwornikow.AutoSize = true;
            this.lUzyjPrzetwornikow.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lUzyjPrzetwornikow.Location = new System.Drawing.Point(281, 53);
            this.lUzyjPrzetwornikow.Name = "lUzyjPrzetwornikow";
            this.lUzyjPrzetwornikow.Size = new System.Drawing.Size(81, 17);
            this.lUzyjPrzetwornikow.TabIndex = 181;
            this.lUzyjPrzetwornikow.Text = "Przetworniki";
            // 
            // cmbPredkoscPrzetwornika
            // 
            this.cmbPredkoscPrzetwornika.IsTouch = false;
            this.cmbPredkoscPrzetwornika.Location = new System.Drawing.Point(218, 19);
            this.cmbPredkoscPrzetwornika.Name = "cmbPredkoscPrzetwornika";
            this.cmbPredkoscPrzetwornika.Properties.AllowFocused = false;
            this.cmbPredkoscPrzetwornika.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbPredkoscPrzetwornika.Properties.Appearance.Options.UseFont = true;
            this.cmbPredkoscPrzetwornika.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbPredkoscPrzetwornika.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPredkoscPrzetwornika.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cmbPredkoscPrzetwornika.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPredkoscPrzetwornika.Properties.DropDownRows = 2;
            this.cmbPredkoscPrzetwornika.Properties.NullText = "";
            this.cmbPredkoscPrzetwornika.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbPredkoscPrzetwornika.Properties.PopupWidth = 100;
            this.cmbPredkoscPrzetwornika.Properties.ShowFooter = false;
            this.cmbPredkoscPrzetwornika.Properties.ShowHeader = false;
            this.cmbPredkoscPrzetwornika.Properties.ShowLines = false;
            this.cmbPredkoscPrzetwornika.Size = new System.Drawing.Size(188, 26);
            this.cmbPredkoscPrzetwornika.TabIndex = 178;
            this.cmbPredkoscPrzetwornika.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // lPredkoscPrzetwornika
            // 
            this.lPredkoscPrzetwornika.AutoSize = true;
            this.lPredkoscPrzetwornika.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lPredkoscPrzetwornika.Location = new System.Drawing.Point(25, 28);
            this.lPredkoscPrzetwornika.Name = "lPredkoscPrzetwornika";
            this.lPredkoscPrzetwornika.Size = new System.Drawing.Size(146, 17);
            this.lPredkoscPrzetwornika.TabIndex = 146;
            this.lPredkoscPrzetwornika.Text = "Predkosc Przetwornika";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label19.Location = new System.Drawing.Point(34, 237);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(39, 17);
            this.label19.TabIndex = 231;
            this.label19.Text = "Wagi";
            // 
            // PUE5v2FactoryParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gParametryFabyczne);
            this.Name = "PUE5v2FactoryParams";
            this.Size = new System.Drawing.Size(670, 590);
            this.VisibleChanged += new System.EventHandler(this.DerivedFactoryParams_VisibleChanged);
            this.Controls.SetChildIndex(this.gParametryFabyczne, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtZakresWagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgZakresu2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgZakresu3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaOdwaznikaKalibracyjnego.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdchylka6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdchylka5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdchylka4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdchylka3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdchylka2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdchylka1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKalibracji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKorekcji4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKorekcji3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKorekcji2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicznikKalibracji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumerFabryczny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGcor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKorekcji1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDzialki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gParametryFabyczne)).EndInit();
            this.gParametryFabyczne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab)).EndInit();
            this.xtraTab.ResumeLayout(false);
            this.xtraTabPageKalib.ResumeLayout(false);
            this.xtraTabPageKalib.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLegalizowana.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDzialkaWagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDzialka2Wagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDzialka3Wagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJednostkaKalibracyjna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLegalizowana.Properties)).EndInit();
            this.xtraTabPageLiniowosc.ResumeLayout(false);
            this.xtraTabPageLiniowosc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceCzyscProgi.Properties)).EndInit();
            this.xtraTabPageWazenia.ResumeLayout(false);
            this.xtraTabPageWazenia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZakresAutozera.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZakresStabilnosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCzasStabilnosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRan.Properties)).EndInit();
            this.xtraTabPageFabric.ResumeLayout(false);
            this.xtraTabPageFabric.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGetDzialki.Properties)).EndInit();
            this.xtraTabPagePrzetwornik.ResumeLayout(false);
            this.xtraTabPagePrzetwornik.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga4Adc4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga4Adc3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga4Adc2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga4Adc1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga3Adc4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga3Adc3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga3Adc2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga3Adc1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga2Adc4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga2Adc3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga2Adc2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga2Adc1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga1Adc4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga1Adc3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga1Adc2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWaga1Adc1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPredkoscPrzetwornika.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbLegalizowana;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbDzialkaWagi;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbDzialka2Wagi;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbDzialka3Wagi;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbJednostkaKalibracyjna;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbZakresAutozera;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbZakresStabilnosci;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbCzasStabilnosci;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbRan;
        private DevExpress.XtraEditors.TextEdit txtZakresWagi;
        private DevExpress.XtraEditors.TextEdit txtProgZakresu2;
        private DevExpress.XtraEditors.TextEdit txtProgZakresu3;
        private DevExpress.XtraEditors.TextEdit txtMasaOdwaznikaKalibracyjnego;
        private DevExpress.XtraEditors.TextEdit txtProg1;
        private DevExpress.XtraEditors.TextEdit txtProg2;
        private DevExpress.XtraEditors.TextEdit txtOdchylka6;
        private DevExpress.XtraEditors.TextEdit txtOdchylka5;
        private DevExpress.XtraEditors.TextEdit txtOdchylka4;
        private DevExpress.XtraEditors.TextEdit txtOdchylka3;
        private DevExpress.XtraEditors.TextEdit txtOdchylka2;
        private DevExpress.XtraEditors.TextEdit txtOdchylka1;
        private DevExpress.XtraEditors.TextEdit txtProg6;
        private DevExpress.XtraEditors.TextEdit txtProg5;
        private DevExpress.XtraEditors.TextEdit txtProg4;
        private DevExpress.XtraEditors.TextEdit txtProg3;
        private DevExpress.XtraEditors.TextEdit txtWspKalibracji;
        private DevExpress.XtraEditors.TextEdit txtMasaStartowa4;
        private DevExpress.XtraEditors.TextEdit txtWspKorekcji4;
        private DevExpress.XtraEditors.TextEdit txtMasaStartowa3;
        private DevExpress.XtraEditors.TextEdit txtWspKorekcji3;
        private DevExpress.XtraEditors.TextEdit txtMasaStartowa2;
        private DevExpress.XtraEditors.TextEdit txtWspKorekcji2;
        private DevExpress.XtraEditors.TextEdit txtLicznikKalibracji;
        private DevExpress.XtraEditors.TextEdit txtNumerFabryczny;
        private DevExpress.XtraEditors.TextEdit txtGcor;
        private DevExpress.XtraEditors.TextEdit txtMasaStartowa1;
        private DevExpress.XtraEditors.TextEdit txtWspKorekcji1;
        private DevExpress.XtraEditors.TextEdit txtDzialki;
        private System.Windows.Forms.Label lblWyznWspKalPunkt;
        private System.Windows.Forms.Label lbDzialka3Wagi;
        private System.Windows.Forms.Label lbDzialka2Wagi;
        private System.Windows.Forms.Label lbDzialkaWagi;
        private System.Windows.Forms.Label lbZakresStabilnosci;
        private System.Windows.Forms.Label lbCzasStabilnosci;
        private System.Windows.Forms.Label lbJednostkaKalibracyjna;
        private System.Windows.Forms.Label lbZakresAutozera;
        private System.Windows.Forms.Label lZakresWagi;
        private System.Windows.Forms.Label lProgZakresu2;
        private System.Windows.Forms.Label lProgZakresu3;
        private System.Windows.Forms.Label lMasaOdwaznikaKalibracyjnego;
        private DevExpress.XtraEditors.SimpleButton sbDomyslne;
        private DevExpress.XtraEditors.SimpleButton sbKorekcjaLiniowosci;
        private DevExpress.XtraEditors.GroupControl gParametryFabyczne;
        private DevExpress.XtraTab.XtraTabControl xtraTab;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKalib;
        private DevExpress.XtraEditors.SimpleButton btnWyznaczWspKalGlob;
        private DevExpress.XtraEditors.SimpleButton btnWyznaczWspKalPunkt;
        private DevExpress.XtraEditors.SimpleButton btnWyznaczMaseStart;
        private System.Windows.Forms.Label lbLegalizowana;
        private System.Windows.Forms.Label lblWyznaczMStart;
        private System.Windows.Forms.Label lblWyznWspKalGlob;
        private System.Windows.Forms.Label lblU1;
        private System.Windows.Forms.Label lblU2;
        private System.Windows.Forms.Label lblU3;
        private System.Windows.Forms.Label lblU4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.CheckEdit ceLegalizowana;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLiniowosc;
        private DevExpress.XtraEditors.SimpleButton sbClear1;
        private DevExpress.XtraEditors.SimpleButton sbClear2;
        private DevExpress.XtraEditors.SimpleButton sbClear3;
        private DevExpress.XtraEditors.SimpleButton sbClear4;
        private DevExpress.XtraEditors.SimpleButton sbClear5;
        private DevExpress.XtraEditors.SimpleButton sbClear6;
        private DevExpress.XtraEditors.SimpleButton sbClear7;
        private DevExpress.XtraEditors.SimpleButton sbClear8;
        private DevExpress.XtraEditors.SimpleButton sbClear9;
        private DevExpress.XtraEditors.SimpleButton sbClear10;
        private DevExpress.XtraEditors.SimpleButton sbClear11;
        private DevExpress.XtraEditors.SimpleButton sbClear12;
        private DevExpress.XtraEditors.SimpleButton btnLine1;
        private DevExpress.XtraEditors.SimpleButton btnLine2;
        private DevExpress.XtraEditors.SimpleButton btnLine3;
        private DevExpress.XtraEditors.SimpleButton btnLine4;
        private DevExpress.XtraEditors.SimpleButton btnLine5;
        private DevExpress.XtraEditors.SimpleButton btnLine6;
        private System.Windows.Forms.Label lbcP1;
        private System.Windows.Forms.Label lbcP2;
        private System.Windows.Forms.Label lbcP3;
        private System.Windows.Forms.Label lbcP4;
        private System.Windows.Forms.Label lbcP5;
        private System.Windows.Forms.Label lbcP6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.CheckEdit ceCzyscProgi;
        private DevExpress.XtraEditors.SimpleButton sbKorekcjaOdchylki;
        private System.Windows.Forms.Label lblProg;
        private System.Windows.Forms.Label lblOdchylka;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWazenia;
        private System.Windows.Forms.Label lbRan;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFabric;
        private DevExpress.XtraEditors.CheckButton cbGetDzialki2;
        private System.Windows.Forms.Label lblDzialki;
        private System.Windows.Forms.Label lbWspolczynnikKalibracji;
        private System.Windows.Forms.Label lblAdcA;
        private System.Windows.Forms.Label lblAdcB;
        private System.Windows.Forms.Label lblAdcC;
        private System.Windows.Forms.Label lblAdcD;
        private System.Windows.Forms.Label lbWspolczynnikKorekcji;
        private System.Windows.Forms.Label lMasaStartowa;
        private System.Windows.Forms.Label lbGcor;
        private System.Windows.Forms.Label lNumerFabryczny;
        private System.Windows.Forms.Label lLicznikKalibracji;
        private System.Windows.Forms.Label lBootloader;
        private DevExpress.XtraEditors.SimpleButton btnBootloader;
        private DevExpress.XtraEditors.CheckEdit cbGetDzialki;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrzetwornik;
        private DevExpress.XtraEditors.CheckEdit cbWaga4Adc4;
        private DevExpress.XtraEditors.CheckEdit cbWaga4Adc3;
        private DevExpress.XtraEditors.CheckEdit cbWaga4Adc2;
        private DevExpress.XtraEditors.CheckEdit cbWaga4Adc1;
        private DevExpress.XtraEditors.CheckEdit cbWaga3Adc4;
        private DevExpress.XtraEditors.CheckEdit cbWaga3Adc3;
        private DevExpress.XtraEditors.CheckEdit cbWaga3Adc2;
        private DevExpress.XtraEditors.CheckEdit cbWaga3Adc1;
        private DevExpress.XtraEditors.CheckEdit cbWaga2Adc4;
        private DevExpress.XtraEditors.CheckEdit cbWaga2Adc3;
        private DevExpress.XtraEditors.CheckEdit cbWaga2Adc2;
        private DevExpress.XtraEditors.CheckEdit cbWaga2Adc1;
        private DevExpress.XtraEditors.CheckEdit cbWaga1Adc4;
        private DevExpress.XtraEditors.CheckEdit cbWaga1Adc3;
        private DevExpress.XtraEditors.CheckEdit cbWaga1Adc2;
        private DevExpress.XtraEditors.CheckEdit cbWaga1Adc1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblPrzet4;
        private System.Windows.Forms.Label lblPrzet3;
        private System.Windows.Forms.Label lblPrzet2;
        private System.Windows.Forms.Label lblPrzet1;
        private System.Windows.Forms.Label lUzyjPrzetwornikow;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbPredkoscPrzetwornika;
        private System.Windows.Forms.Label lPredkoscPrzetwornika;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbModule;
        private System.Windows.Forms.Label lAddModule;
        private System.Windows.Forms.Label label19;
    }
}
#pragma warning restore 1591
