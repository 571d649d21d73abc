/*
 * Bridges the WebSocket listener interface to .NET delegates. When one of the interface methods is
 * called on this object, it packs its arguments into a matching EventArgs type. It then invokes
 * the delegate field named after that method, passing the stored sender as the event source. The
 * constructor must run first, because it creates the Java peer object and records the sender that
 * every later callback reports. The sender and the handler fields are the only state; a callback
 * whose field is null does nothing, and __IsEmpty reads all handler fields to tell whether any
 * subscriber remains.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace Com.Neovisionaries.WS.Client {
	/// <summary>
	/// The constructor's StartCreateInstance call repeats this Java class path, so the two strings
	/// must change together.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/neovisionaries/ws/client/WebSocketListenerImplementor")]
	internal sealed class IWebSocketListenerImplementor : Java.Lang.Object, global::Com.Neovisionaries.WS.Client.IWebSocketListener {

		/// <summary>
		/// Object passed as the sender argument of every handler call. It is set once in the
		/// constructor, never replaced, and may be null if the caller passed null.
		/// </summary>
		object sender;

		/// <summary>
		/// Each handler field is a public delegate that callers assign or combine with +=. The
		/// matching method reads it at call time, so a handler attached after construction still
		/// receives later callbacks. Both OnTextMessage overloads share one field.
		/// </summary>
		public EventHandler<HandleCallbackErrorEventArgs> HandleCallbackErrorHandler;
		public EventHandler<BinaryFrameEventArgs> OnBinaryFrameHandler;
		public EventHandler<BinaryMessageEventArgs> OnBinaryMessageHandler;
		public EventHandler<CloseFrameEventArgs> OnCloseFrameHandler;
		public EventHandler<ConnectErrorEventArgs> OnConnectErrorHandler;
		public EventHandler<ConnectedEventArgs> OnConnectedHandler;
		public EventHandler<ContinuationFrameEventArgs> OnContinuationFrameHandler;
		public EventHandler<DisconnectedEventArgs> OnDisconnectedHandler;
		public EventHandler<ErrorEventArgs> OnErrorHandler;
		public EventHandler<FrameEventArgs> OnFrameHandler;
		public EventHandler<FrameErrorEventArgs> OnFrameErrorHandler;
		public EventHandler<FrameSentEventArgs> OnFrameSentHandler;
		public EventHandler<FrameUnsentEventArgs> OnFrameUnsentHandler;
		public EventHandler<MessageDecompressionErrorEventArgs> OnMessageDecompressionErrorHandler;
		public EventHandler<MessageErrorEventArgs> OnMessageErrorHandler;
		public EventHandler<PingFrameEventArgs> OnPingFrameHandler;
		public EventHandler<PongFrameEventArgs> OnPongFrameHandler;
		public EventHandler<SendErrorEventArgs> OnSendErrorHandler;
		public EventHandler<SendingFrameEventArgs> OnSendingFrameHandler;
		public EventHandler<SendingHandshakeEventArgs> OnSendingHandshakeHandler;
		public EventHandler<StateChangedEventArgs> OnStateChangedHandler;
		public EventHandler<TextFrameEventArgs> OnTextFrameHandler;
		public EventHandler<TextMessageEventArgs> OnTextMessageHandler;
		public EventHandler<TextMessageErrorEventArgs> OnTextMessageErrorHandler;
		public EventHandler<ThreadCreatedEventArgs> OnThreadCreatedHandler;
		public EventHandler<ThreadStartedEventArgs> OnThreadStartedHandler;
		public EventHandler<ThreadStoppingEventArgs> OnThreadStoppingHandler;
		public EventHandler<UnexpectedErrorEventArgs> OnUnexpectedErrorHandler;


		/// <summary>
		/// The base initializer creates the Java instance through its no-argument constructor
		/// (signature "()V") and takes ownership of the returned local reference via
		/// TransferLocalRef, all before this body runs.
		/// </summary>
		public IWebSocketListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/neovisionaries/ws/client/WebSocketListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes Java-side construction on the Handle from the base initializer, so it must
			// follow that initializer and use the same "()V" signature.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Unlike every other error callback here, which receives a WebSocketException, this one
		/// receives a Java Throwable and forwards it unchanged.
		/// </summary>
		public void HandleCallbackError (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Java.Lang.Throwable p1)
		{
			// Copying the field to a local before the null test means the delegate invoked is the
			// one tested, even if another thread clears or replaces the field in between. Every
			// callback below repeats this pattern. With no handler set, no EventArgs object is
			// allocated.
			var __h = HandleCallbackErrorHandler;
			if (__h != null)
				__h (sender, new HandleCallbackErrorEventArgs (p0, p1));
		}

		public void OnBinaryFrame (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			var __h = OnBinaryFrameHandler;
			if (__h != null)
				__h (sender, new BinaryFrameEventArgs (p0, p1));
		}

		/// <summary>
		/// BinaryMessageEventArgs stores this array directly, so every handler in a combined
		/// delegate sees the same array instance.
		/// </summary>
		public void OnBinaryMessage (global::Com.Neovisionaries.WS.Client.WebSocket p0, byte[] p1)
		{
			var __h = OnBinaryMessageHandler;
			if (__h != null)
				__h (sender, new BinaryMessageEventArgs (p0, p1));
		}

		public void OnCloseFrame (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			var __h = OnCloseFrameHandler;
			if (__h != null)
				__h (sender, new CloseFrameEventArgs (p0, p1));
		}

		public void OnConnectError (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketException p1)
		{
			var __h = OnConnectErrorHandler;
			if (__h != null)
				__h (sender, new ConnectErrorEventArgs (p0, p1));
		}

		/// <summary>
		/// Headers arrive as a map from name to a list of values, so one name can carry several
		/// values. ConnectedEventArgs keeps the same dictionary reference.
		/// </summary>
		public void OnConnected (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p1)
		{
			var __h = OnConnectedHandler;
			if (__h != null)
				__h (sender, new ConnectedEventArgs (p0, p1));
		}

		public void OnContinuationFrame (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			var __h = OnContinuationFrameHandler;
			if (__h != null)
				__h (sender, new ContinuationFrameEventArgs (p0, p1));
		}

		/// <summary>
		/// The two frames and the flag keep their argument order as P1, P2 and P3 of
		/// DisconnectedEventArgs. Only position tells the two frames apart.
		/// </summary>
		public void OnDisconnected (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1, global::Com.Neovisionaries.WS.Client.WebSocketFrame p2, bool p3)
		{
			var __h = OnDisconnectedHandler;
			if (__h != null)
				__h (sender, new DisconnectedEventArgs (p0, p1, p2, p3));
		}

		public void OnError (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketException p1)
		{
			var __h = OnErrorHandler;
			if (__h != null)
				__h (sender, new ErrorEventArgs (p0, p1));
		}

		public void OnFrame (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			var __h = OnFrameHandler;
			if (__h != null)
				__h (sender, new FrameEventArgs (p0, p1));
		}

		/// <summary>
		/// The exception precedes the frame, so FrameErrorEventArgs exposes the exception as P1 and
		/// the frame as P2; OnSendError uses the same order.
		/// </summary>
		public void OnFrameError (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketException p1, global::Com.Neovisionaries.WS.Client.WebSocketFrame p2)
		{
			var __h = OnFrameErrorHandler;
			if (__h != null)
				__h (sender, new FrameErrorEventArgs (p0, p1, p2));
		}

		public void OnFrameSent (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			var __h = OnFrameSentHandler;
			if (__h != null)
				__h (sender, new FrameSentEventArgs (p0, p1));
		}

		public void OnFrameUnsent (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			var __h = OnFrameUnsentHandler;
			if (__h != null)
				__h (sender, new FrameUnsentEventArgs (p0, p1));
		}

		public void OnMessageDecompressionError (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketException p1, byte[] p2)
		{
			var __h = OnMessageDecompressionErrorHandler;
			if (__h != null)
				__h (sender, new MessageDecompressionErrorEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// The frames arrive as a list and are handed on as the same list object, not copied.
		/// </summary>
		public void OnMessageError (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketException p1, global::System.Collections.Generic.IList<global::Com.Neovisionaries.WS.Client.WebSocketFrame> p2)
		{
			var __h = OnMessageErrorHandler;
			if (__h != null)
				__h (sender, new MessageErrorEventArgs (p0, p1, p2));
		}

		public void OnPingFrame (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			var __h = OnPingFrameHandler;
			if (__h != null)
				__h (sender, new PingFrameEventArgs (p0, p1));
		}

		public void OnPongFrame (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			var __h = OnPongFrameHandler;
			if (__h != null)
				__h (sender, new PongFrameEventArgs (p0, p1));
		}

		public void OnSendError (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketException p1, global::Com.Neovisionaries.WS.Client.WebSocketFrame p2)
		{
			var __h = OnSendErrorHandler;
			if (__h != null)
				__h (sender, new SendErrorEventArgs (p0, p1, p2));
		}

		public void OnSendingFrame (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			var __h = OnSendingFrameHandler;
			if (__h != null)
				__h (sender, new SendingFrameEventArgs (p0, p1));
		}

		/// <summary>
		/// The handshake string and the list of string arrays pass through without inspection.
		/// </summary>
		public void OnSendingHandshake (global::Com.Neovisionaries.WS.Client.WebSocket p0, string p1, global::System.Collections.Generic.IList<string[]> p2)
		{
			var __h = OnSendingHandshakeHandler;
			if (__h != null)
				__h (sender, new SendingHandshakeEventArgs (p0, p1, p2));
		}

		public void OnStateChanged (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketState p1)
		{
			var __h = OnStateChangedHandler;
			if (__h != null)
				__h (sender, new StateChangedEventArgs (p0, p1));
		}

		public void OnTextFrame (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketFrame p1)
		{
			var __h = OnTextFrameHandler;
			if (__h != null)
				__h (sender, new TextFrameEventArgs (p0, p1));
		}

		public void OnTextMessage (global::Com.Neovisionaries.WS.Client.WebSocket p0, byte[] p1)
		{
			// Decodes the payload as UTF-8 before raising OnTextMessageHandler, so subscribers get
			// a string from either overload; for example, bytes 0x68 0x69 become "hi".
			// Encoding.UTF8 replaces invalid sequences with U+FFFD instead of throwing, a null
			// array makes GetString throw ArgumentNullException, and decoding runs only when a
			// handler is attached.
			var __h = OnTextMessageHandler;
			if (__h != null)
				__h (sender, new TextMessageEventArgs (p0, global::System.Text.Encoding.UTF8.GetString (p1)));
		}

		/// <summary>
		/// Shares OnTextMessageHandler with the byte overload, so a handler cannot tell which
		/// overload produced the event.
		/// </summary>
		public void OnTextMessage (global::Com.Neovisionaries.WS.Client.WebSocket p0, string p1)
		{
			var __h = OnTextMessageHandler;
			if (__h != null)
				__h (sender, new TextMessageEventArgs (p0, p1));
		}

		public void OnTextMessageError (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketException p1, byte[] p2)
		{
			var __h = OnTextMessageErrorHandler;
			if (__h != null)
				__h (sender, new TextMessageErrorEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// The created, started and stopping callbacks each pass the same triple of socket,
		/// ThreadType and Java thread, each into its own EventArgs type.
		/// </summary>
		public void OnThreadCreated (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.ThreadType p1, global::Java.Lang.Thread p2)
		{
			var __h = OnThreadCreatedHandler;
			if (__h != null)
				__h (sender, new ThreadCreatedEventArgs (p0, p1, p2));
		}

		public void OnThreadStarted (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.ThreadType p1, global::Java.Lang.Thread p2)
		{
			var __h = OnThreadStartedHandler;
			if (__h != null)
				__h (sender, new ThreadStartedEventArgs (p0, p1, p2));
		}

		public void OnThreadStopping (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.ThreadType p1, global::Java.Lang.Thread p2)
		{
			var __h = OnThreadStoppingHandler;
			if (__h != null)
				__h (sender, new ThreadStoppingEventArgs (p0, p1, p2));
		}

		public void OnUnexpectedError (global::Com.Neovisionaries.WS.Client.WebSocket p0, global::Com.Neovisionaries.WS.Client.WebSocketException p1)
		{
			var __h = OnUnexpectedErrorHandler;
			if (__h != null)
				__h (sender, new UnexpectedErrorEventArgs (p0, p1));
		}

		/// <summary>
		/// Returns true only when every handler field is null, meaning no callback would reach any
		/// subscriber. The instance is dereferenced directly, so a null argument throws
		/// NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IWebSocketListenerImplementor value)
		{
			// The && chain stops at the first non-null field, so one attached handler anywhere
			// makes the result false.
			return value.HandleCallbackErrorHandler == null && value.OnBinaryFrameHandler == null && value.OnBinaryMessageHandler == null && value.OnCloseFrameHandler == null && value.OnConnectErrorHandler == null && value.OnConnectedHandler == null && value.OnContinuationFrameHandler == null && value.OnDisconnectedHandler == null && value.OnErrorHandler == null && value.OnFrameHandler == null && value.OnFrameErrorHandler == null && value.OnFrameSentHandler == null && value.OnFrameUnsentHandler == null && value.OnMessageDecompressionErrorHandler == null && value.OnMessageErrorHandler == null && value.OnPingFrameHandler == null && value.OnPongFrameHandler == null && value.OnSendErrorHandler == null && value.OnSendingFrameHandler == null && value.OnSendingHandshakeHandler == null && value.OnStateChangedHandler == null && value.OnTextFrameHandler == null && value.OnTextMessageHandler == null && value.OnTextMessageHandler == null && value.OnTextMessageErrorHandler == null && value.OnThreadCreatedHandler == null && value.OnThreadStartedHandler == null && value.OnThreadStoppingHandler == null && value.OnUnexpectedErrorHandler == null;
		}

	}
}
