// Stand-in for Mono.Android's java.lang/java.util/java.io bindings (not part of the app): managed peers
// of "Java" objects held by StandIn.Jni.Jvm.
using System;
using Android.Runtime;
using Java.Interop;
using StandIn.Jni;

namespace Java.Lang
{
    /// <summary>A managed peer. Made with Object() it is its own Java object (a managed implementation of
    /// bound interfaces, or a platform object such as a Rect); made with a handle it wraps that Java object.</summary>
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));
        IntPtr handle;
        bool selfPeer;

        /// <summary>
        /// The Java object is made only on the first read of Handle, unlike Mono.Android, whose
        /// parameterless constructor creates the Java instance at construction.
        /// </summary>
        public Object() { selfPeer = true; }

        public Object(IntPtr handle, JniHandleOwnership transfer) { SetHandle(handle, transfer); }

        public IntPtr Handle
        {
            get
            {
                if (handle == IntPtr.Zero && selfPeer)
                    handle = Jvm.NewRef(this);
                return handle;
            }
        }

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            if (value == IntPtr.Zero)
                return;
            var o = Jvm.Deref(value);
            if (transfer == JniHandleOwnership.DoNotTransfer)
                Jvm.NewRef(o);
            Jvm.SetPeer(o, this);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => GetObject<T>(handle, transfer);

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T)Jvm.GetObject(handle, transfer, typeof(T));

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (handle == IntPtr.Zero)
                return;
            Jvm.ClearPeer(Jvm.Deref(handle), this);
            Jvm.DeleteRef(handle);
            handle = IntPtr.Zero;
            selfPeer = false;
        }
    }

    /// <summary>java.lang.Throwable. In this stand-in it is a Java object, not a System.Exception (bindings'
    /// code casts it to Java.Lang.Object); Java exceptions thrown by replacements surface as .NET exceptions.</summary>
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        public Throwable(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override JniPeerMembers JniPeerMembers => _members;

        public unsafe string Message => JNIEnv.GetString(JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Enum", typeof(Enum));

        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public unsafe string Name() => JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("name.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

        public unsafe int Ordinal() => _members.InstanceMethods.InvokeVirtualInt32Method("ordinal.()I", this, null);

        public override string ToString() => Name();
    }

    [Register("java/lang/Thread", DoNotGenerateAcw = true)]
    public class Thread : Object
    {
        public Thread(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Runnable", "", "")]
    public interface IRunnable : IJavaObject
    {
        void Run();
    }
}

namespace Java.Util.Concurrent
{
    /// <summary>java.util.concurrent.Semaphore: a platform object that is its own Java side.</summary>
    [Register("java/util/concurrent/Semaphore", DoNotGenerateAcw = true)]
    public class Semaphore : Java.Lang.Object
    {
        readonly System.Threading.SemaphoreSlim permits;

        /// <summary>
        /// Permits live in a managed SemaphoreSlim with no Java object behind them, unlike
        /// Mono.Android's binding, which calls java.util.concurrent.Semaphore through JNI. Acquire
        /// here never throws InterruptedException.
        /// </summary>
        public Semaphore(int permits) { this.permits = new System.Threading.SemaphoreSlim(permits); }

        public void Acquire() => permits.Wait();

        public void Release() => permits.Release();
    }
}

namespace Java.IO
{
    [Register("java/io/Serializable", "", "")]
    public interface ISerializable : IJavaObject
    {
    }
}
