using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using MwManager.Forms;
using MwManager.GUI.Controls;
using MwManager.GUI.Controls.MwControls;
using MwManager.Interface;
using MwManager.Manage;
using MwManager.MwControls;
using MwManager.Parameters;
using MwManager.Properties;
using MwManager.Utils;
using MwManager.Weight;

namespace MwManager.Device
{
    /// <summary>
    /// MW-04 / MW-04M module with four platforms (channels 1..4).
    /// </summary>
    public class PUE5v2_Device : BaseWeightModule, IDevice, IWeight
    {
        /// <summary>
        /// Set by SaveParamsToFram when the converter assignment changed: the save is followed by
        /// BOOT_REQ and FormNew reconnects without asking.
        /// </summary>
        public static bool restart;
        /// <summary>
        /// Factory mode (GOD level): start masses can be edited.
        /// </summary>
        public static bool ActiveFactory;

        public PUE5v2DeviceParameters deviceParams;

        /// <summary>
        /// One-based channel (1..4). The parameter image keeps a zero-based index: channel 3 is
        /// actChIdx 2.
        /// </summary>
        int actChannel = 1;
        /// <summary>
        /// addModule as last read from or saved to the device.
        /// </summary>
        byte addModule;

        PUE5v2UserParam userParam;
        PUE5v2FactoryParams factoryParams;
        PUE5v2Combo4in1v2 combo;
        PUE5v2MultiADC multiAdc;
        PUE5v2CommParams commParams;
        PUE5v2IOConfig ioConfig;
        PUE5v2InOutState inOutState;
        PUE5v2DosingCtrl dosing;
        PUE5v2Landrynki landrynki;
        bool paramsSaved = true;

        public PUE5v2_Device(ref DevExpress.XtraEditors.PanelControl workSpace, IInterface devInterface, DevExpress.XtraNavBar.NavBarControl navBar)
            : base(workSpace, devInterface, navBar, new Pue5v2Communication(devInterface))
        {
            DevType = DeviceType.MW04;
        }

        public override int ActChannel { get { return actChannel; } }
        /// <summary>
        /// Matches the fixed 1..4 loops in ReadAll, PollMass and ReadParamsFromFile.
        /// </summary>
        public override int MaxChannel { get { return 4; } }

        /// <summary>
        /// Multi-converter mode: the module introduced itself as "MW-04M".
        /// </summary>
        public bool MultiAdcMode { get { return Name == "MW-04M"; } }

        public override bool Initialize(ConnectionModes mode)
        {
            deviceParams = new PUE5v2DeviceParameters(DevType);
            deviceParams.Params.actChIdx = actChannel - 1;
            return base.Initialize(mode);
        }

        /// <summary>
        /// A channel whose linearity cannot be read (no table, "-103") does not fail the read.
        /// </summary>
        protected override bool ReadAll()
        {
            if (!comm.ReadParams(deviceParams.Params))
                return false;
            // Each channel's linearity is read with that channel selected, and its result is
            // ignored, so a missing table does not fail the read.
            for (int ch = 1; ch <= 4; ch++)
            {
                comm.SetChannel(ch);
                comm.ReadLinearity(deviceParams.Linearity[ch - 1]);
            }
            // The active channel is selected again so later single-channel commands go to it, not
            // to channel 4.
            comm.SetChannel(actChannel);
            // Snapshot compared in SaveParamsToFram to see whether the converter assignment
            // changed.
            addModule = deviceParams.Params.addModule;
            return true;
        }

