// Stand-in for Mono.Android's Android.Runtime (not part of the app): the JNI surface that the binding
// libraries call, executed in-process by StandIn.Jni.Jvm.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Java.Interop;
using StandIn.Jni;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property
        | AttributeTargets.Constructor | AttributeTargets.Field, AllowMultiple = false)]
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

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    /// <summary>A JNI argument (same layout as JniArgumentValue).</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] internal JniArgumentValue value;

        /// <summary>
        /// Only four constructors exist here; Mono.Android's JValue also takes long, float, double,
        /// char, short and sbyte values.
        /// </summary>
        public JValue(bool value) { this.value = new JniArgumentValue(value); }
        public JValue(int value) { this.value = new JniArgumentValue(value); }
        public JValue(IntPtr value) { this.value = new JniArgumentValue(value); }
        public JValue(IJavaObject value) { this.value = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle); }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// This stub returns the delegate unchanged, whereas Mono.Android's version wraps it so
        /// that managed exceptions are caught at the JNI boundary.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    public static class JNIEnv
    {
        public static IntPtr StartCreateInstance(string jniClassName, string signature) => Jvm.NewRef(Jvm.FindClass(jniClassName).New());

        public static void FinishCreateInstance(IntPtr instance, string signature) => ((JObject)Jvm.Deref(instance)).Construct(signature, new object[0]);

        /// <summary>
        /// The class argument is ignored: the id depends only on the name and signature, so no
        /// lookup fails here, whereas JNI looks the method up in that class and fails for a missing
        /// one.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Jvm.MethodId(name + "." + signature);

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            var id = Jvm.MethodName(jmethod);
            Jvm.CallVirtual(Jvm.Deref(jobject), id, JniArgumentValue.ToJava(id, (JniArgumentValue*)parms));
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => CallVoidMethod(jobject, jmethod, null);

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => Jvm.IsInstance(Jvm.Deref(obj), ((JClass)Jvm.Deref(clazz)).Name);

        public static string GetClassNameFromInstance(IntPtr obj) => Jvm.ClassOf(Jvm.Deref(obj)).Name;

        public static IntPtr GetObjectClass(IntPtr obj) => Jvm.NewRef(Jvm.ClassOf(Jvm.Deref(obj)));

        /// <summary>
        /// A global reference is made and freed here like a local one, through NewRef and
        /// DeleteRef, while JNI keeps the two kinds of reference apart.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr obj) => Jvm.NewRef(Jvm.Deref(obj));

        public static void DeleteGlobalRef(IntPtr obj) => Jvm.DeleteRef(obj);

        public static void DeleteLocalRef(IntPtr obj) => Jvm.DeleteRef(obj);

        public static IntPtr NewString(string text) => Jvm.NewRef(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer) => (string)Take(value, transfer);

        public static IntPtr NewArray<T>(T[] array) => Jvm.NewRef(Jvm.ToJava(array));

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
            => (Array)Jvm.ToManaged(Take(array_ptr, transfer), element_type.MakeArrayType());

        /// <summary>Copies the Java array's elements into the managed array.</summary>
        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            var m = (T[])Jvm.ToManaged(Jvm.Deref(src), typeof(T[]));
            Array.Copy(m, dest, Math.Min(m.Length, dest.Length));
        }

        /// <summary>Copies the managed array's elements into the Java array.</summary>
        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            var j = (Array)Jvm.Deref(dest);
            var m = (Array)Jvm.ToJava(src);
            Array.Copy(m, j, Math.Min(m.Length, j.Length));
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : Jvm.NewRef(Jvm.Deref(value.Handle));

        /// <summary>The Java object of the handle; a transferred local reference is released.</summary>
        internal static object Take(IntPtr handle, JniHandleOwnership transfer)
        {
            var o = Jvm.Deref(handle);
            if (transfer != JniHandleOwnership.DoNotTransfer)
                Jvm.DeleteRef(handle);
            return o;
        }
    }

    /// <summary>java.util.List conversions (copies: a Java list is a List of Java objects).</summary>
    public class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => (IList<T>)Jvm.ToManaged(JNIEnv.Take(handle, transfer), typeof(IList<T>));

        public static IntPtr ToLocalJniHandle(IList<T> items) => Jvm.NewRef(Jvm.ToJava(items));
    }

    /// <summary>java.util.Map conversions (copies).</summary>
    public class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => (IDictionary<K, V>)Jvm.ToManaged(JNIEnv.Take(handle, transfer), typeof(IDictionary<K, V>));

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => Jvm.NewRef(Jvm.ToJava(dictionary));
    }

    /// <summary>Java array conversions (copies).</summary>
    public class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => (T[])Jvm.ToManaged(JNIEnv.Take(handle, transfer), typeof(T[]));

        public static IntPtr ToLocalJniHandle(IList<T> value) => Jvm.NewRef(Jvm.ToJava(value == null ? null : new List<T>(value).ToArray()));
    }
}
