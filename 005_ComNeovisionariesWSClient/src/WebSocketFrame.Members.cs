/*
 * Exposes the Java WebSocketFrame's getters, setters and static factory methods to managed code
 * through JNI. Each managed member looks up its Java method in the shared _members table by a
 * "name.signature" key and invokes it. Strings and byte arrays are converted across the boundary,
 * and the local references created for them are released afterwards. In the other direction, every
 * overridable member has a lazily cached delegate that is returned by the Get…Handler method named
 * in its Register attribute. When Java calls such a method on an object whose managed peer
 * overrides it, the n_… callback finds that peer and runs the managed member. The setters return a
 * frame, so calls can be chained.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Neovisionaries.WS.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']"
	public partial class WebSocketFrame
	{

		/// <summary>
		/// Caches the delegate that routes Java calls of getCloseCode to the managed CloseCode
		/// getter. It stays null until the runtime first asks for it through
		/// GetGetCloseCodeHandler.
		/// </summary>
		private static Delegate cb_getCloseCode;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CloseCode, so the runtime calls this when it wires a
		/// managed override to Java. The null check means the JNINativeWrapper delegate is built
		/// once and the same one is returned afterwards.
		/// </summary>
		static Delegate GetGetCloseCodeHandler ()
		{
			if (cb_getCloseCode == null)
				cb_getCloseCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCloseCode);
			return cb_getCloseCode;
		}

		/// <summary>
		/// Java enters managed code here with native__this as the Java object. It is resolved to
		/// its managed peer with DoNotTransfer because the reference still belongs to the Java
		/// caller. The virtual CloseCode then runs, including any managed override.
		/// </summary>
		static int n_GetCloseCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int result needs no conversion, since a JNI int maps directly to a managed int.
			return __this.CloseCode;
		}
#pragma warning restore 0169

		public virtual unsafe int CloseCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='getCloseCode' and count(parameter)=0]"
[global::Android.Runtime.Register ("getCloseCode", "()I", "GetGetCloseCodeHandler")]
			get {
				// The lookup key is the Java method name, a dot, then the JNI signature. For
				// example, "()I" means no arguments and an int result; a wrong signature would
				// fail to resolve the method.
				const string __id = "getCloseCode.()I";
				try {
					// Invoked virtually on the Java side, so a Java subclass's override of
					// getCloseCode is what runs. The int comes back unboxed and is returned as is.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy delegate cache as for the close code, here serving getCloseReason.
		/// </summary>
		private static Delegate cb_getCloseReason;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and reuses it on later requests; the Func shape
		/// (env, this) returning IntPtr matches a Java method that returns an object reference.
		/// </summary>
		static Delegate GetGetCloseReasonHandler ()
		{
			if (cb_getCloseReason == null)
				cb_getCloseReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCloseReason);
			return cb_getCloseReason;
		}

		/// <summary>
		/// Java-to-managed bridge for getCloseReason; the managed string must go back to Java as a
		/// JNI reference, not as a managed object.
		/// </summary>
		static IntPtr n_GetCloseReason (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string holding the managed value and hands Java a new local
			// reference to it as the return value.
			return JNIEnv.NewString (__this.CloseReason);
		}
#pragma warning restore 0169

		public virtual unsafe string CloseReason {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='getCloseReason' and count(parameter)=0]"
[global::Android.Runtime.Register ("getCloseReason", "()Ljava/lang/String;", "GetGetCloseReasonHandler")]
			get {
				// The signature "()Ljava/lang/String;" means no arguments and a java.lang.String
				// result.
				const string __id = "getCloseReason.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString with TransferLocalRef copies the Java string into a managed string
					// and takes ownership of the returned local reference, so the reference is
					// released here rather than left to pile up.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getFin, filled on first request by GetGetFinHandler.
		/// </summary>
		private static Delegate cb_getFin;
#pragma warning disable 0169
		static Delegate GetGetFinHandler ()
		{
			if (cb_getFin == null)
				cb_getFin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetFin);
			return cb_getFin;
		}

		/// <summary>
		/// Resolves the managed peer without taking ownership of native__this, then reads the
		/// virtual Fin property so a managed override is honoured.
		/// </summary>
		static bool n_GetFin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Fin;
		}
#pragma warning restore 0169

		public virtual unsafe bool Fin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='getFin' and count(parameter)=0]"
[global::Android.Runtime.Register ("getFin", "()Z", "GetGetFinHandler")]
			get {
				// In the signature "()Z", Z is the JNI code for boolean, which is why
				// InvokeVirtualBooleanMethod is the matching call below.
				const string __id = "getFin.()Z";
				try {
					// The Java boolean arrives as a managed bool, with no handle to release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for hasPayload, used only when Java calls into a managed override.
		/// </summary>
		private static Delegate cb_hasPayload;
#pragma warning disable 0169
		static Delegate GetHasPayloadHandler ()
		{
			if (cb_hasPayload == null)
				cb_hasPayload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPayload);
			return cb_hasPayload;
		}

		/// <summary>
		/// Java-to-managed bridge: it looks up the peer for native__this and returns the managed
		/// HasPayload value as a JNI boolean.
		/// </summary>
		static bool n_HasPayload (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasPayload;
		}
#pragma warning restore 0169

		public virtual unsafe bool HasPayload {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='hasPayload' and count(parameter)=0]"
[global::Android.Runtime.Register ("hasPayload", "()Z", "GetHasPayloadHandler")]
			get {
				// hasPayload takes no arguments and returns a boolean, so the key ends in "()Z".
				const string __id = "hasPayload.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for isBinaryFrame; the same lazy-initialisation pattern as the getters
		/// above.
		/// </summary>
		private static Delegate cb_isBinaryFrame;
#pragma warning disable 0169
		static Delegate GetIsBinaryFrameHandler ()
		{
			if (cb_isBinaryFrame == null)
				cb_isBinaryFrame = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBinaryFrame);
			return cb_isBinaryFrame;
		}

		/// <summary>
		/// Returns the managed peer's IsBinaryFrame so a managed override answers calls that come
		/// from Java.
		/// </summary>
		static bool n_IsBinaryFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBinaryFrame;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsBinaryFrame {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='isBinaryFrame' and count(parameter)=0]"
[global::Android.Runtime.Register ("isBinaryFrame", "()Z", "GetIsBinaryFrameHandler")]
			get {
				const string __id = "isBinaryFrame.()Z";
				try {
					// Dispatched through Java, so the answer comes from the Java object's own
					// isBinaryFrame.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for isCloseFrame.
		/// </summary>
		private static Delegate cb_isCloseFrame;
#pragma warning disable 0169
		static Delegate GetIsCloseFrameHandler ()
		{
			if (cb_isCloseFrame == null)
				cb_isCloseFrame = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCloseFrame);
			return cb_isCloseFrame;
		}

		/// <summary>
		/// Java-to-managed bridge for isCloseFrame, with the reference ownership left with Java.
		/// </summary>
		static bool n_IsCloseFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCloseFrame;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsCloseFrame {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='isCloseFrame' and count(parameter)=0]"
[global::Android.Runtime.Register ("isCloseFrame", "()Z", "GetIsCloseFrameHandler")]
			get {
				const string __id = "isCloseFrame.()Z";
				try {
					// A boolean getter with no arguments, so the argument block passed is null.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for isContinuationFrame.
		/// </summary>
		private static Delegate cb_isContinuationFrame;
#pragma warning disable 0169
		static Delegate GetIsContinuationFrameHandler ()
		{
			if (cb_isContinuationFrame == null)
				cb_isContinuationFrame = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsContinuationFrame);
			return cb_isContinuationFrame;
		}

		/// <summary>
		/// Resolves the peer and returns the managed IsContinuationFrame value to Java.
		/// </summary>
		static bool n_IsContinuationFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsContinuationFrame;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsContinuationFrame {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='isContinuationFrame' and count(parameter)=0]"
[global::Android.Runtime.Register ("isContinuationFrame", "()Z", "GetIsContinuationFrameHandler")]
			get {
				const string __id = "isContinuationFrame.()Z";
				try {
					// Asks the Java object through a virtual JNI call; the managed side keeps no
					// state of its own for this flag.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for isControlFrame.
		/// </summary>
		private static Delegate cb_isControlFrame;
#pragma warning disable 0169
		static Delegate GetIsControlFrameHandler ()
		{
			if (cb_isControlFrame == null)
				cb_isControlFrame = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsControlFrame);
			return cb_isControlFrame;
		}

		/// <summary>
		/// Java-to-managed bridge for isControlFrame.
		/// </summary>
		static bool n_IsControlFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsControlFrame;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsControlFrame {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='isControlFrame' and count(parameter)=0]"
[global::Android.Runtime.Register ("isControlFrame", "()Z", "GetIsControlFrameHandler")]
			get {
				const string __id = "isControlFrame.()Z";
				try {
					// The result is whatever the Java isControlFrame returns; no managed logic
					// classifies the frame here.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for isDataFrame.
		/// </summary>
		private static Delegate cb_isDataFrame;
#pragma warning disable 0169
		static Delegate GetIsDataFrameHandler ()
		{
			if (cb_isDataFrame == null)
				cb_isDataFrame = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDataFrame);
			return cb_isDataFrame;
		}

		/// <summary>
		/// Java-to-managed bridge for isDataFrame; DoNotTransfer leaves native__this owned by the
		/// Java caller.
		/// </summary>
		static bool n_IsDataFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDataFrame;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsDataFrame {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='isDataFrame' and count(parameter)=0]"
[global::Android.Runtime.Register ("isDataFrame", "()Z", "GetIsDataFrameHandler")]
			get {
				const string __id = "isDataFrame.()Z";
				try {
					// Forwards to the Java isDataFrame through the "()Z" key above.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for isPingFrame.
		/// </summary>
		private static Delegate cb_isPingFrame;
#pragma warning disable 0169
		static Delegate GetIsPingFrameHandler ()
		{
			if (cb_isPingFrame == null)
				cb_isPingFrame = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPingFrame);
			return cb_isPingFrame;
		}

		/// <summary>
		/// Java-to-managed bridge for isPingFrame.
		/// </summary>
		static bool n_IsPingFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPingFrame;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsPingFrame {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='isPingFrame' and count(parameter)=0]"
[global::Android.Runtime.Register ("isPingFrame", "()Z", "GetIsPingFrameHandler")]
			get {
				const string __id = "isPingFrame.()Z";
				try {
					// The boolean comes straight from the Java isPingFrame.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for isPongFrame.
		/// </summary>
		private static Delegate cb_isPongFrame;
#pragma warning disable 0169
		static Delegate GetIsPongFrameHandler ()
		{
			if (cb_isPongFrame == null)
				cb_isPongFrame = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPongFrame);
			return cb_isPongFrame;
		}

		/// <summary>
		/// Java-to-managed bridge for isPongFrame.
		/// </summary>
		static bool n_IsPongFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPongFrame;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsPongFrame {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='isPongFrame' and count(parameter)=0]"
[global::Android.Runtime.Register ("isPongFrame", "()Z", "GetIsPongFrameHandler")]
			get {
				const string __id = "isPongFrame.()Z";
				try {
					// The boolean comes straight from the Java isPongFrame.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for isTextFrame.
		/// </summary>
		private static Delegate cb_isTextFrame;
#pragma warning disable 0169
		static Delegate GetIsTextFrameHandler ()
		{
			if (cb_isTextFrame == null)
				cb_isTextFrame = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTextFrame);
			return cb_isTextFrame;
		}

		/// <summary>
		/// Java-to-managed bridge for isTextFrame.
		/// </summary>
		static bool n_IsTextFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTextFrame;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsTextFrame {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='isTextFrame' and count(parameter)=0]"
[global::Android.Runtime.Register ("isTextFrame", "()Z", "GetIsTextFrameHandler")]
			get {
				const string __id = "isTextFrame.()Z";
				try {
					// The boolean comes straight from the Java isTextFrame.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getOpcode; the Func returns int to match the "()I" signature.
		/// </summary>
		private static Delegate cb_getOpcode;
#pragma warning disable 0169
		static Delegate GetGetOpcodeHandler ()
		{
			if (cb_getOpcode == null)
				cb_getOpcode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOpcode);
			return cb_getOpcode;
		}

		/// <summary>
		/// Returns the managed peer's Opcode to Java, so a managed override can supply the value.
		/// </summary>
		static int n_GetOpcode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Opcode;
		}
#pragma warning restore 0169

		public virtual unsafe int Opcode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='getOpcode' and count(parameter)=0]"
[global::Android.Runtime.Register ("getOpcode", "()I", "GetGetOpcodeHandler")]
			get {
				const string __id = "getOpcode.()I";
				try {
					// The opcode crosses as a plain int; this layer applies no range check or
					// mapping.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getPayloadLength.
		/// </summary>
		private static Delegate cb_getPayloadLength;
#pragma warning disable 0169
		static Delegate GetGetPayloadLengthHandler ()
		{
			if (cb_getPayloadLength == null)
				cb_getPayloadLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPayloadLength);
			return cb_getPayloadLength;
		}

		/// <summary>
		/// Java-to-managed bridge for getPayloadLength.
		/// </summary>
		static int n_GetPayloadLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PayloadLength;
		}
#pragma warning restore 0169

		public virtual unsafe int PayloadLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='getPayloadLength' and count(parameter)=0]"
[global::Android.Runtime.Register ("getPayloadLength", "()I", "GetGetPayloadLengthHandler")]
			get {
				const string __id = "getPayloadLength.()I";
				try {
					// The length is read from Java as an int, independently of GetPayload, so no
					// byte array is copied just to learn the size.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getPayloadText; it returns IntPtr because the Java result is a string
		/// reference.
		/// </summary>
		private static Delegate cb_getPayloadText;
#pragma warning disable 0169
		static Delegate GetGetPayloadTextHandler ()
		{
			if (cb_getPayloadText == null)
				cb_getPayloadText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPayloadText);
			return cb_getPayloadText;
		}

		/// <summary>
		/// Wraps the managed PayloadText in a new Java string and returns it to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetPayloadText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PayloadText);
		}
#pragma warning restore 0169

		public virtual unsafe string PayloadText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='getPayloadText' and count(parameter)=0]"
[global::Android.Runtime.Register ("getPayloadText", "()Ljava/lang/String;", "GetGetPayloadTextHandler")]
			get {
				const string __id = "getPayloadText.()Ljava/lang/String;";
				try {
					// A virtual object call, so the result is a local reference that must be
					// consumed and freed.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the text into a managed string and frees the local reference through
					// TransferLocalRef.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getRsv1; Rsv2 and Rsv3 below each have their own cache, handler and
		/// bridge in the same shape.
		/// </summary>
		private static Delegate cb_getRsv1;
#pragma warning disable 0169
		static Delegate GetGetRsv1Handler ()
		{
			if (cb_getRsv1 == null)
				cb_getRsv1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetRsv1);
			return cb_getRsv1;
		}

		/// <summary>
		/// Java-to-managed bridge for getRsv1.
		/// </summary>
		static bool n_GetRsv1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rsv1;
		}
#pragma warning restore 0169

		public virtual unsafe bool Rsv1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='getRsv1' and count(parameter)=0]"
[global::Android.Runtime.Register ("getRsv1", "()Z", "GetGetRsv1Handler")]
			get {
				const string __id = "getRsv1.()Z";
				try {
					// Reads the flag from the Java getRsv1 as a boolean.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getRsv2.
		/// </summary>
		private static Delegate cb_getRsv2;
#pragma warning disable 0169
		static Delegate GetGetRsv2Handler ()
		{
			if (cb_getRsv2 == null)
				cb_getRsv2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetRsv2);
			return cb_getRsv2;
		}

		/// <summary>
		/// Java-to-managed bridge for getRsv2.
		/// </summary>
		static bool n_GetRsv2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rsv2;
		}
#pragma warning restore 0169

		public virtual unsafe bool Rsv2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='getRsv2' and count(parameter)=0]"
[global::Android.Runtime.Register ("getRsv2", "()Z", "GetGetRsv2Handler")]
			get {
				const string __id = "getRsv2.()Z";
				try {
					// Reads the flag from the Java getRsv2 as a boolean.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getRsv3.
		/// </summary>
		private static Delegate cb_getRsv3;
#pragma warning disable 0169
		static Delegate GetGetRsv3Handler ()
		{
			if (cb_getRsv3 == null)
				cb_getRsv3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetRsv3);
			return cb_getRsv3;
		}

		/// <summary>
		/// Java-to-managed bridge for getRsv3.
		/// </summary>
		static bool n_GetRsv3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rsv3;
		}
#pragma warning restore 0169

		public virtual unsafe bool Rsv3 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='getRsv3' and count(parameter)=0]"
[global::Android.Runtime.Register ("getRsv3", "()Z", "GetGetRsv3Handler")]
			get {
				const string __id = "getRsv3.()Z";
				try {
					// Reads the flag from the Java getRsv3 as a boolean.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='createBinaryFrame' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("createBinaryFrame", "([B)Lcom/neovisionaries/ws/client/WebSocketFrame;", "")]
		public static unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame CreateBinaryFrame (byte[] payload)
		{
			// NewArray copies the managed payload into a new Java byte array and returns a local
			// reference to it. Java works on that copy, not on the managed array.
			IntPtr native_payload = JNIEnv.NewArray (payload);
			try {
				// One JniArgumentValue per Java parameter, in signature order. stackalloc keeps
				// the argument block on the stack for the length of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_payload);
				// A static call, with no instance and no virtual dispatch. The empty connector in
				// Register gives this factory no handler, so managed subclasses cannot override
				// it.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createBinaryFrame.([B)Lcom/neovisionaries/ws/client/WebSocketFrame;", __args);
				// TransferLocalRef lets the managed wrapper take over the returned local
				// reference, and GetObject yields the managed WebSocketFrame for that Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back and release run only for a non-null payload. CopyArray writes the
				// Java array's contents back into the caller's array, so any change Java made to
				// its copy appears there too.
				if (payload != null) {
					JNIEnv.CopyArray (native_payload, payload);
					JNIEnv.DeleteLocalRef (native_payload);
				}
				// KeepAlive keeps payload reachable until the Java call and the copy-back have
				// finished.
				GC.KeepAlive (payload);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='createCloseFrame' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createCloseFrame", "()Lcom/neovisionaries/ws/client/WebSocketFrame;", "")]
		public static unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame CreateCloseFrame ()
		{
			// This overload passes no arguments, so null stands for the argument block below.
			const string __id = "createCloseFrame.()Lcom/neovisionaries/ws/client/WebSocketFrame;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The new frame's local reference passes to the wrapper, leaving nothing to free here.
			return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='createCloseFrame' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("createCloseFrame", "(I)Lcom/neovisionaries/ws/client/WebSocketFrame;", "")]
		public static unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame CreateCloseFrame (int closeCode)
		{
			// closeCode crosses as a JNI int. Since no reference is created, this overload needs
			// no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (closeCode);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createCloseFrame.(I)Lcom/neovisionaries/ws/client/WebSocketFrame;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='createCloseFrame' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createCloseFrame", "(ILjava/lang/String;)Lcom/neovisionaries/ws/client/WebSocketFrame;", "")]
		public static unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame CreateCloseFrame (int closeCode, string reason)
		{
			// reason becomes a Java string local reference, and the finally deletes it whether the
			// call returns or throws.
			IntPtr native_reason = JNIEnv.NewString (reason);
			try {
				// Two slots, in the order given by the "(ILjava/lang/String;)" signature: the int
				// code first, then the string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (closeCode);
				__args [1] = new JniArgumentValue (native_reason);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createCloseFrame.(ILjava/lang/String;)Lcom/neovisionaries/ws/client/WebSocketFrame;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_reason);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='createContinuationFrame' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createContinuationFrame", "()Lcom/neovisionaries/ws/client/WebSocketFrame;", "")]
		public static unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame CreateContinuationFrame ()
		{
			// A no-argument factory, resolved by its "()" signature among the
			// createContinuationFrame overloads.
			const string __id = "createContinuationFrame.()Lcom/neovisionaries/ws/client/WebSocketFrame;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='createContinuationFrame' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("createContinuationFrame", "([B)Lcom/neovisionaries/ws/client/WebSocketFrame;", "")]
		public static unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame CreateContinuationFrame (byte[] payload)
		{
			// The byte[] overload differs from the string overload only by the "[B" code in its
			// key, which picks the Java overload.
			IntPtr native_payload = JNIEnv.NewArray (payload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_payload);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createContinuationFrame.([B)Lcom/neovisionaries/ws/client/WebSocketFrame;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The same copy-back and release as in CreateBinaryFrame, skipped when payload is
				// null.
				if (payload != null) {
					JNIEnv.CopyArray (native_payload, payload);
					JNIEnv.DeleteLocalRef (native_payload);
				}
				// Keeps the managed array alive across the native call.
				GC.KeepAlive (payload);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='createContinuationFrame' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createContinuationFrame", "(Ljava/lang/String;)Lcom/neovisionaries/ws/client/WebSocketFrame;", "")]
		public static unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame CreateContinuationFrame (string payload)
		{
			// Unlike the byte[] overloads there is no copy-back, because a Java string cannot be
			// changed by the method it is passed to.
			IntPtr native_payload = JNIEnv.NewString (payload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_payload);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createContinuationFrame.(Ljava/lang/String;)Lcom/neovisionaries/ws/client/WebSocketFrame;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_payload);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='createPingFrame' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createPingFrame", "()Lcom/neovisionaries/ws/client/WebSocketFrame;", "")]
		public static unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame CreatePingFrame ()
		{
			// A no-argument ping factory.
			const string __id = "createPingFrame.()Lcom/neovisionaries/ws/client/WebSocketFrame;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='createPingFrame' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("createPingFrame", "([B)Lcom/neovisionaries/ws/client/WebSocketFrame;", "")]
		public static unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame CreatePingFrame (byte[] payload)
		{
			// The payload bytes are copied into a Java array for the call and copied back
			// afterwards.
			IntPtr native_payload = JNIEnv.NewArray (payload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_payload);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createPingFrame.([B)Lcom/neovisionaries/ws/client/WebSocketFrame;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java array only when one was created from a non-null payload, after
				// its contents have been copied back.
				if (payload != null) {
					JNIEnv.CopyArray (native_payload, payload);
					JNIEnv.DeleteLocalRef (native_payload);
				}
				GC.KeepAlive (payload);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='createPingFrame' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createPingFrame", "(Ljava/lang/String;)Lcom/neovisionaries/ws/client/WebSocketFrame;", "")]
		public static unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame CreatePingFrame (string payload)
		{
			// The string becomes a Java string and is freed in the finally.
			IntPtr native_payload = JNIEnv.NewString (payload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_payload);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createPingFrame.(Ljava/lang/String;)Lcom/neovisionaries/ws/client/WebSocketFrame;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_payload);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='createPongFrame' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createPongFrame", "()Lcom/neovisionaries/ws/client/WebSocketFrame;", "")]
		public static unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame CreatePongFrame ()
		{
			// A no-argument pong factory.
			const string __id = "createPongFrame.()Lcom/neovisionaries/ws/client/WebSocketFrame;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='createPongFrame' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("createPongFrame", "([B)Lcom/neovisionaries/ws/client/WebSocketFrame;", "")]
		public static unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame CreatePongFrame (byte[] payload)
		{
			// The payload bytes are copied into a Java array for the call.
			IntPtr native_payload = JNIEnv.NewArray (payload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_payload);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createPongFrame.([B)Lcom/neovisionaries/ws/client/WebSocketFrame;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the array back and releases the local reference, but only for a non-null
				// payload.
				if (payload != null) {
					JNIEnv.CopyArray (native_payload, payload);
					JNIEnv.DeleteLocalRef (native_payload);
				}
				GC.KeepAlive (payload);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='createPongFrame' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createPongFrame", "(Ljava/lang/String;)Lcom/neovisionaries/ws/client/WebSocketFrame;", "")]
		public static unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame CreatePongFrame (string payload)
		{
			// The string payload crosses as a Java string local reference, freed in the finally.
			IntPtr native_payload = JNIEnv.NewString (payload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_payload);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createPongFrame.(Ljava/lang/String;)Lcom/neovisionaries/ws/client/WebSocketFrame;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_payload);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='createTextFrame' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createTextFrame", "(Ljava/lang/String;)Lcom/neovisionaries/ws/client/WebSocketFrame;", "")]
		public static unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame CreateTextFrame (string payload)
		{
			// Text frames are created only from a string here; the "(Ljava/lang/String;)" key
			// picks that Java factory.
			IntPtr native_payload = JNIEnv.NewString (payload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_payload);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createTextFrame.(Ljava/lang/String;)Lcom/neovisionaries/ws/client/WebSocketFrame;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string once the factory has returned or thrown.
				JNIEnv.DeleteLocalRef (native_payload);
			}
		}

		/// <summary>
		/// Delegate cache for getPayload, which returns a Java byte array reference.
		/// </summary>
		private static Delegate cb_getPayload;
#pragma warning disable 0169
		static Delegate GetGetPayloadHandler ()
		{
			if (cb_getPayload == null)
				cb_getPayload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPayload);
			return cb_getPayload;
		}

		/// <summary>
		/// Java-to-managed bridge for getPayload.
		/// </summary>
		static IntPtr n_GetPayload (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed result into a fresh Java byte array, which is returned
			// to Java as a local reference.
			return JNIEnv.NewArray (__this.GetPayload ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='getPayload' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPayload", "()[B", "GetGetPayloadHandler")]
		public virtual unsafe byte[] GetPayload ()
		{
			// The "[B" result in this signature means a Java byte array.
			const string __id = "getPayload.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray with TransferLocalRef copies the Java array into a new managed byte[] and
			// releases the reference. Edits to the returned array therefore do not reach the Java
			// frame unless it is passed to SetPayload.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate cache for setCloseFramePayload; its Func carries the int code and the string
		/// reference as well as env and this.
		/// </summary>
		private static Delegate cb_setCloseFramePayload_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCloseFramePayload_ILjava_lang_String_Handler ()
		{
			if (cb_setCloseFramePayload_ILjava_lang_String_ == null)
				cb_setCloseFramePayload_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SetCloseFramePayload_ILjava_lang_String_);
			return cb_setCloseFramePayload_ILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge: the reason string is copied with DoNotTransfer because the
		/// argument reference still belongs to Java.
		/// </summary>
		static IntPtr n_SetCloseFramePayload_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int closeCode, IntPtr native_reason)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string reason = JNIEnv.GetString (native_reason, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the frame that the managed
			// method returned.
			return JNIEnv.ToLocalJniHandle (__this.SetCloseFramePayload (closeCode, reason));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='setCloseFramePayload' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setCloseFramePayload", "(ILjava/lang/String;)Lcom/neovisionaries/ws/client/WebSocketFrame;", "GetSetCloseFramePayload_ILjava_lang_String_Handler")]
		public virtual unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame SetCloseFramePayload (int closeCode, string reason)
		{
			// The key must match the two-argument Java method exactly, an int followed by a
			// String.
			const string __id = "setCloseFramePayload.(ILjava/lang/String;)Lcom/neovisionaries/ws/client/WebSocketFrame;";
			// Converted before the try, so the finally always has a handle to delete.
			IntPtr native_reason = JNIEnv.NewString (reason);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (closeCode);
				__args [1] = new JniArgumentValue (native_reason);
				// Called virtually on this instance, so a Java subclass override of
				// setCloseFramePayload runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned frame is wrapped and returned to allow chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_reason);
			}
		}

		/// <summary>
		/// Delegate cache for setFin, with a bool argument and a reference result.
		/// </summary>
		private static Delegate cb_setFin_Z;
#pragma warning disable 0169
		static Delegate GetSetFin_ZHandler ()
		{
			if (cb_setFin_Z == null)
				cb_setFin_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetFin_Z);
			return cb_setFin_Z;
		}

		/// <summary>
		/// Runs the managed SetFin and returns the resulting frame to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_SetFin_Z (IntPtr jnienv, IntPtr native__this, bool fin)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetFin (fin));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='setFin' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setFin", "(Z)Lcom/neovisionaries/ws/client/WebSocketFrame;", "GetSetFin_ZHandler")]
		public virtual unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame SetFin (bool fin)
		{
			// "(Z)" is a single boolean argument, and the result is a WebSocketFrame reference.
			const string __id = "setFin.(Z)Lcom/neovisionaries/ws/client/WebSocketFrame;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// fin is stored as a JNI boolean in the single argument slot.
			__args [0] = new JniArgumentValue (fin);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the frame that the Java setFin returned.
			return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for setOpcode.
		/// </summary>
		private static Delegate cb_setOpcode_I;
#pragma warning disable 0169
		static Delegate GetSetOpcode_IHandler ()
		{
			if (cb_setOpcode_I == null)
				cb_setOpcode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetOpcode_I);
			return cb_setOpcode_I;
		}

		/// <summary>
		/// Java-to-managed bridge for setOpcode, passing the int through unchanged.
		/// </summary>
		static IntPtr n_SetOpcode_I (IntPtr jnienv, IntPtr native__this, int opcode)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOpcode (opcode));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='setOpcode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setOpcode", "(I)Lcom/neovisionaries/ws/client/WebSocketFrame;", "GetSetOpcode_IHandler")]
		public virtual unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame SetOpcode (int opcode)
		{
			// The key for the int-taking setOpcode; the value is passed without validation at this
			// layer.
			const string __id = "setOpcode.(I)Lcom/neovisionaries/ws/client/WebSocketFrame;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (opcode);
			// Whatever range checks exist are in the Java setOpcode, which runs here.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the byte[] overload of setPayload, kept apart from the string
		/// overload by its own field.
		/// </summary>
		private static Delegate cb_setPayload_arrayB;
#pragma warning disable 0169
		static Delegate GetSetPayload_arrayBHandler ()
		{
			if (cb_setPayload_arrayB == null)
				cb_setPayload_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPayload_arrayB);
			return cb_setPayload_arrayB;
		}

		/// <summary>
		/// Java-to-managed bridge for the byte[] setPayload.
		/// </summary>
		static IntPtr n_SetPayload_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_payload)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray with DoNotTransfer copies the Java array into a managed byte[] and leaves
			// the reference to the Java caller.
			byte[] payload = (byte[]) JNIEnv.GetArray (native_payload, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is converted before the copy-back, so the frame reference is ready
			// whatever the copy does.
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetPayload (payload));
			// Copies the managed array back into the Java array so changes a managed override made
			// to payload reach the Java caller; skipped when Java passed null.
			if (payload != null)
				JNIEnv.CopyArray (payload, native_payload);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='setPayload' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("setPayload", "([B)Lcom/neovisionaries/ws/client/WebSocketFrame;", "GetSetPayload_arrayBHandler")]
		public virtual unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame SetPayload (byte[] payload)
		{
			const string __id = "setPayload.([B)Lcom/neovisionaries/ws/client/WebSocketFrame;";
			// The managed bytes are copied into a Java array, which the Java method receives in
			// place of the managed one.
			IntPtr native_payload = JNIEnv.NewArray (payload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_payload);
				// A virtual call, so a Java-side override of setPayload is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, the Java array's contents are copied back and its reference
				// deleted, but only for a non-null payload.
				if (payload != null) {
					JNIEnv.CopyArray (native_payload, payload);
					JNIEnv.DeleteLocalRef (native_payload);
				}
				// Keeps payload alive until the copy-back is done.
				GC.KeepAlive (payload);
			}
		}

		/// <summary>
		/// Delegate cache for the string overload of setPayload.
		/// </summary>
		private static Delegate cb_setPayload_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPayload_Ljava_lang_String_Handler ()
		{
			if (cb_setPayload_Ljava_lang_String_ == null)
				cb_setPayload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPayload_Ljava_lang_String_);
			return cb_setPayload_Ljava_lang_String_;
		}

		static IntPtr n_SetPayload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payload)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string argument is copied into a managed string with DoNotTransfer, so the
			// caller keeps its reference.
			string payload = JNIEnv.GetString (native_payload, JniHandleOwnership.DoNotTransfer);
			// The managed SetPayload(string) runs, and its result returns to Java as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.SetPayload (payload));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='setPayload' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setPayload", "(Ljava/lang/String;)Lcom/neovisionaries/ws/client/WebSocketFrame;", "GetSetPayload_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame SetPayload (string payload)
		{
			const string __id = "setPayload.(Ljava/lang/String;)Lcom/neovisionaries/ws/client/WebSocketFrame;";
			// A temporary Java string for the argument, deleted in the finally.
			IntPtr native_payload = JNIEnv.NewString (payload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_payload);
				// Invoked virtually with the one-string argument block.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_payload);
			}
		}

		/// <summary>
		/// Delegate cache for setRsv1.
		/// </summary>
		private static Delegate cb_setRsv1_Z;
#pragma warning disable 0169
		static Delegate GetSetRsv1_ZHandler ()
		{
			if (cb_setRsv1_Z == null)
				cb_setRsv1_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetRsv1_Z);
			return cb_setRsv1_Z;
		}

		/// <summary>
		/// Java-to-managed bridge for setRsv1.
		/// </summary>
		static IntPtr n_SetRsv1_Z (IntPtr jnienv, IntPtr native__this, bool rsv1)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRsv1 (rsv1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='setRsv1' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setRsv1", "(Z)Lcom/neovisionaries/ws/client/WebSocketFrame;", "GetSetRsv1_ZHandler")]
		public virtual unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame SetRsv1 (bool rsv1)
		{
			// The Java setRsv1 takes a boolean and returns the frame.
			const string __id = "setRsv1.(Z)Lcom/neovisionaries/ws/client/WebSocketFrame;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rsv1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the frame that setRsv1 returned, so it can be chained with further setters.
			return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for setRsv2.
		/// </summary>
		private static Delegate cb_setRsv2_Z;
#pragma warning disable 0169
		static Delegate GetSetRsv2_ZHandler ()
		{
			if (cb_setRsv2_Z == null)
				cb_setRsv2_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetRsv2_Z);
			return cb_setRsv2_Z;
		}

		/// <summary>
		/// Java-to-managed bridge for setRsv2.
		/// </summary>
		static IntPtr n_SetRsv2_Z (IntPtr jnienv, IntPtr native__this, bool rsv2)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRsv2 (rsv2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='setRsv2' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setRsv2", "(Z)Lcom/neovisionaries/ws/client/WebSocketFrame;", "GetSetRsv2_ZHandler")]
		public virtual unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame SetRsv2 (bool rsv2)
		{
			// The Java setRsv2 takes a boolean and returns the frame.
			const string __id = "setRsv2.(Z)Lcom/neovisionaries/ws/client/WebSocketFrame;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rsv2);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for setRsv3.
		/// </summary>
		private static Delegate cb_setRsv3_Z;
#pragma warning disable 0169
		static Delegate GetSetRsv3_ZHandler ()
		{
			if (cb_setRsv3_Z == null)
				cb_setRsv3_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetRsv3_Z);
			return cb_setRsv3_Z;
		}

		/// <summary>
		/// Java-to-managed bridge for setRsv3.
		/// </summary>
		static IntPtr n_SetRsv3_Z (IntPtr jnienv, IntPtr native__this, bool rsv3)
		{
			global::Com.Neovisionaries.WS.Client.WebSocketFrame __this = global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRsv3 (rsv3));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neovisionaries.ws.client']/class[@name='WebSocketFrame']/method[@name='setRsv3' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setRsv3", "(Z)Lcom/neovisionaries/ws/client/WebSocketFrame;", "GetSetRsv3_ZHandler")]
		public virtual unsafe global::Com.Neovisionaries.WS.Client.WebSocketFrame SetRsv3 (bool rsv3)
		{
			// The Java setRsv3 takes a boolean and returns the frame.
			const string __id = "setRsv3.(Z)Lcom/neovisionaries/ws/client/WebSocketFrame;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rsv3);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the frame that setRsv3 returned.
			return global::Java.Lang.Object.GetObject<global::Com.Neovisionaries.WS.Client.WebSocketFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
