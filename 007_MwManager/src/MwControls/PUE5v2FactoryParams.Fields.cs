using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MwManager.Device;
using MwManager.GUI.Controls.MwControls;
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
        private IDevice _mw { get { return Device; } }
        private IDevice DevForm { get { return Device; } }
        private IDevice device { get { return Device; } }
        private BaseMwCommunication Dev { get { return Communication; } }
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
            // Touch handlers are attached once every control exists.
            addEvent();
        }
    }
}
