/*
 * Declares the public channel and weight interfaces and the internal base that the MW02 drivers
 * build on. Weight turns a command string into bytes with SendPrepareData, exchanges them over its
 * IComChannel and decodes the reply with DecodeFrame, so subclasses only supply framing and
 * command logic. It also tracks the unit that measurements are reported in, falling back to the
 * calibration unit until one is set, and stops the channel when disposed.
 */
using System;

namespace Zalvolia.Measurment.Weights
{
    public interface ICh : IDisposable
    {
        Boolean IsStarted { get; }
        void Send(String data);
        string Receive();
        string Receive(int timeout);
        void Start();
        void Stop();
    }

    public interface IWeight : IDisposable
    {
        MassUnit CalibUnit { get; }
        MassUnitId CalibUnitId { get; }
        float CalibRange { get; }
        bool Enabled { get; set; }

        string GetKind();
        string GetVersion();
        MassMeas GetMeasurment();
        string GetSerialNumber();
        bool Zero();
        bool Tare();
    }

	internal abstract class Weight : IDisposable
	{
        /// <summary>
        /// Set once in the constructor and used by every SendCommand and PostCommand.
        /// </summary>
        private IComChannel m_ComChannel;
        /// <summary>
        /// Null means follow CalibUnit; setting CurrentUnit to null restores that.
        /// </summary>
        private MassUnit m_CurrentUnit;

        #region Abstract Members

        public abstract MassUnitId CalibUnitId { get; }
        public abstract float CalibRange { get; }

        protected abstract byte[] SendPrepareData(string command);
        protected abstract string DecodeFrame(byte[] response);

        public abstract string GetKind();
        public abstract string GetVersion();
        public abstract void Reset();
        public abstract MassMeas GetMeasurment();
        public abstract string GetSerialNumber();
        public abstract bool Zero();
        public abstract bool Tare();

        #endregion
        #region IWeight Members

        /// <summary>
        /// Computed on each access from CalibUnitId, which in MW02 may load the parameter map over
        /// the channel.
        /// </summary>
        public MassUnit CalibUnit
        {
            get
            {
                return MassUnit.GetUnit(CalibUnitId);
            }
        }

        public MassUnit CurrentUnit
        {
            get
            {
                if (m_CurrentUnit == null)
                    return CalibUnit;
                else
                    return m_CurrentUnit;
            }
            set { m_CurrentUnit = value; }
        }

        /// <summary>
        /// Returns the explicit unit's id, or CalibUnitId when no unit has been set.
        /// </summary>
        public MassUnitId CurrentUnitId
        {
            get
            {
                if (m_CurrentUnit == null)
                    return CalibUnitId;
                else
                    return m_CurrentUnit.UnitId;

            }
            // Rejects Custom and Undefined with ArgumentException before calling GetUnit; the
            // CurrentUnit setter has no such check.
            set
            {
                if (value == MassUnitId.Custom || value == MassUnitId.Undefined)
                    throw new System.ArgumentException("Allowed only predefinied units ");

                m_CurrentUnit = MassUnit.GetUnit(value);
            }
        }
        #endregion

        public Weight(IComChannel comChannel)
        {
            m_ComChannel = comChannel;
        }

        /// <summary>
        /// A synchronous round trip: the channel's Send returns the reply bytes, which DecodeFrame
        /// validates and reduces to text; exceptions from either step reach the caller.
        /// </summary>
        protected string SendCommand(String command)
        {
            byte[] cmd = SendPrepareData(command);
            cmd = m_ComChannel.Send(cmd);
            return DecodeFrame(cmd);
        }

        /// <summary>
        /// Frames and posts the command without reading or decoding any reply.
        /// </summary>
        protected void PostCommand(String command)
        {
            byte[] cmd = SendPrepareData(command);
            m_ComChannel.Post(cmd);
        }

        #region IDisposable Members

        /// <summary>
        /// Exceptions from Stop are swallowed, so Dispose does not throw; Stop is the only channel
        /// call made here.
        /// </summary>
        public virtual void Dispose()
        {
            try
            {
                m_ComChannel.Stop();
            }
            catch (Exception) { }
        }
        #endregion
	}


    /// <summary>
    /// Public abstract counterpart of IWeight in which CalibUnit and CalibUnitId also have setters;
    /// every IWeight member is left abstract.
    /// </summary>
    public abstract class WeightMW02 : IWeight
    {
        #region IWeight Members

        public abstract MassUnit CalibUnit { get; set; }

        public abstract MassUnitId CalibUnitId { get; set; }

        public abstract float CalibRange { get; }

        public abstract string GetKind();

        public abstract string GetVersion();

        public abstract MassMeas GetMeasurment();

        public abstract string GetSerialNumber();

        public abstract bool Zero();

        public abstract bool Tare();

        #endregion

        #region IWeight Members
        public abstract bool Enabled { get; set; }

        #endregion

        #region IDisposable Members

        public abstract void Dispose();

        #endregion

        protected virtual void Start()
        {
            bool e = Enabled;
        }
        protected virtual void Stop()
        {
            bool e = Enabled;
        }
    }
}
