// Stand-in for the body of a Java method inside the VM: Java code of the stand-ins (the video SDK's
// classes) written in C#. It gets the receiver (null for a static method) and the arguments as the VM
// keeps them (int, bool, long, … and JvmObject for references), and gives back the result the same way.
namespace Java.Interop
{
    public delegate object JvmMethod(JvmObject self, object[] args);
}
