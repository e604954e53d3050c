/*
 * The handle of a subscription: Dispose ends it, once.
 */
using System;

namespace Nirvana
{
    public sealed class SignalHandle : IDisposable
    {
        private Action unsubscribe;

        public SignalHandle(Action unsubscribe)
        {
            this.unsubscribe = unsubscribe;
        }

        public void Dispose()
        {
            if (unsubscribe != null)
            {
                unsubscribe();
                unsubscribe = null;
            }
        }
    }
}
