/*
 * Carries ComChannel requests over UDP to port 1717 on a settable address. Write sends one
 * datagram, and ThRecv waits up to Timeout for one reply delivered by an asynchronous receive.
 * m_Sync guards m_Waiting, the request expecting a reply, and m_Receiving, which marks a receive
 * still pending. One pending receive serves whichever request is waiting when its data arrives.
 */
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
            // Any negative value is stored as -1, which WaitOne treats as waiting without limit.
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
        private readonly object m_Sync = new object();
        private REspH m_Waiting;
        private bool m_Receiving;

        public string IP
        {
            get { return this.ep.Address.ToString(); }
            // Parse throws on text that is not an address; the port stays 1717.
            set
            {
                IPAddress ipaddr = IPAddress.Parse(value);
                this.ep = new IPEndPoint(ipaddr, 1717);
            }
        }
        /// <summary>
        /// Starts with a 50 ms timeout and the loopback address; the client is bound implicitly by
        /// its first send.
        /// </summary>
        public ComChannelUdp()
        {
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
            // A reply that came after its request timed out, with no receive left to take it,
            // is dropped here so that it is not read as the answer to this request.
            lock (m_Sync)
                while (!m_Receiving && m_Port.Available > 0)
                    m_Port.Receive(ref ep);
            this.m_Port.Send(data, data.Length, this.ep);
        }
        protected override void ThRecv(Request rq)
        {
            REspH h = new REspH(rq);
            lock (m_Sync)
            {
                m_Waiting = h;
                // A receive left pending after an earlier timeout is reused instead of starting a
                // second one. If BeginReceive throws, the flag is cleared and ThFunc reports
                // OtherError.
                if (!m_Receiving)
                {
                    m_Receiving = true;
                    try
                    {
                        m_Port.BeginReceive(new AsyncCallback(AsyncCallbackFunc), null);
                    }
                    catch
                    {
                        m_Receiving = false;
                        throw;
                    }
                }
            }
            // On timeout the receive may still be pending; a reply arriving later is discarded
            // unless another request is waiting for it.
            if (!h.ewh.WaitOne(this.m_Timeout))
            {
                lock (m_Sync)
                {
                    // The reply may have arrived between WaitOne and this lock; if so, m_Waiting
                    // is already null and the request keeps its response and success state.
                    if (m_Waiting == h)
                    {
                        m_Waiting = null;
                        rq.ReturnState = Request.State.Timeout;
                        rq.Response = null;
                    }
                }
            }
        }
        /// <summary>
        /// Runs on a pool thread when a datagram or a socket error arrives. On error no new receive
        /// is started, so the waiting request ends by timeout.
        /// </summary>
        private void AsyncCallbackFunc(IAsyncResult ar)
        {
            byte[] data;
            try
            {
                data = m_Port.EndReceive(ar, ref ep);
            }
            catch (SocketException)
            {
                data = null;
            }
            catch (ObjectDisposedException)
            {
                data = null;
            }
            lock (m_Sync)
            {
                m_Receiving = false;
                REspH rh = m_Waiting;
                if (rh != null && data != null)
                {
                    m_Waiting = null;
                    rh.rq.Response = data;
                    rh.ewh.Set();
                }
            }
        }
        public override void Dispose()
        {                         
            base.Dispose();
        }

        /// <summary>
        /// Pairs a request with a manual-reset event that the receive callback sets once the
        /// response is stored.
        /// </summary>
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
