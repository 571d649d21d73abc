// Stand-in for Java.Interop (not part of the app): the member tables the bindings invoke through,
// executed in-process by StandIn.Jni.Jvm.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Android.Runtime;
using StandIn.Jni;

namespace Java.Interop
{
    /// <summary>
    /// Only the handle is kept; Java.Interop's JniObjectReference also records whether it is a
    /// local, global or weak global reference.
    /// </summary>
    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle) { Handle = handle; }

        public IntPtr Handle { get; }
    }

    /// <summary>A JNI argument: the signature of the call tells which member holds it.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] IntPtr l;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] float f;
        /// <summary>
        /// The long member is read for 'J' parameters but has no constructor here; Java.Interop's
        /// JniArgumentValue also has constructors for long, double, char, short, sbyte and object
        /// references.
        /// </summary>
        [FieldOffset(0)] long j;

        public JniArgumentValue(IntPtr value) : this() { l = value; }
        public JniArgumentValue(int value) : this() { i = value; }
        public JniArgumentValue(bool value) : this() { z = value; }
        public JniArgumentValue(float value) : this() { f = value; }

        /// <summary>The Java values of the arguments of a call to id (a member id or a signature).</summary>
        internal static unsafe object[] ToJava(string id, JniArgumentValue* args)
        {
            var codes = Jvm.ParamCodes(id);
            return codes.Select((c, k) => c switch
            {
                'I' => args[k].i,
                'Z' => args[k].z,
                'F' => args[k].f,
                'J' => args[k].j,
                _ => Jvm.Deref(args[k].l),
            }).ToArray();
        }
    }

    public class JniType
    {
        internal JniType(string name) { Name = name; PeerReference = new JniObjectReference(Jvm.NewRef(Jvm.FindClass(name))); }

        public string Name { get; }
        public JniObjectReference PeerReference { get; }
    }

    /// <summary>The members of one bound Java class. Instance calls run the replacement's own body for the
    /// class (a bound type's call never loops back into a managed override).</summary>
    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields();
            StaticFields = new JniStaticFields(this);
            Jvm.Scan(managedPeerType.Assembly);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }

        static JObject Self(IJavaObject self) => (JObject)Jvm.Deref(self.Handle);

        static JniObjectReference Ref(object javaValue) => new JniObjectReference(Jvm.NewRef(javaValue));

        public sealed class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

            /// <summary>
            /// The signature, declaring type and arguments are ignored, so this only allocates a
            /// bare object and the constructor runs later in FinishCreateInstance; Java.Interop can
            /// instead construct here, with NewObject, when the managed type is the bound one.
            /// </summary>
            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
                => Ref(Jvm.FindClass(members.JniPeerTypeName).New());

            public unsafe void FinishCreateInstance(string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
                => Self(self).Construct(constructorSignature, JniArgumentValue.ToJava(constructorSignature, parameters));

            static unsafe object Call(string id, IJavaObject self, JniArgumentValue* parameters)
                => Self(self).Call(id, JniArgumentValue.ToJava(id, parameters));

            public unsafe void InvokeVirtualVoidMethod(string id, IJavaObject self, JniArgumentValue* parameters) => Call(id, self, parameters);
            public unsafe bool InvokeVirtualBooleanMethod(string id, IJavaObject self, JniArgumentValue* parameters) => (bool)Call(id, self, parameters);
            public unsafe int InvokeVirtualInt32Method(string id, IJavaObject self, JniArgumentValue* parameters) => (int)Call(id, self, parameters);
            public unsafe float InvokeVirtualSingleMethod(string id, IJavaObject self, JniArgumentValue* parameters) => (float)Call(id, self, parameters);
            public unsafe JniObjectReference InvokeVirtualObjectMethod(string id, IJavaObject self, JniArgumentValue* parameters) => Ref(Call(id, self, parameters));

            /// <summary>An abstract method is only ever run on the Java object's own class, so the call is virtual.</summary>
            public unsafe void InvokeAbstractVoidMethod(string id, IJavaObject self, JniArgumentValue* parameters)
                => Jvm.CallVirtual(Jvm.Deref(self.Handle), id, JniArgumentValue.ToJava(id, parameters));

            public unsafe JniObjectReference InvokeAbstractObjectMethod(string id, IJavaObject self, JniArgumentValue* parameters)
                => Ref(Jvm.CallVirtual(Jvm.Deref(self.Handle), id, JniArgumentValue.ToJava(id, parameters)));
        }

        public sealed class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members) { this.members = members; }

            unsafe object Call(string id, JniArgumentValue* parameters)
            {
                var c = Jvm.FindClass(members.JniPeerTypeName);
                return (c.Statics ?? throw new MissingMethodException(c.Name, id))(id, JniArgumentValue.ToJava(id, parameters));
            }

            public unsafe int InvokeInt32Method(string id, JniArgumentValue* parameters) => (int)Call(id, parameters);
            public unsafe JniObjectReference InvokeObjectMethod(string id, JniArgumentValue* parameters) => Ref(Call(id, parameters));
        }

        public sealed class JniInstanceFields
        {
            public int GetInt32Value(string id, IJavaObject self) => (int)Self(self)[id];
            public JniObjectReference GetObjectValue(string id, IJavaObject self) => Ref(Self(self)[id]);
            public void SetValue(string id, IJavaObject self, int value) => Self(self)[id] = value;
            public void SetValue(string id, IJavaObject self, JniObjectReference value) => Self(self)[id] = Jvm.Deref(value.Handle);
        }

        public sealed class JniStaticFields
        {
            readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members) { this.members = members; }

            public JniObjectReference GetObjectValue(string id)
                => Ref(Jvm.FindClass(members.JniPeerTypeName).StaticFields.TryGetValue(id, out var v) ? v : throw new MissingFieldException(members.JniPeerTypeName, id));
        }
    }

    public static class TypeManager
    {
        /// <summary>Nothing to keep: the stand-in finds managed types by their Register attributes.</summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) { }

        /// <summary>Finds "javaType:ManagedType, Assembly" in the mappings and returns the managed part.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
            => mappings.FirstOrDefault(m => m.StartsWith(javaType + ":"))?.Substring(javaType.Length + 1);
    }

    /// <summary>One listener implementor shared by several events: created with the first handler, installed
    /// with the setter, and uninstalled when its last handler goes.</summary>
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator,
            Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (!(implementor?.Target is TImplementor impl))
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty,
            Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (!(implementor?.Target is TImplementor impl))
                return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                implementor = null;
            }
        }
    }
}
