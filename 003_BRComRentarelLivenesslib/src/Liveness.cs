/*
 * Lets .NET code use a Java camera-overlay view, its nested abstract drawing element, a table of
 * integer liveness codes and a three-callback listener interface through JNI. Each Java method has
 * two paths. A managed method packs its arguments into a stack array and calls Java through the
 * class's shared peer-members table. A static n_ callback, whose delegate is built lazily by a
 * handler getter named in the Register attribute, lets Java calls reach managed overrides.
 * Incoming Java handles are wrapped with DoNotTransfer, since the JNI caller still owns them. The
 * two invoker classes give Java-implemented objects a concrete managed type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Rentarel.Liveness_lib
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='GraphicOverlay']"
	[global::Android.Runtime.Register ("br/com/rentarel/liveness_lib/GraphicOverlay", DoNotGenerateAcw=true)]
	public class GraphicOverlay : global::Android.Views.View {
		/// <summary>
		/// Cached delegate for the Java-to-managed path of add. It stays null until the handler
		/// getter first runs, and then that same delegate is reused.
		/// </summary>
		static Delegate cb_add_Lbr_com_rentarel_liveness_lib_GraphicOverlay_Graphic_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in the Register attribute on Add, so
		/// renaming it breaks registration of managed overrides.
		/// </summary>
		static Delegate GetAdd_Lbr_com_rentarel_liveness_lib_GraphicOverlay_Graphic_Handler ()
		{
			if (cb_add_Lbr_com_rentarel_liveness_lib_GraphicOverlay_Graphic_ == null)
				cb_add_Lbr_com_rentarel_liveness_lib_GraphicOverlay_Graphic_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Lbr_com_rentarel_liveness_lib_GraphicOverlay_Graphic_);
			return cb_add_Lbr_com_rentarel_liveness_lib_GraphicOverlay_Graphic_;
		}

		/// <summary>
		/// Java enters managed code here. The raw this handle becomes the existing managed
		/// GraphicOverlay peer and the argument becomes its Graphic wrapper. Add is then called
		/// virtually, so a managed subclass's override runs.
		/// </summary>
		static void n_Add_Lbr_com_rentarel_liveness_lib_GraphicOverlay_Graphic_ (IntPtr jnienv, IntPtr native__this, IntPtr native_graphic)
		{
			global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java argument arrives as a zero handle, and GetObject gives null for it, so
			// Add receives null.
			global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay.Graphic graphic = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay.Graphic> (native_graphic, JniHandleOwnership.DoNotTransfer);
			__this.Add (graphic);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='GraphicOverlay']/method[@name='add' and count(parameter)=1 and parameter[1][@type='br.com.rentarel.liveness_lib.GraphicOverlay.Graphic']]"
		[Register ("add", "(Lbr/com/rentarel/liveness_lib/GraphicOverlay$Graphic;)V", "GetAdd_Lbr_com_rentarel_liveness_lib_GraphicOverlay_Graphic_Handler")]
		public unsafe virtual void Add (global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay.Graphic graphic)
		{
			// The key is the Java method name and its JNI signature joined by a dot. The members
			// table uses it to look up and cache the method ID, so it must match the signature in
			// the Register attribute exactly.
			const string __id = "add.(Lbr/com/rentarel/liveness_lib/GraphicOverlay$Graphic;)V";
			try {
				// One slot is reserved on the stack for the single argument. It lives only for
				// this call, and nothing is allocated on the heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null graphic is passed to Java as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (graphic == null ? IntPtr.Zero : ((global::Java.Lang.Object) graphic).Handle);
				// If this object is exactly GraphicOverlay, the call dispatches virtually. If it
				// is a managed subclass, the Java body is called non-virtually, so a managed
				// override that calls base.Add reaches Java instead of looping back through n_Add.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the graphic wrapper reachable until the Java call has returned, so its
				// handle cannot be released by collection while Java is still using it.
				global::System.GC.KeepAlive (graphic);
			}
		}

		/// <summary>
		/// Cached delegate for clear. It follows the same lazy pattern as the add delegate.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java's call to clear lands here and is forwarded to the possibly overridden managed
		/// Clear.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='GraphicOverlay']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public unsafe virtual void Clear ()
		{
			// The signature "()V" means no arguments and no return value.
			const string __id = "clear.()V";
			try {
				// Null is passed as the argument array because clear takes no parameters. The
				// finally block is empty because there is no wrapper argument to keep alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for remove, built on first request like the others.
		/// </summary>
		static Delegate cb_remove_Lbr_com_rentarel_liveness_lib_GraphicOverlay_Graphic_;
#pragma warning disable 0169
		static Delegate GetRemove_Lbr_com_rentarel_liveness_lib_GraphicOverlay_Graphic_Handler ()
		{
			if (cb_remove_Lbr_com_rentarel_liveness_lib_GraphicOverlay_Graphic_ == null)
				cb_remove_Lbr_com_rentarel_liveness_lib_GraphicOverlay_Graphic_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Lbr_com_rentarel_liveness_lib_GraphicOverlay_Graphic_);
			return cb_remove_Lbr_com_rentarel_liveness_lib_GraphicOverlay_Graphic_;
		}

		/// <summary>
		/// Mirrors the add callback: both handles are wrapped without taking ownership, and the
		/// call is forwarded to the managed Remove.
		/// </summary>
		static void n_Remove_Lbr_com_rentarel_liveness_lib_GraphicOverlay_Graphic_ (IntPtr jnienv, IntPtr native__this, IntPtr native_graphic)
		{
			global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay.Graphic graphic = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay.Graphic> (native_graphic, JniHandleOwnership.DoNotTransfer);
			__this.Remove (graphic);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='GraphicOverlay']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='br.com.rentarel.liveness_lib.GraphicOverlay.Graphic']]"
		[Register ("remove", "(Lbr/com/rentarel/liveness_lib/GraphicOverlay$Graphic;)V", "GetRemove_Lbr_com_rentarel_liveness_lib_GraphicOverlay_Graphic_Handler")]
		public unsafe virtual void Remove (global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay.Graphic graphic)
		{
			// The lookup key must match the remove signature in the Register attribute.
			const string __id = "remove.(Lbr/com/rentarel/liveness_lib/GraphicOverlay$Graphic;)V";
			try {
				// This works like Add: one stack slot holds the graphic's handle, or zero for
				// null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (graphic == null ? IntPtr.Zero : ((global::Java.Lang.Object) graphic).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The graphic stays reachable until Java returns from remove.
				global::System.GC.KeepAlive (graphic);
			}
		}

		/// <summary>
		/// Cached delegate for setCameraInfo. The "III" suffix stands for its three int parameters.
		/// </summary>
		static Delegate cb_setCameraInfo_III;
#pragma warning disable 0169
		static Delegate GetSetCameraInfo_IIIHandler ()
		{
			if (cb_setCameraInfo_III == null)
				cb_setCameraInfo_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_SetCameraInfo_III);
			return cb_setCameraInfo_III;
		}

		/// <summary>
		/// The three ints arrive from Java by value and are passed straight to the managed
		/// SetCameraInfo in the same order.
		/// </summary>
		static void n_SetCameraInfo_III (IntPtr jnienv, IntPtr native__this, int previewWidth, int previewHeight, int facing)
		{
			global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraInfo (previewWidth, previewHeight, facing);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='GraphicOverlay']/method[@name='setCameraInfo' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setCameraInfo", "(III)V", "GetSetCameraInfo_IIIHandler")]
		public unsafe virtual void SetCameraInfo (int previewWidth, int previewHeight, int facing)
		{
			// The signature "(III)V" means three ints in and nothing returned.
			const string __id = "setCameraInfo.(III)V";
			try {
				// The three ints go into the stack array in parameter order: width at 0, height at
				// 1, facing at 2. Swapping them would swap what Java receives. There is no range
				// check here, so a value such as 0 or a negative width reaches Java unchanged.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (previewWidth);
				__args [1] = new JniArgumentValue (previewHeight);
				__args [2] = new JniArgumentValue (facing);
				// Value-type arguments hold no object handles, which is why the finally block has
				// nothing to keep alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer flag says
		/// whether the wrapper takes over the given reference.
		/// </summary>
		protected GraphicOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='GraphicOverlay']/constructor[@name='GraphicOverlay' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe GraphicOverlay (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this wrapper, construction is complete and
			// no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Java object creation happens in two steps. The instance is allocated first, and the
			// handle is attached before the Java constructor runs. Callbacks made during that
			// constructor, such as View methods overridden in managed code, therefore find this
			// managed peer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// GetType() is passed so that, for a managed subclass, the Java object is created
				// from the class that matches that subclass rather than the base GraphicOverlay.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				// TransferLocalRef makes the wrapper take over the local reference returned by the
				// allocation.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Context and attribute set must outlive the Java constructor call, so both are
				// kept reachable until it returns.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Per-class JNI metadata shared by every method, constructor and field accessor of
		/// GraphicOverlay. It caches method and field IDs under their name-plus-signature keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/rentarel/liveness_lib/GraphicOverlay", typeof (GraphicOverlay));
		/// <summary>
		/// Raw JNI handle of the GraphicOverlay Java class, read from the shared members table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType identify the declaring Java class and managed type. The
		/// runtime compares them with the actual object to tell a plain GraphicOverlay from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='GraphicOverlay']/field[@name='mPreviewWidth']"
		[Register ("mPreviewWidth")]
		public int MPreviewWidth {
			// Reads the Java instance field mPreviewWidth through JNI each time. Nothing is cached
			// on the managed side, so the current Java value is returned. The ".I" in the key
			// marks a JNI int field.
			get {
				const string __id = "mPreviewWidth.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			// Writes straight into the Java field. No validation is done, so any int, including
			// negative values, is stored.
			set {
				const string __id = "mPreviewWidth.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='GraphicOverlay$Graphic']"
		[global::Android.Runtime.Register ("br/com/rentarel/liveness_lib/GraphicOverlay$Graphic", DoNotGenerateAcw=true)]
		public abstract class Graphic : global::Java.Lang.Object {
			/// <summary>
			/// Cached delegate for the abstract draw, used when a managed Graphic subclass is
			/// registered with Java.
			/// </summary>
			static Delegate cb_draw_Landroid_graphics_Canvas_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Draw, so managed implementations of Draw can be
			/// called from Java.
			/// </summary>
			static Delegate GetDraw_Landroid_graphics_Canvas_Handler ()
			{
				if (cb_draw_Landroid_graphics_Canvas_ == null)
					cb_draw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Draw_Landroid_graphics_Canvas_);
				return cb_draw_Landroid_graphics_Canvas_;
			}

			/// <summary>
			/// Java's draw call is forwarded here with the canvas wrapped without ownership. Draw
			/// is abstract, so the concrete managed subclass's implementation runs.
			/// </summary>
			static void n_Draw_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay.Graphic __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay.Graphic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Draw (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='GraphicOverlay$Graphic']/method[@name='draw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
			[Register ("draw", "(Landroid/graphics/Canvas;)V", "GetDraw_Landroid_graphics_Canvas_Handler")]
			public abstract void Draw (global::Android.Graphics.Canvas p0);

			/// <summary>
			/// Cached delegate for postInvalidate.
			/// </summary>
			static Delegate cb_postInvalidate;
#pragma warning disable 0169
			static Delegate GetPostInvalidateHandler ()
			{
				if (cb_postInvalidate == null)
					cb_postInvalidate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PostInvalidate);
				return cb_postInvalidate;
			}

			/// <summary>
			/// Forwards Java's postInvalidate to the managed virtual method, so a managed override
			/// is honoured.
			/// </summary>
			static void n_PostInvalidate (IntPtr jnienv, IntPtr native__this)
			{
				global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay.Graphic __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay.Graphic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.PostInvalidate ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='GraphicOverlay$Graphic']/method[@name='postInvalidate' and count(parameter)=0]"
			[Register ("postInvalidate", "()V", "GetPostInvalidateHandler")]
			public unsafe virtual void PostInvalidate ()
			{
				// The signature "()V" means no arguments and no result. The call goes to the Java
				// postInvalidate on this graphic.
				const string __id = "postInvalidate.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for scaleX. The "F" suffix marks its float parameter.
			/// </summary>
			static Delegate cb_scaleX_F;
#pragma warning disable 0169
			static Delegate GetScaleX_FHandler ()
			{
				if (cb_scaleX_F == null)
					cb_scaleX_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_F) n_ScaleX_F);
				return cb_scaleX_F;
			}

			/// <summary>
			/// Unlike the void callbacks, this one returns the managed result to Java as the float
			/// result of scaleX.
			/// </summary>
			static float n_ScaleX_F (IntPtr jnienv, IntPtr native__this, float horizontal)
			{
				global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay.Graphic __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay.Graphic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				float __ret = __this.ScaleX (horizontal);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='GraphicOverlay$Graphic']/method[@name='scaleX' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("scaleX", "(F)F", "GetScaleX_FHandler")]
			public unsafe virtual float ScaleX (float horizontal)
			{
				// The signature "(F)F" means one float in and one float out.
				const string __id = "scaleX.(F)F";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (horizontal);
					// InvokeVirtualSingleMethod returns the Java float result as a .NET float,
					// which is handed back unchanged. Any conversion of the value is done in Java.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for scaleY, built lazily.
			/// </summary>
			static Delegate cb_scaleY_F;
#pragma warning disable 0169
			static Delegate GetScaleY_FHandler ()
			{
				if (cb_scaleY_F == null)
					cb_scaleY_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_F) n_ScaleY_F);
				return cb_scaleY_F;
			}

			/// <summary>
			/// Same pattern as n_ScaleX_F, applied to the vertical value.
			/// </summary>
			static float n_ScaleY_F (IntPtr jnienv, IntPtr native__this, float vertical)
			{
				global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay.Graphic __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay.Graphic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				float __ret = __this.ScaleY (vertical);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='GraphicOverlay$Graphic']/method[@name='scaleY' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("scaleY", "(F)F", "GetScaleY_FHandler")]
			public unsafe virtual float ScaleY (float vertical)
			{
				// Like ScaleX, this calls the Java float-to-float method and returns its result as
				// is.
				const string __id = "scaleY.(F)F";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (vertical);
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for translateX.
			/// </summary>
			static Delegate cb_translateX_F;
#pragma warning disable 0169
			static Delegate GetTranslateX_FHandler ()
			{
				if (cb_translateX_F == null)
					cb_translateX_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_F) n_TranslateX_F);
				return cb_translateX_F;
			}

			/// <summary>
			/// Java passes the x coordinate, and the value returned by the managed TranslateX goes
			/// back to Java.
			/// </summary>
			static float n_TranslateX_F (IntPtr jnienv, IntPtr native__this, float x)
			{
				global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay.Graphic __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay.Graphic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				float __ret = __this.TranslateX (x);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='GraphicOverlay$Graphic']/method[@name='translateX' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("translateX", "(F)F", "GetTranslateX_FHandler")]
			public unsafe virtual float TranslateX (float x)
			{
				// The key for translateX. The float result is returned without any managed change.
				const string __id = "translateX.(F)F";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (x);
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for translateY.
			/// </summary>
			static Delegate cb_translateY_F;
#pragma warning disable 0169
			static Delegate GetTranslateY_FHandler ()
			{
				if (cb_translateY_F == null)
					cb_translateY_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_F) n_TranslateY_F);
				return cb_translateY_F;
			}

			/// <summary>
			/// Forwards the y coordinate to the managed TranslateY and returns its float result to
			/// Java.
			/// </summary>
			static float n_TranslateY_F (IntPtr jnienv, IntPtr native__this, float y)
			{
				global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay.Graphic __this = global::Java.Lang.Object.GetObject<global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay.Graphic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				float __ret = __this.TranslateY (y);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='GraphicOverlay$Graphic']/method[@name='translateY' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("translateY", "(F)F", "GetTranslateY_FHandler")]
			public unsafe virtual float TranslateY (float y)
			{
				// The key for translateY, which has the same shape as translateX but works on the
				// vertical axis.
				const string __id = "translateY.(F)F";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (y);
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java Graphic object under the given
			/// ownership mode.
			/// </summary>
			protected Graphic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='GraphicOverlay$Graphic']/constructor[@name='GraphicOverlay.Graphic' and count(parameter)=1 and parameter[1][@type='br.com.rentarel.liveness_lib.GraphicOverlay']]"
			[Register (".ctor", "(Lbr/com/rentarel/liveness_lib/GraphicOverlay;)V", "")]
			public unsafe Graphic (global::BR.Com.Rentarel.Liveness_lib.GraphicOverlay overlay)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java object is already attached to this wrapper, construction stops here
				// and no second instance is made.
				if (Handle != IntPtr.Zero)
					return;

				// Creation follows the same order as GraphicOverlay's constructor: allocate,
				// attach the handle, then run the Java constructor with the overlay handle. A null
				// overlay is passed as zero.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((overlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lbr/com/rentarel/liveness_lib/GraphicOverlay;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lbr/com/rentarel/liveness_lib/GraphicOverlay;)V", this, __args);
				} finally {
					// The overlay wrapper stays alive until the Java constructor, which received
					// its handle, has finished.
					global::System.GC.KeepAlive (overlay);
				}
			}

			/// <summary>
			/// Separate members table keyed to the nested Java class GraphicOverlay$Graphic. The
			/// "$" is how JNI names an inner class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/rentarel/liveness_lib/GraphicOverlay$Graphic", typeof (GraphicOverlay.Graphic));
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}

		[global::Android.Runtime.Register ("br/com/rentarel/liveness_lib/GraphicOverlay$Graphic", DoNotGenerateAcw=true)]
		internal class GraphicInvoker : GraphicOverlay.Graphic {

			/// <summary>
			/// Only the handle-wrapping constructor is provided. This type wraps existing Java
			/// objects and never creates them.
			/// </summary>
			public GraphicInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Keyed to GraphicInvoker's own type, so the members table treats the invoker as the
			/// declaring type when it dispatches calls.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/rentarel/liveness_lib/GraphicOverlay$Graphic", typeof (GraphicInvoker));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='GraphicOverlay$Graphic']/method[@name='draw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
			[Register ("draw", "(Landroid/graphics/Canvas;)V", "GetDraw_Landroid_graphics_Canvas_Handler")]
			public override unsafe void Draw (global::Android.Graphics.Canvas p0)
			{
				// Overrides the abstract Draw by calling the Java draw on the wrapped object.
				const string __id = "draw.(Landroid/graphics/Canvas;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// InvokeAbstractVoidMethod always dispatches virtually, so the Java object's
					// own draw implementation runs.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// The canvas wrapper stays alive until Java's draw returns.
					global::System.GC.KeepAlive (p0);
				}
			}

		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']"
	[global::Android.Runtime.Register ("br/com/rentarel/liveness_lib/LivenessConstants", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'LivenessConstants' type. This type will be removed in a future release.", true)]
	public abstract class LivenessConstantsConsts : LivenessConstants {
		/// <summary>
		/// The private constructor means nothing outside can derive from or create this type.
		/// Because it is marked obsolete as an error, any reference to it fails to compile.
		/// </summary>
		private LivenessConstantsConsts ()
			: base ()
		{
		}
	}
		/// <summary>
		/// Integer codes in three groups. The action codes 1, 2, 4, 8, 16, 32 and 64 are single
		/// bits, with idle at 0 and ActionEyesClosed at 3, which equals 1 | 2, the right-eye and
		/// left-eye values. The command codes run from 0 to 12 plus 20 and 100, and the status
		/// codes run from 120 to 123. Action and command values overlap; for example, 4 is both
		/// ActionMouthOpen and CommandBlink, so a bare value means something only within its group.
		/// Being const, these values are copied into calling assemblies when they are built.
		/// </summary>
		[global::Android.Runtime.Register ("br/com/rentarel/liveness_lib/LivenessConstants", DoNotGenerateAcw=true)]
		public abstract class LivenessConstants : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='ACTION_EYES_CLOSED']"
			[Register ("ACTION_EYES_CLOSED")]
			public const int ActionEyesClosed = (int) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='ACTION_IDLE']"
			[Register ("ACTION_IDLE")]
			public const int ActionIdle = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='ACTION_LEFT_EYE_CLOSED']"
			[Register ("ACTION_LEFT_EYE_CLOSED")]
			public const int ActionLeftEyeClosed = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='ACTION_LOOK_DOWN']"
			[Register ("ACTION_LOOK_DOWN")]
			public const int ActionLookDown = (int) 8;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='ACTION_LOOK_LEFT']"
			[Register ("ACTION_LOOK_LEFT")]
			public const int ActionLookLeft = (int) 32;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='ACTION_LOOK_RIGHT']"
			[Register ("ACTION_LOOK_RIGHT")]
			public const int ActionLookRight = (int) 64;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='ACTION_LOOK_UP']"
			[Register ("ACTION_LOOK_UP")]
			public const int ActionLookUp = (int) 16;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='ACTION_MOUTH_OPEN']"
			[Register ("ACTION_MOUTH_OPEN")]
			public const int ActionMouthOpen = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='ACTION_RIGHT_EYE_CLOSED']"
			[Register ("ACTION_RIGHT_EYE_CLOSED")]
			public const int ActionRightEyeClosed = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='COMMAND_BLINK']"
			[Register ("COMMAND_BLINK")]
			public const int CommandBlink = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='COMMAND_CLOSE_EYES']"
			[Register ("COMMAND_CLOSE_EYES")]
			public const int CommandCloseEyes = (int) 5;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='COMMAND_FACE_NOT_FOUND']"
			[Register ("COMMAND_FACE_NOT_FOUND")]
			public const int CommandFaceNotFound = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='COMMAND_FACE_TOO_FAR']"
			[Register ("COMMAND_FACE_TOO_FAR")]
			public const int CommandFaceTooFar = (int) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='COMMAND_LEFT_EYE']"
			[Register ("COMMAND_LEFT_EYE")]
			public const int CommandLeftEye = (int) 6;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='COMMAND_LOOK_DOWN']"
			[Register ("COMMAND_LOOK_DOWN")]
			public const int CommandLookDown = (int) 9;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='COMMAND_LOOK_LEFT']"
			[Register ("COMMAND_LOOK_LEFT")]
			public const int CommandLookLeft = (int) 11;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='COMMAND_LOOK_RIGHT']"
			[Register ("COMMAND_LOOK_RIGHT")]
			public const int CommandLookRight = (int) 10;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='COMMAND_LOOK_UP']"
			[Register ("COMMAND_LOOK_UP")]
			public const int CommandLookUp = (int) 8;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='COMMAND_MOUTH_OPEN']"
			[Register ("COMMAND_MOUTH_OPEN")]
			public const int CommandMouthOpen = (int) 12;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='COMMAND_OK']"
			[Register ("COMMAND_OK")]
			public const int CommandOk = (int) 100;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='COMMAND_RIGHT_EYE']"
			[Register ("COMMAND_RIGHT_EYE")]
			public const int CommandRightEye = (int) 7;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='COMMAND_STILL']"
			[Register ("COMMAND_STILL")]
			public const int CommandStill = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='COMMAND_TIMEOUT']"
			[Register ("COMMAND_TIMEOUT")]
			public const int CommandTimeout = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='COMMAND_WRONG_ACTION']"
			[Register ("COMMAND_WRONG_ACTION")]
			public const int CommandWrongAction = (int) 20;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='STATUS_FAIL']"
			[Register ("STATUS_FAIL")]
			public const int StatusFail = (int) 122;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='STATUS_PROCESSING']"
			[Register ("STATUS_PROCESSING")]
			public const int StatusProcessing = (int) 121;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='STATUS_STOPPED']"
			[Register ("STATUS_STOPPED")]
			public const int StatusStopped = (int) 120;

			// Metadata.xml XPath field reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/class[@name='LivenessConstants']/field[@name='STATUS_SUCCESS']"
			[Register ("STATUS_SUCCESS")]
			public const int StatusSuccess = (int) 123;

			/// <summary>
			/// The internal constructor, together with abstract, stops other assemblies from
			/// creating or subclassing this holder of constants.
			/// </summary>
			internal LivenessConstants () {}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/interface[@name='LivenessHandler']"
		[Register ("br/com/rentarel/liveness_lib/LivenessHandler", "", "BR.Com.Rentarel.Liveness_lib.ILivenessHandlerInvoker")]
		public interface ILivenessHandler : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/interface[@name='LivenessHandler']/method[@name='onActionChange' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onActionChange", "(I)V", "GetOnActionChange_IHandler:BR.Com.Rentarel.Liveness_lib.ILivenessHandlerInvoker, LivenessBinding")]
			void OnActionChange (int p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/interface[@name='LivenessHandler']/method[@name='onCommandChange' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onCommandChange", "(I)V", "GetOnCommandChange_IHandler:BR.Com.Rentarel.Liveness_lib.ILivenessHandlerInvoker, LivenessBinding")]
			void OnCommandChange (int p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='br.com.rentarel.liveness_lib']/interface[@name='LivenessHandler']/method[@name='onStateChange' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onStateChange", "(I)V", "GetOnStateChange_IHandler:BR.Com.Rentarel.Liveness_lib.ILivenessHandlerInvoker, LivenessBinding")]
			void OnStateChange (int p0);

		}

		/// <summary>
		/// Wraps a Java object that implements LivenessHandler, so managed code can call it through
		/// ILivenessHandler. The interface's Register attribute names this type as its invoker.
		/// </summary>
		[global::Android.Runtime.Register ("br/com/rentarel/liveness_lib/LivenessHandler", DoNotGenerateAcw=true)]
		internal class ILivenessHandlerInvoker : global::Java.Lang.Object, ILivenessHandler {

			/// <summary>
			/// Members table for the LivenessHandler interface. Its class handle is used only to
			/// check types in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/rentarel/liveness_lib/LivenessHandler", typeof (ILivenessHandlerInvoker));

			/// <summary>
			/// JNI handle of the interface class itself, not of the wrapped object's concrete
			/// class.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the per-instance class_ref, the wrapped object's concrete Java class, rather
			/// than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			#pragma warning disable 0649
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. It is set in the
			/// constructor, used to look up method IDs, and released in Dispose.
			/// </summary>
			IntPtr class_ref;
			#pragma warning restore 0649

			/// <summary>
			/// Returns a managed ILivenessHandler for a raw handle, with the given ownership
			/// transfer.
			/// </summary>
			public static ILivenessHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<BR.Com.Rentarel.Liveness_lib.ILivenessHandler> (handle, transfer);
			}

			/// <summary>
			/// Runs as an argument to the base constructor, before this wrapper takes the handle. A
			/// handle whose object does not implement LivenessHandler throws InvalidCastException
			/// naming the actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "br.com.rentarel.liveness_lib.LivenessHandler"));
				return handle;
			}

			/// <summary>
			/// The global class reference is deleted once and then zeroed, so a second Dispose does
			/// not delete it again. After that, the base class releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The local class reference returned by GetObjectClass is promoted to a global one,
			/// because local references are valid only in the current JNI frame. The local
			/// reference is then deleted so local references do not pile up.
			/// </summary>
			public ILivenessHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate through which Java calls onActionChange on a managed implementer.
			/// </summary>
			static Delegate cb_onActionChange_I;
#pragma warning disable 0169
			static Delegate GetOnActionChange_IHandler ()
			{
				if (cb_onActionChange_I == null)
					cb_onActionChange_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnActionChange_I);
				return cb_onActionChange_I;
			}

			/// <summary>
			/// Resolves the managed ILivenessHandler behind the Java handle and calls its
			/// OnActionChange with the int unchanged.
			/// </summary>
			static void n_OnActionChange_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				BR.Com.Rentarel.Liveness_lib.ILivenessHandler __this = global::Java.Lang.Object.GetObject<BR.Com.Rentarel.Liveness_lib.ILivenessHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnActionChange (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onActionChange. It is cached per instance and looked up against the
			/// concrete class on first use; zero means it has not been resolved yet.
			/// </summary>
			IntPtr id_onActionChange_I;
			public unsafe void OnActionChange (int p0)
			{
				if (id_onActionChange_I == IntPtr.Zero)
					id_onActionChange_I = JNIEnv.GetMethodID (class_ref, "onActionChange", "(I)V");
				// The single int goes into a one-slot stack array. CallVoidMethod then dispatches
				// virtually to the Java object's own onActionChange.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onActionChange_I, __args);
			}

			/// <summary>
			/// Cached delegate for onCommandChange.
			/// </summary>
			static Delegate cb_onCommandChange_I;
#pragma warning disable 0169
			static Delegate GetOnCommandChange_IHandler ()
			{
				if (cb_onCommandChange_I == null)
					cb_onCommandChange_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnCommandChange_I);
				return cb_onCommandChange_I;
			}

			/// <summary>
			/// Forwards Java's onCommandChange value unchanged to the managed implementer.
			/// </summary>
			static void n_OnCommandChange_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				BR.Com.Rentarel.Liveness_lib.ILivenessHandler __this = global::Java.Lang.Object.GetObject<BR.Com.Rentarel.Liveness_lib.ILivenessHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnCommandChange (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onCommandChange, resolved lazily against class_ref on the first call
			/// from managed code.
			/// </summary>
			IntPtr id_onCommandChange_I;
			public unsafe void OnCommandChange (int p0)
			{
				if (id_onCommandChange_I == IntPtr.Zero)
					id_onCommandChange_I = JNIEnv.GetMethodID (class_ref, "onCommandChange", "(I)V");
				// Like OnActionChange, the int is passed by value to the Java method. No check
				// limits it to the command codes.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCommandChange_I, __args);
			}

			/// <summary>
			/// Cached delegate for onStateChange.
			/// </summary>
			static Delegate cb_onStateChange_I;
#pragma warning disable 0169
			static Delegate GetOnStateChange_IHandler ()
			{
				if (cb_onStateChange_I == null)
					cb_onStateChange_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnStateChange_I);
				return cb_onStateChange_I;
			}

			/// <summary>
			/// Forwards Java's onStateChange value to the managed implementer's OnStateChange.
			/// </summary>
			static void n_OnStateChange_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				BR.Com.Rentarel.Liveness_lib.ILivenessHandler __this = global::Java.Lang.Object.GetObject<BR.Com.Rentarel.Liveness_lib.ILivenessHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnStateChange (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onStateChange, resolved lazily the same way as the other two callback
			/// IDs.
			/// </summary>
			IntPtr id_onStateChange_I;
			public unsafe void OnStateChange (int p0)
			{
				if (id_onStateChange_I == IntPtr.Zero)
					id_onStateChange_I = JNIEnv.GetMethodID (class_ref, "onStateChange", "(I)V");
				// One stack slot holds the state value, which is passed as is to the Java
				// onStateChange.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onStateChange_I, __args);
			}

		}
}
