/*
 * Binds the Java TouchlessView as an Android View that has only the constructor the runtime uses
 * to wrap an existing Java instance.
 */
using System;
using Android.Runtime;

namespace BR.Com.Rentarel.Captureexample.UI.View
{
	[global::Android.Runtime.Register ("br/com/rentarel/captureexample/ui/view/TouchlessView", DoNotGenerateAcw=true)]
	public class TouchlessView : global::Android.Views.View
	{
		protected TouchlessView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
