namespace MwManager.MwControls {
    using System;
    
    
    public partial class MWMHFactoryParams : MwManager.GUI.Controls.MwControls.BaseParamControl {
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MWMHFactoryParams));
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
            this.lblWyznaczWspTemp = new System.Windows.Forms.Label();
            this.btnWyznaczWspTemp = new DevExpress.XtraEditors.SimpleButton();
            this.lblWyznWspKal = new System.Windows.Forms.Label();
            this.lblWyznaczMStart = new System.Windows.Forms.Label();
            this.txtMasaOdwaznikaKalibracyjnego = new DevExpress.XtraEditors.TextEdit();
            this.txtProgZakresu3 = new DevExpress.XtraEditors.TextEdit();
            this.txtProgZakresu2 = new DevExpress.XtraEditors.TextEdit();
            this.txtZakresWagi = new DevExpress.XtraEditors.TextEdit();
            this.cmbJednostkaKalibracyjna = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbDzialka3Wagi = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbDzialka2Wagi = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbDzialkaWagi = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbLegalizowana = new DevExpress.XtraEditors.LookUpEdit();
            this.lblU4 = new System.Windows.Forms.Label();
            this.lblU3 = new System.Windows.Forms.Label();
            this.lblU2 = new System.Windows.Forms.Label();
            this.lblU1 = new System.Windows.Forms.Label();
            this.btnWyznaczMaseStart = new DevExpress.XtraEditors.SimpleButton();
            this.btnWyznaczWspKal = new DevExpress.XtraEditors.SimpleButton();
            this.lbLegalizowana = new System.Windows.Forms.Label();
            this.xtraTabPageLiniowosc = new DevExpress.XtraTab.XtraTabPage();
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
            this.ceCzyscProgi = new DevExpress.XtraEditors.CheckEdit();
            this.sbClear12 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear11 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear10 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear9 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear8 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear7 = new DevExpress.XtraEditors.SimpleButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.sbClear6 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear5 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear4 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear3 = new DevExpress.XtraEditors.SimpleButton();
            this.sbClear2 = new DevExpress.XtraEditors.SimpleButton();
            this.lbcP6 = new System.Windows.Forms.Label();
            this.lbcP5 = new System.Windows.Forms.Label();
            this.lbcP4 = new System.Windows.Forms.Label();
            this.lbCp3 = new System.Windows.Forms.Label();
            this.lbcP2 = new System.Windows.Forms.Label();
            this.lbcP1 = new System.Windows.Forms.Label();
            this.sbClear1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLine6 = new DevExpress.XtraEditors.SimpleButton();
            this.lblProg = new System.Windows.Forms.Label();
            this.lblOdchylka = new System.Windows.Forms.Label();
            this.btnLine5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLine1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLine4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLine2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLine3 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPageWazenia = new DevExpress.XtraTab.XtraTabPage();
            this.cmbRan = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbCzasStabilnosci = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbZakresStabilnosci = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbZakresAutozera = new DevExpress.XtraEditors.LookUpEdit();
            this.lbRan = new System.Windows.Forms.Label();
            this.xtraTabPageFabric = new DevExpress.XtraTab.XtraTabPage();
            this.lbWspTempCzulosci = new System.Windows.Forms.Label();
            this.lbWspTempZera = new System.Windows.Forms.Label();
            this.txtWspTempCzulosci = new DevExpress.XtraEditors.TextEdit();
            this.txtWspTempZera = new DevExpress.XtraEditors.TextEdit();
            this.cbGetDzialkiTemp = new DevExpress.XtraEditors.CheckEdit();
            this.lblDzialkiTemp = new System.Windows.Forms.Label();
            this.txtDzialkiTemp = new DevExpress.XtraEditors.TextEdit();
            this.cbGetDzialki = new DevExpress.XtraEditors.CheckEdit();
            this.txtLicznikKalibracji = new DevExpress.XtraEditors.TextEdit();
            this.txtNumerFabryczny = new DevExpress.XtraEditors.TextEdit();
            this.txtGcor = new DevExpress.XtraEditors.TextEdit();
            this.txtMasaStartowa = new DevExpress.XtraEditors.TextEdit();
            this.txtWspKalibracji = new DevExpress.XtraEditors.TextEdit();
            this.txtDzialki = new DevExpress.XtraEditors.TextEdit();
            this.lblDzialki = new System.Windows.Forms.Label();
            this.lLicznikKalibracji = new System.Windows.Forms.Label();
            this.lNumerFabryczny = new System.Windows.Forms.Label();
            this.lMasaStartowa = new System.Windows.Forms.Label();
            this.lbWspolczynnikKalibracji = new System.Windows.Forms.Label();
            this.lbGcor = new System.Windows.Forms.Label();
            this.xtraTabPagePrzetwornik = new DevExpress.XtraTab.XtraTabPage();
            this.cmbPredkoscPrzetwornika = new DevExpress.XtraEditors.LookUpEdit();
            this.lPredkoscPrzetwornika = new System.Windows.Forms.Label();
            this.xtraTabPageParabola = new DevExpress.XtraTab.XtraTabPage();
            this.txtZakresParaboli = new DevExpress.XtraEditors.TextEdit();
            this.lblWyznaczWspParaboli = new System.Windows.Forms.Label();
            this.btnWyznaczWspParaboli = new DevExpress.XtraEditors.SimpleButton();
            this.lbZakresParaboli = new System.Windows.Forms.Label();
            this.lbMnoznikParaboli = new System.Windows.Forms.Label();
            this.lbWspB0Paraboli = new System.Windows.Forms.Label();
            this.lbWspA0Paraboli = new System.Windows.Forms.Label();
            this.lbTypParaboli = new System.Windows.Forms.Label();
            this.txtMnoznikParaboli = new DevExpress.XtraEditors.TextEdit();
            this.txtWspB0Paraboli = new DevExpress.XtraEditors.TextEdit();
            this.txtWspA0Paraboli = new DevExpress.XtraEditors.TextEdit();
            this.cmbTypParaboli = new DevExpress.XtraEditors.LookUpEdit();
            this.xtraTabPageFiltrWazStatyczne = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lbFiltrMnoznikWykladniczego = new System.Windows.Forms.Label();
            this.gcFiltrStrefaGorna = new DevExpress.XtraEditors.GroupControl();
            this.txtFGornyMnoznikWykladniczego = new DevExpress.XtraEditors.TextEdit();
            this.txtFGornyMaxRozmiar = new DevExpress.XtraEditors.TextEdit();
            this.txtFGornySredRozmiar = new DevExpress.XtraEditors.TextEdit();
            this.txtFGornyMnoznikWypelniania = new DevExpress.XtraEditors.TextEdit();
            this.txtFGornyProgZapinania = new DevExpress.XtraEditors.TextEdit();
            this.lbFiltrProgZapinania = new System.Windows.Forms.Label();
            this.lbFiltrMaxRozmiar = new System.Windows.Forms.Label();
            this.lbFiltrMnoznikWypelniania = new System.Windows.Forms.Label();
            this.lbFiltrSredRozmiar = new System.Windows.Forms.Label();
            this.gcFiltrStrefaDolna = new DevExpress.XtraEditors.GroupControl();
            this.txtFDolnyMnoznikWykladniczego = new DevExpress.XtraEditors.TextEdit();
            this.txtFDolnyMnoznikWypelniania = new DevExpress.XtraEditors.TextEdit();
            this.txtFDolnyProgZapinania = new DevExpress.XtraEditors.TextEdit();
            this.txtFDolnyMaxRozmiar = new DevExpress.XtraEditors.TextEdit();
            this.txtFDolnySredRozmiar = new DevExpress.XtraEditors.TextEdit();
            this.lbWypelnianieSrednia = new System.Windows.Forms.Label();
            this.cmbWypelnianieSrednia = new DevExpress.XtraEditors.LookUpEdit();
            this.lbFWykladniczyAlfaMax = new System.Windows.Forms.Label();
            this.txtFWykladniczyAlfaMax = new DevExpress.XtraEditors.TextEdit();
            this.lbFWykladniczyAlfaMin = new System.Windows.Forms.Label();
            this.txtFWykladniczyAlfaMin = new DevExpress.XtraEditors.TextEdit();
            this.lbFiltrSygnaluDoObserwacji = new System.Windows.Forms.Label();
            this.txtFiltrSygnaluDoObserwacji = new DevExpress.XtraEditors.TextEdit();
            this.lbProgRozpinaniaFiltru = new System.Windows.Forms.Label();
            this.txtProgRozpinaniaFiltru = new DevExpress.XtraEditors.TextEdit();
            this.lbOpoznienieZapFiltru = new System.Windows.Forms.Label();
            this.txtOpoznienieZapFiltru = new DevExpress.XtraEditors.TextEdit();
            this.lbZakresDolnyFiltru = new System.Windows.Forms.Label();
            this.txtZakresDolnyFiltru = new DevExpress.XtraEditors.TextEdit();
            this.lbFiltrMinRozmiar = new System.Windows.Forms.Label();
            this.txtFiltrMinRozmiar = new DevExpress.XtraEditors.TextEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gParametryFabyczne)).BeginInit();
            this.gParametryFabyczne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab)).BeginInit();
            this.xtraTab.SuspendLayout();
            this.xtraTabPageKalib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaOdwaznikaKalibracyjnego.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgZakresu3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgZakresu2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZakresWagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJednostkaKalibracyjna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDzialka3Wagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDzialka2Wagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDzialkaWagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLegalizowana.Properties)).BeginInit();
            this.xtraTabPageLiniowosc.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.ceCzyscProgi.Properties)).BeginInit();
            this.xtraTabPageWazenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCzasStabilnosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZakresStabilnosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZakresAutozera.Properties)).BeginInit();
            this.xtraTabPageFabric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspTempCzulosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspTempZera.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGetDzialkiTemp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDzialkiTemp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGetDzialki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicznikKalibracji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumerFabryczny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGcor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKalibracji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDzialki.Properties)).BeginInit();
            this.xtraTabPagePrzetwornik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPredkoscPrzetwornika.Properties)).BeginInit();
            this.xtraTabPageParabola.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZakresParaboli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMnoznikParaboli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspB0Paraboli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspA0Paraboli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypParaboli.Properties)).BeginInit();
            this.xtraTabPageFiltrWazStatyczne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFiltrStrefaGorna)).BeginInit();
            this.gcFiltrStrefaGorna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGornyMnoznikWykladniczego.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGornyMaxRozmiar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGornySredRozmiar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGornyMnoznikWypelniania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGornyProgZapinania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFiltrStrefaDolna)).BeginInit();
            this.gcFiltrStrefaDolna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFDolnyMnoznikWykladniczego.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFDolnyMnoznikWypelniania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFDolnyProgZapinania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFDolnyMaxRozmiar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFDolnySredRozmiar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWypelnianieSrednia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFWykladniczyAlfaMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFWykladniczyAlfaMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltrSygnaluDoObserwacji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgRozpinaniaFiltru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpoznienieZapFiltru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZakresDolnyFiltru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltrMinRozmiar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbDzialka3Wagi
            // 
            this.lbDzialka3Wagi.AutoSize = true;
            this.lbDzialka3Wagi.Location = new System.Drawing.Point(328, 102);
            this.lbDzialka3Wagi.Name = "lbDzialka3Wagi";
            this.lbDzialka3Wagi.Size = new System.Drawing.Size(83, 13);
            this.lbDzialka3Wagi.TabIndex = 142;
            this.lbDzialka3Wagi.Text = "Działka III Wagi";
            // 
            // lbDzialka2Wagi
            // 
            this.lbDzialka2Wagi.AutoSize = true;
            this.lbDzialka2Wagi.Location = new System.Drawing.Point(328, 62);
            this.lbDzialka2Wagi.Name = "lbDzialka2Wagi";
            this.lbDzialka2Wagi.Size = new System.Drawing.Size(79, 13);
            this.lbDzialka2Wagi.TabIndex = 140;
            this.lbDzialka2Wagi.Text = "Działka II Wagi";
            // 
            // lbDzialkaWagi
            // 
            this.lbDzialkaWagi.AutoSize = true;
            this.lbDzialkaWagi.Location = new System.Drawing.Point(328, 21);
            this.lbDzialkaWagi.Name = "lbDzialkaWagi";
            this.lbDzialkaWagi.Size = new System.Drawing.Size(75, 13);
            this.lbDzialkaWagi.TabIndex = 114;
            this.lbDzialkaWagi.Text = "Działka I Wagi";
            // 
            // lbZakresStabilnosci
            // 
            this.lbZakresStabilnosci.AutoSize = true;
            this.lbZakresStabilnosci.Location = new System.Drawing.Point(28, 65);
            this.lbZakresStabilnosci.Name = "lbZakresStabilnosci";
            this.lbZakresStabilnosci.Size = new System.Drawing.Size(92, 13);
            this.lbZakresStabilnosci.TabIndex = 116;
            this.lbZakresStabilnosci.Text = "Zakres Stabilności";
            // 
            // lbCzasStabilnosci
            // 
            this.lbCzasStabilnosci.AutoSize = true;
            this.lbCzasStabilnosci.Location = new System.Drawing.Point(28, 104);
            this.lbCzasStabilnosci.Name = "lbCzasStabilnosci";
            this.lbCzasStabilnosci.Size = new System.Drawing.Size(83, 13);
            this.lbCzasStabilnosci.TabIndex = 118;
            this.lbCzasStabilnosci.Text = "Czas Stabilności";
            // 
            // lbJednostkaKalibracyjna
            // 
            this.lbJednostkaKalibracyjna.AutoSize = true;
            this.lbJednostkaKalibracyjna.Location = new System.Drawing.Point(328, 141);
            this.lbJednostkaKalibracyjna.Name = "lbJednostkaKalibracyjna";
            this.lbJednostkaKalibracyjna.Size = new System.Drawing.Size(117, 13);
            this.lbJednostkaKalibracyjna.TabIndex = 120;
            this.lbJednostkaKalibracyjna.Text = "Jednostka Kalibracyjna";
            // 
            // lbZakresAutozera
            // 
            this.lbZakresAutozera.AutoSize = true;
            this.lbZakresAutozera.Location = new System.Drawing.Point(28, 25);
            this.lbZakresAutozera.Name = "lbZakresAutozera";
            this.lbZakresAutozera.Size = new System.Drawing.Size(86, 13);
            this.lbZakresAutozera.TabIndex = 122;
            this.lbZakresAutozera.Text = "Zakres Autozera";
            // 
            // lZakresWagi
            // 
            this.lZakresWagi.AutoSize = true;
            this.lZakresWagi.Location = new System.Drawing.Point(19, 21);
            this.lZakresWagi.Name = "lZakresWagi";
            this.lZakresWagi.Size = new System.Drawing.Size(66, 13);
            this.lZakresWagi.TabIndex = 125;
            this.lZakresWagi.Text = "Zakres Wagi";
            // 
            // lProgZakresu2
            // 
            this.lProgZakresu2.AutoSize = true;
            this.lProgZakresu2.Location = new System.Drawing.Point(19, 62);
            this.lProgZakresu2.Name = "lProgZakresu2";
            this.lProgZakresu2.Size = new System.Drawing.Size(78, 13);
            this.lProgZakresu2.TabIndex = 126;
            this.lProgZakresu2.Text = "Prog zakresu 2";
            // 
            // lProgZakresu3
            // 
            this.lProgZakresu3.AutoSize = true;
            this.lProgZakresu3.Location = new System.Drawing.Point(19, 102);
            this.lProgZakresu3.Name = "lProgZakresu3";
            this.lProgZakresu3.Size = new System.Drawing.Size(78, 13);
            this.lProgZakresu3.TabIndex = 127;
            this.lProgZakresu3.Text = "Prog zakresu 3";
            // 
            // lMasaOdwaznikaKalibracyjnego
            // 
            this.lMasaOdwaznikaKalibracyjnego.AutoSize = true;
            this.lMasaOdwaznikaKalibracyjnego.Location = new System.Drawing.Point(19, 141);
            this.lMasaOdwaznikaKalibracyjnego.Name = "lMasaOdwaznikaKalibracyjnego";
            this.lMasaOdwaznikaKalibracyjnego.Size = new System.Drawing.Size(113, 13);
            this.lMasaOdwaznikaKalibracyjnego.TabIndex = 135;
            this.lMasaOdwaznikaKalibracyjnego.Text = "Odwaznik kalibracyjny";
            // 
            // sbDomyslne
            // 
            this.sbDomyslne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbDomyslne.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbDomyslne.Appearance.Options.UseFont = true;
            this.sbDomyslne.Image = ((System.Drawing.Image)(resources.GetObject("sbDomyslne.Image")));
            this.sbDomyslne.Location = new System.Drawing.Point(10, 294);
            this.sbDomyslne.Name = "sbDomyslne";
            this.sbDomyslne.Size = new System.Drawing.Size(150, 40);
            this.sbDomyslne.TabIndex = 3;
            this.sbDomyslne.Text = "Domyślne";
            this.sbDomyslne.Click += new System.EventHandler(this.sbDomyslne_Click);
            // 
            // sbKorekcjaLiniowosci
            // 
            this.sbKorekcjaLiniowosci.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbKorekcjaLiniowosci.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbKorekcjaLiniowosci.Appearance.Options.UseFont = true;
            this.sbKorekcjaLiniowosci.Location = new System.Drawing.Point(10, 293);
            this.sbKorekcjaLiniowosci.Name = "sbKorekcjaLiniowosci";
            this.sbKorekcjaLiniowosci.Size = new System.Drawing.Size(150, 40);
            this.sbKorekcjaLiniowosci.TabIndex = 115;
            this.sbKorekcjaLiniowosci.Text = "Korekcja liniowości";
            this.sbKorekcjaLiniowosci.Click += new System.EventHandler(this.sbKorekcjaLiniowosci_Click);
            // 
            // gParametryFabyczne
            // 
            this.gParametryFabyczne.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gParametryFabyczne.Appearance.Options.UseFont = true;
            this.gParametryFabyczne.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gParametryFabyczne.AppearanceCaption.Options.UseFont = true;
            this.gParametryFabyczne.Controls.Add(this.xtraTab);
            this.gParametryFabyczne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gParametryFabyczne.Location = new System.Drawing.Point(0, 0);
            this.gParametryFabyczne.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gParametryFabyczne.Name = "gParametryFabyczne";
            this.gParametryFabyczne.Size = new System.Drawing.Size(670, 399);
            this.gParametryFabyczne.TabIndex = 115;
            this.gParametryFabyczne.Text = "Parametry fabryczne";
            // 
            // xtraTab
            // 
            this.xtraTab.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xtraTab.AppearancePage.Header.Options.UseFont = true;
            this.xtraTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTab.Location = new System.Drawing.Point(2, 23);
            this.xtraTab.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.xtraTab.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTab.Name = "xtraTab";
            this.xtraTab.SelectedTabPage = this.xtraTabPageKalib;
            this.xtraTab.Size = new System.Drawing.Size(666, 374);
            this.xtraTab.TabIndex = 153;
            this.xtraTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageKalib,
            this.xtraTabPageLiniowosc,
            this.xtraTabPageWazenia,
            this.xtraTabPageFabric,
            this.xtraTabPagePrzetwornik,
            this.xtraTabPageParabola,
            this.xtraTabPageFiltrWazStatyczne});
            // 
            // xtraTabPageKalib
            // 
            this.xtraTabPageKalib.Controls.Add(this.lblWyznaczWspTemp);
            this.xtraTabPageKalib.Controls.Add(this.btnWyznaczWspTemp);
            this.xtraTabPageKalib.Controls.Add(this.lblWyznWspKal);
            this.xtraTabPageKalib.Controls.Add(this.lblWyznaczMStart);
            this.xtraTabPageKalib.Controls.Add(this.txtMasaOdwaznikaKalibracyjnego);
            this.xtraTabPageKalib.Controls.Add(this.txtProgZakresu3);
            this.xtraTabPageKalib.Controls.Add(this.txtProgZakresu2);
            this.xtraTabPageKalib.Controls.Add(this.txtZakresWagi);
            this.xtraTabPageKalib.Controls.Add(this.cmbJednostkaKalibracyjna);
            this.xtraTabPageKalib.Controls.Add(this.cmbDzialka3Wagi);
            this.xtraTabPageKalib.Controls.Add(this.cmbDzialka2Wagi);
            this.xtraTabPageKalib.Controls.Add(this.cmbDzialkaWagi);
            this.xtraTabPageKalib.Controls.Add(this.cmbLegalizowana);
            this.xtraTabPageKalib.Controls.Add(this.lblU4);
            this.xtraTabPageKalib.Controls.Add(this.lblU3);
            this.xtraTabPageKalib.Controls.Add(this.lblU2);
            this.xtraTabPageKalib.Controls.Add(this.lblU1);
            this.xtraTabPageKalib.Controls.Add(this.sbDomyslne);
            this.xtraTabPageKalib.Controls.Add(this.btnWyznaczMaseStart);
            this.xtraTabPageKalib.Controls.Add(this.btnWyznaczWspKal);
            this.xtraTabPageKalib.Controls.Add(this.lbLegalizowana);
            this.xtraTabPageKalib.Controls.Add(this.lZakresWagi);
            this.xtraTabPageKalib.Controls.Add(this.lProgZakresu2);
            this.xtraTabPageKalib.Controls.Add(this.lProgZakresu3);
            this.xtraTabPageKalib.Controls.Add(this.lMasaOdwaznikaKalibracyjnego);
            this.xtraTabPageKalib.Controls.Add(this.lbDzialkaWagi);
            this.xtraTabPageKalib.Controls.Add(this.lbDzialka3Wagi);
            this.xtraTabPageKalib.Controls.Add(this.lbDzialka2Wagi);
            this.xtraTabPageKalib.Controls.Add(this.lbJednostkaKalibracyjna);
            this.xtraTabPageKalib.Name = "xtraTabPageKalib";
            this.xtraTabPageKalib.Size = new System.Drawing.Size(662, 347);
            this.xtraTabPageKalib.Text = "Parametry kalibracyjne";
            // 
            // lblWyznaczWspTemp
            // 
            this.lblWyznaczWspTemp.AutoSize = true;
            this.lblWyznaczWspTemp.Location = new System.Drawing.Point(328, 286);
            this.lblWyznaczWspTemp.Name = "lblWyznaczWspTemp";
            this.lblWyznaczWspTemp.Size = new System.Drawing.Size(181, 13);
            this.lblWyznaczWspTemp.TabIndex = 188;
            this.lblWyznaczWspTemp.Text = "Wyznacz współczynniki temperatury";
            // 
            // btnWyznaczWspTemp
            // 
            this.btnWyznaczWspTemp.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnWyznaczWspTemp.Appearance.Options.UseFont = true;
            this.btnWyznaczWspTemp.Image = global::MwManager.Properties.Resources.tempKal;
            this.btnWyznaczWspTemp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnWyznaczWspTemp.Location = new System.Drawing.Point(481, 273);
            this.btnWyznaczWspTemp.Name = "btnWyznaczWspTemp";
            this.btnWyznaczWspTemp.Size = new System.Drawing.Size(92, 56);
            this.btnWyznaczWspTemp.TabIndex = 187;
            this.btnWyznaczWspTemp.Click += new System.EventHandler(this.btnWyznaczWspTemp_Click);
            // 
            // lblWyznWspKal
            // 
            this.lblWyznWspKal.AutoSize = true;
            this.lblWyznWspKal.Location = new System.Drawing.Point(328, 226);
            this.lblWyznWspKal.Name = "lblWyznWspKal";
            this.lblWyznWspKal.Size = new System.Drawing.Size(160, 13);
            this.lblWyznWspKal.TabIndex = 186;
            this.lblWyznWspKal.Text = "Wyznacz współczynnik kalibracji";
            // 
            // lblWyznaczMStart
            // 
            this.lblWyznaczMStart.AutoSize = true;
            this.lblWyznaczMStart.Location = new System.Drawing.Point(19, 226);
            this.lblWyznaczMStart.Name = "lblWyznaczMStart";
            this.lblWyznaczMStart.Size = new System.Drawing.Size(124, 13);
            this.lblWyznaczMStart.TabIndex = 185;
            this.lblWyznaczMStart.Text = "Wyznacz masę startową";
            // 
            // txtMasaOdwaznikaKalibracyjnego
            // 
            this.txtMasaOdwaznikaKalibracyjnego.EditValue = "0";
            this.txtMasaOdwaznikaKalibracyjnego.Location = new System.Drawing.Point(173, 136);
            this.txtMasaOdwaznikaKalibracyjnego.Name = "txtMasaOdwaznikaKalibracyjnego";
            this.txtMasaOdwaznikaKalibracyjnego.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtMasaOdwaznikaKalibracyjnego.Properties.Appearance.Options.UseFont = true;
            this.txtMasaOdwaznikaKalibracyjnego.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMasaOdwaznikaKalibracyjnego.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMasaOdwaznikaKalibracyjnego.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMasaOdwaznikaKalibracyjnego.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMasaOdwaznikaKalibracyjnego.Properties.ValidateOnEnterKey = true;
            this.txtMasaOdwaznikaKalibracyjnego.Size = new System.Drawing.Size(92, 26);
            this.txtMasaOdwaznikaKalibracyjnego.TabIndex = 184;
            this.txtMasaOdwaznikaKalibracyjnego.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtProgZakresu3
            // 
            this.txtProgZakresu3.EditValue = "0";
            this.txtProgZakresu3.Location = new System.Drawing.Point(173, 97);
            this.txtProgZakresu3.Name = "txtProgZakresu3";
            this.txtProgZakresu3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtProgZakresu3.Properties.Appearance.Options.UseFont = true;
            this.txtProgZakresu3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProgZakresu3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProgZakresu3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtProgZakresu3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProgZakresu3.Properties.ValidateOnEnterKey = true;
            this.txtProgZakresu3.Size = new System.Drawing.Size(92, 26);
            this.txtProgZakresu3.TabIndex = 183;
            this.txtProgZakresu3.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtProgZakresu2
            // 
            this.txtProgZakresu2.EditValue = "0";
            this.txtProgZakresu2.Location = new System.Drawing.Point(173, 57);
            this.txtProgZakresu2.Name = "txtProgZakresu2";
            this.txtProgZakresu2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtProgZakresu2.Properties.Appearance.Options.UseFont = true;
            this.txtProgZakresu2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProgZakresu2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProgZakresu2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtProgZakresu2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProgZakresu2.Properties.ValidateOnEnterKey = true;
            this.txtProgZakresu2.Size = new System.Drawing.Size(92, 26);
            this.txtProgZakresu2.TabIndex = 182;
            this.txtProgZakresu2.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtZakresWagi
            // 
            this.txtZakresWagi.EditValue = "0";
            this.txtZakresWagi.Location = new System.Drawing.Point(173, 16);
            this.txtZakresWagi.Name = "txtZakresWagi";
            this.txtZakresWagi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtZakresWagi.Properties.Appearance.Options.UseFont = true;
            this.txtZakresWagi.Properties.Appearance.Options.UseTextOptions = true;
            this.txtZakresWagi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtZakresWagi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtZakresWagi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtZakresWagi.Properties.ValidateOnEnterKey = true;
            this.txtZakresWagi.Size = new System.Drawing.Size(92, 26);
            this.txtZakresWagi.TabIndex = 181;
            this.txtZakresWagi.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // cmbJednostkaKalibracyjna
            // 
            this.cmbJednostkaKalibracyjna.Location = new System.Drawing.Point(483, 135);
            this.cmbJednostkaKalibracyjna.Name = "cmbJednostkaKalibracyjna";
            this.cmbJednostkaKalibracyjna.Properties.AllowFocused = false;
            this.cmbJednostkaKalibracyjna.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbJednostkaKalibracyjna.Properties.Appearance.Options.UseFont = true;
            this.cmbJednostkaKalibracyjna.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbJednostkaKalibracyjna.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbJednostkaKalibracyjna.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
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
            // cmbDzialka3Wagi
            // 
            this.cmbDzialka3Wagi.Location = new System.Drawing.Point(483, 96);
            this.cmbDzialka3Wagi.Name = "cmbDzialka3Wagi";
            this.cmbDzialka3Wagi.Properties.AllowFocused = false;
            this.cmbDzialka3Wagi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbDzialka3Wagi.Properties.Appearance.Options.UseFont = true;
            this.cmbDzialka3Wagi.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbDzialka3Wagi.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbDzialka3Wagi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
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
            // cmbDzialka2Wagi
            // 
            this.cmbDzialka2Wagi.Location = new System.Drawing.Point(483, 56);
            this.cmbDzialka2Wagi.Name = "cmbDzialka2Wagi";
            this.cmbDzialka2Wagi.Properties.AllowFocused = false;
            this.cmbDzialka2Wagi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbDzialka2Wagi.Properties.Appearance.Options.UseFont = true;
            this.cmbDzialka2Wagi.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbDzialka2Wagi.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbDzialka2Wagi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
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
            // cmbDzialkaWagi
            // 
            this.cmbDzialkaWagi.Location = new System.Drawing.Point(483, 15);
            this.cmbDzialkaWagi.Name = "cmbDzialkaWagi";
            this.cmbDzialkaWagi.Properties.AllowFocused = false;
            this.cmbDzialkaWagi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbDzialkaWagi.Properties.Appearance.Options.UseFont = true;
            this.cmbDzialkaWagi.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbDzialkaWagi.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbDzialkaWagi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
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
            // cmbLegalizowana
            // 
            this.cmbLegalizowana.Location = new System.Drawing.Point(173, 174);
            this.cmbLegalizowana.Name = "cmbLegalizowana";
            this.cmbLegalizowana.Properties.AllowFocused = false;
            this.cmbLegalizowana.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbLegalizowana.Properties.Appearance.Options.UseFont = true;
            this.cmbLegalizowana.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbLegalizowana.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbLegalizowana.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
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
            // lblU4
            // 
            this.lblU4.AutoSize = true;
            this.lblU4.Location = new System.Drawing.Point(271, 141);
            this.lblU4.Name = "lblU4";
            this.lblU4.Size = new System.Drawing.Size(26, 13);
            this.lblU4.TabIndex = 158;
            this.lblU4.Text = "[kg]";
            // 
            // lblU3
            // 
            this.lblU3.AutoSize = true;
            this.lblU3.Location = new System.Drawing.Point(271, 102);
            this.lblU3.Name = "lblU3";
            this.lblU3.Size = new System.Drawing.Size(26, 13);
            this.lblU3.TabIndex = 157;
            this.lblU3.Text = "[kg]";
            // 
            // lblU2
            // 
            this.lblU2.AutoSize = true;
            this.lblU2.Location = new System.Drawing.Point(271, 62);
            this.lblU2.Name = "lblU2";
            this.lblU2.Size = new System.Drawing.Size(26, 13);
            this.lblU2.TabIndex = 156;
            this.lblU2.Text = "[kg]";
            // 
            // lblU1
            // 
            this.lblU1.AutoSize = true;
            this.lblU1.Location = new System.Drawing.Point(271, 21);
            this.lblU1.Name = "lblU1";
            this.lblU1.Size = new System.Drawing.Size(26, 13);
            this.lblU1.TabIndex = 155;
            this.lblU1.Text = "[kg]";
            // 
            // btnWyznaczMaseStart
            // 
            this.btnWyznaczMaseStart.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnWyznaczMaseStart.Appearance.Options.UseFont = true;
            this.btnWyznaczMaseStart.Image = ((System.Drawing.Image)(resources.GetObject("btnWyznaczMaseStart.Image")));
            this.btnWyznaczMaseStart.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnWyznaczMaseStart.Location = new System.Drawing.Point(173, 216);
            this.btnWyznaczMaseStart.Name = "btnWyznaczMaseStart";
            this.btnWyznaczMaseStart.Size = new System.Drawing.Size(92, 56);
            this.btnWyznaczMaseStart.TabIndex = 153;
            this.btnWyznaczMaseStart.Click += new System.EventHandler(this.btnWyznaczMaseStart_Click);
            // 
            // btnWyznaczWspKal
            // 
            this.btnWyznaczWspKal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnWyznaczWspKal.Appearance.Options.UseFont = true;
            this.btnWyznaczWspKal.Image = ((System.Drawing.Image)(resources.GetObject("btnWyznaczWspKal.Image")));
            this.btnWyznaczWspKal.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnWyznaczWspKal.Location = new System.Drawing.Point(481, 216);
            this.btnWyznaczWspKal.Name = "btnWyznaczWspKal";
            this.btnWyznaczWspKal.Size = new System.Drawing.Size(92, 56);
            this.btnWyznaczWspKal.TabIndex = 152;
            this.btnWyznaczWspKal.Click += new System.EventHandler(this.btnWyznaczWspKal_Click);
            // 
            // lbLegalizowana
            // 
            this.lbLegalizowana.AutoSize = true;
            this.lbLegalizowana.Location = new System.Drawing.Point(19, 180);
            this.lbLegalizowana.Name = "lbLegalizowana";
            this.lbLegalizowana.Size = new System.Drawing.Size(71, 13);
            this.lbLegalizowana.TabIndex = 150;
            this.lbLegalizowana.Text = "Lagalizowana";
            // 
            // xtraTabPageLiniowosc
            // 
            this.xtraTabPageLiniowosc.Controls.Add(this.txtProg1);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtProg2);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtOdchylka6);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtOdchylka5);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtOdchylka4);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtOdchylka3);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtOdchylka2);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtOdchylka1);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtProg6);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtProg5);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtProg4);
            this.xtraTabPageLiniowosc.Controls.Add(this.txtProg3);
            this.xtraTabPageLiniowosc.Controls.Add(this.ceCzyscProgi);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbKorekcjaLiniowosci);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear12);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear11);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear10);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear9);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear8);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear7);
            this.xtraTabPageLiniowosc.Controls.Add(this.label6);
            this.xtraTabPageLiniowosc.Controls.Add(this.label5);
            this.xtraTabPageLiniowosc.Controls.Add(this.label4);
            this.xtraTabPageLiniowosc.Controls.Add(this.label3);
            this.xtraTabPageLiniowosc.Controls.Add(this.label2);
            this.xtraTabPageLiniowosc.Controls.Add(this.label1);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear6);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear5);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear4);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear3);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear2);
            this.xtraTabPageLiniowosc.Controls.Add(this.lbcP6);
            this.xtraTabPageLiniowosc.Controls.Add(this.lbcP5);
            this.xtraTabPageLiniowosc.Controls.Add(this.lbcP4);
            this.xtraTabPageLiniowosc.Controls.Add(this.lbCp3);
            this.xtraTabPageLiniowosc.Controls.Add(this.lbcP2);
            this.xtraTabPageLiniowosc.Controls.Add(this.lbcP1);
            this.xtraTabPageLiniowosc.Controls.Add(this.sbClear1);
            this.xtraTabPageLiniowosc.Controls.Add(this.btnLine6);
            this.xtraTabPageLiniowosc.Controls.Add(this.lblProg);
            this.xtraTabPageLiniowosc.Controls.Add(this.lblOdchylka);
            this.xtraTabPageLiniowosc.Controls.Add(this.btnLine5);
            this.xtraTabPageLiniowosc.Controls.Add(this.btnLine1);
            this.xtraTabPageLiniowosc.Controls.Add(this.btnLine4);
            this.xtraTabPageLiniowosc.Controls.Add(this.btnLine2);
            this.xtraTabPageLiniowosc.Controls.Add(this.btnLine3);
            this.xtraTabPageLiniowosc.Name = "xtraTabPageLiniowosc";
            this.xtraTabPageLiniowosc.Size = new System.Drawing.Size(662, 347);
            this.xtraTabPageLiniowosc.Text = "Liniowość";
            // 
            // txtProg1
            // 
            this.txtProg1.EditValue = "0";
            this.txtProg1.Location = new System.Drawing.Point(32, 50);
            this.txtProg1.Name = "txtProg1";
            this.txtProg1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtProg1.Properties.Appearance.Options.UseFont = true;
            this.txtProg1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProg1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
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
            this.txtProg2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtProg2.Properties.Appearance.Options.UseFont = true;
            this.txtProg2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProg2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtProg2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProg2.Properties.ValidateOnEnterKey = true;
            this.txtProg2.Size = new System.Drawing.Size(92, 26);
            this.txtProg2.TabIndex = 194;
            this.txtProg2.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtOdchylka6
            // 
            this.txtOdchylka6.EditValue = "0";
            this.txtOdchylka6.Location = new System.Drawing.Point(225, 228);
            this.txtOdchylka6.Name = "txtOdchylka6";
            this.txtOdchylka6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtOdchylka6.Properties.Appearance.Options.UseFont = true;
            this.txtOdchylka6.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOdchylka6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOdchylka6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtOdchylka6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOdchylka6.Properties.ValidateOnEnterKey = true;
            this.txtOdchylka6.Size = new System.Drawing.Size(92, 26);
            this.txtOdchylka6.TabIndex = 193;
            this.txtOdchylka6.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtOdchylka5
            // 
            this.txtOdchylka5.EditValue = "0";
            this.txtOdchylka5.Location = new System.Drawing.Point(225, 193);
            this.txtOdchylka5.Name = "txtOdchylka5";
            this.txtOdchylka5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtOdchylka5.Properties.Appearance.Options.UseFont = true;
            this.txtOdchylka5.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOdchylka5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOdchylka5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtOdchylka5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOdchylka5.Properties.ValidateOnEnterKey = true;
            this.txtOdchylka5.Size = new System.Drawing.Size(92, 26);
            this.txtOdchylka5.TabIndex = 192;
            this.txtOdchylka5.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtOdchylka4
            // 
            this.txtOdchylka4.EditValue = "0";
            this.txtOdchylka4.Location = new System.Drawing.Point(225, 158);
            this.txtOdchylka4.Name = "txtOdchylka4";
            this.txtOdchylka4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtOdchylka4.Properties.Appearance.Options.UseFont = true;
            this.txtOdchylka4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOdchylka4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOdchylka4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtOdchylka4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOdchylka4.Properties.ValidateOnEnterKey = true;
            this.txtOdchylka4.Size = new System.Drawing.Size(92, 26);
            this.txtOdchylka4.TabIndex = 191;
            this.txtOdchylka4.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtOdchylka3
            // 
            this.txtOdchylka3.EditValue = "0";
            this.txtOdchylka3.Location = new System.Drawing.Point(225, 122);
            this.txtOdchylka3.Name = "txtOdchylka3";
            this.txtOdchylka3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtOdchylka3.Properties.Appearance.Options.UseFont = true;
            this.txtOdchylka3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOdchylka3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOdchylka3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtOdchylka3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOdchylka3.Properties.ValidateOnEnterKey = true;
            this.txtOdchylka3.Size = new System.Drawing.Size(92, 26);
            this.txtOdchylka3.TabIndex = 190;
            this.txtOdchylka3.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtOdchylka2
            // 
            this.txtOdchylka2.EditValue = "0";
            this.txtOdchylka2.Location = new System.Drawing.Point(225, 86);
            this.txtOdchylka2.Name = "txtOdchylka2";
            this.txtOdchylka2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtOdchylka2.Properties.Appearance.Options.UseFont = true;
            this.txtOdchylka2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOdchylka2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOdchylka2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtOdchylka2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOdchylka2.Properties.ValidateOnEnterKey = true;
            this.txtOdchylka2.Size = new System.Drawing.Size(92, 26);
            this.txtOdchylka2.TabIndex = 189;
            this.txtOdchylka2.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtOdchylka1
            // 
            this.txtOdchylka1.EditValue = "0";
            this.txtOdchylka1.Location = new System.Drawing.Point(225, 51);
            this.txtOdchylka1.Name = "txtOdchylka1";
            this.txtOdchylka1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtOdchylka1.Properties.Appearance.Options.UseFont = true;
            this.txtOdchylka1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOdchylka1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOdchylka1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtOdchylka1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOdchylka1.Properties.ValidateOnEnterKey = true;
            this.txtOdchylka1.Size = new System.Drawing.Size(92, 26);
            this.txtOdchylka1.TabIndex = 188;
            this.txtOdchylka1.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtProg6
            // 
            this.txtProg6.EditValue = "0";
            this.txtProg6.Location = new System.Drawing.Point(31, 228);
            this.txtProg6.Name = "txtProg6";
            this.txtProg6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtProg6.Properties.Appearance.Options.UseFont = true;
            this.txtProg6.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProg6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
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
            this.txtProg5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtProg5.Properties.Appearance.Options.UseFont = true;
            this.txtProg5.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProg5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtProg5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProg5.Properties.ValidateOnEnterKey = true;
            this.txtProg5.Size = new System.Drawing.Size(92, 26);
            this.txtProg5.TabIndex = 186;
            this.txtProg5.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // txtProg4
            // 
            this.txtProg4.EditValue = "0";
            this.txtProg4.Location = new System.Drawing.Point(31, 158);
            this.txtProg4.Name = "txtProg4";
            this.txtProg4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtProg4.Properties.Appearance.Options.UseFont = true;
            this.txtProg4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProg4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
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
            this.txtProg3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtProg3.Properties.Appearance.Options.UseFont = true;
            this.txtProg3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProg3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtProg3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProg3.Properties.ValidateOnEnterKey = true;
            this.txtProg3.Size = new System.Drawing.Size(92, 26);
            this.txtProg3.TabIndex = 184;
            this.txtProg3.Validated += new System.EventHandler(this.txtLin_Validated);
            // 
            // ceCzyscProgi
            // 
            this.ceCzyscProgi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ceCzyscProgi.Location = new System.Drawing.Point(8, 236);
            this.ceCzyscProgi.Name = "ceCzyscProgi";
            this.ceCzyscProgi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ceCzyscProgi.Properties.Appearance.Options.UseFont = true;
            this.ceCzyscProgi.Properties.AutoWidth = true;
            this.ceCzyscProgi.Properties.Caption = "";
            this.ceCzyscProgi.Size = new System.Drawing.Size(19, 19);
            this.ceCzyscProgi.TabIndex = 140;
            // 
            // sbClear12
            // 
            this.sbClear12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear12.Appearance.Options.UseFont = true;
            this.sbClear12.Image = ((System.Drawing.Image)(resources.GetObject("sbClear12.Image")));
            this.sbClear12.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbClear12.Location = new System.Drawing.Point(355, 230);
            this.sbClear12.Name = "sbClear12";
            this.sbClear12.Size = new System.Drawing.Size(32, 25);
            this.sbClear12.TabIndex = 139;
            this.sbClear12.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear11
            // 
            this.sbClear11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear11.Appearance.Options.UseFont = true;
            this.sbClear11.Image = ((System.Drawing.Image)(resources.GetObject("sbClear11.Image")));
            this.sbClear11.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbClear11.Location = new System.Drawing.Point(355, 195);
            this.sbClear11.Name = "sbClear11";
            this.sbClear11.Size = new System.Drawing.Size(32, 25);
            this.sbClear11.TabIndex = 138;
            this.sbClear11.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear10
            // 
            this.sbClear10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear10.Appearance.Options.UseFont = true;
            this.sbClear10.Image = ((System.Drawing.Image)(resources.GetObject("sbClear10.Image")));
            this.sbClear10.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbClear10.Location = new System.Drawing.Point(355, 160);
            this.sbClear10.Name = "sbClear10";
            this.sbClear10.Size = new System.Drawing.Size(32, 25);
            this.sbClear10.TabIndex = 137;
            this.sbClear10.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear9
            // 
            this.sbClear9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear9.Appearance.Options.UseFont = true;
            this.sbClear9.Image = ((System.Drawing.Image)(resources.GetObject("sbClear9.Image")));
            this.sbClear9.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbClear9.Location = new System.Drawing.Point(355, 124);
            this.sbClear9.Name = "sbClear9";
            this.sbClear9.Size = new System.Drawing.Size(32, 25);
            this.sbClear9.TabIndex = 136;
            this.sbClear9.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear8
            // 
            this.sbClear8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear8.Appearance.Options.UseFont = true;
            this.sbClear8.Image = ((System.Drawing.Image)(resources.GetObject("sbClear8.Image")));
            this.sbClear8.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbClear8.Location = new System.Drawing.Point(355, 88);
            this.sbClear8.Name = "sbClear8";
            this.sbClear8.Size = new System.Drawing.Size(32, 25);
            this.sbClear8.TabIndex = 135;
            this.sbClear8.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear7
            // 
            this.sbClear7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear7.Appearance.Options.UseFont = true;
            this.sbClear7.Image = ((System.Drawing.Image)(resources.GetObject("sbClear7.Image")));
            this.sbClear7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbClear7.Location = new System.Drawing.Point(355, 53);
            this.sbClear7.Name = "sbClear7";
            this.sbClear7.Size = new System.Drawing.Size(32, 25);
            this.sbClear7.TabIndex = 134;
            this.sbClear7.Click += new System.EventHandler(this.Clear_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(323, 233);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 133;
            this.label6.Text = "[kg]";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(323, 198);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 132;
            this.label5.Text = "[kg]";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(323, 163);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 131;
            this.label4.Text = "[kg]";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(323, 127);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 130;
            this.label3.Text = "[kg]";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(323, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 129;
            this.label2.Text = "[kg]";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(323, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 128;
            this.label1.Text = "[kg]";
            // 
            // sbClear6
            // 
            this.sbClear6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear6.Appearance.Options.UseFont = true;
            this.sbClear6.Image = ((System.Drawing.Image)(resources.GetObject("sbClear6.Image")));
            this.sbClear6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbClear6.Location = new System.Drawing.Point(167, 230);
            this.sbClear6.Name = "sbClear6";
            this.sbClear6.Size = new System.Drawing.Size(34, 25);
            this.sbClear6.TabIndex = 127;
            this.sbClear6.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear5
            // 
            this.sbClear5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear5.Appearance.Options.UseFont = true;
            this.sbClear5.Image = ((System.Drawing.Image)(resources.GetObject("sbClear5.Image")));
            this.sbClear5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbClear5.Location = new System.Drawing.Point(167, 195);
            this.sbClear5.Name = "sbClear5";
            this.sbClear5.Size = new System.Drawing.Size(34, 25);
            this.sbClear5.TabIndex = 126;
            this.sbClear5.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear4
            // 
            this.sbClear4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear4.Appearance.Options.UseFont = true;
            this.sbClear4.Image = ((System.Drawing.Image)(resources.GetObject("sbClear4.Image")));
            this.sbClear4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbClear4.Location = new System.Drawing.Point(167, 160);
            this.sbClear4.Name = "sbClear4";
            this.sbClear4.Size = new System.Drawing.Size(34, 25);
            this.sbClear4.TabIndex = 125;
            this.sbClear4.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear3
            // 
            this.sbClear3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear3.Appearance.Options.UseFont = true;
            this.sbClear3.Image = ((System.Drawing.Image)(resources.GetObject("sbClear3.Image")));
            this.sbClear3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbClear3.Location = new System.Drawing.Point(167, 124);
            this.sbClear3.Name = "sbClear3";
            this.sbClear3.Size = new System.Drawing.Size(34, 25);
            this.sbClear3.TabIndex = 124;
            this.sbClear3.Click += new System.EventHandler(this.Clear_Click);
            // 
            // sbClear2
            // 
            this.sbClear2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear2.Appearance.Options.UseFont = true;
            this.sbClear2.Image = ((System.Drawing.Image)(resources.GetObject("sbClear2.Image")));
            this.sbClear2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbClear2.Location = new System.Drawing.Point(167, 88);
            this.sbClear2.Name = "sbClear2";
            this.sbClear2.Size = new System.Drawing.Size(34, 25);
            this.sbClear2.TabIndex = 123;
            this.sbClear2.Click += new System.EventHandler(this.Clear_Click);
            // 
            // lbcP6
            // 
            this.lbcP6.AutoSize = true;
            this.lbcP6.Location = new System.Drawing.Point(130, 233);
            this.lbcP6.Name = "lbcP6";
            this.lbcP6.Size = new System.Drawing.Size(26, 13);
            this.lbcP6.TabIndex = 122;
            this.lbcP6.Text = "[kg]";
            // 
            // lbcP5
            // 
            this.lbcP5.AutoSize = true;
            this.lbcP5.Location = new System.Drawing.Point(130, 198);
            this.lbcP5.Name = "lbcP5";
            this.lbcP5.Size = new System.Drawing.Size(26, 13);
            this.lbcP5.TabIndex = 121;
            this.lbcP5.Text = "[kg]";
            // 
            // lbcP4
            // 
            this.lbcP4.AutoSize = true;
            this.lbcP4.Location = new System.Drawing.Point(130, 163);
            this.lbcP4.Name = "lbcP4";
            this.lbcP4.Size = new System.Drawing.Size(26, 13);
            this.lbcP4.TabIndex = 120;
            this.lbcP4.Text = "[kg]";
            // 
            // lbCp3
            // 
            this.lbCp3.AutoSize = true;
            this.lbCp3.Location = new System.Drawing.Point(130, 127);
            this.lbCp3.Name = "lbCp3";
            this.lbCp3.Size = new System.Drawing.Size(26, 13);
            this.lbCp3.TabIndex = 119;
            this.lbCp3.Text = "[kg]";
            // 
            // lbcP2
            // 
            this.lbcP2.AutoSize = true;
            this.lbcP2.Location = new System.Drawing.Point(130, 91);
            this.lbcP2.Name = "lbcP2";
            this.lbcP2.Size = new System.Drawing.Size(26, 13);
            this.lbcP2.TabIndex = 118;
            this.lbcP2.Text = "[kg]";
            // 
            // lbcP1
            // 
            this.lbcP1.AutoSize = true;
            this.lbcP1.Location = new System.Drawing.Point(130, 56);
            this.lbcP1.Name = "lbcP1";
            this.lbcP1.Size = new System.Drawing.Size(26, 13);
            this.lbcP1.TabIndex = 117;
            this.lbcP1.Text = "[kg]";
            // 
            // sbClear1
            // 
            this.sbClear1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbClear1.Appearance.Options.UseFont = true;
            this.sbClear1.Image = ((System.Drawing.Image)(resources.GetObject("sbClear1.Image")));
            this.sbClear1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbClear1.Location = new System.Drawing.Point(167, 53);
            this.sbClear1.Name = "sbClear1";
            this.sbClear1.Size = new System.Drawing.Size(34, 25);
            this.sbClear1.TabIndex = 116;
            this.sbClear1.Click += new System.EventHandler(this.Clear_Click);
            // 
            // btnLine6
            // 
            this.btnLine6.Enabled = false;
            this.btnLine6.Image = ((System.Drawing.Image)(resources.GetObject("btnLine6.Image")));
            this.btnLine6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLine6.Location = new System.Drawing.Point(419, 230);
            this.btnLine6.Name = "btnLine6";
            this.btnLine6.Size = new System.Drawing.Size(56, 25);
            this.btnLine6.TabIndex = 115;
            this.btnLine6.Click += new System.EventHandler(this.btnLine6_Click);
            // 
            // lblProg
            // 
            this.lblProg.AutoSize = true;
            this.lblProg.Location = new System.Drawing.Point(53, 26);
            this.lblProg.Name = "lblProg";
            this.lblProg.Size = new System.Drawing.Size(29, 13);
            this.lblProg.TabIndex = 96;
            this.lblProg.Text = "Próg";
            // 
            // lblOdchylka
            // 
            this.lblOdchylka.AutoSize = true;
            this.lblOdchylka.Location = new System.Drawing.Point(236, 26);
            this.lblOdchylka.Name = "lblOdchylka";
            this.lblOdchylka.Size = new System.Drawing.Size(52, 13);
            this.lblOdchylka.TabIndex = 97;
            this.lblOdchylka.Text = "Odchyłka";
            // 
            // btnLine5
            // 
            this.btnLine5.Enabled = false;
            this.btnLine5.Image = ((System.Drawing.Image)(resources.GetObject("btnLine5.Image")));
            this.btnLine5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLine5.Location = new System.Drawing.Point(419, 195);
            this.btnLine5.Name = "btnLine5";
            this.btnLine5.Size = new System.Drawing.Size(56, 25);
            this.btnLine5.TabIndex = 114;
            this.btnLine5.Click += new System.EventHandler(this.btnLine5_Click);
            // 
            // btnLine1
            // 
            this.btnLine1.Enabled = false;
            this.btnLine1.Image = ((System.Drawing.Image)(resources.GetObject("btnLine1.Image")));
            this.btnLine1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLine1.Location = new System.Drawing.Point(419, 53);
            this.btnLine1.Name = "btnLine1";
            this.btnLine1.Size = new System.Drawing.Size(56, 25);
            this.btnLine1.TabIndex = 110;
            this.btnLine1.Click += new System.EventHandler(this.butLine1_Click);
            // 
            // btnLine4
            // 
            this.btnLine4.Enabled = false;
            this.btnLine4.Image = ((System.Drawing.Image)(resources.GetObject("btnLine4.Image")));
            this.btnLine4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLine4.Location = new System.Drawing.Point(419, 160);
            this.btnLine4.Name = "btnLine4";
            this.btnLine4.Size = new System.Drawing.Size(56, 25);
            this.btnLine4.TabIndex = 113;
            this.btnLine4.Click += new System.EventHandler(this.btnLine4_Click);
            // 
            // btnLine2
            // 
            this.btnLine2.Enabled = false;
            this.btnLine2.Image = ((System.Drawing.Image)(resources.GetObject("btnLine2.Image")));
            this.btnLine2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLine2.Location = new System.Drawing.Point(419, 88);
            this.btnLine2.Name = "btnLine2";
            this.btnLine2.Size = new System.Drawing.Size(56, 25);
            this.btnLine2.TabIndex = 111;
            this.btnLine2.Click += new System.EventHandler(this.btnLine2_Click);
            // 
            // btnLine3
            // 
            this.btnLine3.Enabled = false;
            this.btnLine3.Image = ((System.Drawing.Image)(resources.GetObject("btnLine3.Image")));
            this.btnLine3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLine3.Location = new System.Drawing.Point(419, 124);
            this.btnLine3.Name = "btnLine3";
            this.btnLine3.Size = new System.Drawing.Size(56, 25);
            this.btnLine3.TabIndex = 112;
            this.btnLine3.Click += new System.EventHandler(this.btnLine3_Click);
            // 
            // xtraTabPageWazenia
            // 
            this.xtraTabPageWazenia.Controls.Add(this.cmbRan);
            this.xtraTabPageWazenia.Controls.Add(this.cmbCzasStabilnosci);
            this.xtraTabPageWazenia.Controls.Add(this.cmbZakresStabilnosci);
            this.xtraTabPageWazenia.Controls.Add(this.cmbZakresAutozera);
            this.xtraTabPageWazenia.Controls.Add(this.lbRan);
            this.xtraTabPageWazenia.Controls.Add(this.lbZakresStabilnosci);
            this.xtraTabPageWazenia.Controls.Add(this.lbCzasStabilnosci);
            this.xtraTabPageWazenia.Controls.Add(this.lbZakresAutozera);
            this.xtraTabPageWazenia.Name = "xtraTabPageWazenia";
            this.xtraTabPageWazenia.Size = new System.Drawing.Size(660, 343);
            this.xtraTabPageWazenia.Text = "Parametry ważenia";
            // 
            // cmbRan
            // 
            this.cmbRan.Location = new System.Drawing.Point(206, 141);
            this.cmbRan.Name = "cmbRan";
            this.cmbRan.Properties.AllowFocused = false;
            this.cmbRan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbRan.Properties.Appearance.Options.UseFont = true;
            this.cmbRan.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbRan.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbRan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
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
            // cmbCzasStabilnosci
            // 
            this.cmbCzasStabilnosci.Location = new System.Drawing.Point(206, 98);
            this.cmbCzasStabilnosci.Name = "cmbCzasStabilnosci";
            this.cmbCzasStabilnosci.Properties.AllowFocused = false;
            this.cmbCzasStabilnosci.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbCzasStabilnosci.Properties.Appearance.Options.UseFont = true;
            this.cmbCzasStabilnosci.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbCzasStabilnosci.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbCzasStabilnosci.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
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
            // cmbZakresStabilnosci
            // 
            this.cmbZakresStabilnosci.Location = new System.Drawing.Point(206, 59);
            this.cmbZakresStabilnosci.Name = "cmbZakresStabilnosci";
            this.cmbZakresStabilnosci.Properties.AllowFocused = false;
            this.cmbZakresStabilnosci.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbZakresStabilnosci.Properties.Appearance.Options.UseFont = true;
            this.cmbZakresStabilnosci.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbZakresStabilnosci.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbZakresStabilnosci.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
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
            // cmbZakresAutozera
            // 
            this.cmbZakresAutozera.Location = new System.Drawing.Point(206, 19);
            this.cmbZakresAutozera.Name = "cmbZakresAutozera";
            this.cmbZakresAutozera.Properties.AllowFocused = false;
            this.cmbZakresAutozera.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbZakresAutozera.Properties.Appearance.Options.UseFont = true;
            this.cmbZakresAutozera.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbZakresAutozera.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbZakresAutozera.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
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
            // lbRan
            // 
            this.lbRan.AutoSize = true;
            this.lbRan.Location = new System.Drawing.Point(28, 147);
            this.lbRan.Name = "lbRan";
            this.lbRan.Size = new System.Drawing.Size(26, 13);
            this.lbRan.TabIndex = 145;
            this.lbRan.Text = "Ran";
            // 
            // xtraTabPageFabric
            // 
            this.xtraTabPageFabric.Controls.Add(this.lbWspTempCzulosci);
            this.xtraTabPageFabric.Controls.Add(this.lbWspTempZera);
            this.xtraTabPageFabric.Controls.Add(this.txtWspTempCzulosci);
            this.xtraTabPageFabric.Controls.Add(this.txtWspTempZera);
            this.xtraTabPageFabric.Controls.Add(this.cbGetDzialkiTemp);
            this.xtraTabPageFabric.Controls.Add(this.lblDzialkiTemp);
            this.xtraTabPageFabric.Controls.Add(this.txtDzialkiTemp);
            this.xtraTabPageFabric.Controls.Add(this.cbGetDzialki);
            this.xtraTabPageFabric.Controls.Add(this.txtLicznikKalibracji);
            this.xtraTabPageFabric.Controls.Add(this.txtNumerFabryczny);
            this.xtraTabPageFabric.Controls.Add(this.txtGcor);
            this.xtraTabPageFabric.Controls.Add(this.txtMasaStartowa);
            this.xtraTabPageFabric.Controls.Add(this.txtWspKalibracji);
            this.xtraTabPageFabric.Controls.Add(this.txtDzialki);
            this.xtraTabPageFabric.Controls.Add(this.lblDzialki);
            this.xtraTabPageFabric.Controls.Add(this.lLicznikKalibracji);
            this.xtraTabPageFabric.Controls.Add(this.lNumerFabryczny);
            this.xtraTabPageFabric.Controls.Add(this.lMasaStartowa);
            this.xtraTabPageFabric.Controls.Add(this.lbWspolczynnikKalibracji);
            this.xtraTabPageFabric.Controls.Add(this.lbGcor);
            this.xtraTabPageFabric.Name = "xtraTabPageFabric";
            this.xtraTabPageFabric.Size = new System.Drawing.Size(660, 343);
            this.xtraTabPageFabric.Text = "Parametry fabryczne";
            this.xtraTabPageFabric.VisibleChanged += new System.EventHandler(this.xtraTabPageFabric_VisibleChanged);
            // 
            // lbWspTempCzulosci
            // 
            this.lbWspTempCzulosci.AutoSize = true;
            this.lbWspTempCzulosci.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWspTempCzulosci.Location = new System.Drawing.Point(24, 288);
            this.lbWspTempCzulosci.Name = "lbWspTempCzulosci";
            this.lbWspTempCzulosci.Size = new System.Drawing.Size(161, 16);
            this.lbWspTempCzulosci.TabIndex = 195;
            this.lbWspTempCzulosci.Text = "Wsp temperatury czulosci";
            // 
            // lbWspTempZera
            // 
            this.lbWspTempZera.AutoSize = true;
            this.lbWspTempZera.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWspTempZera.Location = new System.Drawing.Point(24, 255);
            this.lbWspTempZera.Name = "lbWspTempZera";
            this.lbWspTempZera.Size = new System.Drawing.Size(139, 16);
            this.lbWspTempZera.TabIndex = 194;
            this.lbWspTempZera.Text = "Wsp temperatury zera";
            // 
            // txtWspTempCzulosci
            // 
            this.txtWspTempCzulosci.EditValue = "0";
            this.txtWspTempCzulosci.Location = new System.Drawing.Point(221, 284);
            this.txtWspTempCzulosci.Name = "txtWspTempCzulosci";
            this.txtWspTempCzulosci.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtWspTempCzulosci.Properties.Appearance.Options.UseFont = true;
            this.txtWspTempCzulosci.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWspTempCzulosci.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtWspTempCzulosci.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtWspTempCzulosci.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWspTempCzulosci.Properties.ValidateOnEnterKey = true;
            this.txtWspTempCzulosci.Size = new System.Drawing.Size(92, 26);
            this.txtWspTempCzulosci.TabIndex = 193;
            this.txtWspTempCzulosci.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtWspTempZera
            // 
            this.txtWspTempZera.EditValue = "0";
            this.txtWspTempZera.Location = new System.Drawing.Point(221, 251);
            this.txtWspTempZera.Name = "txtWspTempZera";
            this.txtWspTempZera.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtWspTempZera.Properties.Appearance.Options.UseFont = true;
            this.txtWspTempZera.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWspTempZera.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtWspTempZera.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtWspTempZera.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWspTempZera.Properties.ValidateOnEnterKey = true;
            this.txtWspTempZera.Size = new System.Drawing.Size(92, 26);
            this.txtWspTempZera.TabIndex = 192;
            this.txtWspTempZera.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // cbGetDzialkiTemp
            // 
            this.cbGetDzialkiTemp.Location = new System.Drawing.Point(319, 53);
            this.cbGetDzialkiTemp.Name = "cbGetDzialkiTemp";
            this.cbGetDzialkiTemp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbGetDzialkiTemp.Properties.Appearance.Options.UseFont = true;
            this.cbGetDzialkiTemp.Properties.AutoWidth = true;
            this.cbGetDzialkiTemp.Properties.Caption = "";
            this.cbGetDzialkiTemp.Size = new System.Drawing.Size(19, 19);
            this.cbGetDzialkiTemp.TabIndex = 191;
            this.cbGetDzialkiTemp.CheckedChanged += new System.EventHandler(this.cbGetDzialkiTemp_CheckedChanged);
            // 
            // lblDzialkiTemp
            // 
            this.lblDzialkiTemp.AutoSize = true;
            this.lblDzialkiTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDzialkiTemp.Location = new System.Drawing.Point(24, 56);
            this.lblDzialkiTemp.Name = "lblDzialkiTemp";
            this.lblDzialkiTemp.Size = new System.Drawing.Size(81, 16);
            this.lblDzialkiTemp.TabIndex = 190;
            this.lblDzialkiTemp.Text = "Dzialki temp";
            // 
            // txtDzialkiTemp
            // 
            this.txtDzialkiTemp.EditValue = "0";
            this.txtDzialkiTemp.Enabled = false;
            this.txtDzialkiTemp.Location = new System.Drawing.Point(221, 51);
            this.txtDzialkiTemp.Name = "txtDzialkiTemp";
            this.txtDzialkiTemp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDzialkiTemp.Properties.Appearance.Options.UseFont = true;
            this.txtDzialkiTemp.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDzialkiTemp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDzialkiTemp.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtDzialkiTemp.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDzialkiTemp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtDzialkiTemp.Properties.Mask.EditMask = "\\d{1,}";
            this.txtDzialkiTemp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDzialkiTemp.Properties.ValidateOnEnterKey = true;
            this.txtDzialkiTemp.Size = new System.Drawing.Size(92, 26);
            this.txtDzialkiTemp.TabIndex = 189;
            // 
            // cbGetDzialki
            // 
            this.cbGetDzialki.Location = new System.Drawing.Point(319, 21);
            this.cbGetDzialki.Name = "cbGetDzialki";
            this.cbGetDzialki.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbGetDzialki.Properties.Appearance.Options.UseFont = true;
            this.cbGetDzialki.Properties.AutoWidth = true;
            this.cbGetDzialki.Properties.Caption = "";
            this.cbGetDzialki.Size = new System.Drawing.Size(19, 19);
            this.cbGetDzialki.TabIndex = 188;
            this.cbGetDzialki.CheckedChanged += new System.EventHandler(this.cbGetDzialki_CheckedChanged);
            // 
            // txtLicznikKalibracji
            // 
            this.txtLicznikKalibracji.EditValue = "0";
            this.txtLicznikKalibracji.Enabled = false;
            this.txtLicznikKalibracji.Location = new System.Drawing.Point(221, 220);
            this.txtLicznikKalibracji.Name = "txtLicznikKalibracji";
            this.txtLicznikKalibracji.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtLicznikKalibracji.Properties.Appearance.Options.UseFont = true;
            this.txtLicznikKalibracji.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLicznikKalibracji.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtLicznikKalibracji.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtLicznikKalibracji.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLicznikKalibracji.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtLicznikKalibracji.Properties.Mask.EditMask = "\\d{1,}";
            this.txtLicznikKalibracji.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLicznikKalibracji.Properties.ValidateOnEnterKey = true;
            this.txtLicznikKalibracji.Size = new System.Drawing.Size(92, 26);
            this.txtLicznikKalibracji.TabIndex = 187;
            // 
            // txtNumerFabryczny
            // 
            this.txtNumerFabryczny.EditValue = "0";
            this.txtNumerFabryczny.Enabled = false;
            this.txtNumerFabryczny.Location = new System.Drawing.Point(221, 187);
            this.txtNumerFabryczny.Name = "txtNumerFabryczny";
            this.txtNumerFabryczny.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtNumerFabryczny.Properties.Appearance.Options.UseFont = true;
            this.txtNumerFabryczny.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNumerFabryczny.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtNumerFabryczny.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtNumerFabryczny.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNumerFabryczny.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtNumerFabryczny.Properties.Mask.EditMask = "\\d{1,}";
            this.txtNumerFabryczny.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumerFabryczny.Properties.ValidateOnEnterKey = true;
            this.txtNumerFabryczny.Size = new System.Drawing.Size(92, 26);
            this.txtNumerFabryczny.TabIndex = 186;
            this.txtNumerFabryczny.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtGcor
            // 
            this.txtGcor.EditValue = "0";
            this.txtGcor.Location = new System.Drawing.Point(221, 154);
            this.txtGcor.Name = "txtGcor";
            this.txtGcor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtGcor.Properties.Appearance.Options.UseFont = true;
            this.txtGcor.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGcor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGcor.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtGcor.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtGcor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtGcor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtGcor.Properties.ValidateOnEnterKey = true;
            this.txtGcor.Size = new System.Drawing.Size(92, 26);
            this.txtGcor.TabIndex = 185;
            this.txtGcor.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtMasaStartowa
            // 
            this.txtMasaStartowa.EditValue = "0";
            this.txtMasaStartowa.Location = new System.Drawing.Point(221, 121);
            this.txtMasaStartowa.Name = "txtMasaStartowa";
            this.txtMasaStartowa.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtMasaStartowa.Properties.Appearance.Options.UseFont = true;
            this.txtMasaStartowa.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMasaStartowa.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMasaStartowa.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtMasaStartowa.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMasaStartowa.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMasaStartowa.Properties.Mask.EditMask = "\\d{1,}";
            this.txtMasaStartowa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMasaStartowa.Properties.ValidateOnEnterKey = true;
            this.txtMasaStartowa.Size = new System.Drawing.Size(92, 26);
            this.txtMasaStartowa.TabIndex = 184;
            this.txtMasaStartowa.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtWspKalibracji
            // 
            this.txtWspKalibracji.EditValue = "0";
            this.txtWspKalibracji.Location = new System.Drawing.Point(221, 88);
            this.txtWspKalibracji.Name = "txtWspKalibracji";
            this.txtWspKalibracji.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtWspKalibracji.Properties.Appearance.Options.UseFont = true;
            this.txtWspKalibracji.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWspKalibracji.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtWspKalibracji.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtWspKalibracji.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWspKalibracji.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtWspKalibracji.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWspKalibracji.Properties.ValidateOnEnterKey = true;
            this.txtWspKalibracji.Size = new System.Drawing.Size(92, 26);
            this.txtWspKalibracji.TabIndex = 183;
            this.txtWspKalibracji.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtDzialki
            // 
            this.txtDzialki.EditValue = "0";
            this.txtDzialki.Enabled = false;
            this.txtDzialki.Location = new System.Drawing.Point(221, 19);
            this.txtDzialki.Name = "txtDzialki";
            this.txtDzialki.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDzialki.Properties.Appearance.Options.UseFont = true;
            this.txtDzialki.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDzialki.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDzialki.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtDzialki.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDzialki.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtDzialki.Properties.Mask.EditMask = "\\d{1,}";
            this.txtDzialki.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDzialki.Properties.ValidateOnEnterKey = true;
            this.txtDzialki.Size = new System.Drawing.Size(92, 26);
            this.txtDzialki.TabIndex = 182;
            // 
            // lblDzialki
            // 
            this.lblDzialki.AutoSize = true;
            this.lblDzialki.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDzialki.Location = new System.Drawing.Point(24, 24);
            this.lblDzialki.Name = "lblDzialki";
            this.lblDzialki.Size = new System.Drawing.Size(48, 16);
            this.lblDzialki.TabIndex = 153;
            this.lblDzialki.Text = "Dzialki";
            // 
            // lLicznikKalibracji
            // 
            this.lLicznikKalibracji.AutoSize = true;
            this.lLicznikKalibracji.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lLicznikKalibracji.Location = new System.Drawing.Point(24, 224);
            this.lLicznikKalibracji.Name = "lLicznikKalibracji";
            this.lLicznikKalibracji.Size = new System.Drawing.Size(106, 16);
            this.lLicznikKalibracji.TabIndex = 150;
            this.lLicznikKalibracji.Text = "Licznik Kalibracji";
            // 
            // lNumerFabryczny
            // 
            this.lNumerFabryczny.AutoSize = true;
            this.lNumerFabryczny.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lNumerFabryczny.Location = new System.Drawing.Point(24, 191);
            this.lNumerFabryczny.Name = "lNumerFabryczny";
            this.lNumerFabryczny.Size = new System.Drawing.Size(108, 16);
            this.lNumerFabryczny.TabIndex = 139;
            this.lNumerFabryczny.Text = "Numer fabryczny";
            // 
            // lMasaStartowa
            // 
            this.lMasaStartowa.AutoSize = true;
            this.lMasaStartowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lMasaStartowa.Location = new System.Drawing.Point(24, 125);
            this.lMasaStartowa.Name = "lMasaStartowa";
            this.lMasaStartowa.Size = new System.Drawing.Size(95, 16);
            this.lMasaStartowa.TabIndex = 135;
            this.lMasaStartowa.Text = "Masa startowa";
            // 
            // lbWspolczynnikKalibracji
            // 
            this.lbWspolczynnikKalibracji.AutoSize = true;
            this.lbWspolczynnikKalibracji.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWspolczynnikKalibracji.Location = new System.Drawing.Point(24, 92);
            this.lbWspolczynnikKalibracji.Name = "lbWspolczynnikKalibracji";
            this.lbWspolczynnikKalibracji.Size = new System.Drawing.Size(148, 16);
            this.lbWspolczynnikKalibracji.TabIndex = 133;
            this.lbWspolczynnikKalibracji.Text = "Wspólczynnik kalibracji";
            // 
            // lbGcor
            // 
            this.lbGcor.AutoSize = true;
            this.lbGcor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbGcor.Location = new System.Drawing.Point(24, 158);
            this.lbGcor.Name = "lbGcor";
            this.lbGcor.Size = new System.Drawing.Size(37, 16);
            this.lbGcor.TabIndex = 132;
            this.lbGcor.Text = "Gcor";
            // 
            // xtraTabPagePrzetwornik
            // 
            this.xtraTabPagePrzetwornik.Controls.Add(this.cmbPredkoscPrzetwornika);
            this.xtraTabPagePrzetwornik.Controls.Add(this.lPredkoscPrzetwornika);
            this.xtraTabPagePrzetwornik.Name = "xtraTabPagePrzetwornik";
            this.xtraTabPagePrzetwornik.Size = new System.Drawing.Size(660, 343);
            this.xtraTabPagePrzetwornik.Text = "Parametry przetwornika";
            // 
            // cmbPredkoscPrzetwornika
            // 
            this.cmbPredkoscPrzetwornika.Location = new System.Drawing.Point(218, 19);
            this.cmbPredkoscPrzetwornika.Name = "cmbPredkoscPrzetwornika";
            this.cmbPredkoscPrzetwornika.Properties.AllowFocused = false;
            this.cmbPredkoscPrzetwornika.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbPredkoscPrzetwornika.Properties.Appearance.Options.UseFont = true;
            this.cmbPredkoscPrzetwornika.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbPredkoscPrzetwornika.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPredkoscPrzetwornika.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbPredkoscPrzetwornika.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPredkoscPrzetwornika.Properties.DropDownRows = 10;
            this.cmbPredkoscPrzetwornika.Properties.NullText = "";
            this.cmbPredkoscPrzetwornika.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbPredkoscPrzetwornika.Properties.PopupWidth = 100;
            this.cmbPredkoscPrzetwornika.Properties.ShowFooter = false;
            this.cmbPredkoscPrzetwornika.Properties.ShowHeader = false;
            this.cmbPredkoscPrzetwornika.Properties.ShowLines = false;
            this.cmbPredkoscPrzetwornika.Size = new System.Drawing.Size(92, 26);
            this.cmbPredkoscPrzetwornika.TabIndex = 178;
            this.cmbPredkoscPrzetwornika.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // lPredkoscPrzetwornika
            // 
            this.lPredkoscPrzetwornika.AutoSize = true;
            this.lPredkoscPrzetwornika.Location = new System.Drawing.Point(28, 25);
            this.lPredkoscPrzetwornika.Name = "lPredkoscPrzetwornika";
            this.lPredkoscPrzetwornika.Size = new System.Drawing.Size(115, 13);
            this.lPredkoscPrzetwornika.TabIndex = 146;
            this.lPredkoscPrzetwornika.Text = "Predkosc Przetwornika";
            // 
            // xtraTabPageParabola
            // 
            this.xtraTabPageParabola.Controls.Add(this.txtZakresParaboli);
            this.xtraTabPageParabola.Controls.Add(this.lblWyznaczWspParaboli);
            this.xtraTabPageParabola.Controls.Add(this.btnWyznaczWspParaboli);
            this.xtraTabPageParabola.Controls.Add(this.lbZakresParaboli);
            this.xtraTabPageParabola.Controls.Add(this.lbMnoznikParaboli);
            this.xtraTabPageParabola.Controls.Add(this.lbWspB0Paraboli);
            this.xtraTabPageParabola.Controls.Add(this.lbWspA0Paraboli);
            this.xtraTabPageParabola.Controls.Add(this.lbTypParaboli);
            this.xtraTabPageParabola.Controls.Add(this.txtMnoznikParaboli);
            this.xtraTabPageParabola.Controls.Add(this.txtWspB0Paraboli);
            this.xtraTabPageParabola.Controls.Add(this.txtWspA0Paraboli);
            this.xtraTabPageParabola.Controls.Add(this.cmbTypParaboli);
            this.xtraTabPageParabola.Name = "xtraTabPageParabola";
            this.xtraTabPageParabola.Size = new System.Drawing.Size(660, 343);
            this.xtraTabPageParabola.Text = "Parabola";
            // 
            // txtZakresParaboli
            // 
            this.txtZakresParaboli.EditValue = "0";
            this.txtZakresParaboli.Location = new System.Drawing.Point(256, 185);
            this.txtZakresParaboli.Name = "txtZakresParaboli";
            this.txtZakresParaboli.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtZakresParaboli.Properties.Appearance.Options.UseFont = true;
            this.txtZakresParaboli.Properties.Appearance.Options.UseTextOptions = true;
            this.txtZakresParaboli.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtZakresParaboli.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtZakresParaboli.Properties.Mask.EditMask = "\\d{1,}";
            this.txtZakresParaboli.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtZakresParaboli.Properties.ValidateOnEnterKey = true;
            this.txtZakresParaboli.Size = new System.Drawing.Size(92, 26);
            this.txtZakresParaboli.TabIndex = 204;
            this.txtZakresParaboli.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // lblWyznaczWspParaboli
            // 
            this.lblWyznaczWspParaboli.AutoSize = true;
            this.lblWyznaczWspParaboli.Location = new System.Drawing.Point(43, 281);
            this.lblWyznaczWspParaboli.Name = "lblWyznaczWspParaboli";
            this.lblWyznaczWspParaboli.Size = new System.Drawing.Size(159, 13);
            this.lblWyznaczWspParaboli.TabIndex = 203;
            this.lblWyznaczWspParaboli.Text = "Wyznacz współczynniki paraboli";
            // 
            // btnWyznaczWspParaboli
            // 
            this.btnWyznaczWspParaboli.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnWyznaczWspParaboli.Appearance.Options.UseFont = true;
            this.btnWyznaczWspParaboli.Image = global::MwManager.Properties.Resources.uniwMasaParabola;
            this.btnWyznaczWspParaboli.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnWyznaczWspParaboli.Location = new System.Drawing.Point(273, 263);
            this.btnWyznaczWspParaboli.Name = "btnWyznaczWspParaboli";
            this.btnWyznaczWspParaboli.Size = new System.Drawing.Size(92, 56);
            this.btnWyznaczWspParaboli.TabIndex = 202;
            this.btnWyznaczWspParaboli.Click += new System.EventHandler(this.btnWyznaczWspParaboli_Click);
            // 
            // lbZakresParaboli
            // 
            this.lbZakresParaboli.AutoSize = true;
            this.lbZakresParaboli.Location = new System.Drawing.Point(43, 189);
            this.lbZakresParaboli.Name = "lbZakresParaboli";
            this.lbZakresParaboli.Size = new System.Drawing.Size(83, 13);
            this.lbZakresParaboli.TabIndex = 201;
            this.lbZakresParaboli.Text = "Zakres_Paraboli";
            // 
            // lbMnoznikParaboli
            // 
            this.lbMnoznikParaboli.AutoSize = true;
            this.lbMnoznikParaboli.Location = new System.Drawing.Point(43, 150);
            this.lbMnoznikParaboli.Name = "lbMnoznikParaboli";
            this.lbMnoznikParaboli.Size = new System.Drawing.Size(83, 13);
            this.lbMnoznikParaboli.TabIndex = 200;
            this.lbMnoznikParaboli.Text = "MnoznikParaboli";
            // 
            // lbWspB0Paraboli
            // 
            this.lbWspB0Paraboli.AutoSize = true;
            this.lbWspB0Paraboli.Location = new System.Drawing.Point(43, 111);
            this.lbWspB0Paraboli.Name = "lbWspB0Paraboli";
            this.lbWspB0Paraboli.Size = new System.Drawing.Size(90, 13);
            this.lbWspB0Paraboli.TabIndex = 199;
            this.lbWspB0Paraboli.Text = "Wsp_B0_Paraboli";
            // 
            // lbWspA0Paraboli
            // 
            this.lbWspA0Paraboli.AutoSize = true;
            this.lbWspA0Paraboli.Location = new System.Drawing.Point(43, 72);
            this.lbWspA0Paraboli.Name = "lbWspA0Paraboli";
            this.lbWspA0Paraboli.Size = new System.Drawing.Size(91, 13);
            this.lbWspA0Paraboli.TabIndex = 198;
            this.lbWspA0Paraboli.Text = "Wsp_A0_Paraboli";
            // 
            // lbTypParaboli
            // 
            this.lbTypParaboli.AutoSize = true;
            this.lbTypParaboli.Location = new System.Drawing.Point(43, 33);
            this.lbTypParaboli.Name = "lbTypParaboli";
            this.lbTypParaboli.Size = new System.Drawing.Size(69, 13);
            this.lbTypParaboli.TabIndex = 197;
            this.lbTypParaboli.Text = "Typ_paraboli";
            // 
            // txtMnoznikParaboli
            // 
            this.txtMnoznikParaboli.EditValue = "0";
            this.txtMnoznikParaboli.Location = new System.Drawing.Point(256, 146);
            this.txtMnoznikParaboli.Name = "txtMnoznikParaboli";
            this.txtMnoznikParaboli.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtMnoznikParaboli.Properties.Appearance.Options.UseFont = true;
            this.txtMnoznikParaboli.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMnoznikParaboli.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMnoznikParaboli.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMnoznikParaboli.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMnoznikParaboli.Properties.ValidateOnEnterKey = true;
            this.txtMnoznikParaboli.Size = new System.Drawing.Size(92, 26);
            this.txtMnoznikParaboli.TabIndex = 195;
            this.txtMnoznikParaboli.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtWspB0Paraboli
            // 
            this.txtWspB0Paraboli.EditValue = "0";
            this.txtWspB0Paraboli.Location = new System.Drawing.Point(256, 107);
            this.txtWspB0Paraboli.Name = "txtWspB0Paraboli";
            this.txtWspB0Paraboli.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtWspB0Paraboli.Properties.Appearance.Options.UseFont = true;
            this.txtWspB0Paraboli.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWspB0Paraboli.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtWspB0Paraboli.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtWspB0Paraboli.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWspB0Paraboli.Properties.ValidateOnEnterKey = true;
            this.txtWspB0Paraboli.Size = new System.Drawing.Size(92, 26);
            this.txtWspB0Paraboli.TabIndex = 194;
            this.txtWspB0Paraboli.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtWspA0Paraboli
            // 
            this.txtWspA0Paraboli.EditValue = "0";
            this.txtWspA0Paraboli.Location = new System.Drawing.Point(256, 68);
            this.txtWspA0Paraboli.Name = "txtWspA0Paraboli";
            this.txtWspA0Paraboli.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtWspA0Paraboli.Properties.Appearance.Options.UseFont = true;
            this.txtWspA0Paraboli.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWspA0Paraboli.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtWspA0Paraboli.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtWspA0Paraboli.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWspA0Paraboli.Properties.ValidateOnEnterKey = true;
            this.txtWspA0Paraboli.Size = new System.Drawing.Size(92, 26);
            this.txtWspA0Paraboli.TabIndex = 193;
            this.txtWspA0Paraboli.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // cmbTypParaboli
            // 
            this.cmbTypParaboli.Location = new System.Drawing.Point(256, 29);
            this.cmbTypParaboli.Name = "cmbTypParaboli";
            this.cmbTypParaboli.Properties.AllowFocused = false;
            this.cmbTypParaboli.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbTypParaboli.Properties.Appearance.Options.UseFont = true;
            this.cmbTypParaboli.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbTypParaboli.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbTypParaboli.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbTypParaboli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTypParaboli.Properties.DropDownRows = 2;
            this.cmbTypParaboli.Properties.NullText = "";
            this.cmbTypParaboli.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbTypParaboli.Properties.PopupWidth = 100;
            this.cmbTypParaboli.Properties.ShowFooter = false;
            this.cmbTypParaboli.Properties.ShowHeader = false;
            this.cmbTypParaboli.Properties.ShowLines = false;
            this.cmbTypParaboli.Size = new System.Drawing.Size(178, 26);
            this.cmbTypParaboli.TabIndex = 178;
            this.cmbTypParaboli.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // xtraTabPageFiltrWazStatyczne
            // 
            this.xtraTabPageFiltrWazStatyczne.Controls.Add(this.panelControl1);
            this.xtraTabPageFiltrWazStatyczne.Controls.Add(this.lbWypelnianieSrednia);
            this.xtraTabPageFiltrWazStatyczne.Controls.Add(this.cmbWypelnianieSrednia);
            this.xtraTabPageFiltrWazStatyczne.Controls.Add(this.lbFWykladniczyAlfaMax);
            this.xtraTabPageFiltrWazStatyczne.Controls.Add(this.txtFWykladniczyAlfaMax);
            this.xtraTabPageFiltrWazStatyczne.Controls.Add(this.lbFWykladniczyAlfaMin);
            this.xtraTabPageFiltrWazStatyczne.Controls.Add(this.txtFWykladniczyAlfaMin);
            this.xtraTabPageFiltrWazStatyczne.Controls.Add(this.lbFiltrSygnaluDoObserwacji);
            this.xtraTabPageFiltrWazStatyczne.Controls.Add(this.txtFiltrSygnaluDoObserwacji);
            this.xtraTabPageFiltrWazStatyczne.Controls.Add(this.lbProgRozpinaniaFiltru);
            this.xtraTabPageFiltrWazStatyczne.Controls.Add(this.txtProgRozpinaniaFiltru);
            this.xtraTabPageFiltrWazStatyczne.Controls.Add(this.lbOpoznienieZapFiltru);
            this.xtraTabPageFiltrWazStatyczne.Controls.Add(this.txtOpoznienieZapFiltru);
            this.xtraTabPageFiltrWazStatyczne.Controls.Add(this.lbZakresDolnyFiltru);
            this.xtraTabPageFiltrWazStatyczne.Controls.Add(this.txtZakresDolnyFiltru);
            this.xtraTabPageFiltrWazStatyczne.Controls.Add(this.lbFiltrMinRozmiar);
            this.xtraTabPageFiltrWazStatyczne.Controls.Add(this.txtFiltrMinRozmiar);
            this.xtraTabPageFiltrWazStatyczne.Name = "xtraTabPageFiltrWazStatyczne";
            this.xtraTabPageFiltrWazStatyczne.Size = new System.Drawing.Size(660, 343);
            this.xtraTabPageFiltrWazStatyczne.Text = "Filtr waz. statycznego";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lbFiltrMnoznikWykladniczego);
            this.panelControl1.Controls.Add(this.gcFiltrStrefaGorna);
            this.panelControl1.Controls.Add(this.lbFiltrProgZapinania);
            this.panelControl1.Controls.Add(this.lbFiltrMaxRozmiar);
            this.panelControl1.Controls.Add(this.lbFiltrMnoznikWypelniania);
            this.panelControl1.Controls.Add(this.lbFiltrSredRozmiar);
            this.panelControl1.Controls.Add(this.gcFiltrStrefaDolna);
            this.panelControl1.Location = new System.Drawing.Point(0, 135);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(609, 206);
            this.panelControl1.TabIndex = 7;
            // 
            // lbFiltrMnoznikWykladniczego
            // 
            this.lbFiltrMnoznikWykladniczego.AutoSize = true;
            this.lbFiltrMnoznikWykladniczego.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFiltrMnoznikWykladniczego.Location = new System.Drawing.Point(6, 169);
            this.lbFiltrMnoznikWykladniczego.Name = "lbFiltrMnoznikWykladniczego";
            this.lbFiltrMnoznikWykladniczego.Size = new System.Drawing.Size(181, 16);
            this.lbFiltrMnoznikWykladniczego.TabIndex = 204;
            this.lbFiltrMnoznikWykladniczego.Text = "MnoznikFiltruWykładniczego";
            // 
            // gcFiltrStrefaGorna
            // 
            this.gcFiltrStrefaGorna.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gcFiltrStrefaGorna.AppearanceCaption.Options.UseFont = true;
            this.gcFiltrStrefaGorna.Controls.Add(this.txtFGornyMnoznikWykladniczego);
            this.gcFiltrStrefaGorna.Controls.Add(this.txtFGornyMaxRozmiar);
            this.gcFiltrStrefaGorna.Controls.Add(this.txtFGornySredRozmiar);
            this.gcFiltrStrefaGorna.Controls.Add(this.txtFGornyMnoznikWypelniania);
            this.gcFiltrStrefaGorna.Controls.Add(this.txtFGornyProgZapinania);
            this.gcFiltrStrefaGorna.Location = new System.Drawing.Point(428, 5);
            this.gcFiltrStrefaGorna.Name = "gcFiltrStrefaGorna";
            this.gcFiltrStrefaGorna.Size = new System.Drawing.Size(176, 196);
            this.gcFiltrStrefaGorna.TabIndex = 190;
            this.gcFiltrStrefaGorna.Text = "FiltrStrefaGorna";
            // 
            // txtFGornyMnoznikWykladniczego
            // 
            this.txtFGornyMnoznikWykladniczego.EditValue = "0";
            this.txtFGornyMnoznikWykladniczego.Location = new System.Drawing.Point(42, 158);
            this.txtFGornyMnoznikWykladniczego.Name = "txtFGornyMnoznikWykladniczego";
            this.txtFGornyMnoznikWykladniczego.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFGornyMnoznikWykladniczego.Properties.Appearance.Options.UseFont = true;
            this.txtFGornyMnoznikWykladniczego.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFGornyMnoznikWykladniczego.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFGornyMnoznikWykladniczego.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtFGornyMnoznikWykladniczego.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFGornyMnoznikWykladniczego.Properties.ValidateOnEnterKey = true;
            this.txtFGornyMnoznikWykladniczego.Size = new System.Drawing.Size(92, 26);
            this.txtFGornyMnoznikWykladniczego.TabIndex = 203;
            this.txtFGornyMnoznikWykladniczego.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtFGornyMaxRozmiar
            // 
            this.txtFGornyMaxRozmiar.EditValue = "0";
            this.txtFGornyMaxRozmiar.Location = new System.Drawing.Point(42, 125);
            this.txtFGornyMaxRozmiar.Name = "txtFGornyMaxRozmiar";
            this.txtFGornyMaxRozmiar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFGornyMaxRozmiar.Properties.Appearance.Options.UseFont = true;
            this.txtFGornyMaxRozmiar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFGornyMaxRozmiar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFGornyMaxRozmiar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtFGornyMaxRozmiar.Properties.Mask.EditMask = "\\d{1,}";
            this.txtFGornyMaxRozmiar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFGornyMaxRozmiar.Properties.ValidateOnEnterKey = true;
            this.txtFGornyMaxRozmiar.Size = new System.Drawing.Size(92, 26);
            this.txtFGornyMaxRozmiar.TabIndex = 201;
            this.txtFGornyMaxRozmiar.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtFGornySredRozmiar
            // 
            this.txtFGornySredRozmiar.EditValue = "0";
            this.txtFGornySredRozmiar.Location = new System.Drawing.Point(42, 90);
            this.txtFGornySredRozmiar.Name = "txtFGornySredRozmiar";
            this.txtFGornySredRozmiar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFGornySredRozmiar.Properties.Appearance.Options.UseFont = true;
            this.txtFGornySredRozmiar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFGornySredRozmiar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFGornySredRozmiar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtFGornySredRozmiar.Properties.Mask.EditMask = "\\d{1,}";
            this.txtFGornySredRozmiar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFGornySredRozmiar.Properties.ValidateOnEnterKey = true;
            this.txtFGornySredRozmiar.Size = new System.Drawing.Size(92, 26);
            this.txtFGornySredRozmiar.TabIndex = 199;
            this.txtFGornySredRozmiar.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtFGornyMnoznikWypelniania
            // 
            this.txtFGornyMnoznikWypelniania.EditValue = "0";
            this.txtFGornyMnoznikWypelniania.Location = new System.Drawing.Point(42, 59);
            this.txtFGornyMnoznikWypelniania.Name = "txtFGornyMnoznikWypelniania";
            this.txtFGornyMnoznikWypelniania.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFGornyMnoznikWypelniania.Properties.Appearance.Options.UseFont = true;
            this.txtFGornyMnoznikWypelniania.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFGornyMnoznikWypelniania.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFGornyMnoznikWypelniania.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtFGornyMnoznikWypelniania.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFGornyMnoznikWypelniania.Properties.ValidateOnEnterKey = true;
            this.txtFGornyMnoznikWypelniania.Size = new System.Drawing.Size(92, 26);
            this.txtFGornyMnoznikWypelniania.TabIndex = 197;
            this.txtFGornyMnoznikWypelniania.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtFGornyProgZapinania
            // 
            this.txtFGornyProgZapinania.EditValue = "0";
            this.txtFGornyProgZapinania.Location = new System.Drawing.Point(42, 26);
            this.txtFGornyProgZapinania.Name = "txtFGornyProgZapinania";
            this.txtFGornyProgZapinania.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFGornyProgZapinania.Properties.Appearance.Options.UseFont = true;
            this.txtFGornyProgZapinania.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFGornyProgZapinania.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFGornyProgZapinania.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtFGornyProgZapinania.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFGornyProgZapinania.Properties.ValidateOnEnterKey = true;
            this.txtFGornyProgZapinania.Size = new System.Drawing.Size(92, 26);
            this.txtFGornyProgZapinania.TabIndex = 195;
            this.txtFGornyProgZapinania.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // lbFiltrProgZapinania
            // 
            this.lbFiltrProgZapinania.AutoSize = true;
            this.lbFiltrProgZapinania.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFiltrProgZapinania.Location = new System.Drawing.Point(6, 37);
            this.lbFiltrProgZapinania.Name = "lbFiltrProgZapinania";
            this.lbFiltrProgZapinania.Size = new System.Drawing.Size(124, 16);
            this.lbFiltrProgZapinania.TabIndex = 196;
            this.lbFiltrProgZapinania.Text = "Próg zapinania filtru";
            // 
            // lbFiltrMaxRozmiar
            // 
            this.lbFiltrMaxRozmiar.AutoSize = true;
            this.lbFiltrMaxRozmiar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFiltrMaxRozmiar.Location = new System.Drawing.Point(6, 136);
            this.lbFiltrMaxRozmiar.Name = "lbFiltrMaxRozmiar";
            this.lbFiltrMaxRozmiar.Size = new System.Drawing.Size(106, 16);
            this.lbFiltrMaxRozmiar.TabIndex = 202;
            this.lbFiltrMaxRozmiar.Text = "Max rozmiar filtru";
            // 
            // lbFiltrMnoznikWypelniania
            // 
            this.lbFiltrMnoznikWypelniania.AutoSize = true;
            this.lbFiltrMnoznikWypelniania.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFiltrMnoznikWypelniania.Location = new System.Drawing.Point(6, 70);
            this.lbFiltrMnoznikWypelniania.Name = "lbFiltrMnoznikWypelniania";
            this.lbFiltrMnoznikWypelniania.Size = new System.Drawing.Size(160, 16);
            this.lbFiltrMnoznikWypelniania.TabIndex = 198;
            this.lbFiltrMnoznikWypelniania.Text = "MnoznikWypelnianiaFiltru";
            // 
            // lbFiltrSredRozmiar
            // 
            this.lbFiltrSredRozmiar.AutoSize = true;
            this.lbFiltrSredRozmiar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFiltrSredRozmiar.Location = new System.Drawing.Point(6, 101);
            this.lbFiltrSredRozmiar.Name = "lbFiltrSredRozmiar";
            this.lbFiltrSredRozmiar.Size = new System.Drawing.Size(120, 16);
            this.lbFiltrSredRozmiar.TabIndex = 200;
            this.lbFiltrSredRozmiar.Text = "Sredni rozmiar filtru";
            // 
            // gcFiltrStrefaDolna
            // 
            this.gcFiltrStrefaDolna.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gcFiltrStrefaDolna.AppearanceCaption.Options.UseFont = true;
            this.gcFiltrStrefaDolna.Controls.Add(this.txtFDolnyMnoznikWykladniczego);
            this.gcFiltrStrefaDolna.Controls.Add(this.txtFDolnyMnoznikWypelniania);
            this.gcFiltrStrefaDolna.Controls.Add(this.txtFDolnyProgZapinania);
            this.gcFiltrStrefaDolna.Controls.Add(this.txtFDolnyMaxRozmiar);
            this.gcFiltrStrefaDolna.Controls.Add(this.txtFDolnySredRozmiar);
            this.gcFiltrStrefaDolna.Location = new System.Drawing.Point(255, 5);
            this.gcFiltrStrefaDolna.Name = "gcFiltrStrefaDolna";
            this.gcFiltrStrefaDolna.Size = new System.Drawing.Size(176, 196);
            this.gcFiltrStrefaDolna.TabIndex = 189;
            this.gcFiltrStrefaDolna.Text = "FiltrStrefaDolna";
            // 
            // txtFDolnyMnoznikWykladniczego
            // 
            this.txtFDolnyMnoznikWykladniczego.EditValue = "0";
            this.txtFDolnyMnoznikWykladniczego.Location = new System.Drawing.Point(42, 158);
            this.txtFDolnyMnoznikWykladniczego.Name = "txtFDolnyMnoznikWykladniczego";
            this.txtFDolnyMnoznikWykladniczego.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFDolnyMnoznikWykladniczego.Properties.Appearance.Options.UseFont = true;
            this.txtFDolnyMnoznikWykladniczego.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFDolnyMnoznikWykladniczego.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFDolnyMnoznikWykladniczego.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtFDolnyMnoznikWykladniczego.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFDolnyMnoznikWykladniczego.Properties.ValidateOnEnterKey = true;
            this.txtFDolnyMnoznikWykladniczego.Size = new System.Drawing.Size(92, 26);
            this.txtFDolnyMnoznikWykladniczego.TabIndex = 197;
            this.txtFDolnyMnoznikWykladniczego.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtFDolnyMnoznikWypelniania
            // 
            this.txtFDolnyMnoznikWypelniania.EditValue = "0";
            this.txtFDolnyMnoznikWypelniania.Location = new System.Drawing.Point(42, 59);
            this.txtFDolnyMnoznikWypelniania.Name = "txtFDolnyMnoznikWypelniania";
            this.txtFDolnyMnoznikWypelniania.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFDolnyMnoznikWypelniania.Properties.Appearance.Options.UseFont = true;
            this.txtFDolnyMnoznikWypelniania.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFDolnyMnoznikWypelniania.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFDolnyMnoznikWypelniania.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtFDolnyMnoznikWypelniania.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFDolnyMnoznikWypelniania.Properties.ValidateOnEnterKey = true;
            this.txtFDolnyMnoznikWypelniania.Size = new System.Drawing.Size(92, 26);
            this.txtFDolnyMnoznikWypelniania.TabIndex = 195;
            this.txtFDolnyMnoznikWypelniania.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtFDolnyProgZapinania
            // 
            this.txtFDolnyProgZapinania.EditValue = "0";
            this.txtFDolnyProgZapinania.Location = new System.Drawing.Point(42, 26);
            this.txtFDolnyProgZapinania.Name = "txtFDolnyProgZapinania";
            this.txtFDolnyProgZapinania.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFDolnyProgZapinania.Properties.Appearance.Options.UseFont = true;
            this.txtFDolnyProgZapinania.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFDolnyProgZapinania.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFDolnyProgZapinania.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtFDolnyProgZapinania.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFDolnyProgZapinania.Properties.ValidateOnEnterKey = true;
            this.txtFDolnyProgZapinania.Size = new System.Drawing.Size(92, 26);
            this.txtFDolnyProgZapinania.TabIndex = 194;
            this.txtFDolnyProgZapinania.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtFDolnyMaxRozmiar
            // 
            this.txtFDolnyMaxRozmiar.EditValue = "0";
            this.txtFDolnyMaxRozmiar.Location = new System.Drawing.Point(42, 125);
            this.txtFDolnyMaxRozmiar.Name = "txtFDolnyMaxRozmiar";
            this.txtFDolnyMaxRozmiar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFDolnyMaxRozmiar.Properties.Appearance.Options.UseFont = true;
            this.txtFDolnyMaxRozmiar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFDolnyMaxRozmiar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFDolnyMaxRozmiar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtFDolnyMaxRozmiar.Properties.Mask.EditMask = "\\d{1,}";
            this.txtFDolnyMaxRozmiar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFDolnyMaxRozmiar.Properties.ValidateOnEnterKey = true;
            this.txtFDolnyMaxRozmiar.Size = new System.Drawing.Size(92, 26);
            this.txtFDolnyMaxRozmiar.TabIndex = 190;
            this.txtFDolnyMaxRozmiar.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtFDolnySredRozmiar
            // 
            this.txtFDolnySredRozmiar.EditValue = "0";
            this.txtFDolnySredRozmiar.Location = new System.Drawing.Point(42, 90);
            this.txtFDolnySredRozmiar.Name = "txtFDolnySredRozmiar";
            this.txtFDolnySredRozmiar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFDolnySredRozmiar.Properties.Appearance.Options.UseFont = true;
            this.txtFDolnySredRozmiar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFDolnySredRozmiar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFDolnySredRozmiar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtFDolnySredRozmiar.Properties.Mask.EditMask = "\\d{1,}";
            this.txtFDolnySredRozmiar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFDolnySredRozmiar.Properties.ValidateOnEnterKey = true;
            this.txtFDolnySredRozmiar.Size = new System.Drawing.Size(92, 26);
            this.txtFDolnySredRozmiar.TabIndex = 188;
            this.txtFDolnySredRozmiar.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // lbWypelnianieSrednia
            // 
            this.lbWypelnianieSrednia.AutoSize = true;
            this.lbWypelnianieSrednia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWypelnianieSrednia.Location = new System.Drawing.Point(282, 110);
            this.lbWypelnianieSrednia.Name = "lbWypelnianieSrednia";
            this.lbWypelnianieSrednia.Size = new System.Drawing.Size(222, 16);
            this.lbWypelnianieSrednia.TabIndex = 204;
            this.lbWypelnianieSrednia.Text = "WypelnianieFiltruWartUśrednionymi";
            // 
            // cmbWypelnianieSrednia
            // 
            this.cmbWypelnianieSrednia.Location = new System.Drawing.Point(508, 106);
            this.cmbWypelnianieSrednia.Name = "cmbWypelnianieSrednia";
            this.cmbWypelnianieSrednia.Properties.AllowFocused = false;
            this.cmbWypelnianieSrednia.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbWypelnianieSrednia.Properties.Appearance.Options.UseFont = true;
            this.cmbWypelnianieSrednia.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbWypelnianieSrednia.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbWypelnianieSrednia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbWypelnianieSrednia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWypelnianieSrednia.Properties.DropDownRows = 10;
            this.cmbWypelnianieSrednia.Properties.NullText = "";
            this.cmbWypelnianieSrednia.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbWypelnianieSrednia.Properties.PopupWidth = 100;
            this.cmbWypelnianieSrednia.Properties.ShowFooter = false;
            this.cmbWypelnianieSrednia.Properties.ShowHeader = false;
            this.cmbWypelnianieSrednia.Properties.ShowLines = false;
            this.cmbWypelnianieSrednia.Size = new System.Drawing.Size(92, 26);
            this.cmbWypelnianieSrednia.TabIndex = 203;
            this.cmbWypelnianieSrednia.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // lbFWykladniczyAlfaMax
            // 
            this.lbFWykladniczyAlfaMax.AutoSize = true;
            this.lbFWykladniczyAlfaMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFWykladniczyAlfaMax.Location = new System.Drawing.Point(278, 77);
            this.lbFWykladniczyAlfaMax.Name = "lbFWykladniczyAlfaMax";
            this.lbFWykladniczyAlfaMax.Size = new System.Drawing.Size(153, 16);
            this.lbFWykladniczyAlfaMax.TabIndex = 202;
            this.lbFWykladniczyAlfaMax.Text = "FiltrWykladniczyAlfaMax";
            // 
            // txtFWykladniczyAlfaMax
            // 
            this.txtFWykladniczyAlfaMax.EditValue = "0";
            this.txtFWykladniczyAlfaMax.Location = new System.Drawing.Point(508, 71);
            this.txtFWykladniczyAlfaMax.Name = "txtFWykladniczyAlfaMax";
            this.txtFWykladniczyAlfaMax.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFWykladniczyAlfaMax.Properties.Appearance.Options.UseFont = true;
            this.txtFWykladniczyAlfaMax.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFWykladniczyAlfaMax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFWykladniczyAlfaMax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtFWykladniczyAlfaMax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFWykladniczyAlfaMax.Properties.ValidateOnEnterKey = true;
            this.txtFWykladniczyAlfaMax.Size = new System.Drawing.Size(92, 26);
            this.txtFWykladniczyAlfaMax.TabIndex = 201;
            this.txtFWykladniczyAlfaMax.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // lbFWykladniczyAlfaMin
            // 
            this.lbFWykladniczyAlfaMin.AutoSize = true;
            this.lbFWykladniczyAlfaMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFWykladniczyAlfaMin.Location = new System.Drawing.Point(278, 44);
            this.lbFWykladniczyAlfaMin.Name = "lbFWykladniczyAlfaMin";
            this.lbFWykladniczyAlfaMin.Size = new System.Drawing.Size(149, 16);
            this.lbFWykladniczyAlfaMin.TabIndex = 200;
            this.lbFWykladniczyAlfaMin.Text = "FiltrWykladniczyAlfaMin";
            // 
            // txtFWykladniczyAlfaMin
            // 
            this.txtFWykladniczyAlfaMin.EditValue = "0";
            this.txtFWykladniczyAlfaMin.Location = new System.Drawing.Point(508, 38);
            this.txtFWykladniczyAlfaMin.Name = "txtFWykladniczyAlfaMin";
            this.txtFWykladniczyAlfaMin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFWykladniczyAlfaMin.Properties.Appearance.Options.UseFont = true;
            this.txtFWykladniczyAlfaMin.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFWykladniczyAlfaMin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFWykladniczyAlfaMin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtFWykladniczyAlfaMin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFWykladniczyAlfaMin.Properties.ValidateOnEnterKey = true;
            this.txtFWykladniczyAlfaMin.Size = new System.Drawing.Size(92, 26);
            this.txtFWykladniczyAlfaMin.TabIndex = 199;
            this.txtFWykladniczyAlfaMin.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // lbFiltrSygnaluDoObserwacji
            // 
            this.lbFiltrSygnaluDoObserwacji.AutoSize = true;
            this.lbFiltrSygnaluDoObserwacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFiltrSygnaluDoObserwacji.Location = new System.Drawing.Point(278, 11);
            this.lbFiltrSygnaluDoObserwacji.Name = "lbFiltrSygnaluDoObserwacji";
            this.lbFiltrSygnaluDoObserwacji.Size = new System.Drawing.Size(163, 16);
            this.lbFiltrSygnaluDoObserwacji.TabIndex = 198;
            this.lbFiltrSygnaluDoObserwacji.Text = "FiltrSygnaluDoObserwacji";
            // 
            // txtFiltrSygnaluDoObserwacji
            // 
            this.txtFiltrSygnaluDoObserwacji.EditValue = "0";
            this.txtFiltrSygnaluDoObserwacji.Location = new System.Drawing.Point(508, 5);
            this.txtFiltrSygnaluDoObserwacji.Name = "txtFiltrSygnaluDoObserwacji";
            this.txtFiltrSygnaluDoObserwacji.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFiltrSygnaluDoObserwacji.Properties.Appearance.Options.UseFont = true;
            this.txtFiltrSygnaluDoObserwacji.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFiltrSygnaluDoObserwacji.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFiltrSygnaluDoObserwacji.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtFiltrSygnaluDoObserwacji.Properties.Mask.EditMask = "\\d{1,}";
            this.txtFiltrSygnaluDoObserwacji.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFiltrSygnaluDoObserwacji.Properties.ValidateOnEnterKey = true;
            this.txtFiltrSygnaluDoObserwacji.Size = new System.Drawing.Size(92, 26);
            this.txtFiltrSygnaluDoObserwacji.TabIndex = 197;
            this.txtFiltrSygnaluDoObserwacji.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // lbProgRozpinaniaFiltru
            // 
            this.lbProgRozpinaniaFiltru.AutoSize = true;
            this.lbProgRozpinaniaFiltru.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbProgRozpinaniaFiltru.Location = new System.Drawing.Point(6, 108);
            this.lbProgRozpinaniaFiltru.Name = "lbProgRozpinaniaFiltru";
            this.lbProgRozpinaniaFiltru.Size = new System.Drawing.Size(133, 16);
            this.lbProgRozpinaniaFiltru.TabIndex = 196;
            this.lbProgRozpinaniaFiltru.Text = "PrógRozpinaniaFiltru";
            // 
            // txtProgRozpinaniaFiltru
            // 
            this.txtProgRozpinaniaFiltru.EditValue = "0";
            this.txtProgRozpinaniaFiltru.Location = new System.Drawing.Point(177, 102);
            this.txtProgRozpinaniaFiltru.Name = "txtProgRozpinaniaFiltru";
            this.txtProgRozpinaniaFiltru.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtProgRozpinaniaFiltru.Properties.Appearance.Options.UseFont = true;
            this.txtProgRozpinaniaFiltru.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProgRozpinaniaFiltru.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtProgRozpinaniaFiltru.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtProgRozpinaniaFiltru.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProgRozpinaniaFiltru.Properties.ValidateOnEnterKey = true;
            this.txtProgRozpinaniaFiltru.Size = new System.Drawing.Size(92, 26);
            this.txtProgRozpinaniaFiltru.TabIndex = 195;
            this.txtProgRozpinaniaFiltru.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // lbOpoznienieZapFiltru
            // 
            this.lbOpoznienieZapFiltru.AutoSize = true;
            this.lbOpoznienieZapFiltru.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbOpoznienieZapFiltru.Location = new System.Drawing.Point(6, 77);
            this.lbOpoznienieZapFiltru.Name = "lbOpoznienieZapFiltru";
            this.lbOpoznienieZapFiltru.Size = new System.Drawing.Size(164, 16);
            this.lbOpoznienieZapFiltru.TabIndex = 194;
            this.lbOpoznienieZapFiltru.Text = "OpóźnienieZapinaniaFiltru";
            // 
            // txtOpoznienieZapFiltru
            // 
            this.txtOpoznienieZapFiltru.EditValue = "0";
            this.txtOpoznienieZapFiltru.Location = new System.Drawing.Point(177, 71);
            this.txtOpoznienieZapFiltru.Name = "txtOpoznienieZapFiltru";
            this.txtOpoznienieZapFiltru.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtOpoznienieZapFiltru.Properties.Appearance.Options.UseFont = true;
            this.txtOpoznienieZapFiltru.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOpoznienieZapFiltru.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOpoznienieZapFiltru.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtOpoznienieZapFiltru.Properties.Mask.EditMask = "\\d{1,}";
            this.txtOpoznienieZapFiltru.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtOpoznienieZapFiltru.Properties.ValidateOnEnterKey = true;
            this.txtOpoznienieZapFiltru.Size = new System.Drawing.Size(92, 26);
            this.txtOpoznienieZapFiltru.TabIndex = 193;
            this.txtOpoznienieZapFiltru.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // lbZakresDolnyFiltru
            // 
            this.lbZakresDolnyFiltru.AutoSize = true;
            this.lbZakresDolnyFiltru.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbZakresDolnyFiltru.Location = new System.Drawing.Point(6, 44);
            this.lbZakresDolnyFiltru.Name = "lbZakresDolnyFiltru";
            this.lbZakresDolnyFiltru.Size = new System.Drawing.Size(140, 16);
            this.lbZakresDolnyFiltru.TabIndex = 192;
            this.lbZakresDolnyFiltru.Text = "ZakresDolnyFiltru w %";
            // 
            // txtZakresDolnyFiltru
            // 
            this.txtZakresDolnyFiltru.EditValue = "0";
            this.txtZakresDolnyFiltru.Location = new System.Drawing.Point(177, 38);
            this.txtZakresDolnyFiltru.Name = "txtZakresDolnyFiltru";
            this.txtZakresDolnyFiltru.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtZakresDolnyFiltru.Properties.Appearance.Options.UseFont = true;
            this.txtZakresDolnyFiltru.Properties.Appearance.Options.UseTextOptions = true;
            this.txtZakresDolnyFiltru.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtZakresDolnyFiltru.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtZakresDolnyFiltru.Properties.Mask.EditMask = "\\d{1,}";
            this.txtZakresDolnyFiltru.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtZakresDolnyFiltru.Properties.ValidateOnEnterKey = true;
            this.txtZakresDolnyFiltru.Size = new System.Drawing.Size(92, 26);
            this.txtZakresDolnyFiltru.TabIndex = 191;
            this.txtZakresDolnyFiltru.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // lbFiltrMinRozmiar
            // 
            this.lbFiltrMinRozmiar.AutoSize = true;
            this.lbFiltrMinRozmiar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFiltrMinRozmiar.Location = new System.Drawing.Point(6, 11);
            this.lbFiltrMinRozmiar.Name = "lbFiltrMinRozmiar";
            this.lbFiltrMinRozmiar.Size = new System.Drawing.Size(105, 16);
            this.lbFiltrMinRozmiar.TabIndex = 187;
            this.lbFiltrMinRozmiar.Text = "Min. rozmiar filtru";
            // 
            // txtFiltrMinRozmiar
            // 
            this.txtFiltrMinRozmiar.EditValue = 0;
            this.txtFiltrMinRozmiar.Location = new System.Drawing.Point(177, 5);
            this.txtFiltrMinRozmiar.Name = "txtFiltrMinRozmiar";
            this.txtFiltrMinRozmiar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtFiltrMinRozmiar.Properties.Appearance.Options.UseFont = true;
            this.txtFiltrMinRozmiar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFiltrMinRozmiar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFiltrMinRozmiar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtFiltrMinRozmiar.Properties.Mask.EditMask = "\\d{1,}";
            this.txtFiltrMinRozmiar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFiltrMinRozmiar.Properties.ValidateOnEnterKey = true;
            this.txtFiltrMinRozmiar.Size = new System.Drawing.Size(92, 26);
            this.txtFiltrMinRozmiar.TabIndex = 186;
            this.txtFiltrMinRozmiar.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // toolTipController1
            // 
            this.toolTipController1.Rounded = true;
            this.toolTipController1.ShowBeak = true;
            // 
            // MWMHFactoryParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gParametryFabyczne);
            this.Name = "MWMHFactoryParams";
            this.Size = new System.Drawing.Size(670, 450);
            this.VisibleChanged += new System.EventHandler(this.DerivedFactoryParams_VisibleChanged);
            this.Controls.SetChildIndex(this.gParametryFabyczne, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gParametryFabyczne)).EndInit();
            this.gParametryFabyczne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab)).EndInit();
            this.xtraTab.ResumeLayout(false);
            this.xtraTabPageKalib.ResumeLayout(false);
            this.xtraTabPageKalib.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaOdwaznikaKalibracyjnego.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgZakresu3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgZakresu2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZakresWagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJednostkaKalibracyjna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDzialka3Wagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDzialka2Wagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDzialkaWagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLegalizowana.Properties)).EndInit();
            this.xtraTabPageLiniowosc.ResumeLayout(false);
            this.xtraTabPageLiniowosc.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.ceCzyscProgi.Properties)).EndInit();
            this.xtraTabPageWazenia.ResumeLayout(false);
            this.xtraTabPageWazenia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCzasStabilnosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZakresStabilnosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZakresAutozera.Properties)).EndInit();
            this.xtraTabPageFabric.ResumeLayout(false);
            this.xtraTabPageFabric.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspTempCzulosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspTempZera.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGetDzialkiTemp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDzialkiTemp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGetDzialki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicznikKalibracji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumerFabryczny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGcor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKalibracji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDzialki.Properties)).EndInit();
            this.xtraTabPagePrzetwornik.ResumeLayout(false);
            this.xtraTabPagePrzetwornik.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPredkoscPrzetwornika.Properties)).EndInit();
            this.xtraTabPageParabola.ResumeLayout(false);
            this.xtraTabPageParabola.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZakresParaboli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMnoznikParaboli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspB0Paraboli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspA0Paraboli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypParaboli.Properties)).EndInit();
            this.xtraTabPageFiltrWazStatyczne.ResumeLayout(false);
            this.xtraTabPageFiltrWazStatyczne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFiltrStrefaGorna)).EndInit();
            this.gcFiltrStrefaGorna.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFGornyMnoznikWykladniczego.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGornyMaxRozmiar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGornySredRozmiar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGornyMnoznikWypelniania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGornyProgZapinania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFiltrStrefaDolna)).EndInit();
            this.gcFiltrStrefaDolna.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFDolnyMnoznikWykladniczego.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFDolnyMnoznikWypelniania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFDolnyProgZapinania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFDolnyMaxRozmiar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFDolnySredRozmiar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWypelnianieSrednia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFWykladniczyAlfaMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFWykladniczyAlfaMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltrSygnaluDoObserwacji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgRozpinaniaFiltru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpoznienieZapFiltru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZakresDolnyFiltru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltrMinRozmiar.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
