using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Braterel.Media;

namespace Braterel.Tests
{
    /// <summary>
    /// Records the events of calls and drives them with Update, as an application does every frame.
    /// </summary>
    public class CallRecorder
    {
        public List<CallEventArgs> Events = new List<CallEventArgs>();

        public CallRecorder(params ICall[] calls)
        {
            mCalls = calls;
            foreach (var call in calls)
                call.CallEvent += (sender, args) => { lock (Events) Events.Add(args); };
        }

        private ICall[] mCalls;

        /// <summary>
        /// Updates every call until an event of the type (and, if given, matching the filter) arrives.
        /// </summary>
        public T WaitFor<T>(CallEventType type, Func<T, bool> filter = null, int timeoutMs = 15000) where T : CallEventArgs
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < timeoutMs)
            {
                foreach (var call in mCalls)
                    call.Update();
                lock (Events)
                {
                    for (int i = 0; i < Events.Count; i++)
                    {
                        var e = Events[i] as T;
                        if (Events[i].Type == type && e != null && (filter == null || filter(e)))
                        {
                            Events.RemoveAt(i);
                            return e;
                        }
                    }
                }
                Thread.Sleep(5);
            }
            throw new TimeoutException("No " + type + " within " + timeoutMs + " ms");
        }
    }
}
