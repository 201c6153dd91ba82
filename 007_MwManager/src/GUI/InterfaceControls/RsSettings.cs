/*
 * A WinForms user control for choosing RS-232 settings: port, baud rate, parity, data bits and
 * stop bits, each picked from a DevExpress lookup editor. The constructor builds the option lists,
 * sorts the detected COM names, applies defaults and subscribes to FormNew's static refresh event.
 * Only the port name and the speed's list position are written to and read from the INI file.
 * Check test-opens the chosen port. When Configuration.DOTYK is set, the paint handlers restyle
 * the editors for touch use. A tap then raises a static event, and the picked value comes back
 * through FormNew.refreshWindowInterface, coordinated through static fields shared with
 * InterfaceSettings.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.IO.Ports;
using MwManager.Utils;
using MwManager.Parameters;
using MwManager.MwControls;
using MwManager.GUI.Controls.AppControls;
using MwManager.GUI.Controls;
namespace MwManager.GUI.InterfaceControls
{
    public class RsSettings : UserControl
    {
        public static string wybraneOkno = string.Empty;
        /// <summary>
        /// Set to the tapped field's label caption just before WyswietlDotykInterface is raised.
        /// </summary>
        public static string windowName = string.Empty;
       
        public static string wartosDoUstawienia = string.Empty;
        /// <summary>
        /// Static event raised in touch mode, with the tapped editor as sender and null arguments.
        /// It is shared by every instance of the control.
        /// </summary>
        public static event PaintEventHandler WyswietlDotykInterface;
       
        /// <summary>
        /// These option arrays are static, so every instance shares them, and each constructor
        /// rebuilds them in Initialize.
        /// </summary>
        public static int[] SpeedList;
        public static int[] DataBits;
        public static string[] Parity;
        public static string[] StopBits;
        /// <summary>
        /// Holds the port names from the most recent SetDefault call.
        /// </summary>
        public static string[] ports;
        /// <summary>
        /// Last Configuration.DOTYK value for which the group skin was applied. It starts false, so
        /// in non-touch mode the first gRS232_Enter call changes nothing.
        /// </summary>
        private bool newState;
        /// <summary>
        /// Kept either from the SettingsFile setter or from LoadSettings(IniFile). The
        /// parameterless LoadSettings and the restore button reload from it.
        /// </summary>
        private IniFile settingsFile;
        public Rs232Param Params
        {
            // Built fresh from the editors' current text on every read.
            get { return GetParameters(); }
            set { cmbSzybkosc.ItemIndex = value.BoundRate; }
        }
        public IniFile SettingsFile { set { settingsFile = value; } }
        public static string wybranyInterfejs;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gUstPortRs;
        private DevExpress.XtraEditors.LabelControl lblSzybkosc;
        private DevExpress.XtraEditors.LabelControl lbPort;
        private DevExpress.XtraEditors.LabelControl lblParzystosc;
        private DevExpress.XtraEditors.LabelControl lblBityStopu;
        private DevExpress.XtraEditors.LabelControl lblBityDanych;
        private DevExpress.XtraEditors.SimpleButton sbPrzywroc;
        private CustomConfigurationLookUpEdit cmbBityStopu;
        private CustomConfigurationLookUpEdit cmbBityDanych;
        private CustomConfigurationLookUpEdit cmbParzystosc;
        private CustomConfigurationLookUpEdit cmbSzybkosc;
        private CustomConfigurationLookUpEdit cmbPorts;

        public RsSettings()
        {
            InitializeComponent();
            Initialize();
        }
        public void SetDefault()
        {
            // Port detection is repeated here, so a port plugged in after construction can become
            // the default even if the drop-down list does not show it yet.
            ports = SerialPort.GetPortNames();
            // With no ports detected, the port editor keeps whatever value it already had.
            if (ports.Length != 0)
            {
                cmbPorts.EditValue = ports[0];
            }
            cmbSzybkosc.EditValue = 57600;
            cmbParzystosc.EditValue = "None";
            cmbBityDanych.EditValue = 8;
            cmbBityStopu.EditValue = "1";
        }
        public void ChangeLanguage()
        {
            gUstPortRs.Text = Manage.LangMng.GetValue("gUstPortRs");
            lbPort.Text = Manage.LangMng.GetValue("lbPort");
            lblSzybkosc.Text = Manage.LangMng.GetValue("lblSzybkosc");
            lblParzystosc.Text = Manage.LangMng.GetValue("lblParzystosc");
            lblBityDanych.Text = Manage.LangMng.GetValue("lblBityDanych");
            lblBityStopu.Text = Manage.LangMng.GetValue("lblBityStopu");
            sbPrzywroc.Text = Manage.LangMng.GetValue("sbPrzywroc");
        }
        public void SaveSettings(IniFile Settings)
        {
            // Speed is stored as its position in SpeedList, not as the rate itself. For example,
            // 57600 is saved as "6".
            Settings.IniWriteValue("Connection", "Port", cmbPorts.Text);
            Settings.IniWriteValue("Connection", "Speed", cmbSzybkosc.ItemIndex.ToString());
        }
        public void LoadSettings()
        {
            // Defaults go in first, so any key that is missing or unusable in the file leaves a
            // sensible value in place.
            SetDefault();
            if (settingsFile != null)
            {
                LoadSettings(settingsFile);
            }
        }
        public void LoadSettings(IniFile Settings)
        {
            settingsFile = Settings;
            try
            {
                string Port = Settings.IniReadValue("Connection", "Port");
                // The stored port is applied only if that port is present right now. Otherwise the
                // port chosen earlier, usually the default, stays.
                foreach (string port in SerialPort.GetPortNames())
                {
                    if (port == Port)
                    {
                        cmbPorts.EditValue = Port;
                        break;
                    }
                }

                string Speed = Settings.IniReadValue("Connection", "Speed");
                // An empty key keeps the current speed. Text that is not a number throws, lands in
                // the catch below and is only logged.
                if (Speed != string.Empty)
                {
                    cmbSzybkosc.ItemIndex = int.Parse(Speed);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.ToString());
            }
        }
        public bool Check(ref string Error)
        {
            Error = string.Empty;
            // The port is opened only to prove it can be opened. The finally block closes it again
            // whatever the outcome.
            SerialPort port = new SerialPort();
            try
            {
                port.PortName = cmbPorts.Text;
                // A non-numeric value in either editor throws FormatException, which is reported
                // as "OtherPortException".
                port.BaudRate = int.Parse(cmbSzybkosc.Text);
                port.DataBits = int.Parse(cmbBityDanych.Text);
                // The position in each list is cast directly to the enum value. For Parity, the
                // list order None, Odd, Even, Mark, Space matches the enum order.
                port.StopBits = (StopBits)cmbBityStopu.ItemIndex;
                port.Parity = (Parity)cmbParzystosc.ItemIndex;
                // Closing a port that was never opened is allowed, and any error from it is
                // ignored, so it cannot hide the result of Open.
                try { port.Close(); }
                catch (Exception) { };
                port.Open();
                return true;
            }
            catch (InvalidOperationException) { Error = "AlreadyOpened"; return false; }
            catch (ArgumentOutOfRangeException) { Error = "WrongProperties"; return false; }
            catch (UnauthorizedAccessException) { Error = "AccessDenied"; return false; }
            catch (Exception) { Error = "OtherPortException"; return false; }
            finally { port.Close(); };
        }
        private void Initialize()
        {
            SpeedList = new int[] {  1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };
            DataBits = new int[] { 7, 8 };
            Parity = new string[] { "None", "Odd", "Even", "Mark", "Space" };
            // 1.5.ToString() follows the current culture, so the entry can show "1,5" on locales
            // that use a decimal comma.
            StopBits = new string[] { "None", "1", 1.5.ToString(), "2" };
            cmbPorts.Properties.DataSource = SerialPort.GetPortNames();
            // Sorts the port list in place before it is shown, so COM10 appears after COM2.
            compare();
            int count = SerialPort.GetPortNames().Length;
            // The drop-down shows at most 5 rows. With 3 ports it shows 3, with 8 it shows 5 and
            // scrolls.
            cmbPorts.Properties.DropDownRows = count > 5 ? 5 : count;
            // ForceInitialize is called after each DataSource assignment so the editor picks up
            // the new list straight away.
            cmbPorts.Properties.ForceInitialize();
            cmbSzybkosc.Properties.DataSource = SpeedList;
            cmbSzybkosc.Properties.ForceInitialize();
            cmbParzystosc.Properties.DataSource = Parity;
            cmbParzystosc.Properties.ForceInitialize();
            cmbBityDanych.Properties.DataSource = DataBits;
            cmbBityDanych.Properties.ForceInitialize();
            cmbBityStopu.Properties.DataSource = StopBits;
            cmbBityStopu.Properties.ForceInitialize();
            // Defaults are applied only after all data sources are bound, so the values can match
            // items in the lists.
            SetDefault();
            gRS232_Enter();
            FormNew.refreshWindowInterface += rsSettings_Refresh;
            // The handler is removed when the control is disposed, so the static event does not
            // keep a disposed control reachable or keep calling into it.
            this.Disposed += delegate { FormNew.refreshWindowInterface -= rsSettings_Refresh; };
        }
        private int cutString(string toCut)
        {
            string result = string.Empty;
            for (int i = 3; i < toCut.Length; i++)
            {
                result += toCut[i];
            }
            return Convert.ToInt32(result);
        }
        /// <summary>
        /// Sorts COM names by their numeric part with adjacent swaps. After every swap, i = -1
        /// restarts the scan from the first pair. Example {COM10, COM3, COM1}: becomes {COM3,
        /// COM10, COM1}, then {COM3, COM1, COM10}, then {COM1, COM3, COM10}, and a final pass with
        /// no swaps ends the loop.
        /// </summary>
        private void compare()
        {
            if (cmbPorts.Properties.DataSource is string[])
            {
                string[] dataSource = (cmbPorts.Properties.DataSource as string[]);
                for (int i = 0; i < dataSource.Length - 1; i++)
                {
                    try
                    {
                        if (i + 1 <= dataSource.Length)
                        {
                            // A name without a numeric part after "COM" makes int.Parse throw. The
                            // empty catch then leaves that pair in its current order.
                            int first = int.Parse(dataSource[i].Replace("COM", ""));
                            int second = int.Parse(dataSource[i + 1].Replace("COM", ""));
                            if (first > second)
                            {
                                // Swapped names are rebuilt from the parsed number, so a name such
                                // as "COM03" becomes "COM3".
                                dataSource[i] = "COM" + second;
                                dataSource[i + 1] = "COM" + first;
                                i = -1;
                            }
                        }

                    }
                    catch (Exception)
                    {
                    }
                }
                cmbPorts.Properties.DataSource = dataSource;
            }
        }
        /// <summary>
        /// Values are filled in field by field. If a parse fails, the fields after it keep their
        /// defaults and the error is only logged.
        /// </summary>
        private Rs232Param GetParameters()
        {
            Rs232Param result = new Rs232Param();
            try
            {
                result.PortName = cmbPorts.Text;
                result.BoundRate = int.Parse(cmbSzybkosc.Text);
                result.DataBits = int.Parse(cmbBityDanych.Text);
                result.StopBits = (StopBits)cmbBityStopu.ItemIndex;
                result.Parity = (Parity)cmbParzystosc.ItemIndex;
            }
            catch (Exception e)
            {
                Logger.Log(e.ToString());
            }
            return result;
        }
        /// <summary>
        /// This does the same as LoadSettings(): defaults first, then the saved file if one is
        /// known.
        /// </summary>
        private void sbPrzywroc_Click(object sender, EventArgs e)
        {
            SetDefault();
            if (settingsFile != null)
            {
                LoadSettings(settingsFile);
            }
        }

        #region Obsługa DOTYKU

        private void cmbPorts_Paint(object sender, PaintEventArgs e)
        {
            // This runs on every paint, so switching Configuration.DOTYK takes effect the next
            // time the editor repaints.
            if (Configuration.DOTYK)
            {
                // In touch mode the built-in drop-down is suppressed. Choices come from the
                // external touch window, which is opened through buttonClickEvent.
                cmbPorts.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
                cmbPorts.ClosePopup();
                cmbPorts.LookAndFeel.SetSkinStyle("MySkin_Caramel1");
                cmbPorts.Properties.Buttons[0].Visible = false;
                cmbPorts.Properties.AutoHeight = false;
                cmbPorts.Height = 40;

                // The handler is removed and then added, because this code runs on every paint and
                // would otherwise attach a duplicate each time.
                cmbPorts.buttonClickEvent -= new EventHandler(cmbPorts_Properties_Click);
                cmbPorts.buttonClickEvent += new EventHandler(cmbPorts_Properties_Click);
                cmbPorts.IsTouch = true;
                cmbPorts.Location = new System.Drawing.Point(15, 50);

                lbPort.Font = Configuration.BigFont;
                cmbPorts.Font = Configuration.BigFont;
            }
            else if (Configuration.DOTYK == false)
            {
                // Non-touch mode puts back the designer's position, size, skin and drop-down
                // button.
                cmbPorts.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                cmbPorts.LookAndFeel.SetSkinStyle("Caramel");
                cmbPorts.Properties.Buttons[0].Visible = true;
                cmbPorts.IsTouch = false;
                cmbPorts.Properties.AutoHeight = true;
                cmbPorts.Size = new System.Drawing.Size(92, 24);
                cmbPorts.Location = new System.Drawing.Point(12, 45);


                lbPort.Font = Configuration.MediumFont;
                cmbPorts.Font = Configuration.MediumFont;
            }
        }

        private void cmbSzybkosc_Paint(object sender, PaintEventArgs e)
        {
            if (Configuration.DOTYK)
            {
                cmbSzybkosc.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
                cmbSzybkosc.ClosePopup();
                cmbSzybkosc.LookAndFeel.SetSkinStyle("MySkin_Caramel1");
                cmbSzybkosc.Properties.Buttons[0].Visible = false;
                cmbSzybkosc.Properties.AutoHeight = false;
                cmbSzybkosc.Height = 40;

                cmbSzybkosc.IsTouch = true;
                cmbSzybkosc.buttonClickEvent -= new EventHandler(cmbSzybkosc_Properties_Click);
                cmbSzybkosc.buttonClickEvent += new EventHandler(cmbSzybkosc_Properties_Click);
                // In touch mode, each editor is placed one cmbPorts width plus a 5-pixel gap after
                // the previous one. With cmbPorts at 15 and 92 wide, this one starts at 112.
                cmbSzybkosc.Location = new System.Drawing.Point(cmbPorts.Left + cmbPorts.Width + 5, 50);

                lblSzybkosc.Left = cmbSzybkosc.Left;
                lblSzybkosc.Font = Configuration.BigFont;
                cmbSzybkosc.Font = Configuration.BigFont;
            }
            else if (Configuration.DOTYK == false)
            {

                cmbSzybkosc.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;


                cmbSzybkosc.Location = new System.Drawing.Point(119, 45);
                cmbSzybkosc.Properties.Buttons[0].Visible = true;
                cmbSzybkosc.Properties.AutoHeight = true;

                cmbSzybkosc.IsTouch = false;
                lblSzybkosc.Left = cmbSzybkosc.Left;

                cmbSzybkosc.LookAndFeel.SetSkinStyle("Caramel");
                cmbSzybkosc.Size = new System.Drawing.Size(92, 24);

                lblSzybkosc.Font = Configuration.MediumFont;
                cmbSzybkosc.Font = Configuration.MediumFont;
            }
        }

        private void cmbParzystosc_Paint(object sender, PaintEventArgs e)
        {
            if (Configuration.DOTYK)
            {
                cmbParzystosc.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
                cmbParzystosc.LookAndFeel.SetSkinStyle("MySkin_Caramel1");
                cmbParzystosc.Properties.Buttons[0].Visible = false;
                cmbParzystosc.Properties.AutoHeight = false;
                cmbParzystosc.Height = 40;
                cmbParzystosc.IsTouch = true;

                // Two widths plus two gaps: 15 + 184 + 10 = 209 for the example widths.
                cmbParzystosc.Location = new System.Drawing.Point(cmbPorts.Left + cmbPorts.Width * 2 + 10, 50);

                lblParzystosc.Left = cmbParzystosc.Left;
                lblParzystosc.Font = Configuration.BigFont;
                cmbParzystosc.Font = Configuration.BigFont;
            }
            else if (Configuration.DOTYK == false)
            {
                cmbParzystosc.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;

                cmbParzystosc.Location = new System.Drawing.Point(230, 45);
                cmbParzystosc.Properties.Buttons[0].Visible = true;
                cmbParzystosc.Properties.AutoHeight = true;

                cmbParzystosc.IsTouch = false;
                lblParzystosc.Left = cmbParzystosc.Left;

                cmbParzystosc.LookAndFeel.SetSkinStyle("Caramel");
                cmbParzystosc.Size = new System.Drawing.Size(92, 24);

                lblParzystosc.Font = Configuration.MediumFont;
                cmbParzystosc.Font = Configuration.MediumFont;
            }
        }

        private void cmbBityDanych_Paint(object sender, PaintEventArgs e)
        {
            if (Configuration.DOTYK)
            {
                cmbBityDanych.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
                cmbBityDanych.LookAndFeel.SetSkinStyle("MySkin_Caramel1");
                cmbBityDanych.Properties.Buttons[0].Visible = false;
                cmbBityDanych.Properties.AutoHeight = false;
                cmbBityDanych.Height = 40;

                cmbBityDanych.IsTouch = true;
                // Three widths plus three gaps: 15 + 276 + 15 = 306.
                cmbBityDanych.Location = new System.Drawing.Point(cmbPorts.Left + cmbPorts.Width * 3 + 15, 50);

                lblBityDanych.Left = cmbBityDanych.Left;

                lblBityDanych.Font = Configuration.BigFont;
                cmbBityDanych.Font = Configuration.BigFont;
            }
            else if (Configuration.DOTYK == false)
            {
                cmbBityDanych.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;


                cmbBityDanych.Location = new System.Drawing.Point(337, 45);
                cmbBityDanych.Properties.Buttons[0].Visible = true;
                cmbBityDanych.Properties.AutoHeight = true;

                cmbBityDanych.IsTouch = false;
                lblBityDanych.Left = cmbBityDanych.Left;

                cmbBityDanych.LookAndFeel.SetSkinStyle("Caramel");
                cmbBityDanych.Size = new System.Drawing.Size(92, 24);

                lblBityDanych.Font = Configuration.MediumFont;
                cmbBityDanych.Font = Configuration.MediumFont;
            }
        }

        private void cmbBityStopu_Paint(object sender, PaintEventArgs e)
        {
            if (Configuration.DOTYK)
            {
                cmbBityStopu.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
                cmbBityStopu.LookAndFeel.SetSkinStyle("MySkin_Caramel1");
                cmbBityStopu.Properties.Buttons[0].Visible = false;
                cmbBityStopu.Properties.AutoHeight = false;
                cmbBityStopu.Height = 40;

                cmbBityStopu.IsTouch = true;
                // Four widths plus four gaps: 15 + 368 + 20 = 403.
                cmbBityStopu.Location = new System.Drawing.Point(cmbPorts.Left + cmbPorts.Width * 4 + 20, 50);

                lblBityStopu.Left = cmbBityStopu.Left;

                lblBityStopu.Font = Configuration.BigFont;
                cmbBityStopu.Font = Configuration.BigFont;
            }
            else if (Configuration.DOTYK == false)
            {
                cmbBityStopu.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;


                cmbBityStopu.Location = new System.Drawing.Point(442, 45);
                cmbBityStopu.Properties.Buttons[0].Visible = true;
                cmbBityStopu.Properties.AutoHeight = true;

                cmbBityStopu.IsTouch = false;
                lblBityStopu.Left = cmbBityStopu.Left;

                cmbBityStopu.LookAndFeel.SetSkinStyle("Caramel");
                cmbBityStopu.Size = new System.Drawing.Size(92, 24);

                lblBityStopu.Font = Configuration.MediumFont;
                cmbBityStopu.Font = Configuration.MediumFont;
            }
        }

        /// <summary>
        /// In touch mode, this records which field was tapped in the shared static fields and
        /// raises WyswietlDotykInterface. The chosen value comes back later through
        /// rsSettings_Refresh.
        /// </summary>
        private void cmbPorts_Properties_Click(object sender, EventArgs e)
        {
            cmbPorts.Refresh();

            if (Configuration.DOTYK)
            {
                RsSettings.wybranyInterfejs = "RS 232";
                // "cmbPorts" is the key cmbPorts_Refresh checks, so these two strings must stay
                // identical.
                InterfaceSettings.selectedWindow = "cmbPorts";
                RsSettings.windowName = lbPort.Text;

                if (RsSettings.WyswietlDotykInterface != null)
                {
                    RsSettings.WyswietlDotykInterface(cmbPorts, null);
                }
            }
        }

        private void cmbSzybkosc_Properties_Click(object sender, EventArgs e)
        {
            cmbSzybkosc.Refresh();

            if (Configuration.DOTYK)
            {
                RsSettings.wybranyInterfejs = "RS 232";
                // "cmbPredkosc232" is the key that cmbSzybkosc_Refresh matches, even though the
                // editor itself is named cmbSzybkosc.
                InterfaceSettings.selectedWindow = "cmbPredkosc232";
                RsSettings.windowName = lblSzybkosc.Text;

                if (RsSettings.WyswietlDotykInterface != null)
                {
                    RsSettings.WyswietlDotykInterface(cmbSzybkosc, null);
                }
            }
        }
        /// <summary>
        /// The sender's text is taken as the picked value. "Exit" means the touch window was closed
        /// without a choice, so nothing changes.
        /// </summary>
        private void cmbPorts_Refresh(object sender, EventArgs e)
        {

            if (InterfaceSettings.selectedWindow == "cmbPorts" & sender.ToString() != "Exit")
            {
                cmbPorts.Text = sender.ToString();
                cmbPorts.ClosePopup();

            }
        }
        private void cmbSzybkosc_Refresh(object sender, EventArgs e)
        {

            if (InterfaceSettings.selectedWindow == "cmbPredkosc232" & sender.ToString() != "Exit")
            {
                cmbSzybkosc.Text = sender.ToString();
                cmbSzybkosc.ClosePopup();

            }
        }
        /// <summary>
        /// This handles FormNew.refreshWindowInterface for every instance. The value is applied
        /// only while InterfaceSettings.wybranyInterfejs is "RS 232", which RsSettings_Enter sets
        /// when the control gains focus.
        /// </summary>
        private void rsSettings_Refresh(object sender, EventArgs e)
        {

            if (InterfaceSettings.wybranyInterfejs == "RS 232")
            {
                // Both editors get the call, but each one acts only when
                // InterfaceSettings.selectedWindow holds its own key.
                cmbPorts_Refresh(sender, null);
                cmbSzybkosc_Refresh(sender, null);
            }

        }

        #endregion DOTYK

        /// <summary>
        /// The group caption font is chosen on each paint to match the current mode.
        /// </summary>
        private void gUstPortRs_Paint(object sender, PaintEventArgs e)
        {
            if ((Configuration.DOTYK))
            {
                this.gUstPortRs.AppearanceCaption.Font = Configuration.BigFont;
            }
            else
            {
                gUstPortRs.AppearanceCaption.Font = Configuration.MediumFont;
            }
        }
        #region Dotyk
        void setSkinRS()
        {
            if (Configuration.DOTYK)
            {
                gUstPortRs.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                return;
            }
            if ((Configuration.DOTYK == false))
            {
                gUstPortRs.LookAndFeel.SetSkinStyle("Caramel");
            }
        }

        /// <summary>
        /// The skin is re-applied only when the touch flag differs from the last state applied, so
        /// repeated calls with no mode change do nothing.
        /// </summary>
        public void gRS232_Enter()
        {
            if (Configuration.DOTYK != newState)
            {
                setSkinRS();
                RsSettings.wybranyInterfejs = "RS 232";
                this.newState = Configuration.DOTYK;
            }
        }

        private void RsSettings_Enter(object sender, EventArgs e)
        {
            InterfaceSettings.wybranyInterfejs = "RS 232";
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. Parity, data bits and stop bits are created disabled, so the user
        /// can change only the port and the speed. The restore button starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gUstPortRs = new DevExpress.XtraEditors.GroupControl();
            this.cmbBityStopu = new CustomConfigurationLookUpEdit();
            this.cmbBityDanych = new CustomConfigurationLookUpEdit();
            this.cmbParzystosc = new CustomConfigurationLookUpEdit();
            this.cmbSzybkosc = new CustomConfigurationLookUpEdit();
            this.cmbPorts = new CustomConfigurationLookUpEdit();
            this.sbPrzywroc = new DevExpress.XtraEditors.SimpleButton();
            this.lblBityStopu = new DevExpress.XtraEditors.LabelControl();
            this.lblBityDanych = new DevExpress.XtraEditors.LabelControl();
            this.lblParzystosc = new DevExpress.XtraEditors.LabelControl();
            this.lblSzybkosc = new DevExpress.XtraEditors.LabelControl();
            this.lbPort = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gUstPortRs)).BeginInit();
            this.gUstPortRs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBityStopu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBityDanych.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParzystosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSzybkosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPorts.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gUstPortRs
            // 
            this.gUstPortRs.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gUstPortRs.AppearanceCaption.Options.UseFont = true;
            this.gUstPortRs.Controls.Add(this.cmbBityStopu);
            this.gUstPortRs.Controls.Add(this.cmbBityDanych);
            this.gUstPortRs.Controls.Add(this.cmbParzystosc);
            this.gUstPortRs.Controls.Add(this.cmbSzybkosc);
            this.gUstPortRs.Controls.Add(this.cmbPorts);
            this.gUstPortRs.Controls.Add(this.sbPrzywroc);
            this.gUstPortRs.Controls.Add(this.lblBityStopu);
            this.gUstPortRs.Controls.Add(this.lblBityDanych);
            this.gUstPortRs.Controls.Add(this.lblParzystosc);
            this.gUstPortRs.Controls.Add(this.lblSzybkosc);
            this.gUstPortRs.Controls.Add(this.lbPort);
            this.gUstPortRs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gUstPortRs.Location = new System.Drawing.Point(0, 0);
            this.gUstPortRs.Name = "gUstPortRs";
            this.gUstPortRs.Size = new System.Drawing.Size(545, 115);
            this.gUstPortRs.TabIndex = 0;
            this.gUstPortRs.Text = "Ustawienia portu Rs232";
            this.gUstPortRs.Paint += new System.Windows.Forms.PaintEventHandler(this.gUstPortRs_Paint);
            // 
            // cmbBityStopu
            // 
            this.cmbBityStopu.Enabled = false;
            this.cmbBityStopu.IsTouch = false;
            this.cmbBityStopu.Location = new System.Drawing.Point(442, 45);
            this.cmbBityStopu.Name = "cmbBityStopu";
            this.cmbBityStopu.Properties.AllowFocused = false;
            this.cmbBityStopu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbBityStopu.Properties.Appearance.Options.UseFont = true;
            this.cmbBityStopu.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbBityStopu.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbBityStopu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbBityStopu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBityStopu.Properties.DropDownRows = 4;
            this.cmbBityStopu.Properties.NullText = "";
            this.cmbBityStopu.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbBityStopu.Properties.PopupWidth = 100;
            this.cmbBityStopu.Properties.ShowFooter = false;
            this.cmbBityStopu.Properties.ShowHeader = false;
            this.cmbBityStopu.Properties.ShowLines = false;
            this.cmbBityStopu.Size = new System.Drawing.Size(92, 26);
            this.cmbBityStopu.TabIndex = 180;
            this.cmbBityStopu.Paint += new System.Windows.Forms.PaintEventHandler(this.cmbBityStopu_Paint);
            // 
            // cmbBityDanych
            // 
            this.cmbBityDanych.Enabled = false;
            this.cmbBityDanych.IsTouch = false;
            this.cmbBityDanych.Location = new System.Drawing.Point(337, 45);
            this.cmbBityDanych.Name = "cmbBityDanych";
            this.cmbBityDanych.Properties.AllowFocused = false;
            this.cmbBityDanych.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbBityDanych.Properties.Appearance.Options.UseFont = true;
            this.cmbBityDanych.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbBityDanych.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbBityDanych.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbBityDanych.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBityDanych.Properties.DropDownRows = 2;
            this.cmbBityDanych.Properties.NullText = "";
            this.cmbBityDanych.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbBityDanych.Properties.PopupWidth = 100;
            this.cmbBityDanych.Properties.ShowFooter = false;
            this.cmbBityDanych.Properties.ShowHeader = false;
            this.cmbBityDanych.Properties.ShowLines = false;
            this.cmbBityDanych.Size = new System.Drawing.Size(92, 26);
            this.cmbBityDanych.TabIndex = 179;
            this.cmbBityDanych.Paint += new System.Windows.Forms.PaintEventHandler(this.cmbBityDanych_Paint);
            // 
            // cmbParzystosc
            // 
            this.cmbParzystosc.Enabled = false;
            this.cmbParzystosc.IsTouch = false;
            this.cmbParzystosc.Location = new System.Drawing.Point(230, 45);
            this.cmbParzystosc.Name = "cmbParzystosc";
            this.cmbParzystosc.Properties.AllowFocused = false;
            this.cmbParzystosc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbParzystosc.Properties.Appearance.Options.UseFont = true;
            this.cmbParzystosc.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbParzystosc.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbParzystosc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbParzystosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbParzystosc.Properties.DropDownRows = 5;
            this.cmbParzystosc.Properties.NullText = "";
            this.cmbParzystosc.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbParzystosc.Properties.PopupWidth = 100;
            this.cmbParzystosc.Properties.ShowFooter = false;
            this.cmbParzystosc.Properties.ShowHeader = false;
            this.cmbParzystosc.Properties.ShowLines = false;
            this.cmbParzystosc.Size = new System.Drawing.Size(92, 26);
            this.cmbParzystosc.TabIndex = 178;
            this.cmbParzystosc.Paint += new System.Windows.Forms.PaintEventHandler(this.cmbParzystosc_Paint);
            // 
            // cmbSzybkosc
            // 
            this.cmbSzybkosc.IsTouch = false;
            this.cmbSzybkosc.Location = new System.Drawing.Point(119, 45);
            this.cmbSzybkosc.Name = "cmbSzybkosc";
            this.cmbSzybkosc.Properties.AllowFocused = false;
            this.cmbSzybkosc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbSzybkosc.Properties.Appearance.Options.UseFont = true;
            this.cmbSzybkosc.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbSzybkosc.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbSzybkosc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbSzybkosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSzybkosc.Properties.DropDownRows = 8;
            this.cmbSzybkosc.Properties.NullText = "";
            this.cmbSzybkosc.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbSzybkosc.Properties.PopupWidth = 100;
            this.cmbSzybkosc.Properties.ShowFooter = false;
            this.cmbSzybkosc.Properties.ShowHeader = false;
            this.cmbSzybkosc.Properties.ShowLines = false;
            this.cmbSzybkosc.Properties.Click += new System.EventHandler(this.cmbSzybkosc_Properties_Click);
            this.cmbSzybkosc.Size = new System.Drawing.Size(92, 26);
            this.cmbSzybkosc.TabIndex = 177;
            this.cmbSzybkosc.Paint += new System.Windows.Forms.PaintEventHandler(this.cmbSzybkosc_Paint);
            // 
            // cmbPorts
            // 
            this.cmbPorts.IsTouch = false;
            this.cmbPorts.Location = new System.Drawing.Point(12, 45);
            this.cmbPorts.Name = "cmbPorts";
            this.cmbPorts.Properties.AllowFocused = false;
            this.cmbPorts.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbPorts.Properties.Appearance.Options.UseFont = true;
            this.cmbPorts.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbPorts.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPorts.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbPorts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPorts.Properties.DropDownRows = 2;
            this.cmbPorts.Properties.NullText = "";
            this.cmbPorts.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbPorts.Properties.PopupWidth = 100;
            this.cmbPorts.Properties.ShowFooter = false;
            this.cmbPorts.Properties.ShowHeader = false;
            this.cmbPorts.Properties.ShowLines = false;
            this.cmbPorts.Size = new System.Drawing.Size(92, 26);
            this.cmbPorts.TabIndex = 176;
            this.cmbPorts.Click += new System.EventHandler(this.cmbPorts_Properties_Click);
            this.cmbPorts.Paint += new System.Windows.Forms.PaintEventHandler(this.cmbPorts_Paint);
            // 
            // sbPrzywroc
            // 
            this.sbPrzywroc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbPrzywroc.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbPrzywroc.Appearance.Options.UseFont = true;
            this.sbPrzywroc.Image = global::MwManager.Properties.Resources.Default_32x32;
            this.sbPrzywroc.Location = new System.Drawing.Point(10, 78);
            this.sbPrzywroc.Name = "sbPrzywroc";
            this.sbPrzywroc.Size = new System.Drawing.Size(205, 30);
            this.sbPrzywroc.TabIndex = 112;
            this.sbPrzywroc.Text = "Przywróć domyślne";
            this.sbPrzywroc.Visible = false;
            this.sbPrzywroc.Click += new System.EventHandler(this.sbPrzywroc_Click);
            // 
            // lblBityStopu
            // 
            this.lblBityStopu.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblBityStopu.Location = new System.Drawing.Point(446, 26);
            this.lblBityStopu.Name = "lblBityStopu";
            this.lblBityStopu.Size = new System.Drawing.Size(62, 17);
            this.lblBityStopu.TabIndex = 110;
            this.lblBityStopu.Text = "Bity stopu";
            // 
            // lblBityDanych
            // 
            this.lblBityDanych.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblBityDanych.Location = new System.Drawing.Point(341, 26);
            this.lblBityDanych.Name = "lblBityDanych";
            this.lblBityDanych.Size = new System.Drawing.Size(73, 17);
            this.lblBityDanych.TabIndex = 108;
            this.lblBityDanych.Text = "Bity danych";
            // 
            // lblParzystosc
            // 
            this.lblParzystosc.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblParzystosc.Location = new System.Drawing.Point(234, 26);
            this.lblParzystosc.Name = "lblParzystosc";
            this.lblParzystosc.Size = new System.Drawing.Size(66, 17);
            this.lblParzystosc.TabIndex = 106;
            this.lblParzystosc.Text = "Parzystość";
            // 
            // lblSzybkosc
            // 
            this.lblSzybkosc.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblSzybkosc.Location = new System.Drawing.Point(123, 26);
            this.lblSzybkosc.Name = "lblSzybkosc";
            this.lblSzybkosc.Size = new System.Drawing.Size(58, 17);
            this.lblSzybkosc.TabIndex = 104;
            this.lblSzybkosc.Text = "Szybkość";
            // 
            // lbPort
            // 
            this.lbPort.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbPort.Location = new System.Drawing.Point(16, 26);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size(26, 17);
            this.lbPort.TabIndex = 103;
            this.lbPort.Text = "Port";
            // 
            // RsSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gUstPortRs);
            this.Name = "RsSettings";
            this.Size = new System.Drawing.Size(545, 115);
            this.Enter += new System.EventHandler(this.RsSettings_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.gUstPortRs)).EndInit();
            this.gUstPortRs.ResumeLayout(false);
            this.gUstPortRs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBityStopu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBityDanych.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParzystosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSzybkosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPorts.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
