/*
 * Ties the managed WebSocketFrame to the Java class com/neovisionaries/ws/client/WebSocketFrame
 * and owns the _members table through which each member call resolves its Java method. It also
 * creates the Java object when a frame is built from managed code.
 */
#pragma warning disable 1591

using System;

namespace Com.Neovisionaries.WS.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']"
	[global::Android.Runtime.Register ("com/neovisionaries/ws/client/WebSocketFrame", DoNotGenerateAcw=true)]
	public partial class WebSocketFrame : global::Java.Lang.Object
	{
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of it.
		/// </summary>
		protected WebSocketFrame (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/neovisionaries/ws/client/WebSocketFrame", typeof (WebSocketFrame));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/constructor[@name='WebSocketFrame' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WebSocketFrame () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a base constructor has already attached a Java object, nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() means a managed subclass gets an instance of its matching Java
			// type rather than the base class.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java "()V" constructor on the object whose handle was just attached; this
			// must follow SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning restore 1591
	}
}
