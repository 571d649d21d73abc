// Stand-in for the Java VM under Mono.Android (not part of the app): "Java" objects are C# objects
// (replacement objects, strings, arrays, class objects, and managed objects that are their own Java
// side), reached through a table of counted handles. Calls are dispatched by member id "name.(sig)ret"
// to the C# replacement registered under the JNI class name, or, for a managed subclass or a managed
// implementation of a bound interface, through the Register connector (Get…Handler → delegate → n_…).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace StandIn.Jni
{
    /// <summary>A Java class: its name, superclass, interfaces, static members and replacement factory.</summary>
    public class JClass
    {
        public readonly string Name;
        public JClass Super;
        public string[] Interfaces = new string[0];
        public Func<JObject> Factory;
        public Func<string, object[], object> Statics;
        public readonly Dictionary<string, object> StaticFields = new Dictionary<string, object>();

        public JClass(string name) { Name = name; }

        public JObject New()
        {
            var o = Factory?.Invoke() ?? new JObject();
            o.Class = this;
            return o;
        }

        public bool Is(string name) => Name == name || Interfaces.Contains(name) || (Super != null && Super.Is(name));
    }

    /// <summary>A Java object: the base of every replacement. Fields are kept by id "name.desc".</summary>
    public class JObject
    {
        public JClass Class;
        /// <summary>The managed peer (binding wrapper or managed subclass instance), if any.</summary>
        public Java.Lang.Object Peer;
        readonly Dictionary<string, object> fields = new Dictionary<string, object>();

        public object this[string id]
        {
            get => fields.TryGetValue(id, out var v) ? v : Jvm.Default(id[id.IndexOf('.') + 1]);
            set => fields[id] = value;
        }

        /// <summary>Runs the Java constructor with signature sig.</summary>
        public virtual void Construct(string sig, object[] args) { }

        /// <summary>Runs this class's own body of the method id (no managed override).</summary>
        public virtual object Call(string id, object[] args) => throw new MissingMethodException(Class?.Name, id);

        /// <summary>A virtual Java call on this object: a managed override, when there is one, runs instead.</summary>
        protected object Virtual(string id, params object[] args) => Jvm.CallVirtual(this, id, args);
    }

    /// <summary>A constant of a Java enum.</summary>
    public class JEnum : JObject
    {
        public string Name;
        public int Ordinal;

        public override object Call(string id, object[] args) => id switch
        {
            "name.()Ljava/lang/String;" => Name,
            "ordinal.()I" => Ordinal,
            _ => base.Call(id, args),
        };
    }

    public static class Jvm
    {
        sealed class Identity : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) => ReferenceEquals(a, b);
            public int GetHashCode(object o) => RuntimeHelpers.GetHashCode(o);
        }

        sealed class Entry { public object Target; public int Refs; }

        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, Entry> handles = new Dictionary<IntPtr, Entry>();
        static readonly Dictionary<object, IntPtr> handleOf = new Dictionary<object, IntPtr>(new Identity());
        static long lastHandle;
        static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass>();
        static readonly Dictionary<string, Type> managedTypes = new Dictionary<string, Type>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        static readonly List<string> methodIds = new List<string> { null };
        static readonly Dictionary<(Type, string), Delegate> handlers = new Dictionary<(Type, string), Delegate>();

        static Jvm()
        {
            Replacements.ExifUtilsJ.Register();
            Replacements.LivenessJ.Register();
            Replacements.FingerCaptureJ.Register();
            Replacements.WebSocketJ.Register();
        }

        // ---- classes ----

        /// <summary>Registers (or completes) the Java class name, for replacements of this and other stub projects.</summary>
        public static JClass Register(string name, string super, Func<JObject> factory = null, params string[] interfaces)
        {
            var c = FindClass(name);
            c.Super = super == null ? null : FindClass(super);
            c.Factory = factory;
            c.Interfaces = interfaces;
            return c;
        }

        /// <summary>Registers a Java enum with its constants (in order), values() and valueOf().</summary>
        public static JClass RegisterEnum(string name, params string[] constants)
        {
            var c = Register(name, "java/lang/Enum");
            var all = constants.Select((n, i) => new JEnum { Class = c, Name = n, Ordinal = i }).ToArray();
            foreach (var e in all)
                c.StaticFields[e.Name + ".L" + name + ";"] = e;
            c.Statics = (id, a) => id.StartsWith("values.")
                ? all.Cast<object>().ToArray()
                : (object)all.FirstOrDefault(e => e.Name == (string)a[0])
                    ?? throw new ArgumentException("No enum constant " + name.Replace('/', '.') + "." + a[0]);
            return c;
        }

        public static JClass FindClass(string name)
        {
            lock (gate)
            {
                if (!classes.TryGetValue(name, out var c))
                    classes[name] = c = new JClass(name) { Super = name == "java/lang/Object" ? null : FindClass("java/lang/Object") };
                return c;
            }
        }

        /// <summary>The JNI name a managed type is known by: its Register name, or an ACW name for a managed type.</summary>
        public static string JniName(Type t) => RegisterOf(t)?.Name ?? "acw/" + t.FullName.Replace('.', '/');

        static RegisterAttribute RegisterOf(MemberInfo m) => m.GetCustomAttributes(typeof(RegisterAttribute), false).Cast<RegisterAttribute>().FirstOrDefault();

        /// <summary>A managed type that is not a binding of an existing Java class: Java calls reach it through its connectors.</summary>
        public static bool IsAcw(Type t) => RegisterOf(t)?.DoNotGenerateAcw != true;

        public static JClass ClassOf(object o) => o switch
        {
            JObject j => j.Class,
            string _ => FindClass("java/lang/String"),
            JClass _ => FindClass("java/lang/Class"),
            Array a => FindClass("[" + a.GetType().GetElementType().Name),
            _ => FindClass(JniName(o.GetType())),
        };

        public static bool IsInstance(object o, string name)
        {
            if (o == null)
                return false;
            if (name == "java/lang/Object" || ClassOf(o).Is(name))
                return true;
            var peer = PeerOf(o);
            return peer != null && new[] { peer.GetType() }.Concat(peer.GetType().GetInterfaces())
                .SelectMany(t => Chain(t)).Any(t => RegisterOf(t)?.Name == name);
        }

        static IEnumerable<Type> Chain(Type t)
        {
            for (; t != null; t = t.BaseType)
                yield return t;
        }

        // ---- handles ----

        /// <summary>A new counted reference to the Java object o (its handle is the same for every reference).</summary>
        public static IntPtr NewRef(object o)
        {
            if (o == null)
                return IntPtr.Zero;
            lock (gate)
            {
                if (!handleOf.TryGetValue(o, out var h))
                {
                    handleOf[o] = h = new IntPtr(++lastHandle);
                    handles[h] = new Entry { Target = o };
                }
                handles[h].Refs++;
                return h;
            }
        }

        public static void DeleteRef(IntPtr h)
        {
            lock (gate)
            {
                if (h == IntPtr.Zero || !handles.TryGetValue(h, out var e) || e.Target is JClass || --e.Refs > 0)
                    return;
                handles.Remove(h);
                handleOf.Remove(e.Target);
            }
        }

        public static object Deref(IntPtr h)
        {
            if (h == IntPtr.Zero)
                return null;
            lock (gate)
                return handles.TryGetValue(h, out var e) ? e.Target : throw new InvalidOperationException("Invalid JNI handle " + h);
        }

        // ---- peers ----

        public static Java.Lang.Object PeerOf(object o) => o is JObject j ? j.Peer : o as Java.Lang.Object;

        internal static void SetPeer(object o, Java.Lang.Object peer)
        {
            if (o is JObject j && j.Peer == null)
                j.Peer = peer;
        }

        internal static void ClearPeer(object o, Java.Lang.Object peer)
        {
            if (o is JObject j && j.Peer == peer)
                j.Peer = null;
        }

        /// <summary>The managed peer of the handle's object: the existing one, or a new wrapper made through the
        /// type's (IntPtr, JniHandleOwnership) constructor or, for an interface or abstract class, its Invoker.</summary>
        public static object GetObject(IntPtr h, JniHandleOwnership transfer, Type t)
        {
            if (h == IntPtr.Zero)
                return null;
            var o = Deref(h);
            var peer = PeerOf(o);
            if (peer != null)
            {
                if (transfer == JniHandleOwnership.TransferLocalRef)
                    DeleteRef(h);
            }
            else
            {
                var type = WrapperType(o, t);
                var ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                    new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null)
                    ?? throw new NotSupportedException("No (IntPtr, JniHandleOwnership) constructor on " + type);
                peer = (Java.Lang.Object)Invoke(() => ctor.Invoke(new object[] { h, transfer }));
            }
            return t.IsInstanceOfType(peer) ? peer
                : throw new InvalidCastException("Unable to convert instance of type '" + peer.GetType() + "' to type '" + t + "'.");
        }

        static Type WrapperType(object o, Type t)
        {
            Scan(t.Assembly);
            lock (gate)
                for (var c = ClassOf(o); c != null; c = c.Super)
                    if (managedTypes.TryGetValue(c.Name, out var mt) && t.IsAssignableFrom(mt))
                    {
                        t = mt;
                        break;
                    }
            if (!t.IsInterface && !t.IsAbstract)
                return t;
            var invoker = t.IsInterface ? RegisterOf(t)?.Connector?.Replace('/', '+') : null;
            return (string.IsNullOrEmpty(invoker) ? null : t.Assembly.GetType(invoker)) ?? t.Assembly.GetType(t.FullName + "Invoker") ?? t;
        }

        /// <summary>Learns which managed binding type stands for each Java class of an assembly.</summary>
        internal static void Scan(Assembly a)
        {
            lock (gate)
            {
                if (!scanned.Add(a))
                    return;
                Type[] types;
                try { types = a.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
                foreach (var t in types)
                {
                    var r = RegisterOf(t);
                    if (r != null && !t.IsInterface && !t.Name.EndsWith("Invoker") && !t.IsDefined(typeof(ObsoleteAttribute), false) && !managedTypes.ContainsKey(r.Name))
                        managedTypes[r.Name] = t;
                }
            }
        }

        // ---- calls ----

        public static IntPtr MethodId(string id)
        {
            lock (gate)
            {
                var i = methodIds.IndexOf(id);
                if (i < 0)
                {
                    methodIds.Add(id);
                    i = methodIds.Count - 1;
                }
                return new IntPtr(i);
            }
        }

        public static string MethodName(IntPtr mid)
        {
            lock (gate)
                return methodIds[(int)mid];
        }

        /// <summary>A virtual Java call: a managed subclass's override or a managed interface implementation
        /// is reached through its connector; otherwise the replacement's body runs.</summary>
        public static object CallVirtual(object target, string id, params object[] args)
        {
            if (target == null)
                throw new NullReferenceException("Java call " + id + " on null");
            var peer = PeerOf(target);
            if (peer != null && IsAcw(peer.GetType()))
            {
                var handler = Handler(peer.GetType(), id);
                if (handler != null)
                    return CallHandler(handler, target, id, args);
            }
            return target is JObject j ? j.Call(id, args) : throw new MissingMethodException(ClassOf(target).Name, id);
        }

        static Delegate Handler(Type t, string id)
        {
            lock (gate)
                if (handlers.TryGetValue((t, id), out var cached))
                    return cached;
            var name = id.Substring(0, id.IndexOf('.'));
            var sig = id.Substring(id.IndexOf('.') + 1);
            bool Match(MethodInfo m) => RegisterOf(m) is RegisterAttribute r && r.Name == name && r.Signature == sig;
            Delegate d = null;
            // A method that a managed (ACW) type overrides.
            foreach (var c in Chain(t).TakeWhile(IsAcw))
                foreach (var m in c.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var root = m.GetBaseDefinition();
                    if (d == null && root != m && Match(root))
                        d = Connector(root.DeclaringType, RegisterOf(root).Connector);
                }
            // A bound interface's method that a managed type implements.
            foreach (var i in d == null ? t.GetInterfaces() : new Type[0])
            {
                var map = t.GetInterfaceMap(i);
                for (var k = 0; k < map.InterfaceMethods.Length && d == null; k++)
                    if (Match(map.InterfaceMethods[k]) && IsAcw(map.TargetMethods[k].DeclaringType))
                        d = Connector(i, RegisterOf(map.InterfaceMethods[k]).Connector);
            }
            lock (gate)
                handlers[(t, id)] = d;
            return d;
        }

        /// <summary>Resolves "GetXHandler" or "GetXHandler:Ns.Type, Assembly" to the delegate the getter returns.</summary>
        static Delegate Connector(Type declaring, string connector)
        {
            var parts = connector.Split(new[] { ':' }, 2);
            var owner = declaring;
            if (parts.Length > 1)
            {
                var typeName = parts[1].Split(',')[0].Trim().Replace('/', '+');
                owner = declaring.Assembly.GetType(typeName) ?? Type.GetType(parts[1].Replace('/', '+'), true);
            }
            foreach (var c in Chain(owner))
            {
                var getter = c.GetMethod(parts[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (getter != null)
                    return (Delegate)getter.Invoke(null, null);
            }
            throw new MissingMethodException(owner.FullName, parts[0]);
        }

        /// <summary>Calls n_… as Java would: local references for this and the object arguments, released after.</summary>
        static object CallHandler(Delegate handler, object target, string id, object[] args)
        {
            var codes = ParamCodes(id);
            var refs = new List<IntPtr> { NewRef(target) };
            var native = new object[args.Length + 2];
            native[0] = IntPtr.Zero;
            native[1] = refs[0];
            for (var i = 0; i < args.Length; i++)
                if (codes[i] == 'L' || codes[i] == '[')
                    refs.Add((IntPtr)(native[i + 2] = NewRef(args[i])));
                else
                    native[i + 2] = args[i];
            try
            {
                var r = Invoke(() => handler.DynamicInvoke(native));
                if (r is IntPtr h)
                {
                    var o = Deref(h);
                    DeleteRef(h);
                    return o;
                }
                return r;
            }
            finally
            {
                refs.ForEach(DeleteRef);
            }
        }

        static object Invoke(Func<object> f)
        {
            try { return f(); }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>The type codes of a signature's (or member id's) parameters: I, Z, F, J, L or [.</summary>
        public static List<char> ParamCodes(string id)
        {
            var codes = new List<char>();
            for (var i = id.IndexOf('(') + 1; id[i] != ')'; i++)
            {
                var c = id[i];
                while (id[i] == '[')
                    i++;
                if (id[i] == 'L')
                    i = id.IndexOf(';', i);
                codes.Add(c);
            }
            return codes;
        }

        public static char ReturnCode(string id) => id[id.IndexOf(')') + 1];

        public static object Default(char code) => code switch { 'I' => 0, 'Z' => false, 'F' => 0f, 'J' => 0L, _ => null };

        // ---- conversions between managed values and Java values ----

        public static object ToJava(object m)
        {
            switch (m)
            {
                case null: return null;
                case IJavaObject o: return Deref(o.Handle);
                case string s: return s;
                case Array a when a.GetType().GetElementType().IsPrimitive: return a.Clone();
                case Array a: return a.Cast<object>().Select(ToJava).ToArray();
                case IDictionary d:
                    var map = new Dictionary<object, object>();
                    foreach (DictionaryEntry e in d)
                        map[ToJava(e.Key)] = ToJava(e.Value);
                    return map;
                case IEnumerable e: return e.Cast<object>().Select(ToJava).ToList();
                default: return m;
            }
        }

        public static object ToManaged(object j, Type t)
        {
            if (j == null)
                return null;
            if (t.IsArray)
            {
                var et = t.GetElementType();
                if (et.IsPrimitive)
                    return ((Array)j).Clone();
                var src = ((IEnumerable)j).Cast<object>().ToArray();
                var dst = Array.CreateInstance(et, src.Length);
                for (var i = 0; i < src.Length; i++)
                    dst.SetValue(ToManaged(src[i], et), i);
                return dst;
            }
            if (typeof(IJavaObject).IsAssignableFrom(t))
                return GetObject(NewRef(j), JniHandleOwnership.TransferLocalRef, t);
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IDictionary<,>))
            {
                var a = t.GetGenericArguments();
                var d = (IDictionary)Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(a));
                foreach (DictionaryEntry e in (IDictionary)j)
                    d[ToManaged(e.Key, a[0])] = ToManaged(e.Value, a[1]);
                return d;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IList<>))
            {
                var et = t.GetGenericArguments()[0];
                var l = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(et));
                foreach (var e in (IEnumerable)j)
                    l.Add(ToManaged(e, et));
                return l;
            }
            return j;
        }
    }
}
