/*
 * Exposes a Java fragment class to managed code through JNI, so that C# can read and write its
 * fields, call its methods and subclass it. Every field property and method looks up its Java
 * member by name and JNI signature in the shared _members table. For each overridable Java method,
 * a static n_ callback receives calls from Java, turns the raw handles into managed objects and
 * dispatches to the virtual or abstract C# member, whose delegate is created once and cached in a
 * static field. Four C# events share one listener implementor, which is registered through
 * SetCaptureListener, so all their handlers travel through a single Java listener object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Rentarel.Captureexample.UI.Fragment
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']"
	[global::Android.Runtime.Register ("br/com/rentarel/captureexample/ui/fragment/CaptureFragment", DoNotGenerateAcw=true)]
	public abstract class CaptureFragment : global::Android.App.Fragment, global::Android.Views.View.IOnClickListener, global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener, global::IActivityCallback {

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/field[@name='cancelButton']"
		[Register ("cancelButton")]
		protected global::Android.Widget.Button CancelButton {
			// Reads the Java field by name and type signature; TransferLocalRef hands the returned
			// local reference to the wrapper, so it is released with the wrapper instead of being
			// left open in the current JNI frame.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.Button> (_members.InstanceFields.GetObjectValue ("cancelButton.Landroid/widget/Button;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writing follows a fixed order: make a local JNI reference for the managed value,
			// store it in the Java field, then drop the local reference, because the field keeps
			// its own reference to the object.
			set {
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("cancelButton.Landroid/widget/Button;", this, new JniObjectReference (__dest));
			} finally {
					// Sits in finally so the local reference is deleted even when SetValue throws;
					// repeated setter calls would otherwise pile up local references in the JNI
					// frame.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
} 
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/field[@name='colorPrimary']"
		[Register ("colorPrimary")]
		protected int ColorPrimary {
			// A primitive int field travels by value, so no handle ownership or cleanup is
			// involved, unlike the object-typed properties.
			get {
				return _members.InstanceFields.GetInt32Value ("colorPrimary.I", this);
			}
			set {
				// The field signature "colorPrimary.I" must match the Java field's int type; a
				// mismatch makes the field lookup fail at run time.
				_members.InstanceFields.SetValue ("colorPrimary.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/field[@name='fingerCaptureListener']"
		[Register ("fingerCaptureListener")]
		protected global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener FingerCaptureListener {
			// Yields the listener currently stored in the Java field, wrapped as the managed
			// interface type; this is the field itself, and reading it adds no event handlers.
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener> (_members.InstanceFields.GetObjectValue ("fingerCaptureListener.Lbr/com/rentarel/captureexample/engine/IFingerCaptureListener;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same local-reference pattern as CancelButton's setter: create, store, then
				// delete in finally.
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("fingerCaptureListener.Lbr/com/rentarel/captureexample/engine/IFingerCaptureListener;", this, new JniObjectReference (__dest));
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
} 
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/field[@name='mActivity']"
		[Register ("mActivity")]
		protected global::Android.App.Activity MActivity {
			// The field holds an Android Activity; the getter resolves the Java object back to its
			// managed peer or a new wrapper.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (_members.InstanceFields.GetObjectValue ("mActivity.Landroid/app/Activity;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Storing null here passes a null handle through the same create-store-delete
				// sequence.
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("mActivity.Landroid/app/Activity;", this, new JniObjectReference (__dest));
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
} 
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/field[@name='mFingerGraphic']"
		[Register ("mFingerGraphic")]
		protected global::BR.Com.Rentarel.Captureexample.Utils.FingerGraphic MFingerGraphic {
			// Reads the Java field holding the finger graphic object, with the same ownership
			// transfer as the other object getters.
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Utils.FingerGraphic> (_members.InstanceFields.GetObjectValue ("mFingerGraphic.Lbr/com/rentarel/captureexample/utils/FingerGraphic;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("mFingerGraphic.Lbr/com/rentarel/captureexample/utils/FingerGraphic;", this, new JniObjectReference (__dest));
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
} 
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/field[@name='mGraphicOverlay']"
		[Register ("mGraphicOverlay")]
		protected global::BR.Com.Rentarel.Captureexample.Utils.GraphicOverlay MGraphicOverlay {
			// Reads the overlay field; as with every object property here, each read makes a fresh
			// JNI field access instead of keeping a managed copy.
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Utils.GraphicOverlay> (_members.InstanceFields.GetObjectValue ("mGraphicOverlay.Lbr/com/rentarel/captureexample/utils/GraphicOverlay;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("mGraphicOverlay.Lbr/com/rentarel/captureexample/utils/GraphicOverlay;", this, new JniObjectReference (__dest));
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
} 
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/field[@name='mTextView']"
		[Register ("mTextView")]
		protected global::Android.Widget.TextView MTextView {
			// Reads the text view field by its JNI name and type signature.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("mTextView.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("mTextView.Landroid/widget/TextView;", this, new JniObjectReference (__dest));
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
} 
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/field[@name='touchlessView']"
		[Register ("touchlessView")]
		protected global::BR.Com.Rentarel.Captureexample.UI.View.TouchlessView TouchlessView {
			// Reads the touchless view field; the signature string has to name the exact Java
			// class of the field.
			get {
				return global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.UI.View.TouchlessView> (_members.InstanceFields.GetObjectValue ("touchlessView.Lbr/com/rentarel/captureexample/ui/view/TouchlessView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("touchlessView.Lbr/com/rentarel/captureexample/ui/view/TouchlessView;", this, new JniObjectReference (__dest));
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
} 
			}
		}

		/// <summary>
		/// Member table for the Java class at the given JNI path, bound to this managed type; every
		/// field, constructor and method access in this class resolves through it by name and
		/// signature, and it caches the lookups it makes.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/rentarel/captureexample/ui/fragment/CaptureFragment", typeof (CaptureFragment));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer type held in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Tells the base Java.Lang.Object plumbing to use this class's member table rather than
		/// the Fragment base's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle used as the dispatch threshold: when a call reaches an instance whose
		/// runtime type is a managed subclass, virtual invocations go non-virtually to this Java
		/// class's implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; comparing it with the instance's runtime type
		/// picks virtual or non-virtual invocation in the InvokeVirtual calls below.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one Java passes into a callback; no new
		/// Java instance is created, and transfer says who owns the incoming reference.
		/// </summary>
		protected CaptureFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/constructor[@name='CaptureFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CaptureFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor: no parameters and a void return.
			const string __id = "()V";

			// A non-zero handle means the Java object already exists and is activating this
			// managed peer, so creating a second Java instance has to be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type, which for a subclass is that
			// subclass's Java counterpart and not this abstract class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the new Java object to this managed instance and takes over the local
			// reference, before the Java constructor runs in the next step.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object; it must follow SetHandle, since
			// the Java constructor can already call back into overridden managed methods.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the getMessage callback; it stays null until Java first asks for the
		/// handler while registering native methods.
		/// </summary>
		static Delegate cb_GetMessage_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_;
#pragma warning disable 0169
		/// <summary>
		/// Named in GetMessage's Register attribute; the runtime calls it to get the native entry
		/// point that Java uses for managed overrides of getMessage.
		/// </summary>
		static Delegate GetGetMessage_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_Handler ()
		{
			// Builds the delegate only on first use; later calls return the same instance, so each
			// callback has one delegate.
			if (cb_GetMessage_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_ == null)
				cb_GetMessage_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMessage_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_);
			return cb_GetMessage_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_;
		}

		/// <summary>
		/// Entry point Java calls when getMessage runs on an instance with a managed override;
		/// jnienv is the JNI environment and native__this the calling Java object.
		/// </summary>
		static IntPtr n_GetMessage_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			// DoNotTransfer: Java still owns native__this, so the lookup must not release it.
			global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The state enum value arrives as a Java object handle and is wrapped without taking
			// ownership.
			global::BR.Com.Rentarel.Captureexample.Engine.FingerEngine.E_TouchlessFingerState state = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Engine.FingerEngine.E_TouchlessFingerState> (native_state, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a subclass override of GetMessage runs here, and the base
			// version calls back into Java.
			string __ret = __this.GetMessage (state);
			// Converts the managed string into a new Java string and returns its local reference,
			// which Java receives as the method result.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/method[@name='getMessage' and count(parameter)=1 and parameter[1][@type='br.com.rentarel.captureexample.engine.FingerEngine.E_TouchlessFingerState']]"
		[Register ("getMessage", "(Lbr/com/rentarel/captureexample/engine/FingerEngine$E_TouchlessFingerState;)Ljava/lang/String;", "GetGetMessage_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_Handler")]
		protected virtual unsafe string GetMessage (global::BR.Com.Rentarel.Captureexample.Engine.FingerEngine.E_TouchlessFingerState state)
		{
			// Method name joined to its JNI signature: one enum parameter and a java.lang.String
			// return.
			const string __id = "getMessage.(Lbr/com/rentarel/captureexample/engine/FingerEngine$E_TouchlessFingerState;)Ljava/lang/String;";
			// A one-slot argument buffer on the stack, freed when the method returns.
			var __args = stackalloc JniArgumentValue [1];
			// A null state goes to Java as a null reference (IntPtr.Zero) and not as a wrapped
			// object.
			__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			// Non-virtual when called from a managed subclass that overrides GetMessage, so
			// base.GetMessage reaches the Java code and does not loop back into the override.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Turns the returned Java string into a managed string and releases the local
			// reference that came with the result.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/method[@name='extendOnViewCreated' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.os.Bundle']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Dispose", "DISP006")]
		[Register ("extendOnViewCreated", "(Landroid/view/View;Landroid/os/Bundle;)V", "GetExtendOnViewCreated_Landroid_view_View_Landroid_os_Bundle_Handler")]
		protected abstract void ExtendOnViewCreated (global::Android.Views.View p0, global::Android.OS.Bundle p1);

		/// <summary>
		/// Cached delegate for the abstract extendOnViewCreated; Java reaches the managed subclass
		/// through it.
		/// </summary>
		static Delegate cb_extendOnViewCreated_Landroid_view_View_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name in ExtendOnViewCreated's Register attribute; it lazily builds and
		/// caches the native callback delegate.
		/// </summary>
		static Delegate GetExtendOnViewCreated_Landroid_view_View_Landroid_os_Bundle_Handler ()
		{
			if (cb_extendOnViewCreated_Landroid_view_View_Landroid_os_Bundle_ == null)
				cb_extendOnViewCreated_Landroid_view_View_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtendOnViewCreated_Landroid_view_View_Landroid_os_Bundle_);
			return cb_extendOnViewCreated_Landroid_view_View_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java calls this with the view and saved-state bundle; either handle may be zero, which
		/// gives a null managed argument.
		/// </summary>
		static void n_ExtendOnViewCreated_Landroid_view_View_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The method is abstract, so this call always runs the concrete subclass's
			// implementation.
			__this.ExtendOnViewCreated (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onClick, which comes from the View.IOnClickListener interface this
		/// class implements.
		/// </summary>
		static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime during method registration so Java clicks can reach managed
		/// overrides of OnClick.
		/// </summary>
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Receives click calls from Java with the clicked view's handle, which stays owned by
		/// Java.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual OnClick, so a subclass override handles the click, and the base
			// forwards it to the Java method.
			__this.OnClick (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View v)
		{
			// JNI id: one android.view.View argument, void return.
			const string __id = "onClick.(Landroid/view/View;)V";
			var __args = stackalloc JniArgumentValue [1];
			// Passes the view's handle, or a Java null when v is null.
			__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
			// Runs the Java onClick, non-virtually when the caller is an overriding managed
			// subclass.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for restartCameraSource, a method without parameters.
		/// </summary>
		static Delegate cb_restartCameraSource;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the Action delegate that Java invokes for managed overrides of
		/// restartCameraSource.
		/// </summary>
		static Delegate GetRestartCameraSourceHandler ()
		{
			if (cb_restartCameraSource == null)
				cb_restartCameraSource = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RestartCameraSource);
			return cb_restartCameraSource;
		}

		/// <summary>
		/// Takes only the environment and the Java object, since the Java method has no parameters.
		/// </summary>
		static void n_RestartCameraSource (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually to the managed RestartCameraSource or a subclass override.
			__this.RestartCameraSource ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/method[@name='restartCameraSource' and count(parameter)=0]"
		[Register ("restartCameraSource", "()V", "GetRestartCameraSourceHandler")]
		public virtual unsafe void RestartCameraSource ()
		{
			// JNI id of a parameterless void method.
			const string __id = "restartCameraSource.()V";

			try {
				// A null argument pointer is enough here, because the signature declares no
				// parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setCaptureListener.
		/// </summary>
		static Delegate cb_setCaptureListener_Lbr_com_rentarel_captureexample_engine_IFingerCaptureListener_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native callback for managed overrides of SetCaptureListener.
		/// </summary>
		static Delegate GetSetCaptureListener_Lbr_com_rentarel_captureexample_engine_IFingerCaptureListener_Handler ()
		{
			if (cb_setCaptureListener_Lbr_com_rentarel_captureexample_engine_IFingerCaptureListener_ == null)
				cb_setCaptureListener_Lbr_com_rentarel_captureexample_engine_IFingerCaptureListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCaptureListener_Lbr_com_rentarel_captureexample_engine_IFingerCaptureListener_);
			return cb_setCaptureListener_Lbr_com_rentarel_captureexample_engine_IFingerCaptureListener_;
		}

		/// <summary>
		/// Wraps the incoming listener handle as the managed interface without owning it.
		/// </summary>
		static void n_SetCaptureListener_Lbr_com_rentarel_captureexample_engine_IFingerCaptureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener listener = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually; the event accessors below also route through
			// SetCaptureListener.
			__this.SetCaptureListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/method[@name='setCaptureListener' and count(parameter)=1 and parameter[1][@type='br.com.rentarel.captureexample.engine.IFingerCaptureListener']]"
		[Register ("setCaptureListener", "(Lbr/com/rentarel/captureexample/engine/IFingerCaptureListener;)V", "GetSetCaptureListener_Lbr_com_rentarel_captureexample_engine_IFingerCaptureListener_Handler")]
		public virtual unsafe void SetCaptureListener (global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener listener)
		{
			// JNI id: one listener interface argument, void return.
			const string __id = "setCaptureListener.(Lbr/com/rentarel/captureexample/engine/IFingerCaptureListener;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null listener is sent as a Java null; the event remove accessors pass null here
			// once their last handler is gone.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// Runs the Java setter, non-virtually when called from an overriding managed subclass.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setColorPrimary, whose only argument is a primitive int.
		/// </summary>
		static Delegate cb_setColorPrimary_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback with an int parameter, so the color value comes across without any
		/// handle conversion.
		/// </summary>
		static Delegate GetSetColorPrimary_IHandler ()
		{
			if (cb_setColorPrimary_I == null)
				cb_setColorPrimary_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColorPrimary_I);
			return cb_setColorPrimary_I;
		}

		/// <summary>
		/// Receives the color directly as an int from Java, with no wrapping step.
		/// </summary>
		static void n_SetColorPrimary_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the int unchanged to the virtual managed method.
			__this.SetColorPrimary (color);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/method[@name='setColorPrimary' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Dispose", "DISP006")]
		[Register ("setColorPrimary", "(I)V", "GetSetColorPrimary_IHandler")]
		public virtual unsafe void SetColorPrimary (int color)
		{
			// JNI id: one int argument, void return.
			const string __id = "setColorPrimary.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			// The int goes straight into the argument slot; no handle or null check is needed.
			__args [0] = new JniArgumentValue (color);
			// Calls the Java setter, which may apply the color beyond storing it in the
			// ColorPrimary field.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169, 0067
		/// <summary>
		/// The first add creates an implementor through __CreateIFingerCaptureListenerImplementor,
		/// registers it with SetCaptureListener and keeps it in
		/// weak_implementor_SetCaptureListener. Later adds, from this or the other three events,
		/// reuse the same implementor while it is still alive and attach only the handler.
		/// </summary>
		public event global::System.EventHandler<global::BR.Com.Rentarel.Captureexample.Engine.FingerDetectedEventArgs> FingerDetected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener, global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerImplementor>(
						ref weak_implementor_SetCaptureListener,
						__CreateIFingerCaptureListenerImplementor,
						SetCaptureListener,
						__h => __h.OnFingerDetectedHandler += value);
			}
			// Detaches the handler from the shared implementor; once __IsEmpty reports that no
			// handler of any of the four events is left, the listener is cleared with
			// SetCaptureListener(null).
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener, global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerImplementor>(
						ref weak_implementor_SetCaptureListener,
						global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerImplementor.__IsEmpty,
						__v => SetCaptureListener (null),
						__h => __h.OnFingerDetectedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-implementor path as FingerDetected, attaching to the canceled handler
		/// instead.
		/// </summary>
		public event global::System.EventHandler CaptureCanceled {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener, global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerImplementor>(
						ref weak_implementor_SetCaptureListener,
						__CreateIFingerCaptureListenerImplementor,
						SetCaptureListener,
						__h => __h.OnCaptureCanceledHandler += value);
			}
			// Removing the last canceled handler clears the Java listener only if the other three
			// events also have no handlers left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener, global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerImplementor>(
						ref weak_implementor_SetCaptureListener,
						global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerImplementor.__IsEmpty,
						__v => SetCaptureListener (null),
						__h => __h.OnCaptureCanceledHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to the capture handler of the same implementor that the other events use.
		/// </summary>
		public event global::System.EventHandler<global::BR.Com.Rentarel.Captureexample.Engine.FingerCaptureEventArgs> FingerCapture {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener, global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerImplementor>(
						ref weak_implementor_SetCaptureListener,
						__CreateIFingerCaptureListenerImplementor,
						SetCaptureListener,
						__h => __h.OnFingerCaptureHandler += value);
			}
			// Clears the Java listener only when the shared implementor reports that it is empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener, global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerImplementor>(
						ref weak_implementor_SetCaptureListener,
						global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerImplementor.__IsEmpty,
						__v => SetCaptureListener (null),
						__h => __h.OnFingerCaptureHandler -= value);
			}
		}

		/// <summary>
		/// Status handlers share the same implementor and the same single SetCaptureListener
		/// registration.
		/// </summary>
		public event global::System.EventHandler<global::BR.Com.Rentarel.Captureexample.Engine.StatusChangedEventArgs> StatusChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener, global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerImplementor>(
						ref weak_implementor_SetCaptureListener,
						__CreateIFingerCaptureListenerImplementor,
						SetCaptureListener,
						__h => __h.OnStatusChangedHandler += value);
			}
			// As with the other events, the last removal across all four clears the Java listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListener, global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerImplementor>(
						ref weak_implementor_SetCaptureListener,
						global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerImplementor.__IsEmpty,
						__v => SetCaptureListener (null),
						__h => __h.OnStatusChangedHandler -= value);
			}
		}

#pragma warning restore 0169

		/// <summary>
		/// Holds the shared implementor weakly; once it is collected, the next event add creates
		/// and registers a fresh one.
		/// </summary>
		System.WeakReference weak_implementor_SetCaptureListener;

		/// <summary>
		/// Passes this fragment to the implementor, which can then report it as the sender of the
		/// events it raises.
		/// </summary>
		global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerImplementor __CreateIFingerCaptureListenerImplementor ()
		{
			return new global::BR.Com.Rentarel.Captureexample.Engine.IFingerCaptureListenerImplementor (this);
		}

		/// <summary>
		/// Delegate cache for the abstract finger-detected callback, which takes an array of
		/// rectangles.
		/// </summary>
		static Delegate cb_OnFingerDetected_arrayLandroid_graphics_Rect_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the native entry point for the abstract method on first use.
		/// </summary>
		static Delegate GetOnFingerDetected_arrayLandroid_graphics_Rect_Handler ()
		{
			if (cb_OnFingerDetected_arrayLandroid_graphics_Rect_ == null)
				cb_OnFingerDetected_arrayLandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFingerDetected_arrayLandroid_graphics_Rect_);
			return cb_OnFingerDetected_arrayLandroid_graphics_Rect_;
		}

		/// <summary>
		/// Java passes an array handle that stays owned by Java; zero yields a null managed array.
		/// </summary>
		static void n_OnFingerDetected_arrayLandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed Rect array from the Java array's elements.
			global::Android.Graphics.Rect[] p0 = (global::Android.Graphics.Rect[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Rect));
			// Runs the subclass implementation against the managed array.
			__this.OnFingerDetected (p0);
			// After the override returns, the managed elements are written back into the Java
			// array, so replacements made by the override reach the Java caller; a null array
			// skips this step.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the abstract cancel callback.
		/// </summary>
		static Delegate cb_onCaptureCanceled;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate on first request from the runtime.
		/// </summary>
		static Delegate GetOnCaptureCanceledHandler ()
		{
			if (cb_onCaptureCanceled == null)
				cb_onCaptureCanceled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCaptureCanceled);
			return cb_onCaptureCanceled;
		}

		/// <summary>
		/// Takes no arguments besides the environment and the Java object.
		/// </summary>
		static void n_OnCaptureCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Always runs the subclass's implementation, because OnCaptureCanceled is abstract.
			__this.OnCaptureCanceled ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the abstract capture callback, which receives a java.util.List.
		/// </summary>
		static Delegate cb_onFingerCapture_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native entry point for the list-taking callback once.
		/// </summary>
		static Delegate GetOnFingerCapture_Ljava_util_List_Handler ()
		{
			if (cb_onFingerCapture_Ljava_util_List_ == null)
				cb_onFingerCapture_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFingerCapture_Ljava_util_List_);
			return cb_onFingerCapture_Ljava_util_List_;
		}

		/// <summary>
		/// The list arrives as a raw java.util.List handle still owned by the Java caller.
		/// </summary>
		static void n_OnFingerCapture_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the handle as an IList of ImagePointer without taking ownership, since the
			// Java side keeps the list.
			global::System.Collections.Generic.IList<global::BR.Com.Rentarel.Captureexample.Image.ImagePointer> p0 = global::Android.Runtime.JavaList<global::BR.Com.Rentarel.Captureexample.Image.ImagePointer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the wrapped list to the subclass's capture handler.
			__this.OnFingerCapture (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the abstract status-change callback.
		/// </summary>
		static Delegate cb_onStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the status-change delegate.
		/// </summary>
		static Delegate GetOnStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_Handler ()
		{
			if (cb_onStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_ == null)
				cb_onStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_);
			return cb_onStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_;
		}

		/// <summary>
		/// Receives the new state as a Java enum object handle.
		/// </summary>
		static void n_OnStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the state without owning its reference, as the other callbacks do with their
			// object arguments.
			global::BR.Com.Rentarel.Captureexample.Engine.FingerEngine.E_TouchlessFingerState p0 = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Engine.FingerEngine.E_TouchlessFingerState> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the state to the subclass's OnStatusChanged implementation.
			__this.OnStatusChanged (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/method[@name='onCaptureCanceled' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Dispose", "DISP006")]
		[Register ("onCaptureCanceled", "()V", "GetOnCaptureCanceledHandler")]
		public abstract void OnCaptureCanceled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/method[@name='onFingerCapture' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;br.com.rentarel.captureexample.image.ImagePointer&gt;']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Dispose", "DISP006")]
		[Register ("onFingerCapture", "(Ljava/util/List;)V", "GetOnFingerCapture_Ljava_util_List_Handler")]
		public abstract void OnFingerCapture (global::System.Collections.Generic.IList<global::BR.Com.Rentarel.Captureexample.Image.ImagePointer> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/method[@name='onFingerDetected' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect[]']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Dispose", "DISP006")]
		[Register ("OnFingerDetected", "([Landroid/graphics/Rect;)V", "GetOnFingerDetected_arrayLandroid_graphics_Rect_Handler")]
		public abstract void OnFingerDetected (global::Android.Graphics.Rect[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.captureexample.ui.fragment']/class[@name='CaptureFragment']/method[@name='onStatusChanged' and count(parameter)=1 and parameter[1][@type='br.com.rentarel.captureexample.engine.FingerEngine.E_TouchlessFingerState']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Dispose", "DISP006")]
		[Register ("onStatusChanged", "(Lbr/com/rentarel/captureexample/engine/FingerEngine$E_TouchlessFingerState;)V", "GetOnStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_Handler")]
		public abstract void OnStatusChanged (global::BR.Com.Rentarel.Captureexample.Engine.FingerEngine.E_TouchlessFingerState p0);
	}
}
