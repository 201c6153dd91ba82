/*
 * Lets the user pick a connection method from a lookup list and shows the matching one of three
 * settings panels (RS 232, TCP/IP, RS 485), which all sit at the same spot in the group box. The
 * text of the selected item drives every switch here: Parameters, InterfaceType, SaveSettings,
 * Check and ShowInterface all compare it with literal item strings. InterfaceList must be set
 * before LoadSettings, because the saved value is an index into that list. In touch mode a click
 * raises the static WyswietlDotykInterface event instead of opening the drop-down, and the chosen
 * text comes back through FormNew.refreshWindowInterface into cmbInterface_Refresh.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MwManager.GUI.Controls.AppControls;
using MwManager.Parameters;
using MwManager.Utils;
using MwManager.Manage;
using MwManager.MwControls;
using DevExpress.XtraEditors.Controls;

namespace MwManager.GUI.Controls
{
    public partial class InterfaceSettings : UserControl
    {
        /// <summary>
        /// Static, so it is shared by every instance; it holds the text of the last selected item
        /// and is set only after ShowInterface has run.
        /// </summary>
        public static string wybranyInterfejs = string.Empty;



        /// <summary>
        /// Write-only; the list order matters because SaveSettings stores the position of the
        /// selected item, not its text.
        /// </summary>
        public string[] InterfaceList
        {


            set
            {
                cmbInterface.Properties.DataSource = value;
                cmbInterface.Properties.ForceInitialize();

                // Selects the first item, which raises EditValueChanged when the value differs and
                // so runs ShowInterface; an empty array throws here.
                cmbInterface.EditValue = (cmbInterface.Properties.DataSource as string[])[0];

                // Caps the visible rows at 8, e.g. 3 items give 3 rows and 12 items give 8.
                cmbInterface.Properties.DropDownRows = (value.Length > 8) ? 8 : value.Length;
            }
        }

        /// <summary>
        /// Parametry wybranego interfejsu
        /// </summary>
        public BaseCommunicationParam Parameters
        {
            // Returns the parameters of the panel matching the current text; "Offline" or any
            // other text gives null.
            get
            {
                BaseCommunicationParam rest = null; //defaultowa wartoa

                switch (cmbInterface.Text)
                {
                    case "RS 232":
                        rest = this.rsSettings1.Params;
                        break;
                    case "TCP/IP":
                        rest = this.ethernetSettings1.Params;
                        break;
                    case "RS 485":
                        rest = this.rs485Settings1.Params;
                        break;
                }

                return rest;
            }
            // The value is cast with "as", so a parameter object of the wrong type passes null to
            // the panel; for texts other than the three bus types the value is ignored.
            set
            {
                switch (cmbInterface.Text)
                {
                    case "RS 232":
                        this.rsSettings1.Params = value as Rs232Param;
                        break;
                    case "TCP/IP":
                        this.ethernetSettings1.Params = value as EthernetParam;
                        break;
                    case "RS 485":
                        this.rs485Settings1.Params = value as Rs485Param;
                        break;
                      
                }
            }
        }

        /// <summary>
        /// Akualny typ z ListaWypadajaca
        /// </summary>
        public InterfaceEnum InterfaceType
        {
            get
            {
                // Only the four known strings map to a value; anything else, including an empty
                // selection, stays UNSET.
                InterfaceEnum intEnum = InterfaceEnum.UNSET;
                switch (cmbInterface.Text)
                {
                    case "RS 232":
                        intEnum = InterfaceEnum.RS232;
                        break;
                    case "TCP/IP":
                        intEnum = InterfaceEnum.TCP;
                        break;
                    case "RS 485":
                        intEnum = InterfaceEnum.RS485;
                        break;
                    case "Offline":
                        intEnum = InterfaceEnum.OFFLINE;
                        break;
                    default:
                        {
                            intEnum = InterfaceEnum.UNSET;
                            break;
                        }
                }//endof switch

                return intEnum;
            }
        }

        

        #region CONSTRUCTOR AND PROPERTIES

        public InterfaceSettings()
        {
            InitializeComponent();
            // The event is static, so the handler is removed on Disposed; a new delegate for the
            // same method and target compares equal, so the removal matches the one added here.
            FormNew.refreshWindowInterface += new EventHandler(cmbInterface_Refresh);
            this.Disposed += delegate { FormNew.refreshWindowInterface -= new EventHandler(cmbInterface_Refresh); };
        }
        #endregion
        #region SETTERS
        /// <summary>
        /// Zapisuje ustawienia w pliku
        /// </summary>
        /// <param name="Settings">Obiekt IniFile</param>
        public void SaveSettings(IniFile Settings)
        {
            // Stores the item index, e.g. "1" for TCP/IP in the list {"RS 232","TCP/IP","RS 485"}.
            Settings.IniWriteValue("Connection", "Bus", cmbInterface.ItemIndex.ToString());
            // Only the active panel writes its settings.
            switch (cmbInterface.Text)
            {
                case "RS 232":
                    this.rsSettings1.SaveSettings(Settings);
                    break;
                case "TCP/IP":
                    this.ethernetSettings1.SaveSettings(Settings);
                    break;
                case "RS 485":
                    this.rs485Settings1.SaveSettings(Settings);
                    break;
            }
        }
        #endregion
        #region GETTERS
        /// <summary>
        /// Pobiera ustawienia z pliku
        /// </summary>
        /// <param name="Settings"></param>
        public void LoadSettings(IniFile Settings)
        {

            string InterfaceType = Settings.IniReadValue("Connection", "Bus");
            try
            {

                int rs232NumerLaczaUSB;
                // An empty or non-numeric value leaves the selection and all panels untouched.
                if (InterfaceType != string.Empty && int.TryParse(InterfaceType, out rs232NumerLaczaUSB))
                {
                    // An index outside the list, or a missing data source, throws and is swallowed
                    // by the catch below, so the panels are then not loaded either.
                    cmbInterface.EditValue = (cmbInterface.Properties.DataSource as string[])[rs232NumerLaczaUSB];

                    // All three panels read the file, although SaveSettings writes only the active
                    // one.
                    this.rsSettings1.LoadSettings(Settings);
                    this.ethernetSettings1.LoadSettings(Settings);
                    this.rs485Settings1.LoadSettings(Settings);
                }
            }
            catch
            {
            }


        }

        #endregion

        /// <summary>
        /// Texts are looked up by the control names, then each panel translates itself.
        /// </summary>
        public void ChangeLanguage()
        {
            gUstSPol.Text = LangMng.GetValue("gUstSPol");
            lblSposobPol.Text = LangMng.GetValue("lblSposobPol");
            this.rsSettings1.ChangeLanguage();
            this.ethernetSettings1.ChangeLanguage();
            this.rs485Settings1.ChangeLanguage();
        }


        public bool Check(ref string Error)
        {

            // Writes the static result field, which every instance shares.
            result = false;
            switch (cmbInterface.Text)
            {
                case "RS 232":
                    result = this.rsSettings1.Check(ref Error);
                    break;
                case "TCP/IP":
                    result = this.ethernetSettings1.Check(ref Error);
                    break;
                case "RS 485":
                    result = this.rs485Settings1.Check(ref Error);
                    break;
                default:
                    // "Offline" and unknown texts need no parameters, so they always pass.
                    result = true;
                    break;
            }


            return result;
        }

        #region METHODS

        private void cmbInterface_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ShowInterface runs before wybranyInterfejs is updated, so code it triggers still
            // sees the previous selection there.
            ShowInterface();
            wybranyInterfejs = cmbInterface.Text;
        }

        /// <summary>
        /// Pokazuje Odpowiedni komponent interfejsu zaleznie od wybranajej pozycji
        /// z ListaWypadajaca
        /// </summary>
        public void ShowInterface()
        {
            // Exactly one panel is made visible, or none for other texts; since the panels
            // overlap, leaving two visible would hide one behind the other.
            switch (cmbInterface.Text)
            {
                case "RS 232":
                    this.ethernetSettings1.Visible = false;
                    this.rsSettings1.Visible = true;
                    this.rs485Settings1.Visible = false;
                    this.rsSettings1.LoadSettings();
                    break;
                case "TCP/IP":
                    this.rsSettings1.Visible = false;
                    this.ethernetSettings1.Visible = true;
                    this.rs485Settings1.Visible = false;
                    // The Ethernet panel is refreshed by calling its Enter handler directly with
                    // null event data.
                    this.ethernetSettings1.EthernetSettings_Enter(this, null);
                    break;
                case "RS 485":
                    this.rsSettings1.Visible = false;
                    this.ethernetSettings1.Visible = false;
                    this.rs485Settings1.Visible = true;
                    this.rs485Settings1.LoadSettings();
                    break;
                default:
                    this.rsSettings1.Visible = false;
                    this.ethernetSettings1.Visible = false;
                    this.rs485Settings1.Visible = false;
                    break;
            }

        }
        #endregion

        /// <summary>
        /// Runs on each paint of the group box and reapplies the touch or normal layout from
        /// Configuration.DOTYK, so a mode switch takes effect on the next repaint.
        /// </summary>
        private void cmbInterface_Paint(object sender, PaintEventArgs e)
        {
            if (Configuration.DOTYK == true)
            {
                gUstSPol.AppearanceCaption.Font = Configuration.BigFont;
                cmbInterface.Properties.ShowDropDown = ShowDropDown.Never;
                cmbInterface.Properties.Buttons[0].Visible = false;
                cmbInterface.Properties.AutoHeight = false;
                cmbInterface.Height = 50;
                // Removing before adding keeps a single subscription even though this runs on
                // every paint.
                cmbInterface.buttonClickEvent -= new EventHandler(cmbInterface_Click);
                cmbInterface.buttonClickEvent += new EventHandler(cmbInterface_Click);

                cmbInterface.IsTouch = true;
                cmbInterface.Size = new Size(240, 50);
                // Places the enlarged box directly after the right edge of the label.
                cmbInterface.Left = lblSposobPol.Left + lblSposobPol.Width;
                cmbInterface.Font = Configuration.BigFont;
                lblSposobPol.Font = Configuration.BigFont;


            }
            else
                if (Configuration.DOTYK == false)
                {
                    gUstSPol.AppearanceCaption.Font = Configuration.MediumFont;
                    cmbInterface.LookAndFeel.SetSkinStyle("Caramel");
                    cmbInterface.Properties.Buttons[0].Visible = true;

                    cmbInterface.IsTouch = false;
                    cmbInterface.Properties.AutoHeight = true;
                    cmbInterface.Properties.ShowDropDown = ShowDropDown.SingleClick;
                    // Restores the designer position and size after touch mode changed them.
                    cmbInterface.Location = new Point(154, 34);
                    cmbInterface.Size = new Size(239, 22);

                    cmbInterface.Font = Configuration.MediumFont;
                    cmbInterface.Properties.AppearanceDropDown.Font = Configuration.MediumFont;
                    cmbInterface.Properties.Appearance.Font = Configuration.MediumFont;


                    lblSposobPol.Font = Configuration.MediumFont;


                }

        }

        /// <summary>
        /// Static, so the name of the last clicked box is shared across instances.
        /// </summary>
        public static string selectedWindow = string.Empty;
        public static bool result = false;
        public static event PaintEventHandler WyswietlDotykInterface;
        /// <summary>
        /// In touch mode the popup is closed and WyswietlDotykInterface is raised with the combo
        /// box as sender and null arguments; otherwise only a refresh happens.
        /// </summary>
        private void cmbInterface_Click(object sender, EventArgs e)
        {
            cmbInterface.Refresh();
            if (Configuration.DOTYK == true)
            {
                cmbInterface.ClosePopup();
                selectedWindow = cmbInterface.Name;
                if (WyswietlDotykInterface != null)
                {
                    WyswietlDotykInterface(cmbInterface, null);
                }

            }
        }

        /// <summary>
        /// The sender's ToString is taken as the item text to select; the value "Exit" leaves the
        /// selection unchanged.
        /// </summary>
        public void cmbInterface_Refresh(object sender, EventArgs e)
        {
            if (wybranyInterfejs != null && sender.ToString() != "Exit")
            {
                cmbInterface.Text = sender.ToString();
                cmbInterface.ClosePopup();
            }
        }

        /// <summary>
        /// Remembers the DOTYK value last applied; it starts false, so a first call in normal mode
        /// does nothing.
        /// </summary>
        private bool newState;
        private void setNewSkin()
        {
            if (Configuration.DOTYK == true)
            {
                gUstSPol.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                cmbInterface.Refresh();
            }
            else if (Configuration.DOTYK == false)
            {
                gUstSPol.LookAndFeel.SetSkinStyle("Caramel");
            }
        }

        public void gUstPol_Enter()
        {
            // Reskins only when the touch mode differs from the last applied one, then lets the RS
            // 232 panel adjust and records the new mode.
            if (Configuration.DOTYK != this.newState)
            {
                setNewSkin();
                this.rsSettings1.gRS232_Enter();
                this.newState = Configuration.DOTYK;
            }
        }





    }
}
