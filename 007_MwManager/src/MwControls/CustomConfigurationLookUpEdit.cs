/*
 * Extends a DevExpress lookup editor with a touch mode, where a child button overlays its right
 * edge in place of the first built-in button. IsTouch toggles between the two, and a click on the
 * overlay raises buttonClickEvent with the editor as sender.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using MwManager.Properties;
using System;

namespace MwManager.MwControls
{
    public class CustomConfigurationLookUpEdit : LookUpEdit
    {
        SimpleButton touchButton;
        bool isTouch;
        public bool IsTouch
        {
            get { return isTouch; }
            set
            {
                // Both checks read the old value before it is overwritten, so only one of them
                // runs.
                if (isTouch == value) return;
                if (isTouch)
                {
                    hideButton();
                }
                if (!isTouch)
                {
                    showButton();
                }
                isTouch = value;
            }
        }

        public CustomConfigurationLookUpEdit()
        {
            touchButton = new SimpleButton();
            touchButton.Visible = false;
            Controls.Add(touchButton);
        }
        private void hideButton()
        {
            touchButton.Visible = false;
            // Expects Properties.Buttons to hold at least one button.
            Properties.Buttons[0].Visible = true;
        }
        private void showButton()
        {
            touchButton.Visible = true;
            touchButton.AllowFocus = false;
            Properties.Buttons[0].Visible = false;
            // Removing the handler first keeps a single handler across repeated shows.
            touchButton.Click -= new EventHandler(buttonLookUpEdit1_Click);
            touchButton.Click += new EventHandler(buttonLookUpEdit1_Click);
            // For an editor 20 high and 200 wide, the button is 35 by 15, with top 10 - 7 = 3 and
            // left 200 - 35 - 2 = 163.
            touchButton.Size = new System.Drawing.Size(35, this.Height - 5);
            touchButton.Top = this.Height / 2 - touchButton.Height / 2;
            touchButton.Image = Resources.FINGER;
            touchButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            touchButton.Left = this.Width - touchButton.Width - 2;
            touchButton.Show();
            touchButton.BringToFront();
        }
        public void buttonLookUpEdit1_Click(object sender, EventArgs e)
        {
            // Handlers receive null event args.
            if (buttonClickEvent != null)
                buttonClickEvent(this, null);
        }
        public event EventHandler buttonClickEvent;
    }
}
