// Plain stand-in for the rest of Android.Runtime that the binding and the app use: IJavaObject,
// RegisterAttribute, GeneratedEnumAttribute, JValue (the raw JNI argument slot), XAPeerMembers,
// JNINativeWrapper, JavaList and the JavaCast extension.
using System;
using System.Collections;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable, IJavaPeerable
    {
        IntPtr Handle { get; }
    }

    /// <summary>The Java name of a bound type or member; the JNI stand-in finds a Java class's
    /// managed peer type by it.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method
        | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }

        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct JValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] float f;
        [FieldOffset(0)] IntPtr l;

        public JValue(bool value) { this = default; z = value; }
        public JValue(int value) { this = default; i = value; }
        public JValue(long value) { this = default; j = value; }
        public JValue(float value) { this = default; f = value; }
        public JValue(IntPtr value) { this = default; l = value; }
        public JValue(IJavaObject value) { this = default; l = JNIEnv.HandleOf(value); }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    /// <summary>The marshal delegate is kept as it is; JNIEnv.CallPeer calls it when Java calls
    /// back into managed code.</summary>
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class JavaList
    {
        /// <summary>A copy of a Java list, each Java-side element turned into its managed peer.</summary>
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (!(JNIEnv.Resolve(handle) is IList list))
                return null;
            return list.Cast<object>().Select(e => e is JavaSideObject ? JNIEnv.GetPeer(JNIEnv.HandleOf(e), typeof(Java.Lang.Object)) : e).ToList();
        }
    }

    public static class Extensions
    {
        /// <summary>The same object when it already is a TResult, else the TResult peer of its
        /// handle.</summary>
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
        {
            if (instance == null || instance is TResult same)
                return instance as TResult;
            return Java.Lang.Object.GetObject<TResult>(instance.Handle, JniHandleOwnership.DoNotTransfer)
                ?? throw new InvalidCastException($"Unable to convert instance of type '{instance.GetType()}' to type '{typeof(TResult)}'.");
        }
    }
}
