/*
 * Shows the device's digital input and output states as two rows of indicator lamps and lets the
 * user toggle outputs by clicking the numbered labels. After construction, Initialize sizes the
 * two lamp rows from the device's input and output counts and wires a WinForms timer whose ticks
 * poll the device and repaint the lamps. The timer runs only while the control is visible and the
 * connection mode is not OFFLINE. A label click builds a full output mask from the lamps currently
 * shown, with the clicked lamp's bit inverted, sends it, and then polls at once so the display
 * follows.
 */
#region Using directives

using System;
using MwManager.Parameters;
using System.Drawing;
using System.Windows.Forms;
using MwManager.Utils;
using MwManager.GUI.Controls.AppControls;
using MwManager.Manage;

#endregion

namespace MwManager.MwControls
{
    public partial class PUE5v2InOutState : UserControl
    {


        #region Fields

        /// <summary>
        /// Link used both for polling the lamp states and for writing the output mask; it must be
        /// non-null whenever the timer can tick or a label can be clicked.
        /// </summary>
        private BaseMwCommunication communication;
        private MwManager.Device.IDevice device;
        /// <summary>
        /// Read in Initialize to disable both groups and in InOutState_VisibleChanged to keep the
        /// timer stopped when the mode is OFFLINE.
        /// </summary>
        private ConnectionModes ConMode;
        /// <summary>
        /// Only Params.ninputs and Params.noutputs are read here, to size or hide the lamp rows.
        /// </summary>
        public PUE5v2DeviceParameters parameters;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and may set the gauge indicators
        /// directly without marshalling.
        /// </summary>
        private System.Windows.Forms.Timer OutStateTimer = new Timer();
        #endregion

        #region Constructor

        /// <summary>
        /// The arguments are stored before Initialize runs because Initialize reads the parameters
        /// and the connection mode.
        /// </summary>
        public PUE5v2InOutState(MwManager.Device.IDevice device, BaseMwCommunication communication, 
                                    ConnectionModes mode, ref PUE5v2DeviceParameters Parameters)
        {
            // Must run first, since Initialize resizes and hides the gauge controls and groups
            // that it creates.
            InitializeComponent();

            this.communication = communication;
            this.device = device;
            this.ConMode = mode;
            this.parameters = Parameters;

            
            Initialize();
        }

        #endregion



        #region Language support

        /// <summary>
        /// Replaces the three group captions with texts looked up by fixed keys; call it again
        /// after the active language changes.
        /// </summary>
        public void ChangeLanguage()
        {
            this.gIOState.Text = LangMng.GetValue("IOItem");
            this.gInput.Text = LangMng.GetValue("gInput");
            this.gOutput.Text = LangMng.GetValue("gOutput");
          
        }

        /// <summary>
        /// Stopping the timer is not permanent: if the control is hidden and shown again outside
        /// OFFLINE mode, InOutState_VisibleChanged restarts it.
        /// </summary>
        public void CommunicationStop()
        {
            this.OutStateTimer.Stop();
        }

        #endregion Language support

        #region Initialization and re initialization methods

        /// <summary>
        /// Called once from the constructor; it sets the timer interval, subscribes the tick
        /// handler, then fits the lamp rows to the device's channel counts.
        /// </summary>
        private void Initialize()
        {
            int interval;
            // A value found under "OutStateInterval" sets the polling period in milliseconds;
            // otherwise the 500 ms default below applies.
            if (FlexibleConfig.GetValue("OutStateInterval", out interval))
            {
                OutStateTimer.Interval = interval;
            }
            else
            {
                OutStateTimer.Interval = 500;
            }
            // Subscribed once here, so each visible period of the control gets one poll per
            // interval rather than a growing number.
            OutStateTimer.Tick += new EventHandler(OutStateTimer_Tick);

            // A zero count hides that group, while other counts only change the gauge control's
            // width; when both counts are zero or less, neither group is hidden and both rows get
            // width 251.
            if (this.parameters.Params.ninputs > 0 || this.parameters.Params.noutputs > 0)
            {
                if (this.parameters.Params.ninputs > 0)
                {
                    // Counts other than 4 or 2 leave the designer width of 252, which shows all
                    // four input lamps.
                    if (this.parameters.Params.ninputs == 4)
                    {
                        this.gaugeControl1.Width = 251;
                    }
                    else
                        if (this.parameters.Params.ninputs == 2)
                        {
                            this.gaugeControl1.Width = 130;
                        }
                }
                else
                {
                    // With no inputs the whole input group is hidden, while the output group keeps
                    // its fixed position below it.
                    this.gInput.Visible = false;
                }

                // The widths cut the row after 4, 6 or 8 lamps: lamps are about 61 pixels apart,
                // so 250 shows four and 374 shows six; other positive counts keep the designer
                // width of 495, which shows eight.
                if (this.parameters.Params.noutputs > 0)
                {
                    if (this.parameters.Params.noutputs == 4)
                    {
                        this.gaugeControl2.Width = 250;
                    }
                    else
                        if (this.parameters.Params.noutputs == 6)
                        {
                            this.gaugeControl2.Width = 374;
                        }
                        else
                            if (this.parameters.Params.noutputs == 8)
                            {
                                this.gaugeControl2.Width = 495;
                            }
                }
                else
                {
                    this.gOutput.Visible = false;
                }
            }
            else
            {
                // Reached when neither count is positive; both groups stay visible and show the
                // first four lamps.
                this.gaugeControl1.Width = 251;
                this.gaugeControl2.Width = 251;
            }
            // Disabling the groups also blocks clicks on the output labels inside them, so no
            // SetOutput is sent without a connection.
            if (ConMode == ConnectionModes.OFFLINE)
            {
                this.gInput.Enabled = false;
                this.gOutput.Enabled = false;
            }
        }

