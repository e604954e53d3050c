/*
 * Tells a listener the device's network state (the NetworkReachability value and its name) when
 * it is set and whenever it changes, checked once a frame.
 */
using System;
using UnityEngine;

namespace Nirvana
{
    public static class NetWorkState
    {
        private static Action<int, string> listener;
        private static NetworkReachability state;

        public static void SetNetWorkStateListener()
        {
            SetNetWorkStateListener(null);
        }

        public static void SetNetWorkStateListener(Action<int, string> callback)
        {
            if (listener == null && callback != null)
            {
                Scheduler.AddFrameListener(Check);
            }
            else if (listener != null && callback == null)
            {
                Scheduler.RemoveFrameListener(Check);
            }

            listener = callback;
            state = Application.internetReachability;
            if (listener != null)
            {
                listener((int)state, state.ToString());
            }
        }

        private static void Check()
        {
            if (Application.internetReachability != state)
            {
                state = Application.internetReachability;
                listener((int)state, state.ToString());
            }
        }
    }
}
