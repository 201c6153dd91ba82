/*
 * Loads two application settings (connect on boot and touch mode) into check boxes, marks the form
 * unsaved when either changes, and writes them back through the Config<AppSettings> passed to
 * Initialize. The static DOTYK flag is shared with other code and, once toggled, drives skins,
 * fonts and sizes, mostly reapplied inside Paint handlers on each repaint. Toggling it raises
 * ZmianaRozmiaru so listeners can relayout. Initialize must run before ReadConfigOnForm or
 * SaveConfig do anything; until then they only reset the saved state or return.
 */
using MwManager.Device;
using MwManager.Manage;
using MwManager.Utils;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.Utils;
using System.Diagnostics;

namespace MwManager.GUI.Controls.AppControls
{
    public partial class Configuration : UserControl
    {

        /// <summary>
        /// Executable picked in simpleButton1_Click and started by useKeyboard; cancelling the
        /// dialog leaves the previous value here.
        /// </summary>
        public static string path = String.Empty;
        public static bool newKeyboard = false;
        private Config<AppSettings> Config;
        private bool Initialized = false;
        /// <summary>
        /// Write-only; the Save button is enabled exactly while unsaved changes exist.
        /// </summary>
        private bool IsSaved
        {
            set
            {
                sbZastosuj.Enabled = !value;
                saved = value;
            }
        }



        bool saved = true;
        /// <summary>
        /// Touch-mode flag shared by every instance and by static callers; SaveConfig persists this
        /// value rather than reading checkEdit1 directly.
        /// </summary>
        public static bool DOTYK = false;

        public event EventHandler ZmianaRozmiaru;
        /// <summary>
        /// Static fonts shared by all instances; the Paint handlers assign them to controls, so
        /// they are never disposed here.
        /// </summary>
        public static Font InormalFont = new Font("Tahoma", 20, FontStyle.Bold);
        public static Font HugeFont = new Font("Tahoma", 20, FontStyle.Regular);
        public static Font BoldBigFont = new Font("Tahoma", 12, FontStyle.Bold);
        public static Font BigFont = new Font("Tahoma", 12, FontStyle.Regular);
        public static Font MediumFont = new Font("Microsoft Sans Serif", 10.5f, FontStyle.Regular);
        public static Font BoldMediumFont = new Font("Microsoft Sans Serif", 10.5f, FontStyle.Bold);
        public static Font BoldNormalFont = new Font("Tahoma", 9.75f, FontStyle.Bold);
        public static Font NormalFont = new Font("Tahoma", 9.75f, FontStyle.Regular);
        public static Font NormalSerif = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular);
        public Configuration()
        {

            InitializeComponent();
            // DOTYK is static, so a new instance picks up the touch skin if an earlier instance
            // already turned it on.
            setNewSkin();
        }
        /// <summary>
        /// Inicjalizacja zmiennych etykiet wg obecnego jezyka
        /// </summary>
        public void ChangeLanguage()
        {
            gCaption.Text = LangMng.GetValue("navBarItemOthers");
            sbZastosuj.Text = LangMng.GetValue("sbZapisz");
            ceTryConnect.Text = LangMng.GetValue("StartOnBoot");
            checkEdit1.Text = LangMng.GetValue("SetNewSkin");
            DotykInfo.Text = LangMng.GetValue("SetNewSkinInfo");
        }

        public void Initialize(Config<AppSettings> config)
        {
            this.Config = config;
            this.Initialized = true;
        }

        public void RefreshConfig()
        {
            this.ReadConfigOnForm();
        }
        /// <summary>
        /// Odczyt konfiguracji 
        /// </summary>
        private void ReadConfigOnForm()
        {
            if (Initialized)
            {
                this.ceTryConnect.Checked = Config.Data.TryConnectOnBoot;
                this.checkEdit1.Checked = Config.Data.DotykInitialize;
            }
            // Runs even when not initialized, so loading the form always starts with Save
            // disabled; setting Checked above may raise CheckedChanged and mark unsaved, which
            // this line then undoes.
            IsSaved = true;
        }

        /// <summary>
        /// Zapis konfiguracji aplikacji
        /// </summary>
        private void SaveConfig()
        {
            if (Initialized)
            {
                Config.Data.TryConnectOnBoot = this.ceTryConnect.Checked;
                Config.Data.DotykInitialize = Configuration.DOTYK;

                // IsSaved stays false when Write reports failure, so the user can retry.
                if (Config.Write())
                {
                    IsSaved = true;
                }
            }
        }

        private void sbZastosuj_Click(object sender, EventArgs e)
        {
            SaveConfig();
        }


        private void Configuration_Load(object sender, EventArgs e)
        {
            ReadConfigOnForm();
        }

        private void ceTryConnect_CheckedChanged(object sender, EventArgs e)
        {
            IsSaved = false;
        }
        /// <summary>
        /// Both branches differ only in the DOTYK value; each reapplies the skin and raises
        /// ZmianaRozmiaru with null event data.
        /// </summary>
        public void checkEdit1_CheckedChanged_1(object sender, EventArgs e)
        {
            IsSaved = false;

            if (checkEdit1.Checked == true)
            {
                DOTYK = true;
                
                setNewSkin();
                if (ZmianaRozmiaru != null)
                {
                    ZmianaRozmiaru(this, null);
                }
            }
            if (checkEdit1.Checked == false)
            {
                DOTYK = false;
                setNewSkin();
                if (ZmianaRozmiaru != null)
                {
                    ZmianaRozmiaru(this, null);
                }
            }
        }

