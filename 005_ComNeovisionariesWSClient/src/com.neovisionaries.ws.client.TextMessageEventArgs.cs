/*
 * Pairs the socket with message text, which the listener fills from either a string or
 * UTF-8-decoded bytes.
 */
using System;
using System.Runtime.CompilerServices;

namespace Com.Neovisionaries.WS.Client
{
	public partial class TextMessageEventArgs : global::System.EventArgs {
		private WebSocket p0;
		private string p1;

		public TextMessageEventArgs (WebSocket p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		public WebSocket P0 {
			get { return p0; }
		}
		public string P1 {
			get { return p1; }
		}
	}
}
