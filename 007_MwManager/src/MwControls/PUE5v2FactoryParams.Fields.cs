using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using MwManager.Device;
using MwManager.GUI.Controls.MwControls;
using MwManager.Manage;
using MwManager.Parameters;
using MwManager.Utils;

namespace MwManager.MwControls
{
    /// <summary>
    /// Constructors, fields and statics of PUE5v2FactoryParams that its other parts use. Shaped on
    /// PUE5v2UserParam and PUE5v2CommParams.
    /// </summary>
    public partial class PUE5v2FactoryParams : BaseParamControl
    {
        protected PUE5v2DeviceParameters parameters;
        /// <summary>
        /// Index of the shown channel, counted from 0.
        /// </summary>
        private int actChIdx;

        /// <summary>
        /// Page and child index of the field waiting for a touch keypad value; -1 means none.
        /// </summary>
        private int wybranyXtraTabPage = -1;
        private int wybranyTextEdit = -1;
        private bool insideCheckChange = false;
        private bool newState = false;

        private TextEdit txtProg;
        private TextEdit txtOdchylka;
        private bool LinWaitingForStable;
        private string linUnit = string.Empty;
        /// <summary>
        /// Time limit in milliseconds for the linearity wait, measured from LinStartTime.
        /// </summary>
        private int LinTimeout = 6500;
        private System.Windows.Forms.Timer LinTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// DateTime.MinValue means no linearity wait has started yet.
        /// </summary>
        private DateTime LinStartTime = DateTime.MinValue;

        /// <summary>
        /// The code sent with SetBootloaderMode. It is not known, so it stays null and the request
        /// cannot switch the module to its bootloader.
        /// </summary>
        private string bootLoaderCode = null;

        public event EventHandler UnitCalibChanged;

        /// <summary>
        /// Lokalna zmienna statyczna potrzebna do wyświetlania klawiatury numerycznej w kontrolkach edycji tekstu po kliknięciu
        /// </summary>
        public static TextEdit textValue = null;

        /// <summary>
        /// Lokalna zmienna statyczna potrzebna do wyświetlania wyboru z listy w trybie dotykowym
        /// </summary>
        public static LookUpEdit test = null;

        public static event PaintEventHandler PaintNumericKeyboard1;

        public static event PaintEventHandler WyswietlDotykInterface;

        // Other names under which the parts use Device, Communication and ConnectionMode.
        private IDevice device { get { return Device; } }
        private BaseMwCommunication protocol { get { return Communication; } }
        private ConnectionModes _mode { get { return ConnectionMode; } }

        public PUE5v2FactoryParams(IDevice device, BaseMwCommunication communication, ref PUE5v2DeviceParameters Parameters, ConnectionModes mode)
            : this(device, communication, ref Parameters, mode, 1)
        {
        }

        /// <summary>
        /// actChannel is counted from 1; zero or below falls back to the first channel.
        /// </summary>
        public PUE5v2FactoryParams(IDevice device, BaseMwCommunication communication, ref PUE5v2DeviceParameters Parameters, ConnectionModes mode, int actChannel)
            : base(device, communication, mode)
        {
            actChIdx = (actChannel > 0) ? actChannel - 1 : 0;
            parameters = Parameters;
            InitializeComponent();
            LinTimer.Interval = 1000;
            LinTimer.Tick += LinTimer_Tick;
            Initialize();
            // Touch handlers are attached once every control exists.
            addEvent();
        }

        /// <summary>
        /// Index 0 is No and index 1 is Yes (legalizowana); ChangeLanguage keeps the selection by
        /// that order.
        /// </summary>
        private string[] boolTab = { "No", "Yes" };

        public string CalibSymbol
        {
            get { return cmbJednostkaKalibracyjna.Text; }
        }

        /// <summary>
        /// Fills the lookup lists, as DerivedFactoryParams does, then loads the active channel
        /// (online) or the first list items (offline, where the device actions are disabled).
        /// </summary>
        private void Initialize()
        {
            cmbZakresAutozera.Properties.DataSource = ListCollection.lZakresAutozera;
            cmbZakresStabilnosci.Properties.DataSource = ListCollection.lZakresStabilnosci;
            cmbCzasStabilnosci.Properties.DataSource = ListCollection.lCzasStabilnosci;
            cmbJednostkaKalibracyjna.Properties.DataSource = ListCollection.lJednostkaKalibracyjna;
            cmbDzialkaWagi.Properties.DataSource = ListCollection.lDzialkaWagi;
            cmbDzialka2Wagi.Properties.DataSource = ListCollection.lDzialkaWagi2;
            cmbDzialka3Wagi.Properties.DataSource = ListCollection.lDzialkaWagi3;
            cmbPredkoscPrzetwornika.Properties.DataSource = ListCollection.lPredkoscPrzetwornikaMW01;
            cmbRan.Properties.DataSource = ListCollection.lRan;
            cmbLegalizowana.Properties.DataSource = boolTab;
            // The add-on module (hidden) is shown by its number.
            string[] modules = new string[256];
            for (int i = 0; i < modules.Length; i++)
                modules[i] = i.ToString();
            cmbModule.Properties.DataSource = modules;
            foreach (XtraTabPage page in xtraTab.TabPages)
                foreach (Control c in page.Controls)
                    if (c is LookUpEdit)
                        (c as LookUpEdit).Properties.ForceInitialize();
            if (ConnectionMode != ConnectionModes.OFFLINE)
                ReadFromStructureOnControl(true, false);
            else
            {
                RefreshButtonEnabled = false;
                SaveButtonEnabled = false;
                btnWyznaczMaseStart.Enabled = false;
                btnWyznaczWspKalPunkt.Enabled = false;
                btnWyznaczWspKalGlob.Enabled = false;
                sbDomyslne.Enabled = false;
                foreach (XtraTabPage page in xtraTab.TabPages)
                    foreach (Control c in page.Controls)
                        if (c is LookUpEdit)
                            (c as LookUpEdit).ItemIndex = 0;
            }
            IsParamsSaved = true;
        }

