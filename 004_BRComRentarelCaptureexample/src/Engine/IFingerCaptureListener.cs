/*
 * Declares the listener for finger capture, with callbacks for detected regions, cancellation,
 * captured images and state changes. It also provides an invoker that implements the listener over
 * an existing Java object. When C# calls the invoker, each Java method ID is looked up once and
 * cached, the arguments are converted to JNI values, and the Java method is called. When Java
 * calls a managed implementation, the static n_ methods resolve the managed object and convert the
 * arguments back. Arrays and lists are converted in both directions. Rect and state values pass as
 * object handles.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace BR.Com.Rentarel.Captureexample.Engine
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='br.com.rentarel.captureexample.engine']/interface[@name='IFingerCaptureListener']"
	[Register ("br/com/rentarel/captureexample/engine/IFingerCaptureListener", "", "BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerInvoker")]
	public partial interface IFingerCaptureListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.engine']/interface[@name='IFingerCaptureListener']/method[@name='OnFingerDetected' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect[]']]"
		[Register ("OnFingerDetected", "([Landroid/graphics/Rect;)V", "GetOnFingerDetected_arrayLandroid_graphics_Rect_Handler:BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerInvoker, Rentarel.BioPass.FingerCaptureBinding")]
		void OnFingerDetected (global::Android.Graphics.Rect[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.engine']/interface[@name='IFingerCaptureListener']/method[@name='onCaptureCanceled' and count(parameter)=0]"
		[Register ("onCaptureCanceled", "()V", "GetOnCaptureCanceledHandler:BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerInvoker, Rentarel.BioPass.FingerCaptureBinding")]
		void OnCaptureCanceled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.engine']/interface[@name='IFingerCaptureListener']/method[@name='onFingerCapture' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;br.com.rentarel.captureexample.image.ImagePointer&gt;']]"
		[Register ("onFingerCapture", "(Ljava/util/List;)V", "GetOnFingerCapture_Ljava_util_List_Handler:BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerInvoker, Rentarel.BioPass.FingerCaptureBinding")]
		void OnFingerCapture (global::System.Collections.Generic.IList<global::BR.Com.Rentarel.Captureexample.Image.ImagePointer> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.engine']/interface[@name='IFingerCaptureListener']/method[@name='onStatusChanged' and count(parameter)=1 and parameter[1][@type='br.com.rentarel.captureexample.engine.FingerEngine.E_TouchlessFingerState']]"
		[Register ("onStatusChanged", "(Lbr/com/rentarel/captureexample/engine/FingerEngine$E_TouchlessFingerState;)V", "GetOnStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_Handler:BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerInvoker, Rentarel.BioPass.FingerCaptureBinding")]
		void OnStatusChanged (global::BR.Com.Rentarel.Captureexample.Engine.FingerEngine.E_TouchlessFingerState p0);

	}

	/// <summary>
	/// Used when Java supplies an IFingerCaptureListener that has no managed peer. Each interface
	/// call is forwarded to the Java object through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("br/com/rentarel/captureexample/engine/IFingerCaptureListener", DoNotGenerateAcw=true)]
	internal class IFingerCaptureListenerInvoker : global::Java.Lang.Object, IFingerCaptureListener {
		/// <summary>
		/// The class handle of the Java interface. Validate uses it for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's concrete runtime class, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the concrete class, held from construction until Dispose. The
		/// method-ID lookups in this invoker use it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed IFingerCaptureListener for a handle. The transfer argument says
		/// whether ownership passes with it.
		/// </summary>
		public static IFingerCaptureListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFingerCaptureListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the actual Java class, when the handle's object does
		/// not implement IFingerCaptureListener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "br.com.rentarel.captureexample.engine.IFingerCaptureListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference once and zeroes the field, so repeated Dispose calls
		/// do not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle. The class is then promoted
		/// from a local reference to a global reference, and the local reference is freed.
		/// </summary>
		public IFingerCaptureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_OnFingerDetected_arrayLandroid_graphics_Rect_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for OnFingerDetected. It is created only when the field is
		/// still null.
		/// </summary>
		static Delegate GetOnFingerDetected_arrayLandroid_graphics_Rect_Handler ()
		{
			if (cb_OnFingerDetected_arrayLandroid_graphics_Rect_ == null)
				cb_OnFingerDetected_arrayLandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFingerDetected_arrayLandroid_graphics_Rect_);
			return cb_OnFingerDetected_arrayLandroid_graphics_Rect_;
		}

		/// <summary>
		/// Java enters here with a Rect array. The array is converted to a managed Rect array for
		/// the managed handler. If it is non-null, the elements are then copied back into the Java
		/// array, so changes the handler made to the array are visible to Java.
		/// </summary>
		static void n_OnFingerDetected_arrayLandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect[] p0 = (global::Android.Graphics.Rect[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Rect));
			__this.OnFingerDetected (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The cached method ID for OnFingerDetected. It stays zero until the first call.
		/// </summary>
		IntPtr id_OnFingerDetected_arrayLandroid_graphics_Rect_;
		public unsafe void OnFingerDetected (global::Android.Graphics.Rect[] p0)
		{
			// The Java method name starts with a capital O, unlike the other callbacks, so the
			// lookup must use that exact spelling.
			if (id_OnFingerDetected_arrayLandroid_graphics_Rect_ == IntPtr.Zero)
				id_OnFingerDetected_arrayLandroid_graphics_Rect_ = JNIEnv.GetMethodID (class_ref, "OnFingerDetected", "([Landroid/graphics/Rect;)V");
			// Copies the managed array into a new Java array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_OnFingerDetected_arrayLandroid_graphics_Rect_, __args);
			// After the call, changes Java made to the array are copied back into p0, and the
			// temporary local reference is freed. Both steps happen only when p0 is non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onCaptureCanceled;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for onCaptureCanceled.
		/// </summary>
		static Delegate GetOnCaptureCanceledHandler ()
		{
			if (cb_onCaptureCanceled == null)
				cb_onCaptureCanceled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCaptureCanceled);
			return cb_onCaptureCanceled;
		}

		/// <summary>
		/// Resolves the managed listener and calls OnCaptureCanceled. No arguments need converting.
		/// </summary>
		static void n_OnCaptureCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCaptureCanceled ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The cached method ID for onCaptureCanceled. It is looked up once against class_ref.
		/// </summary>
		IntPtr id_onCaptureCanceled;
		public unsafe void OnCaptureCanceled ()
		{
			if (id_onCaptureCanceled == IntPtr.Zero)
				id_onCaptureCanceled = JNIEnv.GetMethodID (class_ref, "onCaptureCanceled", "()V");
			// Calls the no-argument Java method without building an argument array.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCaptureCanceled);
		}

		static Delegate cb_onFingerCapture_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for onFingerCapture.
		/// </summary>
		static Delegate GetOnFingerCapture_Ljava_util_List_Handler ()
		{
			if (cb_onFingerCapture_Ljava_util_List_ == null)
				cb_onFingerCapture_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFingerCapture_Ljava_util_List_);
			return cb_onFingerCapture_Ljava_util_List_;
		}

		/// <summary>
		/// Java enters here with a java.util.List of image pointers. The list is wrapped as a
		/// managed IList without taking ownership and passed to the managed handler.
		/// </summary>
		static void n_OnFingerCapture_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::BR.Com.Rentarel.Captureexample.Image.ImagePointer> p0 = global::Android.Runtime.JavaList<global::BR.Com.Rentarel.Captureexample.Image.ImagePointer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFingerCapture (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The cached method ID for onFingerCapture.
		/// </summary>
		IntPtr id_onFingerCapture_Ljava_util_List_;
		public unsafe void OnFingerCapture (global::System.Collections.Generic.IList<global::BR.Com.Rentarel.Captureexample.Image.ImagePointer> p0)
		{
			if (id_onFingerCapture_Ljava_util_List_ == IntPtr.Zero)
				id_onFingerCapture_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onFingerCapture", "(Ljava/util/List;)V");
			// Converts the managed list to a new local Java list reference. It is freed right
			// after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::BR.Com.Rentarel.Captureexample.Image.ImagePointer>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFingerCapture_Ljava_util_List_, __args);
			// Releases the local reference so repeated callbacks do not build up local references.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for onStatusChanged.
		/// </summary>
		static Delegate GetOnStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_Handler ()
		{
			if (cb_onStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_ == null)
				cb_onStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_);
			return cb_onStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_;
		}

		/// <summary>
		/// Resolves the managed listener and the state value from their handles without taking
		/// ownership, then calls OnStatusChanged.
		/// </summary>
		static void n_OnStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Rentarel.Captureexample.Engine.FingerEngine.E_TouchlessFingerState p0 = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Engine.FingerEngine.E_TouchlessFingerState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStatusChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The cached method ID for onStatusChanged. The signature names the nested Java type
		/// FingerEngine$E_TouchlessFingerState.
		/// </summary>
		IntPtr id_onStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_;
		public unsafe void OnStatusChanged (global::BR.Com.Rentarel.Captureexample.Engine.FingerEngine.E_TouchlessFingerState p0)
		{
			if (id_onStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_ == IntPtr.Zero)
				id_onStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_ = JNIEnv.GetMethodID (class_ref, "onStatusChanged", "(Lbr/com/rentarel/captureexample/engine/FingerEngine$E_TouchlessFingerState;)V");
			JValue* __args = stackalloc JValue [1];
			// The state value passes as an object handle. A null state becomes IntPtr.Zero, which
			// Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_, __args);
		}

		/// <summary>
		/// The peer-member table for the Java IFingerCaptureListener type. It backs java_class_ref
		/// and JniPeerMembers.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("br/com/rentarel/captureexample/engine/IFingerCaptureListener", typeof (IFingerCaptureListenerInvoker));
	}
}
