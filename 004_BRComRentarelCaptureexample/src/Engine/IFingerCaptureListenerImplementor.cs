/*
 * Bridges Java-side finger-capture callbacks to .NET delegates. A Java peer object implements
 * IFingerCaptureListener, and each callback wraps its argument in an event-args object. It then
 * passes that object, together with the sender given at construction, to the matching public
 * handler field. A callback with no handler attached does nothing.
 */
using System;

using Android.Runtime;

namespace BR.Com.Rentarel.Captureexample.Engine
{
	[global::Android.Runtime.RegisterAttribute ("mono/br/com/rentarel/captureexample/engine/IFingerCaptureListenerImplementor")]
	internal sealed class IFingerCaptureListenerImplementor : global::Java.Lang.Object, IFingerCaptureListener
	{

		/// <summary>
		/// Passed as the sender argument to every handler invocation.
		/// </summary>
		object sender;

		public IFingerCaptureListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/br/com/rentarel/captureexample/engine/IFingerCaptureListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the Java instance whose creation the base constructor call started, using
			// the same no-argument constructor signature.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		#pragma warning disable 0649
		public System.EventHandler<FingerDetectedEventArgs> OnFingerDetectedHandler;
		public System.EventHandler OnCaptureCanceledHandler;
		public System.EventHandler<FingerCaptureEventArgs> OnFingerCaptureHandler;
		public System.EventHandler<StatusChangedEventArgs> OnStatusChangedHandler;
		#pragma warning restore 0649

		public void OnFingerDetected (Android.Graphics.Rect[] p0)
		{
			// Reads the field once into a local so the null test and the call use the same
			// delegate.
			var __h = OnFingerDetectedHandler;
			if (__h != null)
				__h (sender, new FingerDetectedEventArgs (p0));
		}

		public void OnCaptureCanceled ()
		{
			var __h = OnCaptureCanceledHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public void OnFingerCapture (System.Collections.Generic.IList<BR.Com.Rentarel.Captureexample.Image.ImagePointer> p0)
		{
			var __h = OnFingerCaptureHandler;
			if (__h != null)
				__h (sender, new FingerCaptureEventArgs (p0));
		}

		public void OnStatusChanged (BR.Com.Rentarel.Captureexample.Engine.FingerEngine.E_TouchlessFingerState p0)
		{
			var __h = OnStatusChangedHandler;
			if (__h != null)
				__h (sender, new StatusChangedEventArgs (p0));
		}

		internal static bool __IsEmpty (IFingerCaptureListenerImplementor value)
		{
			// True only when all four handler fields are null.
			return value.OnFingerDetectedHandler == null && value.OnCaptureCanceledHandler == null && value.OnFingerCaptureHandler == null && value.OnStatusChangedHandler == null;
		}
	}
}
