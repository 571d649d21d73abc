/*
 * Exposes the Java WebSocketCloseCode class to C# as a bound peer type. Its close codes are plain
 * integer constants, alongside the JNI plumbing the runtime needs to wrap existing Java instances.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Neovisionaries.WS.Client
{
    [Register("com/neovisionaries/ws/client/WebSocketCloseCode", DoNotGenerateAcw = true)]
    public class WebSocketCloseCode: Java.Lang.Object
    {
        /// <summary>
        /// Each value is a C# const, so it is compiled into every caller and never read from Java
        /// at run time. Register only records the matching Java field name.
        /// </summary>
        [Register("ABNORMAL")]
        public const int Abnormal = 1006;

        [Register("AWAY")]
        public const int Away = 1001;

        [Register("INCONSISTENT")]
        public const int Inconsistent = 1007;

        [Register("INSECURE")]
        public const int Insecure = 1015;

        [Register("NONE")]
        public const int None = 1005;

        [Register("NORMAL")]
        public const int Normal = 1000;

        [Register("OVERSIZE")]
        public const int Oversize = 1009;

        [Register("UNACCEPTABLE")]
        public const int Unacceptable = 1003;

        [Register("UNCONFORMED")]
        public const int Unconformed = 1002;

        [Register("UNEXPECTED")]
        public const int Unexpected = 1011;

        [Register("UNEXTENDED")]
        public const int Unextended = 1010;

        [Register("VIOLATED")]
        public const int Violated = 1008;

        /// <summary>
        /// Resolves the Java class by its binary name, and the class_ref and threshold overrides
        /// below all read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/neovisionaries/ws/client/WebSocketCloseCode", typeof(WebSocketCloseCode));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the binding runtime to wrap an existing Java reference. The transfer argument
        /// says whether the wrapper takes ownership of it.
        /// </summary>
        protected WebSocketCloseCode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
