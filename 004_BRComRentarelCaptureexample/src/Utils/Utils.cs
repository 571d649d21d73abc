/*
 * Binds three Java types from the engine's utils package, none with members: a listener interface,
 * an overlay View and a graphic object. Each can only be created by wrapping an existing Java
 * reference. DoNotGenerateAcw means no Java callable wrapper is generated for them.
 */
using System;
using Android.Runtime;

namespace BR.Com.Rentarel.Captureexample.Utils
{
	[Register ("br/com/rentarel/captureexample/utils/OnShouldCaptureListener", "", "")]
	public interface IOnShouldCaptureListener : IJavaObject
	{
	}

	[global::Android.Runtime.Register ("br/com/rentarel/captureexample/utils/GraphicOverlay", DoNotGenerateAcw=true)]
	public class GraphicOverlay : global::Android.Views.View
	{
		protected GraphicOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("br/com/rentarel/captureexample/utils/FingerGraphic", DoNotGenerateAcw=true)]
	public class FingerGraphic : global::Java.Lang.Object
	{
		protected FingerGraphic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

/// <summary>
/// Callback from the hosting activity; the fragment already has every member it needs.
/// </summary>
public interface IActivityCallback
{
}