        private void ceTryConnect_Paint(object sender, PaintEventArgs e)
        {
            this.ceTryConnect.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            if (DOTYK)
            {
                ceTryConnect.Font = BigFont;
            }
            else
            {
                ceTryConnect.Font = MediumFont;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

            OpenFileDialog btn = new OpenFileDialog();
            btn.ShowDialog();
            // An empty FileName means the dialog was cancelled; path keeps its old value but
            // newKeyboard blocks its use.
            if (btn.FileName == String.Empty)
            {
                newKeyboard = false;
            }
            if (btn.FileName != String.Empty)
            {
                path = btn.FileName;
                MessageBox.Show(btn.FileName);
                newKeyboard = true;
            }
        }

        /// <summary>
        /// Starts the chosen program only in touch mode and only after a file was picked in this
        /// session.
        /// </summary>
        public static void useKeyboard()
        {
            if (DOTYK && newKeyboard == true)
            {
                Process.Start(path);
            }
        }
        private void gCaption_Paint(object sender, PaintEventArgs e)
        {
            if (DOTYK)
            {
                gCaption.AppearanceCaption.Font = BoldBigFont;
            }
            else
            {
                gCaption.AppearanceCaption.Font = MediumFont;
            }
        }

        private void checkEdit1_Paint(object sender, PaintEventArgs e)
        {
            // Forces the check box to follow DOTYK and the device type on every repaint; when the
            // state differs this raises CheckedChanged, which also marks the form unsaved.
            if (DOTYK && ChoseDevice.statDevice == MwManager.Device.DeviceType.MW04)
            {
                checkEdit1.CheckState = CheckState.Checked;
                checkEdit1.Font = BigFont;
                checkEdit1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            }
            else if (!DOTYK || ChoseDevice.statDevice != MwManager.Device.DeviceType.MW04)
            {
                checkEdit1.CheckState = CheckState.Unchecked;
                checkEdit1.Font = MediumFont;
                checkEdit1.LookAndFeel.SetSkinStyle("MySkin_Caramel1");
                checkEdit1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            }

            // Rescales the keyboard image to 80 percent of the button, e.g. a 150x40 button gets a
            // 120x32 bitmap; img1 only supplies those dimensions.
            Image OldImage = simpleButton1.Image;
            Image TempImage = MwManager.Properties.Resources.FuncKeyb;
            simpleButton1.Image = TempImage;
            Bitmap img1 = new Bitmap(simpleButton1.Width * 80 / 100, simpleButton1.Height * 80 / 100);
            simpleButton1.Image = new Bitmap(simpleButton1.Image, img1.Width, img1.Height);
            img1.Dispose();
            TempImage.Dispose();
            // The previous image is disposed only after the new one is assigned, so the button
            // never holds a disposed image.
            if (OldImage != null)
            {
                OldImage.Dispose();
            }
        }

        private void panelControl2_Paint(object sender, PaintEventArgs e)
        {
            if (DOTYK)
            {
                // Touch mode uses a taller bar (61) and button (57) than the normal 51 and 40.
                panelControl2.Height = 61;
                sbZastosuj.Size = new Size(150, 57);
            }
            else
            {
                panelControl2.Height = 51;
                sbZastosuj.Size = new Size(150, 40);
            }

            simpleButton1.Hide();
            // Keeps the Save button flush with the right edge whatever the panel width.
            sbZastosuj.Left = panelControl2.Width - sbZastosuj.Width;

            // The touch-mode option and its hint exist only for the MW04 device.
            if (ChoseDevice.statDevice != MwManager.Device.DeviceType.MW04)
            {
                checkEdit1.Visible = false;
                DotykInfo.Visible = false;
            }
            else if (ChoseDevice.statDevice == MwManager.Device.DeviceType.MW04)
            {
                checkEdit1.Visible = true;
                DotykInfo.Visible = true;
            }

        }
        public static bool click2 = false;

        /// <summary>
        /// In touch mode, a click here completes a sequence only when WeightDisp.click1 is set and
        /// click2 and FormNew.click3 are not; any other combination resets all three flags.
        /// </summary>
        private void gCaption_MouseClick(object sender, MouseEventArgs e)
        {
            if (DOTYK)
            {
                if (WeightDisp.click1 == true && click2 == false && FormNew.click3 == false)
                {
                    click2 = true;
                }
                else
                {
                    WeightDisp.click1 = false;
                    click2 = false;
                    FormNew.click3 = false;
                }
            }
        }
        private void setNewSkin()
        {
            if (DOTYK)
            {
                checkEdit1.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                checkEdit1.LookAndFeel.UseDefaultLookAndFeel = false;
                // Replaces the check box skin element images with large ones for touch use; the
                // non-touch branch only switches skin style and does not restore these images or
                // UseDefaultLookAndFeel.
                SkinElement helper = EditorsSkins.GetSkin(checkEdit1.LookAndFeel)[EditorsSkins.SkinCheckBox];
                helper.Image.Image = MwManager.Properties.Resources.checkboxbigbutton3;
                
                helper.Glyph.Image = MwManager.Properties.Resources.checkboxbig_glyph2;
                ceTryConnect.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                ceTryConnect.LookAndFeel.UseDefaultLookAndFeel = false;
                DotykInfo.Font = BigFont;
            }
            else if(!DOTYK)
            {
                checkEdit1.LookAndFeel.SetSkinStyle("MySkin_Caramel1");
                ceTryConnect.LookAndFeel.SetSkinStyle("MySkin_Caramel1");
                DotykInfo.Font = MediumFont;
            }
        }
        /// <summary>
        /// Event handler for outside callers: unchecking goes through checkEdit1_CheckedChanged_1,
        /// which clears DOTYK, reskins and raises ZmianaRozmiaru if the box was checked.
        /// </summary>
        public void offDOTYK(object sender, EventArgs e)
        {
            checkEdit1.CheckState = CheckState.Unchecked;
        }
    }
}
