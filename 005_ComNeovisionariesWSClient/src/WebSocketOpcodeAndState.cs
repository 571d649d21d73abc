/*
 * Exposes the library's frame opcode numbers as C# constants and its connection-state Java enum as
 * a managed wrapper class, and declares the JNI marshaling delegate types. Each wrapper keeps a
 * static member cache that its class handle, peer-member property and static lookups all read.
 * State values and the ValueOf and Values results are fetched from Java on every call rather than
 * stored. Warning 0169 (private field never used) is silenced up to the matching restore at the
 * end.
 */
#pragma warning disable 0169
namespace Com.Neovisionaries.WS.Client {

	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is produced, so this type only binds
	/// the existing Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/neovisionaries/ws/client/WebSocketOpcode", DoNotGenerateAcw=true)]
	public class WebSocketOpcode : global::Java.Lang.Object {
		/// <summary>
		/// Being const, these values are copied into calling code at build time and never read from
		/// Java at run time.
		/// </summary>
		[global::Android.Runtime.Register ("BINARY")]
		public const int Binary = (int) 2;

		[global::Android.Runtime.Register ("CLOSE")]
		public const int Close = (int) 8;

		/// <summary>
		/// Zero marks a frame that continues a fragmented message.
		/// </summary>
		[global::Android.Runtime.Register ("CONTINUATION")]
		public const int Continuation = (int) 0;

		/// <summary>
		/// Ping (9) and Pong (10), like Close (8), are control-frame codes, while Text (1) and
		/// Binary (2) start data messages.
		/// </summary>
		[global::Android.Runtime.Register ("PING")]
		public const int Ping = (int) 9;

		[global::Android.Runtime.Register ("PONG")]
		public const int Pong = (int) 10;

		[global::Android.Runtime.Register ("TEXT")]
		public const int Text = (int) 1;

		/// <summary>
		/// Gives the JNI handle of the Java class, taken from the shared _members cache.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member cache so the base class resolves fields and methods against
		/// this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the Java.Lang.Object base.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states how the handle is owned, for example
		/// TransferLocalRef hands a local reference to the wrapper.
		/// </summary>
		protected WebSocketOpcode (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static readonly and set by the type initializer, so it is ready before any property
		/// above reads it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/neovisionaries/ws/client/WebSocketOpcode", typeof (WebSocketOpcode));
	}

	/// <summary>
	/// Sealed, and derives from Java.Lang.Enum because each value is an instance of the Java enum.
	/// </summary>
	[global::Android.Runtime.Register ("com/neovisionaries/ws/client/WebSocketState", DoNotGenerateAcw=true)]
	public sealed class WebSocketState : global::Java.Lang.Enum {
		/// <summary>
		/// Each read fetches the CLOSED static field through JNI and wraps it, and TransferLocalRef
		/// lets the wrapper take over the local reference.
		/// </summary>
		[global::Android.Runtime.Register ("CLOSED")]
		public static global::Com.Neovisionaries.WS.Client.WebSocketState Closed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketState> (_members.StaticFields.GetObjectValue ("CLOSED.Lcom/neovisionaries/ws/client/WebSocketState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup as Closed, for the CLOSING field.
		/// </summary>
		[global::Android.Runtime.Register ("CLOSING")]
		public static global::Com.Neovisionaries.WS.Client.WebSocketState Closing {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketState> (_members.StaticFields.GetObjectValue ("CLOSING.Lcom/neovisionaries/ws/client/WebSocketState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup, for CONNECTING.
		/// </summary>
		[global::Android.Runtime.Register ("CONNECTING")]
		public static global::Com.Neovisionaries.WS.Client.WebSocketState Connecting {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketState> (_members.StaticFields.GetObjectValue ("CONNECTING.Lcom/neovisionaries/ws/client/WebSocketState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup, for CREATED.
		/// </summary>
		[global::Android.Runtime.Register ("CREATED")]
		public static global::Com.Neovisionaries.WS.Client.WebSocketState Created {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketState> (_members.StaticFields.GetObjectValue ("CREATED.Lcom/neovisionaries/ws/client/WebSocketState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup, for OPEN.
		/// </summary>
		[global::Android.Runtime.Register ("OPEN")]
		public static global::Com.Neovisionaries.WS.Client.WebSocketState Open {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketState> (_members.StaticFields.GetObjectValue ("OPEN.Lcom/neovisionaries/ws/client/WebSocketState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Internal, so only this assembly wraps handles; state values come from Java rather than
		/// from managed construction.
		/// </summary>
		internal WebSocketState (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Copies name into a Java string, passes it as the single JNI argument to the static
		/// valueOf, and wraps the returned object. An unknown name makes Java's valueOf throw.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/neovisionaries/ws/client/WebSocketState;", "")]
		public static unsafe global::Com.Neovisionaries.WS.Client.WebSocketState ValueOf (string name)
		{
			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// stackalloc keeps the one-element argument array on the stack for the duration of
				// the call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/neovisionaries/ws/client/WebSocketState;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketState> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the Java string made for name is always freed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Calls the static values() with no arguments and converts the returned Java array into a
		/// managed WebSocketState array, taking over the array's local reference.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/neovisionaries/ws/client/WebSocketState;", "")]
		public static unsafe global::Com.Neovisionaries.WS.Client.WebSocketState[] Values ()
		{
			return (global::Com.Neovisionaries.WS.Client.WebSocketState[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/neovisionaries/ws/client/WebSocketState;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Neovisionaries.WS.Client.WebSocketState));
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/neovisionaries/ws/client/WebSocketState", typeof (WebSocketState));
	}
}

internal delegate global::System.IntPtr _JniMarshal_PPILJ_L (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1, long p2);
internal delegate global::System.IntPtr _JniMarshal_PPIL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1);
internal delegate global::System.IntPtr _JniMarshal_PPI_L (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0);
internal delegate global::System.IntPtr _JniMarshal_PPJ_L (global::System.IntPtr jnienv, global::System.IntPtr klass, long p0);
internal delegate global::System.IntPtr _JniMarshal_PPLI_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1);
/// <summary>
/// Three handles and a bool, returning void: the same shape as OnDisconnected's WebSocket, two
/// frames and boolean.
/// </summary>
internal delegate void _JniMarshal_PPLLLZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, bool p3);
/// <summary>
/// Three handles and void matches three-object callbacks such as OnFrameError.
/// </summary>
internal delegate void _JniMarshal_PPLLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);
internal delegate global::System.IntPtr _JniMarshal_PPLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
/// <summary>
/// Two handles and void matches two-object callbacks such as OnFrame or OnError.
/// </summary>
internal delegate void _JniMarshal_PPLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
internal delegate global::System.IntPtr _JniMarshal_PPLZ_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, bool p1);
internal delegate global::System.IntPtr _JniMarshal_PPL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
/// <summary>
/// Takes one handle and returns a bool.
/// </summary>
internal delegate bool _JniMarshal_PPL_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
internal delegate global::System.IntPtr _JniMarshal_PPZ_L (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0);
/// <summary>
/// No arguments beyond the environment and class pointers; these last four return int, long, an
/// object handle and a bool.
/// </summary>
internal delegate int _JniMarshal_PP_I (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate long _JniMarshal_PP_J (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate global::System.IntPtr _JniMarshal_PP_L (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (global::System.IntPtr jnienv, global::System.IntPtr klass);
#pragma warning restore 0169
