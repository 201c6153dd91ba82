using System;

using MwManager.Interface;
using MwManager.Parameters;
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
            return comm.ReadParams(deviceParams.Params) && comm.ReadLinearity(deviceParams.Linearity)
                && (deviceParams.Dynamic == null || comm.ReadDynamicParams(deviceParams.Dynamic));
        }

        protected override void PollMass()
        {
            string masa, dzialki;
            DeliverMass(comm.GetMass(out masa, out dzialki, AskForDzialki) ? masa : null, dzialki, 1, false);
        }

        public override void Dispose()
        {
            base.Dispose();
            if (deviceParams != null)
                deviceParams.Dispose();
        }
    }
}
