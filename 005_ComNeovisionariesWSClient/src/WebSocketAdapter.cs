/*
 * Exposes a Java WebSocket listener adapter class to .NET, so managed code can call its Java
 * methods and override them in subclasses. Each listener event has three cooperating parts. A
 * public virtual method packs its arguments into JNI values and calls the Java method. A static n_
 * entry point is what Java reaches when a managed subclass overrides that event. A static getter
 * builds the delegate for that entry point once and caches it in a static cb_ field. The runtime
 * finds each getter through the third argument of the event's Register attribute. All instances
 * share the one _members table, which resolves Java method IDs from the "name.signature" strings.
 */
using System;
using System.Collections.Generic;
using Java.Util;
using Java.Lang;
using Java.IO;
using Android.Runtime;
using Java.Interop;

namespace Com.Neovisionaries.WS.Client
{
    /// <summary>
    /// Register names the Java class this type stands for. DoNotGenerateAcw means no Java callable
    /// wrapper is emitted for this class itself, because the Java class already exists; managed
    /// subclasses still get their own wrapper, which is how their overrides become reachable from
    /// Java.
    /// </summary>
    [Register ("com/neovisionaries/ws/client/WebSocketAdapter", DoNotGenerateAcw = true)]
    public class WebSocketAdapter : Java.Lang.Object, IWebSocketListener
    {
        /// <summary>
        /// This single per-class table holds the Java class reference and looks up and caches
        /// method IDs by the __id strings used below. The constructor and every Java call go
        /// through it. Passing typeof(WebSocketAdapter) lets it tell this exact type apart from a
        /// managed subclass when dispatching.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/neovisionaries/ws/client/WebSocketAdapter", typeof (WebSocketAdapter));

        /// <summary>
        /// Each cb_ field caches the delegate for one Java listener signature and stays null until
        /// its Get...Handler is first asked for it. Keeping the delegate in a static field also
        /// keeps it from being collected while Java holds the native function pointer built from
        /// it.
        /// </summary>
        static Delegate cb_handleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_;
        static Delegate cb_onBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        static Delegate cb_onBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB;
        static Delegate cb_onCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        static Delegate cb_onConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_;
        static Delegate cb_onConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_;
        static Delegate cb_onContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        static Delegate cb_onDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_Z;
        static Delegate cb_onError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_;
        static Delegate cb_onFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        static Delegate cb_onFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        static Delegate cb_onFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        static Delegate cb_onFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        /// <summary>
        /// Events that carry a byte array, such as this one, use the same caching as the others;
        /// the array handling lives in their n_ method and managed method, not here.
        /// </summary>
        static Delegate cb_onMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB;
        static Delegate cb_onMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_;
        static Delegate cb_onPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        static Delegate cb_onPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        static Delegate cb_onSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        static Delegate cb_onSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        static Delegate cb_onSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_;
        static Delegate cb_onStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_;
        static Delegate cb_onTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        /// <summary>
        /// The two onTextMessage fields differ only in the Java parameter type, byte array versus
        /// String. Each overload therefore registers its own entry point, and overriding one leaves
        /// the other on its Java behaviour.
        /// </summary>
        static Delegate cb_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB;
        static Delegate cb_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_;
        static Delegate cb_onTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB;
        static Delegate cb_onThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_;
        static Delegate cb_onThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_;
        static Delegate cb_onThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_;
        static Delegate cb_onUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_;

        /// <summary>
        /// Raw JNI handle of the Java class, read from _members. Being internal, it is visible only
        /// inside this assembly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the shared table is what points the base Java.Lang.Object machinery at this
        /// class's Java method IDs, rather than at those of Java.Lang.Object.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports this binding's Java class handle. The runtime compares an instance's actual
        /// class against it to decide whether the instance is a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass: the managed type this binding was declared for,
        /// taken from _members.
        /// </summary>
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Called by the runtime to wrap a Java instance that already exists. The transfer value
        /// says whether this wrapper takes over the given reference or leaves it with the caller.
        /// Subclasses need an equivalent constructor for Java-created objects to be surfaced in
        /// .NET.
        /// </summary>
        protected WebSocketAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Ties this constructor to the Java no-argument constructor, whose JNI signature is "()V".
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe WebSocketAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Key under which _members finds the Java constructor; it must match the signature in
            // the Register attribute above.
            const string __id = "()V";

            // A nonzero Handle here means the Java object already exists, for example when Java
            // constructed a subclass's peer and the runtime is activating its managed side.
            // Creating a second Java instance would then orphan one of the two, so the constructor
            // returns early.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for GetType() rather than for WebSocketAdapter. A managed
            // subclass therefore gets an instance of its own Java wrapper class, whose overridden
            // listener methods route back into .NET.
            var __reference = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // The wrapper takes over the local reference returned above and holds its own
            // reference from now on. This gives Handle a value before the Java constructor runs on
            // it.
            SetHandle (__reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java "()V" constructor on the object now bound to this wrapper. It has to
            // come after SetHandle, because the constructor is invoked on that handle.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        // handleCallbackError

        static Delegate GetHandleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_Handler ()
        {
            // First request builds the delegate for the n_ entry point below; later requests reuse
            // it. JNINativeWrapper.CreateDelegate wraps the entry point so that an exception
            // thrown by a managed override goes through the runtime's exception handling rather
            // than unwinding straight through the native JNI frame.
            if (cb_handleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_ == null)
                cb_handleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_HandleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_));
            // Returns the cached delegate, so every registration of handleCallbackError gets the
            // same object.
            return cb_handleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_;
        }

