// Native callback signatures used by this assembly's connectors (P = env and this pointers, then the
// argument codes, then the return code after the underscore).
internal delegate void _JniMarshal_PP_V (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate void _JniMarshal_PPI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0);
internal delegate void _JniMarshal_PPIII_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, int p1, int p2);
internal delegate void _JniMarshal_PPL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
internal delegate float _JniMarshal_PPF_F (global::System.IntPtr jnienv, global::System.IntPtr klass, float p0);
