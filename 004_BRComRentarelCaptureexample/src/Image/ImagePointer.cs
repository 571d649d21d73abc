/*
 * Exposes a Java image object to managed code: each property reads or writes a Java instance field
 * by its JNI name and type signature, and GetDataPointer calls a Java method that returns a byte
 * array. Every field and method lookup goes through the shared static _members table, which is
 * tied to the Java class name. The static readonly initializer sets that table up before any
 * member of the class can use it.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace BR.Com.Rentarel.Captureexample.Image
{
    [global::Android.Runtime.Register("br/com/rentarel/captureexample/image/ImagePointer", DoNotGenerateAcw = true)]
    public sealed class ImagePointer : global::Java.Lang.Object
    {
        [global::Android.Runtime.Register("channels")]
        public int Channels
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("channels.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("channels.I", this, value);
            }
        }

        [global::Android.Runtime.Register("data")]
        public IList<byte> Data
        {
            get
            {
                // In the key, [B means a Java byte[] field; the local reference from the field
                // read is handed over with TransferLocalRef, so the wrapper becomes responsible
                // for releasing it.
                return JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("data.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Builds a Java array from value and gets a local reference to it; the field keeps
                // its own reference, so the local one is deleted in the finally block even if the
                // write throws.
                IntPtr native_value = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("data.[B", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [global::Android.Runtime.Register("height")]
        public int Height
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("height.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("height.I", this, value);
            }
        }

        [global::Android.Runtime.Register("stride")]
        public int Stride
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("stride.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("stride.I", this, value);
            }
        }

        [global::Android.Runtime.Register("width")]
        public int Width
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("width.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("width.I", this, value);
            }
        }

        /// <summary>
        /// class_ref, ThresholdClass and ThresholdType all report the Java class and managed type
        /// recorded in _members.
        /// </summary>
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

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper takes over the
        /// given reference.
        /// </summary>
        internal ImagePointer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe ImagePointer() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object already backs this instance, so no second one
            // is created.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object and adopts its local reference as this wrapper's handle,
            // and only then runs the Java no-argument constructor, so the handle is bound before
            // that constructor runs.
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [global::Android.Runtime.Register("GetDataPointer", "()[B", "")]
        public unsafe byte[] GetDataPointer()
        {
            const string __id = "GetDataPointer.()[B";
            JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // The returned Java byte array is converted into a managed byte[], and
            // TransferLocalRef releases its local reference.
            return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::System.Byte));
        }

        /// <summary>
        /// One shared table per class caches the Java class reference and the field and method IDs
        /// looked up by the keys above.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("br/com/rentarel/captureexample/image/ImagePointer", typeof(ImagePointer));
    }
}
