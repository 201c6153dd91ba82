namespace MwManager.GUI.Controls.MwControls
{
    partial class DerivedDynamicParams
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DerivedDynamicParams));
            this.gParamDynamiczne = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePomiar = new DevExpress.XtraTab.XtraTabPage();
            this.sbShowDynamicMass = new DevExpress.XtraEditors.SimpleButton();
            this.lWyswietlajMaseDyn = new System.Windows.Forms.Label();
            this.txtBezwladnosc_sensora_czas = new DevExpress.XtraEditors.SpinEdit();
            this.txtKorekta_dynamiczna = new DevExpress.XtraEditors.SpinEdit();
            this.txtCzas_pomiaru = new DevExpress.XtraEditors.SpinEdit();
            this.txtCzas_zloki = new DevExpress.XtraEditors.SpinEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lTryb_oddania_masy = new System.Windows.Forms.Label();
            this.cmbTryb_oddania_masy = new DevExpress.XtraEditors.LookUpEdit();
            this.lBezwladnosc_sensora_czas = new System.Windows.Forms.Label();
            this.lKorekta_dynamiczna = new System.Windows.Forms.Label();
            this.lCzas_zloki = new System.Windows.Forms.Label();
            this.lCzas_pomiaru = new System.Windows.Forms.Label();
            this.xtraTabPageKalibr = new DevExpress.XtraTab.XtraTabPage();
            this.lKalibrDynamiczna = new System.Windows.Forms.Label();
            this.sbKalibracja = new DevExpress.XtraEditors.SimpleButton();
            this.sbDomyslne = new DevExpress.XtraEditors.SimpleButton();
            this.txtDop_odchylka_kalibr = new DevExpress.XtraEditors.SpinEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lDop_odchylka_kalibr = new System.Windows.Forms.Label();
            this.txtWymag_czesc_przebiegu = new DevExpress.XtraEditors.TextEdit();
            this.lWymag_czesc_przebiegu = new System.Windows.Forms.Label();
            this.txtWspolczynnik_czasu_pomiaru = new DevExpress.XtraEditors.TextEdit();
            this.lWspolczynnik_czasu_pomiaru = new System.Windows.Forms.Label();
            this.txtWspolczynnik_czasu_zwloki = new DevExpress.XtraEditors.TextEdit();
            this.lWspolczynnik_czasu_zwloki = new System.Windows.Forms.Label();
            this.txtDop_zwiekszenie_odchylenia = new DevExpress.XtraEditors.TextEdit();
            this.lDop_zwiekszenie_odchylenia = new System.Windows.Forms.Label();
            this.xtraTabPageFiltry = new DevExpress.XtraTab.XtraTabPage();
            this.cmbFiltr_probkowanie = new DevExpress.XtraEditors.LookUpEdit();
            this.lFiltr_probkowanie = new System.Windows.Forms.Label();
            this.cmbFiltr_parameter = new DevExpress.XtraEditors.LookUpEdit();
            this.lFiltr_parameter = new System.Windows.Forms.Label();
            this.cmbFiltr_typ = new DevExpress.XtraEditors.LookUpEdit();
            this.lFiltr_typ = new System.Windows.Forms.Label();
            this.xtraTabPageAutozero = new DevExpress.XtraTab.XtraTabPage();
            this.txtAUTOZERO_dyn_liczba = new DevExpress.XtraEditors.SpinEdit();
            this.txtAUTOZERO_dyn_zakres = new DevExpress.XtraEditors.SpinEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbAUTOZERO_dyn_tryb = new DevExpress.XtraEditors.LookUpEdit();
            this.lAUTOZERO_dyn_tryb = new System.Windows.Forms.Label();
            this.lAUTOZERO_dyn_liczba = new System.Windows.Forms.Label();
            this.lAUTOZERO_dyn_Zakres = new System.Windows.Forms.Label();
            this.xtraTabPageInne = new DevExpress.XtraTab.XtraTabPage();
            this.lFunkcja_WE2 = new System.Windows.Forms.Label();
            this.cmbFunkcja_WE2 = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gParamDynamiczne)).BeginInit();
            this.gParamDynamiczne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPagePomiar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBezwladnosc_sensora_czas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKorekta_dynamiczna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCzas_pomiaru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCzas_zloki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTryb_oddania_masy.Properties)).BeginInit();
            this.xtraTabPageKalibr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDop_odchylka_kalibr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWymag_czesc_przebiegu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspolczynnik_czasu_pomiaru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspolczynnik_czasu_zwloki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDop_zwiekszenie_odchylenia.Properties)).BeginInit();
            this.xtraTabPageFiltry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltr_probkowanie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltr_parameter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltr_typ.Properties)).BeginInit();
            this.xtraTabPageAutozero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAUTOZERO_dyn_liczba.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAUTOZERO_dyn_zakres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAUTOZERO_dyn_tryb.Properties)).BeginInit();
            this.xtraTabPageInne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFunkcja_WE2.Properties)).BeginInit();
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
            this.sbZapisz.Location = new System.Drawing.Point(482, 2);
            // 
            // sbSaveToFile
            // 
            this.sbSaveToFile.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbSaveToFile.Appearance.Options.UseFont = true;
            this.sbSaveToFile.Location = new System.Drawing.Point(337, 2);
            // 
            // gParamDynamiczne
            // 
            this.gParamDynamiczne.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gParamDynamiczne.Appearance.Options.UseFont = true;
            this.gParamDynamiczne.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gParamDynamiczne.AppearanceCaption.Options.UseFont = true;
            this.gParamDynamiczne.Controls.Add(this.xtraTabControl1);
            this.gParamDynamiczne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gParamDynamiczne.Location = new System.Drawing.Point(0, 0);
            this.gParamDynamiczne.Name = "gParamDynamiczne";
            this.gParamDynamiczne.Size = new System.Drawing.Size(629, 373);
            this.gParamDynamiczne.TabIndex = 3;
            this.gParamDynamiczne.Text = "Parametry dynamiczne";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseBackColor = true;
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.PageClient.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.xtraTabControl1.AppearancePage.PageClient.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.xtraTabControl1.AppearancePage.PageClient.Options.UseBackColor = true;
            this.xtraTabControl1.AppearancePage.PageClient.Options.UseFont = true;
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 24);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPagePomiar;
            this.xtraTabControl1.Size = new System.Drawing.Size(625, 347);
            this.xtraTabControl1.TabIndex = 177;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePomiar,
            this.xtraTabPageKalibr,
            this.xtraTabPageFiltry,
            this.xtraTabPageAutozero,
            this.xtraTabPageInne});
            // 
            // xtraTabPagePomiar
            // 
            this.xtraTabPagePomiar.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.xtraTabPagePomiar.Appearance.Header.Options.UseBackColor = true;
            this.xtraTabPagePomiar.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.xtraTabPagePomiar.Appearance.HeaderActive.Options.UseBackColor = true;
            this.xtraTabPagePomiar.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.xtraTabPagePomiar.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPagePomiar.Controls.Add(this.sbShowDynamicMass);
            this.xtraTabPagePomiar.Controls.Add(this.lWyswietlajMaseDyn);
            this.xtraTabPagePomiar.Controls.Add(this.txtBezwladnosc_sensora_czas);
            this.xtraTabPagePomiar.Controls.Add(this.txtKorekta_dynamiczna);
            this.xtraTabPagePomiar.Controls.Add(this.txtCzas_pomiaru);
            this.xtraTabPagePomiar.Controls.Add(this.txtCzas_zloki);
            this.xtraTabPagePomiar.Controls.Add(this.label1);
            this.xtraTabPagePomiar.Controls.Add(this.lTryb_oddania_masy);
            this.xtraTabPagePomiar.Controls.Add(this.cmbTryb_oddania_masy);
            this.xtraTabPagePomiar.Controls.Add(this.lBezwladnosc_sensora_czas);
            this.xtraTabPagePomiar.Controls.Add(this.lKorekta_dynamiczna);
            this.xtraTabPagePomiar.Controls.Add(this.lCzas_zloki);
            this.xtraTabPagePomiar.Controls.Add(this.lCzas_pomiaru);
            this.xtraTabPagePomiar.Name = "xtraTabPagePomiar";
            this.xtraTabPagePomiar.Size = new System.Drawing.Size(625, 323);
            this.xtraTabPagePomiar.Text = "xtraTabPagePomiar";
            this.xtraTabPagePomiar.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPagePomiar_Paint);
            // 
            // sbShowDynamicMass
            // 
            this.sbShowDynamicMass.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbShowDynamicMass.Appearance.Options.UseFont = true;
            this.sbShowDynamicMass.Image = global::MwManager.Properties.Resources.wyswietlajMaseDynamiczna;
            this.sbShowDynamicMass.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbShowDynamicMass.Location = new System.Drawing.Point(239, 208);
            this.sbShowDynamicMass.Name = "sbShowDynamicMass";
            this.sbShowDynamicMass.Size = new System.Drawing.Size(92, 56);
            this.sbShowDynamicMass.TabIndex = 223;
            this.sbShowDynamicMass.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // lWyswietlajMaseDyn
            // 
            this.lWyswietlajMaseDyn.AutoSize = true;
            this.lWyswietlajMaseDyn.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lWyswietlajMaseDyn.Location = new System.Drawing.Point(31, 234);
            this.lWyswietlajMaseDyn.Name = "lWyswietlajMaseDyn";
            this.lWyswietlajMaseDyn.Size = new System.Drawing.Size(186, 17);
            this.lWyswietlajMaseDyn.TabIndex = 221;
            this.lWyswietlajMaseDyn.Text = "Wyświetlaj masę dynamiczną";
            // 
            // txtBezwladnosc_sensora_czas
            // 
            this.txtBezwladnosc_sensora_czas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBezwladnosc_sensora_czas.Location = new System.Drawing.Point(239, 137);
            this.txtBezwladnosc_sensora_czas.Name = "txtBezwladnosc_sensora_czas";
            this.txtBezwladnosc_sensora_czas.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtBezwladnosc_sensora_czas.Properties.Appearance.Options.UseFont = true;
            this.txtBezwladnosc_sensora_czas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtBezwladnosc_sensora_czas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBezwladnosc_sensora_czas.Properties.Mask.EditMask = "\\d{1,}";
            this.txtBezwladnosc_sensora_czas.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBezwladnosc_sensora_czas.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txtBezwladnosc_sensora_czas.Properties.ValidateOnEnterKey = true;
            this.txtBezwladnosc_sensora_czas.Size = new System.Drawing.Size(92, 26);
            this.txtBezwladnosc_sensora_czas.TabIndex = 220;
            this.txtBezwladnosc_sensora_czas.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtKorekta_dynamiczna
            // 
            this.txtKorekta_dynamiczna.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.txtKorekta_dynamiczna.Location = new System.Drawing.Point(239, 96);
            this.txtKorekta_dynamiczna.Name = "txtKorekta_dynamiczna";
            this.txtKorekta_dynamiczna.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtKorekta_dynamiczna.Properties.Appearance.Options.UseFont = true;
            this.txtKorekta_dynamiczna.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtKorekta_dynamiczna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtKorekta_dynamiczna.Properties.Mask.EditMask = "d";
            this.txtKorekta_dynamiczna.Properties.MaxValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.txtKorekta_dynamiczna.Properties.MinValue = new decimal(new int[] {
            2000,
            0,
            0,
            -2147483648});
            this.txtKorekta_dynamiczna.Properties.ValidateOnEnterKey = true;
            this.txtKorekta_dynamiczna.Size = new System.Drawing.Size(92, 26);
            this.txtKorekta_dynamiczna.TabIndex = 219;
            this.txtKorekta_dynamiczna.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtCzas_pomiaru
            // 
            this.txtCzas_pomiaru.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCzas_pomiaru.Location = new System.Drawing.Point(239, 55);
            this.txtCzas_pomiaru.Name = "txtCzas_pomiaru";
            this.txtCzas_pomiaru.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtCzas_pomiaru.Properties.Appearance.Options.UseFont = true;
            this.txtCzas_pomiaru.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtCzas_pomiaru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCzas_pomiaru.Properties.Mask.EditMask = "\\d{1,}";
            this.txtCzas_pomiaru.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCzas_pomiaru.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.txtCzas_pomiaru.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCzas_pomiaru.Properties.ValidateOnEnterKey = true;
            this.txtCzas_pomiaru.Size = new System.Drawing.Size(92, 26);
            this.txtCzas_pomiaru.TabIndex = 218;
            this.txtCzas_pomiaru.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtCzas_zloki
            // 
            this.txtCzas_zloki.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCzas_zloki.Location = new System.Drawing.Point(239, 14);
            this.txtCzas_zloki.Name = "txtCzas_zloki";
            this.txtCzas_zloki.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtCzas_zloki.Properties.Appearance.Options.UseFont = true;
            this.txtCzas_zloki.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtCzas_zloki.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCzas_zloki.Properties.Mask.EditMask = "\\d{1,}";
            this.txtCzas_zloki.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCzas_zloki.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.txtCzas_zloki.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCzas_zloki.Properties.ValidateOnEnterKey = true;
            this.txtCzas_zloki.Size = new System.Drawing.Size(92, 26);
            this.txtCzas_zloki.TabIndex = 217;
            this.txtCzas_zloki.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label1.Location = new System.Drawing.Point(337, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 17);
            this.label1.TabIndex = 212;
            this.label1.Text = "[ms]";
            // 
            // lTryb_oddania_masy
            // 
            this.lTryb_oddania_masy.AutoSize = true;
            this.lTryb_oddania_masy.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lTryb_oddania_masy.Location = new System.Drawing.Point(33, 182);
            this.lTryb_oddania_masy.Name = "lTryb_oddania_masy";
            this.lTryb_oddania_masy.Size = new System.Drawing.Size(134, 17);
            this.lTryb_oddania_masy.TabIndex = 211;
            this.lTryb_oddania_masy.Text = "Tryb_oddania_masy";
            // 
            // cmbTryb_oddania_masy
            // 
            this.cmbTryb_oddania_masy.Location = new System.Drawing.Point(239, 178);
            this.cmbTryb_oddania_masy.Name = "cmbTryb_oddania_masy";
            this.cmbTryb_oddania_masy.Properties.AllowFocused = false;
            this.cmbTryb_oddania_masy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbTryb_oddania_masy.Properties.Appearance.Options.UseFont = true;
            this.cmbTryb_oddania_masy.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbTryb_oddania_masy.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbTryb_oddania_masy.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbTryb_oddania_masy.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbTryb_oddania_masy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbTryb_oddania_masy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTryb_oddania_masy.Properties.DropDownRows = 2;
            this.cmbTryb_oddania_masy.Properties.NullText = "";
            this.cmbTryb_oddania_masy.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbTryb_oddania_masy.Properties.PopupWidth = 100;
            this.cmbTryb_oddania_masy.Properties.ShowFooter = false;
            this.cmbTryb_oddania_masy.Properties.ShowHeader = false;
            this.cmbTryb_oddania_masy.Properties.ShowLines = false;
            this.cmbTryb_oddania_masy.Size = new System.Drawing.Size(215, 26);
            this.cmbTryb_oddania_masy.TabIndex = 210;
            this.cmbTryb_oddania_masy.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // lBezwladnosc_sensora_czas
            // 
            this.lBezwladnosc_sensora_czas.AutoSize = true;
            this.lBezwladnosc_sensora_czas.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lBezwladnosc_sensora_czas.Location = new System.Drawing.Point(31, 141);
            this.lBezwladnosc_sensora_czas.Name = "lBezwladnosc_sensora_czas";
            this.lBezwladnosc_sensora_czas.Size = new System.Drawing.Size(174, 17);
            this.lBezwladnosc_sensora_czas.TabIndex = 208;
            this.lBezwladnosc_sensora_czas.Text = "Bezwladnosc_sensora_czas";
            // 
            // lKorekta_dynamiczna
            // 
            this.lKorekta_dynamiczna.AutoSize = true;
            this.lKorekta_dynamiczna.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lKorekta_dynamiczna.Location = new System.Drawing.Point(31, 100);
            this.lKorekta_dynamiczna.Name = "lKorekta_dynamiczna";
            this.lKorekta_dynamiczna.Size = new System.Drawing.Size(136, 17);
            this.lKorekta_dynamiczna.TabIndex = 193;
            this.lKorekta_dynamiczna.Text = "Korekta_dynamiczna";
            // 
            // lCzas_zloki
            // 
            this.lCzas_zloki.AutoSize = true;
            this.lCzas_zloki.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lCzas_zloki.Location = new System.Drawing.Point(31, 18);
            this.lCzas_zloki.Name = "lCzas_zloki";
            this.lCzas_zloki.Size = new System.Drawing.Size(69, 17);
            this.lCzas_zloki.TabIndex = 189;
            this.lCzas_zloki.Text = "Czas_zloki";
            // 
            // lCzas_pomiaru
            // 
            this.lCzas_pomiaru.AutoSize = true;
            this.lCzas_pomiaru.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lCzas_pomiaru.Location = new System.Drawing.Point(31, 59);
            this.lCzas_pomiaru.Name = "lCzas_pomiaru";
            this.lCzas_pomiaru.Size = new System.Drawing.Size(94, 17);
            this.lCzas_pomiaru.TabIndex = 192;
            this.lCzas_pomiaru.Text = "Czas_pomiaru";
            // 
            // xtraTabPageKalibr
            // 
            this.xtraTabPageKalibr.Controls.Add(this.lKalibrDynamiczna);
            this.xtraTabPageKalibr.Controls.Add(this.sbKalibracja);
            this.xtraTabPageKalibr.Controls.Add(this.sbDomyslne);
            this.xtraTabPageKalibr.Controls.Add(this.txtDop_odchylka_kalibr);
            this.xtraTabPageKalibr.Controls.Add(this.label6);
            this.xtraTabPageKalibr.Controls.Add(this.label5);
            this.xtraTabPageKalibr.Controls.Add(this.label4);
            this.xtraTabPageKalibr.Controls.Add(this.label3);
            this.xtraTabPageKalibr.Controls.Add(this.label2);
            this.xtraTabPageKalibr.Controls.Add(this.lDop_odchylka_kalibr);
            this.xtraTabPageKalibr.Controls.Add(this.txtWymag_czesc_przebiegu);
            this.xtraTabPageKalibr.Controls.Add(this.lWymag_czesc_przebiegu);
            this.xtraTabPageKalibr.Controls.Add(this.txtWspolczynnik_czasu_pomiaru);
            this.xtraTabPageKalibr.Controls.Add(this.lWspolczynnik_czasu_pomiaru);
            this.xtraTabPageKalibr.Controls.Add(this.txtWspolczynnik_czasu_zwloki);
            this.xtraTabPageKalibr.Controls.Add(this.lWspolczynnik_czasu_zwloki);
            this.xtraTabPageKalibr.Controls.Add(this.txtDop_zwiekszenie_odchylenia);
            this.xtraTabPageKalibr.Controls.Add(this.lDop_zwiekszenie_odchylenia);
            this.xtraTabPageKalibr.Name = "xtraTabPageKalibr";
            this.xtraTabPageKalibr.Size = new System.Drawing.Size(625, 324);
            this.xtraTabPageKalibr.Text = "xtraTabPageKalibr";
            // 
            // lKalibrDynamiczna
            // 
            this.lKalibrDynamiczna.AutoSize = true;
            this.lKalibrDynamiczna.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.lKalibrDynamiczna.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lKalibrDynamiczna.Location = new System.Drawing.Point(31, 234);
            this.lKalibrDynamiczna.Name = "lKalibrDynamiczna";
            this.lKalibrDynamiczna.Size = new System.Drawing.Size(142, 17);
            this.lKalibrDynamiczna.TabIndex = 223;
            this.lKalibrDynamiczna.Text = "Kalibracja dynamiczna";
            // 
            // sbKalibracja
            // 
            this.sbKalibracja.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbKalibracja.Appearance.Options.UseFont = true;
            this.sbKalibracja.Image = global::MwManager.Properties.Resources.kalibracja_alfa;
            this.sbKalibracja.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbKalibracja.Location = new System.Drawing.Point(350, 210);
            this.sbKalibracja.Name = "sbKalibracja";
            this.sbKalibracja.Size = new System.Drawing.Size(92, 56);
            this.sbKalibracja.TabIndex = 222;
            this.sbKalibracja.Click += new System.EventHandler(this.sbKalibracja_Click);
            // 
            // sbDomyslne
            // 
            this.sbDomyslne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbDomyslne.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbDomyslne.Appearance.Options.UseFont = true;
            this.sbDomyslne.Image = ((System.Drawing.Image)(resources.GetObject("sbDomyslne.Image")));
            this.sbDomyslne.Location = new System.Drawing.Point(10, 271);
            this.sbDomyslne.Name = "sbDomyslne";
            this.sbDomyslne.Size = new System.Drawing.Size(150, 40);
            this.sbDomyslne.TabIndex = 221;
            this.sbDomyslne.Text = "Domyślne";
            this.sbDomyslne.Click += new System.EventHandler(this.sbDomyslne_Click);
            // 
            // txtDop_odchylka_kalibr
            // 
            this.txtDop_odchylka_kalibr.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtDop_odchylka_kalibr.Location = new System.Drawing.Point(350, 177);
            this.txtDop_odchylka_kalibr.Name = "txtDop_odchylka_kalibr";
            this.txtDop_odchylka_kalibr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtDop_odchylka_kalibr.Properties.Appearance.Options.UseFont = true;
            this.txtDop_odchylka_kalibr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtDop_odchylka_kalibr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDop_odchylka_kalibr.Properties.Mask.EditMask = "\\d{1,}";
            this.txtDop_odchylka_kalibr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDop_odchylka_kalibr.Properties.MaxValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.txtDop_odchylka_kalibr.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtDop_odchylka_kalibr.Properties.ValidateOnEnterKey = true;
            this.txtDop_odchylka_kalibr.Size = new System.Drawing.Size(92, 26);
            this.txtDop_odchylka_kalibr.TabIndex = 220;
            this.txtDop_odchylka_kalibr.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.label6.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label6.Location = new System.Drawing.Point(448, 183);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 17);
            this.label6.TabIndex = 214;
            this.label6.Text = "[d]";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.label5.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label5.Location = new System.Drawing.Point(448, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 17);
            this.label5.TabIndex = 213;
            this.label5.Text = "[%]";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.label4.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label4.Location = new System.Drawing.Point(448, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 17);
            this.label4.TabIndex = 212;
            this.label4.Text = "[%]";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.label3.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label3.Location = new System.Drawing.Point(448, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 17);
            this.label3.TabIndex = 211;
            this.label3.Text = "[%]";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.label2.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label2.Location = new System.Drawing.Point(448, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 17);
            this.label2.TabIndex = 210;
            this.label2.Text = "[%]";
            // 
            // lDop_odchylka_kalibr
            // 
            this.lDop_odchylka_kalibr.AutoSize = true;
            this.lDop_odchylka_kalibr.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.lDop_odchylka_kalibr.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lDop_odchylka_kalibr.Location = new System.Drawing.Point(31, 183);
            this.lDop_odchylka_kalibr.Name = "lDop_odchylka_kalibr";
            this.lDop_odchylka_kalibr.Size = new System.Drawing.Size(136, 17);
            this.lDop_odchylka_kalibr.TabIndex = 208;
            this.lDop_odchylka_kalibr.Text = "Dop_odchylka_kalibr";
            // 
            // txtWymag_czesc_przebiegu
            // 
            this.txtWymag_czesc_przebiegu.EditValue = "0";
            this.txtWymag_czesc_przebiegu.Location = new System.Drawing.Point(350, 96);
            this.txtWymag_czesc_przebiegu.Name = "txtWymag_czesc_przebiegu";
            this.txtWymag_czesc_przebiegu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtWymag_czesc_przebiegu.Properties.Appearance.Options.UseFont = true;
            this.txtWymag_czesc_przebiegu.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWymag_czesc_przebiegu.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWymag_czesc_przebiegu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtWymag_czesc_przebiegu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWymag_czesc_przebiegu.Properties.ValidateOnEnterKey = true;
            this.txtWymag_czesc_przebiegu.Size = new System.Drawing.Size(92, 26);
            this.txtWymag_czesc_przebiegu.TabIndex = 207;
            this.txtWymag_czesc_przebiegu.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // lWymag_czesc_przebiegu
            // 
            this.lWymag_czesc_przebiegu.AutoSize = true;
            this.lWymag_czesc_przebiegu.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.lWymag_czesc_przebiegu.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lWymag_czesc_przebiegu.Location = new System.Drawing.Point(31, 102);
            this.lWymag_czesc_przebiegu.Name = "lWymag_czesc_przebiegu";
            this.lWymag_czesc_przebiegu.Size = new System.Drawing.Size(165, 17);
            this.lWymag_czesc_przebiegu.TabIndex = 206;
            this.lWymag_czesc_przebiegu.Text = "Wymag_czesc_przebiegu";
            // 
            // txtWspolczynnik_czasu_pomiaru
            // 
            this.txtWspolczynnik_czasu_pomiaru.EditValue = "0";
            this.txtWspolczynnik_czasu_pomiaru.Location = new System.Drawing.Point(350, 57);
            this.txtWspolczynnik_czasu_pomiaru.Name = "txtWspolczynnik_czasu_pomiaru";
            this.txtWspolczynnik_czasu_pomiaru.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtWspolczynnik_czasu_pomiaru.Properties.Appearance.Options.UseFont = true;
            this.txtWspolczynnik_czasu_pomiaru.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWspolczynnik_czasu_pomiaru.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWspolczynnik_czasu_pomiaru.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtWspolczynnik_czasu_pomiaru.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWspolczynnik_czasu_pomiaru.Properties.ValidateOnEnterKey = true;
            this.txtWspolczynnik_czasu_pomiaru.Size = new System.Drawing.Size(92, 26);
            this.txtWspolczynnik_czasu_pomiaru.TabIndex = 205;
            this.txtWspolczynnik_czasu_pomiaru.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // lWspolczynnik_czasu_pomiaru
            // 
            this.lWspolczynnik_czasu_pomiaru.AutoSize = true;
            this.lWspolczynnik_czasu_pomiaru.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.lWspolczynnik_czasu_pomiaru.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lWspolczynnik_czasu_pomiaru.Location = new System.Drawing.Point(31, 61);
            this.lWspolczynnik_czasu_pomiaru.Name = "lWspolczynnik_czasu_pomiaru";
            this.lWspolczynnik_czasu_pomiaru.Size = new System.Drawing.Size(192, 17);
            this.lWspolczynnik_czasu_pomiaru.TabIndex = 204;
            this.lWspolczynnik_czasu_pomiaru.Text = "Wspolczynnik_czasu_pomiaru";
            // 
            // txtWspolczynnik_czasu_zwloki
            // 
            this.txtWspolczynnik_czasu_zwloki.EditValue = "0";
            this.txtWspolczynnik_czasu_zwloki.Location = new System.Drawing.Point(350, 14);
            this.txtWspolczynnik_czasu_zwloki.Name = "txtWspolczynnik_czasu_zwloki";
            this.txtWspolczynnik_czasu_zwloki.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtWspolczynnik_czasu_zwloki.Properties.Appearance.Options.UseFont = true;
            this.txtWspolczynnik_czasu_zwloki.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWspolczynnik_czasu_zwloki.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWspolczynnik_czasu_zwloki.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtWspolczynnik_czasu_zwloki.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWspolczynnik_czasu_zwloki.Properties.ValidateOnEnterKey = true;
            this.txtWspolczynnik_czasu_zwloki.Size = new System.Drawing.Size(92, 26);
            this.txtWspolczynnik_czasu_zwloki.TabIndex = 203;
            this.txtWspolczynnik_czasu_zwloki.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // lWspolczynnik_czasu_zwloki
            // 
            this.lWspolczynnik_czasu_zwloki.AutoSize = true;
            this.lWspolczynnik_czasu_zwloki.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.lWspolczynnik_czasu_zwloki.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lWspolczynnik_czasu_zwloki.Location = new System.Drawing.Point(31, 20);
            this.lWspolczynnik_czasu_zwloki.Name = "lWspolczynnik_czasu_zwloki";
            this.lWspolczynnik_czasu_zwloki.Size = new System.Drawing.Size(177, 17);
            this.lWspolczynnik_czasu_zwloki.TabIndex = 202;
            this.lWspolczynnik_czasu_zwloki.Text = "Wspolczynnik_czasu_zwloki";
            // 
            // txtDop_zwiekszenie_odchylenia
            // 
            this.txtDop_zwiekszenie_odchylenia.EditValue = "0";
            this.txtDop_zwiekszenie_odchylenia.Location = new System.Drawing.Point(350, 137);
            this.txtDop_zwiekszenie_odchylenia.Name = "txtDop_zwiekszenie_odchylenia";
            this.txtDop_zwiekszenie_odchylenia.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtDop_zwiekszenie_odchylenia.Properties.Appearance.Options.UseFont = true;
            this.txtDop_zwiekszenie_odchylenia.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDop_zwiekszenie_odchylenia.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDop_zwiekszenie_odchylenia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtDop_zwiekszenie_odchylenia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDop_zwiekszenie_odchylenia.Properties.ValidateOnEnterKey = true;
            this.txtDop_zwiekszenie_odchylenia.Size = new System.Drawing.Size(92, 26);
            this.txtDop_zwiekszenie_odchylenia.TabIndex = 201;
            this.txtDop_zwiekszenie_odchylenia.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // lDop_zwiekszenie_odchylenia
            // 
            this.lDop_zwiekszenie_odchylenia.AutoSize = true;
            this.lDop_zwiekszenie_odchylenia.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.lDop_zwiekszenie_odchylenia.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lDop_zwiekszenie_odchylenia.Location = new System.Drawing.Point(31, 143);
            this.lDop_zwiekszenie_odchylenia.Name = "lDop_zwiekszenie_odchylenia";
            this.lDop_zwiekszenie_odchylenia.Size = new System.Drawing.Size(183, 17);
            this.lDop_zwiekszenie_odchylenia.TabIndex = 200;
            this.lDop_zwiekszenie_odchylenia.Text = "Dop_zwiekszenie_odchylenia";
            // 
            // xtraTabPageFiltry
            // 
            this.xtraTabPageFiltry.Controls.Add(this.cmbFiltr_probkowanie);
            this.xtraTabPageFiltry.Controls.Add(this.lFiltr_probkowanie);
            this.xtraTabPageFiltry.Controls.Add(this.cmbFiltr_parameter);
            this.xtraTabPageFiltry.Controls.Add(this.lFiltr_parameter);
            this.xtraTabPageFiltry.Controls.Add(this.cmbFiltr_typ);
            this.xtraTabPageFiltry.Controls.Add(this.lFiltr_typ);
            this.xtraTabPageFiltry.Name = "xtraTabPageFiltry";
            this.xtraTabPageFiltry.Size = new System.Drawing.Size(625, 324);
            this.xtraTabPageFiltry.Text = "xtraTabPageFiltry";
            // 
            // cmbFiltr_probkowanie
            // 
            this.cmbFiltr_probkowanie.Location = new System.Drawing.Point(239, 96);
            this.cmbFiltr_probkowanie.Name = "cmbFiltr_probkowanie";
            this.cmbFiltr_probkowanie.Properties.AllowFocused = false;
            this.cmbFiltr_probkowanie.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltr_probkowanie.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltr_probkowanie.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltr_probkowanie.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbFiltr_probkowanie.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltr_probkowanie.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbFiltr_probkowanie.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbFiltr_probkowanie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltr_probkowanie.Properties.DropDownRows = 10;
            this.cmbFiltr_probkowanie.Properties.NullText = "";
            this.cmbFiltr_probkowanie.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbFiltr_probkowanie.Properties.PopupWidth = 100;
            this.cmbFiltr_probkowanie.Properties.ShowFooter = false;
            this.cmbFiltr_probkowanie.Properties.ShowHeader = false;
            this.cmbFiltr_probkowanie.Properties.ShowLines = false;
            this.cmbFiltr_probkowanie.Size = new System.Drawing.Size(92, 26);
            this.cmbFiltr_probkowanie.TabIndex = 185;
            this.cmbFiltr_probkowanie.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // lFiltr_probkowanie
            // 
            this.lFiltr_probkowanie.AutoSize = true;
            this.lFiltr_probkowanie.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.lFiltr_probkowanie.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lFiltr_probkowanie.Location = new System.Drawing.Point(31, 100);
            this.lFiltr_probkowanie.Name = "lFiltr_probkowanie";
            this.lFiltr_probkowanie.Size = new System.Drawing.Size(115, 17);
            this.lFiltr_probkowanie.TabIndex = 184;
            this.lFiltr_probkowanie.Text = "Filtr_probkowanie";
            // 
            // cmbFiltr_parameter
            // 
            this.cmbFiltr_parameter.Location = new System.Drawing.Point(239, 55);
            this.cmbFiltr_parameter.Name = "cmbFiltr_parameter";
            this.cmbFiltr_parameter.Properties.AllowFocused = false;
            this.cmbFiltr_parameter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltr_parameter.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltr_parameter.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltr_parameter.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbFiltr_parameter.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltr_parameter.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbFiltr_parameter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbFiltr_parameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltr_parameter.Properties.DropDownRows = 2;
            this.cmbFiltr_parameter.Properties.NullText = "";
            this.cmbFiltr_parameter.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbFiltr_parameter.Properties.PopupWidth = 100;
            this.cmbFiltr_parameter.Properties.ShowFooter = false;
            this.cmbFiltr_parameter.Properties.ShowHeader = false;
            this.cmbFiltr_parameter.Properties.ShowLines = false;
            this.cmbFiltr_parameter.Size = new System.Drawing.Size(92, 26);
            this.cmbFiltr_parameter.TabIndex = 183;
            this.cmbFiltr_parameter.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // lFiltr_parameter
            // 
            this.lFiltr_parameter.AutoSize = true;
            this.lFiltr_parameter.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.lFiltr_parameter.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lFiltr_parameter.Location = new System.Drawing.Point(31, 59);
            this.lFiltr_parameter.Name = "lFiltr_parameter";
            this.lFiltr_parameter.Size = new System.Drawing.Size(100, 17);
            this.lFiltr_parameter.TabIndex = 182;
            this.lFiltr_parameter.Text = "Filtr_parameter";
            // 
            // cmbFiltr_typ
            // 
            this.cmbFiltr_typ.Location = new System.Drawing.Point(239, 14);
            this.cmbFiltr_typ.Name = "cmbFiltr_typ";
            this.cmbFiltr_typ.Properties.AllowFocused = false;
            this.cmbFiltr_typ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltr_typ.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltr_typ.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltr_typ.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbFiltr_typ.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltr_typ.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbFiltr_typ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbFiltr_typ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltr_typ.Properties.NullText = "";
            this.cmbFiltr_typ.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbFiltr_typ.Properties.PopupWidth = 100;
            this.cmbFiltr_typ.Properties.ShowFooter = false;
            this.cmbFiltr_typ.Properties.ShowHeader = false;
            this.cmbFiltr_typ.Properties.ShowLines = false;
            this.cmbFiltr_typ.Size = new System.Drawing.Size(92, 26);
            this.cmbFiltr_typ.TabIndex = 181;
            this.cmbFiltr_typ.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbFiltr_typ_EditValueChanging);
            // 
            // lFiltr_typ
            // 
            this.lFiltr_typ.AutoSize = true;
            this.lFiltr_typ.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.lFiltr_typ.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lFiltr_typ.Location = new System.Drawing.Point(31, 20);
            this.lFiltr_typ.Name = "lFiltr_typ";
            this.lFiltr_typ.Size = new System.Drawing.Size(58, 17);
            this.lFiltr_typ.TabIndex = 180;
            this.lFiltr_typ.Text = "Filtr_typ";
            // 
            // xtraTabPageAutozero
            // 
            this.xtraTabPageAutozero.Controls.Add(this.txtAUTOZERO_dyn_liczba);
            this.xtraTabPageAutozero.Controls.Add(this.txtAUTOZERO_dyn_zakres);
            this.xtraTabPageAutozero.Controls.Add(this.label7);
            this.xtraTabPageAutozero.Controls.Add(this.cmbAUTOZERO_dyn_tryb);
            this.xtraTabPageAutozero.Controls.Add(this.lAUTOZERO_dyn_tryb);
            this.xtraTabPageAutozero.Controls.Add(this.lAUTOZERO_dyn_liczba);
            this.xtraTabPageAutozero.Controls.Add(this.lAUTOZERO_dyn_Zakres);
            this.xtraTabPageAutozero.Name = "xtraTabPageAutozero";
            this.xtraTabPageAutozero.Size = new System.Drawing.Size(625, 324);
            this.xtraTabPageAutozero.Text = "xtraTabPageAutozero";
            // 
            // txtAUTOZERO_dyn_liczba
            // 
            this.txtAUTOZERO_dyn_liczba.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAUTOZERO_dyn_liczba.Location = new System.Drawing.Point(239, 55);
            this.txtAUTOZERO_dyn_liczba.Name = "txtAUTOZERO_dyn_liczba";
            this.txtAUTOZERO_dyn_liczba.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtAUTOZERO_dyn_liczba.Properties.Appearance.Options.UseFont = true;
            this.txtAUTOZERO_dyn_liczba.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtAUTOZERO_dyn_liczba.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAUTOZERO_dyn_liczba.Properties.Mask.EditMask = "\\d{1,}";
            this.txtAUTOZERO_dyn_liczba.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAUTOZERO_dyn_liczba.Properties.MaxValue = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.txtAUTOZERO_dyn_liczba.Properties.ValidateOnEnterKey = true;
            this.txtAUTOZERO_dyn_liczba.Size = new System.Drawing.Size(92, 26);
            this.txtAUTOZERO_dyn_liczba.TabIndex = 217;
            this.txtAUTOZERO_dyn_liczba.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtAUTOZERO_dyn_zakres
            // 
            this.txtAUTOZERO_dyn_zakres.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAUTOZERO_dyn_zakres.Location = new System.Drawing.Point(239, 14);
            this.txtAUTOZERO_dyn_zakres.Name = "txtAUTOZERO_dyn_zakres";
            this.txtAUTOZERO_dyn_zakres.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtAUTOZERO_dyn_zakres.Properties.Appearance.Options.UseFont = true;
            this.txtAUTOZERO_dyn_zakres.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtAUTOZERO_dyn_zakres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAUTOZERO_dyn_zakres.Properties.Mask.EditMask = "\\d{1,}";
            this.txtAUTOZERO_dyn_zakres.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAUTOZERO_dyn_zakres.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.txtAUTOZERO_dyn_zakres.Properties.ValidateOnEnterKey = true;
            this.txtAUTOZERO_dyn_zakres.Size = new System.Drawing.Size(92, 26);
            this.txtAUTOZERO_dyn_zakres.TabIndex = 216;
            this.txtAUTOZERO_dyn_zakres.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.label7.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label7.Location = new System.Drawing.Point(337, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 17);
            this.label7.TabIndex = 215;
            this.label7.Text = "[d]";
            // 
            // cmbAUTOZERO_dyn_tryb
            // 
            this.cmbAUTOZERO_dyn_tryb.Location = new System.Drawing.Point(239, 96);
            this.cmbAUTOZERO_dyn_tryb.Name = "cmbAUTOZERO_dyn_tryb";
            this.cmbAUTOZERO_dyn_tryb.Properties.AllowFocused = false;
            this.cmbAUTOZERO_dyn_tryb.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbAUTOZERO_dyn_tryb.Properties.Appearance.Options.UseFont = true;
            this.cmbAUTOZERO_dyn_tryb.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbAUTOZERO_dyn_tryb.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbAUTOZERO_dyn_tryb.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbAUTOZERO_dyn_tryb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAUTOZERO_dyn_tryb.Properties.DropDownRows = 2;
            this.cmbAUTOZERO_dyn_tryb.Properties.NullText = "";
            this.cmbAUTOZERO_dyn_tryb.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbAUTOZERO_dyn_tryb.Properties.PopupWidth = 100;
            this.cmbAUTOZERO_dyn_tryb.Properties.ShowFooter = false;
            this.cmbAUTOZERO_dyn_tryb.Properties.ShowHeader = false;
            this.cmbAUTOZERO_dyn_tryb.Properties.ShowLines = false;
            this.cmbAUTOZERO_dyn_tryb.Size = new System.Drawing.Size(131, 26);
            this.cmbAUTOZERO_dyn_tryb.TabIndex = 205;
            this.cmbAUTOZERO_dyn_tryb.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // lAUTOZERO_dyn_tryb
            // 
            this.lAUTOZERO_dyn_tryb.AutoSize = true;
            this.lAUTOZERO_dyn_tryb.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.lAUTOZERO_dyn_tryb.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lAUTOZERO_dyn_tryb.Location = new System.Drawing.Point(31, 100);
            this.lAUTOZERO_dyn_tryb.Name = "lAUTOZERO_dyn_tryb";
            this.lAUTOZERO_dyn_tryb.Size = new System.Drawing.Size(144, 17);
            this.lAUTOZERO_dyn_tryb.TabIndex = 204;
            this.lAUTOZERO_dyn_tryb.Text = "AUTOZERO_dyn_tryb";
            // 
            // lAUTOZERO_dyn_liczba
            // 
            this.lAUTOZERO_dyn_liczba.AutoSize = true;
            this.lAUTOZERO_dyn_liczba.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.lAUTOZERO_dyn_liczba.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lAUTOZERO_dyn_liczba.Location = new System.Drawing.Point(31, 59);
            this.lAUTOZERO_dyn_liczba.Name = "lAUTOZERO_dyn_liczba";
            this.lAUTOZERO_dyn_liczba.Size = new System.Drawing.Size(150, 17);
            this.lAUTOZERO_dyn_liczba.TabIndex = 190;
            this.lAUTOZERO_dyn_liczba.Text = "AUTOZERO_dyn_liczba";
            // 
            // lAUTOZERO_dyn_Zakres
            // 
            this.lAUTOZERO_dyn_Zakres.AutoSize = true;
            this.lAUTOZERO_dyn_Zakres.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.lAUTOZERO_dyn_Zakres.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lAUTOZERO_dyn_Zakres.Location = new System.Drawing.Point(31, 18);
            this.lAUTOZERO_dyn_Zakres.Name = "lAUTOZERO_dyn_Zakres";
            this.lAUTOZERO_dyn_Zakres.Size = new System.Drawing.Size(158, 17);
            this.lAUTOZERO_dyn_Zakres.TabIndex = 188;
            this.lAUTOZERO_dyn_Zakres.Text = "AUTOZERO_dyn_Zakres";
            // 
            // xtraTabPageInne
            // 
            this.xtraTabPageInne.Controls.Add(this.lFunkcja_WE2);
            this.xtraTabPageInne.Controls.Add(this.cmbFunkcja_WE2);
            this.xtraTabPageInne.Name = "xtraTabPageInne";
            this.xtraTabPageInne.Size = new System.Drawing.Size(625, 324);
            this.xtraTabPageInne.Text = "xtraTabPageInne";
            // 
            // lFunkcja_WE2
            // 
            this.lFunkcja_WE2.AutoSize = true;
            this.lFunkcja_WE2.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.lFunkcja_WE2.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lFunkcja_WE2.Location = new System.Drawing.Point(33, 20);
            this.lFunkcja_WE2.Name = "lFunkcja_WE2";
            this.lFunkcja_WE2.Size = new System.Drawing.Size(94, 17);
            this.lFunkcja_WE2.TabIndex = 211;
            this.lFunkcja_WE2.Text = "Funkcja_WE2";
            // 
            // cmbFunkcja_WE2
            // 
            this.cmbFunkcja_WE2.Location = new System.Drawing.Point(239, 14);
            this.cmbFunkcja_WE2.Name = "cmbFunkcja_WE2";
            this.cmbFunkcja_WE2.Properties.AllowFocused = false;
            this.cmbFunkcja_WE2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFunkcja_WE2.Properties.Appearance.Options.UseFont = true;
            this.cmbFunkcja_WE2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFunkcja_WE2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbFunkcja_WE2.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFunkcja_WE2.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbFunkcja_WE2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbFunkcja_WE2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFunkcja_WE2.Properties.DropDownRows = 2;
            this.cmbFunkcja_WE2.Properties.NullText = "";
            this.cmbFunkcja_WE2.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbFunkcja_WE2.Properties.PopupWidth = 100;
            this.cmbFunkcja_WE2.Properties.ShowFooter = false;
            this.cmbFunkcja_WE2.Properties.ShowHeader = false;
            this.cmbFunkcja_WE2.Properties.ShowLines = false;
            this.cmbFunkcja_WE2.Size = new System.Drawing.Size(224, 26);
            this.cmbFunkcja_WE2.TabIndex = 210;
            this.cmbFunkcja_WE2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.EditValueChanging);
            // 
            // DerivedDynamicParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gParamDynamiczne);
            this.Name = "DerivedDynamicParams";
            this.Size = new System.Drawing.Size(629, 424);
            this.Controls.SetChildIndex(this.gParamDynamiczne, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gParamDynamiczne)).EndInit();
            this.gParamDynamiczne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPagePomiar.ResumeLayout(false);
            this.xtraTabPagePomiar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBezwladnosc_sensora_czas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKorekta_dynamiczna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCzas_pomiaru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCzas_zloki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTryb_oddania_masy.Properties)).EndInit();
            this.xtraTabPageKalibr.ResumeLayout(false);
            this.xtraTabPageKalibr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDop_odchylka_kalibr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWymag_czesc_przebiegu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspolczynnik_czasu_pomiaru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspolczynnik_czasu_zwloki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDop_zwiekszenie_odchylenia.Properties)).EndInit();
            this.xtraTabPageFiltry.ResumeLayout(false);
            this.xtraTabPageFiltry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltr_probkowanie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltr_parameter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltr_typ.Properties)).EndInit();
            this.xtraTabPageAutozero.ResumeLayout(false);
            this.xtraTabPageAutozero.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAUTOZERO_dyn_liczba.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAUTOZERO_dyn_zakres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAUTOZERO_dyn_tryb.Properties)).EndInit();
            this.xtraTabPageInne.ResumeLayout(false);
            this.xtraTabPageInne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFunkcja_WE2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gParamDynamiczne;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePomiar;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKalibr;
        private System.Windows.Forms.Label lCzas_zloki;
        private System.Windows.Forms.Label lKorekta_dynamiczna;
        private System.Windows.Forms.Label lCzas_pomiaru;
        private DevExpress.XtraEditors.TextEdit txtDop_zwiekszenie_odchylenia;
        private System.Windows.Forms.Label lDop_zwiekszenie_odchylenia;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFiltry;
        private DevExpress.XtraEditors.LookUpEdit cmbFiltr_probkowanie;
        private System.Windows.Forms.Label lFiltr_probkowanie;
        private DevExpress.XtraEditors.LookUpEdit cmbFiltr_parameter;
        private System.Windows.Forms.Label lFiltr_parameter;
        private DevExpress.XtraEditors.LookUpEdit cmbFiltr_typ;
        private System.Windows.Forms.Label lFiltr_typ;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAutozero;
        private DevExpress.XtraEditors.LookUpEdit cmbAUTOZERO_dyn_tryb;
        private System.Windows.Forms.Label lAUTOZERO_dyn_tryb;
        private System.Windows.Forms.Label lAUTOZERO_dyn_liczba;
        private System.Windows.Forms.Label lAUTOZERO_dyn_Zakres;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInne;
        private System.Windows.Forms.Label lTryb_oddania_masy;
        private DevExpress.XtraEditors.LookUpEdit cmbTryb_oddania_masy;
        private System.Windows.Forms.Label lBezwladnosc_sensora_czas;
        private DevExpress.XtraEditors.TextEdit txtWymag_czesc_przebiegu;
        private System.Windows.Forms.Label lWymag_czesc_przebiegu;
        private DevExpress.XtraEditors.TextEdit txtWspolczynnik_czasu_pomiaru;
        private System.Windows.Forms.Label lWspolczynnik_czasu_pomiaru;
        private DevExpress.XtraEditors.TextEdit txtWspolczynnik_czasu_zwloki;
        private System.Windows.Forms.Label lWspolczynnik_czasu_zwloki;
        private System.Windows.Forms.Label lFunkcja_WE2;
        private DevExpress.XtraEditors.LookUpEdit cmbFunkcja_WE2;
        private System.Windows.Forms.Label lDop_odchylka_kalibr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SpinEdit txtAUTOZERO_dyn_zakres;
        private DevExpress.XtraEditors.SpinEdit txtAUTOZERO_dyn_liczba;
        private DevExpress.XtraEditors.SpinEdit txtCzas_pomiaru;
        private DevExpress.XtraEditors.SpinEdit txtCzas_zloki;
        private DevExpress.XtraEditors.SpinEdit txtBezwladnosc_sensora_czas;
        private DevExpress.XtraEditors.SpinEdit txtKorekta_dynamiczna;
        private DevExpress.XtraEditors.SpinEdit txtDop_odchylka_kalibr;
        private DevExpress.XtraEditors.SimpleButton sbDomyslne;
        private DevExpress.XtraEditors.SimpleButton sbKalibracja;
        private System.Windows.Forms.Label lKalibrDynamiczna;
        private DevExpress.XtraEditors.SimpleButton sbShowDynamicMass;
        private System.Windows.Forms.Label lWyswietlajMaseDyn;
    }
}
