/*
 * A user control that shows one weighing platform: it displays that platform's live mass, lets the
 * user zero and tare the scale, and shows division, calibration-factor and start-mass fields.
 * MassChanged filters incoming measurements by platform id and pushes them into the weight
 * display, while the Weight property supplies the device that drives the background colour and
 * receives the zero and tare commands. In touch (DOTYK) mode, clicking a field records which
 * control was picked and raises the static PaintNumericKeyboard1 event. The typed value later
 * returns through FormNew.refreshWindowInterface, is written back, and is reported through
 * FieldValidated. EnterKlocek re-lays out the panel for the current mode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Zalvolia.Controls;
using Zalvolia.Measurment;
using MwManager.Manage;
using MwManager.Utils;
using MwManager.Weight;
using DevExpress.XtraEditors;
using MwManager.Parameters;
using MwManager.Device;
using AppControls = MwManager.GUI.Controls.AppControls;

namespace MwManager.GUI
{
    /// <summary>
    /// Represents KLOCEK usercontrol 
    /// </summary>
    public partial class KlocekWaga : UserControl
    {
        private string txtNazwaNowa = string.Empty;

        /// <summary>
        /// Position of this block among the others; PositionH and PositionV derive a two-column
        /// grid cell from it.
        /// </summary>
        public int NrKolejny
        {
            get { return nrKolejny; }
            set { nrKolejny = value; }
        }

        /// <summary>
        /// Selects which of the four start-mass boxes is shown; setting it immediately recomputes
        /// visibility.
        /// </summary>
        public int NrPrzetw
        {
            get { return nrPrzetw; }
            set
            {
                nrPrzetw = value;
                RecalcVisibility();
            }
        }

        /// <summary>
        /// When false, the start-mass label and all four boxes are hidden regardless of NrPrzetw.
        /// </summary>
        public bool CzyJedenPrzetw
        {
            get { return czyJedenPrzetw; }
            set
            {
                czyJedenPrzetw = value;
                RecalcVisibility();
            }
        }

        /// <summary>
        /// Shared by all instances: the text box whose value the numeric keyboard is currently
        /// editing, set in TextEdit_Click before PaintNumericKeyboard1 is raised.
        /// </summary>
        public static DevExpress.XtraEditors.TextEdit test;

        /// <summary>
        /// The weight control keeps its own copy as a byte, and MassChanged compares against that
        /// copy, not against platformId.
        /// </summary>
        public int PlatformId
        {
            get { return platformId; }
            set
            {
                platformId = value;
                wghtCtrl.PlatformId = (byte)value;
            }
        }

        /// <summary>
        /// Write-only; null makes MassChanged clear the display and makes zero and tare do nothing.
        /// </summary>
        public Weight.IWeight Weight
        {
            set { weight = value; }
        }

        private int platformId = 0;
        private int nrPrzetw = 0;
        private int nrKolejny = 0;
        private bool czyJedenPrzetw = false;
        private Weight.IWeight weight = null;


        public PUE5v2DeviceParameters parameters;

        /// <summary>
        /// A public delegate field rather than an event; it is raised by txt_Validated, both for
        /// designer Validated events and for values entered on the numeric keyboard.
        /// </summary>
        public EventHandler FieldValidated;

        /// <summary>
        /// Static, so one subscriber serves every block; the sender passed is the TextEdit to edit
        /// and the args are null.
        /// </summary>
        public static event PaintEventHandler PaintNumericKeyboard1;
        /// <summary>
        /// Caption for the numeric keyboard, taken from the label beside the clicked field;
        /// clicking txtDzialki leaves the previous caption unchanged.
        /// </summary>
        public static string windowName = string.Empty;
        /// <summary>
        /// Index in panel.Controls of the field being edited on the keyboard; -1 means no edit is
        /// pending.
        /// </summary>
        private int wybraneOkno = -1;

        public int PositionH
        {
            get
            {
                // Column in a two-wide grid, e.g. NrKolejny 5 gives 5 % 2 = 1.
                return nrKolejny % 2;
            }
        }

        public int PositionV
        {
            get
            {
                // Row in that grid, e.g. NrKolejny 5 gives 5 / 2 = 2 (integer division).
                return nrKolejny / 2;
            }
        }

        public KlocekWaga()
        {
            InitializeComponent();
            // Correct the translation problem
            this.txtMasaStartowa2.Left = this.txtMasaStartowa1.Left;
            // The four start-mass boxes are stacked at one spot so that RecalcVisibility alone
            // decides which one appears.
            this.txtMasaStartowa3.Left = this.txtMasaStartowa1.Left;
            this.txtMasaStartowa4.Left = this.txtMasaStartowa1.Left;

            this.txtMasaStartowa2.Top = this.txtMasaStartowa1.Top;
            this.txtMasaStartowa3.Top = this.txtMasaStartowa1.Top;
            this.txtMasaStartowa4.Top = this.txtMasaStartowa1.Top;

            // Every instance subscribes to the static refresh event, which would otherwise keep a
            // disposed control alive; the handler is removed on Disposed, and removal matches
            // because delegates with the same target and method compare equal.
            FormNew.refreshWindowInterface +=new EventHandler(textEdit_Refresh);
            this.Disposed += delegate { FormNew.refreshWindowInterface -= new EventHandler(textEdit_Refresh); };
        }

        /// <summary>
        /// Recalculates the visibility of mass display fields
        /// </summary>
        private void RecalcVisibility()
        {
            if (czyJedenPrzetw)
            {
                this.lbMasaStartowa.Visible = true;
                // At most one box is visible; an NrPrzetw outside 0..3 hides all four while the
                // label stays visible.
                this.txtMasaStartowa1.Visible = nrPrzetw == 0;
                this.txtMasaStartowa2.Visible = nrPrzetw == 1;
                this.txtMasaStartowa3.Visible = nrPrzetw == 2;
                this.txtMasaStartowa4.Visible = nrPrzetw == 3;
            }
            else
            {
                this.lbMasaStartowa.Visible = false;
                this.txtMasaStartowa1.Visible = false;
                this.txtMasaStartowa2.Visible = false;
                this.txtMasaStartowa3.Visible = false;
                this.txtMasaStartowa4.Visible = false;
            }
        }

        #region Language
        public void ChangeLanguage()
        {
            // Label texts are looked up by key; the text boxes keep their values.
            this.lbDzialki.Text = LangMng.GetValue("lbDzialki");
            this.lbWspKalibracji.Text = LangMng.GetValue("WspKal");
            this.lbMasaStartowa.Text = LangMng.GetValue("MasaStartowa");
        }
        #endregion

        /// <summary>
        /// Raises the FieldValidated event for a validated field
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Validated(object sender, EventArgs e)
        {
            // Null when nobody has subscribed, so the check avoids a NullReferenceException.
            if (FieldValidated != null)
            {
                FieldValidated(sender, e);
            }
        }

        #region WghtCtrlPaint
        /// <summary>
        /// Colors on/off
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wghtCtrl_Paint(object sender, PaintEventArgs e)
        {
            // Only the background is changed here; it is recomputed on every paint from the
            // device's current style, and styles other than Neutral and Reddish leave the colour
            // as it was.
            if (weight != null)
            {
                switch (weight.Style)
                {
                    case BackStyle.Neutral:

                        // Touch mode uses plain white; otherwise a fixed light beige (ARGB FF F7
                        // F5 F1) is used.
                        if (AppControls.Configuration.DOTYK)
                        {
                            wghtCtrl.BackColor = Color.White;
                        }
                        else
                        {
                            wghtCtrl.BackColor = Color.FromArgb(0xFF, 0xF7, 0xF5, 0xF1);
                        }
                        break;
                    case BackStyle.Reddish:
                        wghtCtrl.BackColor = Utilities.RedField;
                        break;
                }
            }
        }
        #endregion

        #region MassChenged
        /// <summary>
        /// Mass chaneg an event that updates wghtCtrl with actual mass of platform.
        /// </summary>
        /// <param name="mass">Represent actual mass</param>
        /// <param name="PlatformId">Represent a number of platform</param>
        /// <param name="notStandard">Represent check non standar mass parameter</param>
        public void MassChanged(Measurement mass, byte PlatformId, bool notStandard)
        {
            // Every block may receive measurements for all platforms; those whose id differs from
            // the control's stored id are ignored.
            if (wghtCtrl.PlatformId != PlatformId)
                return;

            // Without a device the display is reset to an offline zero reading on each update.
            if (weight == null)
            {
                // Clear resets wghtCtrl.PlatformId to 0, so it is set back right after clearing.
                Clear(wghtCtrl);
                wghtCtrl.PlatformId = PlatformId;
                return;
            }

            // normal conversion
            if (!mass.Offline)
            {
                // Online readings are converted directly; offline readings are replaced by a fixed
                // zero value in kilograms flagged Offline.
                MassMeas ss = mass.ToMassMeas();
                // display new mass value
                wghtCtrl.Meas = ss;
            }
            // simulator
            else if (mass.Offline)
            {
                wghtCtrl.Meas = new MassMeas((byte)1, (Single)0.0, 0.0f, 0, new MassUnit(1000, "kg", "Kilogram"), new MassUnit(1000.0f, "kg", "Kilogram"), MeasFlags.Offline);
            }

            // The divisions field is updated in both the online and offline cases.
            txtDzialki.Text = mass.dzialki;
            
        }
        #endregion

        #region Clear
        /// <summary>
        /// Clears the weight control
        /// </summary>
        /// <param name="wc"></param>
        public void Clear(WghtCtrl wc)
        {
            // Shows 0 kg flagged Offline, so the control renders an offline reading rather than a
            // stale value.
            wc.Meas = new MassMeas((byte)1, (Single)0.0, 0.0f, 0, new MassUnit(1000, "kg", "Kilogram"), new MassUnit(1000, "kg", "Kilogram"), MeasFlags.Offline);


            // Resetting the id means MassChanged will match nothing until the id is restored,
            // which is why MassChanged sets it again after clearing.
            wc.PlatformId = 0;
            wc.BackColor = this.BackColor;
        }
        #endregion

        #region sbZero_Click
        /// <summary>
        /// Takes actual mass of the platform as a base mass to measure cargos mass
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbZero_Click(object sender, EventArgs e)
        {

            // Zeroing is only sent to PUE5v2_Device weights; for any other IWeight, or null, the
            // click does nothing.
            if (!(weight is PUE5v2_Device)) return;

            ((PUE5v2_Device)weight).Zero(this.PlatformId);
        }
        #endregion

        #region sbTare_Click
        /// <summary>
        /// Sets user base mass of the platform. To measure mass correctly user should first add base mass, then push this button and then place cargo for measurement
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbTare_Click(object sender, EventArgs e)
        {

            // Same device check as zeroing; taring is sent for this block's PlatformId.
            if (!(weight is PUE5v2_Device)) return;

            ((PUE5v2_Device)weight).Tare(this.PlatformId);
        }
        #endregion

        #region set_Panel
        
        /// <summary>
        /// Changes panel display type between standard and dotyk mode.
        /// </summary>
        private void set_Panel()
        {
            // Two passes per mode: the first finds the rightmost label edge (max), the second
            // aligns every text box at max + 5, so the boxes start just past the widest label.
            if(AppControls.Configuration.DOTYK)
            {
                //Change Label values
                int max = 0;
                // The lADCs label is a LabelControl too, so its right edge is included in max.
                foreach (Control t in this.panel.Controls)
                {
                    t.SuspendLayout();
                    if (t is LabelControl)
                    {
                        //font
                        t.Font = AppControls.Configuration.BigFont;
                        //width
                        if (max < t.Right)
                            max = t.Right;

                    }
                    if (t is SimpleButton)
                    {
                        //height
                        t.Height = 40;
                    }

                    t.ResumeLayout();
                }

                //Change TextEdit values
                foreach (Control t in this.panel.Controls)
                {
                    t.SuspendLayout();
                    if (t is TextEdit)
                    {
                        var x = t as TextEdit;

                        // Auto Height
                        x.Properties.AutoHeight = false;
                        //height
                        x.Height = this.panel.Height / 3 - 2;
                        // start left max+5
                        x.Left = max + 5;
                        // big font
                        x.Font = AppControls.Configuration.BigFont;

                        if (x.Name == "txtDzialki")
                        {
                            x.Top = 2;
                        }
                        else if (x.Name == "txtWspKalibr")
                        {
                            x.Top = 2 + x.Height;
                        }
                        else if (x.Name == "txtMasaStartowa1"
                            || x.Name == "txtMasaStartowa2"
                            || x.Name == "txtMasaStartowa3"
                            || x.Name == "txtMasaStartowa4")
                        {
                            x.Top = 2 + x.Height*2;
                        }
                    }
                    t.ResumeLayout();
                }



            }

            // Standard mode restores automatic height, the medium font and fixed rows at Top 13,
            // 48 and 83.
            if (!AppControls.Configuration.DOTYK)
            {
                int max = 0;
                foreach (Control t in this.panel.Controls)
                {
                    t.SuspendLayout();
                    if (t is LabelControl)
                    {
                        t.Font = AppControls.Configuration.MediumFont;
                        if (max < t.Right)
                            max = t.Right;
                    }
                    t.ResumeLayout();
                }

                foreach (Control t in this.panel.Controls)
                {
                    t.SuspendLayout();
                    if (t is TextEdit)
                    {
                        var x = t as TextEdit;

                        // Auto Height
                        x.Properties.AutoHeight = true;
                        // medium font
                        x.Font = AppControls.Configuration.MediumFont;
                        // start left max+5
                        x.Left = max + 5;

                        if (t.Name == "txtDzialki")
                        {
                            x.Top = 13;
                        }
                        else if (t.Name == "txtWspKalibr")
                        {
                            x.Top = 48;
                        }
                        else if (t.Name == "txtMasaStartowa1"
                            || t.Name == "txtMasaStartowa2"
                            || t.Name == "txtMasaStartowa3"
                            || t.Name == "txtMasaStartowa4")
                        {
                            x.Top = 83;
                        }
                    }
                    // Labels are centred vertically on the box added just before them in the
                    // designer order (indexes 0/1, 2/3, 4/5). With heights 26 and 17 the offset is
                    // (26 - 17) / 2 = 4. Each box precedes its label in the collection, so the
                    // box's new Top is already set when the label is placed.
                    if(t is LabelControl)
                    {
                        if (t.Name == "lbDzialki")
                        {
                            t.Top = (this.panel.Controls[0].Size.Height - this.panel.Controls[1].Size.Height) / 2 + this.panel.Controls[0].Top;
                        }
                        if (t.Name == "lbWspKalibracji")
                        {
                            t.Top = (this.panel.Controls[2].Size.Height - this.panel.Controls[3].Size.Height) / 2 + this.panel.Controls[2].Top;
                        }
                        if (t.Name == "lbMasaStartowa")
                        {
                            t.Top = (this.panel.Controls[4].Size.Height - this.panel.Controls[5].Size.Height) / 2 + this.panel.Controls[4].Top;
                        }
                    }
                    // Height of buttons
                    if(t is SimpleButton)
                    {
                        // Buttons go back to 31 pixels here, against 40 in touch mode.
                        t.Height = 31;
                    }
                    t.ResumeLayout();
                }
            }
        }

        #endregion

        #region find

        /// <summary>
        /// Helper funcion for cliking on the numeric value
        /// gives the information of the index of numeric value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="i"></param>
        /// <param name="j"></param>
        /// <param name="found"></param>
        private void find_click(object sender, out int i, out int j,out bool found)
        {
            // i comes out as the index of sender in panel.Controls, or as Controls.Count if it is
            // not there; j is always 0.
            i = 0;
            j = 0;
            found = false;

            for (i = 0; i < this.panel.Controls.Count; i++)
            {
                if (sender == this.panel.Controls[i])
                {
                    found = true;
                    break;
                }
                found = false;

                if (found == true)
                    break;
            }
        }

        #endregion

        #region TextEdit_Click

        /// <summary>
        /// Opens the numeric keyboard for the clicked field in dotyk mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public  void TextEdit_Click(object sender, EventArgs e)
        {
            // Outside touch mode, clicks leave the fields to be edited directly.
            if(AppControls.Configuration.DOTYK)
            {
                int i,j;
                bool found;
                find_click(sender,out i, out j, out found);

                if (found)
                {
                    // Remembering the index lets textEdit_Refresh find the same control when the
                    // keyboard result comes back.
                    wybraneOkno = i;
                   
                    if (sender is TextEdit)
                    {
                        test = sender as TextEdit;
                        if (test.Name == "txtWspKalibr")
                        {
                            windowName = this.lbWspKalibracji.Text;
                        }
                        else if (test.Name == "txtMasaStartowa1"
                            || test.Name == "txtMasaStartowa2"
                            || test.Name == "txtMasaStartowa3"
                            || test.Name == "txtMasaStartowa4")
                        {
                            windowName = this.lbMasaStartowa.Text;
                        }

                        if (PaintNumericKeyboard1 != null)
                        {
                            PaintNumericKeyboard1(test, null);
                        }
                    }
                }
            }

        }
        #endregion
        /// <summary>
        /// Numerical Keyboard form interact  with  KlocekWaga
        /// usercontrol use a event to opens the numerical keybord
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEdit_Refresh(object sender, System.EventArgs e)
        {
            // occurs when id is valid
            if (wybraneOkno >= 0)
            {
                // Only a block with a pending selection reacts, so the shared refresh event
                // reaches just the block that opened the keyboard.
                if (panel.Controls[wybraneOkno] is TextEdit)
                {
                    var x = panel.Controls[wybraneOkno] as TextEdit;
                    // occurs when user press exit button
                    if (sender.ToString() != "Exit" && sender.ToString() != null)
                    {

                        // The sender's string form is the entered value; "Exit" cancels without
                        // writing. Marking the box modified and calling txt_Validated makes
                        // subscribers treat it like a value typed by hand.
                        x.EditValue = sender.ToString();

                        // Is modified
                        x.IsModified = true;
                        txt_Validated(x, null);
                    }
                    // Cleared only when the selected control is a TextEdit, after either a written
                    // value or an Exit.
                    wybraneOkno = -1;
                }
            }
        }

        /// <summary>
        /// set control can change panel display mode 
        /// </summary>
        public void EnterKlocek()
        {
            // Must run again after the DOTYK setting changes for fonts, sizes and positions to
            // follow it.
            set_Panel();
        }


        private void lADCs_Click(object sender, EventArgs e)
        {
        }

 
    }

    
}
