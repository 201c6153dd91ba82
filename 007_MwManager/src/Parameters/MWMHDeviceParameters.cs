using System;

namespace MwManager.Parameters
{
    /// <summary>
    /// MWMH counterpart of MW01DeviceParameters: the parameter record, one linearity table and the
    /// dynamic-weighing settings of a connected module.
    /// </summary>
    public class MWMHDeviceParameters : IDisposable
    {
        public MWMHParams Params;
        public BaseLinearity Linearity;
        public MWMHDynamicParams Dynamic;

        Device.DeviceType devType;
        public Device.DeviceType TypeOfDevice
        {
            get { return devType; }
        }

        /// <summary>
        /// Dynamic is created for every type, because MWMHSaveSamplesControl uses it without a
        /// null check.
        /// </summary>
        public MWMHDeviceParameters(Device.DeviceType type)
        {
            Params = new MWMHParams();
            Linearity = new BaseLinearity();
            Dynamic = new MWMHDynamicParams();
            devType = type;
        }

        public void Dispose()
        {
            Params.Dispose();
            Linearity.Dispose();
            Dynamic.Dispose();
        }
    }
}
