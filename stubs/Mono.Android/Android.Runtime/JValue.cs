// Stand-in for Android.Runtime.JValue: one argument of a JNIEnv call (the jvalue union); the method
// id's signature says which member is meant. Same layout as Java.Interop.JniArgumentValue.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] private bool z;
        [FieldOffset(0)] private sbyte b;
        [FieldOffset(0)] private char c;
        [FieldOffset(0)] private short s;
        [FieldOffset(0)] private int i;
        [FieldOffset(0)] private long j;
        [FieldOffset(0)] private float f;
        [FieldOffset(0)] private double d;
        [FieldOffset(0)] private IntPtr l;

        public JValue(bool value) { this = default; z = value; }
        public JValue(sbyte value) { this = default; b = value; }
        public JValue(char value) { this = default; c = value; }
        public JValue(short value) { this = default; s = value; }
        public JValue(int value) { this = default; i = value; }
        public JValue(long value) { this = default; j = value; }
        public JValue(float value) { this = default; f = value; }
        public JValue(double value) { this = default; d = value; }
        public JValue(IntPtr value) { this = default; l = value; }
        public JValue(IJavaObject value) { this = default; l = value == null ? IntPtr.Zero : value.Handle; }
    }
}
