// Stand-in for Java.Interop.JniTypeSignatureAttribute: the JNI name of a bound type.
using System;

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = false, Inherited = false)]
    public sealed class JniTypeSignatureAttribute : Attribute
    {
        public JniTypeSignatureAttribute(string simpleReference)
        {
            // Stores any string unchecked, unlike Java.Interop, whose constructor throws on a null
            // or malformed reference.
            SimpleReference = simpleReference;
        }

        public string SimpleReference { get; }

        public bool GenerateJavaPeer { get; set; } = true;
    }
}
