using System;
using System.Collections.Generic;

namespace TCPNet
{
    /// <summary>
    /// Carries socket completions from the socket threads to the thread that calls Update (the
    /// game loop), in the order they were posted.
    /// </summary>
    public static class NetworkInvokeHelper
    {
        private static readonly object s_Lock = new object();
        private static Queue<Action> s_Pending = new Queue<Action>();

        /// <summary>Queues an action; safe from any thread.</summary>
        public static void post(Action action)
        {
            lock (s_Lock)
            {
                s_Pending.Enqueue(action);
            }
        }

        /// <summary>Runs what was posted so far, in order, on the caller's thread. Actions posted
        /// while these run wait for the next call.</summary>
        public static void Update()
        {
            Queue<Action> actions;
            lock (s_Lock)
            {
                actions = s_Pending;
                s_Pending = new Queue<Action>();
            }
            while (actions.Count > 0)
            {
                actions.Dequeue()();
            }
        }

        /// <summary>Drops every pending action.</summary>
        public static void closeClear()
        {
            lock (s_Lock)
            {
                s_Pending.Clear();
            }
        }
    }
}
