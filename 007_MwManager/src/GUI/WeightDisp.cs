/*
 * Shows a live weight reading in a child weight control, with zero, tare and info buttons and a
 * channel selector. Readings come in through MassChanged, become a MassMeas and go to wghtCtrl1;
 * offline or missing input shows an offline placeholder in kilograms. The active channel lives in
 * the static field actChannel, so every instance shares it. MaintChnCtrls is the central step
 * after any channel change: it picks which selector controls are shown, enables the arrows and
 * raises ChannelChanged. WeightDisp_SizeChanged lays the buttons out in one of two schemes, chosen
 * by Configuration.DOTYK: a stacked column when it is false, or a touch grid or row when it is
 * true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MwManager.Weight;
using MwManager.MwControls;
using MwManager.Utils;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using MwManager.GUI.Controls.AppControls;
using DevExpress.Utils;
using MwManager.GUI.Controls;



namespace MwManager.GUI {
    public class WeightDisp : UserControl {

        /// <summary>
        /// Set by every constructor, so Instance returns the most recently constructed control, not
        /// necessarily the one on screen.
        /// </summary>
        private static WeightDisp instance = null;
        public static WeightDisp Instance {
            get {
                return WeightDisp.instance;
            }
        }

        /// <summary>
        /// Null means no device: MassChanged then clears the display, Zero and Tare do nothing, and
        /// the paint handler uses its fallback colours.
        /// </summary>
        private IWeight weight = null;

        public enum WorkMode { UNSET = 0, DEFAULT = 1, ADVANCED = 2 };
        /// <summary>
        /// Public field that the Mode setter also writes; SetWorkMode has an empty body, so
        /// changing the mode only stores the value.
        /// </summary>
        public WeightDisp.WorkMode mode;

        /// <summary>
        /// One of three static flags, with Configuration.click2 and FormNew.click3, that the tare
        /// handler sets or resets as a group when touch mode is on.
        /// </summary>
        public static bool click1 = false;
        /// <summary>
        /// Holds the last Measurement given to MassChanged, including offline ones; ignored
        /// readings (notStandard) leave it unchanged.
        /// </summary>
        private MwManager.Weight.Measurement LastMeasurement;
        /// <summary>
        /// Raised with null EventArgs by MaintChnCtrls. It is always raised when maxChannel is 0,
        /// otherwise only while PUE5v2FactoryParams.convertersRefresh is false.
        /// </summary>
        public event EventHandler ChannelChanged;

        /// <summary>
        /// Static count of visible channel buttons, updated only by the touch layout; it is forced
        /// to 1 when one button or none is visible.
        /// </summary>
        public static int numberActive = 1;
        /// <summary>
        /// InitializeComponent must run first, because Clear and MaintChnCtrls read the child
        /// controls it creates. Resetting the static actChannel to 0 affects every instance, not
        /// just this one. With maxChannel at 0, MaintChnCtrls hides every channel control and
        /// raises ChannelChanged once during construction.
        /// </summary>
        public WeightDisp() {
            InitializeComponent();
            Clear();
            SetWorkMode(WorkMode.UNSET);
            actChannel = 0;
            maxChannel = 0;
            MaintChnCtrls();
            WeightDisp.instance = this;

            // Subscribes to a static event, so the static event keeps a reference to this control;
            // sbChXoX_Click then runs whenever converters are refreshed.
            MwManager.MwControls.PUE5v2FactoryParams.refreshConverters += new EventHandler(this.sbChXoX_Click);
        }


        /// <summary>
        /// Write-only; the value goes straight to the weight control, which does its own drawing.
        /// </summary>
        public Zalvolia.Measurment.MassMeas Meas {
            set {
                this.wghtCtrl1.Meas = value;
            }
        }

        public IWeight Weight {
            set {
                this.weight = value;
            }
        }

        public WorkMode Mode {
            get {
                return this.mode;
            }
            set {
                this.SetWorkMode(value);
                this.mode = value;
            }
        }

        public static event EventHandler refreshParam;

        /// <summary>
        /// Refresh forces an immediate repaint, so the change shows without waiting for the next
        /// reading.
        /// </summary>
        public bool ShowOfflineLiteral {
            get {
                return this.wghtCtrl1.ShowOfflineLiterral;
            }
            set {
                this.wghtCtrl1.ShowOfflineLiterral = value;
                this.wghtCtrl1.Refresh();
            }
        }

        /// <summary>
        /// Static and shared by all instances: 0 means no channel, otherwise 1..maxChannel. The
        /// click handlers and MaxChannel keep it in range; ActChannel does not check it.
        /// </summary>
        public static int actChannel;
        /// <summary>
        /// Aktualny kanał.
        /// </summary>
        /// 
        public int ActChannel {
            // The setter runs MaintChnCtrls, which may raise ChannelChanged and, when maxChannel
            // is 0, force the value back to 0.
            get {
                return actChannel;
            }
            set {
                actChannel = value;
                MaintChnCtrls();
            }
        }
        /// <summary>
        /// Maksymalny kanał.
        /// </summary>
        private int maxChannel;
        public int MaxChannel {
            set {
                this.maxChannel = value;
                if (actChannel > value) {
                    actChannel = value;
                }
                if (value > 0) {
                    if (actChannel == 0 || maxChannel == 0) {
                        actChannel = 1;
                    }
                }
                MaintChnCtrls();
            }
        }

        /// <summary>
        /// Writes the offline placeholder (zero readings, kg units with factor 1000, Offline flag),
        /// resets the platform id and matches the display background to this control.
        /// </summary>
        public void Clear() {
            Meas = new Zalvolia.Measurment.MassMeas(1, 0, 0, 0, new Zalvolia.Measurment.MassUnit(1000f, "kg", "Kilogram"), new Zalvolia.Measurment.MassUnit(1000f, "kg", "Kilogram"), Zalvolia.Measurment.MeasFlags.Offline);
            wghtCtrl1.PlatformId = 0;
            wghtCtrl1.BackColor = this.BackColor;
        }

        /// <summary>
        /// Starts at 4, so the first touch-layout pass with fewer than four visible buttons counts
        /// as a change and arranges them.
        /// </summary>
        private int numberActiveOld = 4;
        /// <summary>
        /// Readings flagged notStandard are dropped without any state change. Without a device the
        /// display is cleared and LastMeasurement is left as it was. An offline reading shows the
        /// same placeholder as Clear, but still updates LastMeasurement and the platform id.
        /// </summary>
        public void MassChanged(Measurement mass, Byte PlatformId, bool notStandard) {
            if (notStandard)
                return;
            if (weight == null) {
                this.Clear();
                return;
            }
            if (!mass.Offline) {
                Zalvolia.Measurment.MassMeas ms = (mass.ToMassMeas());
                this.Meas = ms;
            }
            else if (mass.Offline) {
                Meas = new Zalvolia.Measurment.MassMeas(1, 0, 0, 0, new Zalvolia.Measurment.MassUnit(1000f, "kg", "Kilogram"), new Zalvolia.Measurment.MassUnit(1000f, "kg", "Kilogram"), Zalvolia.Measurment.MeasFlags.Offline);
            }

            LastMeasurement = mass;


            wghtCtrl1.PlatformId = PlatformId;
        }

        public void ChangeLanguage() {

        }

        /// <summary>
        /// Channels outside 1..4 change no button, but visibility and layout are still re-synced.
        /// Every button's Visible is copied from its Enabled, so disabling a channel also hides it.
        /// If the active channel is disabled, the ActChannel setter moves to channel 1 and runs
        /// MaintChnCtrls. The final call passes false, so geometry is only recalculated where touch
        /// mode detects a changed button count.
        /// </summary>
        public void SetChannelAvailable(Int32 chn, Boolean avail) {
            switch (chn) {
                case 1: sbCh1o4.Enabled = avail; break;
                case 2: sbCh2o4.Enabled = avail; break;
                case 3: sbCh3o4.Enabled = avail; break;
                case 4: sbCh4o4.Enabled = avail; break;
            }
            if (actChannel == chn && !avail && actChannel != 1)
                ActChannel = 1;
            sbCh1o4.Visible = sbCh1o4.Enabled;
            sbCh2o4.Visible = sbCh2o4.Enabled;
            sbCh3o4.Visible = sbCh3o4.Enabled;
            sbCh4o4.Visible = sbCh4o4.Enabled;

            WeightDisp_SizeChanged(false);
        }

        /// <summary>
        /// Forwards to the device only when one is attached.
        /// </summary>
        private void Zero() {
            if (weight != null)
                weight.Zero();
        }

        private void Tare() {
            if (weight != null)
                weight.Tare();
        }

        /// <summary>
        /// The visibility switch is skipped while convertersRefresh is true, so visibility set
        /// elsewhere stays. maxChannel 0 hides everything, 4 shows the four direct buttons, and any
        /// other count shows the minus/plus stepper with the number label. Example for maxChannel
        /// 3: channel 1 disables minus, channel 3 disables plus, channel 2 leaves both enabled.
        /// </summary>
        private void MaintChnCtrls() {
            lChnNr.Text = actChannel.ToString("D");
            this.DoubleBuffered = true;

            if (!MwManager.MwControls.PUE5v2FactoryParams.convertersRefresh) {

                switch (maxChannel) {
                    case 0:
                        sbChnM.Visible = false;
                        sbChnP.Visible = false;
                        pChn.Visible = false;
                        lChnNr.Visible = false;

                        sbCh1o4.Visible = false;
                        sbCh2o4.Visible = false;
                        sbCh3o4.Visible = false;
                        sbCh4o4.Visible = false;
                        break;
                    case 4:
                        sbChnM.Visible = false;
                        sbChnP.Visible = false;
                        pChn.Visible = false;
                        lChnNr.Visible = false;

                        sbCh1o4.Visible = true;
                        sbCh2o4.Visible = true;
                        sbCh3o4.Visible = true;
                        sbCh4o4.Visible = true;
                        break;
                    default:
                        sbChnM.Visible = true;
                        sbChnP.Visible = true;
                        pChn.Visible = true;
                        lChnNr.Visible = true;

                        sbCh1o4.Visible = false;
                        sbCh2o4.Visible = false;
                        sbCh3o4.Visible = false;
                        sbCh4o4.Visible = false;
                        break;
                }
            }
            // With four direct buttons, re-skin them so the active one stands out.
            if (maxChannel == 4)
                WeightDispButton_CheckedChanged();

            // No channels: both arrows are disabled, the channel is forced to 0 and ChannelChanged
            // is raised even during a converter refresh. It returns before ResumeLayout.
            if (maxChannel == 0) {
                sbChnP.Enabled = false;
                sbChnM.Enabled = false;
                actChannel = 0;
                if (ChannelChanged != null)
                    ChannelChanged(this, null);
                return;
            }
            else {
                sbChnP.Enabled = true;
                sbChnM.Enabled = true;
                if (actChannel == 1)
                    sbChnM.Enabled = false;
                if (actChannel == maxChannel)
                    sbChnP.Enabled = false;
                if (!MwManager.MwControls.PUE5v2FactoryParams.convertersRefresh)
                    if (ChannelChanged != null)
                        ChannelChanged(this, null);
            }
            this.ResumeLayout();
        }
        private void SetWorkMode(WeightDisp.WorkMode Mode) {

        }

        /// <summary>
        /// Click handler of sbZero.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            this.Zero();
        }

        /// <summary>
        /// Tare always goes to the device first. In touch mode a press with all three flags false
        /// sets click1; any other combination resets all three. Example: a first press sets click1,
        /// and a second press clears it again.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Tare();

            if (MwManager.GUI.Controls.AppControls.Configuration.DOTYK == true)
            {
            if (click1 == false & Configuration.click2 == false & FormNew.click3 == false)
            {
                click1 = true;
            }
            else
            {
                
                    click1 = false;
                    Configuration.click2 = false;
                    FormNew.click3 = false;
                    return;
            }
              }
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // Modal; the dialog is disposed once it closes.
            About About1 = new About();
            About1.ShowDialog();
            About1.Dispose();
        }

        /// <summary>
        /// Counts the channel buttons whose Visible is true. In WinForms Visible also reflects the
        /// parent chain, so the count is 0 while this control is not shown.
        /// </summary>
        public int numberOfactiveSB()
        {
            int result = 0;
            if (sbCh1o4.Visible == true)
                result++;

            if (sbCh2o4.Visible == true)
                result++;

            if (sbCh3o4.Visible == true)
                result++;

            if (sbCh4o4.Visible == true)
                result++;
            
            return result;
        }

        /// <summary>
        /// Wired to SizeChanged in InitializeComponent; a resize always recalculates the full
        /// geometry.
        /// </summary>
        public void ResizeWeight(object sender, EventArgs e)
        {
            WeightDisp_SizeChanged(true);
        }

        /// <summary>
        /// With sizeRefresh true the method recomputes sizes and positions; with false it only
        /// refreshes labels and skins, and in touch mode any arrangement whose visible-button count
        /// changed.
        /// </summary>
        public void WeightDisp_SizeChanged(Boolean sizeRefresh)
        {

            if (sizeRefresh)
            {
                // The arrows and panel get nearly full height, and the number label is centred
                // vertically in the panel.
                sbChnM.Height = this.Height-3;
                sbChnP.Height = this.Height-3;
                pChn.Height = this.Height-4;
             
                lChnNr.Top = (this.Height - lChnNr.Height) / 2;

                // Zero sits above tare, each half the height; at height 82 each is 41.
                sbTare.Height = this.Height / 2;
                sbZero.Height = this.Height / 2;
            }
            
            if(!MwManager.GUI.Controls.AppControls.Configuration.DOTYK)
            {

                
                if(sizeRefresh)
                {
                    sbInfo.Height = this.Height;
                    
                    // Non-touch: the four channel buttons are stacked in one column of quarter
                    // heights. At height 82 each is 20 high, with tops at 0, 20, 41 and 61 after
                    // integer division.
                    sbCh1o4.Height = this.Height / 4;
                    sbCh2o4.Height = this.Height / 4;
                    sbCh3o4.Height = this.Height / 4;
                    sbCh4o4.Height = this.Height / 4;

                    
                    wghtCtrl1.Height = this.Height;
                    sbCh1o4.Top = 0;
                    sbCh2o4.Top = this.Height / 4;
                    sbCh3o4.Top = 2 * this.Height / 4;
                    sbCh4o4.Top = 3 * this.Height / 4;

                    sbInfo.Top = 0;
                    
                    sbZero.Top = 0;
                    sbTare.Top = sbZero.Height;
                    wghtCtrl1.Top = 0;
                    if (maxChannel != 0)
                    {
                        if (!MwManager.GUI.Controls.AppControls.Configuration.DOTYK)
                        {
                        wghtCtrl1.Width = this.Width - sbInfo.Width - sbCh1o4.Width - sbTare.Width - 7;
                        }

                    }
                    else
                    {

                        if (!MwManager.GUI.Controls.AppControls.Configuration.DOTYK)
                        {
                        wghtCtrl1.Width = this.Width - sbInfo.Width - sbTare.Width - 7;
                        }
                    }
                    sbCh1o4.Width = 59;
                    sbCh2o4.Width = 59;
                    sbCh3o4.Width = 59;
                    sbCh4o4.Width = 59;

                    sbInfo.Width = 70;

                    sbTare.Width = 70;
                    sbZero.Width = 70;

                    // The channel column sits directly left of the tare/zero column, which is
                    // flush with the right edge.
                    sbCh1o4.Left = this.Width - sbTare.Width - sbCh1o4.Width;
                    sbCh2o4.Left = this.Width - sbTare.Width - sbCh2o4.Width;
                    sbCh3o4.Left = this.Width - sbTare.Width - sbCh3o4.Width;
                    sbCh4o4.Left = this.Width - sbTare.Width - sbCh4o4.Width;
                    sbTare.Left = this.Width - sbTare.Width;
                    sbZero.Left = this.Width - sbZero.Width;

                    wghtCtrl1.Left = sbInfo.Width;

                    // Images and fonts are reassigned on every size refresh, overwriting any
                    // changes made elsewhere.
                    sbZero.Image = Properties.Resources.ActionZeroing1;
                    sbInfo.Image = Properties.Resources.Information_24x24;
                    sbTare.Image = Properties.Resources.ActionTarring;
                    sbCh1o4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    sbCh2o4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    sbCh3o4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);                    
                    sbCh4o4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    sbCh1o4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    sbCh2o4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    sbCh3o4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    sbCh4o4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                }


                // Non-touch mode marks the active channel in the caption, for example ">>2<<" when
                // channel 2 is active.
                sbCh1o4.Text = actChannel == 1 ? ">>1<<" : "1";
                sbCh2o4.Text = actChannel == 2 ? ">>2<<" : "2";
                sbCh3o4.Text = actChannel == 3 ? ">>3<<" : "3";
                sbCh4o4.Text = actChannel == 4 ? ">>4<<" : "4";

                // Touch mode adds images to these buttons; clearing them here keeps the non-touch
                // buttons text-only.
                sbCh1o4.Image = null;
                sbCh2o4.Image = null;
                sbCh3o4.Image = null;
                sbCh4o4.Image = null;
             
                
                
                
                WeightDispButton_CheckedChanged();
     }

            if (Configuration.DOTYK == true)
            {
                // A change to exactly two visible buttons is treated as a resize, so the row
                // layout and widths are rebuilt.
                numberActive = numberOfactiveSB();

                if (numberActive != numberActiveOld && numberActive == 2)
                    sizeRefresh = true;

                if (sizeRefresh)
                {
                    this.wghtCtrl1.SuspendLayout();
                    this.sbCh1o4.SuspendLayout();
                    this.sbCh2o4.SuspendLayout();
                    this.sbCh3o4.SuspendLayout();
                    this.sbCh4o4.SuspendLayout();
                    sbInfo.Height = this.Height;
                }

                if ((numberActive != numberActiveOld) || sizeRefresh)
                {
                    // Three or four buttons form a 2x2 grid of half-height buttons: 1 and 3 on
                    // top, 2 and 4 below, with columns set further down. One or two buttons get
                    // full height in a single row.
                    if (numberActive >= 3)
                    {
                        sbCh1o4.Height = this.Height / 2;
                        sbCh2o4.Height = this.Height / 2;
                        sbCh3o4.Height = this.Height / 2;
                        sbCh4o4.Height = this.Height / 2;

                        sbCh1o4.Top = 0;
                        // 2 * Height / 4 equals half the height, the top of the lower row; 0 / 4
                        // is 0.
                        sbCh2o4.Top = 2 * this.Height / 4;
                        sbCh3o4.Top = 0 / 4;
                        sbCh4o4.Top = 2 * this.Height / 4;
                    }
                    else
                    {
                        sbCh1o4.Height = this.Height;
                        sbCh2o4.Height = this.Height;
                        sbCh3o4.Height = this.Height;
                        sbCh4o4.Height = this.Height;

                        sbCh1o4.Top = 0;
                        sbCh2o4.Top = 0;
                        sbCh3o4.Top = 0;
                        sbCh4o4.Top = 0;
                    }
                }

                if (sizeRefresh)
                {
                    wghtCtrl1.Height = this.Height;
                    sbInfo.Top = 0;
                    sbZero.Top = 0;
                    sbTare.Top = sbZero.Height ;
                    wghtCtrl1.Top = 0;
                    if (maxChannel != 0)
                        wghtCtrl1.Width = this.Width - sbInfo.Width - sbCh1o4.Width - sbTare.Width;
                    else
                        wghtCtrl1.Width = this.Width - sbInfo.Width - sbTare.Width;
                    
                    sbCh1o4.Width = 68;
                    sbCh2o4.Width = 68;
                    sbCh3o4.Width = 68;
                    sbCh4o4.Width = 68;

                    sbInfo.Width = 70;
                    sbTare.Width = 70;
                    sbZero.Width = 70;

                    sbTare.Left = wghtCtrl1.Left + wghtCtrl1.Width;
                    sbZero.Left = wghtCtrl1.Left + wghtCtrl1.Width;
                    wghtCtrl1.Left = sbInfo.Left;
                }

                // Buttons are placed right of the tare column. In the grid, 1 and 2 take the first
                // column and 3 and 4 the next; with tare at 500 and width 70, the columns are at
                // 570 and 638. With two buttons, each handled pair is placed side by side, and
                // button 1 with any partner uses the first pair branch.
                if ((numberActive != numberActiveOld) || sizeRefresh)
                {
                    if (numberActive >= 3)
                    {
                        sbCh1o4.Left = sbTare.Left + sbTare.Width;
                        sbCh2o4.Left = sbTare.Left + sbTare.Width;
                        sbCh3o4.Left = sbCh1o4.Left + sbCh1o4.Width;
                        sbCh4o4.Left = sbCh1o4.Left + sbCh1o4.Width;
                    }
                    else if(sbCh1o4.Visible && numberActive == 2)
                    {
                        sbCh1o4.Left = sbTare.Left + sbTare.Width;
                        sbCh2o4.Left = sbCh1o4.Left + sbCh1o4.Width;
                        sbCh3o4.Left = sbCh1o4.Left + sbCh1o4.Width;
                        sbCh4o4.Left = sbCh1o4.Left + sbCh1o4.Width;
                    }
                    else if(sbCh3o4.Visible && sbCh4o4.Visible)
                    {
                        sbCh3o4.Left = sbTare.Left + sbTare.Width;
                        sbCh4o4.Left = sbCh3o4.Left + sbCh3o4.Width;
                    }
                    else if (sbCh1o4.Visible && sbCh3o4.Visible)
                    {
                        sbCh1o4.Left = sbTare.Left + sbTare.Width;
                        sbCh3o4.Left = sbCh1o4.Left + sbCh1o4.Width;
                    }
                    else if (sbCh2o4.Visible && sbCh3o4.Visible)
                    {
                        sbCh2o4.Left = sbTare.Left + sbTare.Width;
                        sbCh3o4.Left = sbCh2o4.Left + sbCh2o4.Width;
                    }
                    else if (sbCh2o4.Visible && sbCh4o4.Visible)
                    {
                        sbCh2o4.Left = sbTare.Left + sbTare.Width;
                        sbCh4o4.Left = sbCh2o4.Left + sbCh2o4.Width;
                    }
                }
                if (sizeRefresh)
                {
                    sbZero.Image = Properties.Resources.ActionZeroing1;
                    sbInfo.Image = Properties.Resources.Information_24x24;
                    sbTare.Image = Properties.Resources.ActionTarring;
                    sbCh1o4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    sbCh2o4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    sbCh3o4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    sbCh4o4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    sbCh1o4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    sbCh2o4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    sbCh3o4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    sbCh4o4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                }
                if ((numberActive != numberActiveOld) || sizeRefresh)
                {
                    if (numberActive >= 3)
                    {
                        // In the grid, images are scaled to 60% of the button width and 70% of its
                        // height; a 68x41 button gets a 40x28 image.
                        sbCh1o4.Image = new System.Drawing.Bitmap(Properties.Resources.sbCh1o4, sbCh1o4.Width*60/100, sbCh1o4.Height*70/100);
                        sbCh1o4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
                        sbCh2o4.Image = new System.Drawing.Bitmap(Properties.Resources.sbCh2o4, sbCh2o4.Width*60/100, sbCh2o4.Height*70/100);
                        sbCh2o4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
                        sbCh3o4.Image = new System.Drawing.Bitmap(Properties.Resources.sbCh3o4, sbCh3o4.Width*60/100, sbCh3o4.Height*70/100);
                        sbCh3o4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
                        sbCh4o4.Image = new System.Drawing.Bitmap(Properties.Resources.sbCh4o4, sbCh4o4.Width*60/100, sbCh4o4.Height*70/100);
                        sbCh4o4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
                    }
                    else if (numberActive <= 3)
                    {
                        // With fewer than three buttons, each visible button gets a fixed 40x26
                        // image and hidden ones are left unchanged.
                        if (sbCh1o4.Visible)
                        {
                        sbCh1o4.Image = new System.Drawing.Bitmap(Properties.Resources.sbCh1o4, 40, 26);
                        sbCh1o4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;

                        }
                        if (sbCh2o4.Visible)
                        {
                        sbCh2o4.Image = new System.Drawing.Bitmap(Properties.Resources.sbCh2o4, 40, 26);
                        sbCh2o4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
                        }
                        if (sbCh3o4.Visible)
                        {
                        sbCh3o4.Image = new System.Drawing.Bitmap(Properties.Resources.sbCh3o4, 40, 26);
                        sbCh3o4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
                        }
                        if (sbCh4o4.Visible)
                        {
                        sbCh4o4.Image = new System.Drawing.Bitmap(Properties.Resources.sbCh4o4, 40, 26);
                        sbCh4o4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
                        }

                    }
                }

                // Both branches give the same plain number, so in touch mode only the skin marks
                // the active channel.
                sbCh1o4.Text = actChannel == 1 ? "1" : "1";
                sbCh2o4.Text = actChannel == 2 ? "2" : "2";
                sbCh3o4.Text = actChannel == 3 ? "3" : "3";
                sbCh4o4.Text = actChannel == 4 ? "4" : "4";
                this.wghtCtrl1.ResumeLayout();
                this.sbCh1o4.ResumeLayout();
                this.sbCh2o4.ResumeLayout();
                this.sbCh3o4.ResumeLayout();
                this.sbCh4o4.ResumeLayout();
                WeightDispButton_CheckedChanged();

                // With one visible button or none, every channel button is hidden and the display
                // gets a fixed width of 650, with tare and zero placed at its right edge.
                if (numberActive <= 1)
                {


                    wghtCtrl1.Visible = false;

                    sbCh1o4.Visible = false;
                    sbCh2o4.Visible = false;
                    sbCh3o4.Visible = false;
                    sbCh4o4.Visible = false;
                    
                    wghtCtrl1.Width = 650;
                    sbTare.Left = wghtCtrl1.Left + wghtCtrl1.Width;
                    sbZero.Left = wghtCtrl1.Left + wghtCtrl1.Width;
                    wghtCtrl1.Left = sbInfo.Left;
                    wghtCtrl1.Visible = true;
                    numberActive = 1;
                }
                // Stored so the next pass can tell whether the visible-button count has changed.
                numberActiveOld = numberActive;
            }
        }

        private void setSkin(SimpleButton button1)
        {
            // Changes the button skin element of whatever skin the button's LookAndFeel currently
            // uses: its image becomes checkboxbigbutton5, split into 12 frames.
            DevExpress.Skins.SkinElement simpleButtonSkin = CommonSkins.GetSkin(button1.LookAndFeel)[CommonSkins.SkinButton];
            simpleButtonSkin.Image.Image = Properties.Resources.checkboxbigbutton5;
            simpleButtonSkin.Image.ImageCount = 12;
        }

        /// <summary>
        /// Touch mode: the active channel gets the MySkin_Lilian1 style plus the custom image, and
        /// the others get MySkin_Caramel2. Only buttons 1 and 2 turn off UseDefaultLookAndFeel
        /// here. Non-touch mode gives all four the Caramel style, whatever the channel.
        /// </summary>
        public void WeightDispButton_CheckedChanged()
        {
            if (Configuration.DOTYK == true)
            {
                if (actChannel == 1)
                {
                    sbCh1o4.LookAndFeel.SetSkinStyle("MySkin_Lilian1");
                    sbCh1o4.LookAndFeel.UseDefaultLookAndFeel = false;
                    setSkin(sbCh1o4);
                }
                else
                {
                    sbCh1o4.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                }
                if (actChannel == 2)
                {
                    sbCh2o4.LookAndFeel.SetSkinStyle("MySkin_Lilian1");
                    sbCh2o4.LookAndFeel.UseDefaultLookAndFeel = false;
                    setSkin(sbCh2o4);
                }
                else
                {
                    sbCh2o4.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                }
                if (actChannel == 3)
                {
                    sbCh3o4.LookAndFeel.SetSkinStyle("MySkin_Lilian1");
                    setSkin(sbCh3o4);
                }
                else
                {
                    sbCh3o4.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                }
                if (actChannel == 4)
                {
                    sbCh4o4.LookAndFeel.SetSkinStyle("MySkin_Lilian1");
                    setSkin(sbCh4o4);
                }
                else
                {
                    sbCh4o4.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                }
            }
            if (Configuration.DOTYK == false)
            {
                sbCh1o4.LookAndFeel.SetSkinStyle("Caramel");
                sbCh2o4.LookAndFeel.SetSkinStyle("Caramel");
                sbCh3o4.LookAndFeel.SetSkinStyle("Caramel");
                sbCh4o4.LookAndFeel.SetSkinStyle("Caramel");
            }
        }

        private void wghtCtrl1_Paint(object sender, PaintEventArgs e)
        {
            // With a device and an enabled display, the device's Style picks the background;
            // styles other than Neutral and Reddish leave the colour as it was.
            if (this.weight != null && this.wghtCtrl1.Enabled)
                switch (this.weight.Style) {
                    case MwManager.Weight.BackStyle.Neutral:
                        this.wghtCtrl1.BackColor = Color.White;
                        break;
                    case MwManager.Weight.BackStyle.Reddish:
                        this.wghtCtrl1.BackColor = Utilities.RedField;
                        break;
                }
            else {
                // Without a device, or with the display disabled: beige-grey when this whole
                // control is disabled, white otherwise.
                if (!this.Enabled)
                    this.wghtCtrl1.BackColor = Color.FromArgb(255, 235, 231, 220);
                else
                    this.wghtCtrl1.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Zwiększa aktualny kanał.
        /// </summary>
        private void sbChnP_Click(object sender, EventArgs e) {
            // At or past the maximum, or with no channels, the channel snaps to maxChannel (0 when
            // none) instead of increasing. Example: maxChannel 4, channel 4 stays 4; channel 2
            // becomes 3.
            if (actChannel >= maxChannel || maxChannel == 0) {
                actChannel = maxChannel;
                MaintChnCtrls();
                return;
            }
            actChannel++;

            MaintChnCtrls();
        }

        /// <summary>
        /// Zmniejsza aktualny kanał.
        /// </summary>
        private void sbChnM_Click(object sender, EventArgs e) {
            // At or below 1 with channels present it stays at 1; with no channels it is forced to
            // 0; otherwise it decrements, so 3 becomes 2.
            if (actChannel <= 1 && maxChannel > 0) {
                actChannel = 1;
                MaintChnCtrls();
                return;
            }
            else if (actChannel != 0 && maxChannel == 0) {
                actChannel = 0;
                MaintChnCtrls();
                return;
            }
            actChannel--;

            MaintChnCtrls();
        }

        public void sbChXoX_Click(object sender, EventArgs e) {
            // refreshParam is raised before any channel change, so its listeners see the old
            // channel.
            refreshActualChannel();

            // The channel comes from the sender's Name, so the sender must be a SimpleButton. Any
            // other name leaves actChannel as it was, but MaintChnCtrls still runs.
            if (MwManager.GUI.Controls.MwControls.BaseParamControl.doRefresh) {
                switch ((sender as DevExpress.XtraEditors.SimpleButton).Name) {
                    case "sbCh1o4":
                        actChannel = 1;
                        break;
                    case "sbCh2o4":
                        actChannel = 2;
                        break;
                    case "sbCh3o4":
                        actChannel = 3;
                        break;
                    case "sbCh4o4":
                        actChannel = 4;
                        break;
                }

                MaintChnCtrls();
            }
        }

        private void refreshActualChannel() {
            // Raises the static event with this control as sender and null EventArgs; nothing
            // happens when there are no subscribers.
            if (refreshParam != null)
                refreshParam(this, null);
        }

        

        /// <summary> 
        /// Wyczyszczenie zasobów używanych przez aplikację.
        /// </summary>
        /// <param name="disposing">Określa czy mają zostać usunięte zasoby zarządzane; 
        /// <b>False</b> w przeciwnym razie.</param>
        protected override void Dispose(bool disposing) {
            // Managed components are disposed only on an explicit Dispose, not during
            // finalization.
            if( disposing && (components != null) )
                components.Dispose();
            base.Dispose( disposing );
        }



        /// <summary> 
        /// Metoda wymagana do obsługiwania projektanta - nie należy modyfikować
        /// jej zawartości przy użyciu edytora kodu.
        /// </summary>
        private void InitializeComponent() {
            this.sbZero = new DevExpress.XtraEditors.SimpleButton();
            this.sbTare = new DevExpress.XtraEditors.SimpleButton();
            this.sbInfo = new DevExpress.XtraEditors.SimpleButton();
            this.sbChnM = new DevExpress.XtraEditors.SimpleButton();
            this.sbChnP = new DevExpress.XtraEditors.SimpleButton();
            this.pChn = new System.Windows.Forms.Panel();
            this.lChnNr = new System.Windows.Forms.Label();
            this.sbCh1o4 = new DevExpress.XtraEditors.SimpleButton();
            this.sbCh2o4 = new DevExpress.XtraEditors.SimpleButton();
            this.sbCh3o4 = new DevExpress.XtraEditors.SimpleButton();
            this.sbCh4o4 = new DevExpress.XtraEditors.SimpleButton();
            this.wghtCtrl1 = new Zalvolia.Controls.WghtCtrl();
            this.pChn.SuspendLayout();
            this.SuspendLayout();
            // 
            // sbZero
            // 
            this.sbZero.AllowFocus = false;
            this.sbZero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbZero.Image = global::MwManager.Properties.Resources.ActionZeroing1;
            this.sbZero.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbZero.Location = new System.Drawing.Point(594, 0);
            this.sbZero.Margin = new System.Windows.Forms.Padding(0);
            this.sbZero.Name = "sbZero";
            this.sbZero.Size = new System.Drawing.Size(70, 41);
            this.sbZero.TabIndex = 9;
            this.sbZero.Text = " ";
            this.sbZero.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // sbTare
            // 
            this.sbTare.AllowFocus = false;
            this.sbTare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbTare.Image = global::MwManager.Properties.Resources.ActionTarring;
            this.sbTare.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbTare.Location = new System.Drawing.Point(594, 41);
            this.sbTare.Margin = new System.Windows.Forms.Padding(0);
            this.sbTare.Name = "sbTare";
            this.sbTare.Size = new System.Drawing.Size(70, 41);
            this.sbTare.TabIndex = 8;
            this.sbTare.Text = " ";
            this.sbTare.Click += new System.EventHandler(this.simpleButton2_Click);       
            
            // 
            // sbInfo
            // 
            this.sbInfo.AllowFocus = false;
            this.sbInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.sbInfo.Image = global::MwManager.Properties.Resources.Information_24x24;
            this.sbInfo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sbInfo.Location = new System.Drawing.Point(0, 0);
            this.sbInfo.Margin = new System.Windows.Forms.Padding(0);
            this.sbInfo.Name = "sbInfo";
            this.sbInfo.Size = new System.Drawing.Size(70, 82);
            this.sbInfo.Click += new System.EventHandler(this.simpleButton4_Click);
            this.sbInfo.TabIndex = 7;
            this.sbInfo.Text = " ";
            
            // 
            // sbChnM
            // 
            this.sbChnM.AllowFocus = false;
            this.sbChnM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbChnM.Image = global::MwManager.Properties.Resources.LEFTD;
            this.sbChnM.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbChnM.Location = new System.Drawing.Point(535, 2);
            this.sbChnM.Margin = new System.Windows.Forms.Padding(0);
            this.sbChnM.Name = "sbChnM";
            this.sbChnM.Size = new System.Drawing.Size(16, 77);
            this.sbChnM.TabIndex = 13;
            this.sbChnM.Text = " ";
            this.sbChnM.Click += new System.EventHandler(this.sbChnM_Click);
            // 
            // sbChnP
            // 
            this.sbChnP.AllowFocus = false;
            this.sbChnP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbChnP.Image = global::MwManager.Properties.Resources.RIGHTD;
            this.sbChnP.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbChnP.Location = new System.Drawing.Point(578, 2);
            this.sbChnP.Margin = new System.Windows.Forms.Padding(0);
            this.sbChnP.Name = "sbChnP";
            this.sbChnP.Size = new System.Drawing.Size(16, 77);
            this.sbChnP.TabIndex = 14;
            this.sbChnP.Click += new System.EventHandler(this.sbChnP_Click);
            this.sbChnP.Text = " ";
            // 
            // pChn
            // 
            this.pChn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pChn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pChn.Controls.Add(this.lChnNr);
            this.pChn.Location = new System.Drawing.Point(553, 2);
            this.pChn.Name = "pChn";
            this.pChn.Size = new System.Drawing.Size(24, 77);
            this.pChn.TabIndex = 15;
            // 
            // lChnNr
            // 
            this.lChnNr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lChnNr.AutoSize = true;
            this.lChnNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lChnNr.Location = new System.Drawing.Point(-1, 25);
            this.lChnNr.Name = "lChnNr";
            this.lChnNr.Size = new System.Drawing.Size(24, 26);
            this.lChnNr.TabIndex = 0;
            this.lChnNr.Text = "1";
            // 
            // sbCh1o4
            // 
            this.sbCh1o4.AllowFocus = false;
            this.sbCh1o4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCh1o4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sbCh1o4.Appearance.Options.UseFont = true;
            this.sbCh1o4.Location = new System.Drawing.Point(535, 0);
            this.sbCh1o4.Margin = new System.Windows.Forms.Padding(0);
            this.sbCh1o4.Name = "sbCh1o4";
            this.sbCh1o4.Size = new System.Drawing.Size(59, 20);
            this.sbCh1o4.TabIndex = 16;


            this.sbCh1o4.Tag = "";
            this.sbCh1o4.Text = " 1";
            this.sbCh1o4.Click += new System.EventHandler(this.sbChXoX_Click);


            // 
            // sbCh2o4
            // 
            this.sbCh2o4.AllowFocus = false;
            this.sbCh2o4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCh2o4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sbCh2o4.Appearance.Options.UseFont = true;
            this.sbCh2o4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbCh2o4.Location = new System.Drawing.Point(535, 20);
            this.sbCh2o4.Margin = new System.Windows.Forms.Padding(0);
            this.sbCh2o4.Name = "sbCh2o4";
            this.sbCh2o4.Size = new System.Drawing.Size(59, 20);
            this.sbCh2o4.TabIndex = 17;
            this.sbCh2o4.Tag = "";
            this.sbCh2o4.Text = " 2";
            this.sbCh2o4.Click += new System.EventHandler(this.sbChXoX_Click);
            // 
            // sbCh3o4
            // 
            this.sbCh3o4.AllowFocus = false;
            this.sbCh3o4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCh3o4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sbCh3o4.Appearance.Options.UseFont = true;
            this.sbCh3o4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbCh3o4.Location = new System.Drawing.Point(535, 40);
            this.sbCh3o4.Margin = new System.Windows.Forms.Padding(0);
            this.sbCh3o4.Name = "sbCh3o4";
            this.sbCh3o4.Size = new System.Drawing.Size(59, 20);
            this.sbCh3o4.TabIndex = 18;
            this.sbCh3o4.Tag = "";
            this.sbCh3o4.Text = " 3";
            this.sbCh3o4.Click += new System.EventHandler(this.sbChXoX_Click);
            // 
            // sbCh4o4
            // 
            this.sbCh4o4.AllowFocus = false;
            this.sbCh4o4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCh4o4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sbCh4o4.Appearance.Options.UseFont = true;
            this.sbCh4o4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbCh4o4.Location = new System.Drawing.Point(535, 60);
            this.sbCh4o4.Margin = new System.Windows.Forms.Padding(0);
            this.sbCh4o4.Name = "sbCh4o4";
            this.sbCh4o4.Size = new System.Drawing.Size(59, 20);
            this.sbCh4o4.TabIndex = 19;
            this.sbCh4o4.Tag = "";
            this.sbCh4o4.Text = " 4";
            this.sbCh4o4.Click += new System.EventHandler(this.sbChXoX_Click);

            // 
            // wghtCtrl1
            // 
            this.wghtCtrl1.Anchor = (((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.wghtCtrl1.BackColor = System.Drawing.SystemColors.Control;
            this.wghtCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.wghtCtrl1.Location = new System.Drawing.Point(73, 2);
            this.wghtCtrl1.Name = "wghtCtrl1";
            this.wghtCtrl1.PlatformId = ((byte)(0));
            this.wghtCtrl1.ShowOfflineLiterral = false;
            this.wghtCtrl1.Size = new System.Drawing.Size(457, 80);
            this.wghtCtrl1.TabIndex = 12;
            this.wghtCtrl1.UseInvariantFormat = false;
            this.wghtCtrl1.ValueColor = System.Drawing.Color.Black;
            this.wghtCtrl1.ValueDisplayKind = Zalvolia.Controls.Weights.BaseValueBaseWD.ValueKind.Basic;
            this.wghtCtrl1.ValuePatern = "-0000,000";
            this.wghtCtrl1.Paint += new System.Windows.Forms.PaintEventHandler(this.wghtCtrl1_Paint);
            // 
            // WeightDisp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;            
            this.Controls.Add(this.wghtCtrl1);
            this.Controls.Add(this.sbTare);
            this.Controls.Add(this.sbZero);
            this.Controls.Add(this.sbCh4o4);
            this.Controls.Add(this.sbCh1o4);
            this.Controls.Add(this.sbCh2o4);
            this.Controls.Add(this.sbCh3o4);
            this.Controls.Add(this.pChn);
            this.Controls.Add(this.sbChnP);
            this.Controls.Add(this.sbChnM);
            this.Controls.Add(this.sbInfo);
            this.MinimumSize = new System.Drawing.Size(200, 30);
            this.Name = "WeightDisp";
            this.Size = new System.Drawing.Size(664, 82);
            this.SizeChanged += new System.EventHandler(this.ResizeWeight);
            this.pChn.ResumeLayout(false);
            this.pChn.PerformLayout();
            this.ResumeLayout(false);

        }

       

        #region Kontrolki
        /// <summary>
        /// The only member disposed in Dispose; InitializeComponent in this class does not set it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton sbInfo;
        private DevExpress.XtraEditors.SimpleButton sbTare;
        private DevExpress.XtraEditors.SimpleButton sbZero;
        private Zalvolia.Controls.WghtCtrl wghtCtrl1;
        private DevExpress.XtraEditors.SimpleButton sbChnM;
        private DevExpress.XtraEditors.SimpleButton sbChnP;
        private System.Windows.Forms.Panel pChn;
        private System.Windows.Forms.Label lChnNr;
        /// <summary>
        /// The four channel buttons are public, unlike the other child controls, so code outside
        /// this class can read or change them directly.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton sbCh2o4;
        public DevExpress.XtraEditors.SimpleButton sbCh3o4;
        public DevExpress.XtraEditors.SimpleButton sbCh4o4;
        public DevExpress.XtraEditors.SimpleButton sbCh1o4;
        #endregion

    }
}
