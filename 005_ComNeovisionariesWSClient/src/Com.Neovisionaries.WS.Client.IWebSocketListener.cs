/*
 * Declares managed interfaces that stand for Java interfaces of a WebSocket client library, so C#
 * code can implement them or call through them over JNI. Each Register attribute ties a member to
 * a Java name and JNI signature. The third argument names a handler method on an Invoker type in
 * the WSLivenessBinding assembly. IPayloadGenerator has one method returning a byte array
 * ("()[B"). IWebSocketListener gathers callbacks for the connection lifecycle, handshake, received
 * and sent frames, assembled messages, errors and thread events. Every listener method takes the
 * WebSocket as its first argument.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Neovisionaries.WS.Client
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='PayloadGenerator']"
    [global::Android.Runtime.Register("com/neovisionaries/ws/client/PayloadGenerator", "", "Com.Neovisionaries.WS.Client.IPayloadGeneratorInvoker")]
    public interface IPayloadGenerator : IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='PayloadGenerator']/method[@name='generate' and count(parameter)=0]"
        [global::Android.Runtime.Register("generate", "()[B", "GetGenerateHandler:Com.Neovisionaries.WS.Client.IPayloadGeneratorInvoker, WSLivenessBinding")]
        byte[] Generate();

    }

    /// <summary>
    /// Implementers must supply every method, because the interface declares no defaults. The two
    /// OnTextMessage overloads are told apart only by their JNI signatures: "[B" takes the raw
    /// bytes and "Ljava/lang/String;" takes the decoded text. Java Map and List parameters appear
    /// here as IDictionary and IList, as in OnConnected's header map and OnMessageError's frame
    /// list. OnDisconnected is the only callback with a bool, passed after two frame arguments.
    /// </summary>
    [global::Android.Runtime.Register("com/neovisionaries/ws/client/WebSocketListener", "", "Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker")]
    public interface IWebSocketListener : IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='handleCallbackError' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='java.lang.Throwable']]"
        [global::Android.Runtime.Register("handleCallbackError", "(Lcom/neovisionaries/ws/client/WebSocket;Ljava/lang/Throwable;)V", "GetHandleCallbackError_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_Throwable_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void HandleCallbackError( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Java.Lang.Throwable p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onBinaryFrame' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketFrame']]"
        [global::Android.Runtime.Register("onBinaryFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnBinaryFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnBinaryFrame( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketFrame p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onBinaryMessage' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='byte[]']]"
        [global::Android.Runtime.Register("onBinaryMessage", "(Lcom/neovisionaries/ws/client/WebSocket;[B)V", "GetOnBinaryMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayBHandler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnBinaryMessage( global::Com.Neovisionaries.WS.Client.WebSocket p0,  byte[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onCloseFrame' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketFrame']]"
        [global::Android.Runtime.Register("onCloseFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnCloseFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnCloseFrame( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketFrame p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onConnectError' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketException']]"
        [global::Android.Runtime.Register("onConnectError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;)V", "GetOnConnectError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnConnectError( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketException p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onConnected' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.util.List&lt;java.lang.String&gt;&gt;']]"
        [global::Android.Runtime.Register("onConnected", "(Lcom/neovisionaries/ws/client/WebSocket;Ljava/util/Map;)V", "GetOnConnected_Lcom_neovisionaries_ws_client_WebSocket_Ljava_util_Map_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnConnected( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onContinuationFrame' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketFrame']]"
        [global::Android.Runtime.Register("onContinuationFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnContinuationFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnContinuationFrame( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketFrame p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onDisconnected' and count(parameter)=4 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketFrame'] and parameter[3][@type='com.neovisionaries.ws.client.WebSocketFrame'] and parameter[4][@type='boolean']]"
        [global::Android.Runtime.Register("onDisconnected", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;Lcom/neovisionaries/ws/client/WebSocketFrame;Z)V", "GetOnDisconnected_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Lcom_neovisionaries_ws_client_WebSocketFrame_ZHandler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnDisconnected( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketFrame p1,  global::Com.Neovisionaries.WS.Client.WebSocketFrame p2,  bool p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketException']]"
        [global::Android.Runtime.Register("onError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;)V", "GetOnError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnError( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketException p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onFrame' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketFrame']]"
        [global::Android.Runtime.Register("onFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnFrame( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketFrame p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onFrameError' and count(parameter)=3 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketException'] and parameter[3][@type='com.neovisionaries.ws.client.WebSocketFrame']]"
        [global::Android.Runtime.Register("onFrameError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnFrameError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnFrameError( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketException p1,  global::Com.Neovisionaries.WS.Client.WebSocketFrame p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onFrameSent' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketFrame']]"
        [global::Android.Runtime.Register("onFrameSent", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnFrameSent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnFrameSent( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketFrame p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onFrameUnsent' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketFrame']]"
        [global::Android.Runtime.Register("onFrameUnsent", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnFrameUnsent_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnFrameUnsent( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketFrame p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onMessageDecompressionError' and count(parameter)=3 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketException'] and parameter[3][@type='byte[]']]"
        [global::Android.Runtime.Register("onMessageDecompressionError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;[B)V", "GetOnMessageDecompressionError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayBHandler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnMessageDecompressionError( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketException p1,  byte[] p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onMessageError' and count(parameter)=3 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketException'] and parameter[3][@type='java.util.List&lt;com.neovisionaries.ws.client.WebSocketFrame&gt;']]"
        [global::Android.Runtime.Register("onMessageError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;Ljava/util/List;)V", "GetOnMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Ljava_util_List_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnMessageError( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketException p1,  global::System.Collections.Generic.IList<global::Com.Neovisionaries.WS.Client.WebSocketFrame> p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onPingFrame' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketFrame']]"
        [global::Android.Runtime.Register("onPingFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnPingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnPingFrame( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketFrame p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onPongFrame' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketFrame']]"
        [global::Android.Runtime.Register("onPongFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnPongFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnPongFrame( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketFrame p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onSendError' and count(parameter)=3 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketException'] and parameter[3][@type='com.neovisionaries.ws.client.WebSocketFrame']]"
        [global::Android.Runtime.Register("onSendError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnSendError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnSendError( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketException p1,  global::Com.Neovisionaries.WS.Client.WebSocketFrame p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onSendingFrame' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketFrame']]"
        [global::Android.Runtime.Register("onSendingFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnSendingFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnSendingFrame( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketFrame p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onSendingHandshake' and count(parameter)=3 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;java.lang.String[]&gt;']]"
        [global::Android.Runtime.Register("onSendingHandshake", "(Lcom/neovisionaries/ws/client/WebSocket;Ljava/lang/String;Ljava/util/List;)V", "GetOnSendingHandshake_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Ljava_util_List_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnSendingHandshake( global::Com.Neovisionaries.WS.Client.WebSocket p0,  string p1,  global::System.Collections.Generic.IList<string[]> p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onStateChanged' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketState']]"
        [global::Android.Runtime.Register("onStateChanged", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketState;)V", "GetOnStateChanged_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketState_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnStateChanged( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketState p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onTextFrame' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketFrame']]"
        [global::Android.Runtime.Register("onTextFrame", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketFrame;)V", "GetOnTextFrame_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketFrame_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnTextFrame( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketFrame p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onTextMessage' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='byte[]']]"
        [global::Android.Runtime.Register("onTextMessage", "(Lcom/neovisionaries/ws/client/WebSocket;[B)V", "GetOnTextMessage_Lcom_neovisionaries_ws_client_WebSocket_arrayBHandler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnTextMessage( global::Com.Neovisionaries.WS.Client.WebSocket p0,  byte[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onTextMessage' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register("onTextMessage", "(Lcom/neovisionaries/ws/client/WebSocket;Ljava/lang/String;)V", "GetOnTextMessage_Lcom_neovisionaries_ws_client_WebSocket_Ljava_lang_String_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnTextMessage( global::Com.Neovisionaries.WS.Client.WebSocket p0,  string p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onTextMessageError' and count(parameter)=3 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketException'] and parameter[3][@type='byte[]']]"
        [global::Android.Runtime.Register("onTextMessageError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;[B)V", "GetOnTextMessageError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_arrayBHandler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnTextMessageError( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketException p1,  byte[] p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onThreadCreated' and count(parameter)=3 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.ThreadType'] and parameter[3][@type='java.lang.Thread']]"
        [global::Android.Runtime.Register("onThreadCreated", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/ThreadType;Ljava/lang/Thread;)V", "GetOnThreadCreated_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnThreadCreated( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.ThreadType p1,  global::Java.Lang.Thread p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onThreadStarted' and count(parameter)=3 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.ThreadType'] and parameter[3][@type='java.lang.Thread']]"
        [global::Android.Runtime.Register("onThreadStarted", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/ThreadType;Ljava/lang/Thread;)V", "GetOnThreadStarted_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnThreadStarted( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.ThreadType p1,  global::Java.Lang.Thread p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onThreadStopping' and count(parameter)=3 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.ThreadType'] and parameter[3][@type='java.lang.Thread']]"
        [global::Android.Runtime.Register("onThreadStopping", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/ThreadType;Ljava/lang/Thread;)V", "GetOnThreadStopping_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_ThreadType_Ljava_lang_Thread_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnThreadStopping( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.ThreadType p1,  global::Java.Lang.Thread p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/interface[@name='WebSocketListener']/method[@name='onUnexpectedError' and count(parameter)=2 and parameter[1][@type='com.neovisionaries.ws.client.WebSocket'] and parameter[2][@type='com.neovisionaries.ws.client.WebSocketException']]"
        [global::Android.Runtime.Register("onUnexpectedError", "(Lcom/neovisionaries/ws/client/WebSocket;Lcom/neovisionaries/ws/client/WebSocketException;)V", "GetOnUnexpectedError_Lcom_neovisionaries_ws_client_WebSocket_Lcom_neovisionaries_ws_client_WebSocketException_Handler:Com.Neovisionaries.WS.Client.IWebSocketListenerInvoker, WSLivenessBinding")]
        void OnUnexpectedError( global::Com.Neovisionaries.WS.Client.WebSocket p0,  global::Com.Neovisionaries.WS.Client.WebSocketException p1);

    }
}