        /// <summary>
        /// The screens and their nav items (the converter overview only in multi-converter mode);
        /// the I/O functions feed the dosing input buttons, the calibration unit the dosing and
        /// Landrynki unit labels, the mass polling all screens that show masses.
        /// </summary>
        protected override void CreatePages()
        {
            ConnectionModes mode = ConnectionMode;
            userParam = new PUE5v2UserParam(this, comm, ref deviceParams, mode, actChannel);
            factoryParams = new PUE5v2FactoryParams(this, comm, ref deviceParams, mode, actChannel);
            combo = new PUE5v2Combo4in1v2(this, comm, ref deviceParams, mode, actChannel);
            // multiAdc stays null unless the module is MW-04M, so every later use checks for null.
            if (MultiAdcMode)
                multiAdc = new PUE5v2MultiADC(this, comm, ref deviceParams, mode, actChannel);
            commParams = new PUE5v2CommParams(this, comm, ref deviceParams, mode);
            ioConfig = new PUE5v2IOConfig(this, comm, ref deviceParams, mode);
            inOutState = new PUE5v2InOutState(this, comm, mode, ref deviceParams);
            dosing = new PUE5v2DosingCtrl(this, comm, ref deviceParams, mode);
            // landrynki is built last; the other methods test it as the sign that CreatePages has
            // run.
            landrynki = new PUE5v2Landrynki(this, comm, ref deviceParams, mode);

            ioConfig.InputsChanged += dosing.InputsChanged;
            factoryParams.UnitCalibChanged += delegate { UnitCalibChanged(); };
            UnitCalibChanged();
            RegisterMassRequest(factoryParams.MassChanged);
            RegisterMassRequest(dosing.MassChanged);
            RegisterMassRequest(combo.MassChanged);
            if (multiAdc != null)
            {
                RegisterMassRequest(multiAdc.MassChanged1);
                RegisterMassRequest(multiAdc.MassChanged2);
                RegisterMassRequest(multiAdc.MassChanged3);
                RegisterMassRequest(multiAdc.MassChanged4);
            }

            AddPage(userParam, "UserSet", "nvgParams", Resources.Control_Panel, userParam.pUserParam_Enter);
            AddPage(factoryParams, "FactorySet", "nvgParams", Resources.HardwareChip, factoryParams.gParametryFabyczne_Enter);
            AddPage(combo, "ComboSet", "nvgParams", Resources.uniwMasa, combo.pCombo4in1V2_Enter);
            if (multiAdc != null)
                AddPage(multiAdc, "AdcInfo", "nvgParams", Resources.uniwMasa, multiAdc.gMultiAdc_Enter);
            AddPage(commParams, "CommSet", "nvgCommunication", Resources.communication, commParams.gCaption_Enter);
            AddPage(ioConfig, "IOFunc", "nvgInOut", Resources.menuWeWy, ioConfig.gCaption_Enter);
            AddPage(inOutState, "IOItem", "nvgInOut", Resources.wewystate, null);
            AddPage(dosing, "DoseItem", "nvgDosing", Resources.dozowanieD, dosing.gDosing_Enter);
            AddPage(landrynki, "LandItem", "nvgDosing", Resources.dowazanie, landrynki.gLandrynki_Enter);
            LanguageChanged();
        }

        void UnitCalibChanged()
        {
            landrynki.UnitCalibChanged(factoryParams.CalibSymbol);
            dosing.UnitChanged(factoryParams.CalibSymbol);
        }

        /// <summary>
        /// All four platforms; only the active one is standard.
        /// </summary>
        protected override void PollMass()
        {
            string masa, dzialki;
            // The loop stops mid-cycle once Polling is cleared, so later platforms are skipped.
            // Field 3 of dzialki is delivered. Every platform except the active one gets true.
            for (int ch = 1; ch <= 4 && Polling; ch++)
                DeliverMass(comm.GetMass(out masa, out dzialki, AskForDzialki, ch) ? masa : null, Field(dzialki, 3), (byte)ch, ch != actChannel);
        }

