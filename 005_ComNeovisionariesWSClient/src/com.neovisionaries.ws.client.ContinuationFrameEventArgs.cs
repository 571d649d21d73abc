/*
 * Carries the socket and continuation frame from OnContinuationFrame, stored once by the
 * constructor and read through P0 and P1.
 */
using System;
using System.Runtime.CompilerServices;

namespace Com.Neovisionaries.WS.Client
{
	public partial class ContinuationFrameEventArgs : global::System.EventArgs {
		private WebSocket p0;
		private WebSocketFrame p1;

		public ContinuationFrameEventArgs (WebSocket p0, WebSocketFrame p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		public WebSocket P0 {
			get { return p0; }
		}
		public WebSocketFrame P1 {
			get { return p1; }
		}
	}
}
