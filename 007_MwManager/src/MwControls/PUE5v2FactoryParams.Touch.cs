/*
 * Adapts the factory-parameter form to touch or non-touch mode (Configuration.DOTYK) by switching
 * skins, fonts and some control positions, and links its editors to an on-screen input window.
 * addEvent hooks every text and lookup editor on the tab pages. In touch mode a click records the
 * editor's tab and child index in wybranyXtraTabPage and wybranyTextEdit, copies the matching
 * caption into windowName and raises PaintNumericKeyboard1 or WyswietlDotykInterface. The value
 * returned through FormNew.refreshWindowInterface reaches All_Refresh, which writes it back to the
 * recorded editor and clears the index to -1. The last part refreshes converter state by switching
 * channels while convertersRefresh is set.
 */
using System;
using System.Windows.Forms;
using MwManager.GUI.Controls.MwControls;
using MwManager.Parameters;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using MwManager.GUI.Controls.AppControls;
using MwManager.Utils;
using DevExpress.XtraTab;
using MwManager.Properties;
using System.Drawing;
using MwManager.GUI;

namespace MwManager.MwControls
{
    /// <summary>
    /// Klasa formatki do ustawiania parametrow fabrycznych modulu PUEv2|5
    /// Zmienione wyglady, rodzaje conntrolek (textEdit i LookUpEdit), dotykowa klawiatura numeryczna, powiazanie wszystkich controlek z aplikacji
    /// </summary>
    public partial class PUE5v2FactoryParams : BaseParamControl
    {
        /// <summary>
        /// Metoda zmieniająca wyglądu kontrolki Label podczas pracy w trybie dotykowy, bądź nie dotykowym.
        /// </summary>
        /// <param name="tabPageControl">Przekazanie kontrolki z informacji z której metody.</param>
        private void xtraTabPaint_Label(Control tabPageControl)
        {
            // Every child is passed here, so the type test filters out everything but labels
            // before their font changes.
            if (tabPageControl is Label)
            {
                if (Configuration.DOTYK)
                {
                    tabPageControl.Font = Configuration.BigFont;
                }
                else if (!Configuration.DOTYK)
                {
                    tabPageControl.Font = Configuration.MediumFont;
                }
                // Position is set after the font because the two modes use fonts of different
                // sizes.
                setLocationLabel(tabPageControl);
            }
        }

        private void paintCheckEdit(Control tabPageControl)
        {
            // Called for every child of a tab page, so non-CheckEdit controls must be skipped
            // here.
            if (tabPageControl is CheckEdit)
            {
                CheckEdit Temp = tabPageControl as CheckEdit;
                // The touch and non-touch skins are both custom skins, so UseDefaultLookAndFeel is
                // turned off in either case.
                if (Configuration.DOTYK)
                {
                    Temp.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                    Temp.LookAndFeel.UseDefaultLookAndFeel = false;
                }
                else if (!Configuration.DOTYK)
                {
                    Temp.LookAndFeel.SetSkinStyle("MySkin_Caramel1");
                    Temp.LookAndFeel.UseDefaultLookAndFeel = false;
                }
            }
        }

        private void setSkin_ceCzyscProgi()
        {
            // Touch mode places the check box just below txtProg6, e.g. Top 200 and Height 30 give
            // Top 230; non-touch mode places it directly above sbKorekcjaLiniowosci.
            if(Configuration.DOTYK)
            {
                
                ceCzyscProgi.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                ceCzyscProgi.LookAndFeel.UseDefaultLookAndFeel = false;
                ceCzyscProgi.Top = txtProg6.Top + txtProg6.Height;
                
            }
            else if (!Configuration.DOTYK)
            {
                ceCzyscProgi.LookAndFeel.SetSkinStyle("Caramel");
                // Non-touch mode returns to the default look and feel instead of keeping a custom
                // skin.
                ceCzyscProgi.LookAndFeel.UseDefaultLookAndFeel = true;
                ceCzyscProgi.Top = sbKorekcjaLiniowosci.Top - ceCzyscProgi.Height;
                
            }
        }


