/*
 * Binds a Java finger-processing class so C# code can create it with a context, a should-capture
 * listener, a capture listener and an image-flip flag. From C# it can read and set the focus
 * state, report focus changes and attach a fingers-found callback. Each C# member forwards through
 * the shared _members table to the Java method with the matching name. Each static n_ method, with
 * its delegate built on first use, carries calls from Java back to a managed override. The nested
 * IFingersFoundCallbackInvoker lets a Java object that implements FingersFoundCallback be used
 * through the IFingersFoundCallback interface.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace BR.Com.Rentarel.Captureexample.Engine
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.rentarel.captureexample.engine']/class[@name='FingerProcessor']"
	[global::Android.Runtime.Register ("br/com/rentarel/captureexample/engine/FingerProcessor", DoNotGenerateAcw=true)]
	public class FingerProcessor : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the marshaling delegate for the isAdjustingFocus getter. It is built on the first
		/// call to GetIsAdjustingFocusHandler.
		/// </summary>
		static Delegate cb_isAdjustingFocus;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the IsAdjustingFocus getter refers to this method by name, so
		/// the runtime calls it when a managed subclass overrides that property.
		/// </summary>
		static Delegate GetIsAdjustingFocusHandler ()
		{
			if (cb_isAdjustingFocus == null)
				cb_isAdjustingFocus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>)n_IsAdjustingFocus);
			return cb_isAdjustingFocus;
		}

		/// <summary>
		/// Called from Java through JNI. It resolves the managed peer without taking ownership of
		/// the reference, and returns its IsAdjustingFocus value, which may come from a managed
		/// override.
		/// </summary>
		static bool n_IsAdjustingFocus (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Rentarel.Captureexample.Engine.FingerProcessor __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Engine.FingerProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAdjustingFocus;
		}
#pragma warning restore 0169

		static Delegate cb_isFocusAdjusted;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for the isFocusAdjusted getter. The delegate is created only while
		/// the cached field is null.
		/// </summary>
		static Delegate GetIsFocusAdjustedHandler ()
		{
			if (cb_isFocusAdjusted == null)
				cb_isFocusAdjusted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>)n_IsFocusAdjusted);
			return cb_isFocusAdjusted;
		}

		/// <summary>
		/// Resolves the managed peer and returns its IsFocusAdjusted value to Java.
		/// </summary>
		static bool n_IsFocusAdjusted (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Rentarel.Captureexample.Engine.FingerProcessor __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Engine.FingerProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFocusAdjusted;
		}
#pragma warning restore 0169

		static Delegate cb_setIsFocusAdjusted_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the IsFocusAdjusted setter uses this handler, so managed
		/// overrides of the setter can be reached from Java.
		/// </summary>
		static Delegate GetSetIsFocusAdjusted_ZHandler ()
		{
			if (cb_setIsFocusAdjusted_Z == null)
				cb_setIsFocusAdjusted_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>)n_SetIsFocusAdjusted_Z);
			return cb_setIsFocusAdjusted_Z;
		}

		/// <summary>
		/// Receives the boolean from Java and assigns it to the managed property. The assignment
		/// runs the managed setter, which may be an override.
		/// </summary>
		static void n_SetIsFocusAdjusted_Z (IntPtr jnienv, IntPtr native__this, bool isFocusAdjusted)
		{
			global::BR.Com.Rentarel.Captureexample.Engine.FingerProcessor __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Engine.FingerProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsFocusAdjusted = isFocusAdjusted;
		}
#pragma warning restore 0169

		static Delegate cb_adjustingFocus;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java uses to reach a managed override of AdjustingFocus.
		/// </summary>
		static Delegate GetAdjustingFocusHandler ()
		{
			if (cb_adjustingFocus == null)
				cb_adjustingFocus = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>)n_AdjustingFocus);
			return cb_adjustingFocus;
		}

		/// <summary>
		/// Resolves the managed peer and calls AdjustingFocus with no arguments.
		/// </summary>
		static void n_AdjustingFocus (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Rentarel.Captureexample.Engine.FingerProcessor __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Engine.FingerProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AdjustingFocus ();
		}
#pragma warning restore 0169

		static Delegate cb_focusAdjusted;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java uses to reach a managed override of FocusAdjusted.
		/// </summary>
		static Delegate GetFocusAdjustedHandler ()
		{
			if (cb_focusAdjusted == null)
				cb_focusAdjusted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>)n_FocusAdjusted);
			return cb_focusAdjusted;
		}

		/// <summary>
		/// Resolves the managed peer and calls FocusAdjusted.
		/// </summary>
		static void n_FocusAdjusted (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Rentarel.Captureexample.Engine.FingerProcessor __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Engine.FingerProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FocusAdjusted ();
		}
#pragma warning restore 0169

		static Delegate cb_setFingersFoundCallback_Lbr_com_rentarel_captureexample_engine_FingerProcessor_FingersFoundCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for setFingersFoundCallback. The delegate takes three pointers: the
		/// JNI environment, the target object and the callback.
		/// </summary>
		static Delegate GetSetFingersFoundCallback_Lbr_com_rentarel_captureexample_engine_FingerProcessor_FingersFoundCallback_Handler ()
		{
			if (cb_setFingersFoundCallback_Lbr_com_rentarel_captureexample_engine_FingerProcessor_FingersFoundCallback_ == null)
				cb_setFingersFoundCallback_Lbr_com_rentarel_captureexample_engine_FingerProcessor_FingersFoundCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetFingersFoundCallback_Lbr_com_rentarel_captureexample_engine_FingerProcessor_FingersFoundCallback_);
			return cb_setFingersFoundCallback_Lbr_com_rentarel_captureexample_engine_FingerProcessor_FingersFoundCallback_;
		}

		/// <summary>
		/// Converts both JNI handles to managed objects and passes the callback to
		/// SetFingersFoundCallback.
		/// </summary>
		static void n_SetFingersFoundCallback_Lbr_com_rentarel_captureexample_engine_FingerProcessor_FingersFoundCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cb)
		{
			global::BR.Com.Rentarel.Captureexample.Engine.FingerProcessor __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Engine.FingerProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject resolves the callback handle to a managed IFingersFoundCallback. When no
			// managed peer exists, the invoker registered for the interface can wrap the Java
			// object.
			global::BR.Com.Rentarel.Captureexample.Engine.FingerProcessor.IFingersFoundCallback cb = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Engine.FingerProcessor.IFingersFoundCallback> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.SetFingersFoundCallback (cb);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI class handle of the Java FingerProcessor type, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle the runtime checks when it decides whether a call must go through
		/// virtual dispatch for this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This member pointer is used to initialize "_members", so it must be declared above "_members".
		// Inner classes pass the outer "_members" value to the base constructor, so the outer class must
		// be declared before any inner classes otherwise the wrong "_members" value will be passed.

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/rentarel/captureexample/engine/FingerProcessor", typeof (FingerProcessor));

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java FingerProcessor handle. The
		/// transfer argument controls who owns the reference.
		/// </summary>
		protected FingerProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.rentarel.captureexample.engine']/class[@name='FingerProcessor']/constructor[@name='FingerProcessor' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='br.com.rentarel.captureexample.utils.OnShouldCaptureListener'] and parameter[3][@type='br.com.rentarel.captureexample.engine.IFingerCaptureListener'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Landroid/content/Context;Lbr/com/rentarel/captureexample/utils/OnShouldCaptureListener;Lbr/com/rentarel/captureexample/engine/IFingerCaptureListener;Z)V", "")]
		public unsafe FingerProcessor (global::Android.Content.Context context, global::BR.Com.Rentarel.Captureexample.Utils.IOnShouldCaptureListener onShouldCaptureListener, global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener fingerCaptureListener, bool flipImage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle already exists, the Java object has been created, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// Four JNI argument slots, in the order of the Java constructor's parameters: Context,
			// OnShouldCaptureListener, IFingerCaptureListener and a boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// A null reference argument becomes IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((onShouldCaptureListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onShouldCaptureListener).Handle);
			__args [2] = new JniArgumentValue ((fingerCaptureListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fingerCaptureListener).Handle);
			__args [3] = new JniArgumentValue (flipImage);
			// Creates the Java object for the runtime type, binds the returned local reference to
			// this wrapper, and then completes construction. SetHandle must come before
			// FinishCreateInstance because FinishCreateInstance receives this.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lbr/com/rentarel/captureexample/utils/OnShouldCaptureListener;Lbr/com/rentarel/captureexample/engine/IFingerCaptureListener;Z)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lbr/com/rentarel/captureexample/utils/OnShouldCaptureListener;Lbr/com/rentarel/captureexample/engine/IFingerCaptureListener;Z)V", this, __args);
			// Keeps the argument objects reachable until the JNI calls that used their handles are
			// done. Unlike the Runnable constructor, these calls are not inside a finally block,
			// so they are skipped if construction throws.
			GC.KeepAlive (context);
			GC.KeepAlive (onShouldCaptureListener);
			GC.KeepAlive (fingerCaptureListener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.engine']/class[@name='FingerProcessor']/method[@name='isAdjustingFocus' and count(parameter)=0]"
		public virtual unsafe bool IsAdjustingFocus {
			// The Register attribute maps this getter to the Java isAdjustingFocus()Z method and
			// names the handler used to route Java calls to managed overrides.
			[Register ("isAdjustingFocus", "()Z", "GetIsAdjustingFocusHandler")]
			get {
				const string __id = "isAdjustingFocus.()Z";
				try {
					// Invokes the Java method virtually and returns its boolean result unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.engine']/class[@name='FingerProcessor']/method[@name='isFocusAdjusted' and count(parameter)=0]"
		public virtual unsafe bool IsFocusAdjusted {
			// The getter and setter map to two separate Java methods, isFocusAdjusted and
			// setIsFocusAdjusted, and each has its own handler.
			[Register ("isFocusAdjusted", "()Z", "GetIsFocusAdjustedHandler")]
			get {
				const string __id = "isFocusAdjusted.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setIsFocusAdjusted", "(Z)V", "GetSetIsFocusAdjusted_ZHandler")]
			set {
				const string __id = "setIsFocusAdjusted.(Z)V";
				// One stack-allocated slot holds the boolean passed to setIsFocusAdjusted.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.engine']/class[@name='FingerProcessor']/method[@name='adjustingFocus' and count(parameter)=0]"
		[Register ("adjustingFocus", "()V", "GetAdjustingFocusHandler")]
		public virtual unsafe void AdjustingFocus ()
		{
			const string __id = "adjustingFocus.()V";
			try {
				// Calls the Java adjustingFocus method with no arguments. Because dispatch is
				// virtual, a Java subclass override runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.engine']/class[@name='FingerProcessor']/method[@name='focusAdjusted' and count(parameter)=0]"
		[Register ("focusAdjusted", "()V", "GetFocusAdjustedHandler")]
		public virtual unsafe void FocusAdjusted ()
		{
			const string __id = "focusAdjusted.()V";
			try {
				// Calls the Java focusAdjusted method with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.engine']/class[@name='FingerProcessor']/method[@name='setFingersFoundCallback' and count(parameter)=1 and parameter[1][@type='br.com.rentarel.captureexample.engine.FingerProcessor.FingersFoundCallback']]"
		[Register ("setFingersFoundCallback", "(Lbr/com/rentarel/captureexample/engine/FingerProcessor$FingersFoundCallback;)V", "GetSetFingersFoundCallback_Lbr_com_rentarel_captureexample_engine_FingerProcessor_FingersFoundCallback_Handler")]
		public virtual unsafe void SetFingersFoundCallback (global::BR.Com.Rentarel.Captureexample.Engine.FingerProcessor.IFingersFoundCallback cb)
		{
			// The lookup key includes the nested Java type FingerProcessor$FingersFoundCallback in
			// the parameter signature.
			const string __id = "setFingersFoundCallback.(Lbr/com/rentarel/captureexample/engine/FingerProcessor$FingersFoundCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null callback passes IntPtr.Zero, so Java receives null.
			__args [0] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps cb reachable until the Java call has returned, so its handle stays valid
				// during the call.
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Implements IFingersFoundCallback over an existing Java object. It is the type named in
		/// the interface's Register attribute, so it is used when Java hands over a callback that
		/// has no managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("br/com/rentarel/captureexample/engine/FingerProcessor$FingersFoundCallback", DoNotGenerateAcw = true)]
		internal class IFingersFoundCallbackInvoker : global::Java.Lang.Object, IFingersFoundCallback {
			/// <summary>
			/// The class handle of the Java interface type. Validate uses it to check instances.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Returns the object's own runtime class, held in class_ref, not the interface
				// class.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// A global reference to the Java object's concrete class. It is created in the
			/// constructor and released in Dispose. OnFingersFound uses it to look up the method
			/// ID.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Resolves a handle to an IFingersFoundCallback. The transfer argument says who owns
			/// the reference.
			/// </summary>
			public static IFingersFoundCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFingersFoundCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. A handle whose object does not implement the Java
			/// interface raises InvalidCastException with both type names in the message.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "br.com.rentarel.captureexample.engine.FingerProcessor.FingersFoundCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference only if one is held, and resets the field to
			/// zero, so a second Dispose does not delete it again. It then disposes the base
			/// object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// After Validate accepts the handle, the object's class is fetched as a local
			/// reference and promoted to a global reference so it stays valid across later calls.
			/// The local reference is then freed.
			/// </summary>
			public IFingersFoundCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Holds the marshaling delegate for onFingersFound.
			/// GetOnFingersFound_Landroid_graphics_Rect_Handler builds it on first use.
			/// </summary>
			static Delegate cb_onFingersFound_Landroid_graphics_Rect_;
#pragma warning disable 0169
			static Delegate GetOnFingersFound_Landroid_graphics_Rect_Handler ()
			{
				if (cb_onFingersFound_Landroid_graphics_Rect_ == null)
					cb_onFingersFound_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFingersFound_Landroid_graphics_Rect_);
				return cb_onFingersFound_Landroid_graphics_Rect_;
			}

			/// <summary>
			/// Called by Java when a managed type implements the callback. It resolves both the
			/// callback and the Rect without taking ownership, then calls the managed
			/// OnFingersFound.
			/// </summary>
			static void n_OnFingersFound_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::BR.Com.Rentarel.Captureexample.Engine.FingerProcessor.IFingersFoundCallback __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Engine.FingerProcessor.IFingersFoundCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Rect p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFingersFound (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Caches the JNI method ID. It is zero until the first OnFingersFound call looks it
			/// up.
			/// </summary>
			IntPtr id_onFingersFound_Landroid_graphics_Rect_;
			public unsafe void OnFingersFound (global::Android.Graphics.Rect p0)
			{
				// Looks up the method ID once, against the concrete class in class_ref, and reuses
				// it on every later call.
				if (id_onFingersFound_Landroid_graphics_Rect_ == IntPtr.Zero)
					id_onFingersFound_Landroid_graphics_Rect_ = JNIEnv.GetMethodID (class_ref, "onFingersFound", "(Landroid/graphics/Rect;)V");

				JValue* __args = stackalloc JValue [1];
				// A null Rect passes IntPtr.Zero, so Java receives null.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the Java onFingersFound method on the wrapped object with the single Rect
				// argument.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFingersFound_Landroid_graphics_Rect_, __args);
			}

			/// <summary>
			/// The peer-member table for the Java interface type. It backs java_class_ref and
			/// JniPeerMembers.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("br/com/rentarel/captureexample/engine/FingerProcessor$FingersFoundCallback", typeof (IFingersFoundCallbackInvoker));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='br.com.rentarel.captureexample.engine']/interface[@name='FingerProcessor.FingersFoundCallback']"
		[Register ("br/com/rentarel/captureexample/engine/FingerProcessor$FingersFoundCallback", "", "BR.Com.Rentarel.Captureexample.Engine.FingerProcessor/IFingersFoundCallbackInvoker")]
		public interface IFingersFoundCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.engine']/interface[@name='FingerProcessor.FingersFoundCallback']/method[@name='onFingersFound' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
			[Register ("onFingersFound", "(Landroid/graphics/Rect;)V", "GetOnFingersFound_Landroid_graphics_Rect_Handler:BR.Com.Rentarel.Captureexample.Engine.FingerProcessor/IFingersFoundCallbackInvoker, Rentarel.BioPass.FingerCaptureBinding")]
			void OnFingersFound (global::Android.Graphics.Rect p0);

		}
	}
}
