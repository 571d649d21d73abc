/*
 * Connects a Java fragment to managed code in both directions for five callbacks: finger
 * detection, view creation, capture cancellation, finger capture and status changes. Calling one
 * of these overrides from managed code forwards the call to the Java method through _members. When
 * Java calls the method, the Register attribute names a Get...Handler that returns a cached
 * delegate for the matching static n_ method. That method rebuilds managed objects from the JNI
 * handles and calls the managed virtual method. Handles that Java passes in are borrowed with
 * DoNotTransfer, while local references this class creates for outgoing calls are deleted
 * afterwards.
 */
using System;
using Android.Runtime;
using Android.OS;
using Android.Views;
using BR.Com.Rentarel.Captureexample.Engine;
using System.Collections.Generic;
using Java.Interop;
using Android.Graphics;
using BR.Com.Rentarel.Captureexample.Image;

namespace BR.Com.Rentarel.Captureexample.UI.Fragment
{
    [global::Android.Runtime.Register("br/com/rentarel/captureexample/ui/fragment/RightCaptureFragment", DoNotGenerateAcw = true)]
    public class RightCaptureFragment : global::BR.Com.Rentarel.Captureexample.UI.Fragment.CaptureFragment
    {
        /// <summary>
        /// class_ref, ThresholdClass and ThresholdType expose the Java class and managed type
        /// recorded in _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java fragment; transfer states who owns the given reference.
        /// </summary>
        protected RightCaptureFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// Each cb_ field caches the delegate built by its Get...Handler, so one delegate is
        /// created per callback and the static field keeps it reachable while Java may call it.
        /// </summary>
        static Delegate cb_OnFingerDetected_arrayLandroid_graphics_Rect_;
        static Delegate cb_extendOnViewCreated_Landroid_view_View_Landroid_os_Bundle_;
        static Delegate cb_onCaptureCanceled;
        static Delegate cb_onFingerCapture_Ljava_util_List_;
        static Delegate cb_onStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_;

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe RightCaptureFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object already backs this instance, so creation is
            // skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The handle is set between starting and finishing creation, so this instance is
            // already bound to the Java object when the Java constructor runs.
            global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);

            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);

            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate GetOnFingerDetected_arrayLandroid_graphics_Rect_Handler()
        {
            // Built on first request; JNINativeWrapper.CreateDelegate wraps n_OnFingerDetected so
            // Java can call it.
            if (cb_OnFingerDetected_arrayLandroid_graphics_Rect_ == null)
                cb_OnFingerDetected_arrayLandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnFingerDetected_arrayLandroid_graphics_Rect_);
            return cb_OnFingerDetected_arrayLandroid_graphics_Rect_;
        }

        static void n_OnFingerDetected_arrayLandroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_fingers)
        {
            // Java owns both incoming references, so they are read with DoNotTransfer and never
            // deleted here.
            RightCaptureFragment __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.UI.Fragment.RightCaptureFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Rect[] fingers = (global::Android.Graphics.Rect[])JNIEnv.GetArray(native_fingers, JniHandleOwnership.DoNotTransfer, typeof(global::Android.Graphics.Rect));
            __this.OnFingerDetected(fingers);
            // After the managed override runs, element changes are copied back into the Java array
            // so the Java caller sees them; a null array is passed through untouched.
            if (fingers != null)
                JNIEnv.CopyArray<global::Android.Graphics.Rect>(fingers, native_fingers);
        }

        [global::Android.Runtime.Register("OnFingerDetected", "([Landroid/graphics/Rect;)V", "GetOnFingerDetected_arrayLandroid_graphics_Rect_Handler")]
        public override unsafe void OnFingerDetected(global::Android.Graphics.Rect[] fingers)
        {
            // Creates a Java copy of fingers for the call; the finally block copies it back and
            // deletes it only when fingers is non-null.
            IntPtr native_fingers = JNIEnv.NewArray(fingers);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_fingers);
                // When this instance is a managed subclass, the call targets this class's Java
                // method instead of dispatching back into the subclass override, so a subclass
                // calling base does not loop.
                _members.InstanceMethods.InvokeVirtualVoidMethod("OnFingerDetected.([Landroid/graphics/Rect;)V", this, __args);
            }
            finally
            {
                if (fingers != null)
                {
                    JNIEnv.CopyArray<global::Android.Graphics.Rect>(native_fingers, fingers);
                    JNIEnv.DeleteLocalRef(native_fingers);
                }
                // Keeps the managed array reachable until the Java call and the copy-back have
                // finished.
                global::System.GC.KeepAlive(fingers);
            }
        }

        static Delegate GetExtendOnViewCreated_Landroid_view_View_Landroid_os_Bundle_Handler()
        {
            if (cb_extendOnViewCreated_Landroid_view_View_Landroid_os_Bundle_ == null)
                cb_extendOnViewCreated_Landroid_view_View_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_ExtendOnViewCreated_Landroid_view_View_Landroid_os_Bundle_);
            return cb_extendOnViewCreated_Landroid_view_View_Landroid_os_Bundle_;
        }

        static void n_ExtendOnViewCreated_Landroid_view_View_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_savedInstanceState)
        {
            RightCaptureFragment __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.UI.Fragment.RightCaptureFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A zero handle for view or savedInstanceState comes back as null, so the managed
            // override must accept null for either.
            global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_view, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
            __this.ExtendOnViewCreated(view, savedInstanceState);
        }

        [global::Android.Runtime.Register("extendOnViewCreated", "(Landroid/view/View;Landroid/os/Bundle;)V", "GetExtendOnViewCreated_Landroid_view_View_Landroid_os_Bundle_Handler")]
        protected override unsafe void ExtendOnViewCreated(global::Android.Views.View view, global::Android.OS.Bundle savedInstanceState)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // A null argument goes to Java as a zero handle, that is Java null; the KeepAlive
            // calls below stop the wrappers from being collected while Java uses their handles.
            __args[0] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
            __args[1] = new JniArgumentValue(savedInstanceState == null ? IntPtr.Zero : ((global::Java.Lang.Object)savedInstanceState).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("extendOnViewCreated.(Landroid/view/View;Landroid/os/Bundle;)V", this, __args);
            global::System.GC.KeepAlive(view);
            global::System.GC.KeepAlive(savedInstanceState);
        }

        static Delegate GetOnCaptureCanceledHandler()
        {
            // Same lazy caching as the other handlers, for a callback whose only inputs are the
            // JNI environment and the instance.
            if (cb_onCaptureCanceled == null)
                cb_onCaptureCanceled = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnCaptureCanceled);
            return cb_onCaptureCanceled;
        }

        static void n_OnCaptureCanceled(IntPtr jnienv, IntPtr native__this)
        {
            global::BR.Com.Rentarel.Captureexample.UI.Fragment.RightCaptureFragment __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.UI.Fragment.RightCaptureFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnCaptureCanceled();
        }

        [global::Android.Runtime.Register("onCaptureCanceled", "()V", "GetOnCaptureCanceledHandler")]
        public override unsafe void OnCaptureCanceled()
        {
            // The method takes no arguments, so a null argument pointer is passed.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onCaptureCanceled.()V", this, null);
        }

        static Delegate GetOnFingerCapture_Ljava_util_List_Handler()
        {
            if (cb_onFingerCapture_Ljava_util_List_ == null)
                cb_onFingerCapture_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnFingerCapture_Ljava_util_List_);
            return cb_onFingerCapture_Ljava_util_List_;
        }

        static void n_OnFingerCapture_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_imagePointers)
        {
            RightCaptureFragment __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.UI.Fragment.RightCaptureFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java list for the managed override without taking ownership of
            // its reference.
            global::System.Collections.Generic.IList<global::BR.Com.Rentarel.Captureexample.Image.ImagePointer> imagePointers = global::Android.Runtime.JavaList<global::BR.Com.Rentarel.Captureexample.Image.ImagePointer>.FromJniHandle(native_imagePointers, JniHandleOwnership.DoNotTransfer);
            __this.OnFingerCapture(imagePointers);
        }

        [global::Android.Runtime.Register("onFingerCapture", "(Ljava/util/List;)V", "GetOnFingerCapture_Ljava_util_List_Handler")]
        public override unsafe void OnFingerCapture(global::System.Collections.Generic.IList<global::BR.Com.Rentarel.Captureexample.Image.ImagePointer> imagePointers)
        {
            // Gets a local Java reference for the list; unlike the array case, the finally block
            // deletes it in every case once the Java call ends.
            IntPtr native_imagePointers = global::Android.Runtime.JavaList<global::BR.Com.Rentarel.Captureexample.Image.ImagePointer>.ToLocalJniHandle(imagePointers);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_imagePointers);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onFingerCapture.(Ljava/util/List;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_imagePointers);
                global::System.GC.KeepAlive(imagePointers);
            }
        }

        static Delegate GetOnStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_Handler()
        {
            if (cb_onStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_ == null)
                cb_onStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_);
            return cb_onStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_;
        }

        static void n_OnStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_(IntPtr jnienv, IntPtr native__this, IntPtr native_state)
        {
            global::BR.Com.Rentarel.Captureexample.UI.Fragment.RightCaptureFragment __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.UI.Fragment.RightCaptureFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The state arrives as a Java enum object and is turned into its managed wrapper; a
            // zero handle yields null.
            global::BR.Com.Rentarel.Captureexample.Engine.FingerEngine.E_TouchlessFingerState state = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Captureexample.Engine.FingerEngine.E_TouchlessFingerState>(native_state, JniHandleOwnership.DoNotTransfer);
            __this.OnStatusChanged(state);
        }

        [global::Android.Runtime.Register("onStatusChanged", "(Lbr/com/rentarel/captureexample/engine/FingerEngine$E_TouchlessFingerState;)V", "GetOnStatusChanged_Lbr_com_rentarel_captureexample_engine_FingerEngine_E_TouchlessFingerState_Handler")]
        public override unsafe void OnStatusChanged(global::BR.Com.Rentarel.Captureexample.Engine.FingerEngine.E_TouchlessFingerState state)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null state is sent to Java as a zero handle, and KeepAlive holds the wrapper until
            // the call returns.
            __args[0] = new JniArgumentValue(state == null ? IntPtr.Zero : ((global::Java.Lang.Object)state).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onStatusChanged.(Lbr/com/rentarel/captureexample/engine/FingerEngine$E_TouchlessFingerState;)V", this, __args);
            global::System.GC.KeepAlive(state);
        }

        /// <summary>
        /// A shared lookup table keyed by the Java class name; each forwarding call above resolves
        /// its method ID through it, using the name-plus-signature keys.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("br/com/rentarel/captureexample/ui/fragment/RightCaptureFragment", typeof(RightCaptureFragment));
    }
}
