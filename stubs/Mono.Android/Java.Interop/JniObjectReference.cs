// Stand-in for Java.Interop.JniObjectReference: a JNI reference (its handle) to a Java object.
using System;

namespace Java.Interop
{
    public readonly struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Local)
        {
            Handle = handle;
            Type = handle == IntPtr.Zero ? JniObjectReferenceType.Invalid : type;
        }

        public IntPtr Handle { get; }

        public JniObjectReferenceType Type { get; }

        public bool IsValid => Handle != IntPtr.Zero;
    }
}