        private void xtraTabPaint(XtraTabPage TabPage)
        {
            // Only direct children of the page are visited; controls nested inside panels or group
            // boxes are not restyled. Each painter checks the control type itself, so calling all
            // of them on each control is harmless.
            foreach (Control i in TabPage.Controls)
            {
                this.xtraTabPaint_LookUpEdit(i);
                this.xtraTabPaint_TextEdit(i);
                this.xtraTabPaint_SimpleButton(i);
                this.xtraTabPaint_Label(i);
                this.paintCheckEdit(i);
            }
            // Runs once for each page painted, so ceCzyscProgi is repositioned several times with
            // the same result.
            this.setSkin_ceCzyscProgi();
        }


    
        /// <summary>
        /// Searches only the direct children of each tab page and returns the page index i and
        /// child index j of the sender. For example, the fourth control on the second page gives i
        /// = 1 and j = 3. If nothing matches, found is false and the indices are left at their loop
        /// end values, so callers must check found before using them.
        /// </summary>
        private void find_click(object sender, out int i, out int j, out bool found)
        {
            i = 0;
            j = 0;
            found = false;
            for (i = 0; i < xtraTab.TabPages.Count; i++)
            {
                for (j = 0; j < xtraTab.TabPages[i].Controls.Count; j++)
                {
                    if (sender == xtraTab.TabPages[i].Controls[j])
                    {
                        found = true;
                        break;
                    }
                    else
                        found=false;
                }
                // The inner break only leaves the control loop, so this check is what stops the
                // page loop at the match.
                if (found) break;
            }
        }
       
   

        private void textEdit_Click(object sender, EventArgs e)
        {
            // Outside touch mode a click does nothing here and the editor is edited directly.
            if (Configuration.DOTYK)
            {
                int i, j;
                bool s;
                find_click(sender, out i, out j, out s);

                if(s)
                    {
                        // These indices identify the editor that textEdit_Refresh will later
                        // update when the keyboard returns a value.
                        wybranyTextEdit = j;
                        wybranyXtraTabPage = i;
                        if (sender is DevExpress.XtraEditors.TextEdit)
                        {
                            textValue = sender as DevExpress.XtraEditors.TextEdit;

                            // Chooses the caption shown for the keyboard from the label next to
                            // the editor. Grouped editors such as txtProg1 to txtProg6 share one
                            // label. For an editor not listed here, windowName keeps its previous
                            // value.
                            if (textValue.Name == "txtZakresWagi")
                            {
                                windowName = lZakresWagi.Text;
                            }
                            else if (textValue.Name == "txtProgZakresu2")
                            {
                                windowName = lProgZakresu2.Text;
                            }
                            else if (textValue.Name == "txtProgZakresu3")
                            {
                                windowName = lProgZakresu3.Text;
                            }
                            else if (textValue.Name == "txtMasaOdwaznikaKalibracyjnego")
                            {
                                windowName = lMasaOdwaznikaKalibracyjnego.Text;
                            }
                            else if (textValue.Name == "txtProg1" || textValue.Name == "txtProg2" || textValue.Name == "txtProg3" || textValue.Name == "txtProg4" || textValue.Name == "txtProg5" || textValue.Name == "txtProg6")
                            {
                                windowName = lblProg.Text;
                            }
                            else if (textValue.Name == "txtOdchylka1" || textValue.Name == "txtOdchylka2" || textValue.Name == "txtOdchylka3" || textValue.Name == "txtOdchylka4")
                            {
                                windowName = lblOdchylka.Text;
                            }
                            else if (textValue.Name == "txtWspKalibracji")
                            {
                                windowName = lbWspolczynnikKalibracji.Text;
                            }
                            else if (textValue.Name == "txtWspKorekcji1" || textValue.Name == "txtWspKorekcji2" || textValue.Name == "txtWspKorekcji3" || textValue.Name == "txtWspKorekcji4")
                            {
                                windowName = lbWspolczynnikKorekcji.Text;
                            }
                            else if (textValue.Name == "txtMasaStartowa1" || textValue.Name == "txtMasaStartowa2" || textValue.Name == "txtMasaStartowa3" || textValue.Name == "txtMasaStartowa4")
                            {
                                windowName = lMasaStartowa.Text;
                            }
                            else if (textValue.Name == "txtGcor")
                            {
                                windowName = lbGcor.Text;
                            }
                            else if (textValue.Name == "txtNumerFabryczny")
                            {
                                windowName = lNumerFabryczny.Text;
                            }

                            if (PaintNumericKeyboard1 != null)
                            {
                                // The control passed is the same one located by find_click, so the
                                // keyboard receives the clicked editor.
                                PaintNumericKeyboard1.Invoke(xtraTab.TabPages[i].Controls[j], null);
                            }
                        }
                    }
            }
        }


