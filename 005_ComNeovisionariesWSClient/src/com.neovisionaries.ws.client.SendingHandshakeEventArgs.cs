/*
 * Holds the socket, a string and a list of string arrays from OnSendingHandshake, each stored by
 * the constructor and read-only afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Com.Neovisionaries.WS.Client
{
	public partial class SendingHandshakeEventArgs : global::System.EventArgs {
		private WebSocket p0;
		private string p1;
		private global::System.Collections.Generic.IList<string[]> p2;

		public SendingHandshakeEventArgs (WebSocket p0, string p1, global::System.Collections.Generic.IList<string[]> p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}
		public WebSocket P0 {
			get { return p0; }
		}
		public string P1 {
			get { return p1; }
		}
		/// <summary>
		/// The list of string arrays is kept as passed in, without copying it or checking its
		/// elements.
		/// </summary>
		public global::System.Collections.Generic.IList<string[]> P2 {
			get { return p2; }
		}
	}
}
