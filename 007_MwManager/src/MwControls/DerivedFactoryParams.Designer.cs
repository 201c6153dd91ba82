namespace MwManager.MwControls
{

	public partial class DerivedFactoryParams
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// using the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DerivedFactoryParams));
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
			this.xtraLinAOut = new DevExpress.XtraTab.XtraTabPage();
			this.sbZerProgLin = new DevExpress.XtraEditors.SimpleButton();
			this.lbALin = new System.Windows.Forms.Label();
			this.linAod10 = new DevExpress.XtraEditors.TextEdit();
			this.linAod9 = new DevExpress.XtraEditors.TextEdit();
			this.linAod8 = new DevExpress.XtraEditors.TextEdit();
			this.linAod7 = new DevExpress.XtraEditors.TextEdit();
			this.linAPrg10 = new DevExpress.XtraEditors.TextEdit();
			this.linAPrg9 = new DevExpress.XtraEditors.TextEdit();
			this.linAPrg8 = new DevExpress.XtraEditors.TextEdit();
			this.linAPrg7 = new DevExpress.XtraEditors.TextEdit();
			this.lbod10 = new System.Windows.Forms.Label();
			this.lbod9 = new System.Windows.Forms.Label();
			this.lbod8 = new System.Windows.Forms.Label();
			this.lbod7 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.linAPrg1 = new DevExpress.XtraEditors.TextEdit();
			this.linAPrg2 = new DevExpress.XtraEditors.TextEdit();
			this.linAod6 = new DevExpress.XtraEditors.TextEdit();
			this.linAod5 = new DevExpress.XtraEditors.TextEdit();
			this.linAod4 = new DevExpress.XtraEditors.TextEdit();
			this.linAod3 = new DevExpress.XtraEditors.TextEdit();
			this.linAod2 = new DevExpress.XtraEditors.TextEdit();
			this.linAod1 = new DevExpress.XtraEditors.TextEdit();
			this.linAPrg6 = new DevExpress.XtraEditors.TextEdit();
			this.linAPrg5 = new DevExpress.XtraEditors.TextEdit();
			this.linAPrg4 = new DevExpress.XtraEditors.TextEdit();
			this.linAPrg3 = new DevExpress.XtraEditors.TextEdit();
			this.lbod6 = new System.Windows.Forms.Label();
			this.lbod5 = new System.Windows.Forms.Label();
			this.lbod4 = new System.Windows.Forms.Label();
			this.lbod3 = new System.Windows.Forms.Label();
			this.lbod2 = new System.Windows.Forms.Label();
			this.lbod1 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.lbAProg = new System.Windows.Forms.Label();
			this.lbAOchyl = new System.Windows.Forms.Label();
			this.xtraTabPageKalib = new DevExpress.XtraTab.XtraTabPage();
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
			this.txtMasStartFabr = new DevExpress.XtraEditors.TextEdit();
			this.lMasStartFabrFabr = new System.Windows.Forms.Label();
			this.txtWspKalFabr = new DevExpress.XtraEditors.TextEdit();
			this.lWspKalFabr = new System.Windows.Forms.Label();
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
			this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
			((System.ComponentModel.ISupportInitialize)(this.gParametryFabyczne)).BeginInit();
			this.gParametryFabyczne.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTab)).BeginInit();
			this.xtraTab.SuspendLayout();
			this.xtraLinAOut.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.linAod10.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAod9.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAod8.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAod7.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg10.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg9.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg8.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg7.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAod6.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAod5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAod4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAod3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAod2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAod1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg6.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg3.Properties)).BeginInit();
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
			((System.ComponentModel.ISupportInitialize)(this.txtMasStartFabr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWspKalFabr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbGetDzialki.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLicznikKalibracji.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumerFabryczny.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGcor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMasaStartowa.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWspKalibracji.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDzialki.Properties)).BeginInit();
			this.xtraTabPagePrzetwornik.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbPredkoscPrzetwornika.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// sbRead
			// 
			this.sbRead.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.sbRead.Appearance.Options.UseFont = true;
			this.sbRead.TabIndex = 1;
			// 
			// sbRefresh
			// 
			this.sbRefresh.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.sbRefresh.Appearance.Options.UseFont = true;
			this.sbRefresh.TabIndex = 0;
			// 
			// sbZapisz
			// 
			this.sbZapisz.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.sbZapisz.Appearance.Options.UseFont = true;
			this.sbZapisz.Location = new System.Drawing.Point(523, 2);
			this.sbZapisz.TabIndex = 3;
			// 
			// sbSaveToFile
			// 
			this.sbSaveToFile.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.sbSaveToFile.Appearance.Options.UseFont = true;
			this.sbSaveToFile.Location = new System.Drawing.Point(378, 2);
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
			this.lbDzialkaWagi.Location = new System.Drawing.Point(328, 20);
			this.lbDzialkaWagi.Name = "lbDzialkaWagi";
			this.lbDzialkaWagi.Size = new System.Drawing.Size(94, 17);
			this.lbDzialkaWagi.TabIndex = 114;
			this.lbDzialkaWagi.Text = "Działka I Wagi";
			// 
			// lbZakresStabilnosci
			// 
			this.lbZakresStabilnosci.AutoSize = true;
			this.lbZakresStabilnosci.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbZakresStabilnosci.Location = new System.Drawing.Point(28, 65);
			this.lbZakresStabilnosci.Name = "lbZakresStabilnosci";
			this.lbZakresStabilnosci.Size = new System.Drawing.Size(115, 17);
			this.lbZakresStabilnosci.TabIndex = 116;
			this.lbZakresStabilnosci.Text = "Zakres Stabilności";
			// 
			// lbCzasStabilnosci
			// 
			this.lbCzasStabilnosci.AutoSize = true;
			this.lbCzasStabilnosci.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbCzasStabilnosci.Location = new System.Drawing.Point(28, 104);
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
			this.lbZakresAutozera.Location = new System.Drawing.Point(28, 25);
			this.lbZakresAutozera.Name = "lbZakresAutozera";
			this.lbZakresAutozera.Size = new System.Drawing.Size(106, 17);
			this.lbZakresAutozera.TabIndex = 122;
			this.lbZakresAutozera.Text = "Zakres Autozera";
			// 
			// lZakresWagi
			// 
			this.lZakresWagi.AutoSize = true;
			this.lZakresWagi.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lZakresWagi.Location = new System.Drawing.Point(19, 20);
			this.lZakresWagi.Name = "lZakresWagi";
			this.lZakresWagi.Size = new System.Drawing.Size(83, 17);
			this.lZakresWagi.TabIndex = 125;
			this.lZakresWagi.Text = "Zakres Wagi";
			// 
			// lProgZakresu2
			// 
			this.lProgZakresu2.AutoSize = true;
			this.lProgZakresu2.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lProgZakresu2.Location = new System.Drawing.Point(19, 62);
			this.lProgZakresu2.Name = "lProgZakresu2";
			this.lProgZakresu2.Size = new System.Drawing.Size(99, 17);
			this.lProgZakresu2.TabIndex = 126;
			this.lProgZakresu2.Text = "Prog zakresu 2";
			// 
			// lProgZakresu3
			// 
			this.lProgZakresu3.AutoSize = true;
			this.lProgZakresu3.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lProgZakresu3.Location = new System.Drawing.Point(19, 101);
			this.lProgZakresu3.Name = "lProgZakresu3";
			this.lProgZakresu3.Size = new System.Drawing.Size(99, 17);
			this.lProgZakresu3.TabIndex = 127;
			this.lProgZakresu3.Text = "Prog zakresu 3";
			// 
			// lMasaOdwaznikaKalibracyjnego
			// 
			this.lMasaOdwaznikaKalibracyjnego.AutoSize = true;
			this.lMasaOdwaznikaKalibracyjnego.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lMasaOdwaznikaKalibracyjnego.Location = new System.Drawing.Point(19, 140);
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
			this.sbDomyslne.Location = new System.Drawing.Point(10, 394);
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
			this.sbKorekcjaLiniowosci.Location = new System.Drawing.Point(10, 324);
			this.sbKorekcjaLiniowosci.Name = "sbKorekcjaLiniowosci";
			this.sbKorekcjaLiniowosci.Size = new System.Drawing.Size(150, 40);
			this.sbKorekcjaLiniowosci.TabIndex = 115;
			this.sbKorekcjaLiniowosci.Text = "Korekcja liniowości";
			this.sbKorekcjaLiniowosci.Click += new System.EventHandler(this.sbKorekcjaLiniowosci_Click);
			// 
			// gParametryFabyczne
			// 
			this.gParametryFabyczne.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.gParametryFabyczne.Appearance.Options.UseFont = true;
			this.gParametryFabyczne.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.gParametryFabyczne.AppearanceCaption.Options.UseFont = true;
			this.gParametryFabyczne.Controls.Add(this.xtraTab);
			this.gParametryFabyczne.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gParametryFabyczne.Location = new System.Drawing.Point(0, 0);
			this.gParametryFabyczne.Name = "gParametryFabyczne";
			this.gParametryFabyczne.Size = new System.Drawing.Size(670, 535);
			this.gParametryFabyczne.TabIndex = 115;
			this.gParametryFabyczne.Text = "Parametry fabryczne";
			// 
			// xtraTab
			// 
			this.xtraTab.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.xtraTab.Appearance.Options.UseBackColor = true;
			this.xtraTab.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.xtraTab.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.xtraTab.AppearancePage.Header.Options.UseBackColor = true;
			this.xtraTab.AppearancePage.Header.Options.UseFont = true;
			this.xtraTab.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.xtraTab.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.xtraTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTab.Location = new System.Drawing.Point(2, 24);
			this.xtraTab.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
			this.xtraTab.LookAndFeel.UseDefaultLookAndFeel = false;
			this.xtraTab.Name = "xtraTab";
			this.xtraTab.SelectedTabPage = this.xtraLinAOut;
			this.xtraTab.Size = new System.Drawing.Size(666, 509);
			this.xtraTab.TabIndex = 153;
			this.xtraTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageKalib,
            this.xtraTabPageLiniowosc,
            this.xtraTabPageWazenia,
            this.xtraTabPageFabric,
            this.xtraTabPagePrzetwornik,
            this.xtraLinAOut});
			// 
			// xtraLinAOut
			// 
			this.xtraLinAOut.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.xtraLinAOut.Appearance.PageClient.Options.UseBackColor = true;
			this.xtraLinAOut.Controls.Add(this.sbZerProgLin);
			this.xtraLinAOut.Controls.Add(this.lbALin);
			this.xtraLinAOut.Controls.Add(this.linAod10);
			this.xtraLinAOut.Controls.Add(this.linAod9);
			this.xtraLinAOut.Controls.Add(this.linAod8);
			this.xtraLinAOut.Controls.Add(this.linAod7);
			this.xtraLinAOut.Controls.Add(this.linAPrg10);
			this.xtraLinAOut.Controls.Add(this.linAPrg9);
			this.xtraLinAOut.Controls.Add(this.linAPrg8);
			this.xtraLinAOut.Controls.Add(this.linAPrg7);
			this.xtraLinAOut.Controls.Add(this.lbod10);
			this.xtraLinAOut.Controls.Add(this.lbod9);
			this.xtraLinAOut.Controls.Add(this.lbod8);
			this.xtraLinAOut.Controls.Add(this.lbod7);
			this.xtraLinAOut.Controls.Add(this.label25);
			this.xtraLinAOut.Controls.Add(this.label26);
			this.xtraLinAOut.Controls.Add(this.label27);
			this.xtraLinAOut.Controls.Add(this.label28);
			this.xtraLinAOut.Controls.Add(this.linAPrg1);
			this.xtraLinAOut.Controls.Add(this.linAPrg2);
			this.xtraLinAOut.Controls.Add(this.linAod6);
			this.xtraLinAOut.Controls.Add(this.linAod5);
			this.xtraLinAOut.Controls.Add(this.linAod4);
			this.xtraLinAOut.Controls.Add(this.linAod3);
			this.xtraLinAOut.Controls.Add(this.linAod2);
			this.xtraLinAOut.Controls.Add(this.linAod1);
			this.xtraLinAOut.Controls.Add(this.linAPrg6);
			this.xtraLinAOut.Controls.Add(this.linAPrg5);
			this.xtraLinAOut.Controls.Add(this.linAPrg4);
			this.xtraLinAOut.Controls.Add(this.linAPrg3);
			this.xtraLinAOut.Controls.Add(this.lbod6);
			this.xtraLinAOut.Controls.Add(this.lbod5);
			this.xtraLinAOut.Controls.Add(this.lbod4);
			this.xtraLinAOut.Controls.Add(this.lbod3);
			this.xtraLinAOut.Controls.Add(this.lbod2);
			this.xtraLinAOut.Controls.Add(this.lbod1);
			this.xtraLinAOut.Controls.Add(this.label13);
			this.xtraLinAOut.Controls.Add(this.label14);
			this.xtraLinAOut.Controls.Add(this.label15);
			this.xtraLinAOut.Controls.Add(this.label16);
			this.xtraLinAOut.Controls.Add(this.label17);
			this.xtraLinAOut.Controls.Add(this.label18);
			this.xtraLinAOut.Controls.Add(this.lbAProg);
			this.xtraLinAOut.Controls.Add(this.lbAOchyl);
			this.xtraLinAOut.Name = "xtraLinAOut";
			this.xtraLinAOut.Size = new System.Drawing.Size(666, 485);
			this.xtraLinAOut.Text = "LinAOut";
			// 
			// sbZerProgLin
			// 
			this.sbZerProgLin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.sbZerProgLin.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.sbZerProgLin.Appearance.Options.UseFont = true;
			this.sbZerProgLin.Location = new System.Drawing.Point(45, 412);
			this.sbZerProgLin.Name = "sbZerProgLin";
			this.sbZerProgLin.Size = new System.Drawing.Size(150, 40);
			this.sbZerProgLin.TabIndex = 251;
			this.sbZerProgLin.Text = "Korekcja liniowości";
			this.sbZerProgLin.Click += new System.EventHandler(this.sbZerProgLin_Click);
			// 
			// lbALin
			// 
			this.lbALin.AutoSize = true;
			this.lbALin.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbALin.Location = new System.Drawing.Point(10, 17);
			this.lbALin.Name = "lbALin";
			this.lbALin.Size = new System.Drawing.Size(135, 17);
			this.lbALin.TabIndex = 250;
			this.lbALin.Text = "Liniowość odcinkowa";
			// 
			// linAod10
			// 
			this.linAod10.EditValue = "0";
			this.linAod10.Location = new System.Drawing.Point(239, 364);
			this.linAod10.Name = "linAod10";
			this.linAod10.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAod10.Properties.Appearance.Options.UseFont = true;
			this.linAod10.Properties.Appearance.Options.UseTextOptions = true;
			this.linAod10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAod10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAod10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAod10.Properties.ValidateOnEnterKey = true;
			this.linAod10.Size = new System.Drawing.Size(92, 26);
			this.linAod10.TabIndex = 19;
			this.linAod10.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// linAod9
			// 
			this.linAod9.EditValue = "0";
			this.linAod9.Location = new System.Drawing.Point(239, 331);
			this.linAod9.Name = "linAod9";
			this.linAod9.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAod9.Properties.Appearance.Options.UseFont = true;
			this.linAod9.Properties.Appearance.Options.UseTextOptions = true;
			this.linAod9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAod9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAod9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAod9.Properties.ValidateOnEnterKey = true;
			this.linAod9.Size = new System.Drawing.Size(92, 26);
			this.linAod9.TabIndex = 17;
			this.linAod9.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// linAod8
			// 
			this.linAod8.EditValue = "0";
			this.linAod8.Location = new System.Drawing.Point(239, 298);
			this.linAod8.Name = "linAod8";
			this.linAod8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAod8.Properties.Appearance.Options.UseFont = true;
			this.linAod8.Properties.Appearance.Options.UseTextOptions = true;
			this.linAod8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAod8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAod8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAod8.Properties.ValidateOnEnterKey = true;
			this.linAod8.Size = new System.Drawing.Size(92, 26);
			this.linAod8.TabIndex = 15;
			this.linAod8.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// linAod7
			// 
			this.linAod7.EditValue = "0";
			this.linAod7.Location = new System.Drawing.Point(239, 265);
			this.linAod7.Name = "linAod7";
			this.linAod7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAod7.Properties.Appearance.Options.UseFont = true;
			this.linAod7.Properties.Appearance.Options.UseTextOptions = true;
			this.linAod7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAod7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAod7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAod7.Properties.ValidateOnEnterKey = true;
			this.linAod7.Size = new System.Drawing.Size(92, 26);
			this.linAod7.TabIndex = 13;
			this.linAod7.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// linAPrg10
			// 
			this.linAPrg10.EditValue = "0";
			this.linAPrg10.Location = new System.Drawing.Point(45, 363);
			this.linAPrg10.Name = "linAPrg10";
			this.linAPrg10.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAPrg10.Properties.Appearance.Options.UseFont = true;
			this.linAPrg10.Properties.Appearance.Options.UseTextOptions = true;
			this.linAPrg10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAPrg10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAPrg10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAPrg10.Properties.ValidateOnEnterKey = true;
			this.linAPrg10.Size = new System.Drawing.Size(92, 26);
			this.linAPrg10.TabIndex = 18;
			this.linAPrg10.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// linAPrg9
			// 
			this.linAPrg9.EditValue = "0";
			this.linAPrg9.Location = new System.Drawing.Point(45, 330);
			this.linAPrg9.Name = "linAPrg9";
			this.linAPrg9.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAPrg9.Properties.Appearance.Options.UseFont = true;
			this.linAPrg9.Properties.Appearance.Options.UseTextOptions = true;
			this.linAPrg9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAPrg9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAPrg9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAPrg9.Properties.ValidateOnEnterKey = true;
			this.linAPrg9.Size = new System.Drawing.Size(92, 26);
			this.linAPrg9.TabIndex = 16;
			this.linAPrg9.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// linAPrg8
			// 
			this.linAPrg8.EditValue = "0";
			this.linAPrg8.Location = new System.Drawing.Point(45, 297);
			this.linAPrg8.Name = "linAPrg8";
			this.linAPrg8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAPrg8.Properties.Appearance.Options.UseFont = true;
			this.linAPrg8.Properties.Appearance.Options.UseTextOptions = true;
			this.linAPrg8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAPrg8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAPrg8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAPrg8.Properties.ValidateOnEnterKey = true;
			this.linAPrg8.Size = new System.Drawing.Size(92, 26);
			this.linAPrg8.TabIndex = 14;
			this.linAPrg8.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// linAPrg7
			// 
			this.linAPrg7.EditValue = "0";
			this.linAPrg7.Location = new System.Drawing.Point(45, 264);
			this.linAPrg7.Name = "linAPrg7";
			this.linAPrg7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAPrg7.Properties.Appearance.Options.UseFont = true;
			this.linAPrg7.Properties.Appearance.Options.UseTextOptions = true;
			this.linAPrg7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAPrg7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAPrg7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAPrg7.Properties.ValidateOnEnterKey = true;
			this.linAPrg7.Size = new System.Drawing.Size(92, 26);
			this.linAPrg7.TabIndex = 12;
			this.linAPrg7.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// lbod10
			// 
			this.lbod10.AutoSize = true;
			this.lbod10.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbod10.Location = new System.Drawing.Point(338, 367);
			this.lbod10.Name = "lbod10";
			this.lbod10.Size = new System.Drawing.Size(33, 17);
			this.lbod10.TabIndex = 249;
			this.lbod10.Text = "[kg]";
			// 
			// lbod9
			// 
			this.lbod9.AutoSize = true;
			this.lbod9.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbod9.Location = new System.Drawing.Point(337, 334);
			this.lbod9.Name = "lbod9";
			this.lbod9.Size = new System.Drawing.Size(33, 17);
			this.lbod9.TabIndex = 248;
			this.lbod9.Text = "[kg]";
			// 
			// lbod8
			// 
			this.lbod8.AutoSize = true;
			this.lbod8.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbod8.Location = new System.Drawing.Point(337, 301);
			this.lbod8.Name = "lbod8";
			this.lbod8.Size = new System.Drawing.Size(33, 17);
			this.lbod8.TabIndex = 247;
			this.lbod8.Text = "[kg]";
			// 
			// lbod7
			// 
			this.lbod7.AutoSize = true;
			this.lbod7.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbod7.Location = new System.Drawing.Point(337, 268);
			this.lbod7.Name = "lbod7";
			this.lbod7.Size = new System.Drawing.Size(33, 17);
			this.lbod7.TabIndex = 246;
			this.lbod7.Text = "[kg]";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label25.Location = new System.Drawing.Point(145, 367);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(33, 17);
			this.label25.TabIndex = 245;
			this.label25.Text = "[kg]";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label26.Location = new System.Drawing.Point(145, 334);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(33, 17);
			this.label26.TabIndex = 244;
			this.label26.Text = "[kg]";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label27.Location = new System.Drawing.Point(145, 301);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(33, 17);
			this.label27.TabIndex = 243;
			this.label27.Text = "[kg]";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label28.Location = new System.Drawing.Point(145, 268);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(33, 17);
			this.label28.TabIndex = 242;
			this.label28.Text = "[kg]";
			// 
			// linAPrg1
			// 
			this.linAPrg1.EditValue = "0";
			this.linAPrg1.Location = new System.Drawing.Point(45, 66);
			this.linAPrg1.Name = "linAPrg1";
			this.linAPrg1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAPrg1.Properties.Appearance.Options.UseFont = true;
			this.linAPrg1.Properties.Appearance.Options.UseTextOptions = true;
			this.linAPrg1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAPrg1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAPrg1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAPrg1.Properties.ValidateOnEnterKey = true;
			this.linAPrg1.Size = new System.Drawing.Size(92, 26);
			this.linAPrg1.TabIndex = 0;
			this.linAPrg1.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// linAPrg2
			// 
			this.linAPrg2.EditValue = "0";
			this.linAPrg2.Location = new System.Drawing.Point(45, 99);
			this.linAPrg2.Name = "linAPrg2";
			this.linAPrg2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAPrg2.Properties.Appearance.Options.UseFont = true;
			this.linAPrg2.Properties.Appearance.Options.UseTextOptions = true;
			this.linAPrg2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAPrg2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAPrg2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAPrg2.Properties.ValidateOnEnterKey = true;
			this.linAPrg2.Size = new System.Drawing.Size(92, 26);
			this.linAPrg2.TabIndex = 2;
			this.linAPrg2.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// linAod6
			// 
			this.linAod6.EditValue = "0";
			this.linAod6.Location = new System.Drawing.Point(239, 232);
			this.linAod6.Name = "linAod6";
			this.linAod6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAod6.Properties.Appearance.Options.UseFont = true;
			this.linAod6.Properties.Appearance.Options.UseTextOptions = true;
			this.linAod6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAod6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAod6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAod6.Properties.ValidateOnEnterKey = true;
			this.linAod6.Size = new System.Drawing.Size(92, 26);
			this.linAod6.TabIndex = 11;
			this.linAod6.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// linAod5
			// 
			this.linAod5.EditValue = "0";
			this.linAod5.Location = new System.Drawing.Point(239, 199);
			this.linAod5.Name = "linAod5";
			this.linAod5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAod5.Properties.Appearance.Options.UseFont = true;
			this.linAod5.Properties.Appearance.Options.UseTextOptions = true;
			this.linAod5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAod5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAod5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAod5.Properties.ValidateOnEnterKey = true;
			this.linAod5.Size = new System.Drawing.Size(92, 26);
			this.linAod5.TabIndex = 9;
			this.linAod5.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// linAod4
			// 
			this.linAod4.EditValue = "0";
			this.linAod4.Location = new System.Drawing.Point(239, 166);
			this.linAod4.Name = "linAod4";
			this.linAod4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAod4.Properties.Appearance.Options.UseFont = true;
			this.linAod4.Properties.Appearance.Options.UseTextOptions = true;
			this.linAod4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAod4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAod4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAod4.Properties.ValidateOnEnterKey = true;
			this.linAod4.Size = new System.Drawing.Size(92, 26);
			this.linAod4.TabIndex = 7;
			this.linAod4.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// linAod3
			// 
			this.linAod3.EditValue = "0";
			this.linAod3.Location = new System.Drawing.Point(239, 133);
			this.linAod3.Name = "linAod3";
			this.linAod3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAod3.Properties.Appearance.Options.UseFont = true;
			this.linAod3.Properties.Appearance.Options.UseTextOptions = true;
			this.linAod3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAod3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAod3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAod3.Properties.ValidateOnEnterKey = true;
			this.linAod3.Size = new System.Drawing.Size(92, 26);
			this.linAod3.TabIndex = 5;
			this.linAod3.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// linAod2
			// 
			this.linAod2.EditValue = "0";
			this.linAod2.Location = new System.Drawing.Point(239, 100);
			this.linAod2.Name = "linAod2";
			this.linAod2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAod2.Properties.Appearance.Options.UseFont = true;
			this.linAod2.Properties.Appearance.Options.UseTextOptions = true;
			this.linAod2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAod2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAod2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAod2.Properties.ValidateOnEnterKey = true;
			this.linAod2.Size = new System.Drawing.Size(92, 26);
			this.linAod2.TabIndex = 3;
			this.linAod2.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// linAod1
			// 
			this.linAod1.EditValue = "0";
			this.linAod1.Location = new System.Drawing.Point(239, 67);
			this.linAod1.Name = "linAod1";
			this.linAod1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAod1.Properties.Appearance.Options.UseFont = true;
			this.linAod1.Properties.Appearance.Options.UseTextOptions = true;
			this.linAod1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAod1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAod1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAod1.Properties.ValidateOnEnterKey = true;
			this.linAod1.Size = new System.Drawing.Size(92, 26);
			this.linAod1.TabIndex = 1;
			this.linAod1.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// linAPrg6
			// 
			this.linAPrg6.EditValue = "0";
			this.linAPrg6.Location = new System.Drawing.Point(45, 231);
			this.linAPrg6.Name = "linAPrg6";
			this.linAPrg6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAPrg6.Properties.Appearance.Options.UseFont = true;
			this.linAPrg6.Properties.Appearance.Options.UseTextOptions = true;
			this.linAPrg6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAPrg6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAPrg6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAPrg6.Properties.ValidateOnEnterKey = true;
			this.linAPrg6.Size = new System.Drawing.Size(92, 26);
			this.linAPrg6.TabIndex = 10;
			this.linAPrg6.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// linAPrg5
			// 
			this.linAPrg5.EditValue = "0";
			this.linAPrg5.Location = new System.Drawing.Point(45, 198);
			this.linAPrg5.Name = "linAPrg5";
			this.linAPrg5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAPrg5.Properties.Appearance.Options.UseFont = true;
			this.linAPrg5.Properties.Appearance.Options.UseTextOptions = true;
			this.linAPrg5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAPrg5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAPrg5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAPrg5.Properties.ValidateOnEnterKey = true;
			this.linAPrg5.Size = new System.Drawing.Size(92, 26);
			this.linAPrg5.TabIndex = 8;
			this.linAPrg5.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// linAPrg4
			// 
			this.linAPrg4.EditValue = "0";
			this.linAPrg4.Location = new System.Drawing.Point(45, 165);
			this.linAPrg4.Name = "linAPrg4";
			this.linAPrg4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAPrg4.Properties.Appearance.Options.UseFont = true;
			this.linAPrg4.Properties.Appearance.Options.UseTextOptions = true;
			this.linAPrg4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAPrg4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAPrg4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAPrg4.Properties.ValidateOnEnterKey = true;
			this.linAPrg4.Size = new System.Drawing.Size(92, 26);
			this.linAPrg4.TabIndex = 6;
			this.linAPrg4.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// linAPrg3
			// 
			this.linAPrg3.EditValue = "0";
			this.linAPrg3.Location = new System.Drawing.Point(45, 132);
			this.linAPrg3.Name = "linAPrg3";
			this.linAPrg3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.linAPrg3.Properties.Appearance.Options.UseFont = true;
			this.linAPrg3.Properties.Appearance.Options.UseTextOptions = true;
			this.linAPrg3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.linAPrg3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.linAPrg3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.linAPrg3.Properties.ValidateOnEnterKey = true;
			this.linAPrg3.Size = new System.Drawing.Size(92, 26);
			this.linAPrg3.TabIndex = 4;
			this.linAPrg3.Validated += new System.EventHandler(this.LinAout_Validated);
			// 
			// lbod6
			// 
			this.lbod6.AutoSize = true;
			this.lbod6.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbod6.Location = new System.Drawing.Point(338, 235);
			this.lbod6.Name = "lbod6";
			this.lbod6.Size = new System.Drawing.Size(33, 17);
			this.lbod6.TabIndex = 222;
			this.lbod6.Text = "[kg]";
			// 
			// lbod5
			// 
			this.lbod5.AutoSize = true;
			this.lbod5.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbod5.Location = new System.Drawing.Point(338, 202);
			this.lbod5.Name = "lbod5";
			this.lbod5.Size = new System.Drawing.Size(33, 17);
			this.lbod5.TabIndex = 221;
			this.lbod5.Text = "[kg]";
			// 
			// lbod4
			// 
			this.lbod4.AutoSize = true;
			this.lbod4.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbod4.Location = new System.Drawing.Point(338, 169);
			this.lbod4.Name = "lbod4";
			this.lbod4.Size = new System.Drawing.Size(33, 17);
			this.lbod4.TabIndex = 220;
			this.lbod4.Text = "[kg]";
			// 
			// lbod3
			// 
			this.lbod3.AutoSize = true;
			this.lbod3.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbod3.Location = new System.Drawing.Point(338, 136);
			this.lbod3.Name = "lbod3";
			this.lbod3.Size = new System.Drawing.Size(33, 17);
			this.lbod3.TabIndex = 219;
			this.lbod3.Text = "[kg]";
			// 
			// lbod2
			// 
			this.lbod2.AutoSize = true;
			this.lbod2.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbod2.Location = new System.Drawing.Point(338, 103);
			this.lbod2.Name = "lbod2";
			this.lbod2.Size = new System.Drawing.Size(33, 17);
			this.lbod2.TabIndex = 218;
			this.lbod2.Text = "[kg]";
			// 
			// lbod1
			// 
			this.lbod1.AutoSize = true;
			this.lbod1.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbod1.Location = new System.Drawing.Point(338, 70);
			this.lbod1.Name = "lbod1";
			this.lbod1.Size = new System.Drawing.Size(33, 17);
			this.lbod1.TabIndex = 217;
			this.lbod1.Text = "[kg]";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label13.Location = new System.Drawing.Point(145, 235);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(33, 17);
			this.label13.TabIndex = 211;
			this.label13.Text = "[kg]";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label14.Location = new System.Drawing.Point(145, 202);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(33, 17);
			this.label14.TabIndex = 210;
			this.label14.Text = "[kg]";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label15.Location = new System.Drawing.Point(145, 169);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(33, 17);
			this.label15.TabIndex = 209;
			this.label15.Text = "[kg]";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label16.Location = new System.Drawing.Point(145, 136);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(33, 17);
			this.label16.TabIndex = 208;
			this.label16.Text = "[kg]";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label17.Location = new System.Drawing.Point(145, 103);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(33, 17);
			this.label17.TabIndex = 207;
			this.label17.Text = "[kg]";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label18.Location = new System.Drawing.Point(145, 70);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(33, 17);
			this.label18.TabIndex = 206;
			this.label18.Text = "[kg]";
			// 
			// lbAProg
			// 
			this.lbAProg.AutoSize = true;
			this.lbAProg.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbAProg.Location = new System.Drawing.Point(45, 45);
			this.lbAProg.Name = "lbAProg";
			this.lbAProg.Size = new System.Drawing.Size(37, 17);
			this.lbAProg.TabIndex = 196;
			this.lbAProg.Text = "Próg";
			// 
			// lbAOchyl
			// 
			this.lbAOchyl.AutoSize = true;
			this.lbAOchyl.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbAOchyl.Location = new System.Drawing.Point(252, 45);
			this.lbAOchyl.Name = "lbAOchyl";
			this.lbAOchyl.Size = new System.Drawing.Size(67, 17);
			this.lbAOchyl.TabIndex = 197;
			this.lbAOchyl.Text = "Odchyłka";
			// 
			// xtraTabPageKalib
			// 
			this.xtraTabPageKalib.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.xtraTabPageKalib.Appearance.Header.Options.UseBackColor = true;
			this.xtraTabPageKalib.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.xtraTabPageKalib.Appearance.PageClient.Options.UseBackColor = true;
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
			this.xtraTabPageKalib.Size = new System.Drawing.Size(666, 485);
			this.xtraTabPageKalib.Text = "Parametry kalibracyjne";
			// 
			// lblWyznWspKal
			// 
			this.lblWyznWspKal.AutoSize = true;
			this.lblWyznWspKal.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lblWyznWspKal.Location = new System.Drawing.Point(317, 218);
			this.lblWyznWspKal.Name = "lblWyznWspKal";
			this.lblWyznWspKal.Size = new System.Drawing.Size(205, 17);
			this.lblWyznWspKal.TabIndex = 186;
			this.lblWyznWspKal.Text = "Wyznacz współczynnik kalibracji";
			// 
			// lblWyznaczMStart
			// 
			this.lblWyznaczMStart.AutoSize = true;
			this.lblWyznaczMStart.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lblWyznaczMStart.Location = new System.Drawing.Point(19, 226);
			this.lblWyznaczMStart.Name = "lblWyznaczMStart";
			this.lblWyznaczMStart.Size = new System.Drawing.Size(157, 17);
			this.lblWyznaczMStart.TabIndex = 185;
			this.lblWyznaczMStart.Text = "Wyznacz masę startową";
			// 
			// txtMasaOdwaznikaKalibracyjnego
			// 
			this.txtMasaOdwaznikaKalibracyjnego.EditValue = "0";
			this.txtMasaOdwaznikaKalibracyjnego.Location = new System.Drawing.Point(173, 136);
			this.txtMasaOdwaznikaKalibracyjnego.Name = "txtMasaOdwaznikaKalibracyjnego";
			this.txtMasaOdwaznikaKalibracyjnego.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtMasaOdwaznikaKalibracyjnego.Properties.Appearance.Options.UseFont = true;
			this.txtMasaOdwaznikaKalibracyjnego.Properties.Appearance.Options.UseTextOptions = true;
			this.txtMasaOdwaznikaKalibracyjnego.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtMasaOdwaznikaKalibracyjnego.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.txtProgZakresu3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtProgZakresu3.Properties.Appearance.Options.UseFont = true;
			this.txtProgZakresu3.Properties.Appearance.Options.UseTextOptions = true;
			this.txtProgZakresu3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtProgZakresu3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.txtProgZakresu2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtProgZakresu2.Properties.Appearance.Options.UseFont = true;
			this.txtProgZakresu2.Properties.Appearance.Options.UseTextOptions = true;
			this.txtProgZakresu2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtProgZakresu2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.txtZakresWagi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtZakresWagi.Properties.Appearance.Options.UseFont = true;
			this.txtZakresWagi.Properties.Appearance.Options.UseTextOptions = true;
			this.txtZakresWagi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtZakresWagi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txtZakresWagi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtZakresWagi.Properties.ValidateOnEnterKey = true;
			this.txtZakresWagi.Size = new System.Drawing.Size(92, 26);
			this.txtZakresWagi.TabIndex = 181;
			this.txtZakresWagi.Validated += new System.EventHandler(this.txt_Validated);
			// 
			// cmbJednostkaKalibracyjna
			// 
			this.cmbJednostkaKalibracyjna.Location = new System.Drawing.Point(483, 136);
			this.cmbJednostkaKalibracyjna.Name = "cmbJednostkaKalibracyjna";
			this.cmbJednostkaKalibracyjna.Properties.AllowFocused = false;
			this.cmbJednostkaKalibracyjna.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbJednostkaKalibracyjna.Properties.Appearance.Options.UseFont = true;
			this.cmbJednostkaKalibracyjna.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbJednostkaKalibracyjna.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cmbJednostkaKalibracyjna.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.cmbDzialka3Wagi.Location = new System.Drawing.Point(483, 97);
			this.cmbDzialka3Wagi.Name = "cmbDzialka3Wagi";
			this.cmbDzialka3Wagi.Properties.AllowFocused = false;
			this.cmbDzialka3Wagi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbDzialka3Wagi.Properties.Appearance.Options.UseFont = true;
			this.cmbDzialka3Wagi.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbDzialka3Wagi.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cmbDzialka3Wagi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.cmbDzialka2Wagi.Location = new System.Drawing.Point(483, 57);
			this.cmbDzialka2Wagi.Name = "cmbDzialka2Wagi";
			this.cmbDzialka2Wagi.Properties.AllowFocused = false;
			this.cmbDzialka2Wagi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbDzialka2Wagi.Properties.Appearance.Options.UseFont = true;
			this.cmbDzialka2Wagi.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbDzialka2Wagi.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cmbDzialka2Wagi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.cmbDzialkaWagi.Location = new System.Drawing.Point(483, 16);
			this.cmbDzialkaWagi.Name = "cmbDzialkaWagi";
			this.cmbDzialkaWagi.Properties.AllowFocused = false;
			this.cmbDzialkaWagi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbDzialkaWagi.Properties.Appearance.Options.UseFont = true;
			this.cmbDzialkaWagi.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbDzialkaWagi.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cmbDzialkaWagi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.cmbLegalizowana.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbLegalizowana.Properties.Appearance.Options.UseFont = true;
			this.cmbLegalizowana.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbLegalizowana.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cmbLegalizowana.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.lblU4.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lblU4.Location = new System.Drawing.Point(271, 141);
			this.lblU4.Name = "lblU4";
			this.lblU4.Size = new System.Drawing.Size(33, 17);
			this.lblU4.TabIndex = 158;
			this.lblU4.Text = "[kg]";
			// 
			// lblU3
			// 
			this.lblU3.AutoSize = true;
			this.lblU3.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lblU3.Location = new System.Drawing.Point(271, 102);
			this.lblU3.Name = "lblU3";
			this.lblU3.Size = new System.Drawing.Size(33, 17);
			this.lblU3.TabIndex = 157;
			this.lblU3.Text = "[kg]";
			// 
			// lblU2
			// 
			this.lblU2.AutoSize = true;
			this.lblU2.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lblU2.Location = new System.Drawing.Point(271, 62);
			this.lblU2.Name = "lblU2";
			this.lblU2.Size = new System.Drawing.Size(33, 17);
			this.lblU2.TabIndex = 156;
			this.lblU2.Text = "[kg]";
			// 
			// lblU1
			// 
			this.lblU1.AutoSize = true;
			this.lblU1.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lblU1.Location = new System.Drawing.Point(271, 21);
			this.lblU1.Name = "lblU1";
			this.lblU1.Size = new System.Drawing.Size(33, 17);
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
			this.btnWyznaczWspKal.Location = new System.Drawing.Point(483, 207);
			this.btnWyznaczWspKal.Name = "btnWyznaczWspKal";
			this.btnWyznaczWspKal.Size = new System.Drawing.Size(92, 56);
			this.btnWyznaczWspKal.TabIndex = 152;
			this.btnWyznaczWspKal.Click += new System.EventHandler(this.btnWyznaczWspKal_Click);
			// 
			// lbLegalizowana
			// 
			this.lbLegalizowana.AutoSize = true;
			this.lbLegalizowana.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbLegalizowana.Location = new System.Drawing.Point(19, 178);
			this.lbLegalizowana.Name = "lbLegalizowana";
			this.lbLegalizowana.Size = new System.Drawing.Size(87, 17);
			this.lbLegalizowana.TabIndex = 150;
			this.lbLegalizowana.Text = "Lagalizowana";
			// 
			// xtraTabPageLiniowosc
			// 
			this.xtraTabPageLiniowosc.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.xtraTabPageLiniowosc.Appearance.Header.Options.UseBackColor = true;
			this.xtraTabPageLiniowosc.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.xtraTabPageLiniowosc.Appearance.HeaderActive.Options.UseBackColor = true;
			this.xtraTabPageLiniowosc.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.xtraTabPageLiniowosc.Appearance.PageClient.Options.UseBackColor = true;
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
			this.xtraTabPageLiniowosc.Size = new System.Drawing.Size(666, 485);
			this.xtraTabPageLiniowosc.Text = "Liniowość";
			// 
			// txtProg1
			// 
			this.txtProg1.EditValue = "0";
			this.txtProg1.Location = new System.Drawing.Point(32, 50);
			this.txtProg1.Name = "txtProg1";
			this.txtProg1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtProg1.Properties.Appearance.Options.UseFont = true;
			this.txtProg1.Properties.Appearance.Options.UseTextOptions = true;
			this.txtProg1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtProg1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.txtProg2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtProg2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.txtOdchylka6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtOdchylka6.Properties.Appearance.Options.UseFont = true;
			this.txtOdchylka6.Properties.Appearance.Options.UseTextOptions = true;
			this.txtOdchylka6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtOdchylka6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.txtOdchylka5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtOdchylka5.Properties.Appearance.Options.UseFont = true;
			this.txtOdchylka5.Properties.Appearance.Options.UseTextOptions = true;
			this.txtOdchylka5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtOdchylka5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.txtOdchylka4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtOdchylka4.Properties.Appearance.Options.UseFont = true;
			this.txtOdchylka4.Properties.Appearance.Options.UseTextOptions = true;
			this.txtOdchylka4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtOdchylka4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.txtOdchylka3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtOdchylka3.Properties.Appearance.Options.UseFont = true;
			this.txtOdchylka3.Properties.Appearance.Options.UseTextOptions = true;
			this.txtOdchylka3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtOdchylka3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.txtOdchylka2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtOdchylka2.Properties.Appearance.Options.UseFont = true;
			this.txtOdchylka2.Properties.Appearance.Options.UseTextOptions = true;
			this.txtOdchylka2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtOdchylka2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.txtOdchylka1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtOdchylka1.Properties.Appearance.Options.UseFont = true;
			this.txtOdchylka1.Properties.Appearance.Options.UseTextOptions = true;
			this.txtOdchylka1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtOdchylka1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.txtProg6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtProg6.Properties.Appearance.Options.UseFont = true;
			this.txtProg6.Properties.Appearance.Options.UseTextOptions = true;
			this.txtProg6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtProg6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.txtProg5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtProg5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.txtProg4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtProg4.Properties.Appearance.Options.UseFont = true;
			this.txtProg4.Properties.Appearance.Options.UseTextOptions = true;
			this.txtProg4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtProg4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.txtProg3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtProg3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txtProg3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtProg3.Properties.ValidateOnEnterKey = true;
			this.txtProg3.Size = new System.Drawing.Size(92, 26);
			this.txtProg3.TabIndex = 184;
			this.txtProg3.Validated += new System.EventHandler(this.txtLin_Validated);
			// 
			// ceCzyscProgi
			// 
			this.ceCzyscProgi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ceCzyscProgi.Location = new System.Drawing.Point(8, 297);
			this.ceCzyscProgi.Name = "ceCzyscProgi";
			this.ceCzyscProgi.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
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
			this.label6.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label6.Location = new System.Drawing.Point(323, 233);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(33, 17);
			this.label6.TabIndex = 133;
			this.label6.Text = "[kg]";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label5.Location = new System.Drawing.Point(323, 198);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(33, 17);
			this.label5.TabIndex = 132;
			this.label5.Text = "[kg]";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label4.Location = new System.Drawing.Point(323, 163);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(33, 17);
			this.label4.TabIndex = 131;
			this.label4.Text = "[kg]";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label3.Location = new System.Drawing.Point(323, 127);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(33, 17);
			this.label3.TabIndex = 130;
			this.label3.Text = "[kg]";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label2.Location = new System.Drawing.Point(323, 91);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(33, 17);
			this.label2.TabIndex = 129;
			this.label2.Text = "[kg]";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label1.Location = new System.Drawing.Point(323, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(33, 17);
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
			this.lbcP6.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbcP6.Location = new System.Drawing.Point(130, 233);
			this.lbcP6.Name = "lbcP6";
			this.lbcP6.Size = new System.Drawing.Size(33, 17);
			this.lbcP6.TabIndex = 122;
			this.lbcP6.Text = "[kg]";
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
			// lbCp3
			// 
			this.lbCp3.AutoSize = true;
			this.lbCp3.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbCp3.Location = new System.Drawing.Point(130, 127);
			this.lbCp3.Name = "lbCp3";
			this.lbCp3.Size = new System.Drawing.Size(33, 17);
			this.lbCp3.TabIndex = 119;
			this.lbCp3.Text = "[kg]";
			// 
			// lbcP2
			// 
			this.lbcP2.AutoSize = true;
			this.lbcP2.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbcP2.Location = new System.Drawing.Point(130, 91);
			this.lbcP2.Name = "lbcP2";
			this.lbcP2.Size = new System.Drawing.Size(33, 17);
			this.lbcP2.TabIndex = 118;
			this.lbcP2.Text = "[kg]";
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
			this.lblOdchylka.Location = new System.Drawing.Point(236, 26);
			this.lblOdchylka.Name = "lblOdchylka";
			this.lblOdchylka.Size = new System.Drawing.Size(67, 17);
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
			this.xtraTabPageWazenia.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.xtraTabPageWazenia.Appearance.Header.Options.UseBackColor = true;
			this.xtraTabPageWazenia.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.xtraTabPageWazenia.Appearance.HeaderActive.Options.UseBackColor = true;
			this.xtraTabPageWazenia.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.xtraTabPageWazenia.Appearance.PageClient.Options.UseBackColor = true;
			this.xtraTabPageWazenia.Controls.Add(this.cmbRan);
			this.xtraTabPageWazenia.Controls.Add(this.cmbCzasStabilnosci);
			this.xtraTabPageWazenia.Controls.Add(this.cmbZakresStabilnosci);
			this.xtraTabPageWazenia.Controls.Add(this.cmbZakresAutozera);
			this.xtraTabPageWazenia.Controls.Add(this.lbRan);
			this.xtraTabPageWazenia.Controls.Add(this.lbZakresStabilnosci);
			this.xtraTabPageWazenia.Controls.Add(this.lbCzasStabilnosci);
			this.xtraTabPageWazenia.Controls.Add(this.lbZakresAutozera);
			this.xtraTabPageWazenia.Name = "xtraTabPageWazenia";
			this.xtraTabPageWazenia.Size = new System.Drawing.Size(666, 485);
			this.xtraTabPageWazenia.Text = "Parametry ważenia";
			// 
			// cmbRan
			// 
			this.cmbRan.Location = new System.Drawing.Point(226, 141);
			this.cmbRan.Name = "cmbRan";
			this.cmbRan.Properties.AllowFocused = false;
			this.cmbRan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbRan.Properties.Appearance.Options.UseFont = true;
			this.cmbRan.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbRan.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cmbRan.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbRan.Properties.AppearanceDropDownHeader.Options.UseFont = true;
			this.cmbRan.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbRan.Properties.AppearanceFocused.Options.UseFont = true;
			this.cmbRan.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbRan.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.cmbRan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.cmbCzasStabilnosci.Location = new System.Drawing.Point(226, 98);
			this.cmbCzasStabilnosci.Name = "cmbCzasStabilnosci";
			this.cmbCzasStabilnosci.Properties.AllowFocused = false;
			this.cmbCzasStabilnosci.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbCzasStabilnosci.Properties.Appearance.Options.UseFont = true;
			this.cmbCzasStabilnosci.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbCzasStabilnosci.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cmbCzasStabilnosci.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbCzasStabilnosci.Properties.AppearanceDropDownHeader.Options.UseFont = true;
			this.cmbCzasStabilnosci.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbCzasStabilnosci.Properties.AppearanceFocused.Options.UseFont = true;
			this.cmbCzasStabilnosci.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbCzasStabilnosci.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.cmbCzasStabilnosci.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.cmbZakresStabilnosci.Location = new System.Drawing.Point(226, 59);
			this.cmbZakresStabilnosci.Name = "cmbZakresStabilnosci";
			this.cmbZakresStabilnosci.Properties.AllowFocused = false;
			this.cmbZakresStabilnosci.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbZakresStabilnosci.Properties.Appearance.Options.UseFont = true;
			this.cmbZakresStabilnosci.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbZakresStabilnosci.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cmbZakresStabilnosci.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbZakresStabilnosci.Properties.AppearanceDropDownHeader.Options.UseFont = true;
			this.cmbZakresStabilnosci.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbZakresStabilnosci.Properties.AppearanceFocused.Options.UseFont = true;
			this.cmbZakresStabilnosci.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbZakresStabilnosci.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.cmbZakresStabilnosci.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.cmbZakresAutozera.Location = new System.Drawing.Point(226, 19);
			this.cmbZakresAutozera.Name = "cmbZakresAutozera";
			this.cmbZakresAutozera.Properties.AllowFocused = false;
			this.cmbZakresAutozera.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbZakresAutozera.Properties.Appearance.Options.UseFont = true;
			this.cmbZakresAutozera.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbZakresAutozera.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cmbZakresAutozera.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbZakresAutozera.Properties.AppearanceDropDownHeader.Options.UseFont = true;
			this.cmbZakresAutozera.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbZakresAutozera.Properties.AppearanceFocused.Options.UseFont = true;
			this.cmbZakresAutozera.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbZakresAutozera.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.cmbZakresAutozera.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.lbRan.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbRan.Location = new System.Drawing.Point(28, 147);
			this.lbRan.Name = "lbRan";
			this.lbRan.Size = new System.Drawing.Size(32, 17);
			this.lbRan.TabIndex = 145;
			this.lbRan.Text = "Ran";
			// 
			// xtraTabPageFabric
			// 
			this.xtraTabPageFabric.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.xtraTabPageFabric.Appearance.Header.Options.UseBackColor = true;
			this.xtraTabPageFabric.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.xtraTabPageFabric.Appearance.HeaderActive.Options.UseBackColor = true;
			this.xtraTabPageFabric.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.xtraTabPageFabric.Appearance.PageClient.Options.UseBackColor = true;
			this.xtraTabPageFabric.Controls.Add(this.txtMasStartFabr);
			this.xtraTabPageFabric.Controls.Add(this.lMasStartFabrFabr);
			this.xtraTabPageFabric.Controls.Add(this.txtWspKalFabr);
			this.xtraTabPageFabric.Controls.Add(this.lWspKalFabr);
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
			this.xtraTabPageFabric.Size = new System.Drawing.Size(666, 485);
			this.xtraTabPageFabric.Text = "Parametry fabryczne";
			this.xtraTabPageFabric.VisibleChanged += new System.EventHandler(this.xtraTabPageFabric_VisibleChanged);
			// 
			// txtMasStartFabr
			// 
			this.txtMasStartFabr.EditValue = "0";
			this.txtMasStartFabr.Location = new System.Drawing.Point(255, 278);
			this.txtMasStartFabr.Name = "txtMasStartFabr";
			this.txtMasStartFabr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtMasStartFabr.Properties.Appearance.Options.UseFont = true;
			this.txtMasStartFabr.Properties.Appearance.Options.UseTextOptions = true;
			this.txtMasStartFabr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtMasStartFabr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txtMasStartFabr.Properties.Mask.EditMask = "\\d{1,}";
			this.txtMasStartFabr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtMasStartFabr.Properties.ValidateOnEnterKey = true;
			this.txtMasStartFabr.Size = new System.Drawing.Size(92, 26);
			this.txtMasStartFabr.TabIndex = 192;
			// 
			// lMasStartFabrFabr
			// 
			this.lMasStartFabrFabr.AutoSize = true;
			this.lMasStartFabrFabr.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lMasStartFabrFabr.Location = new System.Drawing.Point(24, 282);
			this.lMasStartFabrFabr.Name = "lMasStartFabrFabr";
			this.lMasStartFabrFabr.Size = new System.Drawing.Size(159, 17);
			this.lMasStartFabrFabr.TabIndex = 191;
			this.lMasStartFabrFabr.Text = "Masa startowa fabryczna";
			// 
			// txtWspKalFabr
			// 
			this.txtWspKalFabr.EditValue = "0";
			this.txtWspKalFabr.Location = new System.Drawing.Point(255, 241);
			this.txtWspKalFabr.Name = "txtWspKalFabr";
			this.txtWspKalFabr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtWspKalFabr.Properties.Appearance.Options.UseFont = true;
			this.txtWspKalFabr.Properties.Appearance.Options.UseTextOptions = true;
			this.txtWspKalFabr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtWspKalFabr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txtWspKalFabr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtWspKalFabr.Properties.ValidateOnEnterKey = true;
			this.txtWspKalFabr.Size = new System.Drawing.Size(92, 26);
			this.txtWspKalFabr.TabIndex = 190;
			// 
			// lWspKalFabr
			// 
			this.lWspKalFabr.AutoSize = true;
			this.lWspKalFabr.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lWspKalFabr.Location = new System.Drawing.Point(24, 245);
			this.lWspKalFabr.Name = "lWspKalFabr";
			this.lWspKalFabr.Size = new System.Drawing.Size(215, 17);
			this.lWspKalFabr.TabIndex = 189;
			this.lWspKalFabr.Text = "Wspólczynnik kalibracji fabrycznej";
			// 
			// cbGetDzialki
			// 
			this.cbGetDzialki.Location = new System.Drawing.Point(353, 23);
			this.cbGetDzialki.Name = "cbGetDzialki";
			this.cbGetDzialki.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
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
			this.txtLicznikKalibracji.Location = new System.Drawing.Point(255, 204);
			this.txtLicznikKalibracji.Name = "txtLicznikKalibracji";
			this.txtLicznikKalibracji.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtLicznikKalibracji.Properties.Appearance.Options.UseFont = true;
			this.txtLicznikKalibracji.Properties.Appearance.Options.UseTextOptions = true;
			this.txtLicznikKalibracji.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtLicznikKalibracji.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.txtLicznikKalibracji.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtLicznikKalibracji.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.txtNumerFabryczny.Location = new System.Drawing.Point(255, 167);
			this.txtNumerFabryczny.Name = "txtNumerFabryczny";
			this.txtNumerFabryczny.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtNumerFabryczny.Properties.Appearance.Options.UseFont = true;
			this.txtNumerFabryczny.Properties.Appearance.Options.UseTextOptions = true;
			this.txtNumerFabryczny.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtNumerFabryczny.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.txtNumerFabryczny.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtNumerFabryczny.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.txtGcor.Location = new System.Drawing.Point(255, 130);
			this.txtGcor.Name = "txtGcor";
			this.txtGcor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtGcor.Properties.Appearance.Options.UseFont = true;
			this.txtGcor.Properties.Appearance.Options.UseTextOptions = true;
			this.txtGcor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtGcor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txtGcor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtGcor.Properties.ValidateOnEnterKey = true;
			this.txtGcor.Size = new System.Drawing.Size(92, 26);
			this.txtGcor.TabIndex = 185;
			this.txtGcor.Validated += new System.EventHandler(this.txt_Validated);
			// 
			// txtMasaStartowa
			// 
			this.txtMasaStartowa.EditValue = "0";
			this.txtMasaStartowa.Location = new System.Drawing.Point(255, 93);
			this.txtMasaStartowa.Name = "txtMasaStartowa";
			this.txtMasaStartowa.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtMasaStartowa.Properties.Appearance.Options.UseFont = true;
			this.txtMasaStartowa.Properties.Appearance.Options.UseTextOptions = true;
			this.txtMasaStartowa.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtMasaStartowa.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.txtWspKalibracji.Location = new System.Drawing.Point(255, 56);
			this.txtWspKalibracji.Name = "txtWspKalibracji";
			this.txtWspKalibracji.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtWspKalibracji.Properties.Appearance.Options.UseFont = true;
			this.txtWspKalibracji.Properties.Appearance.Options.UseTextOptions = true;
			this.txtWspKalibracji.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtWspKalibracji.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.txtDzialki.Location = new System.Drawing.Point(255, 19);
			this.txtDzialki.Name = "txtDzialki";
			this.txtDzialki.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.txtDzialki.Properties.Appearance.Options.UseFont = true;
			this.txtDzialki.Properties.Appearance.Options.UseTextOptions = true;
			this.txtDzialki.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtDzialki.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.txtDzialki.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtDzialki.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txtDzialki.Properties.Mask.EditMask = "\\d{1,}";
			this.txtDzialki.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtDzialki.Properties.ValidateOnEnterKey = true;
			this.txtDzialki.Size = new System.Drawing.Size(92, 26);
			this.txtDzialki.TabIndex = 182;
			// 
			// lblDzialki
			// 
			this.lblDzialki.AutoSize = true;
			this.lblDzialki.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lblDzialki.Location = new System.Drawing.Point(24, 23);
			this.lblDzialki.Name = "lblDzialki";
			this.lblDzialki.Size = new System.Drawing.Size(44, 17);
			this.lblDzialki.TabIndex = 153;
			this.lblDzialki.Text = "Dzialki";
			// 
			// lLicznikKalibracji
			// 
			this.lLicznikKalibracji.AutoSize = true;
			this.lLicznikKalibracji.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lLicznikKalibracji.Location = new System.Drawing.Point(24, 208);
			this.lLicznikKalibracji.Name = "lLicznikKalibracji";
			this.lLicznikKalibracji.Size = new System.Drawing.Size(103, 17);
			this.lLicznikKalibracji.TabIndex = 150;
			this.lLicznikKalibracji.Text = "Licznik Kalibracji";
			// 
			// lNumerFabryczny
			// 
			this.lNumerFabryczny.AutoSize = true;
			this.lNumerFabryczny.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lNumerFabryczny.Location = new System.Drawing.Point(24, 171);
			this.lNumerFabryczny.Name = "lNumerFabryczny";
			this.lNumerFabryczny.Size = new System.Drawing.Size(114, 17);
			this.lNumerFabryczny.TabIndex = 139;
			this.lNumerFabryczny.Text = "Numer fabryczny";
			// 
			// lMasaStartowa
			// 
			this.lMasaStartowa.AutoSize = true;
			this.lMasaStartowa.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lMasaStartowa.Location = new System.Drawing.Point(24, 97);
			this.lMasaStartowa.Name = "lMasaStartowa";
			this.lMasaStartowa.Size = new System.Drawing.Size(95, 17);
			this.lMasaStartowa.TabIndex = 135;
			this.lMasaStartowa.Text = "Masa startowa";
			// 
			// lbWspolczynnikKalibracji
			// 
			this.lbWspolczynnikKalibracji.AutoSize = true;
			this.lbWspolczynnikKalibracji.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbWspolczynnikKalibracji.Location = new System.Drawing.Point(24, 60);
			this.lbWspolczynnikKalibracji.Name = "lbWspolczynnikKalibracji";
			this.lbWspolczynnikKalibracji.Size = new System.Drawing.Size(147, 17);
			this.lbWspolczynnikKalibracji.TabIndex = 133;
			this.lbWspolczynnikKalibracji.Text = "Wspólczynnik kalibracji";
			// 
			// lbGcor
			// 
			this.lbGcor.AutoSize = true;
			this.lbGcor.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lbGcor.Location = new System.Drawing.Point(24, 134);
			this.lbGcor.Name = "lbGcor";
			this.lbGcor.Size = new System.Drawing.Size(37, 17);
			this.lbGcor.TabIndex = 132;
			this.lbGcor.Text = "Gcor";
			// 
			// xtraTabPagePrzetwornik
			// 
			this.xtraTabPagePrzetwornik.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.xtraTabPagePrzetwornik.Appearance.Header.Options.UseBackColor = true;
			this.xtraTabPagePrzetwornik.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.xtraTabPagePrzetwornik.Appearance.HeaderActive.Options.UseBackColor = true;
			this.xtraTabPagePrzetwornik.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.xtraTabPagePrzetwornik.Appearance.PageClient.Options.UseBackColor = true;
			this.xtraTabPagePrzetwornik.Controls.Add(this.cmbPredkoscPrzetwornika);
			this.xtraTabPagePrzetwornik.Controls.Add(this.lPredkoscPrzetwornika);
			this.xtraTabPagePrzetwornik.Name = "xtraTabPagePrzetwornik";
			this.xtraTabPagePrzetwornik.Size = new System.Drawing.Size(666, 485);
			this.xtraTabPagePrzetwornik.Text = "Parametry przetwornika";
			// 
			// cmbPredkoscPrzetwornika
			// 
			this.cmbPredkoscPrzetwornika.Location = new System.Drawing.Point(218, 19);
			this.cmbPredkoscPrzetwornika.Name = "cmbPredkoscPrzetwornika";
			this.cmbPredkoscPrzetwornika.Properties.AllowFocused = false;
			this.cmbPredkoscPrzetwornika.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbPredkoscPrzetwornika.Properties.Appearance.Options.UseFont = true;
			this.cmbPredkoscPrzetwornika.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbPredkoscPrzetwornika.Properties.AppearanceDisabled.Options.UseFont = true;
			this.cmbPredkoscPrzetwornika.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbPredkoscPrzetwornika.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cmbPredkoscPrzetwornika.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbPredkoscPrzetwornika.Properties.AppearanceDropDownHeader.Options.UseFont = true;
			this.cmbPredkoscPrzetwornika.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbPredkoscPrzetwornika.Properties.AppearanceFocused.Options.UseFont = true;
			this.cmbPredkoscPrzetwornika.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.cmbPredkoscPrzetwornika.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.cmbPredkoscPrzetwornika.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
			this.lPredkoscPrzetwornika.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.lPredkoscPrzetwornika.Location = new System.Drawing.Point(28, 25);
			this.lPredkoscPrzetwornika.Name = "lPredkoscPrzetwornika";
			this.lPredkoscPrzetwornika.Size = new System.Drawing.Size(146, 17);
			this.lPredkoscPrzetwornika.TabIndex = 146;
			this.lPredkoscPrzetwornika.Text = "Predkosc Przetwornika";
			// 
			// toolTipController1
			// 
			this.toolTipController1.Rounded = true;
			this.toolTipController1.ShowBeak = true;
			// 
			// DerivedFactoryParams
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gParametryFabyczne);
			this.Name = "DerivedFactoryParams";
			this.Size = new System.Drawing.Size(670, 586);
			this.VisibleChanged += new System.EventHandler(this.DerivedFactoryParams_VisibleChanged);
			this.Controls.SetChildIndex(this.gParametryFabyczne, 0);
			((System.ComponentModel.ISupportInitialize)(this.gParametryFabyczne)).EndInit();
			this.gParametryFabyczne.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTab)).EndInit();
			this.xtraTab.ResumeLayout(false);
			this.xtraLinAOut.ResumeLayout(false);
			this.xtraLinAOut.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.linAod10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAod9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAod8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAod7.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg7.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAod6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAod5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAod4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAod3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAod2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAod1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linAPrg3.Properties)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.txtMasStartFabr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWspKalFabr.Properties)).EndInit();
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
			this.ResumeLayout(false);

		}
	}
	
}
