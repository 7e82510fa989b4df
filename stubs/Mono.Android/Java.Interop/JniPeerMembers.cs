// Stand-in for Java.Interop.JniPeerMembers: a bound type's way to its Java class's members. Method
// ids are "name.(signature)R", field ids "name.signature"; calls and field accesses are run by the
// Java VM stand-in (Jvm) on the object or class they name.
using System;

namespace Java.Interop
{
    public class JniPeerMembers
    {
        private JniType peerType;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        // Looked up on first use: the Java class need not exist when the static member table is made.
        public JniType JniPeerType => peerType ??= new JniType(Jvm.FindClass(JniPeerTypeName));

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public JniStaticFields StaticFields { get; }

        internal JvmClass Class => JniPeerType.Class;

        private static JvmObject ObjectOf(IJavaPeerable self)
        {
            if (self == null)
                throw new ArgumentNullException(nameof(self));
            return Jvm.Deref(self.PeerReference.Handle) ?? throw new ObjectDisposedException(self.GetType().FullName);
        }

        private static JniObjectReference Reference(object value)
        {
            return new JniObjectReference(Jvm.NewReference(value as JvmObject));
        }

        public sealed class JniInstanceMethods
        {
            private readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            // Allocates the Java object a constructor of declaringType makes: of the bound class, or
            // of the class made for a managed subclass (whose Java methods are its overrides).
            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                var javaClass = declaringType == null || declaringType == members.ManagedPeerType ? members.Class : Jvm.ClassFor(declaringType);
                return Reference(new JvmObject(javaClass));
            }

            // Runs the Java constructor on the object once its managed peer is bound to it.
            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
                var o = ObjectOf(self);
                Jvm.Construct(o, o.Class, constructorSignature, JniArgumentValue.ReadAll(constructorSignature, parameters));
            }

            // A virtual call runs the override of the object's class, unless the object is a managed
            // subclass (its Java methods are the managed overrides): then the bound class's own
            // method runs, as a call to base does, so an override calling base does not come back.
            private unsafe object Virtual(string id, IJavaPeerable self, JniArgumentValue* parameters)
            {
                var o = ObjectOf(self);
                var lookup = o.Class.ManagedType == null ? o.Class : members.Class;
                return Call(lookup, o, id, parameters);
            }

            private unsafe object Abstract(string id, IJavaPeerable self, JniArgumentValue* parameters)
            {
                var o = ObjectOf(self);
                return Call(o.Class, o, id, parameters);
            }

            private unsafe object Nonvirtual(string id, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return Call(members.Class, ObjectOf(self), id, parameters);
            }

            private static unsafe object Call(JvmClass lookup, JvmObject o, string id, JniArgumentValue* parameters)
            {
                var (name, signature) = JniSignature.SplitId(id);
                return Jvm.Call(lookup, o, name, signature, JniArgumentValue.ReadAll(signature, parameters), false);
            }

            public unsafe void InvokeVirtualVoidMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => Virtual(id, self, parameters);
            public unsafe bool InvokeVirtualBooleanMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => (bool) JniSignature.Coerce(Virtual(id, self, parameters), "Z");
            public unsafe int InvokeVirtualInt32Method(string id, IJavaPeerable self, JniArgumentValue* parameters) => (int) JniSignature.Coerce(Virtual(id, self, parameters), "I");
            public unsafe long InvokeVirtualInt64Method(string id, IJavaPeerable self, JniArgumentValue* parameters) => (long) JniSignature.Coerce(Virtual(id, self, parameters), "J");
            public unsafe float InvokeVirtualSingleMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => (float) JniSignature.Coerce(Virtual(id, self, parameters), "F");
            public unsafe double InvokeVirtualDoubleMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => (double) JniSignature.Coerce(Virtual(id, self, parameters), "D");
            public unsafe JniObjectReference InvokeVirtualObjectMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => Reference(Virtual(id, self, parameters));

