// Plain stand-in for the Android host: the base of every Java peer. The JNI side (handle table,
// peer members) is filled in by the binding's needs.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IDisposable
    {
        public IntPtr Handle { get; private set; }

        public Object()
        {
        }

        protected Object(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2
    }
}