        /// <summary>
        /// Runs when the input window returns, with its result in sender. A recorded index of -1
        /// means no editor is waiting for a value.
        /// </summary>
        private void textEdit_Refresh(object sender, EventArgs e)
        {
            if (wybranyXtraTabPage >= 0)
            {
                // LookUpEdit derives from TextEdit, so lookup editors are excluded here and left
                // for LookUpEdit_Refresh. The index is not cleared in that case, so the lookup
                // handler can still use it.
                if (xtraTab.TabPages[wybranyXtraTabPage].Controls[wybranyTextEdit] is DevExpress.XtraEditors.TextEdit && !(xtraTab.TabPages[wybranyXtraTabPage].Controls[wybranyTextEdit] is DevExpress.XtraEditors.LookUpEdit))
                {
                    DevExpress.XtraEditors.TextEdit temp = xtraTab.TabPages[wybranyXtraTabPage].Controls[wybranyTextEdit] as DevExpress.XtraEditors.TextEdit;
                    // The result text "Exit" means the window was closed without input, and the
                    // editor keeps its value.
                    if ((sender.ToString() != "Exit") & sender.ToString() != null)
                    {
                        // An unchanged value is not written back, so the editor is not marked
                        // modified and no validation runs.
                        if (sender.ToString() != (temp.Text))
                        {
                            temp.EditValue = sender.ToString();
                            temp.IsModified = true;
                            
                            // Editors on the linearity page are validated with txtLin_Validated;
                            // editors on every other page use txt_Validated.
                            if (!(xtraTab.TabPages[wybranyXtraTabPage].Name == "xtraTabPageLiniowosc"))
                            {

                                txt_Validated(temp, null);

                            }
                            else
                            {
                                txtLin_Validated(temp, null);
                            }
                        }
                    }
                    // Clearing the index stops later refresh events from writing into the same
                    // editor again.
                    wybranyXtraTabPage = -1;
                }
            }
            
   
        }

     

     