        /// <summary>
        /// Java lands here when a managed subclass overrides HandleCallbackError. After the JNI
        /// environment and the Java this reference, there is one IntPtr per Java parameter, in
        /// signature order.
        /// </summary>
        static void n_HandleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_cause)
        {
            // Finds the managed peer for the Java this reference. DoNotTransfer leaves the JNI
            // local references with the calling Java frame, which frees them on return, so the
            // wrappers must not release them.
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            // A null Java reference comes back as a null managed argument and is handed on to the
            // override as it is.
            var cause = Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_cause, JniHandleOwnership.DoNotTransfer);
            // The call is virtual, so a subclass override runs. If that override calls the base
            // method, control goes back to Java through HandleCallbackError below.
            __this.HandleCallbackError (websocket, cause);
        }

        /// <summary>
        /// The three Register arguments are the Java method name, its JNI signature, and the name
        /// of the getter the runtime calls to obtain the native delegate when a subclass overrides
        /// this method.
        /// </summary>
        [Register ("handleCallbackError", "(Lcom/neovisionaries/ws/client/WebSocket;Ljava/lang/Throwable;)V", "GetHandleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_Handler")]
        public virtual unsafe void HandleCallbackError (WebSocket websocket, Java.Lang.Throwable cause)
        {
            // Lookup key for _members, built as "name.signature"; it has to match the Register
            // signature character for character, or the method ID lookup fails.
            const string __id = "handleCallbackError.(Lcom/neovisionaries/ws/client/WebSocket;Ljava/lang/Throwable;)V";
            // Two stack slots, one per Java parameter, in declaration order. They need no heap
            // allocation and vanish when the method returns.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // A null managed argument becomes IntPtr.Zero, which Java receives as null.
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : cause.Handle);
            // On a plain WebSocketAdapter this dispatches virtually. When this is a managed
            // subclass, _members calls the Java implementation non-virtually instead. That way, an
            // override that calls base.HandleCallbackError reaches Java rather than re-entering
            // itself.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // The KeepAlive calls keep the managed wrappers alive until Java has returned.
            // Otherwise finalization could release the handles copied into __args while the call
            // is still using them.
            GC.KeepAlive (websocket);
            GC.KeepAlive (cause);
        }

        // onBinaryFrame

        static Delegate GetOnBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
        {
            // Caches the onBinaryFrame entry-point delegate on first request. It uses the same
            // marshal delegate type as the other two-reference events.
            if (cb_onBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
                cb_onBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_));
            return cb_onBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        }

        /// <summary>
        /// Reached from Java only when a managed subclass overrides OnBinaryFrame. The websocket
        /// and frame arrive as JNI local references owned by the Java caller.
        /// </summary>
        static void n_OnBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_frame)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var frame = Java.Lang.Object.GetObject<WebSocketFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
            // Virtual call into the managed override; a null frame reference arrives here as null.
            __this.OnBinaryFrame (websocket, frame);
        }

        /// <summary>
        /// The connector string names the handler getter above, which links this virtual method to
        /// its n_ entry point.
        /// </summary>
        [Register ("onBinaryFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler")]
        public virtual unsafe void OnBinaryFrame (WebSocket websocket, WebSocketFrame frame)
        {
            const string __id = "onBinaryFrame.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : frame.Handle);
            // For a subclass, this reaches the Java implementation non-virtually, so calling base
            // from an override is safe from recursion.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (frame);
        }

        // onBinaryMessage

        static Delegate GetOnBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayBHandler ()
        {
            // Lazily builds and caches the onBinaryMessage delegate, as the other handler getters
            // do.
            if (cb_onBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB == null)
                cb_onBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB));
            return cb_onBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB;
        }

        /// <summary>
        /// native_binary is a Java byte[] reference. Unlike object arguments, it cannot be wrapped
        /// in place, so it is copied into a managed array below.
        /// </summary>
        static void n_OnBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_binary)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java array into a new managed byte[]; a null Java array gives
            // null. For example, a 3-byte Java array becomes a separate 3-element managed array.
            var binary = (byte[]) JNIEnv.GetArray (native_binary, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The override receives the managed copy, so any writes it makes land in that copy
            // rather than in the Java array.
            __this.OnBinaryMessage (websocket, binary);
            // After the override returns, its contents are copied back into the Java array so that
            // the Java caller sees any in-place edits. For example, if the override sets binary[0]
            // to 7, Java reads 7 afterwards. A null array skips the copy.
            if (binary != null)
                JNIEnv.CopyArray (binary, native_binary);
        }

        /// <summary>
        /// The Java signature takes a byte array ("[B"), so the managed byte[] has to be turned
        /// into a Java array before the call.
        /// </summary>
        [Register ("onBinaryMessage", "(Lcom/neovisionaries/ws/client/WebSocket;[B)V", "GetOnBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayBHandler")]
        public virtual unsafe void OnBinaryMessage (WebSocket websocket, byte[] binary)
        {
            const string __id = "onBinaryMessage.(Lcom/neovisionaries/ws/client/WebSocket;[B)V";
            // NewArray creates a new Java byte[] holding a copy of binary and returns a local
            // reference to it. The Java method works on that copy, not on the managed array.
            IntPtr native_binary = JNIEnv.NewArray (binary);
            // The try/finally makes the copy-back and reference cleanup run even if the Java call
            // throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
                __args [1] = new JniArgumentValue (native_binary);
                // Java may modify the array it receives; those changes are carried back in the
                // finally block.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // When binary is null, no Java array was made, so there is nothing to copy back or
                // delete.
                if (binary != null) {
                    // Copies the Java array's contents back into binary, so edits made on the Java
                    // side appear in the caller's managed array.
                    JNIEnv.CopyArray (native_binary, binary);
                    // Deletes the local reference only after the copy-back, since CopyArray still
                    // needs it. Doing this in finally keeps the reference from lingering when the
                    // call throws.
                    JNIEnv.DeleteLocalRef (native_binary);
                    GC.KeepAlive (websocket);
                    GC.KeepAlive (binary);
                }
            }
        }

        // onCloseFrame

        static Delegate GetOnCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
        {
            // Builds the onCloseFrame delegate once and keeps it in its static field for later
            // registrations.
            if (cb_onCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
                cb_onCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_));
            return cb_onCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        }

        /// <summary>
        /// Java reaches this when a subclass overrides OnCloseFrame. The frame reference is wrapped
        /// without taking ownership.
        /// </summary>
        static void n_OnCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_frame)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var frame = Java.Lang.Object.GetObject<WebSocketFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
            // Forwards to the override with the wrapped websocket and frame; nulls pass through
            // unchanged.
            __this.OnCloseFrame (websocket, frame);
        }

        /// <summary>
        /// Binds OnCloseFrame to the Java onCloseFrame method with the same two-argument signature
        /// as the other frame events.
        /// </summary>
        [Register ("onCloseFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler")]
        public virtual unsafe void OnCloseFrame (WebSocket websocket, WebSocketFrame frame)
        {
            const string __id = "onCloseFrame.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : frame.Handle);
            // Calls the Java onCloseFrame, virtually for this class itself and non-virtually for a
            // managed subclass.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (frame);
        }

        // onConnectError

        static Delegate GetOnConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Handler ()
        {
            // Caches the onConnectError delegate. The exception argument travels as an object
            // reference, so the two-reference delegate type fits.
            if (cb_onConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ == null)
                cb_onConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_));
            return cb_onConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_;
        }

        /// <summary>
        /// Java calls this for a subclass that overrides OnConnectError. native_exception is a Java
        /// exception object, wrapped rather than thrown.
        /// </summary>
        static void n_OnConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_exception)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            // The WebSocketException is wrapped as an ordinary argument value; it is not raised in
            // .NET.
            var exception = Java.Lang.Object.GetObject<WebSocketException> (native_exception, JniHandleOwnership.DoNotTransfer);
            __this.OnConnectError (websocket, exception);
        }

        /// <summary>
        /// The exception is passed to Java as an argument, and nothing here throws it.
        /// </summary>
        [Register ("onConnectError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;)V", "GetOnConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Handler")]
        public virtual unsafe void OnConnectError (WebSocket websocket, WebSocketException exception)
        {
            const string __id = "onConnectError.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((exception == null) ? IntPtr.Zero : exception.Handle);
            // Passes the exception's handle, or IntPtr.Zero for null, into the Java
            // onConnectError.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (exception);
        }

        // onConnected

        static Delegate GetOnConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_Handler ()
        {
            // Caches the onConnected delegate on first use.
            if (cb_onConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_ == null)
                cb_onConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_));
            return cb_onConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_;
        }

        /// <summary>
        /// The headers parameter is a java.util.Map reference that has to be presented to .NET as a
        /// dictionary.
        /// </summary>
        static void n_OnConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_headers)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle wraps the Java Map as an IDictionary whose values are string lists.
            // Reads go through JNI to the Java map rather than to a separate snapshot.
            var headers = JavaDictionary<string, IList<string>>.FromJniHandle (native_headers, JniHandleOwnership.DoNotTransfer);
            // The override gets the dictionary wrapper; a null Java map arrives as null.
            __this.OnConnected (websocket, headers);
        }

        /// <summary>
        /// The Java side expects a java.util.Map, so the managed dictionary is converted before the
        /// call.
        /// </summary>
        [Register ("onConnected", "(Lcom/neovisionaries/ws/client/WebSocket;Ljava/util/Map;)V", "GetOnConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_Handler")]
        public virtual unsafe void OnConnected (WebSocket websocket, IDictionary<string, IList<string>> headers)
        {
            const string __id = "onConnected.(Lcom/neovisionaries/ws/client/WebSocket;Ljava/util/Map;)V";
            // Gives a local reference to a Java map holding the headers. The reference is owned by
            // this method and has to be released after the call.
            IntPtr native_headers = JavaDictionary<string, IList<string>>.ToLocalJniHandle (headers);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
                __args [1] = new JniArgumentValue (native_headers);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the map reference in finally, whether or not the Java call throws.
                // Keeping headers alive covers the case where the dictionary is itself a wrapper
                // whose handle was passed on.
                JNIEnv.DeleteLocalRef (native_headers);
                GC.KeepAlive (websocket);
                GC.KeepAlive (headers);
            }
        }

        // onContinuationFrame

        static Delegate GetOnContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
        {
            // Builds and caches the onContinuationFrame delegate.
            if (cb_onContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
                cb_onContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_));
            return cb_onContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        }

        /// <summary>
        /// Entry point for subclasses that override OnContinuationFrame. The arguments are wrapped
        /// exactly as for the other frame events.
        /// </summary>
        static void n_OnContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_frame)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var frame = Java.Lang.Object.GetObject<WebSocketFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the managed override with the frame wrapper.
            __this.OnContinuationFrame (websocket, frame);
        }

        /// <summary>
        /// Maps OnContinuationFrame to the Java onContinuationFrame method.
        /// </summary>
        [Register ("onContinuationFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler")]
        public virtual unsafe void OnContinuationFrame (WebSocket websocket, WebSocketFrame frame)
        {
            const string __id = "onContinuationFrame.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : frame.Handle);
            // Invokes the Java onContinuationFrame; the two KeepAlive calls that follow protect
            // the handles until it returns.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (frame);
        }

        // onDisconnected

        static Delegate GetOnDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_ZHandler ()
        {
            // onDisconnected needs a different marshal delegate type from the other events,
            // because its entry point takes three object references plus a trailing boolean.
            if (cb_onDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_Z == null)
                cb_onDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLZ_V (n_OnDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_Z));
            return cb_onDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_Z;
        }

        /// <summary>
        /// closedByServer arrives as a plain bool, so it needs no wrapping and has no reference to
        /// manage.
        /// </summary>
        static void n_OnDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_serverCloseFrame, IntPtr native_clientCloseFrame, bool closedByServer)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            // Either close frame may be a null Java reference; each then reaches the override as
            // null.
            var serverCloseFrame = Java.Lang.Object.GetObject<WebSocketFrame> (native_serverCloseFrame, JniHandleOwnership.DoNotTransfer);
            var clientCloseFrame = Java.Lang.Object.GetObject<WebSocketFrame> (native_clientCloseFrame, JniHandleOwnership.DoNotTransfer);
            // Passes all four values to the override in the Java parameter order.
            __this.OnDisconnected (websocket, serverCloseFrame, clientCloseFrame, closedByServer);
        }

        /// <summary>
        /// The trailing "Z" in the signature is the JNI code for boolean and matches
        /// closedByServer.
        /// </summary>
        [Register ("onDisconnected", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;Lcom/neovisionaries/ws/client/WebSocketFrame;Z)V", "GetOnDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_ZHandler")]
        public virtual unsafe void OnDisconnected (WebSocket websocket, WebSocketFrame serverCloseFrame, WebSocketFrame clientCloseFrame, bool closedByServer)
        {
            const string __id = "onDisconnected.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;Lcom/neovisionaries/ws/client/WebSocketFrame;Z)V";
            // Four slots, one per Java parameter: websocket, server frame, client frame, flag.
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((serverCloseFrame == null) ? IntPtr.Zero : serverCloseFrame.Handle);
            __args [2] = new JniArgumentValue ((clientCloseFrame == null) ? IntPtr.Zero : clientCloseFrame.Handle);
            // The flag is stored directly as a JNI boolean. Having no handle, it needs no null
            // check or KeepAlive.
            __args [3] = new JniArgumentValue (closedByServer);
            // Calls the Java onDisconnected with all four arguments.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (serverCloseFrame);
            GC.KeepAlive (clientCloseFrame);
        }

        // onError

        static Delegate GetOnError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Handler ()
        {
            // Caches the onError delegate for the two-reference entry point below.
            if (cb_onError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ == null)
                cb_onError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_));
            return cb_onError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_;
        }

        /// <summary>
        /// Java calls this for a subclass that overrides OnError; cause is a Java exception passed
        /// by reference.
        /// </summary>
        static void n_OnError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_cause)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var cause = Java.Lang.Object.GetObject<WebSocketException> (native_cause, JniHandleOwnership.DoNotTransfer);
            // Hands the wrapped websocket and cause to the override.
            __this.OnError (websocket, cause);
        }

        /// <summary>
        /// Binds OnError to the Java onError method, which takes a WebSocketException.
        /// </summary>
        [Register ("onError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;)V", "GetOnError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Handler")]
        public virtual unsafe void OnError (WebSocket websocket, WebSocketException cause)
        {
            const string __id = "onError.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : cause.Handle);
            // Calls the Java onError; a subclass's base call ends here instead of looping back
            // into its own override.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (cause);
        }

        // onFrame

        static Delegate GetOnFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
        {
            // Builds the onFrame delegate on first request and reuses it afterwards.
            if (cb_onFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
                cb_onFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_));
            return cb_onFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        }

        /// <summary>
        /// Reached when a subclass overrides OnFrame; the frame is wrapped without taking
        /// ownership.
        /// </summary>
        static void n_OnFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_frame)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var frame = Java.Lang.Object.GetObject<WebSocketFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
            // Virtual call into the override with the wrapped frame.
            __this.OnFrame (websocket, frame);
        }

        /// <summary>
        /// Maps OnFrame to the Java onFrame method.
        /// </summary>
        [Register ("onFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler")]
        public virtual unsafe void OnFrame (WebSocket websocket, WebSocketFrame frame)
        {
            const string __id = "onFrame.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : frame.Handle);
            // Invokes the Java onFrame with the websocket and frame handles.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (frame);
        }

        // onFrameError

        static Delegate GetOnFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
        {
            // onFrameError carries three object references, so it uses the three-reference marshal
            // delegate type.
            if (cb_onFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
                cb_onFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_));
            return cb_onFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        }

        /// <summary>
        /// Entry point for an OnFrameError override. The cause and the frame are separate Java
        /// references, each wrapped below.
        /// </summary>
        static void n_OnFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_cause, IntPtr native_frame)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var cause = Java.Lang.Object.GetObject<WebSocketException> (native_cause, JniHandleOwnership.DoNotTransfer);
            var frame = Java.Lang.Object.GetObject<WebSocketFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
            // Forwards the websocket, cause and frame in the Java parameter order.
            __this.OnFrameError (websocket, cause, frame);
        }

        /// <summary>
        /// Binds OnFrameError to the Java method taking a websocket, an exception and a frame.
        /// </summary>
        [Register ("onFrameError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler")]
        public virtual unsafe void OnFrameError (WebSocket websocket, WebSocketException cause, WebSocketFrame frame)
        {
            const string __id = "onFrameError.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;Lcom/neovisionaries/ws/client/WebSocketFrame;)V";
            // Three slots, in the same order as the Java parameters.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : cause.Handle);
            __args [2] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : frame.Handle);
            // Calls the Java onFrameError; the KeepAlive calls that follow cover all three
            // wrappers.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (cause);
            GC.KeepAlive (frame);
        }

        // onFrameSent

        static Delegate GetOnFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
        {
            // Caches the onFrameSent delegate.
            if (cb_onFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
                cb_onFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_));
            return cb_onFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        }

        /// <summary>
        /// Java calls this when a subclass overrides OnFrameSent.
        /// </summary>
        static void n_OnFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_frame)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var frame = Java.Lang.Object.GetObject<WebSocketFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the override with the wrapped frame.
            __this.OnFrameSent (websocket, frame);
        }

        /// <summary>
        /// Maps OnFrameSent to the Java onFrameSent method.
        /// </summary>
        [Register ("onFrameSent", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler")]
        public virtual unsafe void OnFrameSent (WebSocket websocket, WebSocketFrame frame)
        {
            const string __id = "onFrameSent.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : frame.Handle);
            // Invokes the Java onFrameSent with the two handles.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (frame);
        }

        // onFrameUnsent

        static Delegate GetOnFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
        {
            // Caches the onFrameUnsent delegate on first request.
            if (cb_onFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
                cb_onFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_));
            return cb_onFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        }

        /// <summary>
        /// Entry point for a subclass override of OnFrameUnsent, wrapping its two references.
        /// </summary>
        static void n_OnFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_frame)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var frame = Java.Lang.Object.GetObject<WebSocketFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
            __this.OnFrameUnsent (websocket, frame);
        }

        /// <summary>
        /// Binds OnFrameUnsent to the Java onFrameUnsent method.
        /// </summary>
        [Register ("onFrameUnsent", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler")]
        public virtual unsafe void OnFrameUnsent (WebSocket websocket, WebSocketFrame frame)
        {
            const string __id = "onFrameUnsent.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : frame.Handle);
            // Calls the Java onFrameUnsent, non-virtually when this is a managed subclass.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (frame);
        }

        // onMessageDecompressionError

        static Delegate GetOnMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayBHandler ()
        {
            // Caches the onMessageDecompressionError delegate; its two references plus an array
            // all travel as references, so the three-reference type is used.
            if (cb_onMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB == null)
                cb_onMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB));
            return cb_onMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB;
        }

        /// <summary>
        /// native_compressed is a Java byte[]; the websocket and cause are ordinary object
        /// references.
        /// </summary>
        static void n_OnMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_cause, IntPtr native_compressed)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var cause = Java.Lang.Object.GetObject<WebSocketException> (native_cause, JniHandleOwnership.DoNotTransfer);
            // Copies the Java byte array into a new managed array; null stays null.
            var compressed = (byte[]) JNIEnv.GetArray (native_compressed, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.OnMessageDecompressionError (websocket, cause, compressed);
            // Copies the override's view of the array back into the Java array, so in-place
            // changes reach the Java caller. A null array is skipped.
            if (compressed != null)
                JNIEnv.CopyArray (compressed, native_compressed);
        }

        /// <summary>
        /// The Java signature ends in "[B", so compressed has to be copied into a Java array before
        /// the call.
        /// </summary>
        [Register ("onMessageDecompressionError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;[B)V", "GetOnMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayBHandler")]
        public virtual unsafe void OnMessageDecompressionError (WebSocket websocket, WebSocketException cause, byte[] compressed)
        {
            const string __id = "onMessageDecompressionError.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;[B)V";
            // Creates a Java copy of compressed and returns a local reference to it, or no array
            // when compressed is null.
            IntPtr native_compressed = JNIEnv.NewArray (compressed);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
                __args [1] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : cause.Handle);
                __args [2] = new JniArgumentValue (native_compressed);
                // Java receives the copy, and any writes it makes are carried back in finally.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // No Java array exists when compressed is null, so the copy-back and delete are
                // skipped.
                if (compressed != null) {
                    // Copies Java-side changes back into compressed before the local reference is
                    // deleted on the next line.
                    JNIEnv.CopyArray (native_compressed, compressed);
                    JNIEnv.DeleteLocalRef (native_compressed);
                    GC.KeepAlive (websocket);
                    GC.KeepAlive (cause);
                    GC.KeepAlive (compressed);
                }
            }
        }

        // onMessageError

        static Delegate GetOnMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_Handler ()
        {
            // Caches the onMessageError delegate for the three-reference entry point.
            if (cb_onMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_ == null)
                cb_onMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_));
            return cb_onMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_;
        }

        /// <summary>
        /// native_frames is a java.util.List of frames, exposed to .NET as a list below.
        /// </summary>
        static void n_OnMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_cause, IntPtr native_frames)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var cause = Java.Lang.Object.GetObject<WebSocketException> (native_cause, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle wraps the Java List as an IList of frames. Elements are converted to
            // WebSocketFrame wrappers when read.
            var frames = JavaList<WebSocketFrame>.FromJniHandle (native_frames, JniHandleOwnership.DoNotTransfer);
            // The override receives the list wrapper; a null Java list arrives as null.
            __this.OnMessageError (websocket, cause, frames);
        }

        /// <summary>
        /// The Java side expects a java.util.List, so frames is converted before the call.
        /// </summary>
        [Register ("onMessageError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;Ljava/util/List;)V", "GetOnMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_Handler")]
        public virtual unsafe void OnMessageError (WebSocket websocket, WebSocketException cause, IList<WebSocketFrame> frames)
        {
            const string __id = "onMessageError.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;Ljava/util/List;)V";
            // Gives a local reference to a Java list holding the frames. It belongs to this method
            // until it is deleted in finally.
            IntPtr native_frames = JavaList<WebSocketFrame>.ToLocalJniHandle (frames);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
                __args [1] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : cause.Handle);
                __args [2] = new JniArgumentValue (native_frames);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the list reference after the call even when Java throws.
                JNIEnv.DeleteLocalRef (native_frames);
                GC.KeepAlive (websocket);
                GC.KeepAlive (cause);
                GC.KeepAlive (frames);
            }
        }

        // onPingFrame

        static Delegate GetOnPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
        {
            // Caches the onPingFrame delegate.
            if (cb_onPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
                cb_onPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_));
            return cb_onPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        }

        /// <summary>
        /// Java calls this when a subclass overrides OnPingFrame.
        /// </summary>
        static void n_OnPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_frame)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var frame = Java.Lang.Object.GetObject<WebSocketFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
            // Hands the wrapped ping frame to the override.
            __this.OnPingFrame (websocket, frame);
        }

        /// <summary>
        /// Maps OnPingFrame to the Java onPingFrame method.
        /// </summary>
        [Register ("onPingFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler")]
        public virtual unsafe void OnPingFrame (WebSocket websocket, WebSocketFrame frame)
        {
            const string __id = "onPingFrame.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : frame.Handle);
            // Invokes the Java onPingFrame.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (frame);
        }

        // onPongFrame

        static Delegate GetOnPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
        {
            // Caches the onPongFrame delegate on first request.
            if (cb_onPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
                cb_onPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_));
            return cb_onPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        }

        /// <summary>
        /// Entry point for a subclass override of OnPongFrame.
        /// </summary>
        static void n_OnPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_frame)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var frame = Java.Lang.Object.GetObject<WebSocketFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the override with the wrapped pong frame.
            __this.OnPongFrame (websocket, frame);
        }

        /// <summary>
        /// Binds OnPongFrame to the Java onPongFrame method.
        /// </summary>
        [Register ("onPongFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler")]
        public virtual unsafe void OnPongFrame (WebSocket websocket, WebSocketFrame frame)
        {
            const string __id = "onPongFrame.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : frame.Handle);
            // Calls the Java onPongFrame, non-virtually when this is a managed subclass.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (frame);
        }

        // onSendError

        static Delegate GetOnSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
        {
            // Caches the onSendError delegate; like onFrameError, it carries a websocket, an
            // exception and a frame.
            if (cb_onSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
                cb_onSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_));
            return cb_onSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        }

        /// <summary>
        /// Reached when a subclass overrides OnSendError; each of the three references is wrapped
        /// below.
        /// </summary>
        static void n_OnSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_cause, IntPtr native_frame)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var cause = Java.Lang.Object.GetObject<WebSocketException> (native_cause, JniHandleOwnership.DoNotTransfer);
            var frame = Java.Lang.Object.GetObject<WebSocketFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
            // Forwards the websocket, cause and frame to the override.
            __this.OnSendError (websocket, cause, frame);
        }

        /// <summary>
        /// Maps OnSendError to the Java onSendError method.
        /// </summary>
        [Register ("onSendError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler")]
        public virtual unsafe void OnSendError (WebSocket websocket, WebSocketException cause, WebSocketFrame frame)
        {
            const string __id = "onSendError.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;Lcom/neovisionaries/ws/client/WebSocketFrame;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : cause.Handle);
            __args [2] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : frame.Handle);
            // Invokes the Java onSendError with three handles, any of which may be IntPtr.Zero.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (cause);
            GC.KeepAlive (frame);
        }

        // onSendingFrame

        static Delegate GetOnSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
        {
            // Caches the onSendingFrame delegate.
            if (cb_onSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
                cb_onSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_));
            return cb_onSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        }

        /// <summary>
        /// Java calls this for a subclass overriding OnSendingFrame.
        /// </summary>
        static void n_OnSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_frame)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var frame = Java.Lang.Object.GetObject<WebSocketFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the override with the wrapped frame.
            __this.OnSendingFrame (websocket, frame);
        }

        /// <summary>
        /// Binds OnSendingFrame to the Java onSendingFrame method.
        /// </summary>
        [Register ("onSendingFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler")]
        public virtual unsafe void OnSendingFrame (WebSocket websocket, WebSocketFrame frame)
        {
            const string __id = "onSendingFrame.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : frame.Handle);
            // Calls the Java onSendingFrame.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (frame);
        }

        // onSendingHandshake

        static Delegate GetOnSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_Handler ()
        {
            // Caches the onSendingHandshake delegate for its three-reference entry point.
            if (cb_onSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_ == null)
                cb_onSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_));
            return cb_onSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_;
        }

        /// <summary>
        /// The request line arrives as a java.lang.String reference and the headers as a
        /// java.util.List; both need conversion.
        /// </summary>
        static void n_OnSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_requestLine, IntPtr native_headers)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java string into a .NET string; a null reference gives null.
            var requestLine = JNIEnv.GetString (native_requestLine, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java List as an IList of string arrays. Each element is converted from a
            // Java String[] when read.
            var headers = JavaList<string[]>.FromJniHandle (native_headers, JniHandleOwnership.DoNotTransfer);
            // Passes the converted request line and header list to the override.
            __this.OnSendingHandshake (websocket, requestLine, headers);
        }

        /// <summary>
        /// The signature takes a String and a List, so both managed values are converted to Java
        /// objects before the call.
        /// </summary>
        [Register ("onSendingHandshake", "(Lcom/neovisionaries/ws/client/WebSocket;Ljava/lang/String;Ljava/util/List;)V", "GetOnSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_Handler")]
        public virtual unsafe void OnSendingHandshake (WebSocket websocket, string requestLine, IList<string[]> headers)
        {
            const string __id = "onSendingHandshake.(Lcom/neovisionaries/ws/client/WebSocket;Ljava/lang/String;Ljava/util/List;)V";
            // NewString creates a Java string holding requestLine and returns a local reference
            // that this method owns.
            IntPtr native_requestLine = JNIEnv.NewString (requestLine);
            // Converts headers into a Java list and returns a local reference that must also be
            // released.
            IntPtr native_headers = JavaList<string[]>.ToLocalJniHandle (headers);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
                __args [1] = new JniArgumentValue (native_requestLine);
                __args [2] = new JniArgumentValue (native_headers);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both local references are deleted in finally. requestLine needs no KeepAlive,
                // because its text was already copied into the Java string.
                JNIEnv.DeleteLocalRef (native_requestLine);
                JNIEnv.DeleteLocalRef (native_headers);
                GC.KeepAlive (websocket);
                GC.KeepAlive (headers);
            }
        }

        // onStateChanged

        static Delegate GetOnStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_Handler ()
        {
            // Caches the onStateChanged delegate.
            if (cb_onStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_ == null)
                cb_onStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_));
            return cb_onStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_;
        }

        /// <summary>
        /// native_newState refers to a Java state value, wrapped below as a WebSocketState.
        /// </summary>
        static void n_OnStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_newState)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            // Looks up or creates the managed WebSocketState wrapper for the Java value, without
            // taking ownership.
            var newState = Java.Lang.Object.GetObject<WebSocketState> (native_newState, JniHandleOwnership.DoNotTransfer);
            // Hands the new state to the override.
            __this.OnStateChanged (websocket, newState);
        }

        /// <summary>
        /// Maps OnStateChanged to the Java onStateChanged method.
        /// </summary>
        [Register ("onStateChanged", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketState;)V", "GetOnStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_Handler")]
        public virtual unsafe void OnStateChanged (WebSocket websocket, WebSocketState newState)
        {
            const string __id = "onStateChanged.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketState;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            // The cast to Java.Lang.Object reaches the Handle property through that base type;
            // null still becomes IntPtr.Zero.
            __args [1] = new JniArgumentValue ((newState == null) ? IntPtr.Zero : ((Java.Lang.Object) newState).Handle);
            // Calls the Java onStateChanged with the websocket and the state handle.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (newState);
        }

        // onTextFrame

        static Delegate GetOnTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler ()
        {
            // Caches the onTextFrame delegate.
            if (cb_onTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ == null)
                cb_onTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_));
            return cb_onTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_;
        }

        /// <summary>
        /// Java calls this when a subclass overrides OnTextFrame.
        /// </summary>
        static void n_OnTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_frame)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var frame = Java.Lang.Object.GetObject<WebSocketFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the override with the wrapped text frame.
            __this.OnTextFrame (websocket, frame);
        }

        /// <summary>
        /// Binds OnTextFrame to the Java onTextFrame method.
        /// </summary>
        [Register ("onTextFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler")]
        public virtual unsafe void OnTextFrame (WebSocket websocket, WebSocketFrame frame)
        {
            const string __id = "onTextFrame.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : frame.Handle);
            // Invokes the Java onTextFrame.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (frame);
        }

        // onTextMessage (byte[])

        static Delegate GetOnTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayBHandler ()
        {
            // Caches the delegate for the byte-array onTextMessage overload; it is kept apart from
            // the String overload's field.
            if (cb_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB == null)
                cb_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB));
            return cb_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB;
        }

        /// <summary>
        /// Entry point for the byte-array overload. Java chooses it by signature, so it is never
        /// confused with the String version.
        /// </summary>
        static void n_OnTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_data)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            // Copies the Java byte array into a managed array; null stays null.
            var data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.OnTextMessage (websocket, data);
            // Writes the override's array contents back into the Java array so that in-place edits
            // are visible to Java.
            if (data != null)
                JNIEnv.CopyArray (data, native_data);
        }

        /// <summary>
        /// The "[B" signature selects the byte-array form of onTextMessage on the Java side.
        /// </summary>
        [Register ("onTextMessage", "(Lcom/neovisionaries/ws/client/WebSocket;[B)V", "GetOnTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayBHandler")]
        public virtual unsafe void OnTextMessage (WebSocket websocket, byte[] data)
        {
            const string __id = "onTextMessage.(Lcom/neovisionaries/ws/client/WebSocket;[B)V";
            // Makes a Java copy of data for the call, or no array when data is null.
            IntPtr native_data = JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
                __args [1] = new JniArgumentValue (native_data);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // With null data there is no Java array, so nothing is copied back or deleted.
                if (data != null) {
                    // Brings Java-side changes back into data before the local reference is
                    // released.
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                    GC.KeepAlive (websocket);
                    GC.KeepAlive (data);
                }
            }
        }

        // onTextMessage (string)

        static Delegate GetOnTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Handler ()
        {
            // Caches the delegate for the String onTextMessage overload, separately from the
            // byte-array one.
            if (cb_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_ == null)
                cb_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_));
            return cb_onTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point for the String overload; native_text is a java.lang.String reference.
        /// </summary>
        static void n_OnTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_text)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a .NET string, or null for a null reference.
            var text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
            // Because text is a string, overload resolution picks the string OnTextMessage, so the
            // override of that overload runs.
            __this.OnTextMessage (websocket, text);
        }

        /// <summary>
        /// Binds the string overload to the Java onTextMessage taking a String.
        /// </summary>
        [Register ("onTextMessage", "(Lcom/neovisionaries/ws/client/WebSocket;Ljava/lang/String;)V", "GetOnTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Handler")]
        public virtual unsafe void OnTextMessage (WebSocket websocket, string text)
        {
            const string __id = "onTextMessage.(Lcom/neovisionaries/ws/client/WebSocket;Ljava/lang/String;)V";
            // Creates a Java string holding text and returns a local reference owned by this
            // method.
            IntPtr native_text = JNIEnv.NewString (text);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
                __args [1] = new JniArgumentValue (native_text);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // The string reference is deleted in finally. Strings are immutable, so unlike
                // byte arrays there is nothing to copy back.
                JNIEnv.DeleteLocalRef (native_text);
                GC.KeepAlive (websocket);
            }
        }

        // onTextMessageError

        static Delegate GetOnTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayBHandler ()
        {
            // Caches the onTextMessageError delegate; the websocket, exception and byte array
            // travel as three references.
            if (cb_onTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB == null)
                cb_onTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB));
            return cb_onTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB;
        }

        /// <summary>
        /// native_data is a Java byte[] that is copied to a managed array, while the cause is
        /// wrapped.
        /// </summary>
        static void n_OnTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_cause, IntPtr native_data)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var cause = Java.Lang.Object.GetObject<WebSocketException> (native_cause, JniHandleOwnership.DoNotTransfer);
            // Copies the Java bytes into a managed array; null gives null.
            var data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.OnTextMessageError (websocket, cause, data);
            // Copies the override's array contents back into the Java array, skipping a null
            // array.
            if (data != null)
                JNIEnv.CopyArray (data, native_data);
        }

        /// <summary>
        /// The signature ends in "[B", so data is passed to Java as a copied Java array.
        /// </summary>
        [Register ("onTextMessageError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;[B)V", "GetOnTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayBHandler")]
        public virtual unsafe void OnTextMessageError (WebSocket websocket, WebSocketException cause, byte[] data)
        {
            const string __id = "onTextMessageError.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;[B)V";
            // Creates a Java copy of data, or no array for null.
            IntPtr native_data = JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
                __args [1] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : cause.Handle);
                __args [2] = new JniArgumentValue (native_data);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // With null data nothing was allocated, so the copy-back and delete are skipped.
                if (data != null) {
                    // Copies changes made by Java back into data before deleting the local
                    // reference.
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                    GC.KeepAlive (websocket);
                    GC.KeepAlive (cause);
                    GC.KeepAlive (data);
                }
            }
        }

        // onThreadCreated

        static Delegate GetOnThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_Handler ()
        {
            // Caches the onThreadCreated delegate for its three-reference entry point.
            if (cb_onThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ == null)
                cb_onThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_));
            return cb_onThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_;
        }

        /// <summary>
        /// Java calls this when a subclass overrides OnThreadCreated; the thread type and the
        /// thread arrive as references.
        /// </summary>
        static void n_OnThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_threadType, IntPtr native_thread)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java thread-type value as a managed ThreadType.
            var threadType = Java.Lang.Object.GetObject<ThreadType> (native_threadType, JniHandleOwnership.DoNotTransfer);
            // The thread is wrapped as Java.Lang.Thread, a Java thread object, not a
            // System.Threading.Thread.
            var thread = Java.Lang.Object.GetObject<Java.Lang.Thread> (native_thread, JniHandleOwnership.DoNotTransfer);
            // Hands the wrapped websocket, thread type and thread to the override.
            __this.OnThreadCreated (websocket, threadType, thread);
        }

        /// <summary>
        /// Maps OnThreadCreated to the Java method taking a websocket, a ThreadType and a Thread.
        /// </summary>
        [Register ("onThreadCreated", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/ThreadType;Ljava/lang/Thread;)V", "GetOnThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_Handler")]
        public virtual unsafe void OnThreadCreated (WebSocket websocket, ThreadType threadType, Java.Lang.Thread thread)
        {
            const string __id = "onThreadCreated.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/ThreadType;Ljava/lang/Thread;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            // Both casts to Java.Lang.Object reach Handle through the shared base type; null
            // becomes IntPtr.Zero.
            __args [1] = new JniArgumentValue ((threadType == null) ? IntPtr.Zero : ((Java.Lang.Object) threadType).Handle);
            __args [2] = new JniArgumentValue ((thread == null) ? IntPtr.Zero : ((Java.Lang.Object) thread).Handle);
            // Invokes the Java onThreadCreated with the three handles.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (threadType);
            GC.KeepAlive (thread);
        }

        // onThreadStarted

        static Delegate GetOnThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_Handler ()
        {
            // Caches the onThreadStarted delegate.
            if (cb_onThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ == null)
                cb_onThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_));
            return cb_onThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_;
        }

        /// <summary>
        /// Entry point for a subclass override of OnThreadStarted, with arguments wrapped as for
        /// OnThreadCreated.
        /// </summary>
        static void n_OnThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_threadType, IntPtr native_thread)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var threadType = Java.Lang.Object.GetObject<ThreadType> (native_threadType, JniHandleOwnership.DoNotTransfer);
            var thread = Java.Lang.Object.GetObject<Java.Lang.Thread> (native_thread, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the override with the wrapped values.
            __this.OnThreadStarted (websocket, threadType, thread);
        }

        /// <summary>
        /// Binds OnThreadStarted to the Java onThreadStarted method.
        /// </summary>
        [Register ("onThreadStarted", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/ThreadType;Ljava/lang/Thread;)V", "GetOnThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_Handler")]
        public virtual unsafe void OnThreadStarted (WebSocket websocket, ThreadType threadType, Java.Lang.Thread thread)
        {
            const string __id = "onThreadStarted.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/ThreadType;Ljava/lang/Thread;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((threadType == null) ? IntPtr.Zero : ((Java.Lang.Object) threadType).Handle);
            __args [2] = new JniArgumentValue ((thread == null) ? IntPtr.Zero : ((Java.Lang.Object) thread).Handle);
            // Calls the Java onThreadStarted, non-virtually when this is a managed subclass.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (threadType);
            GC.KeepAlive (thread);
        }

        // onThreadStopping

        static Delegate GetOnThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_Handler ()
        {
            // Caches the onThreadStopping delegate.
            if (cb_onThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ == null)
                cb_onThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_));
            return cb_onThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_;
        }

        /// <summary>
        /// Java calls this when a subclass overrides OnThreadStopping.
        /// </summary>
        static void n_OnThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_threadType, IntPtr native_thread)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var threadType = Java.Lang.Object.GetObject<ThreadType> (native_threadType, JniHandleOwnership.DoNotTransfer);
            var thread = Java.Lang.Object.GetObject<Java.Lang.Thread> (native_thread, JniHandleOwnership.DoNotTransfer);
            // Forwards the websocket, thread type and thread to the override.
            __this.OnThreadStopping (websocket, threadType, thread);
        }

        /// <summary>
        /// Maps OnThreadStopping to the Java onThreadStopping method.
        /// </summary>
        [Register ("onThreadStopping", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/ThreadType;Ljava/lang/Thread;)V", "GetOnThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_Handler")]
        public virtual unsafe void OnThreadStopping (WebSocket websocket, ThreadType threadType, Java.Lang.Thread thread)
        {
            const string __id = "onThreadStopping.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/ThreadType;Ljava/lang/Thread;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((threadType == null) ? IntPtr.Zero : ((Java.Lang.Object) threadType).Handle);
            __args [2] = new JniArgumentValue ((thread == null) ? IntPtr.Zero : ((Java.Lang.Object) thread).Handle);
            // Invokes the Java onThreadStopping with the three handles.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (websocket);
            GC.KeepAlive (threadType);
            GC.KeepAlive (thread);
        }

        // onUnexpectedError

        static Delegate GetOnUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Handler ()
        {
            // Caches the onUnexpectedError delegate, the last of the per-event handler getters.
            if (cb_onUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ == null)
                cb_onUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_));
            return cb_onUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_;
        }

        /// <summary>
        /// Entry point for a subclass override of OnUnexpectedError; cause is a Java exception
        /// passed by reference.
        /// </summary>
        static void n_OnUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_websocket, IntPtr native_cause)
        {
            var __this = Java.Lang.Object.GetObject<WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var websocket = Java.Lang.Object.GetObject<WebSocket> (native_websocket, JniHandleOwnership.DoNotTransfer);
            var cause = Java.Lang.Object.GetObject<WebSocketException> (native_cause, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the override with the wrapped cause; nothing is thrown in .NET.
            __this.OnUnexpectedError (websocket, cause);
        }

        /// <summary>
        /// Binds OnUnexpectedError to the Java onUnexpectedError method.
        /// </summary>
        [Register ("onUnexpectedError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;)V", "GetOnUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Handler")]
        public virtual unsafe void OnUnexpectedError (WebSocket websocket, WebSocketException cause)
        {
            const string __id = "onUnexpectedError.(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((websocket == null) ? IntPtr.Zero : websocket.Handle);
            __args [1] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : cause.Handle);
            // Calls the Java onUnexpectedError. For a managed subclass the call is non-virtual, so
            // a base call from its override ends in Java.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps both wrappers alive until the Java call has returned, so their handles remain
            // valid for its whole duration.
            GC.KeepAlive (websocket);
            GC.KeepAlive (cause);
        }
    }
}
