/*
 * Holds the four values from OnDisconnected in call order: the socket, two frames and a flag, all
 * read-only after construction.
 */
using System;
using System.Runtime.CompilerServices;

namespace Com.Neovisionaries.WS.Client
{
	public partial class DisconnectedEventArgs : global::System.EventArgs {
		private WebSocket p0;
		private WebSocketFrame p1;
		private WebSocketFrame p2;
		private bool p3;

		public DisconnectedEventArgs (WebSocket p0, WebSocketFrame p1, WebSocketFrame p2, bool p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}
		public WebSocket P0 {
			get { return p0; }
		}
		/// <summary>
		/// P1 and P2 are both WebSocketFrame, so only their position tells them apart.
		/// </summary>
		public WebSocketFrame P1 {
			get { return p1; }
		}
		public WebSocketFrame P2 {
			get { return p2; }
		}
		public bool P3 {
			get { return p3; }
		}
	}
}
