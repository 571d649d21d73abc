/*
 * Holds the socket, exception and list of frames passed to OnMessageError, each fixed at
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Com.Neovisionaries.WS.Client
{
	public partial class MessageErrorEventArgs : global::System.EventArgs {
		private WebSocket p0;
		private WebSocketException p1;
		private global::System.Collections.Generic.IList<WebSocketFrame> p2;

		public MessageErrorEventArgs (WebSocket p0, WebSocketException p1, global::System.Collections.Generic.IList<WebSocketFrame> p2)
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
		/// <summary>
		/// Returns the same list object given to the constructor, uncopied and unchecked, so it is
		/// empty or null whenever the caller passed it that way.
		/// </summary>
		public global::System.Collections.Generic.IList<WebSocketFrame> P2 {
			get { return p2; }
		}
	}
}
