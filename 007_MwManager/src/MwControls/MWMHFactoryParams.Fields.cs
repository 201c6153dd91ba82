/*
 * Holds the fields and constructor that build a DevExpress/WinForms editor over an
 * MWMHDeviceParameters object. The constructor stores that object, builds the designer controls,
 * sets up LinTimer and only then calls Initialize, so the editors exist before values are loaded
 * into them. The LinTimer tick handler gets linear-correction state through fields rather than
 * arguments: LinWaitingForStable, linUnit, LinTimeout and LinStartTime. The permission arrays stay
 * null until Initialize fills them, and the designer fields after them are the controls it
 * populates.
 */
using System;
using System.Windows.Forms;
using MwManager.Device;
using MwManager.GUI.Controls.MwControls;
using MwManager.Parameters;
using MwManager.Utils;

namespace MwManager.MwControls
{
    /// <summary>
    /// Fields, constructor and event of MWMHFactoryParams that its other parts use. Shaped on
    /// DerivedFactoryParams, from which MWMHFactoryParams was cloned.
    /// </summary>
    public partial class MWMHFactoryParams : BaseParamControl
    {
        /// <summary>
        /// Protected, so subclasses share this reference. It is copied once in the constructor, so
        /// if the caller later assigns a new object to the variable it passed by ref, this field
        /// still points to the old object.
        /// </summary>
        protected MWMHDeviceParameters parameters;

        private DevExpress.XtraEditors.TextEdit txtProg;
        private DevExpress.XtraEditors.TextEdit txtOdchylka;
        private bool LinWaitingForStable;

        /// <summary>
        /// Items for the legal-for-trade and averaging-fill combos. Index 0 is No and index 1 is Yes.
        /// </summary>
        string[] BoolTab = new string[] { "No", "Yes" };
        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it need no null
        /// check before the first assignment.
        /// </summary>
        private string linUnit = string.Empty;
        /// <summary>
        /// Null until a handler subscribes, so any code that raises it must check for null first.
        /// </summary>
        public event EventHandler UnitCalibChanged;
        /// <summary>
        /// Set only here. The constructor sets LinTimer.Interval separately, so changing one of
        /// these values does not change the other.
        /// </summary>
        private int LinTimeout = 6500;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread through the message loop. It starts
        /// disabled and does not tick until it is started.
        /// </summary>
        private System.Windows.Forms.Timer LinTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// DateTime.MinValue is also the default for a DateTime field, so this initializer keeps
        /// the default.
        /// </summary>
        private DateTime LinStartTime = DateTime.MinValue;

        /// <summary>
        /// Pages, controls and labels that PermLevelChanged shows, hides or enables; filled by Initialize.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage[] tab_pages_perm;
        /// <summary>
        /// Like tab_pages_perm, these arrays are null until Initialize runs as the last step of the
        /// constructor, so nothing earlier in construction may read them.
        /// </summary>
        private Control[] tab_controls_perm;
        private Control[] tab_controls_perm_enabled;
        private Label[] tab_label_perm;

        /// <summary>
        /// Keeps the caller's parameter object itself, so edits made here land in it. The editors
        /// must exist before Initialize fills them.
        /// </summary>
        public MWMHFactoryParams(IDevice device, BaseMwCommunication communication, ref MWMHDeviceParameters Parameters, ConnectionModes mode)
            : base(device, communication, mode)
        {
            // Stored before InitializeComponent and Initialize so that both steps already see the
            // parameters.
            parameters = Parameters;

            // Creates every designer field below. Initialize reads them, so this call must come
            // before it.
            InitializeComponent();
            // Interval is in milliseconds, so once started the timer ticks once per second.
            LinTimer.Interval = 1000;
            // The handler is attached once per instance; attaching it again would run
            // LinTimer_Tick twice on every tick.
            LinTimer.Tick += LinTimer_Tick;
            // Called last, after the controls and the timer are ready.
            Initialize();
        }

