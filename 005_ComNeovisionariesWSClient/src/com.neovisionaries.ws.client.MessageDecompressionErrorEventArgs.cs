/*
 * Holds the socket, exception and bytes from OnMessageDecompressionError. P2 is the stored array
 * itself, so every reader sees any change to it.
 */
using System;
using System.Runtime.CompilerServices;

namespace Com.Neovisionaries.WS.Client
{
	public partial class MessageDecompressionErrorEventArgs : global::System.EventArgs {
		private WebSocket p0;
		private WebSocketException p1;
		private byte[] p2;

		public MessageDecompressionErrorEventArgs (WebSocket p0, WebSocketException p1, byte[] p2)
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
		public byte[] P2 {
			get { return p2; }
		}
	}
}
