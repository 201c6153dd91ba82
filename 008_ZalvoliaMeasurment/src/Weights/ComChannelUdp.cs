using System;
using System.Net.Sockets;
using System.Net;
using System.Threading;

namespace Zalvolia.Measurment.Weights
{
    internal class ComChannelUdp : ComChannel
    {
        private int m_Timeout;
        /// <summary>
        /// Таймаут если используется.
        /// отрицательное значение - не использовать
        /// </summary>
        public int Timeout 
        {
            get { return this.m_Timeout; }
            set
            {
                if(value < 0)
                    this.m_Timeout = -1;
                else
                    this.m_Timeout = value;
            }
        }
        private UdpClient m_Port;
        private IPEndPoint ep;

        public string IP
        {
            get { return this.ep.Address.ToString(); }
            set
            {
                IPAddress ipaddr = IPAddress.Parse(value);
                // The port is fixed at 1717; only the address can be changed.
                this.ep = new IPEndPoint(ipaddr, 1717);
            }
        }
        public ComChannelUdp()
        {
            // Default reply timeout is 50 ms; a negative Timeout becomes -1, which WaitOne treats
            // as infinite.
            this.m_Timeout = 50;
            this.ep = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 1717);
            this.m_Port = new UdpClient();
        }

        public override void Start()
        {
            base.Start();
        }
        public override void Stop()
        {
            base.Stop();
        }
        protected override void Write(Byte[] data)
        {
            this.m_Port.Send(data, data.Length, this.ep);
        }
        protected override void ThRecv(Request rq)
        {
            REspH h = new REspH(rq);
            m_Port.BeginReceive(new AsyncCallback(AsyncCallbackFunc), h);
            // On timeout the receive is still pending and may later write Response into this
            // request.
            if (!h.ewh.WaitOne(this.m_Timeout))
            {
                rq.ReturnState = Request.State.Timeout;
                rq.Response = null;
            }
        }
        private void AsyncCallbackFunc(IAsyncResult ar)
        {
            REspH rh = (REspH)ar.AsyncState;
            // EndReceive updates ep to the reply's sender, so later writes go to that endpoint.
            rh.rq.Response = m_Port.EndReceive(ar, ref ep);
            rh.ewh.Set();
        }
        public override void Dispose()
        {                         
            base.Dispose();
        }

        private class REspH
        {
            public EventWaitHandle ewh;
            public Request rq;
            public REspH(Request req)
            {
                this.rq = req;
                this.ewh = new EventWaitHandle(false, EventResetMode.ManualReset);
            }
        }
    }
}