            public unsafe void InvokeAbstractVoidMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => Abstract(id, self, parameters);
            public unsafe bool InvokeAbstractBooleanMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => (bool) JniSignature.Coerce(Abstract(id, self, parameters), "Z");
            public unsafe int InvokeAbstractInt32Method(string id, IJavaPeerable self, JniArgumentValue* parameters) => (int) JniSignature.Coerce(Abstract(id, self, parameters), "I");
            public unsafe long InvokeAbstractInt64Method(string id, IJavaPeerable self, JniArgumentValue* parameters) => (long) JniSignature.Coerce(Abstract(id, self, parameters), "J");
            public unsafe float InvokeAbstractSingleMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => (float) JniSignature.Coerce(Abstract(id, self, parameters), "F");
            public unsafe double InvokeAbstractDoubleMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => (double) JniSignature.Coerce(Abstract(id, self, parameters), "D");
            public unsafe JniObjectReference InvokeAbstractObjectMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => Reference(Abstract(id, self, parameters));

            public unsafe bool InvokeNonvirtualBooleanMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => (bool) JniSignature.Coerce(Nonvirtual(id, self, parameters), "Z");
            public unsafe int InvokeNonvirtualInt32Method(string id, IJavaPeerable self, JniArgumentValue* parameters) => (int) JniSignature.Coerce(Nonvirtual(id, self, parameters), "I");
            public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => Reference(Nonvirtual(id, self, parameters));
        }

        public sealed class JniStaticMethods
        {
            private readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            private unsafe object Call(string id, JniArgumentValue* parameters)
            {
                var (name, signature) = JniSignature.SplitId(id);
                return Jvm.Call(members.Class, null, name, signature, JniArgumentValue.ReadAll(signature, parameters), true);
            }

            public unsafe void InvokeVoidMethod(string id, JniArgumentValue* parameters) => Call(id, parameters);
            public unsafe bool InvokeBooleanMethod(string id, JniArgumentValue* parameters) => (bool) JniSignature.Coerce(Call(id, parameters), "Z");
            public unsafe int InvokeInt32Method(string id, JniArgumentValue* parameters) => (int) JniSignature.Coerce(Call(id, parameters), "I");
            public unsafe JniObjectReference InvokeObjectMethod(string id, JniArgumentValue* parameters) => Reference(Call(id, parameters));
        }

        public sealed class JniInstanceFields
        {
            private readonly JniPeerMembers members;

            internal JniInstanceFields(JniPeerMembers members)
            {
                this.members = members;
            }

            private static object Get(string id, IJavaPeerable self)
            {
                var (name, type) = JniSignature.SplitId(id);
                return ObjectOf(self).GetField(name, type);
            }

            private static void Set(string id, IJavaPeerable self, object value)
            {
                var (name, type) = JniSignature.SplitId(id);
                ObjectOf(self)[name] = JniSignature.Coerce(value, type);
            }

            public bool GetBooleanValue(string id, IJavaPeerable self) => (bool) Get(id, self);
            public short GetInt16Value(string id, IJavaPeerable self) => (short) Get(id, self);
            public int GetInt32Value(string id, IJavaPeerable self) => (int) Get(id, self);
            public long GetInt64Value(string id, IJavaPeerable self) => (long) Get(id, self);
            public float GetSingleValue(string id, IJavaPeerable self) => (float) Get(id, self);
            public double GetDoubleValue(string id, IJavaPeerable self) => (double) Get(id, self);
            public JniObjectReference GetObjectValue(string id, IJavaPeerable self) => Reference(Get(id, self));

            public void SetValue(string id, IJavaPeerable self, bool value) => Set(id, self, value);
            public void SetValue(string id, IJavaPeerable self, short value) => Set(id, self, value);
            public void SetValue(string id, IJavaPeerable self, int value) => Set(id, self, value);
            public void SetValue(string id, IJavaPeerable self, long value) => Set(id, self, value);
            public void SetValue(string id, IJavaPeerable self, float value) => Set(id, self, value);
            public void SetValue(string id, IJavaPeerable self, double value) => Set(id, self, value);
            public void SetValue(string id, IJavaPeerable self, JniObjectReference value) => Set(id, self, Jvm.Deref(value.Handle));
        }

        public sealed class JniStaticFields
        {
            private readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members)
            {
                this.members = members;
            }

            public JniObjectReference GetObjectValue(string id)
            {
                var (name, type) = JniSignature.SplitId(id);
                return Reference(members.Class.ReadStaticField(name, type));
            }

            public void SetValue(string id, JniObjectReference value)
            {
                // Only the name picks the field in this stub. JNI GetStaticFieldID needs both the
                // name and the type descriptor to match, and fails with NoSuchFieldError when they
                // do not.
                var (name, _) = JniSignature.SplitId(id);
                members.Class.WriteStaticField(name, Jvm.Deref(value.Handle));
            }
        }
    }
}
