/*
 * Binds the capture engine's nested Java enum so managed code can read its constants. Each static
 * property looks its value up again on every access through Get, which reads the Java static field
 * of that name and wraps the returned reference. TouchLessView maps a state to
 * TouchlessFingerState by the text of its name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Rentarel.Captureexample.Engine
{
	/// <summary>
	/// Outer class of the engine's finger-state enum; nothing else of it is bound.
	/// </summary>
	public static class FingerEngine
	{
		[global::Android.Runtime.Register ("br/com/rentarel/captureexample/engine/FingerEngine$E_TouchlessFingerState", DoNotGenerateAcw=true)]
		public sealed class E_TouchlessFingerState : global::Java.Lang.Enum
		{
			const string __type = "Lbr/com/rentarel/captureexample/engine/FingerEngine$E_TouchlessFingerState;";
			static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/rentarel/captureexample/engine/FingerEngine$E_TouchlessFingerState", typeof (E_TouchlessFingerState));

			internal E_TouchlessFingerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public override JniPeerMembers JniPeerMembers => _members;

			static E_TouchlessFingerState Get (string name)
			{
				// The field key is the name, a dot, then the JNI type signature. TransferLocalRef
				// hands the local reference to the new wrapper, which then owns it.
				return global::Java.Lang.Object.GetObject<E_TouchlessFingerState> (_members.StaticFields.GetObjectValue (name + "." + __type).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The Register name is the Java constant and must match the string passed to Get.
			/// </summary>
			[Register ("INITIAL")]
			public static E_TouchlessFingerState Initial => Get ("INITIAL");

			[Register ("NOTHING_DETECT")]
			public static E_TouchlessFingerState NothingDetect => Get ("NOTHING_DETECT");

			[Register ("MOVING_TO_BOTTOM")]
			public static E_TouchlessFingerState MovingToBottom => Get ("MOVING_TO_BOTTOM");

			[Register ("MOVING_TO_TOP")]
			public static E_TouchlessFingerState MovingToTop => Get ("MOVING_TO_TOP");

			[Register ("FINGERS_MISSING")]
			public static E_TouchlessFingerState FingersMissing => Get ("FINGERS_MISSING");

			[Register ("CAPTURING")]
			public static E_TouchlessFingerState Capturing => Get ("CAPTURING");
		}
	}
}
