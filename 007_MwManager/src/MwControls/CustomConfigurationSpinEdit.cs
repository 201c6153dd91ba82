/*
 * A DevExpress SpinEdit with two touch buttons, left and right, laid over its right edge; setting
 * IsTouch shows or hides them. Each button click steps Value by one, marks the editor modified,
 * then raises buttonClickEvent so listeners can react.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace MwManager.MwControls
{
    class CustomConfigurationSpinEdit : SpinEdit
    {
        private SimpleButton touchButtonLeft;
        private SimpleButton touchButtonRight;
        /// <summary>
        /// Backing field for IsTouch; both buttons start hidden, matching its default of false.
        /// </summary>
        private Boolean isTouch;

        public CustomConfigurationSpinEdit()
        {
            touchButtonLeft = new SimpleButton();
            touchButtonRight = new SimpleButton();

            touchButtonLeft.AllowFocus = false;
            touchButtonLeft.Click += touchButtonLeft_Click;
            touchButtonLeft.Image = global::MwManager.Properties.Resources.LEFT;
            touchButtonLeft.ImageLocation = ImageLocation.MiddleCenter;
            touchButtonLeft.Visible = false;

            touchButtonRight.AllowFocus = false;
            touchButtonRight.Click += touchButtonRight_Click;
            touchButtonRight.Image = global::MwManager.Properties.Resources.RIGHT;
            touchButtonRight.ImageLocation = ImageLocation.MiddleCenter;
            touchButtonRight.Visible = false;

            this.Controls.Add(touchButtonLeft);
            this.Controls.Add(touchButtonRight);
        }

        public Boolean IsTouch
        {
            get { return isTouch; }
            set
            {
                if (isTouch == value)
                    return;

                // isTouch still holds the old value here, so true-to-false hides the buttons and
                // false-to-true shows them before the field is updated.
                if (isTouch)
                    this.hideButton();

                if (!isTouch)
                    this.showButton();

                isTouch = value;
            }
        }

        private void hideButton()
        {
            touchButtonLeft.Visible = false;
            touchButtonRight.Visible = false;
        }

        /// <summary>
        /// Sizes and places both buttons from the editor's current Height and Width each time they
        /// are shown.
        /// </summary>
        private void showButton()
        {
            // Buttons are 37 wide and 3 shorter than the editor, centred vertically; with Height
            // 20 each is 17 high at Top 2.
            touchButtonLeft.Size = new System.Drawing.Size(37, Height - 3);
            touchButtonLeft.Top = Height / 2 - touchButtonLeft.Height / 2;
            // With Width 200 the left button sits at 125 and the right one, placed below, at 161.
            touchButtonLeft.Left = Width - touchButtonLeft.Width * 2 - 1;
            touchButtonLeft.Show();
            touchButtonLeft.BringToFront();
            touchButtonLeft.Visible = true;

            touchButtonRight.Size = new System.Drawing.Size(37, Height - 3);
            touchButtonRight.Top = Height / 2 - touchButtonRight.Height / 2;
            touchButtonRight.Left = Width - touchButtonRight.Width - 2;
            touchButtonRight.Show();
            touchButtonRight.BringToFront();
            touchButtonRight.Visible = true;
        }

        public event EventHandler buttonClickEvent;

        public void touchButtonLeft_Click(object sender, EventArgs e)
        {
            // Decrements only while Value is above zero, so a Value of 0 stays unchanged, yet the
            // event still fires.
            if (this.Value > 0)
                this.Value = this.Value - 1;

            this.IsModified = true;

            // Raised with null arguments, not EventArgs.Empty.
            if (buttonClickEvent != null)
                buttonClickEvent(this, null);
        }

        public void touchButtonRight_Click(object sender, EventArgs e)
        {
            // No upper check is made here before incrementing.
            this.Value = this.Value + 1;
            this.IsModified = true;

            if (buttonClickEvent != null)
                buttonClickEvent(this, null);
        }
    }
}
