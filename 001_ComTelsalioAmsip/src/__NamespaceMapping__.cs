using System;

internal delegate int _JniMarshal_PPFF_I (IntPtr jnienv, IntPtr klass, float p0, float p1);
internal delegate int _JniMarshal_PPIFFFI_I (IntPtr jnienv, IntPtr klass, int p0, float p1, float p2, float p3, int p4);
internal delegate int _JniMarshal_PPIIIIIIIIIII_I (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9, int p10);
internal delegate int _JniMarshal_PPIIIILII_I (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3, IntPtr p4, int p5, int p6);
internal delegate int _JniMarshal_PPIIII_I (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3);
internal delegate void _JniMarshal_PPIIII_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3);
internal delegate int _JniMarshal_PPIII_I (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2);
internal delegate int _JniMarshal_PPIILIII_I (IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2, int p3, int p4, int p5);
internal delegate int _JniMarshal_PPII_I (IntPtr jnienv, IntPtr klass, int p0, int p1);