        public override void OnChannelChange(object sender, EventArgs e)
        {
            // The sender must have a public ActChannel property holding an int; otherwise this
            // line throws. A value below 1 is ignored, and there is no upper check.
            int ch = (int)sender.GetType().GetProperty("ActChannel").GetValue(sender, null);
            if (ch < 1)
                return;
            actChannel = ch;
            comm.SetChannel(ch);
            // The channel is switched even before Initialize; the image index follows only once
            // deviceParams exists.
            if (deviceParams != null)
                deviceParams.Params.actChIdx = ch - 1;
            if (landrynki == null)
                return;
            userParam.ChangeChannel(ch);
            factoryParams.ChangeChannel(ch);
            combo.ChangeChannel(ch);
            if (multiAdc != null)
                multiAdc.ChangeChannel(ch);
            landrynki.ChangeChannel(ch);
            dosing.ChangeChannel(ch);
            // The calibration unit can differ between channels, so the dosing and Landrynki labels
            // are refreshed.
            UnitCalibChanged();
        }

        /// <summary>
        /// Pushed to the parameter screens and the dosing screen (true clears their red marks).
        /// </summary>
        public override bool IsParamsSaved
        {
            get { return paramsSaved; }
            set
            {
                paramsSaved = value;
                if (landrynki == null)
                    return;
                userParam.IsParamsSaved = value;
                factoryParams.IsParamsSaved = value;
                combo.IsParamsSaved = value;
                if (multiAdc != null)
                    multiAdc.IsParamsSaved = value;
                commParams.IsParamsSaved = value;
                ioConfig.IsParamsSaved = value;
                landrynki.IsParamsSaved = value;
                dosing.IsParamsSaved = value;
            }
        }

        public override void RefreshParams(ParamGroup GropFlags, bool Update, bool MakeRed)
        {
            if (landrynki == null)
                return;
            if ((GropFlags & ParamGroup.USER) != 0)
                userParam.RefreshParams(Update, MakeRed);
            if ((GropFlags & ParamGroup.FABRIC) != 0)
                factoryParams.RefreshParams(Update, MakeRed);
            if ((GropFlags & ParamGroup.LINEARITY) != 0)
                factoryParams.RefreshLinParams(Update, MakeRed);
            if ((GropFlags & ParamGroup.COMMUNICATION) != 0)
                commParams.RefreshParams(Update, MakeRed);
            if ((GropFlags & ParamGroup.INOUTFUNCTIONS) != 0)
                ioConfig.RefreshParams(Update, MakeRed);
            if ((GropFlags & ParamGroup.LANDRYNKI) != 0)
                landrynki.RefreshParams(Update, MakeRed);
            if ((GropFlags & ParamGroup.COMBO4IN1) != 0)
                combo.RefreshParams(Update, MakeRed);
            if ((GropFlags & ParamGroup.MULTIADC) != 0 && multiAdc != null)
                multiAdc.RefreshParams(Update, MakeRed);
        }

        /// <summary>
        /// An INI file: section HEADER (FileVersion, Device), then each screen's own section.
        /// </summary>
        public override void SaveParamsToFile()
        {
            SaveToFile("ParamFilesMw04", "mw4p", file => userParam.SaveParamsToFile(file) && factoryParams.SaveParamsToFile(file) && factoryParams.SaveLinToFile(file)
                && commParams.SaveParamsToFile(file) && ioConfig.SaveParamsToFile(file) && landrynki.SaveParamsToFile(file)
                && dosing.SaveParamsToFile(file));
        }

