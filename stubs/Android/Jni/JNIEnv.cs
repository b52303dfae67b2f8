// Plain stand-in for Android.Runtime.JNIEnv: a handle table instead of a JVM. A handle maps to a
// string or array (local references, dropped by DeleteLocalRef or TransferLocalRef), to a Java-side
// object or class (JavaClassRegistry.cs), or to a managed peer passed to Java that has no Java side.
// Method calls decode their arguments by the descriptor of the member id and go to the Java side;
// CallPeer is the way back, for Java calling a method a managed peer overrides.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
    public static unsafe class JNIEnv
    {
        sealed class MethodId
        {
            public string Id;
        }

        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, object> table = new Dictionary<IntPtr, object>();
        static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<IntPtr, Java.Lang.Object> peers = new Dictionary<IntPtr, Java.Lang.Object>();
        static readonly ConcurrentDictionary<string, IntPtr> methodIds = new ConcurrentDictionary<string, IntPtr>();
        static readonly ConcurrentDictionary<string, Type> boundTypes = new ConcurrentDictionary<string, Type>();
        static long next = 0x10000;

        static bool IsLocal(object value) => value is string || value is Array;

        static IntPtr Add(object value)
        {
            lock (gate) {
                var handle = (IntPtr)(next += 8);
                table[handle] = value;
                return handle;
            }
        }

        public static object Resolve(IntPtr handle)
        {
            lock (gate)
                return table.TryGetValue(handle, out var value) ? value : null;
        }

        /// <summary>The one handle of an object; a peer that has a Java side keeps its own.</summary>
        public static IntPtr HandleOf(object value)
        {
            if (value == null)
                return IntPtr.Zero;
            if (value is Java.Lang.Object peer && peer.Handle != IntPtr.Zero)
                return peer.Handle;
            lock (gate) {
                if (!handles.TryGetValue(value, out var handle))
                    handles[value] = handle = Add(value);
                return handle;
            }
        }

        /// <summary>The handle a Java method or field hands back: a new local reference for a
        /// string or array, the object's own handle otherwise.</summary>
        internal static IntPtr NewLocal(object value) => value == null ? IntPtr.Zero : IsLocal(value) ? Add(value) : HandleOf(value);

        internal static IntPtr ClassHandle(string className) => HandleOf(JavaClassRegistry.Statics(className));

        internal static void AddPeer(IntPtr handle, Java.Lang.Object peer)
        {
            if (handle != IntPtr.Zero)
                lock (gate)
                    peers[handle] = peer;
        }

        internal static void RemovePeer(IntPtr handle, Java.Lang.Object peer)
        {
            lock (gate)
                if (peers.TryGetValue(handle, out var known) && known == peer)
                    peers.Remove(handle);
        }

        internal static object GetPeer(IntPtr handle, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            object target;
            Java.Lang.Object peer;
            lock (gate) {
                table.TryGetValue(handle, out target);
                peers.TryGetValue(handle, out peer);
            }
            if (type.IsInstanceOfType(target))
                return target;
            if (type.IsInstanceOfType(peer))
                return peer;
            var peerType = PeerType((target as JavaSideObject)?.ClassName, type);
            return Activator.CreateInstance(peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
        }

        /// <summary>The managed type bound to a Java class ([Register] on the class) if it fits;
        /// for an interface its XxxInvoker; else the requested type itself.</summary>
        static Type PeerType(string className, Type requested)
        {
            if (className != null && !boundTypes.ContainsKey(className)) {
                var self = typeof(JNIEnv).Assembly;
                var found = AppDomain.CurrentDomain.GetAssemblies()
                    .Where(a => a == self || a.GetReferencedAssemblies().Any(r => r.Name == self.GetName().Name))
                    .SelectMany(LoadableTypes)
                    .FirstOrDefault(t => t.IsClass && !t.IsAbstract && t.GetCustomAttribute<RegisterAttribute>(false)?.Name == className);
                if (found != null)
                    boundTypes[className] = found;
            }
            if (className != null && boundTypes.TryGetValue(className, out var bound) && requested.IsAssignableFrom(bound))
                return bound;
            if (requested.IsInterface)
                return requested.Assembly.GetType(requested.FullName + "Invoker", true);
            return requested;
        }

        static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try {
                return assembly.GetTypes();
            } catch (ReflectionTypeLoadException e) {
                return e.Types.Where(t => t != null);
            }
        }

        /// <summary>Decodes the argument slots of a call by the descriptor in its id; a null
        /// pointer reads as zeros.</summary>
        internal static object[] Decode(string id, long* args)
        {
            var values = new List<object>();
            int i = id.IndexOf('(') + 1;
            while (id[i] != ')') {
                char kind = id[i];
                while (id[i] == '[')
                    i++;
                if (id[i] == 'L')
                    i = id.IndexOf(';', i);
                i++;
                long v = args == null ? 0 : args[values.Count];
                values.Add(kind switch {
                    'Z' => (byte)v != 0,
                    'B' => (sbyte)v,
                    'C' => (char)v,
                    'S' => (short)v,
                    'I' => (int)v,
                    'J' => v,
                    'F' => BitConverter.Int32BitsToSingle((int)v),
                    'D' => BitConverter.Int64BitsToDouble(v),
                    _ => Resolve((IntPtr)v),
                });
            }
            return values.ToArray();
        }

        /// <summary>A call on a Java-side object; without one (a peer with no Java side) it
        /// answers null, read as zero.</summary>
        internal static object Call(JavaSideObject target, string id, long* args) => target?.Call(id, Decode(id, args));

        /// <summary>Java calling a method of its object that the managed peer overrides: the call
        /// goes through the marshal method named by the connector of the method's [Register], as
        /// the runtime's registered natives do; null when the object has no managed peer.</summary>
        public static object CallPeer(JavaSideObject target, string name, string signature, params object[] args)
        {
            var handle = HandleOf(target);
            Java.Lang.Object peer;
            lock (gate)
                peers.TryGetValue(handle, out peer);
            for (var type = peer?.GetType(); type != null; type = type.BaseType) {
                var register = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)
                    .Select(m => m.GetCustomAttribute<RegisterAttribute>(false)).FirstOrDefault(r => r?.Name == name && r.Signature == signature);
                if (register != null) {
                    var marshal = (Delegate)type.GetMethod(register.Connector, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                    return marshal.DynamicInvoke(new object[] { IntPtr.Zero, handle }.Concat(args).ToArray());
                }
            }
            return null;
        }

        static object Call(IntPtr jobject, IntPtr jmethod, JValue* args) => Call(Resolve(jobject) as JavaSideObject, ((MethodId)Resolve(jmethod)).Id, (long*)args);

        public static IntPtr NewString(string text) => NewLocal(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = Resolve(value) as string;
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(value);
            return text;
        }

        public static void DeleteLocalRef(IntPtr handle)
        {
            lock (gate)
                if (table.TryGetValue(handle, out var value) && IsLocal(value))
                    table.Remove(handle);
        }

        public static IntPtr NewArray(byte[] array) => NewLocal(array?.Clone());

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var array = (Array)(Resolve(array_ptr) as Array)?.Clone();
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(array_ptr);
            return array;
        }

        public static void CopyArray(IntPtr src, byte[] dest)
        {
            var from = (byte[])Resolve(src);
            Array.Copy(from, dest, Math.Min(from.Length, dest.Length));
        }

        public static void CopyArray(byte[] src, IntPtr dest)
        {
            var to = (byte[])Resolve(dest);
            Array.Copy(src, to, Math.Min(src.Length, to.Length));
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value) => HandleOf(value);

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            return Resolve(obj) is JavaSideObject target && Resolve(clazz) is JavaSideObject type
                && (target.ClassName == type.ClassName || type.ClassName == "java/lang/Object");
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            var target = Resolve(jobject);
            return (target as JavaSideObject)?.ClassName.Replace('/', '.') ?? target?.GetType().FullName;
        }

        public static IntPtr GetObjectClass(IntPtr jobject) => ClassHandle((Resolve(jobject) as JavaSideObject)?.ClassName ?? "java/lang/Object");

        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;

        public static void DeleteGlobalRef(IntPtr jobject)
        {
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            return methodIds.GetOrAdd(name + "." + signature, id => HandleOf(new MethodId { Id = id }));
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Call(jobject, jmethod, null);
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms);
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => Convert.ToBoolean(Call(jobject, jmethod, null));
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => Convert.ToInt32(Call(jobject, jmethod, null));
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => NewLocal(Call(jobject, jmethod, null));

        public static IntPtr StartCreateInstance(string jniClassName, string signature)
        {
            return HandleOf(JavaClassRegistry.New(jniClassName, signature, Decode(signature, null)));
        }

        public static void FinishCreateInstance(IntPtr instance, string signature)
        {
        }
    }
}
