// Plain stand-in for Java.Interop as the generated binding uses it: the member table of a bound
// class (JniPeerMembers, made as XAPeerMembers) with its instance/static method and field groups,
// JniArgumentValue, JniObjectReference and IJavaPeerable. Every call is routed by the Java class
// name and the member id ("name.(descriptor)ret", "(descriptor)V" for a constructor, "name.T" for
// a field) to the Java side registered in JavaClassRegistry (JavaClassRegistry.cs).
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
    public interface IJavaPeerable
    {
        JniObjectReference PeerReference { get; }
        JniPeerMembers JniPeerMembers { get; }
    }

    public readonly struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle) { Handle = handle; }
        public IntPtr Handle { get; }
    }

    /// <summary>One JNI argument slot; it shares its 8-byte layout with JValue.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] float f;
        [FieldOffset(0)] IntPtr l;

        public JniArgumentValue(bool value) { this = default; z = value; }
        public JniArgumentValue(int value) { this = default; i = value; }
        public JniArgumentValue(long value) { this = default; j = value; }
        public JniArgumentValue(float value) { this = default; f = value; }
        public JniArgumentValue(IntPtr value) { this = default; l = value; }
        /// <summary>
        /// A peer with no Java side still gets a handle of its own from JNIEnv.HandleOf, where
        /// Java.Interop would pass its zero reference.
        /// </summary>
        public JniArgumentValue(IJavaPeerable value) { this = default; l = JNIEnv.HandleOf(value); }
    }

    public sealed class JniType
    {
        readonly string name;
        internal JniType(string name) { this.name = name; }
        /// <summary>
        /// Any class name yields a handle here, and an unregistered one gets a plain Java-side
        /// object, where Java.Interop fails when the class cannot be found.
        /// </summary>
        public JniObjectReference PeerReference => new JniObjectReference(JNIEnv.ClassHandle(name));
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(jniPeerTypeName);
            StaticMethods = new JniStaticMethods(jniPeerTypeName);
            StaticFields = new JniStaticFields(jniPeerTypeName);
            InstanceFields = new JniInstanceFields();
        }

        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniStaticFields StaticFields { get; }
        public JniInstanceFields InstanceFields { get; }

        static JavaSideObject Of(IJavaPeerable self) => JNIEnv.Resolve(self.PeerReference.Handle) as JavaSideObject;

        public sealed unsafe class JniInstanceMethods
        {
            readonly string type;
            internal JniInstanceMethods(string type) { this.type = type; }

            /// <summary>Makes the Java side at once (registered factory, or a plain object).</summary>
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                var args = JNIEnv.Decode(constructorSignature, (long*)parameters);
                return new JniObjectReference(JNIEnv.HandleOf(JavaClassRegistry.New(type, constructorSignature, args)));
            }

            /// <summary>Nothing left to do: StartCreateInstance already ran the Java constructor.</summary>
            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            /// <summary>
            /// When self has no Java side, Of gives null, so every Invoke here answers 0, false or
            /// null instead of calling into Java.
            /// </summary>
            object Call(string id, IJavaPeerable self, JniArgumentValue* p) => JNIEnv.Call(Of(self), id, (long*)p);

            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32(Call(encodedMember, self, parameters));
            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt64(Call(encodedMember, self, parameters));
            public float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToSingle(Call(encodedMember, self, parameters));
            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);
            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference(JNIEnv.NewLocal(Call(encodedMember, self, parameters)));
        }

        public sealed unsafe class JniStaticMethods
        {
            readonly string type;
            internal JniStaticMethods(string type) { this.type = type; }

            object Call(string id, JniArgumentValue* p) => JNIEnv.Call(JavaClassRegistry.Statics(type), id, (long*)p);

            public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => Convert.ToInt32(Call(encodedMember, parameters));
            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => Call(encodedMember, parameters);
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => new JniObjectReference(JNIEnv.NewLocal(Call(encodedMember, parameters)));
        }

        public sealed class JniStaticFields
        {
            readonly string type;
            internal JniStaticFields(string type) { this.type = type; }

            object Get(string id) => JavaClassRegistry.Statics(type).GetField(id);

            public bool GetBooleanValue(string encodedMember) => Convert.ToBoolean(Get(encodedMember));
            public int GetInt32Value(string encodedMember) => Convert.ToInt32(Get(encodedMember));
            public JniObjectReference GetObjectValue(string encodedMember) => new JniObjectReference(JNIEnv.NewLocal(Get(encodedMember)));
            public void SetValue(string encodedMember, bool value) => JavaClassRegistry.Statics(type).Fields[encodedMember] = value;
            public void SetValue(string encodedMember, int value) => JavaClassRegistry.Statics(type).Fields[encodedMember] = value;
            public void SetValue(string encodedMember, JniObjectReference value) => JavaClassRegistry.Statics(type).Fields[encodedMember] = JNIEnv.Resolve(value.Handle);
        }

        public sealed class JniInstanceFields
        {
            public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => Convert.ToBoolean(Of(self)?.GetField(encodedMember));
            public int GetInt32Value(string encodedMember, IJavaPeerable self) => Convert.ToInt32(Of(self)?.GetField(encodedMember));
            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => new JniObjectReference(JNIEnv.NewLocal(Of(self)?.GetField(encodedMember)));
            public void SetValue(string encodedMember, IJavaPeerable self, bool value) => Set(encodedMember, self, value);
            public void SetValue(string encodedMember, IJavaPeerable self, int value) => Set(encodedMember, self, value);
            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => Set(encodedMember, self, JNIEnv.Resolve(value.Handle));

            static void Set(string id, IJavaPeerable self, object value)
            {
                var target = Of(self);
                // Writing a field of a peer with no Java side is silently dropped here.
                if (target != null)
                    target.Fields[id] = value;
            }
        }
    }
}
