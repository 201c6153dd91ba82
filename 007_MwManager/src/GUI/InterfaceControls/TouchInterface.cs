/*
 * Shows a touch-friendly picker: a column of large buttons built from a string or int array, or
 * from a lookup edit's data source, with five rows visible at a time and Up, Down, info and exit
 * buttons beside it. A caller passes the source to plusButtons, which sets the caption and help
 * text from static selection state in other forms, builds and labels the buttons, and then scrolls
 * to and focuses the entry matching the lookup's current text. Scrolling changes the shared offset
 * x by one row height and re-stacks every button from it. Choosing an entry or exit raises the
 * static close event, then disposes the control; panel sizes and skin settings are reapplied on
 * every paint.
 */
namespace MwManager.GUI.InterfaceControls
{
    using DevExpress.Skins;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using MwManager.Forms;
    using MwManager.GUI.Controls;
    using MwManager.GUI.Controls.AppControls;
    using MwManager.GUI.Controls.MwControls;
    using MwManager.Manage;
    using MwManager.MwControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class TouchInterface : UserControl
    {
        /// <summary>
        /// Top coordinate of the first list button; every other button is stacked below it. It
        /// starts at 1, which Up_Click and Down_Click_1 treat as the unscrolled position. Down
        /// subtracts one row height from it and Up adds one back.
        /// </summary>
        private int x = 1;
        private IContainer components;
        private GroupControl touchControl;
        private PanelControl touchPanelControl1;
        /// <summary>
        /// Holds either exactly one button per source item, or 20 buttons when there are five items
        /// or fewer. Only the first tabSize buttons get text and stay enabled.
        /// </summary>
        private SimpleButton[] simpleButtonTab;
        /// <summary>
        /// Number of buttons that carry source values, the smaller of the array length and the item
        /// count. Values above 5 switch on the scrolling logic everywhere else.
        /// </summary>
        private int tabSize;
        private PanelControl touchPanelControl2;
        private SimpleButton Up;
        private SimpleButton Down;
        private SimpleButton simpleButton1;
        private DevExpress.XtraEditors.VScrollBar vScrollBar1;
        private SimpleButton info;
        private string plusTextName = string.Empty;
        /// <summary>
        /// Help text shown by the info button. setText clears it and rebuilds it from the current
        /// selection on each plusButtons call.
        /// </summary>
        private string InfoText = string.Empty;
        private string InfoText2 = string.Empty;

        /// <summary>
        /// Static, so every subscriber sees every instance's result. The sender argument carries
        /// the chosen button's text, or "Exit" from the exit button, and the event args are null.
        /// </summary>
        public static event EventHandler close;

        public TouchInterface()
        {
            this.InitializeComponent();
            // The list starts at the top, so there is nothing to scroll up to yet.
            this.Up.Enabled = false;
        }

        /// <summary>
        /// Lays out the first buttonsNumber buttons in rows of `columns`. With option true it also
        /// creates them, adds them to the panel and wires their click handler. With scroll true it
        /// only recomputes Top, so scrolling keeps sizes, positions and enabled state. Otherwise
        /// every button is resized, left-aligned and disabled, so callers must re-enable the
        /// labelled ones afterwards.
        /// </summary>
        private void loop(bool option, int buttonsNumber, int columns, bool scroll)
        {
            // Counts the buttons placed in the current row. A new row starts once it reaches
            // columns.
            int num = 1;
            for (int i = 0; i < buttonsNumber; i++)
            {
                if (option)
                {
                    this.simpleButtonTab[i] = new SimpleButton();
                    this.simpleButtonTab[i].ButtonStyle = BorderStyles.NoBorder;
                    this.touchPanelControl1.Controls.Add(this.simpleButtonTab[i]);
                }
                if (!scroll)
                {
                    // Height is a fifth of 80% of the group's height, so five rows fill the list
                    // panel. For example, a height of 332 gives 265 / 5 = 53.
                    this.simpleButtonTab[i].Size = new Size((this.touchPanelControl1.Width - 5), (((this.touchControl.Height * 80) / 100) / 5));
                }
                if (i == 0)
                {
                    // The first button anchors the whole stack at the scroll offset x.
                    this.simpleButtonTab[i].Top = this.x;
                    if (!scroll)
                    {
                        this.simpleButtonTab[i].Left = this.touchPanelControl1.Left;
                    }
                }
                if (i != 0)
                {
                    // With columns = 1 this test is 1 <= 0, which is false, so every button goes
                    // into the else branch. Each one then sits directly below the previous one, at
                    // x + i * height.
                    if (num <= (columns - 1))
                    {
                        this.simpleButtonTab[i].Top = this.simpleButtonTab[i - 1].Top;
                        if (!scroll)
                        {
                            this.simpleButtonTab[i].Left = this.simpleButtonTab[i - 1].Left + this.simpleButtonTab[i - 1].Width;
                        }
                        num++;
                    }
                    else
                    {
                        this.simpleButtonTab[i].Top = this.simpleButtonTab[i - 1].Top + this.simpleButtonTab[i - 1].Height;
                        if (!scroll)
                        {
                            this.simpleButtonTab[i].Left = this.touchPanelControl1.Left;
                        }
                        num = 1;
                    }
                }
                if (!scroll)
                {
                    this.simpleButtonTab[i].TabIndex = 0;
                    this.simpleButtonTab[i].Enabled = false;
                }
                if (option)
                {
                    this.simpleButtonTab[i].Click += new EventHandler(this.simpleButtonTab_Click);
                }
            }
        }

        /// <summary>
        /// Sizes the vertical scroll bar to the right quarter of the list panel and keeps it behind
        /// the buttons. With option true it first creates it hidden and hooks its Scroll event. It
        /// reads simpleButtonTab[Length - 4], so the array must hold at least four buttons; the
        /// callers only get here when there are more than five items.
        /// </summary>
        private void plusvScrollBar1(bool option)
        {
            if (option)
            {
                this.vScrollBar1 = new DevExpress.XtraEditors.VScrollBar();
                this.touchPanelControl1.Controls.Add(this.vScrollBar1);
                this.vScrollBar1.Scroll += new ScrollEventHandler(this.vScrollBar1_Scroll);
                this.vScrollBar1.Hide();
            }
            this.vScrollBar1.Refresh();
            this.vScrollBar1.Top = 0;
            this.vScrollBar1.Left = (this.touchPanelControl1.Width / 4) * 3;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new Size(this.touchPanelControl1.Width / 4, this.touchPanelControl1.Height - this.simpleButton1.Height);
            // The scroll range ends at the Top of the fourth-from-last button.
            this.vScrollBar1.Maximum = this.simpleButtonTab[this.simpleButtonTab.Length - 4].Top;
            this.vScrollBar1.SendToBack();
        }

        /// <summary>
        /// Entry point that fills the picker. The caption and help text are set first. A
        /// CustomConfigurationLookUpEdit is swapped for its data source, and its displayed text is
        /// kept so that setStart can preselect it. Sources that are neither string[] nor int[]
        /// create no buttons.
        /// </summary>
        public void plusButtons(object sender)
        {
            this.setText();
            string curentText = string.Empty;
            if (sender is CustomConfigurationLookUpEdit)
            {
                CustomConfigurationLookUpEdit controls = sender as CustomConfigurationLookUpEdit;
                curentText = controls.Text;
                sender = controls.Properties.DataSource;
            }
            if (sender is string[])
            {
                string[] supplement = sender as string[];
                this.conditions(supplement);
            }
            if (sender is int[])
            {
                int[] numArray2 = sender as int[];
                this.conditions(numArray2);
            }
            // curentText is always a string here (string.Empty when the sender was not a lookup
            // edit), so setStart always runs its search.
            this.setStart(curentText);
        }

        /// <summary>
        /// For five items or fewer, 20 buttons are made so the panel looks full, and only the first
        /// items are labelled. For example, 3 items give 20 buttons with tabSize 3. Above five, one
        /// button per item is made, plus the scroll bar; 8 items give 8 buttons with tabSize 8.
        /// </summary>
        private void conditions(string[] supplement)
        {
            if (supplement.Length <= 5)
            {
                this.simpleButtonTab = new SimpleButton[0x14];
                this.loop(true, 0x14, 1, false);
            }
            else
            {
                this.simpleButtonTab = new SimpleButton[supplement.Length];
                this.loop(true, supplement.Length, 1, false);
                this.plusvScrollBar1(true);
            }
            if (this.simpleButtonTab.Length <= supplement.Length)
            {
                this.tabSize = this.simpleButtonTab.Length;
            }
            else
            {
                this.tabSize = supplement.Length;
            }
            for (int i = 0; i < this.tabSize; i++)
            {
                this.simpleButtonTab[i].Enabled = true;
                this.simpleButtonTab[i].Text = supplement[i].ToString();
                this.simpleButtonTab[i].Font = Configuration.InormalFont;
            }
        }

        /// <summary>
        /// Same as the string overload, but converts each integer to its text for the label.
        /// </summary>
        private void conditions(int[] supplement)
        {
            if (supplement.Length <= 5)
            {
                this.simpleButtonTab = new SimpleButton[0x14];
                this.loop(true, 0x14, 1, false);
            }
            else
            {
                this.simpleButtonTab = new SimpleButton[supplement.Length];
                this.loop(true, supplement.Length, 1, false);
                this.plusvScrollBar1(true);
            }
            if (this.simpleButtonTab.Length <= supplement.Length)
            {
                this.tabSize = this.simpleButtonTab.Length;
            }
            else
            {
                this.tabSize = supplement.Length;
            }
            for (int i = 0; i < this.tabSize; i++)
            {
                this.simpleButtonTab[i].Enabled = true;
                this.simpleButtonTab[i].Text = Convert.ToString(supplement[i]);
                this.simpleButtonTab[i].Font = Configuration.InormalFont;
            }
        }

        /// <summary>
        /// Re-runs the full layout for the current tabSize, which disables every button, and then
        /// re-enables the labelled ones. The count of 20 in the short case matches the array size
        /// that conditions creates for five items or fewer.
        /// </summary>
        public void refresh_button()
        {
            if (this.tabSize > 5)
            {
                this.loop(false, this.tabSize, 1, false);
                this.plusvScrollBar1(false);
            }
            else
            {
                this.loop(false, 20, 1, false);
            }
            for (int i = 0; i < this.tabSize; i++)
            {
                this.simpleButtonTab[i].Enabled = true;
            }
        }

        /// <summary>
        /// Re-stacks the buttons from the current x without touching size, position or enabled
        /// state. It also refreshes the scroll bar's maximum, so it needs more than five items'
        /// worth of buttons.
        /// </summary>
        public void refresh_buttonTop()
        {
            this.loop(false, this.tabSize, 1, true);
            this.plusvScrollBar1(false);
        }

        /// <summary>
        /// Linear search that matches either the button object itself or a button whose Text equals
        /// sender.ToString(), which lets both clicks and plain strings be looked up. It returns the
        /// first match's index, or false with i = 0 when nothing matches.
        /// </summary>
        private bool doSearch(object sender, out int i)
        {
            bool flag = false;
            int num = 0;
            i = num;
            num = 0;
            while (num < this.simpleButtonTab.Length)
            {
                if ((sender == this.simpleButtonTab[num]) || (sender.ToString() == this.simpleButtonTab[num].Text))
                {
                    i = num;
                    flag = true;
                    break;
                }
                i = 0;
                flag = false;
                num++;
            }
            return flag;
        }

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            // The buttons are re-stacked with the previous x before x takes the scroll bar's new
            // value.
            this.refresh_buttonTop();
            this.x = this.vScrollBar1.Value;
        }

