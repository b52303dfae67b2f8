// Plain stand-in for the Android host: the base of every Java peer (Java.Lang.Object) and
// Java.Lang.Boolean. A peer's Handle points into the JNI stand-in's handle table (JNIEnv.cs); a peer
// made with the parameterless constructor has no Java side and keeps Handle zero.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Object : IDisposable, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        public IntPtr Handle { get; private set; }

        public Object()
        {
        }

        protected Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            JNIEnv.AddPeer(value, this);
        }

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

        JniObjectReference IJavaPeerable.PeerReference => new JniObjectReference(Handle);

        /// <summary>The managed peer of a handle, made through the (IntPtr, JniHandleOwnership)
        /// constructor of the type registered for the handle's Java class (an interface gets its
        /// `XxxInvoker`); null for a zero handle.</summary>
        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)JNIEnv.GetPeer(handle, typeof(T));
        }

        public void Dispose()
        {
            Dispose(true);
            JNIEnv.RemovePeer(Handle, this);
            Handle = IntPtr.Zero;
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Object
    {
        Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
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
