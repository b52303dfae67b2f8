/*
 * One-shot guard: Lock runs its callback only while unlocked and then stays locked until
 * ReleaseLock is called.
 */
using System;

namespace Elvinix.Access.Core.Helpers
{
    public class TapLock
    {
        private bool _locked = false;

        public void Lock(Action callback)
        {
            if (!_locked)
                callback();

            // Set after the callback, so a callback that throws leaves the lock open.
            _locked = true;
        }

        public void ReleaseLock()
        {
            _locked = false;
        }
    }
}
