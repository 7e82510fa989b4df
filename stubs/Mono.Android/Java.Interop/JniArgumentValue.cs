// Stand-in for Java.Interop.JniArgumentValue: one argument of a JNI call (the jvalue union); the
// signature of the call says which member is meant.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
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

        public JniArgumentValue(bool value) { this = default; z = value; }
        public JniArgumentValue(sbyte value) { this = default; b = value; }
        public JniArgumentValue(char value) { this = default; c = value; }
        public JniArgumentValue(short value) { this = default; s = value; }
        public JniArgumentValue(int value) { this = default; i = value; }
        public JniArgumentValue(long value) { this = default; j = value; }
        public JniArgumentValue(float value) { this = default; f = value; }
        public JniArgumentValue(double value) { this = default; d = value; }
        public JniArgumentValue(IntPtr value) { this = default; l = value; }
        public JniArgumentValue(JniObjectReference value) { this = default; l = value.Handle; }
        public JniArgumentValue(IJavaPeerable value) { this = default; l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }

        // The argument as the VM keeps a value of the given Java type.
        internal object Read(string type)
        {
            switch (type[0])
            {
                case 'Z': return z;
                case 'B': return b;
                case 'C': return c;
                case 'S': return s;
                case 'I': return i;
                case 'J': return j;
                case 'F': return f;
                case 'D': return d;
                default: return Jvm.Deref(l);
            }
        }

        internal static unsafe object[] ReadAll(string signature, JniArgumentValue* args)
        {
            var parameters = JniSignature.ParseMethod(signature).Parameters;
            var values = new object[parameters.Length];
            for (int n = 0; n < parameters.Length; n++)
                values[n] = args[n].Read(parameters[n]);
            return values;
        }
    }
}
