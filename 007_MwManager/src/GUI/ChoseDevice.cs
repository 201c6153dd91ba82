/*
 * Shows three device buttons (MW-01, MW-04, MWMH) side by side in a panel and turns the checked
 * one into a Device.DeviceType through SelectedDevice. Checking a button runs
 * cbMw01_CheckedChanged, which compares the button's name with LastSelected, so a change event is
 * raised only when the choice really moves to another button. OnResize and the constructor both
 * call setNewSkin, which lays the buttons out in one of two modes depending on
 * Configuration.DOTYK. The static statDevice and offDOTYK are shared by every instance, and so is
 * the last device read.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

using MwManager.GUI.Controls.AppControls;


namespace MwManager.GUI
{
    public partial class ChoseDevice : UserControl
    {
        /// <summary>
        /// Raised from OnSelectedDeviceChanged, before the static offDOTYK callback runs.
        /// </summary>
        public event EventHandler SelectedDeviceChanged;

        /// <summary>
        /// Used in the non-DOTYK layout. OnResize subtracts two of these (50) from the control
        /// width.
        /// </summary>
        private const int NavButtonWidth=25;

		// 
		// Constructor
		//
        public ChoseDevice()
        {
            InitializeComponent();
            // Disabling the buttons fires EnabledChangedRight and EnabledChangedLeft, which swap
            // in the RIGHTD and LEFTD images.
            this.simpleButton1.Enabled = false;
            this.simpleButton2.Enabled = false;

            setNewSkin();

        }

		// 
		// Fields
		//
		public string LastSelected = "cbMw01";

		//
		// Properties
		//
		public MwManager.Device.DeviceType SelectedDevice
		{
			// Checks the buttons in a fixed order, MW01 then MW04 then MWMH, so if several are
			// checked the first wins. Each hit also writes the static statDevice. UNSET leaves
			// statDevice unchanged.
			get
			{
				if (this.cbMw01.Checked)
				{
					statDevice=Device.DeviceType.MW01;                
					return Device.DeviceType.MW01;
				}
				else if (this.cbPUE5v2.Checked)
				{
					statDevice=Device.DeviceType.MW04;                
					return Device.DeviceType.MW04;
				}
				else if (this.cbMWMH.Checked)
				{
					statDevice=Device.DeviceType.MWMH;                
					return Device.DeviceType.MWMH;
				}
				else return Device.DeviceType.UNSET;

			}
			set
			{
				// Exactly one button ends up checked. Any value without its own case, UNSET for
				// example, selects MW01. Each Checked write can raise CheckedChanged and therefore
				// SelectedDeviceChanged.
				switch (value)
				{
					case (MwManager.Device.DeviceType.MW01):
						this.cbMw01.Checked=true;
						this.cbPUE5v2.Checked=false;
						this.cbMWMH.Checked=false;
						break;
					case (MwManager.Device.DeviceType.MW04):
						this.cbMw01.Checked=false;
						this.cbPUE5v2.Checked=true;
						this.cbMWMH.Checked=false;
						break;
					case (MwManager.Device.DeviceType.MWMH):
						this.cbMw01.Checked=false;
						this.cbPUE5v2.Checked=false;
						this.cbMWMH.Checked=true;
						break;
					default:
						this.cbMw01.Checked=true;
						this.cbPUE5v2.Checked=false;
						this.cbMWMH.Checked=false;
						break;
				}

			}
		}

		// 
		// Methods
		//

        public static MwManager.Device.DeviceType statDevice;
        /// <summary>
        /// Static, so a handler attached through one instance is called by every instance. It is
        /// invoked with null event args.
        /// </summary>
        public static EventHandler offDOTYK;

        protected override void OnResize(EventArgs e)
        {
            // The 50 is the two 25-pixel nav buttons, so a 460-wide control gives a 410-wide
            // panel.
            this.panelDevices.Width = this.Size.Width - 50;
            foreach (Control C in Controls)
                C.Height = this.Height;

            foreach (Control C in panelDevices.Controls)
            {
                C.Height = this.Height;
                
            }
            // Runs before base.OnResize so that Resize subscribers see the buttons already laid
            // out.
            setNewSkin();

            base.OnResize(e);
        }
         
        private void OnSelectedDeviceChanged(EventArgs e)
        {

            if (SelectedDeviceChanged != null)
            {
                SelectedDeviceChanged(this, e);

            }
            // Reading SelectedDevice here also refreshes statDevice. Any result other than MW04,
            // including UNSET, triggers offDOTYK and a full re-layout.
            if (SelectedDevice != Device.DeviceType.MW04)
            {
                if (offDOTYK != null)
                {
                    offDOTYK(this, null);

                }

                OnResize(e);
            }
        }

        private void checkButton_Click(object sender, EventArgs e)
        {
            // Clears every button in the panel. Every child of the panel must be a CheckButton, or
            // the cast yields null.
            foreach (Control C in this.panelDevices.Controls)
            {
                (C as DevExpress.XtraEditors.CheckButton).Checked = false;
            }
        
        }
     
        private void cbMw01_CheckedChanged(object sender, System.EventArgs e)
        {
            // Unchecking raises nothing. Only a newly checked button whose name differs from
            // LastSelected moves the selection and raises the event.
            if ((sender as DevExpress.XtraEditors.CheckButton).Checked)
            {
                if ((sender as DevExpress.XtraEditors.CheckButton).Name != LastSelected)
                {

                    LastSelected = (sender as DevExpress.XtraEditors.CheckButton).Name;
                    OnSelectedDeviceChanged(EventArgs.Empty);

                }
            }

        }

        private void EnabledChangedRight(object sender, System.EventArgs e)
        {
            if ((sender as DevExpress.XtraEditors.SimpleButton).Enabled)
            {
                (sender as DevExpress.XtraEditors.SimpleButton).Image = Properties.Resources.RIGHT;
            }
            else
            {
                (sender as DevExpress.XtraEditors.SimpleButton).Image = Properties.Resources.RIGHTD; ;
            }
        }

        private void EnabledChangedLeft(object sender, System.EventArgs e)
        {
            if ((sender as DevExpress.XtraEditors.SimpleButton).Enabled)
            {
                (sender as DevExpress.XtraEditors.SimpleButton).Image = Properties.Resources.LEFT;
            }
            else
            {

                (sender as DevExpress.XtraEditors.SimpleButton).Image = Properties.Resources.LEFTD; ;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Layout is suspended on the control and on each button, so the many size and position
        /// writes cause one layout pass at the end.
        /// </summary>
        private void setNewSkin()
        {
            this.SuspendLayout();
            this.simpleButton1.SuspendLayout();
            this.simpleButton2.SuspendLayout();
            this.cbMw01.SuspendLayout();
            this.cbPUE5v2.SuspendLayout();
            this.cbMWMH.SuspendLayout();

            // In DOTYK mode the nav buttons are hidden and the three buttons share the panel width
            // equally.
            if (Configuration.DOTYK)
            {
                this.simpleButton2.Visible = false;
                this.simpleButton1.Visible = false;
                this.simpleButton2.Width = 50;
                this.simpleButton1.Width = 50;
                
                // The Bitmap constructor throws on a zero size, so scaling is skipped until the
                // button has a width.
                if (cbMw01.Width != 0)
                {

                    // Scales the MW-01 image to 60% of the button, so a 113 by 108 button gives
                    // 67 by 64.
                    Image oldMw01 = cbMw01.Image;
                    using (Image srcMw01 = Properties.Resources.ModulWagowyMW01)
                        cbMw01.Image = new Bitmap(srcMw01, (cbMw01.Width * 60) / 100, (cbPUE5v2.Height * 60) / 100);
                    // The replaced image is disposed only after the new one is assigned, so the
                    // button never holds a disposed image.
                    if (oldMw01 != null) oldMw01.Dispose();
                }

                // A 410-wide panel gives 136 pixels per button. Each following button starts where
                // the previous one ends.
                cbMw01.Size = new Size(this.panelDevices.Width / 3, this.panelDevices.Height);
                cbMw01.ImageLocation = ImageLocation.MiddleCenter;

                cbPUE5v2.Image = Properties.Resources.ModulWagowyMW04;
                cbPUE5v2.ImageLocation = ImageLocation.MiddleCenter;
                cbPUE5v2.Size = new Size(this.panelDevices.Width / 3, this.panelDevices.Height);
                cbPUE5v2.Left = cbMw01.Left + cbMw01.Width;

                cbMWMH.Image = Properties.Resources.ModułWagowyMWMH;
                cbMWMH.ImageLocation = ImageLocation.MiddleCenter;
                cbMWMH.Size = new Size(this.panelDevices.Width / 3,this.panelDevices.Height);
                cbMWMH.Left = cbPUE5v2.Left + cbPUE5v2.Width;
            }
            else if(!Configuration.DOTYK)
            {
                // Otherwise the nav buttons are shown at NavButtonWidth and each device button
                // gets a fixed width of 113.
                this.simpleButton2.Visible = true;
                this.simpleButton1.Visible = true;
                this.simpleButton1.Width = NavButtonWidth;
                this.simpleButton2.Width = NavButtonWidth;

                
                cbMw01.Image = Properties.Resources.ModulWagowyMW01;
                cbMw01.Size = new Size(113, this.panelDevices.Height);


                // The scaling uses cbPUE5v2's width before it is reset to 113 below, so the image
                // follows the previous layout's width.
                if ((cbPUE5v2.Height * 60) / 100 != 0)
                {
                    Image oldPue = cbPUE5v2.Image;
                    using (Image srcPue = Properties.Resources.ModulWagowyMW04)
                        cbPUE5v2.Image = new Bitmap(srcPue, (cbPUE5v2.Width * 60) / 100, (cbPUE5v2.Height * 60) / 100);
                    if (oldPue != null) oldPue.Dispose();
                }
                cbPUE5v2.Size = new Size(113, this.panelDevices.Height);
                cbPUE5v2.Left = cbMw01.Left + cbMw01.Width;

                cbMWMH.Image = Properties.Resources.ModułWagowyMWMH;
                cbMWMH.Size = new Size(113, this.panelDevices.Height);
                cbMWMH.Left = cbPUE5v2.Left + cbPUE5v2.Width;

            }
            this.simpleButton1.ResumeLayout();
            this.simpleButton2.ResumeLayout();
            this.cbMw01.ResumeLayout();
            this.cbPUE5v2.ResumeLayout();
            this.cbMWMH.ResumeLayout();

            this.ResumeLayout();
        }
    }
}
