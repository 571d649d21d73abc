/*
 * Holds the socket, ThreadType and Java thread from OnThreadStopping in that order, each fixed
 * once the constructor runs.
 */
using System;
using System.Runtime.CompilerServices;

namespace Com.Neovisionaries.WS.Client
{
	public partial class ThreadStoppingEventArgs : global::System.EventArgs {
		private WebSocket p0;
		private ThreadType p1;
		private Java.Lang.Thread p2;

		public ThreadStoppingEventArgs (WebSocket p0, ThreadType p1, Java.Lang.Thread p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}
		public WebSocket P0 {
			get { return p0; }
		}
		public ThreadType P1 {
			get { return p1; }
		}
		public Java.Lang.Thread P2 {
			get { return p2; }
		}
	}
}
