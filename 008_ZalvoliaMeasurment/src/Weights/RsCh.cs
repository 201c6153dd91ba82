using System;
using System.IO.Ports;

namespace Zalvolia.Measurment.Weights
{
    /// <summary>
    /// A thin string channel over a serial port; each Receive sets the read timeout before
    /// ReadLine.
    /// </summary>
    public class RSCh : ICh, IDisposable
    {
        SerialPort m_Port;
        /// <summary>
        /// Получает, запущен ли канал или нет
        /// </summary>
        public bool IsStarted
        {
            get { return m_Port.IsOpen; }
        }
        /// <summary>
        /// Получает или устанавливает порт
        /// </summary>
        public string Port
        {
            get
            {
                return m_Port.PortName;
            }
            set
            {
                m_Port.PortName = value;
            }
        }
        /// <summary>
        /// создает новый экземпляр RSCh
        /// </summary>
        public RSCh()
        {
            this.m_Port = new SerialPort();
        }

        public void Send(string data)
        {
            m_Port.Write(data);
        }
        public string Receive()
        {
            // -1 makes ReadLine wait with no time limit.
            m_Port.ReadTimeout = -1;
            return this.m_Port.ReadLine();
        }
        public string Receive(int timeout)
        {
            m_Port.ReadTimeout = timeout;
            return this.m_Port.ReadLine();
        }
        /// <summary>
        /// запускает канал
        /// </summary>
        public void Start()
        {
            m_Port.Open();
        }
        /// <summary>
        /// останавливает канал
        /// </summary>
        public void Stop()
        {
            m_Port.Close();
        }
        /// <summary>
        /// освобождает ресурсы
        /// </summary>
        public void Dispose()
        {
            this.m_Port.Dispose();
        }
    }
}
