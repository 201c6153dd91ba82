/*
 * Edits the PUE5v2 input and output function table: sixteen look-up lists, four per column, mirror
 * four byte arrays of the PUE5v2DeviceParameters image. ReadFromStructureOnControl copies the
 * image into the lists, and each user edit goes from the lists into the image and on to module RAM
 * in EditValueChanging, which marks the list red and the device unsaved. The INI file keeps the
 * list positions under section IOFCONF, in AllCombos order. UpdateInProgress is raised while code
 * fills or reloads lists, so those changes are not sent. In touch mode a click hands the choice to
 * a separate touch window, whose answer returns through FormNew.refreshWindowInterface.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using MwManager.Device;
using MwManager.GUI.Controls.MwControls;
using MwManager.Manage;
using MwManager.MwControls;
using MwManager.Parameters;
using MwManager.Utils;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MwManager.GUI.Controls
{
    /// <summary>
    /// PUE5v2 (MW-04) counterpart of MWMHIOConfig: four inputs and four outputs, each with a function
    /// and the weighing platform it works on. cmbFI1..4 -> f_wejscie[0..3], cmbII1..4 -> f_wej_idx,
    /// cmbFO1..4 -> f_wyjscie, cmbIO1..4 -> f_wyj_idx. Every byte is the list position of the choice
    /// (platform index 0..3 shows as "1".."4").
    /// </summary>
    public class PUE5v2IOConfig : BaseParamControl
    {
        /// <summary>
        /// Holds the four arrays f_wejscie, f_wej_idx, f_wyjscie and f_wyj_idx, which Put and
        /// EditValueChanging write in place, one byte per row.
        /// </summary>
        protected PUE5v2DeviceParameters parameters;

        /// <summary>
        /// Raised when an input function or its platform changes (PUE5v2DosingCtrl.InputsChanged).
        /// </summary>
        public event EventHandler InputsChanged;

        /// <summary>
        /// Lokalna zmienna statyczna: lista kliknieta w trybie dotykowym (TouchInterface.setTextIO)
        /// </summary>
        public static LookUpEdit test = null;

        /// <summary>
        /// Static and rebuilt on every touch click, so it holds the caption of the last list
        /// clicked on any instance.
        /// </summary>
        public static string windowName = "";

        /// <summary>
        /// Raised by LookUpEdit_Click with the clicked list as sender and null PaintEventArgs.
        /// </summary>
        public static event PaintEventHandler WyswietlDotykInterface;

        /// <summary>
        /// Shared as DataSource by all eight platform lists; position 0 shows as "1", so the stored
        /// byte is the shown number minus one.
        /// </summary>
        private static readonly string[] platformList = new string[] { "1", "2", "3", "4" };

        // lista, ktorej wartosc ma wrocic z okna dotykowego
        private LookUpEdit wybrany = null;

        public PUE5v2IOConfig(IDevice device, BaseMwCommunication communication, ref PUE5v2DeviceParameters Parameters, ConnectionModes mode)
            : base(device, communication, mode)
        {
            parameters = Parameters;
            // parameters is set before Initialize, because Initialize reads it when the connection
            // is online.
            InitializeComponent();
            Initialize();
        }

        private void Initialize()
        {
            for (int i = 0; i < 4; i++)
            {
                // ForceInitialize follows each DataSource change so that the list is ready before
                // an ItemIndex is set on it.
                cmbII[i].Properties.DataSource = platformList;
                cmbII[i].Properties.ForceInitialize();
                cmbIO[i].Properties.DataSource = platformList;
                cmbIO[i].Properties.ForceInitialize();
            }
            // ChangeLanguage fills the function lists and the captions.
            ChangeLanguage();

            // Online, the lists show the module image without red marks; offline there is no
            // image, so every list starts at position 0 and saving and refreshing are disabled.
            if (ConnectionMode != ConnectionModes.OFFLINE)
            {
                ReadFromStructureOnControl(true, false);
            }
            else
            {
                SaveButtonEnabled = false;
                RefreshButtonEnabled = false;
                UpdateInProgress = true;
                foreach (LookUpEdit cmb in AllCombos())
                    cmb.ItemIndex = 0;
                UpdateInProgress = false;
            }

            IsParamsSaved = true;
            // The event is static; the Disposed handler removes the subscription, so a disposed
            // panel is no longer called by later touch answers.
            FormNew.refreshWindowInterface += new EventHandler(All_Refresh);
            this.Disposed += delegate { FormNew.refreshWindowInterface -= new EventHandler(All_Refresh); };
        }

        private LookUpEdit[] AllCombos()
        {
            // This order fixes the INI keys: entry i is written as key i+1 ("001".."016"), so
            // reordering the array changes the file format.
            return new LookUpEdit[] { cmbFI[0], cmbFI[1], cmbFI[2], cmbFI[3], cmbII[0], cmbII[1], cmbII[2], cmbII[3],
                                      cmbFO[0], cmbFO[1], cmbFO[2], cmbFO[3], cmbIO[0], cmbIO[1], cmbIO[2], cmbIO[3] };
        }

        /// <summary>
        /// zmiana jezyka w kontrolce
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            // SetList restores each ItemIndex after swapping the texts; the flag keeps that
            // restore from being handled as a user edit.
            UpdateInProgress = true;

            gCaption.Text = LangMng.GetValue("nvgInOut");
            xtraTabPageWejscia.Text = LangMng.GetValue("InputFunc");
            xtraTabPageWyjscia.Text = LangMng.GetValue("OutputFunc");
            lFunWe.Text = lFunWy.Text = LangMng.GetValue("IOFunkcja");
            lNrWe.Text = lNrWy.Text = LangMng.GetValue("IONrWagi");

            // Same order as MWMHIOConfig and PUE5v2DosingCtrl.GetLangKeyFromInputFunc: the position
            // is the code stored in the device (f_wejscie 0..4, f_wyjscie 0..7).
            string[] inputList = new string[] { LangMng.GetValue("Brak"), LangMng.GetValue("Zerowanie"), LangMng.GetValue("Tarowanie"), LangMng.GetValue("StartDoz"), LangMng.GetValue("StopDoz") };
            string[] outputList = new string[] { LangMng.GetValue("Brak"), LangMng.GetValue("Stab"),
                                                 LangMng.GetValue("MINStab"), LangMng.GetValue("MIN"),
                                                 LangMng.GetValue("OKStab"), LangMng.GetValue("OK"),
                                                 LangMng.GetValue("MAXStab"), LangMng.GetValue("MAX") };

            for (int i = 0; i < 4; i++)
            {
                lWe[i].Text = LangMng.GetValue("Input") + " " + (i + 1);
                lWy[i].Text = LangMng.GetValue("Output") + " " + (i + 1);
                SetList(cmbFI[i], inputList);
                SetList(cmbFO[i], outputList);
            }

            UpdateInProgress = false;
        }

        /// <summary>
        /// The selection is kept by index, because the texts change with the language.
        /// </summary>
        private void SetList(LookUpEdit cmb, string[] list)
        {
            // For example, a list at position 3 shows the fourth text of the new language after
            // the swap, and a list with no selection is set back to -1.
            int indexToSet = cmb.ItemIndex;
            cmb.Properties.DataSource = list;
            // One row per entry, so the whole list shows without scrolling.
            cmb.Properties.DropDownRows = list.Length;
            cmb.Properties.ForceInitialize();
            cmb.ItemIndex = indexToSet;
        }

        /// <summary>
        /// zapis do pliku INI: 001-004 funkcje wejsc, 005-008 wagi wejsc, 009-012 funkcje wyjsc,
        /// 013-016 wagi wyjsc (pozycje na liscie)
        /// </summary>
        public override bool SaveParamsToFile(IniFile file)
        {
            // Any exception returns false; keys written before it stay in the file.
            try
            {
                LookUpEdit[] combos = AllCombos();
                // For example, cmbII[2] is combos[6] and is written as key "007"; platform 3 is
                // stored there as "2".
                for (int i = 0; i < combos.Length; i++)
                    file.IniWriteValue("IOFCONF", (i + 1).ToString("000"), combos[i].ItemIndex.ToString());
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// odczyt z pliku INI
        /// </summary>
        public bool ReadParamsFromFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            // The flag stays raised for the whole read and is cleared in finally even after an
            // exception, so lists changed here are not sent one by one.
            UpdateInProgress = true;

            bool isOk = true;
            bool somethingChanged = false;
            try
            {
                // Only when the IO_FUNKCJE group is requested; otherwise nothing changes and true
                // is returned.
                if ((groups & SavingParamGroups.IO_FUNKCJE) == SavingParamGroups.IO_FUNKCJE)
                {
                    LookUpEdit[] combos = AllCombos();
                    for (int i = 0; i < combos.Length; i++)
                        somethingChanged |= ReadSingleParamsFromFile(file, "IOFCONF", (i + 1).ToString("000"), combos[i]);
                }

                // As in MWMHIOConfig: the image is updated and marked unsaved, not sent here.
                if (somethingChanged && ConnectionMode != ConnectionModes.OFFLINE)
                {
                    ParamsToStructure();
                    Device.IsParamsSaved = false;
                    // somethingChanged does not tell inputs from outputs, so a change that touches
                    // only the outputs also raises InputsChanged here.
                    OnInputsChanged(EventArgs.Empty);
                }
            }
            catch
            {
                isOk = false;
            }
            finally
            {
                UpdateInProgress = false;
            }

            return isOk;
        }

        protected override bool SaveToRamOverride() { return Communication.SaveParams(parameters.Params); }

        /// <summary>
        /// odczyt i wyswietlenie wartosci w kontrolkach
        /// </summary>
        protected override void ReadFromStructureOnControl(bool update, bool makeRed)
        {
            // Inputs and outputs are tracked apart because only input changes raise InputsChanged;
            // a change in either marks the device unsaved.
            bool inputsChanged = false;
            bool outputsChanged = false;

            if (update)
            {
                // With update false the caller's flag is kept during the loop, but it is cleared
                // at the end in either case.
                UpdateInProgress = true;
            }

            for (int i = 0; i < 4; i++)
            {
                inputsChanged |= ReadSingle(makeRed, parameters.Params.f_wejscie[i], cmbFI[i]);
                inputsChanged |= ReadSingle(makeRed, parameters.Params.f_wej_idx[i], cmbII[i]);
                outputsChanged |= ReadSingle(makeRed, parameters.Params.f_wyjscie[i], cmbFO[i]);
                outputsChanged |= ReadSingle(makeRed, parameters.Params.f_wyj_idx[i], cmbIO[i]);
            }

            if (inputsChanged)
                OnInputsChanged(EventArgs.Empty);

            if (inputsChanged || outputsChanged)
            {
                Device.IsParamsSaved = false;
            }

            UpdateInProgress = false;
        }

        /// <summary>
        /// konwersja: listy -> struktura. A list without a selection leaves its byte unchanged.
        /// </summary>
        protected override bool ParamsToStructure()
        {
            for (int i = 0; i < 4; i++)
            {
                Put(parameters.Params.f_wejscie, i, cmbFI[i]);
                Put(parameters.Params.f_wej_idx, i, cmbII[i]);
                Put(parameters.Params.f_wyjscie, i, cmbFO[i]);
                Put(parameters.Params.f_wyj_idx, i, cmbIO[i]);
            }
            return true;
        }

        private static void Put(byte[] target, int i, LookUpEdit cmb)
        {
            // For example, platform "4" sits at position 3, so 3 is written.
            if (cmb.ItemIndex >= 0)
                target[i] = (byte)cmb.ItemIndex;
        }

        protected override void ClearRedFields()
        {
            // White is the unmarked colour; EditValueChanging sets Utilities.RedField after a
            // successful send.
            foreach (LookUpEdit cmb in AllCombos())
                cmb.BackColor = Color.White;
        }

        private void OnInputsChanged(EventArgs e)
        {
            if (InputsChanged != null)
                InputsChanged(this, e);
        }

        /// <summary>
        /// Zdarzenie przed zmiana wartosci, wspolne dla wszystkich list: zapis do struktury i do RAM modulu.
        /// </summary>
        private void EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Offline the change is kept in the list only, and code-driven changes are left alone;
            // neither is sent.
            if (UpdateInProgress || ConnectionMode == ConnectionModes.OFFLINE)
                return;

            LookUpEdit cmb = sender as LookUpEdit;
            // The new value arrives as the shown text, so its position in the current DataSource
            // is the byte; for example, "3" in a platform list gives 2. Text that is not in the
            // list is refused.
            int value = Array.IndexOf(cmb.Properties.DataSource as string[], e.NewValue);
            if (value < 0)
            {
                e.Cancel = true;
                return;
            }

            // The whole panel goes into the image, then the edited byte takes the pending value
            // (ItemIndex still shows the old choice while Changing runs).
            ParamsToStructure();
            // Names end in the row digit 1..4, set in InitializeComponent, so "cmbIO3" gives i = 2
            // and kind "cmbIO"; renaming a list breaks this.
            int i = cmb.Name[cmb.Name.Length - 1] - '1';
            string kind = cmb.Name.Substring(0, cmb.Name.Length - 1);
            switch (kind)
            {
                case "cmbFI": parameters.Params.f_wejscie[i] = (byte)value; break;
                case "cmbII": parameters.Params.f_wej_idx[i] = (byte)value; break;
                case "cmbFO": parameters.Params.f_wyjscie[i] = (byte)value; break;
                case "cmbIO": parameters.Params.f_wyj_idx[i] = (byte)value; break;
            }

            // On success the list turns red and the device is marked unsaved; only edits of an
            // input function or its platform raise InputsChanged.
            if (SaveToRam())
            {
                cmb.BackColor = Utilities.RedField;
                Device.IsParamsSaved = false;
                if (kind == "cmbFI" || kind == "cmbII")
                    OnInputsChanged(EventArgs.Empty);
            }
            else
            {
                // the lists still hold the old values: the image goes back to them
                ParamsToStructure();
                // Cancelling keeps the list on its old choice, which matches the image just
                // restored.
                e.Cancel = true;
            }
        }

        #region Zdarzenia dla dotyku

        private void LookUpEdit_Click(object sender, EventArgs e)
        {
            // Touch mode only; otherwise the normal drop-down opens on a single click.
            if (AppControls.Configuration.DOTYK && sender is LookUpEdit)
            {
                test = sender as LookUpEdit;
                // The drop-down is closed and the choice is made in the touch window; wybrany
                // remembers which list receives the answer.
                test.ClosePopup();
                wybrany = test;

                // Uses the same name parsing as EditValueChanging; for example, "cmbII2" gives row
                // 1 on the inputs tab with the platform header, so the caption is lWe[1]'s text +
                // " - " + lNrWe's text.
                int i = test.Name[test.Name.Length - 1] - '1';
                bool input = test.Name.StartsWith("cmbFI") || test.Name.StartsWith("cmbII");
                bool function = test.Name.StartsWith("cmbFI") || test.Name.StartsWith("cmbFO");
                windowName = (input ? lWe[i].Text : lWy[i].Text) + " - " + (function ? lFunWe.Text : lNrWe.Text);

                if (WyswietlDotykInterface != null)
                    WyswietlDotykInterface(test, null);
            }
        }

        /// <summary>
        /// Wartosc wybrana w oknie dotykowym (sender = tekst przycisku, "Exit" = rezygnacja).
        /// Setting EditValue goes through EditValueChanging, so it is sent like a normal pick.
        /// </summary>
        private void All_Refresh(object sender, EventArgs e)
        {
            // Every instance gets the static event, but only the one with a pending touch click
            // acts on it.
            if (wybrany != null)
            {
                if (sender != null && sender.ToString() != "Exit")
                    wybrany.EditValue = sender.ToString();
                // Cleared on "Exit" as well, so a later refresh cannot apply an old answer.
                wybrany = null;
            }
        }

        /// <summary>
        /// Uklad dotykowy / zwykly; wywolywane przy wejsciu na panel.
        /// </summary>
        public void gCaption_Enter()
        {
            bool dotyk = AppControls.Configuration.DOTYK;
            setSize();
            int rowHeight = dotyk ? 50 : 24;
            int pitch = dotyk ? 65 : 40;
            // The cast holds because InitCombo creates every list as a
            // CustomConfigurationLookUpEdit.
            foreach (CustomConfigurationLookUpEdit cmb in AllCombos())
            {
                // AutoHeight is switched off in touch mode so that the fixed 50 px Height takes
                // effect.
                cmb.Properties.AutoHeight = !dotyk;
                cmb.Properties.Appearance.Font = dotyk ? AppControls.Configuration.BoldBigFont : AppControls.Configuration.MediumFont;
                cmb.Height = rowHeight;
                // Never in touch mode leaves the choice to the touch window opened by
                // LookUpEdit_Click.
                cmb.Properties.ShowDropDown = dotyk ? ShowDropDown.Never : ShowDropDown.SingleClick;
                cmb.IsTouch = dotyk;
            }
            for (int i = 0; i < 4; i++)
            {
                int top = 40 + i * pitch;
                // Labels are centred on their row; for example, in touch mode row 2 starts at 40 +
                // 1*65 = 105, and a 16 px label gets a top of 105 + (50-16)/2 = 122.
                lWe[i].Top = lWy[i].Top = top + (rowHeight - lWe[i].Height) / 2;
                cmbFI[i].Top = cmbII[i].Top = cmbFO[i].Top = cmbIO[i].Top = top;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Rows start at 40 and are 40 px apart, the same values gCaption_Enter uses outside touch
        /// mode; the list names built here ("cmbFI1" and so on) are parsed by EditValueChanging and
        /// LookUpEdit_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.gCaption = new GroupControl();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPageWejscia = new XtraTabPage();
            this.xtraTabPageWyjscia = new XtraTabPage();
            this.lFunWe = new LabelControl();
            this.lNrWe = new LabelControl();
            this.lFunWy = new LabelControl();
            this.lNrWy = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gCaption)).BeginInit();
            this.gCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gCaption
            // 
            this.gCaption.AppearanceCaption.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.gCaption.AppearanceCaption.Options.UseFont = true;
            this.gCaption.Controls.Add(this.xtraTabControl1);
            this.gCaption.Dock = DockStyle.Fill;
            this.gCaption.Name = "gCaption";
            this.gCaption.Text = "gCaption";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new Font("Tahoma", 9.75F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPageWejscia, this.xtraTabPageWyjscia });
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageWejscia;
            this.xtraTabPageWejscia.Name = "xtraTabPageWejscia";
            this.xtraTabPageWyjscia.Name = "xtraTabPageWyjscia";
            // 
            // naglowki kolumn
            // 
            InitLabel(this.lFunWe, this.xtraTabPageWejscia, "lFunWe", 120, 15);
            InitLabel(this.lNrWe, this.xtraTabPageWejscia, "lNrWe", 440, 15);
            InitLabel(this.lFunWy, this.xtraTabPageWyjscia, "lFunWy", 120, 15);
            InitLabel(this.lNrWy, this.xtraTabPageWyjscia, "lNrWy", 440, 15);
            // 
            // wiersze: etykieta, funkcja, numer wagi
            // 
            for (int i = 0; i < 4; i++)
            {
                int top = 40 + i * 40;
                this.lWe[i] = new LabelControl();
                InitLabel(this.lWe[i], this.xtraTabPageWejscia, "lWe" + (i + 1), 15, top + 4);
                this.cmbFI[i] = InitCombo(this.xtraTabPageWejscia, "cmbFI" + (i + 1), 120, top, 300);
                this.cmbII[i] = InitCombo(this.xtraTabPageWejscia, "cmbII" + (i + 1), 440, top, 120);
                this.lWy[i] = new LabelControl();
                InitLabel(this.lWy[i], this.xtraTabPageWyjscia, "lWy" + (i + 1), 15, top + 4);
                this.cmbFO[i] = InitCombo(this.xtraTabPageWyjscia, "cmbFO" + (i + 1), 120, top, 300);
                this.cmbIO[i] = InitCombo(this.xtraTabPageWyjscia, "cmbIO" + (i + 1), 440, top, 120);
            }
            // 
            // PUE5v2IOConfig
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gCaption);
            this.Name = "PUE5v2IOConfig";
            this.Size = new Size(670, 596);
            this.Controls.SetChildIndex(this.gCaption, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gCaption)).EndInit();
            this.gCaption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void InitLabel(LabelControl label, XtraTabPage page, string name, int left, int top)
        {
            label.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label.Appearance.Options.UseFont = true;
            label.AutoSize = true;
            label.Location = new Point(left, top);
            label.Name = name;
            page.Controls.Add(label);
        }

        private CustomConfigurationLookUpEdit InitCombo(XtraTabPage page, string name, int left, int top, int width)
        {
            CustomConfigurationLookUpEdit cmb = new CustomConfigurationLookUpEdit();
            cmb.Location = new Point(left, top);
            cmb.Name = name;
            cmb.Properties.AllowFocused = false;
            cmb.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            cmb.Properties.Appearance.Options.UseFont = true;
            cmb.Properties.BorderStyle = BorderStyles.Style3D;
            cmb.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            // An empty NullText shows a list with no selection (ItemIndex -1) as blank.
            cmb.Properties.NullText = "";
            cmb.Properties.ShowFooter = false;
            cmb.Properties.ShowHeader = false;
            cmb.Properties.ShowLines = false;
            cmb.Size = new Size(width, 24);
            cmb.IsTouch = false;
            // All sixteen lists share these handlers, which tell them apart by Name.
            cmb.EditValueChanging += new ChangingEventHandler(this.EditValueChanging);
            cmb.Click += new EventHandler(this.LookUpEdit_Click);
            // The custom edit's buttonClickEvent also goes to LookUpEdit_Click, so pressing the
            // drop button opens the touch window too.
            cmb.buttonClickEvent += new EventHandler(this.LookUpEdit_Click);
            page.Controls.Add(cmb);
            return cmb;
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private GroupControl gCaption;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPageWejscia;
        private XtraTabPage xtraTabPageWyjscia;
        private LabelControl lFunWe;
        private LabelControl lNrWe;
        private LabelControl lFunWy;
        private LabelControl lNrWy;
        /// <summary>
        /// Four rows are fixed; the loops over 0..3 and the name digits 1..4 depend on this length.
        /// </summary>
        private LabelControl[] lWe = new LabelControl[4];
        private LabelControl[] lWy = new LabelControl[4];
        private CustomConfigurationLookUpEdit[] cmbFI = new CustomConfigurationLookUpEdit[4];
        private CustomConfigurationLookUpEdit[] cmbII = new CustomConfigurationLookUpEdit[4];
        private CustomConfigurationLookUpEdit[] cmbFO = new CustomConfigurationLookUpEdit[4];
        private CustomConfigurationLookUpEdit[] cmbIO = new CustomConfigurationLookUpEdit[4];
    }
}
