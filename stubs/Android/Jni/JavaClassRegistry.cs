// Plain stand-in for the Java side of bound classes: the registry the JNI stand-in routes calls
// through. Other stubs register a Java class by its JNI name ("com/telsalio/amsip/AmsipTask") with
// an object that answers its static members and, optionally, a factory for its instances. A class
// nobody registered is still usable: its statics and new instances are plain Java-side objects
// whose calls answer zero/false/null and whose fields keep what is stored in them.
using System;
using System.Collections.Concurrent;

namespace Android.Runtime
{
    /// <summary>The Java side of one object, or of one class's static members.</summary>
    public class JavaSideObject
    {
        readonly Func<string, object[], object> call;

        /// <param name="call">Answers a call by member id ("name.(descriptor)ret") with its
        /// arguments decoded by the descriptor: int, long, float, bool, string, byte[], a
        /// JavaSideObject, or the managed peer of an object that has no Java side.</param>
        public JavaSideObject(string className, Func<string, object[], object> call = null)
        {
            ClassName = className;
            this.call = call;
        }

        public string ClassName { get; }

        /// <summary>Field values by id ("name.I"); a missing field reads as zero/false/null.</summary>
        public ConcurrentDictionary<string, object> Fields { get; } = new ConcurrentDictionary<string, object>();

        public object GetField(string id) => Fields.TryGetValue(id, out var value) ? value : null;

        /// <summary>Returns a boxed int/long/float/bool, a string, byte[], list or Java-side object;
        /// null stands for zero/null.</summary>
        public virtual object Call(string id, object[] args) => call?.Invoke(id, args);
    }

    public static class JavaClassRegistry
    {
        static readonly ConcurrentDictionary<string, JavaSideObject> statics = new ConcurrentDictionary<string, JavaSideObject>();
        static readonly ConcurrentDictionary<string, Func<string, object[], JavaSideObject>> factories = new ConcurrentDictionary<string, Func<string, object[], JavaSideObject>>();

        /// <summary>Registers (or replaces) a Java class. newInstance gets the constructor
        /// descriptor ("(I)V") and the decoded arguments.</summary>
        public static void Register(string className, JavaSideObject classStatics, Func<string, object[], JavaSideObject> newInstance = null)
        {
            statics[className] = classStatics;
            if (newInstance != null)
                factories[className] = newInstance;
            else
                factories.TryRemove(className, out _);
        }

        public static JavaSideObject Statics(string className) => statics.GetOrAdd(className, name => new JavaSideObject(name));

        public static JavaSideObject New(string className, string constructorSignature, object[] args)
        {
            return factories.TryGetValue(className, out var create) ? create(constructorSignature, args) : new JavaSideObject(className);
        }
    }
}
