// Stand-in for a class inside the Java VM, known by its JNI name ("io/agora/rtc2/RtcEngine"): its
// superclass and interfaces, its methods and constructors by name and signature, and its static fields.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Java.Interop
{
    public sealed class JvmClass
    {
        private readonly Dictionary<string, JvmMethod> methods = new Dictionary<string, JvmMethod>();
        private readonly Dictionary<string, JvmMethod> staticMethods = new Dictionary<string, JvmMethod>();
        private readonly Dictionary<string, object> staticFields = new Dictionary<string, object>();
        private JvmObject classObject;

        public JvmClass(string name, JvmClass superclass, params JvmClass[] interfaces)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Superclass = superclass;
            Interfaces = interfaces ?? Array.Empty<JvmClass>();
        }

        // A class directly under java.lang.Object.
        public JvmClass(string name) : this(name, Jvm.ObjectClass)
        {
        }

        public string Name { get; }

        public JvmClass Superclass { get; }

        public IReadOnlyList<JvmClass> Interfaces { get; }

        public bool IsInterface { get; set; }

        // A class of a device with nothing attached: a method it does not define answers 0, false or
        // null (by its return type) and a constructor it does not define leaves the fields unset.
        public bool AnswersUnknownMethods { get; set; }

        // With AnswersUnknownMethods: runs such a method or constructor ("<init>") instead (receiver,
        // null for a static method; name; signature; arguments) for this class and its subclasses; a
        // null answer is 0, false or null by the return type.
        public Func<JvmObject, string, string, object[], object> UnknownMethod { get; set; }

        // Called when a static field that was never set is read (name, type descriptor); what it gives
        // back is kept in the field. Lets a class make its constants on first use.
        public Func<string, string, object> StaticFieldInitializer { get; set; }

        // Set for the classes the VM makes for managed types (the Java side of a managed subclass).
        internal Type ManagedType { get; set; }

        // The java.lang.Class object of this class.
        public JvmObject ClassObject
        {
            get
            {
                lock (methods)
                    return classObject ??= new JvmObject(Name == "java/lang/Class" ? this : Jvm.ClassClass, this);
            }
        }

        public void DefineMethod(string name, string signature, JvmMethod body)
        {
            lock (methods)
                methods[name + "." + signature] = body;
        }

        public void DefineStaticMethod(string name, string signature, JvmMethod body)
        {
            lock (methods)
                staticMethods[name + "." + signature] = body;
        }

        public void DefineConstructor(string signature, JvmMethod body)
        {
            DefineMethod("<init>", signature, body);
        }

        public object GetStaticField(string name)
        {
            lock (staticFields)
                return staticFields.TryGetValue(name, out var value) ? value : null;
        }

        public void SetStaticField(string name, object value)
        {
            lock (staticFields)
                staticFields[name] = value;
        }

        // A static field as JNI reads it (name and type descriptor): found on this class or a
        // superclass, else made by the initializer, else the type's default value.
        public object ReadStaticField(string name, string type)
        {
            for (var c = this; c != null; c = c.Superclass)
            {
                lock (c.staticFields)
                {
                    if (c.staticFields.TryGetValue(name, out var value))
                        return JniSignature.Coerce(value, type);
                }
            }
            if (StaticFieldInitializer != null)
            {
                lock (staticFields)
                {
                    if (!staticFields.TryGetValue(name, out var value))
                        staticFields[name] = value = StaticFieldInitializer(name, type);
                    return JniSignature.Coerce(value, type);
                }
            }
            return JniSignature.DefaultValue(type);
        }

        internal void WriteStaticField(string name, object value)
        {
            for (var c = this; c != null; c = c.Superclass)
            {
                lock (c.staticFields)
                {
                    if (c.staticFields.ContainsKey(name))
                    {
                        c.staticFields[name] = value;
                        return;
                    }
                }
            }
            SetStaticField(name, value);
        }

        internal bool TryGetDeclaredMethod(string key, out JvmMethod body)
        {
            lock (methods)
                return methods.TryGetValue(key, out body);
        }

        // The method a virtual call on an object of this class runs: the nearest definition up the
        // class chain, then a default method of an interface; null when there is none.
        internal JvmMethod FindMethod(string key)
        {
            for (var c = this; c != null; c = c.Superclass)
            {
                c.EnsureManagedMethods();
                if (c.TryGetDeclaredMethod(key, out var body))
                    return body;
            }
            foreach (var i in AllInterfaces())
            {
                if (i.TryGetDeclaredMethod(key, out var body))
                    return body;
            }
            return null;
        }

        internal JvmMethod FindStaticMethod(string key)
        {
            for (var c = this; c != null; c = c.Superclass)
            {
                lock (c.methods)
                {
                    if (c.staticMethods.TryGetValue(key, out var body))
                        return body;
                }
            }
            return null;
        }

        internal bool AnswersUnknown()
        {
            for (var c = this; c != null; c = c.Superclass)
            {
                if (c.AnswersUnknownMethods)
                    return true;
            }
            return AllInterfaces().Any(i => i.AnswersUnknownMethods);
        }

        // The answer to a method no class defines: the nearest UnknownMethod's up the class chain,
        // else 0, false or null by its return type.
        internal object AnswerUnknown(JvmObject self, string name, string signature, object[] args)
        {
            var c = this;
            while (c != null && c.UnknownMethod == null)
                c = c.Superclass;
            return c?.UnknownMethod(self, name, signature, args) ?? JniSignature.DefaultValue(JniSignature.ParseMethod(signature).Return);
        }

        private IEnumerable<JvmClass> AllInterfaces()
        {
            var seen = new HashSet<JvmClass>();
            var pending = new Stack<JvmClass>();
            for (var c = this; c != null; c = c.Superclass)
            {
                foreach (var i in c.Interfaces)
                    pending.Push(i);
            }
            while (pending.Count > 0)
            {
                var i = pending.Pop();
                if (!seen.Add(i))
                    continue;
                yield return i;
                foreach (var j in i.Interfaces)
                    pending.Push(j);
            }
        }

        public bool IsAssignableTo(JvmClass other)
        {
            if (other == null)
                return false;
            if (other.Name == "java/lang/Object")
                return true;
            for (var c = this; c != null; c = c.Superclass)
            {
                if (c == other || c.Name == other.Name)
                    return true;
            }
            return AllInterfaces().Any(i => i == other || i.Name == other.Name);
        }

        private bool managedMethodsBuilt;

        // The Java side of a managed subclass gets its methods from the managed overrides on first use.
        private void EnsureManagedMethods()
        {
            if (ManagedType == null || managedMethodsBuilt)
                return;
            lock (methods)
            {
                if (managedMethodsBuilt)
                    return;
                foreach (var entry in ManagedCallableWrapper.MethodsOf(ManagedType))
                    methods[entry.Key] = entry.Value;
                managedMethodsBuilt = true;
            }
        }

        public override string ToString() => Name;
    }
}
