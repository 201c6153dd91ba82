/*
 * Runs a request queue for a byte-command channel on one worker thread. Callers enqueue a Request
 * and signal an auto-reset event. The worker dequeues the request and calls Write; when a reply is
 * awaited, it calls ThRecv and reports through a callback or by waking the blocked sender. Send
 * blocks, SendAsync returns at once and later calls back on the worker thread, and Post writes
 * without expecting any reply. Subclasses supply Write and ThRecv, and ThRecv stores the reply or
 * a failure state in the Request.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Zalvolia.Measurment.Weights
{
    /// <summary>
    /// Carries one command through the queue; the worker fills Response and ReturnState, and Wait
    /// or Callback decides how the caller learns the outcome.
    /// </summary>
    public class Request
    {
        public enum State
        {
            Succes,
            OtherError,
            Timeout
        }
        public Byte[] Command;
        public RecvData Callback;
        public EventWaitHandle Wait;
        public Byte[] Response;
        public object Res;
        public State ReturnState;
    }

    internal abstract class ComChannel : IComChannel
    {
        public override bool IsStarted
        {
            get { return this.m_Thread != null; }
        }
        private Thread m_Thread;
        private Queue<Request> m_SendQueue;
        /// <summary>
        /// Index 0 signals queued work and index 1 asks the worker to end. WaitAny returns the
        /// lowest signalled index, so queued requests are handled before termination.
        /// </summary>
        private EventWaitHandle[] m_WaitsSend;
        protected EventWaitHandle EventThreadTerminate
        {
            get { return this.m_WaitsSend[1]; }
        }
        protected void SignalEnd()
        {
            this.EventThreadTerminate.Set();
        }
        protected void WaitEnd()
        {
            this.EventThreadTerminate.WaitOne();
        }
        public ComChannel()
        {
            this.m_SendQueue = new Queue<Request>(10);
            this.m_WaitsSend = new EventWaitHandle[2];
            this.m_WaitsSend[0] = new EventWaitHandle(false, EventResetMode.AutoReset);
            this.m_WaitsSend[1] = new EventWaitHandle(false, EventResetMode.AutoReset);
        }
        public override void Start()
        {
            if (IsStarted)
                throw new InvalidOperationException();
            ParameterizedThreadStart pts = new ParameterizedThreadStart(ThFunc);
            m_Thread = new Thread(pts);
            m_Thread.Start();
        }
        /// <summary>
        /// The worker sets the end event again on exit, and WaitEnd consumes that auto-reset signal
        /// after Join so the event is clear for the next Start.
        /// </summary>
        public override void Stop()
        {
            if (!IsStarted)
                throw new InvalidOperationException();
            this.SignalEnd();
            this.m_Thread.Join();
            this.WaitEnd();
            this.m_Thread = null;
        }
        /// <summary>
        /// callback runs on the worker thread with the final state, the command, the response and
        /// res.
        /// </summary>
        public void SendAsync(Byte[] command, RecvData callback, object res)
        {
            if (!IsStarted)
                throw new InvalidOperationException();
            Request rq = new Request();
            rq.Command = command;
            rq.Callback = callback;
            rq.Res = res;
            lock (this.m_SendQueue)
                this.m_SendQueue.Enqueue(rq);
            this.m_WaitsSend[0].Set();
        }
        /// <summary>
        /// Blocks the calling thread until the worker finishes this request; OtherError throws a
        /// plain Exception and Timeout throws a TimeoutException.
        /// </summary>
        public override Byte[] Send(Byte[] command)
        {
            if (!IsStarted)
                throw new InvalidOperationException();
            Request fm = new Request();
            fm.Command = command;
            fm.Callback = null;
            fm.Wait = new EventWaitHandle(false, EventResetMode.AutoReset);
            lock (m_SendQueue)
                m_SendQueue.Enqueue(fm);
            m_WaitsSend[0].Set();
            fm.Wait.WaitOne();
            switch (fm.ReturnState)
            {
            case Request.State.OtherError:
                throw new Exception();
            case Request.State.Timeout:
                throw new TimeoutException();
            default:
                return fm.Response;
            }
        }
        /// <summary>
        /// There is no wait handle and no callback, so the worker writes the command and skips
        /// reading. IsStarted is not checked, and a request posted before Start stays queued until
        /// a worker runs.
        /// </summary>
        public override void Post(byte[] command)
        {
            Request req = new Request();
            req.Command = command;
            req.Callback = null;
            req.Wait = null;
            lock (this.m_SendQueue)
                this.m_SendQueue.Enqueue(req);
            this.m_WaitsSend[0].Set();
        }

        private Request ThSend()
        {
            int wr = WaitHandle.WaitAny(m_WaitsSend);
            if (wr == 0)
                return ThSendEx();
            return null;
        }
        /// <summary>
        /// Several enqueues before the worker wakes collapse into one auto-reset signal, so the
        /// event is set again while items remain. A failing Write marks the request OtherError,
        /// which skips ThRecv.
        /// </summary>
        private Request ThSendEx()
        {
            Request rqres;
            lock (this.m_SendQueue)
            {
                rqres = this.m_SendQueue.Dequeue();
                if (this.m_SendQueue.Count > 0)
                    this.m_WaitsSend[0].Set();
            }
            try
            {
                Write(rqres.Command);
            }
            catch (Exception)
            {
                rqres.ReturnState = Request.State.OtherError;
            }
            return rqres;
        }
        private void ThFunc(object obj)
        {
            try
            {
                Request res;
                while (true)
                {
                    res = null;
                    try
                    {
                        res = this.ThSend();
                        if (res == null)
                            break;
                        // Posted requests have nobody to notify, so reading and reporting are
                        // skipped.
                        if (res.Wait == null && res.Callback == null)
                            continue;
                        if (res.ReturnState == Request.State.Succes)
                            this.ThRecv(res);
                    }
                    catch (Exception)
                    {
                        // Exceptions from ThRecv become OtherError for the caller; for posted
                        // requests they are ignored.
                        if (res == null || (res.Wait == null && res.Callback == null))
                            continue;
                        res.ReturnState = Request.State.OtherError;
                    }
                    try
                    {
                        // A throwing callback must not end the worker thread, so its exception is
                        // discarded.
                        this.ThResponse(res);
                    }
                    catch (Exception){}
                }
            }
            catch (Exception){}
            finally
            {
                // Runs however the loop ends, so Stop's WaitEnd gets its signal.
                this.SignalEnd();
            }
        }

        protected abstract void ThRecv(Request rq);
        protected abstract void Write(Byte[] cmd);

        private void ThResponse(Request rq)
        {
            if (rq.Callback != null)
            {
                rq.Callback(rq.ReturnState, rq.Command, rq.Response, rq.Res);
            }
            else
            {
                rq.Wait.Set();
            }
        }

        public override void Dispose()
        {
            if (this.IsStarted)
                this.Stop();
        }
    }
}
