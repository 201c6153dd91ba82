/*
 * Abstract command channel: start, stop, send with a reply, post without a reply, and dispose.
 */
using System;

namespace Zalvolia.Measurment.Weights
{
    internal abstract class IComChannel : IDisposable
    {
        public abstract bool IsStarted { get; }
        public abstract void Start();
        public abstract void Stop();
        public abstract Byte[] Send(Byte[] command);
        public abstract void Post(Byte[] command);
        public abstract void Dispose();
    }
}