        /// <summary>
        /// channel is counted from 1; zero or below falls back to the first channel.
        /// </summary>
        public override void ChangeChannel(int channel)
        {
            actChIdx = (channel > 0) ? channel - 1 : 0;
            ReadFromStructureOnControl(true, false);
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ceCzyscProgi.Text = LangMng.GetValue("CzyscZProgami");
            gParametryFabyczne.Text = LangMng.GetValue("FactorySet");
            sbDomyslne.Text = LangMng.GetValue("sbDomyslne");
            lLicznikKalibracji.Text = LangMng.GetValue("lLicznikKalibracji");
            lPredkoscPrzetwornika.Text = LangMng.GetValue("lPredkoscPrzetwornika");
            lbGcor.Text = LangMng.GetValue("gcor");
            lbWspolczynnikKalibracji.Text = LangMng.GetValue("WspKal");
            lbWspolczynnikKorekcji.Text = LangMng.GetValue("lWspolczynnikKorekcji");
            lZakresWagi.Text = LangMng.GetValue("ZakresWagi");
            lProgZakresu2.Text = LangMng.GetValue("Prog2");
            lProgZakresu3.Text = LangMng.GetValue("Prog3");
            lMasaStartowa.Text = LangMng.GetValue("MasaStartowa");
            lMasaOdwaznikaKalibracyjnego.Text = LangMng.GetValue("OdwKalib");
            lNumerFabryczny.Text = LangMng.GetValue("NumFab");
            lbDzialkaWagi.Text = LangMng.GetValue("DzIW");
            lbDzialka2Wagi.Text = LangMng.GetValue("DzIIW");
            lbDzialka3Wagi.Text = LangMng.GetValue("DzIIIW");
            lbZakresAutozera.Text = LangMng.GetValue("ZakresAtiozera");
            lbZakresStabilnosci.Text = LangMng.GetValue("ZakresStabil");
            lbCzasStabilnosci.Text = LangMng.GetValue("CzasStabil");
            lbJednostkaKalibracyjna.Text = LangMng.GetValue("JednKalib");
            lblDzialki.Text = LangMng.GetValue("lbDzialki");
            lbRan.Text = LangMng.GetValue("Ran");
            cbGetDzialki.Text = LangMng.GetValue("cbGetDzialki");
            lblWyznWspKalPunkt.Text = LangMng.GetValue("btnWyznaczWspKal").Replace("\\n", "\n");
            lblWyznWspKalGlob.Text = LangMng.GetValue("btnWyznaczWspKal").Replace("\\n", "\n");
            lblWyznaczMStart.Text = LangMng.GetValue("btnWyznaczMaseStart").Replace("\\n", "\n");
            lbLegalizowana.Text = LangMng.GetValue("Legalizowana");
            lBootloader.Text = LangMng.GetValue("Bootloader");
            xtraTabPageKalib.Text = LangMng.GetValue("ParamKalib");
            xtraTabPagePrzetwornik.Text = LangMng.GetValue("ParamPrzetwornik");
            xtraTabPageWazenia.Text = LangMng.GetValue("ParamWazenia");
            xtraTabPageFabric.Text = LangMng.GetValue("ParamFabric");
            xtraTabPageLiniowosc.Text = LangMng.GetValue("LinearSet");
            lblProg.Text = LangMng.GetValue("lblProg");
            lblOdchylka.Text = LangMng.GetValue("lblOdchylka");
            sbKorekcjaLiniowosci.Text = LangMng.GetValue("sbKorekcjaLiniowosci");
            boolTab = new string[] { LangMng.GetValue("No"), LangMng.GetValue("Yes") };
            UpdateInProgress = true;
            int index = cmbLegalizowana.ItemIndex;
            cmbLegalizowana.Properties.DataSource = boolTab;
            cmbLegalizowana.Properties.ForceInitialize();
            if (index >= 0)
                cmbLegalizowana.EditValue = boolTab[index];
            UpdateInProgress = false;
        }

        protected override bool SaveToRamOverride()
        {
            return Communication.SaveParams(parameters.Params);
        }

        protected override void ClearRedFields()
        {
            foreach (XtraTabPage page in xtraTab.TabPages)
                foreach (Control c in page.Controls)
                    if (c is TextEdit)
                        c.BackColor = System.Drawing.Color.White;
        }
    }
}
