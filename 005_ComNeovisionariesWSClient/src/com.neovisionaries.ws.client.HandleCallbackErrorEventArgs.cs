/*
 * Pairs the socket with the Java Throwable from HandleCallbackError. Unlike the other error
 * argument types here, it does not hold a WebSocketException.
 */
using System;
using System.Runtime.CompilerServices;

namespace Com.Neovisionaries.WS.Client
{
	public partial class HandleCallbackErrorEventArgs : global::System.EventArgs {
		private WebSocket p0;
		private Java.Lang.Throwable p1;

		public HandleCallbackErrorEventArgs (WebSocket p0, Java.Lang.Throwable p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		public WebSocket P0 {
			get { return p0; }
		}
		public Java.Lang.Throwable P1 {
			get { return p1; }
		}
	}
}
