/*
 * Pairs the socket with the WebSocketException reported by OnConnectError; neither value can
 * change after the constructor stores it.
 */
using System;
using System.Runtime.CompilerServices;

namespace Com.Neovisionaries.WS.Client
{
	public partial class ConnectErrorEventArgs : global::System.EventArgs {
		private WebSocket p0;
		private WebSocketException p1;

		public ConnectErrorEventArgs (WebSocket p0, WebSocketException p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		public WebSocket P0 {
			get { return p0; }
		}
		public WebSocketException P1 {
			get { return p1; }
		}
	}
}
