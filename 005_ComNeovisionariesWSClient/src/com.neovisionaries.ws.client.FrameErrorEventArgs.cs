/*
 * Holds the socket, exception and frame from OnFrameError in that order, so the exception is P1
 * and the frame is P2, all fixed at construction.
 */
using System;
using System.Runtime.CompilerServices;

namespace Com.Neovisionaries.WS.Client
{
	public partial class FrameErrorEventArgs : global::System.EventArgs {
		private WebSocket p0;
		private WebSocketException p1;
		private WebSocketFrame p2;

		public FrameErrorEventArgs (WebSocket p0, WebSocketException p1, WebSocketFrame p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}
		public WebSocket P0 {
			get { return p0; }
		}
		public WebSocketException P1 {
			get { return p1; }
		}
		public WebSocketFrame P2 {
			get { return p2; }
		}
	}
}
