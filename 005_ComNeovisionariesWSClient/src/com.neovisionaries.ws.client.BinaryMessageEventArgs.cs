/*
 * Carries the socket and message bytes from OnBinaryMessage; P1 returns the stored array itself,
 * not a copy.
 */
using System;
using System.Runtime.CompilerServices;

namespace Com.Neovisionaries.WS.Client
{
	public partial class BinaryMessageEventArgs : global::System.EventArgs {
		private WebSocket p0;
		private byte[] p1;

		public BinaryMessageEventArgs (WebSocket p0, byte[] p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		public WebSocket P0 {
			get { return p0; }
		}
		public byte[] P1 {
			get { return p1; }
		}
	}
}
