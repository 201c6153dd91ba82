using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using MwManager.Forms;
using MwManager.GUI;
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
    /// MW01 / MW01D weighing module ("PRJ215 MW01[D]").
    /// </summary>
    public class MW01_Device : BaseWeightModule, IDevice, IWeight
    {
        /// <summary>
        /// Set when the next connection loss is expected (module restart): FormNew reconnects
        /// without asking, and a FRAM save is followed by BOOT_REQ.
        /// </summary>
        public static bool restart;
        /// <summary>
        /// Set when the communication settings changed: a FRAM save is followed by 0/51 and the
        /// reconnect takes baud/IP/port from deviceParams.
        /// </summary>
        public static bool reinitcom;

        /// <summary>
        /// Created by Initialize; kept until Dispose.
        /// </summary>
        public MW01DeviceParameters deviceParams;

        DerivedUserParam userParams;
        DerivedFactoryParams factoryParams;
        DerivedDynamicParams dynamicParams;
        DosingCtrl dosing;
        DerivedLandrynki landrynki;
        MW01Alibi alibi;
        Bootloader bootloader;
        DevExpress.XtraNavBar.NavBarItem bootItem;
        /// <summary>
        /// The parameter screens in creation order; IsParamsSaved is pushed to them.
        /// </summary>
        readonly List<BaseParamControl> paramPages = new List<BaseParamControl>();
        bool paramsSaved = true;
        /// <summary>
        /// Communication settings and add-on module as last read from or saved to the device.
        /// </summary>
        string savedComm;
        byte savedAddModule;

        public MW01_Device(ref DevExpress.XtraEditors.PanelControl workSpace, IInterface devInterface, DevExpress.XtraNavBar.NavBarControl navBar)
            : base(workSpace, devInterface, navBar, new Mw01Communication(devInterface))
        {
            DevType = DeviceType.MW01;
        }

        public override bool TryConnect()
        {
            if (!base.TryConnect())
                return false;
            DevType = Name == "PRJ215 MW01D" ? DeviceType.MW01D : DeviceType.MW01;
            return true;
        }

        public override bool Initialize(ConnectionModes mode)
        {
            deviceParams = new MW01DeviceParameters(DevType);
            return base.Initialize(mode);
        }

        protected override bool ReadAll()
        {
            if (!comm.ReadParams(deviceParams.Params) || !comm.ReadLinearity(deviceParams.Linearity)
                || (deviceParams.Dynamic != null && !comm.ReadDynamicParams(deviceParams.Dynamic)))
                return false;
            savedComm = CommSettings();
            savedAddModule = deviceParams.Params.AddModule;
            return true;
        }

        string CommSettings()
        {
            MW01Params p = deviceParams.Params;
            return p.predkosc_rs232 + "/" + p.predkosc_rs485 + "/" + p.ip_address + "/" + p.eth_port;
        }

        /// <summary>
        /// The screens and their nav items (dynamic parameters for MW01D only); the factory page's
        /// calibration unit feeds the dosing, Landrynki and alibi unit labels. The bootloader page
        /// stays hidden until BootView.
        /// </summary>
        protected override void CreatePages()
        {
            ConnectionModes mode = ConnectionMode;
            userParams = new DerivedUserParam(this, comm, ref deviceParams, mode);
            paramPages.Add(userParams);
            factoryParams = new DerivedFactoryParams(this, comm, ref deviceParams, mode);
            paramPages.Add(factoryParams);
            if (deviceParams.Dynamic != null)
            {
                dynamicParams = new DerivedDynamicParams(this, comm, deviceParams, mode);
                paramPages.Add(dynamicParams);
            }
            dosing = new DosingCtrl(this, comm, ref deviceParams, mode);
            MW01Alibi noAlibi = null;
            landrynki = new DerivedLandrynki(this, comm, ref deviceParams, mode, ref noAlibi);
            paramPages.Add(landrynki);
            alibi = new MW01Alibi(this, comm, ref deviceParams, mode, ref landrynki);
            paramPages.Add(alibi);
            bootloader = new Bootloader(this, comm, mode);
            bootloader.BootStart += delegate { OnBoot(false); };
            bootloader.BootCompleated += delegate { OnBoot(true); };

            factoryParams.UnitCalibChanged += delegate { UnitCalibChanged(); };
            UnitCalibChanged();
            RegisterMassRequest(factoryParams.MassChanged);
            RegisterMassRequest(dosing.MassChanged);

            AddPage(userParams, "UserSet", "nvgParams", Resources.Control_Panel, null);
            AddPage(factoryParams, "FactorySet", "nvgParams", Resources.HardwareChip, null);
            if (dynamicParams != null)
                AddPage(dynamicParams, "DynamicSet", "nvgParams", Resources.paramWDynamicznych, null);
            AddPage(dosing, "DoseItem", "nvgDosing", Resources.dozowanieD, null);
            AddPage(landrynki, "LandItem", "nvgDosing", Resources.dowazanie, null);
            AddPage(alibi, "Alibi", "navMemAlibi", Resources.database_icon16x16, null);
            bootItem = AddPage(bootloader, "Bootloader", "nvgSettings", Resources.Upload_32x32, null);
            bootItem.Visible = false;
            LanguageChanged();
        }

        void UnitCalibChanged()
        {
            string unit = factoryParams.CalibSymbol;
            dosing.UnitChanged(unit);
            landrynki.UnitCalibChanged(unit);
            alibi.UnitCalibChanged(unit);
        }

        protected override void PollMass()
        {
            string masa, dzialki;
            DeliverMass(comm.GetMass(out masa, out dzialki, AskForDzialki) ? masa : null, dzialki, 1, false);
        }

        /// <summary>
        /// Pushed to the parameter screens and the dosing screen (true clears their red marks); not
        /// to the alibi page, whose sbZapisz stores the mass rather than unsaved edits.
        /// </summary>
        public override bool IsParamsSaved
        {
            get { return paramsSaved; }
            set
            {
                paramsSaved = value;
                foreach (BaseParamControl page in paramPages)
                    if (page != alibi)
                        page.IsParamsSaved = value;
                if (dosing != null)
                    dosing.IsParamsSaved = value;
            }
        }

        /// <summary>
        /// ADVANCED unlocks the linearity, GOD also the factory number.
        /// </summary>
        public override void LoadPermLevel(UserPerm UserPermLevel)
        {
            if (factoryParams != null)
            {
                bool locked = UserPermLevel != UserPerm.ADVANCED && UserPermLevel != UserPerm.GOD;
                factoryParams.LockFabric(locked);
                factoryParams.LockFabricNr(UserPermLevel != UserPerm.GOD);
                if (dynamicParams != null)
                    dynamicParams.LockFabric(locked);
            }
            base.LoadPermLevel(UserPermLevel);
        }

        /// <summary>
        /// Changed communication settings make the save reinitialise the link (0/51), a changed
        /// add-on module restart the module (BOOT_REQ).
        /// </summary>
        public override bool SaveParamsToFram()
        {
            bool commChanged = CommSettings() != savedComm;
            bool moduleChanged = deviceParams.Params.AddModule != savedAddModule;
            if (!base.SaveParamsToFram())
                return false;
            savedComm = CommSettings();
            savedAddModule = deviceParams.Params.AddModule;
            if (commChanged)
                reinitcom = true;
            if (moduleChanged)
                restart = true;
            return true;
        }

        public override void RefreshParams(ParamGroup GropFlags, bool Update, bool MakeRed)
        {
            if (alibi == null)
                return;
            if ((GropFlags & ParamGroup.USER) != 0)
                userParams.RefreshParams(Update, MakeRed);
            if ((GropFlags & ParamGroup.FABRIC) != 0)
                factoryParams.RefreshParams(Update, MakeRed);
            if ((GropFlags & ParamGroup.LINEARITY) != 0)
                factoryParams.RefreshLinParams(Update, MakeRed);
            if ((GropFlags & ParamGroup.LANDRYNKI) != 0)
                landrynki.RefreshParams(Update, MakeRed);
            if ((GropFlags & ParamGroup.DYNAMICZNE) != 0 && dynamicParams != null)
                dynamicParams.RefreshParams(Update, MakeRed);
            if ((GropFlags & ParamGroup.ALIBI) != 0)
                alibi.RefreshParams(Update, MakeRed);
        }

        /// <summary>
        /// An INI file: section HEADER (FileVersion, Device), then each screen's own section.
        /// </summary>
        public override void SaveParamsToFile()
        {
            SaveToFile("ParamFilesMw01", "mwp", file => userParams.SaveParamsToFile(file) && factoryParams.SaveParamsToFile(file) && factoryParams.SaveLinToFile(file)
                && landrynki.SaveParamsToFile(file) && dosing.SaveParamsToFile(file) && alibi.SaveParamsToFile()
                && (dynamicParams == null || dynamicParams.SaveParamsToFile(file)));
        }

        /// <summary>
        /// Loads the screens from a file written by SaveParamsToFile (the linearity only from
        /// ADVANCED on, as the screen locks it); online the loaded parameters, linearity and
        /// dynamic parameters are written to RAM.
        /// </summary>
        public override void ReadParamsFromFile()
        {
            ReadFromFile("ParamFilesMw01", SavingParamGroups.ALL & ~SavingParamGroups.FABRIC_LINIOWOSC, (file, groups, version) =>
            {
                bool ok = userParams.ReadParamsFromFile(file, groups, version) & factoryParams.ReadParamsFromFile(file, groups, version)
                    & factoryParams.ReadLinFormFile(file, groups, version) & landrynki.ReadParamsFromFile(file, groups, version)
                    & dosing.ReadParamsFromFile(file, groups, version) & alibi.ReadParamsFromFile(file, groups, version)
                    & (dynamicParams == null || dynamicParams.ReadParamsFromFile(file, groups, version));
                bool outOfRange;
                if (ConnectionMode == ConnectionModes.ONLINE && !IsParamsSaved)
                    ok &= comm.SaveParams(deviceParams.Params) && comm.SaveLinearity(deviceParams.Linearity, out outOfRange)
                        && (deviceParams.Dynamic == null || comm.SaveDynamicParams(deviceParams.Dynamic));
                return ok;
            });
        }

        public override void UpdateAOutUnit()
        {
            if (factoryParams != null)
                factoryParams.UpdateAOutUnit();
        }

        /// <summary>
        /// Behind FormNew's unlock check, shows the page that sends firmware through this module.
        /// </summary>
        public override bool BootView()
        {
            FormNew form = workSpace.FindForm() as FormNew;
            if (bootItem == null || form == null || !form.BootEnable())
                return false;
            bootItem.Visible = true;
            return true;
        }

        public override void CommunicationStop()
        {
            base.CommunicationStop();
            if (alibi == null)
                return;
            factoryParams.CommunicationStop();
            landrynki.CommunicationStop();
            dosing.CommunicationStop();
            alibi.CommunicationStop();
            if (dynamicParams != null)
                dynamicParams.CommunicationStop();
        }

        public override void LanguageChanged()
        {
            base.LanguageChanged();
            if (bootloader == null)
                return;
            foreach (BaseParamControl page in paramPages)
                page.ChangeLanguage();
            dosing.ChangeLanguage();
            bootloader.ChangeLanguage();
        }

        /// <summary>
        /// MW01Alibi's own Dispose (which hides Control.Dispose) disposes its timers.
        /// </summary>
        public override void Dispose()
        {
            if (alibi != null)
            {
                alibi.Dispose();
                userParams.RstEvnt();
            }
            base.Dispose();
            paramPages.Clear();
            if (deviceParams != null)
                deviceParams.Dispose();
        }
    }
}
