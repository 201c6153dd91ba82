/*
 * Bundles one PUE5v2Params and four BaseLinearity objects with the device type given at
 * construction; the constructor creates all five, and Dispose disposes all five.
 */
using System;
using MwManager.Device;
using MwManager.Parameters;

namespace MwManager.Parameters
{
    public class PUE5v2DeviceParameters : IDisposable
    {
        public PUE5v2Params Params;
        public BaseLinearity[] Linearity;

        private DeviceType devType;

        public DeviceType TypeOfDevice
        {
            get { return devType; }
        }

        public PUE5v2DeviceParameters(DeviceType type)
        {
            Params = new PUE5v2Params();
            // The count 4 is repeated in both loops, so resizing this array means changing them
            // too.
            Linearity = new BaseLinearity[4];

            for (int i = 0; i < 4; i++)
                Linearity[i] = new BaseLinearity();
            devType = type;
        }

        public void Dispose()
        {
            Params.Dispose();

            for (int i = 0; i < 4; i++)
                Linearity[i].Dispose();
        }
    }
}
