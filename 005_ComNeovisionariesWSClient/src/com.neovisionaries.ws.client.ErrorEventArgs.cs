/*
 * Pairs the socket with the WebSocketException passed to OnError; both are fixed once the
 * constructor runs.
 */
using System;
using System.Runtime.CompilerServices;

namespace Com.Neovisionaries.WS.Client
{
	public partial class ErrorEventArgs : global::System.EventArgs {
		private WebSocket p0;
		private WebSocketException p1;

		public ErrorEventArgs (WebSocket p0, WebSocketException p1)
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
