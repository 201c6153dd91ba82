using System;

using MwManager.Interface;
using MwManager.Parameters;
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

        public MWMH_Device(ref DevExpress.XtraEditors.PanelControl workSpace, IInterface devInterface, DevExpress.XtraNavBar.NavBarControl navBar)
            : base(workSpace, devInterface, navBar, new MwmhCommunication(devInterface))
        {
            DevType = DeviceType.MWMH;
        }

        public override bool TryConnect()
        {
            if (!base.TryConnect())
                return false;
            DevType = Name == "PRJ368 MWMHD" ? DeviceType.MWMHD : DeviceType.MWMH;
            return true;
        }

        public override bool Initialize(ConnectionModes mode)
        {
            deviceParams = new MWMHDeviceParameters(DevType);
            return base.Initialize(mode);
        }

        protected override bool ReadAll()
        {
            return comm.ReadParams(deviceParams.Params) && comm.ReadLinearity(deviceParams.Linearity)
                && (DevType != DeviceType.MWMHD || comm.ReadDynamicParams(deviceParams.Dynamic));
        }

        protected override void PollMass()
        {
            string masa, dzialki, temp;
            DeliverMass(comm.GetMass(out masa, out dzialki, AskForDzialki) ? masa : null, dzialki, 1, false);
            if (AskForDzialkiTemp && Polling && comm.GetDzialkiTemperatury(out temp) && tempDivChanged != null)
                tempDivChanged(Field(temp, 2));
        }

        public override void Dispose()
        {
            base.Dispose();
            if (deviceParams != null)
                deviceParams.Dispose();
        }
    }
}
