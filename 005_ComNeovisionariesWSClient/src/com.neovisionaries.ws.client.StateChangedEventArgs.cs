/*
 * Pairs the socket with the WebSocketState value given to OnStateChanged; both are read-only after
 * construction.
 */
using System;
using System.Runtime.CompilerServices;

namespace Com.Neovisionaries.WS.Client
{
	public partial class StateChangedEventArgs : global::System.EventArgs {
		private WebSocket p0;
		private WebSocketState p1;

		public StateChangedEventArgs (WebSocket p0, WebSocketState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		public WebSocket P0 {
			get { return p0; }
		}
		public WebSocketState P1 {
			get { return p1; }
		}
	}
}
