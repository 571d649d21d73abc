/*
 * Exposes a Java Runnable class to C#. The public constructor marshals a byte frame, its height
 * and width, a semaphore, two flags and a fingers-found callback into a new Java instance, and Run
 * dispatches to the Java run method. When Java calls run on an instance whose managed type
 * overrides Run, the delegate returned by GetRunHandler routes the call through n_Run back into
 * managed code. Every JNI lookup goes through the shared static _members table.
 */
using System;


using Android.Runtime;
using Java.Interop;

namespace BR.Com.Rentarel.Captureexample.Engine
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.rentarel.captureexample.engine']/class[@name='FingerEngineRunnable']"
	[global::Android.Runtime.Register ("br/com/rentarel/captureexample/engine/FingerEngineRunnable", DoNotGenerateAcw=true)]
	public class FingerEngineRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable
	{
		/// <summary>
		/// Holds the marshaling delegate for run. GetRunHandler creates it on first request, and
		/// later requests reuse it.
		/// </summary>
		static Delegate cb_run;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Run names this method, so the runtime calls it by name when it
		/// binds a managed override of Run. Because of the null check, later calls return the
		/// delegate that is already cached.
		/// </summary>
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>)n_Run);
			return cb_run;
		}

		/// <summary>
		/// Java enters managed code here through JNI. It finds the managed peer for the Java object
		/// and calls its virtual Run, so a managed override runs. DoNotTransfer leaves ownership of
		/// the JNI reference with the caller.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<FingerEngineRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI class handle of the Java type, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This member pointer is used to initialize "_members", so it must be declared above "_members".
		// Inner classes pass the outer "_members" value to the base constructor, so the outer class must
		// be declared before any inner classes otherwise the wrong "_members" value will be passed.

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/rentarel/captureexample/engine/FingerEngineRunnable", typeof (FingerEngineRunnable));

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object handle without
		/// creating a new Java object. The transfer argument says whether this wrapper takes over
		/// the reference.
		/// </summary>
		protected FingerEngineRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.rentarel.captureexample.engine']/class[@name='FingerEngineRunnable']/constructor[@name='FingerEngineRunnable' and count(parameter)=7 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.util.concurrent.Semaphore'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='br.com.rentarel.captureexample.engine.FingerProcessor.FingersFoundCallback']]"
		[Register (".ctor", "([BIILjava/util/concurrent/Semaphore;ZZLbr/com/rentarel/captureexample/engine/FingerProcessor$FingersFoundCallback;)V", "")]
		public unsafe FingerEngineRunnable (byte[] frame, int height, int width, global::Java.Util.Concurrent.Semaphore semaphore, bool flipped, bool focused, global::BR.Com.Rentarel.Captureexample.Engine.FingerProcessor.IFingersFoundCallback cb) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI cannot receive a C# array directly, so the frame is copied into a new Java byte
			// array first.
			IntPtr native_frame = JNIEnv.NewArray (frame);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_frame);
				__args [1] = new JniArgumentValue (height);
				__args [2] = new JniArgumentValue (width);
				// A null semaphore or callback becomes IntPtr.Zero, which Java receives as null.
				__args [3] = new JniArgumentValue ((semaphore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) semaphore).Handle);
				__args [4] = new JniArgumentValue (flipped);
				__args [5] = new JniArgumentValue (focused);
				__args [6] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// StartCreateInstance creates the Java object for the runtime type given by
				// GetType. SetHandle binds it to this wrapper and takes over the local reference.
				// FinishCreateInstance then completes construction with this, which is why it must
				// come after SetHandle.
				var __r = _members.InstanceMethods.StartCreateInstance ("([BIILjava/util/concurrent/Semaphore;ZZLbr/com/rentarel/captureexample/engine/FingerProcessor$FingersFoundCallback;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BIILjava/util/concurrent/Semaphore;ZZLbr/com/rentarel/captureexample/engine/FingerProcessor$FingersFoundCallback;)V", this, __args);
			} finally {
				// This block runs even if construction throws. When frame is non-null, any change
				// Java made to its copy is written back into frame, and then the temporary local
				// reference is released.
				if (frame != null) {
					JNIEnv.CopyArray (native_frame, frame);
					JNIEnv.DeleteLocalRef (native_frame);
				}
				// Keeps the arguments reachable until the JNI calls that used their handles have
				// returned.
				GC.KeepAlive (frame);
				GC.KeepAlive (semaphore);
				GC.KeepAlive (cb);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.engine']/class[@name='FingerEngineRunnable']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			// The JNI lookup key is the method name plus its signature: no arguments and a void
			// return.
			const string __id = "run.()V";
			try {
				// Calls the Java run method through virtual dispatch, so an override in a Java
				// subclass runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
