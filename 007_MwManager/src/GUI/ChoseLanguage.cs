/*
 * Builds a horizontally scrolling strip of check buttons that callers add at run time. Each item
 * is ItemWidth (160) pixels wide. Clicking an item, or calling SelectItem with its text, stores
 * that text in Selected and raises SelectedItemChanged. Double-clicking an item raises
 * ItemDoubleClicked. The side buttons shift every item by one ItemWidth and count the shifts in
 * Offset. CheckZipper enables those buttons only while the items are wider in total than the
 * panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

using MwManager.GUI.Controls.AppControls;

namespace MwManager.GUI
{
    public partial class ChoseLanguage : UserControl
    {
        public event EventHandler SelectedItemChanged;
        public event EventHandler ItemDoubleClicked;

        /// <summary>
        /// Holds the Text of the chosen item, not a control name. It is null until an item is
        /// chosen.
        /// </summary>
        public string Selected;

        private int navButtonWidth=25;
        private int ItemWidth = 160;
        public int ItemCount = 0;
        /// <summary>
        /// The number of ItemWidth steps the items are currently shifted to the left.
        /// </summary>
        private int Offset = 0;

        public ChoseLanguage()
        {
            InitializeComponent();
            CheckZipper();
        }

        /// <summary>
        /// Only read by OnResize to work out the panel width. Setting it does not resize the nav
        /// buttons themselves.
        /// </summary>
        public int NavButtonWidth
        {
            get
            {
                return navButtonWidth;
            }
            set
            {
                navButtonWidth = value;
            }
        }
		// 
		// Properties
		//
		public string SelectedDevice
		{
			get
			{
				return Selected;

			}

		}

		// 
		// Methods
		//

        protected override void OnResize(EventArgs e)
        {
            // With the default 25, a 460-wide control gives a 410-wide panel.
            this.panelDevices.Width = this.Size.Width-navButtonWidth*2;
            foreach (Control C in Controls)
                C.Height = this.Height;

            foreach (Control C in panelDevices.Controls)
            {
                C.Height = this.Height;
            }
            base.OnResize(e);
        }

        public void AddItem(string ItemText, string picture)
        {

            CheckButton NewItem = new CheckButton();
            NewItem.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            NewItem.Appearance.Options.UseFont = true;
            NewItem.Appearance.Options.UseTextOptions = true;
            NewItem.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            NewItem.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            
            NewItem.Checked = false;

            // Items share GroupIndex 1, which DevExpress uses to group check buttons so that
            // checking one unchecks the others.
            NewItem.GroupIndex = 1;
            // If the image fails to load, the exception is swallowed and the item is added without
            // an image. An empty path skips loading.
            try
            {
                if (picture != string.Empty)
                {
                    NewItem.Image = Image.FromFile(picture);
                }
            }
            catch { }

            NewItem.ImageLocation = ImageLocation.MiddleCenter;
            // Items are placed one after another from x = 0, so the third item (ItemCount 2) goes
            // at x = 320.
            NewItem.Location = new Point(ItemCount * ItemWidth, 0);
            NewItem.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            NewItem.Size = new Size(ItemWidth, panelDevices.Height);
            NewItem.Text = ItemText;

            NewItem.Click += new EventHandler(checkButton_Click);
            NewItem.DoubleClick += new EventHandler(NewItem_DoubleClick);
            panelDevices.Controls.Add(NewItem);

            ItemCount++;
            CheckZipper();
        }
                
        public void SelectItem(string name)
        {
            // Nothing happens if the name is already selected or no item's text matches. Every
            // item whose text matches is checked and raises its own event.
            if (Selected != name)
            {

                foreach (Control C in this.panelDevices.Controls)
                {
                    if (name == C.Text)
                    {
                        
                        (C as DevExpress.XtraEditors.CheckButton).Checked = true;
                        Selected = C.Text;
                        OnSelectedItemChanged(EventArgs.Empty);
                        

                    }
                }
            }

        }

        private void OnSelectedItemChanged(EventArgs e)
        {

            if (SelectedItemChanged != null)
            {
                SelectedItemChanged(this, e);

            }
        }

        private void OnItemDoubleClicked(EventArgs e)
        {

            if (ItemDoubleClicked != null)
            {
                ItemDoubleClicked(this, e);

            }
        }
       
        private void CheckZipper()
        {
            // For example, three items need 480 pixels. In a 410-wide panel that turns the nav
            // buttons on.
            if (ItemWidth * ItemCount > panelDevices.Width)
                ChangeZipperState(true);
            else
                ChangeZipperState(false);
        }

        private void ChangeZipperState(bool IsActive)
        {
            this.simpleButton1.Enabled = IsActive;
            this.simpleButton2.Enabled = IsActive;
        }

        private void checkButton_Click(object sender, EventArgs e)
        {
            Selected=(sender as CheckButton).Text;
            OnSelectedItemChanged(EventArgs.Empty);
        }

        private void NewItem_DoubleClick(object sender, EventArgs e)
        {
            OnItemDoubleClicked(EventArgs.Empty);
        }
             
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Scrolls only while the unshown items extend past the panel. With 5 items and a 410
            // panel, the totals are 800, 640, 480 and then 320, so Offset stops at 3.
            if (panelDevices.Width < ItemCount * ItemWidth-(Offset*ItemWidth))
            {
                foreach (Control C in panelDevices.Controls)
                {
                    C.Left-=ItemWidth;
                }
                Offset++;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Scrolls back by one item at a time, until the first item is at its starting position
            // (Offset 0).
            if (Offset>0)
            {
                foreach (Control C in panelDevices.Controls)
                {
                    C.Left+=ItemWidth;
                }
                Offset--;
            }
        }

        private void EnabledChangedRight(object sender, System.EventArgs e)
        {
            if ((sender as DevExpress.XtraEditors.SimpleButton).Enabled)
            {
                (sender as DevExpress.XtraEditors.SimpleButton).Image=Properties.Resources.RIGHT;
            }
            else
            {
                (sender as DevExpress.XtraEditors.SimpleButton).Image=Properties.Resources.RIGHTD; 
            }
        }

        private void EnabledChangedLeft(object sender, System.EventArgs e)
        {
            if ((sender as DevExpress.XtraEditors.SimpleButton).Enabled)
            {
                (sender as DevExpress.XtraEditors.SimpleButton).Image=Properties.Resources.LEFT; 
            }
            else
            {

                (sender as DevExpress.XtraEditors.SimpleButton).Image=Properties.Resources.LEFTD; 
            }
        }

        private void ChoseLanguage_SizeChanged(object sender, System.EventArgs e)
        {
            CheckZipper();
        }

        private void ChoseLanguage_Paint(object sender, PaintEventArgs e)
        {
             
            // Runs on every paint and widens both nav buttons to 50, while navButtonWidth keeps
            // its own value.
            this.simpleButton1.Width = 50;
            this.simpleButton2.Width = 50;
            
        }
    }
}
