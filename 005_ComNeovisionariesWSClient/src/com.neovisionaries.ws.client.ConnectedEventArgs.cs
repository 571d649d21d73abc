/*
 * Carries the socket and header map from OnConnected; only the constructor sets either value.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Com.Neovisionaries.WS.Client
{
	public partial class ConnectedEventArgs : global::System.EventArgs {
		private WebSocket p0;
		private global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p1;

		public ConnectedEventArgs (WebSocket p0, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		public WebSocket P0 {
			get { return p0; }
		}
		/// <summary>
		/// Maps each header name to a list of values. It is the dictionary passed in, so changes to
		/// it show through every reader of this event.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> P1 {
			get { return p1; }
		}
	}
}