        /// <summary>
        /// Loads the screens from a file written by SaveParamsToFile (SIMPLE level: the user
        /// groups only); online the loaded parameters and the linearity of each channel are
        /// written to RAM.
        /// </summary>
        public override void ReadParamsFromFile()
        {
            ReadFromFile("ParamFilesMw04", SavingParamGroups.USER | SavingParamGroups.KOMUNIKACYJNE | SavingParamGroups.IO_FUNKCJE | SavingParamGroups.DOWAZANIE | SavingParamGroups.DOZOWANIE, (file, groups, version) =>
            {
                bool ok = userParam.ReadParamsFromFile(file, groups, version);
                // Factory parameters and linearity are read only when groups contains
                // FABRIC_KALIBRACYJNE, and the default set passed above does not include it.
                if ((groups & SavingParamGroups.FABRIC_KALIBRACYJNE) != 0)
                    ok &= factoryParams.ReadParamsFromFile(file, groups, version) & factoryParams.ReadLinFormFile(file, groups, version);
                ok &= commParams.ReadParamsFromFile(file, groups, version) & ioConfig.ReadParamsFromFile(file, groups, version)
                    & landrynki.ReadParamsFromFile(file, groups, version) & dosing.ReadParamsFromFile(file, groups, version);
                bool outOfRange;
                if (ConnectionMode == ConnectionModes.ONLINE && !IsParamsSaved)
                {
                    ok &= comm.SaveParams(deviceParams.Params);
                    // If SetChannel fails, that channel's linearity is skipped and ok turns false,
                    // but the other channels are still written.
                    for (int ch = 1; ch <= 4; ch++)
                        ok &= comm.SetChannel(ch) && comm.SaveLinearity(deviceParams.Linearity[ch - 1], out outOfRange);
                    // The active channel is selected again after the loop leaves channel 4
                    // selected.
                    comm.SetChannel(actChannel);
                }
                dosing.InputsChanged(this, EventArgs.Empty);
                return ok;
            });
        }

        public override void CommunicationStop()
        {
            base.CommunicationStop();
            // dosing is set only in CreatePages; before that, only the base part stops.
            if (dosing == null)
                return;
            dosing.CommunicationStop();
            landrynki.CommunicationStop();
            inOutState.CommunicationStop();
        }

        public override void LanguageChanged()
        {
            base.LanguageChanged();
            if (landrynki == null)
                return;
            userParam.ChangeLanguage();
            factoryParams.ChangeLanguage();
            combo.ChangeLanguage();
            if (multiAdc != null)
                multiAdc.ChangeLanguage();
            commParams.ChangeLanguage();
            ioConfig.ChangeLanguage();
            inOutState.ChangeLanguage();
            dosing.ChangeLanguage();
            landrynki.ChangeLanguage();
        }

        public void Zero(int platformId)
        {
            // The command reaches the chosen platform only while it is selected. The active
            // channel is then restored. Return values are not checked.
            comm.SetChannel(platformId);
            comm.ZerujWage();
            comm.SetChannel(actChannel);
        }

        public void Tare(int platformId)
        {
            comm.SetChannel(platformId);
            comm.TarujWage();
            comm.SetChannel(actChannel);
        }

        public override void LoadPermLevel(UserPerm UserPermLevel)
        {
            // Static, so it holds the level of the last module that loaded permissions, for every
            // instance.
            ActiveFactory = UserPermLevel == UserPerm.GOD;
            base.LoadPermLevel(UserPermLevel);
        }

        public override bool SaveParamsToFram()
        {
            PUE5v2Params p = deviceParams.Params;
            // Checked before saving: after the save addModule is copied from the image, so a later
            // comparison would always find them equal.
            bool changed = p.addModule != addModule;
            for (int i = 0; i < 4; i++)
                for (int adc = 0; adc < 4; adc++)
                    changed |= p.ChnParams[i].isAdcChanged(adc);
            // On failure, neither the snapshot nor restart changes, so the same change is detected
            // again on the next try.
            if (!base.SaveParamsToFram())
                return false;
            p.afterSaveToFram();
            addModule = p.addModule;
            // restart is only ever set here, never cleared.
            if (changed)
                restart = true;
            return true;
        }

        public override void Dispose()
        {
            // The factory screen's events are reset before base.Dispose runs.
            if (factoryParams != null)
                factoryParams.RstEvnt();
            base.Dispose();
            if (deviceParams != null)
                deviceParams.Dispose();
        }
    }
}
