using System;
using System.IO.Ports;
using System.Text;

namespace Zalvolia.Measurment.Weights
{
    /// <summary>
    /// Calls are made directly on the caller's thread with no queue; Send reads one ASCII line as
    /// the reply.
    /// </summary>
    internal class ComSimpleRsChannel : IComChannel
    {
        SerialPort m_Port;
        /// <summary>
        /// Получает или устанавливает порт
        /// </summary>
        public string PortName
        {
            get { return m_Port.PortName; }
            set
            {
                // Port settings can only change while the port is closed.
                if (IsStarted)
                    throw new InvalidOperationException();
                m_Port.PortName = value;
            }
        }
        /// <summary>
        /// Получаетли или устанавливает скорость обмена между устройствами
        /// </summary>
        public int BaudRate
        {
            get { return m_Port.BaudRate; }
            set
            {
                if (IsStarted)
                    throw new InvalidOperationException();
                m_Port.BaudRate = value;
            }
        }
        /// <summary>
        /// Получает, запущен ли канал или нет
        /// </summary>
        public override bool IsStarted
        {
            get { return m_Port.IsOpen; }
        }
        /// <summary>
        /// создает новый экземпляр ComSimpleRsChannel
        /// </summary>
        public ComSimpleRsChannel()
        {
            this.m_Port = new SerialPort();
            // ReadLine in Send throws TimeoutException if no full line arrives within 100 ms.
            this.m_Port.ReadTimeout = 100;
        }
        /// <summary>
        /// освобождает ресурсы
        /// </summary>
        public override void Dispose()
        {
            this.m_Port.Close();
            this.m_Port.Dispose();
        }
        /// <summary>
        /// посылает асинхронно команду
        /// </summary>
        /// <param name="command">команда</param>
        public override void Post(byte[] command)
        {
            m_Port.Write(command, 0, command.Length);
        }
        /// <summary>
        /// запускает канал
        /// </summary>
        public override void Start()
        {
            m_Port.Open();
        }
        /// <summary>
        /// останавливает канал
        /// </summary>
        public override void Stop()
        {
            m_Port.Close();
        }
        /// <summary>
        /// посылает и получает ответ
        /// </summary>
        /// <param name="command">команда</param>
        /// <returns>ответ</returns>
        public override byte[] Send(byte[] command)
        {
            m_Port.Write(command, 0, command.Length);
            // Blocks until the port's NewLine sequence arrives; the terminator is not part of the
            // returned bytes.
            string l = m_Port.ReadLine();
            return Encoding.ASCII.GetBytes(l);
        }
    }
}
