/*
 * Wraps the single argument of each finger-capture listener callback in an EventArgs object: the
 * detected Rect array, the list of captured image pointers, or the engine state value. Each object
 * stores its value at construction and returns it through the read-only P0 property.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace BR.Com.Rentarel.Captureexample.Engine
{
	public class FingerDetectedEventArgs : EventArgs
	{
		Android.Graphics.Rect[] p0;
		public FingerDetectedEventArgs(Android.Graphics.Rect[] p0)
		{
			this.p0 = p0;
		}
		public Android.Graphics.Rect[] P0
		{
			get { return p0; }
		}
	}
	public class FingerCaptureEventArgs : EventArgs
	{
		IList<global::BR.Com.Rentarel.Captureexample.Image.ImagePointer> p0;
		public FingerCaptureEventArgs(IList<global::BR.Com.Rentarel.Captureexample.Image.ImagePointer> p0)
		{
			this.p0 = p0;
		}
		public IList<global::BR.Com.Rentarel.Captureexample.Image.ImagePointer> P0
		{
			get { return p0; }
		}
	}
	public class StatusChangedEventArgs : EventArgs
	{
		FingerEngine.E_TouchlessFingerState p0;
		public StatusChangedEventArgs(FingerEngine.E_TouchlessFingerState p0)
		{
			this.p0 = p0;
		}
		public FingerEngine.E_TouchlessFingerState P0
		{
			get { return p0; }
		}
	}
}
