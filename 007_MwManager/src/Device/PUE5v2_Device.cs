using System;

using MwManager.Interface;
using MwManager.Parameters;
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

        int actChannel = 1;
        /// <summary>
        /// addModule as last read from or saved to the device.
        /// </summary>
        byte addModule;

        public PUE5v2_Device(ref DevExpress.XtraEditors.PanelControl workSpace, IInterface devInterface, DevExpress.XtraNavBar.NavBarControl navBar)
            : base(workSpace, devInterface, navBar, new Pue5v2Communication(devInterface))
        {
            DevType = DeviceType.MW04;
        }

        public override int ActChannel { get { return actChannel; } }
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
            for (int ch = 1; ch <= 4; ch++)
            {
                comm.SetChannel(ch);
                comm.ReadLinearity(deviceParams.Linearity[ch - 1]);
            }
            comm.SetChannel(actChannel);
            addModule = deviceParams.Params.addModule;
            return true;
        }

        /// <summary>
        /// All four platforms; only the active one is standard.
        /// </summary>
        protected override void PollMass()
        {
            string masa, dzialki;
            for (int ch = 1; ch <= 4 && Polling; ch++)
                DeliverMass(comm.GetMass(out masa, out dzialki, AskForDzialki, ch) ? masa : null, Field(dzialki, 3), (byte)ch, ch != actChannel);
        }

        public override void OnChannelChange(object sender, EventArgs e)
        {
            int ch = (int)sender.GetType().GetProperty("ActChannel").GetValue(sender, null);
            if (ch < 1)
                return;
            actChannel = ch;
            comm.SetChannel(ch);
            if (deviceParams != null)
                deviceParams.Params.actChIdx = ch - 1;
        }

        public void Zero(int platformId)
        {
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
            ActiveFactory = UserPermLevel == UserPerm.GOD;
            base.LoadPermLevel(UserPermLevel);
        }

        public override bool SaveParamsToFram()
        {
            PUE5v2Params p = deviceParams.Params;
            bool changed = p.addModule != addModule;
            for (int i = 0; i < 4; i++)
                for (int adc = 0; adc < 4; adc++)
                    changed |= p.ChnParams[i].isAdcChanged(adc);
            if (!base.SaveParamsToFram())
                return false;
            p.afterSaveToFram();
            addModule = p.addModule;
            if (changed)
                restart = true;
            return true;
        }

        public override void Dispose()
        {
            base.Dispose();
            if (deviceParams != null)
                deviceParams.Dispose();
        }
    }
}