        #endregion Initialization and re initialization methods

        #region Private methods

        /// <summary>
        /// Ties polling to visibility, so a hidden control does not query the device.
        /// </summary>
        private void InOutState_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                if (ConMode != ConnectionModes.OFFLINE)
                {
                    // In OFFLINE mode the timer is never started, and the lamps keep their
                    // designer state (index 0, off).
                    OutStateTimer.Start();
                }
            }
            else
            {
                OutStateTimer.Stop();
            }
        }

        /// <summary>
        /// Polls the device once and sets every lamp from the reply; the outputs lamp row is also
        /// what OutState_Click later reads as the current output state.
        /// </summary>
        private void OutStateTimer_Tick(object sender, EventArgs e)
        {
            bool in1isOn = false;
            bool in2isOn = false;
            bool in3isOn = false;
            bool in4isOn = false;
            bool in5isOn = false;
            bool in6isOn = false;
            bool in7isOn = false;
            bool in8isOn = false;
            bool out1isOn = false;
            bool out2isOn = false;
            bool out3isOn = false;
            bool out4isOn = false;
            

            string response;
            // If the call reports failure, all flags stay false and every lamp below is switched
            // off.
            if (communication.GetInputsOutputs(out response))
            {
                int value;
                // The reply is expected as tab-separated fields; only fields 2 and 5 are read.
                string[] arr = response.Split('\t');
                // A reply with fewer than 8 fields returns before any lamp is touched, so the
                // lamps keep their previous states instead of going dark.
                if (arr.Length < 8)
                {
                    return;
                }
                // Field 5 is a bitmask whose bits 0 to 7 light the eight lamps in the output
                // group; for example "5" (binary 101) sets the first and third flags, lighting
                // lamps 1 and 3. A non-numeric field leaves all eight off.
                if (int.TryParse(arr[5], out value))
                {
                    int Out = value;
                    if ((Out & 1) == 1) in1isOn = true;
                    if ((Out & 2) == 2) in2isOn = true;
                    if ((Out & 4) == 4) in3isOn = true;
                    if ((Out & 8) == 8) in4isOn = true;
                    if ((Out & 0x10) == 0x10) in5isOn = true;
                    if ((Out & 0x20) == 0x20) in6isOn = true;
                    if ((Out & 0x40) == 0x40) in7isOn = true;
                    if ((Out & 0x80) == 0x80) in8isOn = true;
                }
                // Field 2 is a bitmask whose bits 0 to 3 light the four lamps in the input group;
                // bits above 3 are ignored, and a non-numeric field leaves all four off.
                if (int.TryParse(arr[2], out value))
                {
                    int Out = value;
                    if ((Out & 1) == 1) out1isOn = true;
                    if ((Out & 2) == 2) out2isOn = true;
                    if ((Out & 4) == 4) out3isOn = true;
                    if ((Out & 8) == 8) out4isOn = true;
                    
                }
            }
                       
            // stateIndicatorComponent1, 2, 6 and 7 are the indicators inside sigIn1 to sigIn4, so
            // field 2 drives the input group.
            SetIndicatorState(stateIndicatorComponent1, out1isOn);
            SetIndicatorState(stateIndicatorComponent2, out2isOn);
            SetIndicatorState(stateIndicatorComponent6, out3isOn);
            SetIndicatorState(stateIndicatorComponent7, out4isOn);

            // stateIndicatorComponent3, 4, 5, 8, 12, 13, 14 and 15 belong to sigOut1 to sigOut8 in
            // that order, so field 5 drives the output group, and OutState_Click reads these same
            // indicators.
            SetIndicatorState(stateIndicatorComponent3, in1isOn);
            SetIndicatorState(stateIndicatorComponent4, in2isOn);
            SetIndicatorState(stateIndicatorComponent5, in3isOn);
            SetIndicatorState(stateIndicatorComponent8, in4isOn);
            SetIndicatorState(stateIndicatorComponent12, in5isOn);
            SetIndicatorState(stateIndicatorComponent13, in6isOn);
            SetIndicatorState(stateIndicatorComponent14, in7isOn);
            SetIndicatorState(stateIndicatorComponent15, in8isOn);
        }

        /// <summary>
        /// Every indicator has two states, ElectricLight1 at index 0 and ElectricLight3 at index 1;
        /// a null indicator is skipped.
        /// </summary>
        private void SetIndicatorState(DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent si, bool active)
        {
            if (si != null)
            {
                // Any later StateIndex test for 1 counts as "on", and 0 counts as "off".
                si.StateIndex = active ? 1 : 0;
            }
        }

        /// <summary>
        /// Wired only to the eight lOut labels; it toggles one output while keeping the other seven
        /// as the lamps currently show them.
        /// </summary>
        private void OutState_Click(object sender, EventArgs e)
        {
            Outputs OutBits = Outputs.OUT_NONE;
            // Each case sets a bit for every output lamp at index 1, except the clicked one, which
            // is set only if its lamp is at 0, so its bit is inverted. Example: with lamps 2 and 3
            // on, clicking lOut1 (lamp 1 off) yields OUT_1 | OUT_2 | OUT_3. The lamps reflect the
            // last poll, so a change made on the device since then can be overwritten.
            switch ((sender as Label).Name)
            {
                case "lOut1":
                    if (this.stateIndicatorComponent3.StateIndex == 0)
                    {
                        OutBits |= Outputs.OUT_1;
                    }
                    if (this.stateIndicatorComponent4.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_2;
                    }
                    if (this.stateIndicatorComponent5.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_3;
                    }
                    if (this.stateIndicatorComponent8.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_4;
                    }
                    if (this.stateIndicatorComponent12.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_5;
                    }
                    if (this.stateIndicatorComponent13.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_6;
                    }
                    if (this.stateIndicatorComponent14.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_7;
                    }
                    if (this.stateIndicatorComponent15.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_8;
                    }
                    break;
                case "lOut2":
                    if (this.stateIndicatorComponent3.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_1;
                    }
                    if (this.stateIndicatorComponent4.StateIndex == 0)
                    {
                        OutBits |= Outputs.OUT_2;
                    }
                    if (this.stateIndicatorComponent5.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_3;
                    }
                    if (this.stateIndicatorComponent8.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_4;
                    }
                    if (this.stateIndicatorComponent12.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_5;
                    }
                    if (this.stateIndicatorComponent13.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_6;
                    }
                    if (this.stateIndicatorComponent14.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_7;
                    }
                    if (this.stateIndicatorComponent15.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_8;
                    }
                    break;
                case "lOut3":
                    if (this.stateIndicatorComponent3.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_1;
                    }
                    if (this.stateIndicatorComponent4.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_2;
                    }
                    if (this.stateIndicatorComponent5.StateIndex == 0)
                    {
                        OutBits |= Outputs.OUT_3;
                    }
                    if (this.stateIndicatorComponent8.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_4;
                    }
                    if (this.stateIndicatorComponent12.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_5;
                    }
                    if (this.stateIndicatorComponent13.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_6;
                    }
                    if (this.stateIndicatorComponent14.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_7;
                    }
                    if (this.stateIndicatorComponent15.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_8;
                    }
                    break;
                case "lOut4":
                    if (this.stateIndicatorComponent3.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_1;
                    }
                    if (this.stateIndicatorComponent4.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_2;
                    }
                    if (this.stateIndicatorComponent5.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_3;
                    }
                    if (this.stateIndicatorComponent8.StateIndex == 0)
                    {
                        OutBits |= Outputs.OUT_4;
                    }
                    if (this.stateIndicatorComponent12.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_5;
                    }
                    if (this.stateIndicatorComponent13.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_6;
                    }
                    if (this.stateIndicatorComponent14.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_7;
                    }
                    if (this.stateIndicatorComponent15.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_8;
                    }
                    break;
                case "lOut5":
                    if (this.stateIndicatorComponent3.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_1;
                    }
                    if (this.stateIndicatorComponent4.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_2;
                    }
                    if (this.stateIndicatorComponent5.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_3;
                    }
                    if (this.stateIndicatorComponent8.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_4;
                    }
                    if (this.stateIndicatorComponent12.StateIndex == 0)
                    {
                        OutBits |= Outputs.OUT_5;
                    }
                    if (this.stateIndicatorComponent13.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_6;
                    }
                    if (this.stateIndicatorComponent14.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_7;
                    }
                    if (this.stateIndicatorComponent15.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_8;
                    }
                    break;
                case "lOut6":
                    if (this.stateIndicatorComponent3.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_1;
                    }
                    if (this.stateIndicatorComponent4.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_2;
                    }
                    if (this.stateIndicatorComponent5.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_3;
                    }
                    if (this.stateIndicatorComponent8.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_4;
                    }
                    if (this.stateIndicatorComponent12.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_5;
                    }
                    if (this.stateIndicatorComponent13.StateIndex == 0)
                    {
                        OutBits |= Outputs.OUT_6;
                    }
                    if (this.stateIndicatorComponent14.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_7;
                    }
                    if (this.stateIndicatorComponent15.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_8;
                    }
                    break;
                case "lOut7":
                    if (this.stateIndicatorComponent3.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_1;
                    }
                    if (this.stateIndicatorComponent4.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_2;
                    }
                    if (this.stateIndicatorComponent5.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_3;
                    }
                    if (this.stateIndicatorComponent8.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_4;
                    }
                    if (this.stateIndicatorComponent12.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_5;
                    }
                    if (this.stateIndicatorComponent13.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_6;
                    }
                    if (this.stateIndicatorComponent14.StateIndex == 0)
                    {
                        OutBits |= Outputs.OUT_7;
                    }
                    if (this.stateIndicatorComponent15.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_8;
                    }
                    break;
                case "lOut8":
                    if (this.stateIndicatorComponent3.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_1;
                    }
                    if (this.stateIndicatorComponent4.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_2;
                    }
                    if (this.stateIndicatorComponent5.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_3;
                    }
                    if (this.stateIndicatorComponent8.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_4;
                    }
                    if (this.stateIndicatorComponent12.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_5;
                    }
                    if (this.stateIndicatorComponent13.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_6;
                    }
                    if (this.stateIndicatorComponent14.StateIndex == 1)
                    {
                        OutBits |= Outputs.OUT_7;
                    }
                    if (this.stateIndicatorComponent15.StateIndex == 0)
                    {
                        OutBits |= Outputs.OUT_8;
                    }
                    break;

            }

            string response;
            // Sends the complete mask, not just the clicked bit, so the device receives the state
            // of all eight outputs in one call; its response is not examined here.
            communication.SetOutput("255", ((int)OutBits).ToString(), out response);
            // Polls at once so the lamps show the device's new state without waiting up to one
            // timer interval, which also means a quick second click reads the updated lamps.
            OutStateTimer_Tick(this, new EventArgs());
        }

        #endregion Private methods

        #region Event handlers

        /// <summary>
        /// Runs on every repaint of the outer group and reapplies the caption fonts and skin, so a
        /// change to Configuration.DOTYK takes effect on the next paint without rebuilding the
        /// control.
        /// </summary>
        private void gIOState_Paint(object sender, PaintEventArgs e)
        {
            if (Configuration.DOTYK)
            {
                // When DOTYK is set, all three group captions use the bold large font and the
                // outer group switches to the custom skin named below; otherwise they use the
                // medium font and the stock Caramel skin.
                this.gIOState.AppearanceCaption.Font = Configuration.BoldBigFont;
                this.gInput.AppearanceCaption.Font = Configuration.BoldBigFont;
                this.gOutput.AppearanceCaption.Font = Configuration.BoldBigFont;
                this.gIOState.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
            }
            else
                if (!Configuration.DOTYK)
                {
                    this.gIOState.AppearanceCaption.Font = Configuration.MediumFont;
                    this.gInput.AppearanceCaption.Font = Configuration.MediumFont;
                    this.gOutput.AppearanceCaption.Font = Configuration.MediumFont;
                    this.gIOState.LookAndFeel.SetSkinStyle("Caramel");
                }
        }

        #endregion Event handlers
    }
}
