/*
 * Exposes a Java exception type of the WebSocket client to managed code, with access to its
 * headers, status line and body. Each accessor works in two directions. The managed getter looks
 * up the Java method by name and signature through the shared _members table and converts the
 * returned reference. A static n_ method lets Java call into the managed object and converts the
 * managed value back to a JNI handle. The n_ methods are reached through delegates created lazily
 * by the handler methods named in each Register attribute.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace Com.Neovisionaries.WS.Client {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='OpeningHandshakeException']"
	[global::Android.Runtime.Register ("com/neovisionaries/ws/client/OpeningHandshakeException", DoNotGenerateAcw=true)]
	public partial class OpeningHandshakeException : global::Com.Neovisionaries.WS.Client.WebSocketException {
		/// <summary>
		/// One lookup table per type for the Java class and its methods. Every getter below
		/// resolves through it, keyed by strings such as "getBody.()[B".
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/neovisionaries/ws/client/OpeningHandshakeException", typeof (OpeningHandshakeException));

		/// <summary>
		/// Hides the inherited class_ref so that references for this type resolve to this Java
		/// class rather than to WebSocketException's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members point at this class's own entries in _members, the Java class
		/// handle and the managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference; the transfer value decides whether this wrapper
		/// takes over that reference.
		/// </summary>
		protected OpeningHandshakeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getHeaders;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate to n_GetHeaders on first request and returns the cached one
		/// afterwards. The Register attribute on Headers names this method.
		/// </summary>
		static Delegate GetGetHeadersHandler ()
		{
			if (cb_getHeaders == null)
				cb_getHeaders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeaders);
			return cb_getHeaders;
		}

		/// <summary>
		/// Java calls this with the JNI environment and the object's handle. It finds the managed
		/// peer without taking ownership (DoNotTransfer), reads Headers, and returns the map as a
		/// new local JNI reference.
		/// </summary>
		static IntPtr n_GetHeaders (IntPtr jnienv, IntPtr native__this)
		{
			return JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.OpeningHandshakeException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Headers);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='OpeningHandshakeException']/method[@name='getHeaders' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> Headers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='OpeningHandshakeException']/method[@name='getHeaders' and count(parameter)=0]"
			[Register ("getHeaders", "()Ljava/util/Map;", "GetGetHeadersHandler")]
			get {
				// The key joins the Java method name with its JNI signature and must match the
				// Java method being invoked.
				const string __id = "getHeaders.()Ljava/util/Map;";
			
				try {
										// FromJniHandle takes over the local reference returned by
										// the call (TransferLocalRef), so it is not released
										// separately here.
										return JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getStatusLine;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy create-then-reuse step as for headers, caching the delegate to n_GetStatusLine
		/// in cb_getStatusLine.
		/// </summary>
		static Delegate GetGetStatusLineHandler ()
		{
			if (cb_getStatusLine == null)
				cb_getStatusLine = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatusLine);
			return cb_getStatusLine;
		}

		static IntPtr n_GetStatusLine (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without taking ownership, reads StatusLine, and hands it back
			// to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.OpeningHandshakeException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StatusLine);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='OpeningHandshakeException']/method[@name='getStatusLine' and count(parameter)=0]"
		public virtual unsafe global::Com.Neovisionaries.WS.Client.StatusLine StatusLine {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='OpeningHandshakeException']/method[@name='getStatusLine' and count(parameter)=0]"
			[Register ("getStatusLine", "()Lcom/neovisionaries/ws/client/StatusLine;", "GetGetStatusLineHandler")]
			get {
				const string __id = "getStatusLine.()Lcom/neovisionaries/ws/client/StatusLine;";
			
				try {
										// GetObject wraps the returned local reference as a
										// StatusLine peer and takes ownership of it.
										return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.StatusLine> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getBody;
#pragma warning disable 0169
		static Delegate GetGetBodyHandler ()
		{
			if (cb_getBody == null)
				cb_getBody = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBody);
			return cb_getBody;
		}

		static IntPtr n_GetBody (IntPtr jnienv, IntPtr native__this)
		{
			// JNIEnv.NewArray copies the managed byte array from GetBody into a new Java byte
			// array for the Java caller.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.OpeningHandshakeException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetBody ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='OpeningHandshakeException']/method[@name='getBody' and count(parameter)=0]"
		[Register ("getBody", "()[B", "GetGetBodyHandler")]
		public virtual unsafe byte[] GetBody ()
		{
			const string __id = "getBody.()[B";
			
			try {
								// JNIEnv.GetArray turns the returned Java byte[] into a managed
								// byte array and takes ownership of the local reference; the
								// element type is given as byte.
								return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

	}
}
