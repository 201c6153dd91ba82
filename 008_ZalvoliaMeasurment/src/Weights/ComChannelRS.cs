/*
 * Carries request frames over a serial port for the base channel. Write sends frame bytes
 * unchanged; on the receiving side the port's DataReceived event signals an auto-reset handle, and
 * ThRecv waits up to 100 ms for that signal or the thread-terminate handle before reading one line
 * into the request and setting its state. PortName and BaudRate may only change while the channel
 * is stopped.
 */
using System;
using System.Text;
using System.Threading;
using System.IO.Ports;

namespace Zalvolia.Measurment.Weights
{
    internal class ComChannelRS : ComChannel
    {
        SerialPort m_Port;
        /// <summary>
        /// Index 0 is the data-arrived event and index 1 the terminate handle; WaitAny returns the
        /// index, so this order decides which case in ThRecv runs.
        /// </summary>
        EventWaitHandle[] m_WaitsRecv;

        public string PortName
        {
            get
            {
                return m_Port.PortName;
            }
            set
            {
                // Changing the port while the channel is started is refused with
                // InvalidOperationException.
                if (IsStarted)
                    throw new InvalidOperationException();

                m_Port.PortName = value;
            }
        }
        public int BaudRate
        {
            get
            {
                return m_Port.BaudRate;
            }
            set
            {
                if (IsStarted)
                    throw new InvalidOperationException();

                m_Port.BaudRate = value;
            }
        }
        public ComChannelRS() : this("COM1", 57600) { }
        public ComChannelRS(string portName, int baudRate)
        {
			m_WaitsRecv = new EventWaitHandle[2];
			m_WaitsRecv[0] = new EventWaitHandle(false, EventResetMode.AutoReset);
			m_WaitsRecv[1] = EventThreadTerminate;

            m_Port = new SerialPort();            
			// DataReceived is raised as soon as one byte is buffered.
			m_Port.ReceivedBytesThreshold = 1;
			m_Port.DataReceived += new SerialDataReceivedEventHandler(SerialDataReceivedEvent);
			m_Port.Encoding = Encoding.ASCII;
			// ReadLine gives up after 50 ms without a newline, and ThRecvEx maps that
			// TimeoutException to a Timeout state.
			m_Port.ReadTimeout = 50;
            m_Port.BaudRate = baudRate;
            m_Port.PortName = portName;
        }

        #region ChBase Members

        public override void Start()
        {
            // The port is opened first, so if Open throws, the base channel is never started.
            m_Port.Open();
            base.Start();
        }

        public override void Stop()
        {
            // Returns early when not started, so a second Stop does nothing; the base stops before
            // the port closes.
            if (!IsStarted)
                return;

            base.Stop();
            m_Port.Close();
        }
        protected override void Write(byte[] cmd)
        {
			m_Port.Write(cmd, 0, cmd.Length);
        }

		public void SerialDataReceivedEvent(Object sender, SerialDataReceivedEventArgs e)
		{
			// The handle auto-resets, so several arrivals before the next wait collapse into one
			// signal; ReadLine still reads up to the newline.
			m_WaitsRecv[0].Set();
		}

		protected override void ThRecv(Request rq)
		{
			// Returns 0 when data arrived, 1 on termination, or WaitTimeout after 100 ms.
			int idx = WaitHandle.WaitAny(m_WaitsRecv, 100, false);
			switch (idx)
			{
				case 0:
					ThRecvEx(rq);
					break;
				case WaitHandle.WaitTimeout:
                    rq.ReturnState = Request.State.Timeout;
                    return;

				//ThreadTerminate
				default:
					throw new Exception();
			}
		}
		
		void ThRecvEx(Request rq)
        {
            // Starts as success and is overwritten only in the catch blocks, so Response is
            // assigned only when the state stays Succes.
            Request.State ret = Request.State.Succes;
			try
			{
                rq.Response = Read();
			}
            catch (TimeoutException)
			{
				ret = Request.State.Timeout;
			}
			catch(Exception)
			{
				ret = Request.State.OtherError;
            }
            rq.ReturnState = ret;
		}

		protected byte[] Read()
		{
			// ReadLine drops the newline but keeps a preceding CR, so a reply ending in CR LF
			// arrives with the CR still attached.
			return Encoding.ASCII.GetBytes(m_Port.ReadLine());
		}

        public override void Dispose()
        {
            // The base is disposed before the port.
            base.Dispose();

			m_Port.Dispose();
        }

        #endregion
    }
}
