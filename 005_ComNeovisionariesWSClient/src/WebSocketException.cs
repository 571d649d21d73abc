/*
 * Exposes a Java exception class to managed code through JNI, pairing each managed instance with a
 * Java peer reached by its handle. One static member table resolves the Java class once and serves
 * every constructor and the Error getter. Each public constructor builds the Java peer in two
 * steps, start then finish, unless a handle is already set, and frees any temporary Java string it
 * made. The Error getter calls Java's getError, while a static callback lets Java reach a managed
 * override of Error.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Neovisionaries.WS.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketException']"
	[global::Android.Runtime.Register ("com/neovisionaries/ws/client/WebSocketException", DoNotGenerateAcw=true)]
	public class WebSocketException : global::Java.Lang.Exception {
		/// <summary>
		/// Reads the JNI class handle from the shared member table; the new modifier hides the base
		/// exception's own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes base-class JNI lookups resolve against this Java class
		/// rather than the base exception class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base binding which Java class and managed type
		/// this wrapper level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type from the JNI class name and the managed type; every constructor and
		/// the Error getter look up their Java members here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/neovisionaries/ws/client/WebSocketException", typeof (WebSocketException));

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the passed reference or only borrows it.
		/// </summary>
		protected WebSocketException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketException']/constructor[@name='WebSocketException' and count(parameter)=1 and parameter[1][@type='com.neovisionaries.ws.client.WebSocketError']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/neovisionaries/ws/client/WebSocketError;)V", "")]
		public unsafe WebSocketException (global::Com.Neovisionaries.WS.Client.WebSocketError error) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so a nonzero handle here means a Java
			// peer already exists and creating a second one would duplicate it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null error is passed as a zero handle, which Java receives as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
			// Allocates the Java object for this constructor signature; the runtime type is passed
			// instead of typeof so a derived managed type is honored.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/neovisionaries/ws/client/WebSocketError;)V", ((object) this).GetType (), __args);
			// Binding the handle between start and finish ties this wrapper to the new Java object
			// before its constructor runs; TransferLocalRef makes the wrapper own that local
			// reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/neovisionaries/ws/client/WebSocketError;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketException']/constructor[@name='WebSocketException' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocketError'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/neovisionaries/ws/client/WebSocketError;Ljava/lang/String;)V", "")]
		public unsafe WebSocketException (global::Com.Neovisionaries.WS.Client.WebSocketError error, string? message) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Converts the managed message to a Java string local reference; the finally block
			// frees it even when construction throws, so local references do not pile up.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_message);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/neovisionaries/ws/client/WebSocketError;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/neovisionaries/ws/client/WebSocketError;Ljava/lang/String;)V", this, __args);
			} finally {
				// Only this call's local reference is dropped; the Java object stays alive as long
				// as anything on the Java side still refers to it.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketException']/constructor[@name='WebSocketException' and count(parameter)=3 and parameter[1][@type='com.neovisionaries.ws.client.WebSocketError'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/neovisionaries/ws/client/WebSocketError;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe WebSocketException (global::Com.Neovisionaries.WS.Client.WebSocketError error, string? message, global::Java.Lang.Throwable? cause) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_message);
				// cause is already a Java Throwable wrapper, so its handle is used without a cast,
				// and null becomes Java null.
				__args [2] = new global::Java.Interop.JniArgumentValue ((cause == null) ? IntPtr.Zero : cause.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/neovisionaries/ws/client/WebSocketError;Ljava/lang/String;Ljava/lang/Throwable;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/neovisionaries/ws/client/WebSocketError;Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketException']/constructor[@name='WebSocketException' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocketError'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/neovisionaries/ws/client/WebSocketError;Ljava/lang/Throwable;)V", "")]
		public unsafe WebSocketException (global::Com.Neovisionaries.WS.Client.WebSocketError error, global::Java.Lang.Throwable? cause) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((cause == null) ? IntPtr.Zero : cause.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/neovisionaries/ws/client/WebSocketError;Ljava/lang/Throwable;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/neovisionaries/ws/client/WebSocketError;Ljava/lang/Throwable;)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the native callback delegate; the warning is muted because the field is reached
		/// only through the handler named in the Register attribute.
		/// </summary>
		static Delegate? cb_getError;
#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate on first request and then returns the cached one, so the
		/// marshalling wrapper is built once per process.
		/// </summary>
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetError);
			return cb_getError;
		}

		/// <summary>
		/// Entry point when Java calls getError on a peer: finds the managed wrapper without taking
		/// ownership of the this reference, reads the possibly overridden Error, and returns it as
		/// a fresh local handle.
		/// </summary>
		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketException __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketException']/method[@name='getError' and count(parameter)=0]"
		public virtual unsafe global::Com.Neovisionaries.WS.Client.WebSocketError? Error {
			// Ties this getter to the Java method getError with its JNI signature and names
			// GetGetErrorHandler as the source of the callback.
			[global::Android.Runtime.Register ("getError", "()Lcom/neovisionaries/ws/client/WebSocketError;", "GetGetErrorHandler")]
			get {
				const string __id = "getError.()Lcom/neovisionaries/ws/client/WebSocketError;";
				try {
					// Calls getError virtually through JNI, then hands the returned local
					// reference to GetObject with TransferLocalRef so the wrapper owns it; a null
					// Java result yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketError> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
