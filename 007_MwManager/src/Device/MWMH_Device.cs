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
    /// MWMH / MWMHD weighing module ("PRJ368 MWMH[D]").
    /// </summary>
    public class MWMH_Device : BaseWeightModule, IDevice, IWeight
    {
        public MWMHDeviceParameters deviceParams;

        /// <summary>
        /// Receives field 2 of the 4/14 reply on every poll while AskForDzialkiTemp is set.
        /// </summary>
        TempDivRequest tempDivChanged;

        MWMHUserParam userParam;
        MWMHFactoryParams factoryParams;
        MWMHIOConfig ioConfig;
        MWMHDosingCtrl dosing;
        MWMHLandrynki landrynki;
        MWMHSaveSamplesControl samples;
        bool paramsSaved = true;

        public MWMH_Device(ref DevExpress.XtraEditors.PanelControl workSpace, IInterface devInterface, DevExpress.XtraNavBar.NavBarControl navBar)
            : base(workSpace, devInterface, navBar, new MwmhCommunication(devInterface))
        {
            DevType = DeviceType.MWMH;
        }

        public override bool TryConnect()
        {
            if (!base.TryConnect())
                return false;
            // Name is known only after base.TryConnect; only the exact name "PRJ368 MWMHD" selects
            // MWMHD, and anything else stays MWMH.
            DevType = Name == "PRJ368 MWMHD" ? DeviceType.MWMHD : DeviceType.MWMH;
            return true;
        }

        public override bool Initialize(ConnectionModes mode)
        {
            // The parameter set depends on DevType, so it is built after TryConnect has settled
            // the type, and before base.Initialize goes on.
            deviceParams = new MWMHDeviceParameters(DevType);
            return base.Initialize(mode);
        }

        protected override bool ReadAll()
        {
            // The && chain stops at the first failed read. Dynamic parameters are read only for
            // MWMHD, and for MWMH that term is simply true.
            return comm.ReadParams(deviceParams.Params) && comm.ReadLinearity(deviceParams.Linearity)
                && (DevType != DeviceType.MWMHD || comm.ReadDynamicParams(deviceParams.Dynamic));
        }

        /// <summary>
        /// The screens and their nav items; the I/O functions feed the dosing input buttons, the
        /// calibration unit the dosing and Landrynki unit labels.
        /// </summary>
        protected override void CreatePages()
        {
            ConnectionModes mode = ConnectionMode;
            userParam = new MWMHUserParam(this, comm, ref deviceParams, mode);
            factoryParams = new MWMHFactoryParams(this, comm, ref deviceParams, mode);
            dosing = new MWMHDosingCtrl(this, comm, ref deviceParams, mode);
            landrynki = new MWMHLandrynki(this, comm, ref deviceParams, mode);
            ioConfig = new MWMHIOConfig(this, (MwmhCommunication)comm, ref deviceParams, mode);
            samples = new MWMHSaveSamplesControl(this, comm, deviceParams, mode);

            // Wired before the first UnitCalibChanged call, which needs landrynki and dosing to
            // exist already.
            ioConfig.InputsChanged += dosing.InputsChanged;
            factoryParams.UnitCalibChanged += delegate { UnitCalibChanged(); };
            // Called once here so the dosing and Landrynki unit labels start with the current
            // calibration unit, not only after a change.
            UnitCalibChanged();
            // Plain assignment: one temperature handler at a time, and it is the factory screen's.
            tempDivChanged = factoryParams.TempDivChanged;
            RegisterMassRequest(factoryParams.MassChanged);
            RegisterMassRequest(dosing.MassChanged);

            AddPage(userParam, "UserSet", "nvgParams", Resources.Control_Panel, null);
            AddPage(factoryParams, "FactorySet", "nvgParams", Resources.HardwareChip, null);
            AddPage(dosing, "DoseItem", "nvgDosing", Resources.dozowanieD, null);
            AddPage(landrynki, "LandItem", "nvgDosing", Resources.dowazanie, null);
            AddPage(ioConfig, "IOFunc", "nvgInOut", Resources.menuWeWy, null);
            AddPage(samples, "nvgSamplesItem", "nvgChart", Resources.Notatka, null);
            // Runs after every page exists, because LanguageChanged does nothing while userParam
            // is null.
            LanguageChanged();
        }

        void UnitCalibChanged()
        {
            landrynki.UnitCalibChanged(factoryParams.CalibSymbol);
            dosing.UnitChanged(factoryParams.CalibSymbol);
        }

        protected override void PollMass()
        {
            string masa, dzialki, temp;
            // A failed GetMass delivers null as the mass. The channel is always 1.
            DeliverMass(comm.GetMass(out masa, out dzialki, AskForDzialki) ? masa : null, dzialki, 1, false);
            // Polling is checked before the request, so no temperature query goes out once polling
            // has stopped. Field 2 of the reply is what the handler gets.
            if (AskForDzialkiTemp && Polling && comm.GetDzialkiTemperatury(out temp) && tempDivChanged != null)
                tempDivChanged(Field(temp, 2));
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
                // userParam is null until CreatePages runs. The flag is still stored, but no
                // screen is updated.
                if (userParam == null)
                    return;
                userParam.IsParamsSaved = value;
                factoryParams.IsParamsSaved = value;
                landrynki.IsParamsSaved = value;
                ioConfig.IsParamsSaved = value;
                dosing.IsParamsSaved = value;
            }
        }

        /// <summary>
        /// ADVANCED unlocks the linearity, GOD also the factory number; the factory screen shows
        /// its permission-bound tabs itself on PermLevelChanged.
        /// </summary>
        public override void LoadPermLevel(UserPerm UserPermLevel)
        {
            if (factoryParams != null)
            {
                // The linearity stays locked for every level except ADVANCED and GOD. The factory
                // number is locked for everything but GOD.
                factoryParams.LockFabric(UserPermLevel != UserPerm.ADVANCED && UserPermLevel != UserPerm.GOD);
                factoryParams.LockFabricNr(UserPermLevel != UserPerm.GOD);
            }
            base.LoadPermLevel(UserPermLevel);
        }

        public override void RefreshParams(ParamGroup GropFlags, bool Update, bool MakeRed)
        {
            if (userParam == null)
                return;
            if ((GropFlags & ParamGroup.USER) != 0)
                userParam.RefreshParams(Update, MakeRed);
            if ((GropFlags & ParamGroup.FABRIC) != 0)
                factoryParams.RefreshParams(Update, MakeRed);
            if ((GropFlags & ParamGroup.LINEARITY) != 0)
                factoryParams.RefreshLinParams(Update, MakeRed);
            if ((GropFlags & ParamGroup.INOUTFUNCTIONS) != 0)
                ioConfig.RefreshParams(Update, MakeRed);
            if ((GropFlags & ParamGroup.LANDRYNKI) != 0)
                landrynki.RefreshParams(Update, MakeRed);
        }

        /// <summary>
        /// An INI file: section HEADER (FileVersion, Device), then each screen's own section.
        /// </summary>
        public override void SaveParamsToFile()
        {
            // The && chain stops writing at the first screen that fails, so later sections are
            // missing from the file and the save reports failure.
            SaveToFile("ParamFilesMwmh", "mwp2", file => userParam.SaveParamsToFile(file) && factoryParams.SaveParamsToFile(file) && factoryParams.SaveLinToFile(file)
                && ioConfig.SaveParamsToFile(file) && landrynki.SaveParamsToFile(file) && dosing.SaveParamsToFile(file));
        }

        /// <summary>
        /// Loads the screens from a file written by SaveParamsToFile (SIMPLE level: the user
        /// groups only); online the loaded parameters and linearity are written to RAM.
        /// </summary>
        public override void ReadParamsFromFile()
        {
            ReadFromFile("ParamFilesMwmh", SavingParamGroups.USER | SavingParamGroups.IO_FUNKCJE | SavingParamGroups.DOWAZANIE | SavingParamGroups.DOZOWANIE, (file, groups, version) =>
            {
                // A single & is used so every screen still reads its section when an earlier one
                // fails; ok is false if any read failed.
                bool ok = userParam.ReadParamsFromFile(file, groups, version) & factoryParams.ReadParamsFromFile(file, groups, version)
                    & factoryParams.ReadLinFormFile(file, groups, version) & ioConfig.ReadParamsFromFile(file, groups, version)
                    & landrynki.ReadParamsFromFile(file, groups, version) & dosing.ReadParamsFromFile(file, groups, version);
                bool outOfRange;
                // The image goes to RAM only when online and marked unsaved. The outOfRange result
                // is not used.
                if (ConnectionMode == ConnectionModes.ONLINE && !IsParamsSaved)
                    ok &= comm.SaveParams(deviceParams.Params) && comm.SaveLinearity(deviceParams.Linearity, out outOfRange);
                // Runs even offline, so the dosing input buttons match the loaded I/O functions.
                dosing.InputsChanged(this, EventArgs.Empty);
                return ok;
            });
        }

        public override void CommunicationStop()
        {
            base.CommunicationStop();
            // factoryParams is null before CreatePages; then there are no screens to stop.
            if (factoryParams == null)
                return;
            factoryParams.CommunicationStop();
            landrynki.CommunicationStop();
            dosing.CommunicationStop();
            samples.CommunicationStop();
        }

        public override void LanguageChanged()
        {
            base.LanguageChanged();
            if (userParam == null)
                return;
            userParam.ChangeLanguage();
            factoryParams.ChangeLanguage();
            dosing.ChangeLanguage();
            landrynki.ChangeLanguage();
            ioConfig.ChangeLanguage();
            samples.ChangeLanguage();
        }

        public override void Dispose()
        {
            // deviceParams is disposed after base.Dispose, so nothing in base cleanup works on a
            // disposed parameter set.
            base.Dispose();
            if (deviceParams != null)
                deviceParams.Dispose();
        }
    }
}
