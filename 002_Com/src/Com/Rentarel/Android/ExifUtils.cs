/*
 * Binds a Java class to managed code through JNI. A static peer-member table resolves the Java
 * type once. The constructor and the static GetOrientation call both reach the Java side through
 * that table.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Com.Rentarel.Android {
	[global::Android.Runtime.RegisterAttribute ("com/rentarel/android/ExifUtils", DoNotGenerateAcw=true)]
	public class ExifUtils : global::Java.Lang.Object
	{
		/// <summary>
		/// All instances and static calls share this table, and class_ref, the threshold properties
		/// and the method calls all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/rentarel/android/ExifUtils", typeof (ExifUtils));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ExifUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[Register (".ctor", "()V", "")]
		public unsafe ExifUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object, takes ownership of its local reference, then runs the "()V"
			// constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("getOrientation", "([B)I", "")]
		public static unsafe int GetOrientation (byte[] jpeg)
		{
			// JNI calls take Java references, so the bytes are first copied into a new Java array.
			IntPtr native_jpeg = global::Android.Runtime.JNIEnv.NewArray (jpeg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jpeg);
				return _members.StaticMethods.InvokeInt32Method ("getOrientation.([B)I", __args);
			} finally {
				// Copies any Java-side changes back into the caller's array, then frees the local
				// reference.
				if (jpeg != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_jpeg, jpeg);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jpeg);
				}
				global::System.GC.KeepAlive (jpeg);
			}
		}
	}

}