        /// <summary>
        /// Touch-mode counterpart of textEdit_Click for lookup editors. It records the same tab and
        /// child indices for LookUpEdit_Refresh.
        /// </summary>
        private void LookUpEdit_Click(object sender, EventArgs e)
        {
            if (Configuration.DOTYK)
            {
                int i, j;
                bool s;
                find_click(sender, out i, out j, out s);
                if(s)
                {
                    wybranyTextEdit = j;
                    wybranyXtraTabPage = i;
                    if (sender is DevExpress.XtraEditors.LookUpEdit)
                    {
                        test = sender as DevExpress.XtraEditors.LookUpEdit;

                        // Closes the normal dropdown so that only the touch selection window is
                        // shown.
                        test.ClosePopup();

                        // As with text editors, the window caption comes from the matching label,
                        // and windowName is left as it was for names not listed.
                        if (test.Name == "cmbDzialkaWagi")
                        {
                            windowName = lbDzialkaWagi.Text;
                        }
                        else if (test.Name == "cmbDzialka2Wagi")
                        {
                            windowName = lbDzialka2Wagi.Text;
                        }
                        else if (test.Name == "cmbDzialka3Wagi")
                        {
                            windowName = lbDzialka3Wagi.Text;
                        }
                        else if (test.Name == "cmbJednostkaKalibracyjna")
                        {
                            windowName = lbJednostkaKalibracyjna.Text;
                        }
                        else if (test.Name == "cmbZakresAutozera")
                        {
                            windowName = lbZakresAutozera.Text;
                        }
                        else if (test.Name == "cmbZakresStabilnosci")
                        {
                            windowName = lbZakresStabilnosci.Text;
                        }
                        else if (test.Name == "cmbCzasStabilnosci")
                        {
                            windowName = lbCzasStabilnosci.Text;
                        }
                        else if (test.Name == "cmbRan")
                        {
                            windowName = lbRan.Text;
                        }
                        else if (test.Name == "cmbPredkoscPrzetwornika")
                        {
                            windowName = lPredkoscPrzetwornika.Text;
                        }

                        if (WyswietlDotykInterface != null)
                        {
                            WyswietlDotykInterface.Invoke(test, null);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// The returned text is set directly as EditValue, with no modified flag and no validation
        /// call. This differs from the text editor path.
        /// </summary>
        private void LookUpEdit_Refresh(object sender, EventArgs e)
        {
            if (wybranyXtraTabPage >= 0)
            {
                if (xtraTab.TabPages[wybranyXtraTabPage].Controls[wybranyTextEdit] is DevExpress.XtraEditors.LookUpEdit)
                {
                    DevExpress.XtraEditors.LookUpEdit temp = xtraTab.TabPages[wybranyXtraTabPage].Controls[wybranyTextEdit] as DevExpress.XtraEditors.LookUpEdit;
                   
                    
                        if (sender.ToString() != "Exit")
                            temp.EditValue = sender.ToString();
                    
                    // Cleared only when the recorded control really is a lookup editor.
                    wybranyXtraTabPage = -1;
                }
            }
        }

        /// <summary>
        /// One handler serves both editor kinds. textEdit_Refresh runs first and clears the index
        /// for plain text editors, so LookUpEdit_Refresh then does nothing. For a lookup editor the
        /// first call leaves the index alone and the second call handles it.
        /// </summary>
        private void All_Refresh(object sender, EventArgs e)
        {
            textEdit_Refresh(sender,null);
            LookUpEdit_Refresh(sender,null);
        }

        /// <summary>
        /// Acts as a second trigger that toggles cbGetDzialki on each click.
        /// </summary>
        private void cbGetDzialki2_Click(object sender, EventArgs e)
        {
            if (!cbGetDzialki.Checked)
            {
                cbGetDzialki.Checked = true;
                
            }
            else
            {
                cbGetDzialki.Checked = false;
            }
        }
        

        private void ceLegalizowana_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps cmbLegalizowana in step with the check box: Checked selects item 1 and
            // Unchecked selects item 0. The indeterminate state leaves the combo unchanged.
            if (ceLegalizowana.CheckState == CheckState.Checked)
            {
                cmbLegalizowana.ItemIndex = 1;
                cmbLegalizowana.Update();
            }

            if (ceLegalizowana.CheckState == CheckState.Unchecked)
            {
                cmbLegalizowana.ItemIndex = 0;
                cmbLegalizowana.Update();
            }
        }

        /// <summary>
        /// Red switches to the MySkin_Caramel3 skin and replaces that skin's check box image with
        /// the redbutton resource, laid out horizontally as four frames. Otherwise the check box
        /// goes back to the skin for the current mode.
        /// </summary>
        private void changeCheckEditColor(DevExpress.XtraEditors.CheckEdit checkEdit, bool Red)
        {
            if (Red)
            {
                checkEdit.LookAndFeel.SetSkinStyle("MySkin_Caramel3");
                checkEdit.LookAndFeel.UseDefaultLookAndFeel = false;
                // The image is changed on the skin object returned for this editor's look and
                // feel, not on the editor's own properties.
                DevExpress.Skins.Skin skin = DevExpress.Skins.EditorsSkins.GetSkin(checkEdit.LookAndFeel);
                DevExpress.Skins.SkinElement element = skin[DevExpress.Skins.EditorsSkins.SkinCheckBox];
                Image img = Resources.redbutton;
                element.Image.Layout = DevExpress.Skins.SkinImageLayout.Horizontal;
                element.Image.ImageCount = 4;
                element.Image.SetImage(img, System.Drawing.Color.Transparent);

                // Applying the skin again makes the editor pick up the changed check box element.
                checkEdit.LookAndFeel.SetSkinStyle(skin.Name);
            }
            else if (!Red)
            {
                if (Configuration.DOTYK)
                {
                    checkEdit.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                }
                else
                {
                    checkEdit.LookAndFeel.SetSkinStyle("MySkin_Caramel1");
                }
            }

        }

        /// <summary>
        /// Must run before touch input works, because the click handlers below are the only path to
        /// the keyboard and selection windows. Like the other loops, it visits only direct children
        /// of each tab page.
        /// </summary>
        private void addEvent()
        {
            foreach (XtraTabPage o in xtraTab.TabPages)
            {
                foreach (Control i in o.Controls)
                {
                    // Editors that derive from TextEdit but are not CustomConfigurationLookUpEdit
                    // get the keyboard handler. CustomConfigurationLookUpEdit instead gets the
                    // lookup handler on both its Click and its button event.
                    if ((i is DevExpress.XtraEditors.TextEdit) & !(i is CustomConfigurationLookUpEdit))
                    {
                        (i as DevExpress.XtraEditors.TextEdit).Click += new System.EventHandler(this.textEdit_Click);
                    }
                    if (i is CustomConfigurationLookUpEdit)
                    {
                        (i as CustomConfigurationLookUpEdit).Click += new System.EventHandler(this.LookUpEdit_Click);
                        (i as CustomConfigurationLookUpEdit).buttonClickEvent += new System.EventHandler(this.LookUpEdit_Click);
                    }
                    
                   
                }
            }
            // FormNew.refreshWindowInterface is static and would keep this control alive after
            // disposal, so the handler is removed when the control is disposed. Delegate removal
            // matches on target and method, so the new delegate built here finds the one added
            // above.
            FormNew.refreshWindowInterface += new EventHandler(this.All_Refresh);
            this.Disposed += delegate { FormNew.refreshWindowInterface -= new EventHandler(this.All_Refresh); };
            // Setting the static event to null first removes every earlier subscriber, including
            // those of other instances. After this, refreshConvertersAll on this instance is the
            // only handler.
            BaseParamControl.refreshConvertersState = null;
            BaseParamControl.refreshConvertersState += new EventHandler(refreshConvertersAll);
        }
        /// <summary>
        /// Metoda wywoływana w momencie wejścia na Tab parametrów fabrycznych.
        /// Wywołuje inne metody skanujące w jakim stanie pracuje DV i odpowiednie dostosowuje w nich sterowniki.
        ///  
        /// </summary>
        public void gParametryFabyczne_Enter()
        {
            // Order matters: general skins are set first, then fonts and per-page painting, and
            // the mode used is then saved in newState before the converter page layout is set.
            setSkin();
            gParametryFabyczne_Set();
            newState = Configuration.DOTYK;
            setLocationPrzet(xtraTabPagePrzetwornik);
        }
        /// <summary>
        /// Metoda wyglądu domyślnego.
        /// Sterowanie poszczególnych wyglądów w zależności od stanu aplikacji.
        /// </summary>
        public void setSkin()
        {
            // In touch mode the tab skin elements are edited directly: a custom header image,
            // content margins of 6, a thin black pane border of 1, no pane image, and a light gray
            // (243, 243, 243) pane background.
            if (Configuration.DOTYK)
            {
                this.gParametryFabyczne.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                this.xtraTab.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                this.ceLegalizowana.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                this.xtraTab.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                this.xtraTab.LookAndFeel.UseDefaultLookAndFeel = false;
                Skin tmp = TabSkins.GetSkin(xtraTab.LookAndFeel);
                SkinElement el = tmp[TabSkins.SkinTabHeader];
                el.Image.Image = Properties.Resources.tabheader2;
                el.ContentMargins.All = 6;
                SkinElement el2 = tmp[DevExpress.Skins.TabSkins.SkinTabPane];
                el2.Border.Thin.All = 1;
                el2.Border.SetBorderColor(System.Drawing.Color.Black);
                el2.Image.Image = null;
                el2.Color.BackColor = System.Drawing.Color.FromArgb(255, 243, 243, 243);

                this.cbGetDzialki2.AllowFocus = false;

            }
            else if (!Configuration.DOTYK)
            {
                // Non-touch mode returns the tab control to the default 3D and Windows XP style
                // with medium fonts instead of a custom skin.
                this.gParametryFabyczne.LookAndFeel.SetSkinStyle("Caramel");
                this.gParametryFabyczne.AppearanceCaption.Font = Configuration.MediumFont;
                this.xtraTab.LookAndFeel.SetSkinStyle("Caramel");
                this.xtraTab.AppearancePage.Header.Font = Configuration.MediumFont;
                this.xtraTab.LookAndFeel.UseDefaultLookAndFeel = true;
                this.xtraTab.LookAndFeel.Style = LookAndFeelStyle.Style3D;
                this.xtraTab.LookAndFeel.SkinName = String.Empty;
                this.xtraTab.LookAndFeel.SetWindowsXPStyle();
                this.ceLegalizowana.LookAndFeel.SetSkinStyle("MySkin_Caramel1");
                this.cbGetDzialki2.AllowFocus = true;
            }
            // Runs after either branch so the sizes match the fonts chosen.
            this.setSize();
        }
        /// <summary>
        /// Metoda sterująca wyglądem dla dotyku, bądź nie dotykowy, dla całego widoku parametrów fabrycznych.
        /// </summary>
        private void gParametryFabyczne_Set()
        {
            // Sets caption and header fonts for the mode, then restyles the children of every tab
            // page through xtraTabPaint.
            if (Configuration.DOTYK)
            {
                gParametryFabyczne.AppearanceCaption.Font = Configuration.BoldBigFont;
                xtraTab.AppearancePage.Header.Font = Configuration.BoldBigFont;
                xtraTab.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
            }
            else if (!Configuration.DOTYK)
            {
                gParametryFabyczne.AppearanceCaption.Font = Configuration.MediumFont;
                xtraTab.AppearancePage.Header.Font = Configuration.MediumFont;
                xtraTab.LookAndFeel.SetSkinStyle("Caramel");
                xtraTab.LookAndFeel.UseDefaultLookAndFeel = true;
                xtraTab.LookAndFeel.SetStyle3D();
            }
            foreach (XtraTabPage x in xtraTab.TabPages)
            {
                xtraTabPaint(x);
            }
            
        }

        private void checkAdcActive()
        {
            // adcActiveCheck is false only when all four channels have adc_used equal to 0; any
            // other value on any channel makes it true.
            if (parameters.Params.ChnParams[0].adc_used == 0 && parameters.Params.ChnParams[1].adc_used == 0 && parameters.Params.ChnParams[2].adc_used == 0 && parameters.Params.ChnParams[3].adc_used == 0)
            {
                adcActiveCheck = false;
            }
            else
            {
                adcActiveCheck = true;
            }
        }

        /// <summary>
        /// Holds the caption of the editor last clicked in touch mode, for the window that opens.
        /// </summary>
        public static string windowName = string.Empty;
        public static bool adcActiveCheck = true;
        /// <summary>
        /// True only during the ChangeChannel calls made by the refresh methods below.
        /// </summary>
        public static bool convertersRefresh = false;

        /// <summary>
        /// Raised with a temporary SimpleButton whose Name is the button name of the channel that
        /// was switched to.
        /// </summary>
        public static EventHandler refreshConverters;

        public void refreshCurrentConverter()
        {
            SimpleButton temp = new SimpleButton();
            convertersRefresh = true;
            // actChIdx is zero-based while ChangeChannel takes channel numbers 1 to 4, so an
            // actChIdx of 2 reopens channel 3.
            ChangeChannel(actChIdx + 1);
            convertersRefresh = false;
        }

        public void refreshConvertersAll(object sender, System.EventArgs e)
        {
            // A sender that is a specific string refreshes only the current channel; any other
            // sender, including a non-string, takes the full path below.
            string textActive = (sender as string);
            if (!String.IsNullOrEmpty(textActive) && textActive == "tomaszb")
            {
                refreshCurrentConverter();
            }
            else
            {
                SimpleButton temp = new SimpleButton();
                convertersRefresh = true;
                // Checks the channels in order and switches only to the first one that matches its
                // condition: channel index 0 needs adc_used 1, index 1 needs 2, index 2 needs 4
                // and index 3 needs 8. If none matches, no channel changes and the event is not
                // raised.
                if (parameters.Params.ChnParams[0].adc_used == 1)
                {
                    temp.Name = "sbCh1o4";
                    ChangeChannel(1);
                    if (refreshConverters != null)
                        refreshConverters.Invoke(temp, null);
                }
                else if (parameters.Params.ChnParams[1].adc_used == 2)
                {
                    temp.Name = "sbCh2o4";
                    ChangeChannel(2);
                    if (refreshConverters != null)
                        refreshConverters.Invoke(temp, null);
                }
                else if (parameters.Params.ChnParams[2].adc_used == 4)
                {
                    temp.Name = "sbCh3o4";
                    ChangeChannel(3);
                    if (refreshConverters != null)
                        refreshConverters.Invoke(temp, null);
                }
                else if (parameters.Params.ChnParams[3].adc_used == 8)
                {
                    temp.Name = "sbCh4o4";
                    ChangeChannel(4);
                    if (refreshConverters != null)
                        refreshConverters.Invoke(temp, null);
                }
                // Reset after the channel switch so later channel changes are not treated as
                // refresh-driven.
                convertersRefresh = false;
            }
        }
    }
}
