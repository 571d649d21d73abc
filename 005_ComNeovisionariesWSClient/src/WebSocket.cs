/*
 * Binds the WebSocket client's Java classes as bare peers that have only the wrapping constructor,
 * and keeps the native side of PayloadGenerator. When Java calls generate on a managed generator,
 * n_Generate finds the managed object behind the Java this pointer, calls its Generate and returns
 * the result as a new Java array.
 */
using System;
using Android.Runtime;

namespace Com.Neovisionaries.WS.Client
{
	[global::Android.Runtime.Register ("com/neovisionaries/ws/client/WebSocket", DoNotGenerateAcw=true)]
	public class WebSocket : global::Java.Lang.Object
	{
		protected WebSocket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/neovisionaries/ws/client/ThreadType", DoNotGenerateAcw=true)]
	public sealed class ThreadType : global::Java.Lang.Enum
	{
		internal ThreadType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/neovisionaries/ws/client/StatusLine", DoNotGenerateAcw=true)]
	public class StatusLine : global::Java.Lang.Object
	{
		protected StatusLine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Holds the connector through which Java reaches a managed IPayloadGenerator.
	/// </summary>
	[global::Android.Runtime.Register ("com/neovisionaries/ws/client/PayloadGenerator", DoNotGenerateAcw=true)]
	internal class IPayloadGeneratorInvoker
	{
		static Delegate cb_generate;

		static Delegate GetGenerateHandler ()
		{
			// Built once and kept in a static field, so the same delegate stays reachable for as
			// long as Java may call it.
			if (cb_generate == null)
				cb_generate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Generate);
			return cb_generate;
		}

		static IntPtr n_Generate (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the this reference with the caller, since the wrapper must not
			// release it.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<IPayloadGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Generate ());
		}
	}
}
