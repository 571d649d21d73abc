/*
 * Binds the Java WebSocketError enum into C# so each error constant can be read, looked up by name
 * or listed. Every constant property goes through GetStaticField, which reads the Java static
 * field on each access and wraps the returned reference as a managed peer. ValueOf and Values call
 * the enum's static valueOf and values methods the same way, handing their JNI local references to
 * the runtime for wrapping and release. No managed state is kept apart from the shared _members
 * cache.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Neovisionaries.WS.Client
{
    /// <summary>
    /// DoNotGenerateAcw stops the build from generating a Java callable wrapper, because the Java
    /// enum already exists and this type only wraps it.
    /// </summary>
    [Register("com/neovisionaries/ws/client/WebSocketError", DoNotGenerateAcw = true)]
    public sealed class WebSocketError : Java.Lang.Enum
    {
        /// <summary>
        /// Resolves and caches the Java class by binary name once for the type. Every static field
        /// read, every static method call and the overrides further down use it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/neovisionaries/ws/client/WebSocketError", typeof(WebSocketError));

        static WebSocketError GetStaticField(string name)
        {
            // The JNI field key is the Java field name, a dot, then the field's type signature, so
            // "FLUSH_ERROR" becomes "FLUSH_ERROR.Lcom/neovisionaries/ws/client/WebSocketError;".
            // TransferLocalRef hands the local reference to GetObject, which takes over releasing
            // it, so this method must not delete it.
            return Java.Lang.Object.GetObject<WebSocketError>(_members.StaticFields.GetObjectValue(name + ".Lcom/neovisionaries/ws/client/WebSocketError;").Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Each property calls GetStaticField on every access rather than storing the result, so
        /// repeated reads cross into Java each time. The string argument is the JNI lookup key and
        /// must equal the Java field name exactly, as the Register attribute repeats.
        /// </summary>
        [Register("COMPRESSION_ERROR")]
        public static WebSocketError CompressionError => GetStaticField("COMPRESSION_ERROR");

        [Register("CONTINUATION_NOT_CLOSED")]
        public static WebSocketError ContinuationNotClosed => GetStaticField("CONTINUATION_NOT_CLOSED");

        [Register("DECOMPRESSION_ERROR")]
        public static WebSocketError DecompressionError => GetStaticField("DECOMPRESSION_ERROR");

        [Register("EXTENSIONS_CONFLICT")]
        public static WebSocketError ExtensionsConflict => GetStaticField("EXTENSIONS_CONFLICT");

        [Register("EXTENSION_PARSE_ERROR")]
        public static WebSocketError ExtensionParseError => GetStaticField("EXTENSION_PARSE_ERROR");

        [Register("FLUSH_ERROR")]
        public static WebSocketError FlushError => GetStaticField("FLUSH_ERROR");

        [Register("FRAGMENTED_CONTROL_FRAME")]
        public static WebSocketError FragmentedControlFrame => GetStaticField("FRAGMENTED_CONTROL_FRAME");

        [Register("FRAME_MASKED")]
        public static WebSocketError FrameMasked => GetStaticField("FRAME_MASKED");

        [Register("HOSTNAME_UNVERIFIED")]
        public static WebSocketError HostnameUnverified => GetStaticField("HOSTNAME_UNVERIFIED");

        [Register("HTTP_HEADER_FAILURE")]
        public static WebSocketError HttpHeaderFailure => GetStaticField("HTTP_HEADER_FAILURE");

        [Register("INSUFFICENT_DATA")]
        public static WebSocketError InsufficentData => GetStaticField("INSUFFICENT_DATA");

        [Register("INSUFFICIENT_MEMORY_FOR_PAYLOAD")]
        public static WebSocketError InsufficientMemoryForPayload => GetStaticField("INSUFFICIENT_MEMORY_FOR_PAYLOAD");

        [Register("INTERRUPTED_IN_READING")]
        public static WebSocketError InterruptedInReading => GetStaticField("INTERRUPTED_IN_READING");

        [Register("INVALID_PAYLOAD_LENGTH")]
        public static WebSocketError InvalidPayloadLength => GetStaticField("INVALID_PAYLOAD_LENGTH");

        [Register("IO_ERROR_IN_READING")]
        public static WebSocketError IoErrorInReading => GetStaticField("IO_ERROR_IN_READING");

        [Register("IO_ERROR_IN_WRITING")]
        public static WebSocketError IoErrorInWriting => GetStaticField("IO_ERROR_IN_WRITING");

        [Register("MESSAGE_CONSTRUCTION_ERROR")]
        public static WebSocketError MessageConstructionError => GetStaticField("MESSAGE_CONSTRUCTION_ERROR");

        [Register("NON_ZERO_RESERVED_BITS")]
        public static WebSocketError NonZeroReservedBits => GetStaticField("NON_ZERO_RESERVED_BITS");

        [Register("NOT_IN_CREATED_STATE")]
        public static WebSocketError NotInCreatedState => GetStaticField("NOT_IN_CREATED_STATE");

        [Register("NOT_SWITCHING_PROTOCOLS")]
        public static WebSocketError NotSwitchingProtocols => GetStaticField("NOT_SWITCHING_PROTOCOLS");

        [Register("NO_CONNECTION_HEADER")]
        public static WebSocketError NoConnectionHeader => GetStaticField("NO_CONNECTION_HEADER");

        [Register("NO_MORE_FRAME")]
        public static WebSocketError NoMoreFrame => GetStaticField("NO_MORE_FRAME");

        [Register("NO_SEC_WEBSOCKET_ACCEPT_HEADER")]
        public static WebSocketError NoSecWebsocketAcceptHeader => GetStaticField("NO_SEC_WEBSOCKET_ACCEPT_HEADER");

        [Register("NO_UPGRADE_HEADER")]
        public static WebSocketError NoUpgradeHeader => GetStaticField("NO_UPGRADE_HEADER");

        [Register("NO_UPGRADE_IN_CONNECTION_HEADER")]
        public static WebSocketError NoUpgradeInConnectionHeader => GetStaticField("NO_UPGRADE_IN_CONNECTION_HEADER");

        [Register("NO_WEBSOCKET_IN_UPGRADE_HEADER")]
        public static WebSocketError NoWebsocketInUpgradeHeader => GetStaticField("NO_WEBSOCKET_IN_UPGRADE_HEADER");

        [Register("OPENING_HAHDSHAKE_REQUEST_FAILURE")]
        public static WebSocketError OpeningHahdshakeRequestFailure => GetStaticField("OPENING_HAHDSHAKE_REQUEST_FAILURE");

        [Register("OPENING_HANDSHAKE_RESPONSE_FAILURE")]
        public static WebSocketError OpeningHandshakeResponseFailure => GetStaticField("OPENING_HANDSHAKE_RESPONSE_FAILURE");

        [Register("PERMESSAGE_DEFLATE_INVALID_MAX_WINDOW_BITS")]
        public static WebSocketError PermessageDeflateInvalidMaxWindowBits => GetStaticField("PERMESSAGE_DEFLATE_INVALID_MAX_WINDOW_BITS");

        [Register("PERMESSAGE_DEFLATE_UNSUPPORTED_PARAMETER")]
        public static WebSocketError PermessageDeflateUnsupportedParameter => GetStaticField("PERMESSAGE_DEFLATE_UNSUPPORTED_PARAMETER");

        [Register("PROXY_HANDSHAKE_ERROR")]
        public static WebSocketError ProxyHandshakeError => GetStaticField("PROXY_HANDSHAKE_ERROR");

        [Register("SOCKET_CONNECT_ERROR")]
        public static WebSocketError SocketConnectError => GetStaticField("SOCKET_CONNECT_ERROR");

        [Register("SOCKET_INPUT_STREAM_FAILURE")]
        public static WebSocketError SocketInputStreamFailure => GetStaticField("SOCKET_INPUT_STREAM_FAILURE");

        [Register("SOCKET_OUTPUT_STREAM_FAILURE")]
        public static WebSocketError SocketOutputStreamFailure => GetStaticField("SOCKET_OUTPUT_STREAM_FAILURE");

        [Register("SOCKET_OVERLAY_ERROR")]
        public static WebSocketError SocketOverlayError => GetStaticField("SOCKET_OVERLAY_ERROR");

        [Register("SSL_HANDSHAKE_ERROR")]
        public static WebSocketError SslHandshakeError => GetStaticField("SSL_HANDSHAKE_ERROR");

        [Register("STATUS_LINE_BAD_FORMAT")]
        public static WebSocketError StatusLineBadFormat => GetStaticField("STATUS_LINE_BAD_FORMAT");

        [Register("STATUS_LINE_EMPTY")]
        public static WebSocketError StatusLineEmpty => GetStaticField("STATUS_LINE_EMPTY");

        [Register("TEXT_MESSAGE_CONSTRUCTION_ERROR")]
        public static WebSocketError TextMessageConstructionError => GetStaticField("TEXT_MESSAGE_CONSTRUCTION_ERROR");

        [Register("TOO_LONG_CONTROL_FRAME_PAYLOAD")]
        public static WebSocketError TooLongControlFramePayload => GetStaticField("TOO_LONG_CONTROL_FRAME_PAYLOAD");

        [Register("TOO_LONG_PAYLOAD")]
        public static WebSocketError TooLongPayload => GetStaticField("TOO_LONG_PAYLOAD");

        [Register("UNEXPECTED_CONTINUATION_FRAME")]
        public static WebSocketError UnexpectedContinuationFrame => GetStaticField("UNEXPECTED_CONTINUATION_FRAME");

        [Register("UNEXPECTED_ERROR_IN_READING_THREAD")]
        public static WebSocketError UnexpectedErrorInReadingThread => GetStaticField("UNEXPECTED_ERROR_IN_READING_THREAD");

        [Register("UNEXPECTED_ERROR_IN_WRITING_THREAD")]
        public static WebSocketError UnexpectedErrorInWritingThread => GetStaticField("UNEXPECTED_ERROR_IN_WRITING_THREAD");

        [Register("UNEXPECTED_RESERVED_BIT")]
        public static WebSocketError UnexpectedReservedBit => GetStaticField("UNEXPECTED_RESERVED_BIT");

        [Register("UNEXPECTED_SEC_WEBSOCKET_ACCEPT_HEADER")]
        public static WebSocketError UnexpectedSecWebsocketAcceptHeader => GetStaticField("UNEXPECTED_SEC_WEBSOCKET_ACCEPT_HEADER");

        [Register("UNKNOWN_OPCODE")]
        public static WebSocketError UnknownOpcode => GetStaticField("UNKNOWN_OPCODE");

        [Register("UNSUPPORTED_EXTENSION")]
        public static WebSocketError UnsupportedExtension => GetStaticField("UNSUPPORTED_EXTENSION");

        [Register("UNSUPPORTED_PROTOCOL")]
        public static WebSocketError UnsupportedProtocol => GetStaticField("UNSUPPORTED_PROTOCOL");

        /// <summary>
        /// class_ref and the two threshold overrides resolve through the same cached _members that
        /// the field reads and method calls use.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Internal, and reached by the binding runtime when it wraps a Java reference; transfer
        /// says whether the new wrapper owns that reference. The class is sealed, so this is the
        /// only construction path.
        /// </summary>
        internal WebSocketError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/neovisionaries/ws/client/WebSocketError;", "")]
        public static unsafe WebSocketError ValueOf(string name)
        {
            // NewString creates a Java string as a JNI local reference that nothing else frees,
            // which is why the finally block deletes it.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                // valueOf takes one argument, so a one-slot argument array on the stack is enough.
                // Stack memory needs no cleanup but is only valid inside this call, which is why
                // the method is unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                // Java's valueOf matches the exact constant name, so ValueOf("FLUSH_ERROR") yields
                // the same Java constant that FlushError reads. An unknown or wrongly cased name
                // makes the Java call throw, and that exception leaves this method.
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/neovisionaries/ws/client/WebSocketError;", __args);
                return Java.Lang.Object.GetObject<WebSocketError>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs both on success and when the Java call throws, so the string's local
                // reference never leaks. The result reference is not deleted here because
                // GetObject took ownership of it.
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        [Register("values", "()[Lcom/neovisionaries/ws/client/WebSocketError;", "")]
        public static unsafe WebSocketError[] Values()
        {
            // values has no parameters, so null is passed for the argument array. The Java method
            // returns the constants in declaration order as a new array local reference.
            JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/neovisionaries/ws/client/WebSocketError;", null);
            // GetArray converts that Java array into a managed WebSocketError array, wrapping each
            // element as a peer. Because of TransferLocalRef, it releases the array reference
            // afterwards.
            return (WebSocketError[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(WebSocketError));
        }
    }
}
