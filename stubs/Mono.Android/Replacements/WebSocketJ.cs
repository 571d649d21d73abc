// Stand-in for the Java classes of nv-websocket-client that 005 binds (not part of the app): frames,
// exceptions, enums and the adapter, with the library's rules for payloads and close frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace StandIn.Jni.Replacements
{
    /// <summary>java.lang.Throwable: its message.</summary>
    public class ThrowableJ : JObject
    {
        public string Message;

        /// <summary>
        /// A constructor given only a cause leaves the message null in this stub, while Java's
        /// Throwable(Throwable) uses the cause's toString() as its message; a cause argument is
        /// never stored.
        /// </summary>
        public override void Construct(string sig, object[] args) => Message = args.OfType<string>().FirstOrDefault();

        /// <summary>
        /// Only getMessage is answered here; getCause and the other Throwable methods fall to
        /// JObject.Call and throw MissingMethodException, unlike Java.
        /// </summary>
        public override object Call(string id, object[] args) => id == "getMessage.()Ljava/lang/String;" ? Message : base.Call(id, args);
    }

    /// <summary>com.neovisionaries.ws.client.WebSocketException(error[, message][, cause]).</summary>
    public class WebSocketExceptionJ : ThrowableJ
    {
        public JObject Error;

        public override void Construct(string sig, object[] args)
        {
            Error = (JObject)args[0];
            base.Construct(sig, args.Skip(1).ToArray());
        }

        public override object Call(string id, object[] args)
            => id == "getError.()Lcom/neovisionaries/ws/client/WebSocketError;" ? Error : base.Call(id, args);
    }

    /// <summary>com.neovisionaries.ws.client.OpeningHandshakeException: made on the Java side from a server's answer.</summary>
    public class OpeningHandshakeExceptionJ : WebSocketExceptionJ
    {
        readonly JObject statusLine;
        readonly Dictionary<object, object> headers;
        readonly byte[] body;

        public OpeningHandshakeExceptionJ(string error, string message, string statusLine, IDictionary<string, IList<string>> headers, byte[] body)
        {
            Class = Jvm.FindClass(WebSocketJ.Package + "OpeningHandshakeException");
            Error = (JObject)Jvm.FindClass(WebSocketJ.Package + "WebSocketError").StaticFields[error + ".L" + WebSocketJ.Package + "WebSocketError;"];
            Message = message;
            // This StatusLine only keeps the raw line in a field and answers no methods, so
            // getStatusCode, getReasonPhrase and getHttpVersion throw MissingMethodException; the
            // library's StatusLine parses the line and offers them.
            this.statusLine = new JObject { Class = Jvm.FindClass(WebSocketJ.Package + "StatusLine") };
            this.statusLine["line.Ljava/lang/String;"] = statusLine;
            this.headers = headers.ToDictionary(h => (object)h.Key, h => (object)h.Value.Cast<object>().ToList());
            this.body = body;
        }

        public override object Call(string id, object[] args) => id switch
        {
            "getHeaders.()Ljava/util/Map;" => headers,
            "getStatusLine.()Lcom/neovisionaries/ws/client/StatusLine;" => statusLine,
            "getBody.()[B" => body,
            _ => base.Call(id, args),
        };
    }

    /// <summary>com.neovisionaries.ws.client.WebSocketFrame.</summary>
    public class WebSocketFrameJ : JObject
    {
        const int None = 1005;
        bool fin, rsv1, rsv2, rsv3;
        int opcode;
        byte[] payload;

        WebSocketFrameJ SetPayload(byte[] bytes)
        {
            payload = bytes != null && bytes.Length == 0 ? null : bytes;
            return this;
        }

        WebSocketFrameJ SetPayload(string text) => SetPayload(string.IsNullOrEmpty(text) ? null : Encoding.UTF8.GetBytes(text));

        WebSocketFrameJ SetCloseFramePayload(int code, string reason)
        {
            var r = string.IsNullOrEmpty(reason) ? new byte[0] : Encoding.UTF8.GetBytes(reason);
            return SetPayload(new[] { (byte)(code >> 8), (byte)code }.Concat(r).ToArray());
        }

        WebSocketFrameJ Set(Action a)
        {
            a();
            return this;
        }

        public override object Call(string id, object[] a) => id.Substring(0, id.IndexOf(')') + 1) switch
        {
            "getFin.()" => fin,
            "getRsv1.()" => rsv1,
            "getRsv2.()" => rsv2,
            "getRsv3.()" => rsv3,
            "getOpcode.()" => opcode,
            "isContinuationFrame.()" => opcode == 0,
            "isTextFrame.()" => opcode == 1,
            "isBinaryFrame.()" => opcode == 2,
            "isCloseFrame.()" => opcode == 8,
            "isPingFrame.()" => opcode == 9,
            "isPongFrame.()" => opcode == 10,
            "isDataFrame.()" => opcode >= 1 && opcode <= 7,
            "isControlFrame.()" => opcode >= 8 && opcode <= 15,
            "hasPayload.()" => payload != null,
            "getPayload.()" => payload,
            "getPayloadLength.()" => payload?.Length ?? 0,
            "getPayloadText.()" => payload == null ? null : Encoding.UTF8.GetString(payload),
            "getCloseCode.()" => payload == null || payload.Length < 2 ? None : (payload[0] << 8) | payload[1],
            "getCloseReason.()" => payload == null || payload.Length < 3 ? null : Encoding.UTF8.GetString(payload, 2, payload.Length - 2),
            "setFin.(Z)" => Set(() => fin = (bool)a[0]),
            "setRsv1.(Z)" => Set(() => rsv1 = (bool)a[0]),
            "setRsv2.(Z)" => Set(() => rsv2 = (bool)a[0]),
            "setRsv3.(Z)" => Set(() => rsv3 = (bool)a[0]),
            "setOpcode.(I)" => Set(() => opcode = (int)a[0]),
            "setPayload.([B)" => SetPayload((byte[])a[0]),
            "setPayload.(Ljava/lang/String;)" => SetPayload((string)a[0]),
            "setCloseFramePayload.(ILjava/lang/String;)" => SetCloseFramePayload((int)a[0], (string)a[1]),
            _ => base.Call(id, a),
        };

        /// <summary>The static create*Frame methods.</summary>
        internal static object Create(string id, object[] a)
        {
            var name = id.Substring(0, id.IndexOf('.'));
            var f = new WebSocketFrameJ { Class = Jvm.FindClass(WebSocketJ.Package + "WebSocketFrame") };
            f.opcode = name switch
            {
                "createContinuationFrame" => 0,
                "createTextFrame" => 1,
                "createBinaryFrame" => 2,
                "createCloseFrame" => 8,
                "createPingFrame" => 9,
                "createPongFrame" => 10,
                _ => throw new MissingMethodException(WebSocketJ.Package + "WebSocketFrame", id),
            };
            f.fin = f.opcode != 0;
            if (f.opcode == 8)
                return a.Length == 0 ? f : f.SetCloseFramePayload((int)a[0], a.Length > 1 ? (string)a[1] : null);
            return a.Length == 0 ? f : a[0] is string s ? f.SetPayload(s) : f.SetPayload((byte[])a[0]);
        }
    }

    /// <summary>com.neovisionaries.ws.client.WebSocketAdapter: every listener method does nothing.</summary>
    public class WebSocketAdapterJ : JObject
    {
        public override object Call(string id, object[] args)
            => id.StartsWith("on") || id.StartsWith("handleCallbackError.") ? null : base.Call(id, args);
    }

    static class WebSocketJ
    {
        internal const string Package = "com/neovisionaries/ws/client/";

        public static void Register()
        {
            Jvm.Register("java/lang/Throwable", "java/lang/Object", () => new ThrowableJ());
            Jvm.Register("java/lang/Exception", "java/lang/Throwable", () => new ThrowableJ());
            Jvm.Register(Package + "WebSocketException", "java/lang/Exception", () => new WebSocketExceptionJ());
            Jvm.Register(Package + "OpeningHandshakeException", Package + "WebSocketException");
            Jvm.Register(Package + "WebSocketFrame", "java/lang/Object", () => new WebSocketFrameJ()).Statics = WebSocketFrameJ.Create;
            Jvm.Register(Package + "WebSocketAdapter", "java/lang/Object", () => new WebSocketAdapterJ(), Package + "WebSocketListener");
            Jvm.RegisterEnum(Package + "WebSocketState", "CREATED", "CONNECTING", "OPEN", "CLOSING", "CLOSED");
            Jvm.RegisterEnum(Package + "ThreadType", "CONNECT_THREAD", "FINISH_THREAD", "READING_THREAD", "WRITING_THREAD");
            Jvm.RegisterEnum(Package + "WebSocketError", ("COMPRESSION_ERROR CONTINUATION_NOT_CLOSED DECOMPRESSION_ERROR EXTENSIONS_CONFLICT "
                + "EXTENSION_PARSE_ERROR FLUSH_ERROR FRAGMENTED_CONTROL_FRAME FRAME_MASKED HOSTNAME_UNVERIFIED HTTP_HEADER_FAILURE "
                + "INSUFFICENT_DATA INSUFFICIENT_MEMORY_FOR_PAYLOAD INTERRUPTED_IN_READING INVALID_PAYLOAD_LENGTH IO_ERROR_IN_READING "
                + "IO_ERROR_IN_WRITING MESSAGE_CONSTRUCTION_ERROR NON_ZERO_RESERVED_BITS NOT_IN_CREATED_STATE NOT_SWITCHING_PROTOCOLS "
                + "NO_CONNECTION_HEADER NO_MORE_FRAME NO_SEC_WEBSOCKET_ACCEPT_HEADER NO_UPGRADE_HEADER NO_UPGRADE_IN_CONNECTION_HEADER "
                + "NO_WEBSOCKET_IN_UPGRADE_HEADER OPENING_HAHDSHAKE_REQUEST_FAILURE OPENING_HANDSHAKE_RESPONSE_FAILURE "
                + "PERMESSAGE_DEFLATE_INVALID_MAX_WINDOW_BITS PERMESSAGE_DEFLATE_UNSUPPORTED_PARAMETER PROXY_HANDSHAKE_ERROR "
                + "SOCKET_CONNECT_ERROR SOCKET_INPUT_STREAM_FAILURE SOCKET_OUTPUT_STREAM_FAILURE SOCKET_OVERLAY_ERROR SSL_HANDSHAKE_ERROR "
                + "STATUS_LINE_BAD_FORMAT STATUS_LINE_EMPTY TEXT_MESSAGE_CONSTRUCTION_ERROR TOO_LONG_CONTROL_FRAME_PAYLOAD TOO_LONG_PAYLOAD "
                + "UNEXPECTED_CONTINUATION_FRAME UNEXPECTED_ERROR_IN_READING_THREAD UNEXPECTED_ERROR_IN_WRITING_THREAD "
                + "UNEXPECTED_RESERVED_BIT UNEXPECTED_SEC_WEBSOCKET_ACCEPT_HEADER UNKNOWN_OPCODE UNSUPPORTED_EXTENSION UNSUPPORTED_PROTOCOL").Split(' '));
        }
    }
}
