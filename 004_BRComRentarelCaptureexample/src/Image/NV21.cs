/*
 * Gives managed code access to a Java class whose one call, YFlip, passes a byte buffer with its
 * width and height to a static Java method. It returns the Java result as a managed array. The
 * parameterless constructor creates a backing Java object in the same way as the other wrappers,
 * but YFlip needs no instance.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace BR.Com.Rentarel.Captureexample.Image
{
    [global::Android.Runtime.Register("br/com/rentarel/captureexample/image/NV21", DoNotGenerateAcw = true)]
    public class NV21 : global::Java.Lang.Object
    {
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        protected NV21(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe NV21() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [global::Android.Runtime.Register("yFlip", "([BII)[B", "")]
        public static unsafe byte[] YFlip(byte[] input, int width, int height)
        {
            const string __id = "yFlip.([BII)[B";
            // Copies input into a new Java array for the call; the finally block does its cleanup
            // only when input is non-null.
            IntPtr native_input = JNIEnv.NewArray(input);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // Arguments follow the ([BII) signature: the array first, then width and height as
                // Java ints, for example 640 and 480.
                __args[0] = new JniArgumentValue(native_input);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The Java result becomes a managed byte[], and its local reference is released
                // through TransferLocalRef.
                return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (input != null)
                {
                    // Copies the Java array's contents back into input, so changes made in place
                    // on the Java side reach the caller, then deletes the local reference.
                    JNIEnv.CopyArray(native_input, input);
                    JNIEnv.DeleteLocalRef(native_input);
                }
            }
        }

        /// <summary>
        /// The static methods of this table resolve the yFlip method ID from the
        /// name-plus-signature key.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("br/com/rentarel/captureexample/image/NV21", typeof(NV21));
    }
}