        /// <summary>
        /// Clicks from any list button end here. The chosen text is sent through close, and the
        /// picker then disposes itself.
        /// </summary>
        private void simpleButtonTab_Click(object sender, EventArgs e)
        {
            int num = 0;
            if (this.doSearch(sender, out num))
            {
                if (close != null)
                {
                    close(this.simpleButtonTab[num].Text, null);
                }
                this.Dispose(true);
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Setting the text first makes subscribers receive "Exit" as the close sender.
            this.simpleButton1.Text = "Exit";
            if (close != null)
            {
                close(this.simpleButton1.Text, null);
            }
            this.Dispose(true);
        }

        /// <summary>
        /// Scrolls the list up by one row until the last button sits in the fifth visible row, at
        /// Top 1 + 4 * height. For example, with 8 buttons 53 high, the last one starts at 1 + 7 *
        /// 53 = 372 and reaches 213 after three clicks, which leaves x at -158 and disables Down.
        /// </summary>
        private void Down_Click_1(object sender, EventArgs e)
        {
            if (this.tabSize > 5)
            {
                // Shifts only while the last row is not yet at the bottom, so repeated calls from
                // setStart stop at the end of the list.
                if (this.simpleButtonTab[this.simpleButtonTab.Length - 1].Top != (1 + (this.simpleButtonTab[0].Height * 4)))
                {
                    this.x -= this.simpleButtonTab[0].Height;
                    this.refresh_buttonTop();
                    this.Up.Enabled = true;
                }
                if (this.simpleButtonTab[this.simpleButtonTab.Length - 1].Top == (1 + (this.simpleButtonTab[0].Height * 4)))
                {
                    this.Down.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Mirror of Down_Click_1: it adds one row height back to x until the first button is at
        /// its starting Top of 1, then disables Up. It does nothing when five items or fewer are
        /// shown.
        /// </summary>
        private void Up_Click(object sender, EventArgs e)
        {
            if (this.tabSize > 5)
            {
                this.Up.Enabled = true;
                if (this.simpleButtonTab[0].Top != 1)
                {
                    this.x += this.simpleButtonTab[0].Height;
                    this.refresh_buttonTop();
                    this.Down.Enabled = true;
                }
                if (this.simpleButtonTab[0].Top == 1)
                {
                    this.Up.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Applies when the selected navigation item is navBarItem1. Choosing the interface itself
        /// gets the general help key. Otherwise, only when RS 232 is the chosen interface, the
        /// RS232 window name is appended to the caption and port or speed help is picked from the
        /// selected window.
        /// </summary>
        private void setTextRS232()
        {
            if (FormNew.selectedItem.ItemName == "navBarItem1")
            {
                if (InterfaceSettings.selectedWindow == "cmbInterface")
                {
                    this.InfoText = LangMng.GetValue("gInfoSposPol");
                }
                else if (InterfaceSettings.wybranyInterfejs == "RS 232")
                {
                    this.touchControl.Text = this.touchControl.Text + @"\ " + RsSettings.windowName;
                    if (InterfaceSettings.selectedWindow == "cmbPorts")
                    {
                        this.InfoText = LangMng.GetValue("gInfoSposPolRS232Port");
                    }
                    else if (InterfaceSettings.selectedWindow == "cmbPredkosc232")
                    {
                        this.InfoText = LangMng.GetValue("gInfoSposPolRS232Szybkosc");
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the RS232 case, checked against RS 485. Only one of the two can append
        /// to the caption, because they test different interface values.
        /// </summary>
        private void setTextRS485()
        {
            if (FormNew.selectedItem.ItemName == "navBarItem1")
            {
                if (InterfaceSettings.selectedWindow == "cmbInterface")
                {
                    this.InfoText = LangMng.GetValue("gInfoSposPol");
                }
                else if (InterfaceSettings.wybranyInterfejs == "RS 485")
                {
                    this.touchControl.Text = this.touchControl.Text + @"\ " + Rs485Settings.windowName;
                    if (InterfaceSettings.selectedWindow == "cmbPorts")
                    {
                        this.InfoText = LangMng.GetValue("gInfoSposPolRS485Port");
                    }
                    else if (InterfaceSettings.selectedWindow == "cmbSzybkosc")
                    {
                        this.InfoText = LangMng.GetValue("gInfoSposPolRS485Szybkosc");
                    }
                }
            }
        }

        /// <summary>
        /// For the UserSet item, the caption becomes the item caption plus the user-parameter
        /// window name. The help key depends on which combo box that window reports as current.
        /// </summary>
        private void setTextUserSet()
        {
            if (FormNew.selectedItem.ItemName == "UserSet")
            {
                this.touchControl.Text = FormNew.selectedItem.Caption + @"\ " + PUE5v2UserParam.windowName;
                if (PUE5v2UserParam.test.Name == "cmbFiltrMedianowy")
                {
                    this.InfoText = LangMng.GetValue("gInfoParaUżytFiltrMedia");
                }
                else if (PUE5v2UserParam.test.Name == "cmbFiltrSredniejK")
                {
                    this.InfoText = LangMng.GetValue("gInfoParaUżytFiltrKro");
                }
            }
        }

        /// <summary>
        /// For the FactorySet item, the caption and help text are built the same way, keyed by the
        /// factory-parameter window's current combo name. Names that are not listed leave InfoText
        /// empty.
        /// </summary>
        private void setTextFactory()
        {
            if (FormNew.selectedItem.ItemName == "FactorySet")
            {
                this.touchControl.Text = FormNew.selectedItem.Caption + @"\ " + PUE5v2FactoryParams.windowName;
                if (PUE5v2FactoryParams.test.Name == "cmbDzialkaWagi")
                {
                    this.InfoText = LangMng.GetValue("gInfoParaFabryDziaZakr1");
                }
                else if (PUE5v2FactoryParams.test.Name == "cmbDzialka2Wagi")
                {
                    this.InfoText = LangMng.GetValue("gInfoParaFabryDziaZakr2");
                }
                else if (PUE5v2FactoryParams.test.Name == "cmbDzialka3Wagi")
                {
                    this.InfoText = LangMng.GetValue("gInfoParaFabryDziaZakr3");
                }
                else if (PUE5v2FactoryParams.test.Name == "cmbJednostkaKalibracyjna")
                {
                    this.InfoText = LangMng.GetValue("gInfoParaFabryJedKalib");
                }
                else if (PUE5v2FactoryParams.test.Name == "cmbZakresAutozera")
                {
                    this.InfoText = LangMng.GetValue("gInfoParaFabryZakAuto");
                }
                else if (PUE5v2FactoryParams.test.Name == "cmbZakresStabilnosci")
                {
                    this.InfoText = LangMng.GetValue("gInfoParaFabryZakStab");
                }
                else if (PUE5v2FactoryParams.test.Name == "cmbCzasStabilnosci")
                {
                    this.InfoText = LangMng.GetValue("gInfoParaFabryCzasStab");
                }
                else if (PUE5v2FactoryParams.test.Name == "cmbRan")
                {
                    this.InfoText = LangMng.GetValue("gInfoParaFabryKonMasStart");
                }
                else if (PUE5v2FactoryParams.test.Name == "cmbPredkoscPrzetwornika")
                {
                    this.InfoText = LangMng.GetValue("gInfoParaFabryPrPrzet");
                }
            }
        }

        /// <summary>
        /// For the CommSet item, RS232 or RS485 speed help is picked from the communication
        /// window's current combo.
        /// </summary>
        private void setTextCommSet()
        {
            if (FormNew.selectedItem.ItemName == "CommSet")
            {
                this.touchControl.Text = FormNew.selectedItem.Caption + @"\ " + PUE5v2CommParams.windowName;
                if (PUE5v2CommParams.test.Name == "cmbPredkosc232")
                {
                    this.InfoText = LangMng.GetValue("gInfoKomuRS232");
                }
                else if (PUE5v2CommParams.test.Name == "cmbPredkosc485")
                {
                    this.InfoText = LangMng.GetValue("gInfoKomuRS485");
                }
            }
        }

        /// <summary>
        /// For the IOFunc item, input combos are checked in the first chain and output combos in
        /// the second. The names are all different, so at most one of them sets InfoText.
        /// </summary>
        private void setTextIO()
        {
            if (FormNew.selectedItem.ItemName == "IOFunc")
            {
                this.touchControl.Text = FormNew.selectedItem.Caption + @"\ " + PUE5v2IOConfig.windowName;
                if (PUE5v2IOConfig.test.Name == "cmbFI1")
                {
                    this.InfoText = LangMng.GetValue("gInfoFunWej1");
                }
                else if (PUE5v2IOConfig.test.Name == "cmbFI2")
                {
                    this.InfoText = LangMng.GetValue("gInfoFunWej2");
                }
                else if (PUE5v2IOConfig.test.Name == "cmbFI3")
                {
                    this.InfoText = LangMng.GetValue("gInfoFunWej3");
                }
                else if (PUE5v2IOConfig.test.Name == "cmbFI4")
                {
                    this.InfoText = LangMng.GetValue("gInfoFunWej4");
                }
                else if (PUE5v2IOConfig.test.Name == "cmbII1")
                {
                    this.InfoText = LangMng.GetValue("gInfoFunWejNrWagi1");
                }
                else if (PUE5v2IOConfig.test.Name == "cmbII2")
                {
                    this.InfoText = LangMng.GetValue("gInfoFunWejNrWagi2");
                }
                else if (PUE5v2IOConfig.test.Name == "cmbII3")
                {
                    this.InfoText = LangMng.GetValue("gInfoFunWejNrWagi3");
                }
                else if (PUE5v2IOConfig.test.Name == "cmbII4")
                {
                    this.InfoText = LangMng.GetValue("gInfoFunWejNrWagi4");
                }
                if (PUE5v2IOConfig.test.Name == "cmbFO1")
                {
                    this.InfoText = LangMng.GetValue("gInfoFunWyj1");
                }
                else if (PUE5v2IOConfig.test.Name == "cmbFO2")
                {
                    this.InfoText = LangMng.GetValue("gInfoFunWyj2");
                }
                else if (PUE5v2IOConfig.test.Name == "cmbFO3")
                {
                    this.InfoText = LangMng.GetValue("gInfoFunWyj3");
                }
                else if (PUE5v2IOConfig.test.Name == "cmbFO4")
                {
                    this.InfoText = LangMng.GetValue("gInfoFunWyj4");
                }
                else if (PUE5v2IOConfig.test.Name == "cmbIO1")
                {
                    this.InfoText = LangMng.GetValue("gInfoFunWyjNrWagi1");
                }
                else if (PUE5v2IOConfig.test.Name == "cmbIO2")
                {
                    this.InfoText = LangMng.GetValue("gInfoFunWyjNrWagi2");
                }
                else if (PUE5v2IOConfig.test.Name == "cmbIO3")
                {
                    this.InfoText = LangMng.GetValue("gInfoFunWyjNrWagi3");
                }
                else if (PUE5v2IOConfig.test.Name == "cmbIO4")
                {
                    this.InfoText = LangMng.GetValue("gInfoFunWyjNrWagi4");
                }
            }
        }

        /// <summary>
        /// Resets the caption to the selected navigation item and clears the help text. It then
        /// lets each setText helper append to the caption and set InfoText when its own item name
        /// matches.
        /// </summary>
        public void setText()
        {
            this.touchControl.AppearanceCaption.Font = Configuration.BoldBigFont;
            this.touchControl.Text = FormNew.selectedItem.Caption;
            this.InfoText = string.Empty;
            this.setTextRS232();
            this.setTextRS485();
            this.setTextUserSet();
            this.setTextFactory();
            this.setTextCommSet();
            this.setTextIO();
            this.info.Refresh();
        }

        /// <summary>
        /// Preselects an entry. If a button's text equals curentText at index num, Down is clicked
        /// num times so that entry moves toward the top row, and it is then focused. For example,
        /// index 2 of 8 takes two clicks and puts it at Top 1. With no match, the first button gets
        /// focus.
        /// </summary>
        public void setStart(object curentText)
        {
            if (curentText is string)
            {
                int num = 0;
                if (this.doSearch(curentText, out num))
                {
                    for (int i = 0; i < num; i++)
                    {
                        this.Down_Click_1(this, null);
                    }
                }
                this.simpleButtonTab[num].Focus();
            }
        }

        /// <summary>
        /// Runs on every repaint. It disables scrolling for short lists, reapplies the font and
        /// skin, and recomputes every size from the group's current size. It reads
        /// simpleButtonTab.Length, so plusButtons must have built the buttons before the first
        /// paint. Only Left, Width and Height of the list buttons are reset, so the scrolled Top
        /// values survive.
        /// </summary>
        private void touchControl_Paint(object sender, PaintEventArgs e)
        {
            if (this.tabSize <= 5)
            {
                this.Up.Enabled = false;
                this.Down.Enabled = false;
            }
            this.touchControl.Name = sender.ToString();
            this.touchControl.AppearanceCaption.Font = Configuration.HugeFont;
            this.touchControl.AppearanceCaption.ForeColor = Color.FromArgb(0xff, Color.Black);
            this.touchControl.BorderStyle = BorderStyles.Default;
            this.touchPanelControl2.BorderStyle = BorderStyles.Default;
            this.touchControl.LookAndFeel.SetSkinStyle("MySkin_Caramel3");
            this.touchPanelControl2.LookAndFeel.SetSkinStyle("MySkin_Caramel3");
            this.touchPanelControl2.SendToBack();
            // Changes the panel and caption skin elements of the skin that the group's
            // look-and-feel resolves to.
            Skin skin = CommonSkins.GetSkin(this.touchControl.LookAndFeel);
            SkinElement element = skin[CommonSkins.SkinGroupPanelTop];
            element.Border.Thin.Left = 1;
            element.Border.Thin.Right = 1;
            element.Border.Thin.Bottom = 1;
            element.Border.SetBorderColor(Color.Black);
            element.Image.Image = null;
            element.Color.BackColor = Color.FromArgb(180, Color.Gray);
            element.Color.BackColor2 = Color.FromArgb(0xe1, Color.Gray);
            SkinElement element2 = skin[CommonSkins.SkinGroupPanelCaptionTop];
            element2.Border.Thin.Left = 1;
            element2.Border.Thin.Right = 1;
            element2.Border.Thin.Top = 1;
            element2.Border.Thin.Bottom = 1;
            element2.Image.Image = null;
            element2.Color.BackColor = Color.FromArgb(200, Color.Silver);
            element2.Color.BackColor2 = Color.FromArgb(250, Color.Silver);
            Skin skin2 = CommonSkins.GetSkin(this.touchPanelControl2.LookAndFeel);
            skin2[CommonSkins.SkinGroupPanel].Border.Thin.All = 1;
            // The list panel takes 70% of the width and 80% of the height. For example, a 647 x
            // 332 group gives 452 x 265.
            this.touchPanelControl1.Width = (this.touchControl.Width * 70) / 100;
            this.touchPanelControl1.Height = (this.touchControl.Height * 80) / 100;
            // touchPanelControl2 is two pixels larger and offset by one pixel up and left, and was
            // sent to the back, so it draws a frame around the list panel.
            this.touchPanelControl2.Width = this.touchPanelControl1.Width + 2;
            this.touchPanelControl2.Height = ((this.touchControl.Height * 80) / 100) + 2;
            this.touchPanelControl1.Top = (this.touchControl.Top + (this.touchControl.Height / 2)) - (this.touchPanelControl1.Height / 2);
            this.touchPanelControl2.Top = (this.touchControl.Top + (this.touchControl.Height / 2)) - (this.touchPanelControl1.Height / 2) - 1;
            this.touchPanelControl2.Left = this.touchPanelControl1.Left - 1;
            // Info, Up, Down and exit each get a quarter of the list height minus 10 and are
            // stacked with 15-pixel gaps, starting level with the list's top.
            this.info.Height = (this.touchPanelControl1.Height / 4) - 10;
            this.info.Top = this.touchPanelControl1.Top;
            this.info.Left = this.Down.Left;
            this.Up.Height = (this.touchPanelControl1.Height / 4) - 10;
            this.Up.Top = this.info.Height + this.info.Top + 15;
            this.Down.Height = (this.touchPanelControl1.Height / 4) - 10;
            this.Down.Top = this.Up.Top + this.Up.Height + 15;
            this.simpleButton1.Height = (this.touchPanelControl1.Height / 4) - 10;
            this.simpleButton1.Top = this.Down.Top + this.Down.Height + 15;
            for (int i = 0; i < this.simpleButtonTab.Length; i++)
            {
                this.simpleButtonTab[i].Left = 1;
                this.simpleButtonTab[i].Width = this.touchPanelControl1.Width - 2;
                // A fifth of the panel height keeps five rows visible. This matches the 53-pixel
                // rows in the example above and the height test used by Down_Click_1.
                this.simpleButtonTab[i].Height = this.touchPanelControl1.Height / 5;
            }
        }

        private void info_Click(object sender, EventArgs e)
        {
            // The message box is sized to nearly the whole control, minus the caption's font
            // height.
            MessBoxDlg.Show(this.InfoText, this.Width - 10, this.Height - this.touchControl.AppearanceCaption.FontHeight);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup of the fixed child controls and their event hooks. Sizes and positions
        /// set here are replaced by touchControl_Paint, and the list buttons are created later by
        /// plusButtons.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TouchInterface));
            this.touchControl = new GroupControl();
            this.info = new SimpleButton();
            this.touchPanelControl2 = new PanelControl();
            this.touchPanelControl1 = new PanelControl();
            this.Up = new SimpleButton();
            this.Down = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            ((ISupportInitialize)this.touchControl).BeginInit();
            this.touchControl.SuspendLayout();
            ((ISupportInitialize)this.touchPanelControl2).BeginInit();
            ((ISupportInitialize)this.touchPanelControl1).BeginInit();
            this.SuspendLayout();
            // 
            // touchControl
            // 
            this.touchControl.Appearance.ForeColor = Color.Black;
            this.touchControl.Appearance.Options.UseForeColor = true;
            this.touchControl.BorderStyle = BorderStyles.Style3D;
            this.touchControl.Controls.Add(this.info);
            this.touchControl.Controls.Add(this.touchPanelControl2);
            this.touchControl.Controls.Add(this.touchPanelControl1);
            this.touchControl.Controls.Add(this.Up);
            this.touchControl.Controls.Add(this.Down);
            this.touchControl.Controls.Add(this.simpleButton1);
            this.touchControl.Dock = DockStyle.Fill;
            this.touchControl.Location = new Point(0, 0);
            this.touchControl.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.touchControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.touchControl.Name = "dotykControl";
            this.touchControl.Size = new Size(647, 332);
            this.touchControl.TabIndex = 0;
            this.touchControl.Text = "Wybor";
            this.touchControl.Paint += new PaintEventHandler(this.touchControl_Paint);
            // 
            // info
            // 
            this.info.Image = global::MwManager.Properties.Resources.X60_ICO_INFORMATION;
            this.info.ImageLocation = ImageLocation.MiddleCenter;
            this.info.Location = new Point(540, 39);
            this.info.Name = "info";
            this.info.Size = new Size(90, 76);
            this.info.TabIndex = 7;
            this.info.Click += new EventHandler(this.info_Click);
            // 
            // touchPanelControl2
            // 
            this.touchPanelControl2.Location = new Point(26, 39);
            this.touchPanelControl2.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.touchPanelControl2.Name = "dotykPanelControl2";
            this.touchPanelControl2.Size = new Size(491, 276);
            this.touchPanelControl2.TabIndex = 1;
            // 
            // touchPanelControl1
            // 
            this.touchPanelControl1.Location = new Point(28, 39);
            this.touchPanelControl1.LookAndFeel.SkinName = "MySkin_Caramel2";
            this.touchPanelControl1.Name = "dotykPanelControl1";
            this.touchPanelControl1.Size = new Size(489, 274);
            this.touchPanelControl1.TabIndex = 0;
            // 
            // Up
            // 
            this.Up.Anchor = AnchorStyles.Right;
            this.Up.Image = (Image)resources.GetObject("Up.Image");
            this.Up.ImageLocation = ImageLocation.MiddleCenter;
            this.Up.Location = new Point(540, 135);
            this.Up.Name = "Up";
            this.Up.Size = new Size(90, 40);
            this.Up.TabIndex = 5;
            this.Up.Click += new EventHandler(this.Up_Click);
            // 
            // Down
            // 
            this.Down.Anchor = AnchorStyles.Right;
            this.Down.Image = (Image)resources.GetObject("Down.Image");
            this.Down.ImageLocation = ImageLocation.MiddleCenter;
            this.Down.Location = new Point(540, 204);
            this.Down.Name = "Down";
            this.Down.Size = new Size(90, 40);
            this.Down.TabIndex = 6;
            this.Down.Click += new EventHandler(this.Down_Click_1);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = AnchorStyles.Right;
            this.simpleButton1.Appearance.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Image = (Image)resources.GetObject("simpleButton1.Image");
            this.simpleButton1.ImageLocation = ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new Point(540, 265);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(90, 48);
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // TouchInterface
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.touchControl);
            this.Name = "DotykInterface";
            this.Size = new Size(647, 332);
            ((ISupportInitialize)this.touchControl).EndInit();
            this.touchControl.ResumeLayout(false);
            ((ISupportInitialize)this.touchPanelControl2).EndInit();
            ((ISupportInitialize)this.touchPanelControl1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
