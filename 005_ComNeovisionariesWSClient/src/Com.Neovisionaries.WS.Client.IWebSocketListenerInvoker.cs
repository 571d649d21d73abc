/*
 * Wraps a Java object that implements the WebSocket listener interface so managed code can hold it
 * as IWebSocketListener, and also carries the static entry points that route Java-side listener
 * calls into managed implementations. Calls go two ways. Each public method turns its managed
 * arguments into JNI values and calls the matching Java method on the wrapped object through a
 * method ID that is looked up once and then cached. Each n_ method takes raw JNI handles, resolves
 * them to managed objects and calls the same-named method on the managed listener. The constructor
 * must succeed before any call, because every lookup uses the class reference it stores, and
 * Dispose releases that reference.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Com.Neovisionaries.WS.Client {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']"
	[global::Android.Runtime.Register ("com/neovisionaries/ws/client/WebSocketListener", DoNotGenerateAcw=true)]
	internal class IWebSocketListenerInvoker : global::Java.Lang.Object, global::Com.Neovisionaries.WS.Client.IWebSocketListener {
		/// <summary>
		/// Static peer-member table that ties this class to the Java interface name. It supplies
		/// the interface's class handle for java_class_ref and the managed type for ThresholdType.
		/// It is created once and shared by every instance, so it holds no per-object state.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/neovisionaries/ws/client/WebSocketListener", typeof (IWebSocketListenerInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of any implementing class. Validate uses it
		/// for the instance-of test. Method lookups use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the shared peer-member table, so base-class member
		/// access resolves against the listener interface.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete runtime class of the wrapped object, taken from class_ref, rather
		/// than the interface class. After Dispose this is IntPtr.Zero, because Dispose clears
		/// class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type registered in _members for this peer, handed to the base class next to
		/// ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned by this instance. The
		/// constructor sets it, Dispose deletes it, and every GetMethodID call below resolves
		/// against it. Lookups therefore find the implementing class's method even though the
		/// descriptors name interface methods.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Converts a raw handle into the managed IWebSocketListener peer for that Java object. The
		/// transfer value tells the runtime whether it takes over the handle or leaves its release
		/// to the caller.
		/// </summary>
		public static global::Com.Neovisionaries.WS.Client.IWebSocketListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (handle, transfer);
		}

		/// <summary>
		/// Guard used as the base-constructor argument, so a handle to an object that does not
		/// implement the interface is rejected before any peer state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Checks the handle against the interface class rather than an exact class, so any
			// implementing Java class passes. On a mismatch the InvalidCastException message gives
			// the object's real class name next to the interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.neovisionaries.ws.client.WebSocketListener"));
			// Returns the handle unchanged so it can be passed straight on to the base
			// constructor.
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check stops a second Dispose from deleting an already freed global
			// reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing marks the reference as released, so later Dispose calls skip the delete and
			// ThresholdClass reports zero.
			this.class_ref = IntPtr.Zero;
			// The base call comes last, so class_ref is already gone when the base releases
			// Handle.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the argument expression, so an invalid handle throws before the base
		/// constructor takes ownership according to transfer.
		/// </summary>
		public IWebSocketListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is set by the time this runs, because the base constructor has already
			// completed. GetObjectClass yields a local reference that is valid only in the current
			// JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes the class to a global reference so it stays valid across later calls and
			// threads for the life of this wrapper.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists, so it is freed
			// at once rather than left for the frame to reclaim.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache of the native-callable delegate for the callback-error entry point. It
		/// stays null until the handler getter first runs, and all instances share it.
		/// </summary>
		static Delegate cb_handleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_HandleCallbackError_... on first request and returns the
		/// cached one afterwards. The check is not locked, so two racing threads may each build a
		/// delegate and the last write wins. Both wrap the same static method, so either one
		/// behaves the same.
		/// </summary>
		static Delegate GetHandleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_Handler ()
		{
			// The cast fixes the delegate shape, and it must match the n_ method's parameter list
			// exactly: two leading pointers plus two argument handles, returning nothing.
			if (cb_handleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_ == null)
				cb_handleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_HandleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_);
			return cb_handleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Entry point for a Java call into a managed listener. jnienv and native__this identify
		/// the calling environment and the Java object. native_p0 and native_p1 are the WebSocket
		/// and Throwable handles, still owned by the Java caller.
		/// </summary>
		static void n_HandleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves ownership of the incoming handle with JNI, so the managed peer
			// does not delete a reference it does not own.
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the interface, so whatever managed object backs native__this
			// handles the call.
			__this.HandleCallbackError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache. It is IntPtr.Zero until the first call, then reused,
		/// because class_ref, and with it the resolved ID, belongs to this instance.
		/// </summary>
		IntPtr id_handleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_;
		public unsafe void HandleCallbackError (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Java.Lang.Throwable p1)
		{
			// Lazy lookup by name and JNI descriptor. Here
			// (Lcom/neovisionaries/ws/client/WebSocket;Ljava/lang/Throwable;)V reads as two object
			// parameters, each written L...; with slashes for dots, and V for a void return. A
			// typo in the name or descriptor makes the lookup fail on first call rather than at
			// construction.
			if (id_handleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_handleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "handleCallbackError", "(Lcom/neovisionaries/ws/client/WebSocket;Ljava/lang/Throwable;)V");
			// The argument buffer lives on the stack for this call only. Slot order must follow
			// the descriptor's parameter order, so p0 goes in slot 0 and p1 in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Invokes the Java method on the wrapped object. Both object arguments pass as their
			// existing handles, so no temporary references are created and none need deleting.
			JNIEnv.CallVoidMethod (Handle, id_handleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_, __args);
		}

		/// <summary>
		/// Static delegate cache for the binary-frame callback. It follows the same lazy pattern as
		/// the other cb_ fields.
		/// </summary>
		static Delegate cb_onBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate around n_OnBinaryFrame_..., building it once on first use.
		/// </summary>
		static Delegate GetOnBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
		{
			if (cb_onBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
				cb_onBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_);
			return cb_onBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		}

		/// <summary>
		/// Receives the WebSocket and WebSocketFrame handles from Java and resolves both to managed
		/// peers before calling OnBinaryFrame on the managed listener.
		/// </summary>
		static void n_OnBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The frame is wrapped without taking ownership, so the Java caller keeps the
			// underlying reference.
			global::Com.Neovisionaries.WS.Client.WebSocketFrame p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnBinaryFrame (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of onBinaryFrame on this instance's class. It is zero until the first
		/// OnBinaryFrame call.
		/// </summary>
		IntPtr id_onBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		/// <summary>
		/// Forwards a binary-frame event to the Java listener. Both arguments are existing Java
		/// peers, so their handles go in directly with no allocation or cleanup.
		/// </summary>
		public unsafe void OnBinaryFrame (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			if (id_onBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == IntPtr.Zero)
				id_onBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNIEnv.GetMethodID (class_ref, "onBinaryFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_, __args);
		}

		/// <summary>
		/// Delegate cache for the byte-array overload of the binary-message callback. The arrayB
		/// suffix in the name marks the [B parameter in the Java signature.
		/// </summary>
		static Delegate cb_onBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayBHandler ()
		{
			if (cb_onBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB == null)
				cb_onBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB);
			return cb_onBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB;
		}

		/// <summary>
		/// Unlike the frame callbacks, the payload arrives as a Java byte array and has to be
		/// copied into a managed array before the listener can see it.
		/// </summary>
		static void n_OnBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a new managed byte[] holding the Java array's contents. Later
			// changes to p1 do not reach Java until they are copied back.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBinaryMessage (p0, p1);
			// After the listener returns, the managed array is written back into the Java array,
			// so edits made by the managed listener are visible to the Java caller. The copy-back
			// is skipped when p1 is null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the Java onBinaryMessage(WebSocket, byte[]) overload.
		/// </summary>
		IntPtr id_onBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB;
		/// <summary>
		/// Sends a managed byte[] to the Java listener by copying it into a fresh Java array and
		/// copying the Java array back afterwards, so both sides see changes made during the call.
		/// </summary>
		public unsafe void OnBinaryMessage (global::Com.Neovisionaries.WS.Client.WebSocket p0, byte[] p1)
		{
			if (id_onBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB == IntPtr.Zero)
				id_onBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB = JNIEnv.GetMethodID (class_ref, "onBinaryMessage", "(Lcom/neovisionaries/ws/client/WebSocket;[B)V");
			// NewArray creates a Java array from p1 and returns a local reference that this method
			// owns until it deletes it.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The array slot holds the new Java array's handle, not the managed array.
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB, __args);
			// The copy-back and the local-reference release run only when p1 is not null. For a
			// three-byte payload, the Java method sees three bytes, and any byte it changes is
			// copied into p1 before the reference is freed.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the close-frame callback.
		/// </summary>
		static Delegate cb_onCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
#pragma warning disable 0169
		static Delegate GetOnCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
		{
			if (cb_onCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
				cb_onCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_);
			return cb_onCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		}

		/// <summary>
		/// Resolves the WebSocket and close-frame handles and forwards them to the managed
		/// listener's OnCloseFrame.
		/// </summary>
		static void n_OnCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketFrame p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnCloseFrame (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onCloseFrame. It is looked up against class_ref on first use.
		/// </summary>
		IntPtr id_onCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		/// <summary>
		/// Forwards a close-frame event to the Java listener. Like the other frame callbacks, it
		/// passes both peers' handles directly.
		/// </summary>
		public unsafe void OnCloseFrame (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			if (id_onCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == IntPtr.Zero)
				id_onCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNIEnv.GetMethodID (class_ref, "onCloseFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_, __args);
		}

		/// <summary>
		/// Delegate cache for the connect-error callback, whose second parameter is a
		/// WebSocketException rather than a frame.
		/// </summary>
		static Delegate cb_onConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_;
#pragma warning disable 0169
		static Delegate GetOnConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Handler ()
		{
			if (cb_onConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ == null)
				cb_onConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_);
			return cb_onConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_;
		}

		/// <summary>
		/// Wraps the WebSocket and WebSocketException handles as managed peers, without ownership,
		/// and hands them to OnConnectError.
		/// </summary>
		static void n_OnConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The exception is resolved with the same GetObject call as any peer, because on the
			// Java side it is an ordinary object handle.
			global::Com.Neovisionaries.WS.Client.WebSocketException p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onConnectError. Its descriptor ends with the WebSocketException class, so
		/// it will not match a method taking Throwable.
		/// </summary>
		IntPtr id_onConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_;
		/// <summary>
		/// Reports a connect failure to the Java listener, passing the socket and exception peers
		/// as-is.
		/// </summary>
		public unsafe void OnConnectError (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketException p1)
		{
			if (id_onConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ == IntPtr.Zero)
				id_onConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ = JNIEnv.GetMethodID (class_ref, "onConnectError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_, __args);
		}

		/// <summary>
		/// Delegate cache for the connected callback, which carries a Java Map as its second
		/// argument.
		/// </summary>
		static Delegate cb_onConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetOnConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_Handler ()
		{
			if (cb_onConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_ == null)
				cb_onConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_);
			return cb_onConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_;
		}

		/// <summary>
		/// The Java Map of response headers arrives as one handle and is exposed to the listener as
		/// IDictionary&lt;string, IList&lt;string&gt;&gt;.
		/// </summary>
		static void n_OnConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.FromJniHandle wraps the Java map without taking ownership. Reads
			// through p1 go to the Java map instead of a managed copy.
			global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p1 = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnConnected (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onConnected. The descriptor's Ljava/util/Map; is the raw Map type, because
		/// generic parameters do not appear in JNI signatures.
		/// </summary>
		IntPtr id_onConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_;
		/// <summary>
		/// Passes a managed dictionary to the Java listener by converting it to a Java map handle
		/// first.
		/// </summary>
		public unsafe void OnConnected (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p1)
		{
			if (id_onConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_ == IntPtr.Zero)
				id_onConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onConnected", "(Lcom/neovisionaries/ws/client/WebSocket;Ljava/util/Map;)V");
			// ToLocalJniHandle yields a local reference to a Java map for p1. This method owns
			// that reference.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_, __args);
			// Deleted right after the call, because the Java method has already run and holding
			// the local reference would only keep the map alive in this frame.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for the continuation-frame callback.
		/// </summary>
		static Delegate cb_onContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
#pragma warning disable 0169
		static Delegate GetOnContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
		{
			if (cb_onContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
				cb_onContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_);
			return cb_onContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		}

		/// <summary>
		/// Resolves the socket and continuation-frame handles and forwards them to the managed
		/// OnContinuationFrame.
		/// </summary>
		static void n_OnContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketFrame p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnContinuationFrame (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onContinuationFrame, resolved on first call.
		/// </summary>
		IntPtr id_onContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		/// <summary>
		/// Forwards a continuation frame to the Java listener with both peer handles passed
		/// directly.
		/// </summary>
		public unsafe void OnContinuationFrame (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			if (id_onContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == IntPtr.Zero)
				id_onContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNIEnv.GetMethodID (class_ref, "onContinuationFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_, __args);
		}

		/// <summary>
		/// Delegate cache for the disconnect callback, the only one here that takes a boolean. The
		/// trailing Z in its name matches the Z in the Java descriptor.
		/// </summary>
		static Delegate cb_onDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_Z;
#pragma warning disable 0169
		/// <summary>
		/// Uses _JniMarshal_PPLLLZ_V, so the cast shape includes the trailing bool parameter of the
		/// n_ method.
		/// </summary>
		static Delegate GetOnDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_ZHandler ()
		{
			if (cb_onDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_Z == null)
				cb_onDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_V) n_OnDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_Z);
			return cb_onDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_Z;
		}

		/// <summary>
		/// Receives three object handles and a bool. The bool needs no conversion, because it
		/// arrives as a plain value rather than a handle.
		/// </summary>
		static void n_OnDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Two separate frame handles are resolved independently. Either may be null if Java
			// passed null, and GetObject then gives a null peer.
			global::Com.Neovisionaries.WS.Client.WebSocketFrame p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketFrame p2 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnDisconnected (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onDisconnected. Its descriptor lists WebSocket, two WebSocketFrame objects
		/// and Z for the boolean.
		/// </summary>
		IntPtr id_onDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_Z;
		/// <summary>
		/// Reports a disconnect to the Java listener with the two frames and a flag, in the same
		/// order as the descriptor.
		/// </summary>
		public unsafe void OnDisconnected (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1, global::Com.Neovisionaries.WS.Client.WebSocketFrame p2, bool p3)
		{
			if (id_onDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_Z == IntPtr.Zero)
				id_onDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_Z = JNIEnv.GetMethodID (class_ref, "onDisconnected", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;Lcom/neovisionaries/ws/client/WebSocketFrame;Z)V");
			// Four slots, one per descriptor parameter. Shifting any index would pair a frame with
			// the boolean slot.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The bool goes into a JValue directly. Only the object arguments are handles.
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_onDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_Z, __args);
		}

		/// <summary>
		/// Delegate cache for the general error callback.
		/// </summary>
		static Delegate cb_onError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_;
#pragma warning disable 0169
		static Delegate GetOnError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Handler ()
		{
			if (cb_onError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ == null)
				cb_onError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_);
			return cb_onError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_;
		}

		/// <summary>
		/// Resolves the socket and WebSocketException handles and forwards them to OnError on the
		/// managed listener.
		/// </summary>
		static void n_OnError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketException p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onError, resolved from class_ref on first call.
		/// </summary>
		IntPtr id_onError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_;
		/// <summary>
		/// Forwards a general error to the Java listener, passing both peers' existing handles.
		/// </summary>
		public unsafe void OnError (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketException p1)
		{
			if (id_onError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ == IntPtr.Zero)
				id_onError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_, __args);
		}

		/// <summary>
		/// Delegate cache for the generic frame callback.
		/// </summary>
		static Delegate cb_onFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
#pragma warning disable 0169
		static Delegate GetOnFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
		{
			if (cb_onFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
				cb_onFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_);
			return cb_onFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		}

		/// <summary>
		/// Resolves the socket and frame handles and calls OnFrame on the managed listener.
		/// </summary>
		static void n_OnFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketFrame p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFrame (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onFrame. It is distinct from the per-type frame callbacks because each
		/// uses a different Java method name.
		/// </summary>
		IntPtr id_onFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		/// <summary>
		/// Forwards a frame of any type to the Java listener.
		/// </summary>
		public unsafe void OnFrame (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			if (id_onFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == IntPtr.Zero)
				id_onFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNIEnv.GetMethodID (class_ref, "onFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_, __args);
		}

		/// <summary>
		/// Delegate cache for the frame-error callback, which takes three objects and uses the
		/// three-handle delegate shape.
		/// </summary>
		static Delegate cb_onFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_;
#pragma warning disable 0169
		static Delegate GetOnFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
		{
			if (cb_onFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
				cb_onFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_);
			return cb_onFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		}

		/// <summary>
		/// Resolves three handles, WebSocket, WebSocketException and WebSocketFrame, in that order,
		/// before calling OnFrameError.
		/// </summary>
		static void n_OnFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketException p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketException> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketFrame p2 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnFrameError (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onFrameError. The exception precedes the frame in the descriptor, and the
		/// JValue slots below follow that order.
		/// </summary>
		IntPtr id_onFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		/// <summary>
		/// Reports a frame error to the Java listener with socket, exception and frame in slots 0
		/// to 2.
		/// </summary>
		public unsafe void OnFrameError (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketException p1, global::Com.Neovisionaries.WS.Client.WebSocketFrame p2)
		{
			if (id_onFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_ == IntPtr.Zero)
				id_onFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNIEnv.GetMethodID (class_ref, "onFrameError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;Lcom/neovisionaries/ws/client/WebSocketFrame;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_, __args);
		}

		/// <summary>
		/// Delegate cache for the frame-sent callback.
		/// </summary>
		static Delegate cb_onFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
#pragma warning disable 0169
		static Delegate GetOnFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
		{
			if (cb_onFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
				cb_onFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_);
			return cb_onFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		}

		/// <summary>
		/// Resolves the socket and the sent frame and forwards them to OnFrameSent.
		/// </summary>
		static void n_OnFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketFrame p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFrameSent (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onFrameSent, resolved on first call.
		/// </summary>
		IntPtr id_onFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		/// <summary>
		/// Notifies the Java listener that a frame was sent, passing both peers directly.
		/// </summary>
		public unsafe void OnFrameSent (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			if (id_onFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == IntPtr.Zero)
				id_onFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNIEnv.GetMethodID (class_ref, "onFrameSent", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_, __args);
		}

		/// <summary>
		/// Delegate cache for the frame-unsent callback.
		/// </summary>
		static Delegate cb_onFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
#pragma warning disable 0169
		static Delegate GetOnFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
		{
			if (cb_onFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
				cb_onFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_);
			return cb_onFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		}

		/// <summary>
		/// Resolves the socket and the unsent frame and forwards them to OnFrameUnsent.
		/// </summary>
		static void n_OnFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketFrame p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFrameUnsent (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onFrameUnsent.
		/// </summary>
		IntPtr id_onFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		/// <summary>
		/// Notifies the Java listener of an unsent frame with the same two-handle pattern as
		/// OnFrameSent.
		/// </summary>
		public unsafe void OnFrameUnsent (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			if (id_onFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == IntPtr.Zero)
				id_onFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNIEnv.GetMethodID (class_ref, "onFrameUnsent", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_, __args);
		}

		/// <summary>
		/// Delegate cache for the decompression-error callback, which mixes an exception with a raw
		/// byte array.
		/// </summary>
		static Delegate cb_onMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB;
#pragma warning disable 0169
		static Delegate GetOnMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayBHandler ()
		{
			if (cb_onMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB == null)
				cb_onMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB);
			return cb_onMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB;
		}

		/// <summary>
		/// Combines both conversion styles: the exception is wrapped as a peer, while the byte
		/// array is copied into a managed array.
		/// </summary>
		static void n_OnMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketException p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketException> (native_p1, JniHandleOwnership.DoNotTransfer);
			// p2 is a managed copy of the Java bytes, so the listener works on that copy.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnMessageDecompressionError (p0, p1, p2);
			// Writes any changes in p2 back into the Java array after the listener returns, unless
			// p2 is null.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onMessageDecompressionError, whose descriptor ends in [B for the
		/// byte-array parameter.
		/// </summary>
		IntPtr id_onMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB;
		/// <summary>
		/// Passes the socket, exception and a byte[] to the Java listener, copying the bytes into a
		/// temporary Java array for the call.
		/// </summary>
		public unsafe void OnMessageDecompressionError (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketException p1, byte[] p2)
		{
			if (id_onMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB == IntPtr.Zero)
				id_onMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB = JNIEnv.GetMethodID (class_ref, "onMessageDecompressionError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;[B)V");
			// Creates the temporary Java array from p2. It is the only local reference this method
			// allocates.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_onMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB, __args);
			// Copies Java-side edits back into p2 and frees the temporary array, but only when p2
			// is not null.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for the message-error callback, whose third argument is a Java List of
		/// frames.
		/// </summary>
		static Delegate cb_onMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_Handler ()
		{
			if (cb_onMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_ == null)
				cb_onMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_);
			return cb_onMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_;
		}

		/// <summary>
		/// Takes the frame list as one handle and exposes it as IList&lt;WebSocketFrame&gt;.
		/// </summary>
		static void n_OnMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketException p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketException> (native_p1, JniHandleOwnership.DoNotTransfer);
			// JavaList.FromJniHandle wraps the Java list without taking ownership. Indexing p2
			// reads from the Java list, and each element is a WebSocketFrame peer.
			global::System.Collections.Generic.IList<global::Com.Neovisionaries.WS.Client.WebSocketFrame> p2 = global::Android.Runtime.JavaList<global::Com.Neovisionaries.WS.Client.WebSocketFrame>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageError (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onMessageError. The list appears as the raw Ljava/util/List; type in the
		/// descriptor.
		/// </summary>
		IntPtr id_onMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_;
		/// <summary>
		/// Converts the managed frame list to a Java list handle and forwards it with the socket
		/// and exception.
		/// </summary>
		public unsafe void OnMessageError (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketException p1, global::System.Collections.Generic.IList<global::Com.Neovisionaries.WS.Client.WebSocketFrame> p2)
		{
			if (id_onMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_ == IntPtr.Zero)
				id_onMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onMessageError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;Ljava/util/List;)V");
			// ToLocalJniHandle returns a local reference to a Java list that this method owns.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Neovisionaries.WS.Client.WebSocketFrame>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_onMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_, __args);
			// Frees the list reference once the Java call returns.
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Delegate cache for the ping-frame callback.
		/// </summary>
		static Delegate cb_onPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
#pragma warning disable 0169
		static Delegate GetOnPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
		{
			if (cb_onPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
				cb_onPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_);
			return cb_onPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		}

		/// <summary>
		/// Resolves the socket and ping-frame handles and calls OnPingFrame on the managed
		/// listener.
		/// </summary>
		static void n_OnPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketFrame p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPingFrame (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onPingFrame.
		/// </summary>
		IntPtr id_onPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		/// <summary>
		/// Forwards a ping frame to the Java listener with both peer handles.
		/// </summary>
		public unsafe void OnPingFrame (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			if (id_onPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == IntPtr.Zero)
				id_onPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNIEnv.GetMethodID (class_ref, "onPingFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_, __args);
		}

		/// <summary>
		/// Delegate cache for the pong-frame callback.
		/// </summary>
		static Delegate cb_onPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
#pragma warning disable 0169
		static Delegate GetOnPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
		{
			if (cb_onPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
				cb_onPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_);
			return cb_onPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		}

		/// <summary>
		/// Resolves the socket and pong-frame handles and calls OnPongFrame on the managed
		/// listener.
		/// </summary>
		static void n_OnPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketFrame p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPongFrame (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onPongFrame.
		/// </summary>
		IntPtr id_onPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		/// <summary>
		/// Forwards a pong frame to the Java listener with both peer handles.
		/// </summary>
		public unsafe void OnPongFrame (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			if (id_onPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == IntPtr.Zero)
				id_onPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNIEnv.GetMethodID (class_ref, "onPongFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_, __args);
		}

		/// <summary>
		/// Delegate cache for the send-error callback, a three-object callback shaped like
		/// frame-error.
		/// </summary>
		static Delegate cb_onSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_;
#pragma warning disable 0169
		static Delegate GetOnSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
		{
			if (cb_onSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
				cb_onSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_);
			return cb_onSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		}

		/// <summary>
		/// Resolves socket, exception and frame in descriptor order and forwards them to
		/// OnSendError.
		/// </summary>
		static void n_OnSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketException p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketException> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketFrame p2 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnSendError (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onSendError. It has the same parameter types as onFrameError, so only the
		/// method name tells the two apart.
		/// </summary>
		IntPtr id_onSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		/// <summary>
		/// Reports a send failure to the Java listener with socket, exception and frame in slots 0
		/// to 2.
		/// </summary>
		public unsafe void OnSendError (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketException p1, global::Com.Neovisionaries.WS.Client.WebSocketFrame p2)
		{
			if (id_onSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_ == IntPtr.Zero)
				id_onSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNIEnv.GetMethodID (class_ref, "onSendError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;Lcom/neovisionaries/ws/client/WebSocketFrame;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_, __args);
		}

		/// <summary>
		/// Delegate cache for the sending-frame callback.
		/// </summary>
		static Delegate cb_onSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
#pragma warning disable 0169
		static Delegate GetOnSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
		{
			if (cb_onSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
				cb_onSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_);
			return cb_onSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		}

		/// <summary>
		/// Resolves the socket and the frame about to be sent and calls OnSendingFrame.
		/// </summary>
		static void n_OnSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketFrame p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSendingFrame (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onSendingFrame.
		/// </summary>
		IntPtr id_onSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		/// <summary>
		/// Notifies the Java listener before a frame goes out, passing both peers directly.
		/// </summary>
		public unsafe void OnSendingFrame (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			if (id_onSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == IntPtr.Zero)
				id_onSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNIEnv.GetMethodID (class_ref, "onSendingFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_, __args);
		}

		/// <summary>
		/// Delegate cache for the handshake callback, which carries a Java String and a List.
		/// </summary>
		static Delegate cb_onSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_onSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_ == null)
				cb_onSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_);
			return cb_onSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Converts three handles of three kinds: the socket as a peer, the string as a managed
		/// copy, and the list as a live Java wrapper.
		/// </summary>
		static void n_OnSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string, so p1 stays valid after the
			// call and does not track the Java object.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Each list element is exposed as string[], so the listener sees the handshake entries
			// as arrays of strings read through the Java list.
			global::System.Collections.Generic.IList<string[]> p2 = global::Android.Runtime.JavaList<string[]>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnSendingHandshake (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onSendingHandshake. Its descriptor has String and List, the raw type,
		/// after WebSocket.
		/// </summary>
		IntPtr id_onSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_;
		/// <summary>
		/// Forwards handshake data to the Java listener and allocates two local references, one for
		/// the string and one for the list.
		/// </summary>
		public unsafe void OnSendingHandshake (global::Com.Neovisionaries.WS.Client.WebSocket p0, string p1, global::System.Collections.Generic.IList<string[]> p2)
		{
			if (id_onSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_onSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onSendingHandshake", "(Lcom/neovisionaries/ws/client/WebSocket;Ljava/lang/String;Ljava/util/List;)V");
			// NewString copies p1 into a new Java string and returns a local reference owned here.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Converts the managed list of string arrays into a Java list. This is a second owned
			// local reference.
			IntPtr native_p2 = global::Android.Runtime.JavaList<string[]>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_onSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_, __args);
			// Both temporary references are freed after the call. Their order does not matter
			// because the Java method has already returned.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Delegate cache for the state-change callback.
		/// </summary>
		static Delegate cb_onStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_;
#pragma warning disable 0169
		static Delegate GetOnStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_Handler ()
		{
			if (cb_onStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_ == null)
				cb_onStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_);
			return cb_onStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_;
		}

		/// <summary>
		/// The state arrives as an object handle, like any Java enum value, and is resolved to a
		/// WebSocketState peer before OnStateChanged runs.
		/// </summary>
		static void n_OnStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketState p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnStateChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onStateChanged. Its descriptor passes the state as the
		/// WebSocketState class type.
		/// </summary>
		IntPtr id_onStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_;
		/// <summary>
		/// Reports a state change to the Java listener, passing the state peer's handle directly.
		/// </summary>
		public unsafe void OnStateChanged (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketState p1)
		{
			if (id_onStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_ == IntPtr.Zero)
				id_onStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_ = JNIEnv.GetMethodID (class_ref, "onStateChanged", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketState;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_, __args);
		}

		/// <summary>
		/// Delegate cache for the text-frame callback.
		/// </summary>
		static Delegate cb_onTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
#pragma warning disable 0169
		static Delegate GetOnTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
		{
			if (cb_onTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
				cb_onTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_);
			return cb_onTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		}

		/// <summary>
		/// Resolves the socket and text-frame handles and calls OnTextFrame on the managed
		/// listener.
		/// </summary>
		static void n_OnTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketFrame p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnTextFrame (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onTextFrame.
		/// </summary>
		IntPtr id_onTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
		/// <summary>
		/// Forwards a text frame to the Java listener with both peer handles.
		/// </summary>
		public unsafe void OnTextFrame (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			if (id_onTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == IntPtr.Zero)
				id_onTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNIEnv.GetMethodID (class_ref, "onTextFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_, __args);
		}

		/// <summary>
		/// Delegate cache for the byte-array overload of onTextMessage. It is kept apart from the
		/// String overload's cache because each wraps a different n_ method.
		/// </summary>
		static Delegate cb_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB;
#pragma warning disable 0169
		static Delegate GetOnTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayBHandler ()
		{
			if (cb_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB == null)
				cb_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB);
			return cb_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB;
		}

		/// <summary>
		/// Handles the Java onTextMessage overload whose payload is a byte array, copying it into a
		/// managed array and back again afterwards.
		/// </summary>
		static void n_OnTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 is a managed copy of the Java bytes. Changes the listener makes are written back
			// below.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnTextMessage (p0, p1);
			// Skips the write-back when the incoming array resolved to null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the [B overload. The name alone cannot pick an overload, so the descriptor
		/// decides which Java method is bound.
		/// </summary>
		IntPtr id_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB;
		/// <summary>
		/// Sends a byte[] text payload to the Java listener through a temporary Java array that is
		/// copied back and then released.
		/// </summary>
		public unsafe void OnTextMessage (global::Com.Neovisionaries.WS.Client.WebSocket p0, byte[] p1)
		{
			if (id_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB == IntPtr.Zero)
				id_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB = JNIEnv.GetMethodID (class_ref, "onTextMessage", "(Lcom/neovisionaries/ws/client/WebSocket;[B)V");
			// Creates the temporary Java array. It is a local reference owned by this call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB, __args);
			// Copies the Java array back into p1 and frees it, only when p1 is not null.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the String overload of onTextMessage.
		/// </summary>
		static Delegate cb_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Handler ()
		{
			if (cb_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_ == null)
				cb_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_);
			return cb_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles the String overload: the text arrives as a handle and is copied into a managed
		/// string before the listener runs.
		/// </summary>
		static void n_OnTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed string is a copy, so unlike the byte-array overload there is nothing to
			// write back.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnTextMessage (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String overload. It sits beside the byte-array ID because the two
		/// descriptors differ only in the last parameter type.
		/// </summary>
		IntPtr id_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_;
		/// <summary>
		/// Sends a managed string to the Java listener through a temporary Java string.
		/// </summary>
		public unsafe void OnTextMessage (global::Com.Neovisionaries.WS.Client.WebSocket p0, string p1)
		{
			if (id_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_ == IntPtr.Zero)
				id_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onTextMessage", "(Lcom/neovisionaries/ws/client/WebSocket;Ljava/lang/String;)V");
			// NewString returns a local reference owned here. It is deleted right after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for the text-message-error callback, combining an exception with a raw
		/// byte array.
		/// </summary>
		static Delegate cb_onTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB;
#pragma warning disable 0169
		static Delegate GetOnTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayBHandler ()
		{
			if (cb_onTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB == null)
				cb_onTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB);
			return cb_onTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB;
		}

		/// <summary>
		/// Resolves the socket and exception as peers and copies the byte array into a managed
		/// array before calling OnTextMessageError.
		/// </summary>
		static void n_OnTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketException p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketException> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The listener receives a managed copy of the bytes.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnTextMessageError (p0, p1, p2);
			// Copies any edits to p2 back into the Java array after the listener returns. This is
			// skipped when p2 is null.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onTextMessageError, whose descriptor ends in [B.
		/// </summary>
		IntPtr id_onTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB;
		/// <summary>
		/// Forwards the socket, exception and raw bytes to the Java listener using a temporary Java
		/// array.
		/// </summary>
		public unsafe void OnTextMessageError (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketException p1, byte[] p2)
		{
			if (id_onTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB == IntPtr.Zero)
				id_onTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB = JNIEnv.GetMethodID (class_ref, "onTextMessageError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;[B)V");
			// Creates the temporary Java copy of p2 and owns its local reference.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_onTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB, __args);
			// Copies the Java array back into p2 and frees the temporary reference, only when p2
			// is not null.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for the thread-created callback, the first of three that share one
		/// three-object signature.
		/// </summary>
		static Delegate cb_onThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_;
#pragma warning disable 0169
		static Delegate GetOnThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_Handler ()
		{
			if (cb_onThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ == null)
				cb_onThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_);
			return cb_onThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_;
		}

		/// <summary>
		/// Resolves the socket, the ThreadType peer and the Java Thread peer, then calls
		/// OnThreadCreated.
		/// </summary>
		static void n_OnThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.ThreadType p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.ThreadType> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Thread is resolved as a Java.Lang.Thread peer, so it refers to the Java thread
			// object and not to a managed thread.
			global::Java.Lang.Thread p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Thread> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnThreadCreated (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onThreadCreated. The onThreadStarted and onThreadStopping IDs use
		/// the same descriptor under different names.
		/// </summary>
		IntPtr id_onThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_;
		/// <summary>
		/// Notifies the Java listener that a thread was created, passing all three peers' handles
		/// in descriptor order.
		/// </summary>
		public unsafe void OnThreadCreated (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.ThreadType p1, global::Java.Lang.Thread p2)
		{
			if (id_onThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ == IntPtr.Zero)
				id_onThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ = JNIEnv.GetMethodID (class_ref, "onThreadCreated", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/ThreadType;Ljava/lang/Thread;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_, __args);
		}

		/// <summary>
		/// Delegate cache for the thread-started callback.
		/// </summary>
		static Delegate cb_onThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_;
#pragma warning disable 0169
		static Delegate GetOnThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_Handler ()
		{
			if (cb_onThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ == null)
				cb_onThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_);
			return cb_onThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_;
		}

		/// <summary>
		/// Resolves socket, thread type and thread, then calls OnThreadStarted.
		/// </summary>
		static void n_OnThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.ThreadType p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.ThreadType> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Thread p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Thread> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnThreadStarted (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onThreadStarted.
		/// </summary>
		IntPtr id_onThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_;
		/// <summary>
		/// Notifies the Java listener that a thread started. Its layout is identical to
		/// OnThreadCreated.
		/// </summary>
		public unsafe void OnThreadStarted (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.ThreadType p1, global::Java.Lang.Thread p2)
		{
			if (id_onThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ == IntPtr.Zero)
				id_onThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ = JNIEnv.GetMethodID (class_ref, "onThreadStarted", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/ThreadType;Ljava/lang/Thread;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_, __args);
		}

		/// <summary>
		/// Delegate cache for the thread-stopping callback.
		/// </summary>
		static Delegate cb_onThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_;
#pragma warning disable 0169
		static Delegate GetOnThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_Handler ()
		{
			if (cb_onThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ == null)
				cb_onThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_);
			return cb_onThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_;
		}

		/// <summary>
		/// Resolves socket, thread type and thread, then calls OnThreadStopping.
		/// </summary>
		static void n_OnThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.ThreadType p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.ThreadType> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Thread p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Thread> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnThreadStopping (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onThreadStopping.
		/// </summary>
		IntPtr id_onThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_;
		/// <summary>
		/// Notifies the Java listener that a thread is stopping, with the same three-slot layout as
		/// the other thread callbacks.
		/// </summary>
		public unsafe void OnThreadStopping (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.ThreadType p1, global::Java.Lang.Thread p2)
		{
			if (id_onThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ == IntPtr.Zero)
				id_onThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ = JNIEnv.GetMethodID (class_ref, "onThreadStopping", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/ThreadType;Ljava/lang/Thread;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_, __args);
		}

		/// <summary>
		/// Delegate cache for the unexpected-error callback, the last entry point in this class.
		/// </summary>
		static Delegate cb_onUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_;
#pragma warning disable 0169
		static Delegate GetOnUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Handler ()
		{
			if (cb_onUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ == null)
				cb_onUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_);
			return cb_onUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_;
		}

		/// <summary>
		/// Resolves the socket and WebSocketException handles and calls OnUnexpectedError on the
		/// managed listener.
		/// </summary>
		static void n_OnUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Neovisionaries.WS.Client.IWebSocketListener __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.IWebSocketListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Neovisionaries.WS.Client.WebSocketException p1 = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUnexpectedError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onUnexpectedError, resolved from class_ref on first call.
		/// </summary>
		IntPtr id_onUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_;
		/// <summary>
		/// Reports an unexpected error to the Java listener, passing the socket and exception
		/// handles directly with nothing to free afterwards.
		/// </summary>
		public unsafe void OnUnexpectedError (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketException p1)
		{
			if (id_onUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ == IntPtr.Zero)
				id_onUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ = JNIEnv.GetMethodID (class_ref, "onUnexpectedError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_, __args);
		}

	}
}
