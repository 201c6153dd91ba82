using System.IO.Ports;

namespace MwManager.Parameters
{
    /// <summary>
    /// Connection settings handed from the interface panels to the interface classes; callers
    /// downcast it to the class of the chosen medium.
    /// </summary>
    public abstract class BaseCommunicationParam
    {
    }

    public class Rs232Param : BaseCommunicationParam
    {
        public string PortName { get; set; }
        /// <summary>
        /// Baud rate for the serial port; FormNew and RsSettings also store the device's rate
        /// index here.
        /// </summary>
        public int BoundRate { get; set; }
        public int DataBits { get; set; } = 8;
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; } = StopBits.One;
    }

    public class Rs485Param : BaseCommunicationParam
    {
        public string PortName { get; set; }
        public int BoundRate { get; set; }
        public int DataBits { get; set; } = 8;
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; } = StopBits.One;
        /// <summary>
        /// Module address on the bus; 255 is broadcast.
        /// </summary>
        public byte adress { get; set; } = 255;
    }

    public class EthernetParam : BaseCommunicationParam
    {
        /// <summary>
        /// IP address as text, e.g. "192.168.0.1".
        /// </summary>
        public string address { get; set; }
        public int Port { get; set; }
    }
}