        #region Designer fields
        /// <summary>
        /// Designer container for non-visual components, as opposed to child controls.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        /// <summary>
        /// Seven XtraTabPage fields are declared in this region: Kalib, Liniowosc, Wazenia, Fabric,
        /// Przetwornik, Parabola and FiltrWazStatyczne.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTab;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKalib;
        private System.Windows.Forms.Label lblWyznaczWspTemp;
        private DevExpress.XtraEditors.SimpleButton btnWyznaczWspTemp;
        private System.Windows.Forms.Label lblWyznWspKal;
        private System.Windows.Forms.Label lblWyznaczMStart;
        private DevExpress.XtraEditors.TextEdit txtMasaOdwaznikaKalibracyjnego;
        private DevExpress.XtraEditors.TextEdit txtProgZakresu3;
        private DevExpress.XtraEditors.TextEdit txtProgZakresu2;
        private DevExpress.XtraEditors.TextEdit txtZakresWagi;
        private DevExpress.XtraEditors.LookUpEdit cmbJednostkaKalibracyjna;
        private DevExpress.XtraEditors.LookUpEdit cmbDzialka3Wagi;
        private DevExpress.XtraEditors.LookUpEdit cmbDzialka2Wagi;
        private DevExpress.XtraEditors.LookUpEdit cmbDzialkaWagi;
        private DevExpress.XtraEditors.LookUpEdit cmbLegalizowana;
        private System.Windows.Forms.Label lblU4;
        private System.Windows.Forms.Label lblU3;
        private System.Windows.Forms.Label lblU2;
        private System.Windows.Forms.Label lblU1;
        private DevExpress.XtraEditors.SimpleButton btnWyznaczMaseStart;
        private DevExpress.XtraEditors.SimpleButton btnWyznaczWspKal;
        private System.Windows.Forms.Label lbLegalizowana;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLiniowosc;
        /// <summary>
        /// The numbered fields come in sixes: txtProg1–6, txtOdchylka1–6, btnLine1–6, label1–6 and
        /// lbcP1–6 with lbCp3. The sbClear buttons run from 1 to 12.
        /// </summary>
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
        private DevExpress.XtraEditors.CheckEdit ceCzyscProgi;
        private DevExpress.XtraEditors.SimpleButton sbClear12;
        private DevExpress.XtraEditors.SimpleButton sbClear11;
        private DevExpress.XtraEditors.SimpleButton sbClear10;
        private DevExpress.XtraEditors.SimpleButton sbClear9;
        private DevExpress.XtraEditors.SimpleButton sbClear8;
        private DevExpress.XtraEditors.SimpleButton sbClear7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton sbClear6;
        private DevExpress.XtraEditors.SimpleButton sbClear5;
        private DevExpress.XtraEditors.SimpleButton sbClear4;
        private DevExpress.XtraEditors.SimpleButton sbClear3;
        private DevExpress.XtraEditors.SimpleButton sbClear2;
        private System.Windows.Forms.Label lbcP6;
        private System.Windows.Forms.Label lbcP5;
        private System.Windows.Forms.Label lbcP4;
        private System.Windows.Forms.Label lbCp3;
        private System.Windows.Forms.Label lbcP2;
        private System.Windows.Forms.Label lbcP1;
        private DevExpress.XtraEditors.SimpleButton sbClear1;
        private DevExpress.XtraEditors.SimpleButton btnLine6;
        private System.Windows.Forms.Label lblProg;
        private System.Windows.Forms.Label lblOdchylka;
        private DevExpress.XtraEditors.SimpleButton btnLine5;
        private DevExpress.XtraEditors.SimpleButton btnLine1;
        private DevExpress.XtraEditors.SimpleButton btnLine4;
        private DevExpress.XtraEditors.SimpleButton btnLine2;
        private DevExpress.XtraEditors.SimpleButton btnLine3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWazenia;
        private DevExpress.XtraEditors.LookUpEdit cmbRan;
        private DevExpress.XtraEditors.LookUpEdit cmbCzasStabilnosci;
        private DevExpress.XtraEditors.LookUpEdit cmbZakresStabilnosci;
        private DevExpress.XtraEditors.LookUpEdit cmbZakresAutozera;
        private System.Windows.Forms.Label lbRan;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFabric;
        private System.Windows.Forms.Label lbWspTempCzulosci;
        private System.Windows.Forms.Label lbWspTempZera;
        private DevExpress.XtraEditors.TextEdit txtWspTempCzulosci;
        private DevExpress.XtraEditors.TextEdit txtWspTempZera;
        private DevExpress.XtraEditors.CheckEdit cbGetDzialkiTemp;
        private System.Windows.Forms.Label lblDzialkiTemp;
        private DevExpress.XtraEditors.TextEdit txtDzialkiTemp;
        private DevExpress.XtraEditors.CheckEdit cbGetDzialki;
        private DevExpress.XtraEditors.TextEdit txtLicznikKalibracji;
        private DevExpress.XtraEditors.TextEdit txtNumerFabryczny;
        private DevExpress.XtraEditors.TextEdit txtGcor;
        private DevExpress.XtraEditors.TextEdit txtMasaStartowa;
        private DevExpress.XtraEditors.TextEdit txtWspKalibracji;
        private DevExpress.XtraEditors.TextEdit txtDzialki;
        private System.Windows.Forms.Label lblDzialki;
        private System.Windows.Forms.Label lLicznikKalibracji;
        private System.Windows.Forms.Label lNumerFabryczny;
        private System.Windows.Forms.Label lMasaStartowa;
        private System.Windows.Forms.Label lbWspolczynnikKalibracji;
        private System.Windows.Forms.Label lbGcor;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrzetwornik;
        private DevExpress.XtraEditors.LookUpEdit cmbPredkoscPrzetwornika;
        private System.Windows.Forms.Label lPredkoscPrzetwornika;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageParabola;
        private DevExpress.XtraEditors.TextEdit txtZakresParaboli;
        private System.Windows.Forms.Label lblWyznaczWspParaboli;
        private DevExpress.XtraEditors.SimpleButton btnWyznaczWspParaboli;
        private System.Windows.Forms.Label lbZakresParaboli;
        private System.Windows.Forms.Label lbMnoznikParaboli;
        private System.Windows.Forms.Label lbWspB0Paraboli;
        private System.Windows.Forms.Label lbWspA0Paraboli;
        private System.Windows.Forms.Label lbTypParaboli;
        private DevExpress.XtraEditors.TextEdit txtMnoznikParaboli;
        private DevExpress.XtraEditors.TextEdit txtWspB0Paraboli;
        private DevExpress.XtraEditors.TextEdit txtWspA0Paraboli;
        private DevExpress.XtraEditors.LookUpEdit cmbTypParaboli;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFiltrWazStatyczne;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label lbFiltrMnoznikWykladniczego;
        /// <summary>
        /// The two filter groups each have their own five TextEdits (txtFGorny… and txtFDolny…).
        /// Only one set of five lbFiltr… labels is declared for them.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcFiltrStrefaGorna;
        private DevExpress.XtraEditors.TextEdit txtFGornyMnoznikWykladniczego;
        private DevExpress.XtraEditors.TextEdit txtFGornyMaxRozmiar;
        private DevExpress.XtraEditors.TextEdit txtFGornySredRozmiar;
        private DevExpress.XtraEditors.TextEdit txtFGornyMnoznikWypelniania;
        private DevExpress.XtraEditors.TextEdit txtFGornyProgZapinania;
        private System.Windows.Forms.Label lbFiltrProgZapinania;
        private System.Windows.Forms.Label lbFiltrMaxRozmiar;
        private System.Windows.Forms.Label lbFiltrMnoznikWypelniania;
        private System.Windows.Forms.Label lbFiltrSredRozmiar;
        private DevExpress.XtraEditors.GroupControl gcFiltrStrefaDolna;
        private DevExpress.XtraEditors.TextEdit txtFDolnyMnoznikWykladniczego;
        private DevExpress.XtraEditors.TextEdit txtFDolnyMnoznikWypelniania;
        private DevExpress.XtraEditors.TextEdit txtFDolnyProgZapinania;
        private DevExpress.XtraEditors.TextEdit txtFDolnyMaxRozmiar;
        private DevExpress.XtraEditors.TextEdit txtFDolnySredRozmiar;
        private System.Windows.Forms.Label lbWypelnianieSrednia;
        private DevExpress.XtraEditors.LookUpEdit cmbWypelnianieSrednia;
        private System.Windows.Forms.Label lbFWykladniczyAlfaMax;
        private DevExpress.XtraEditors.TextEdit txtFWykladniczyAlfaMax;
        private System.Windows.Forms.Label lbFWykladniczyAlfaMin;
        private DevExpress.XtraEditors.TextEdit txtFWykladniczyAlfaMin;
        private System.Windows.Forms.Label lbFiltrSygnaluDoObserwacji;
        private DevExpress.XtraEditors.TextEdit txtFiltrSygnaluDoObserwacji;
        private System.Windows.Forms.Label lbProgRozpinaniaFiltru;
        private DevExpress.XtraEditors.TextEdit txtProgRozpinaniaFiltru;
        private System.Windows.Forms.Label lbOpoznienieZapFiltru;
        private DevExpress.XtraEditors.TextEdit txtOpoznienieZapFiltru;
        private System.Windows.Forms.Label lbZakresDolnyFiltru;
        private DevExpress.XtraEditors.TextEdit txtZakresDolnyFiltru;
        private System.Windows.Forms.Label lbFiltrMinRozmiar;
        private DevExpress.XtraEditors.TextEdit txtFiltrMinRozmiar;
        /// <summary>
        /// A DevExpress ToolTipController, which shows tooltips for the controls it is assigned to.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController1;
        #endregion
    }
}
