// Stand-in for Java.Interop.JniType: a Java class as JNI sees it, through a global reference to its
// java.lang.Class object.
using System;

namespace Java.Interop
{
    public sealed class JniType
    {
        internal JniType(JvmClass javaClass)
        {
            Class = javaClass;
            PeerReference = new JniObjectReference(Jvm.NewReference(javaClass.ClassObject), JniObjectReferenceType.Global);
        }

        internal JvmClass Class { get; }

        public string Name => Class.Name;

        public JniObjectReference PeerReference { get; }
    }
}
