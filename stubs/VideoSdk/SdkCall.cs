// Stand-in for what the video SDK's Java classes receive when they have no behaviour of their own for
// a method: one call as it arrived (the class and object called, the Java method, the arguments).
using Java.Interop;

namespace VideoSdk
{
    public sealed class SdkCall
    {
        internal SdkCall(string className, JvmObject receiver, string name, string signature, object[] args)
        {
            ClassName = className;
            Receiver = receiver;
            Name = name;
            Signature = signature;
            Args = args;
        }

        // The JNI name of the receiver's class, or of the class of a static method.
        public string ClassName { get; }

        // The object called, null for a static method.
        public JvmObject Receiver { get; }

        // The Java method's name, "<init>" for a constructor.
        public string Name { get; }

        public string Signature { get; }

        // As the VM keeps them: int, bool, long, … and JvmObject for references (null for a Java null).
        public object[] Args { get; }
    }
}
