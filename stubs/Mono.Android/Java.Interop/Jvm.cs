// Stand-in for the Java VM under JNI. It keeps the Java objects that JNI references point at (a
// table by handle, counted per object), the Java classes by JNI name, and runs calls on them: calls
// from managed code go to the method a class defines for "name.(signature)R", calls from Java code
// into a managed subclass go through the binding's own connectors (see ManagedCallableWrapper).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
    public static class Jvm
    {
        private static readonly object gate = new object();
        private static readonly Dictionary<string, JvmClass> classes = new Dictionary<string, JvmClass>(StringComparer.Ordinal);
        private static readonly List<Func<string, JvmClass>> resolvers = new List<Func<string, JvmClass>>();
        private static readonly Dictionary<IntPtr, JvmObject> references = new Dictionary<IntPtr, JvmObject>();
        private static readonly Dictionary<Type, JvmClass> managedClasses = new Dictionary<Type, JvmClass>();
        private static readonly List<(string Name, string Signature)> memberIds = new List<(string, string)>();
        private static readonly Dictionary<(string, string), IntPtr> memberIdsByName = new Dictionary<(string, string), IntPtr>();
        private static long lastHandle = 0x100;

        // The JNIEnv* handed to the binding's n_… methods (they pass it back and never read it).
        public static readonly IntPtr EnvironmentPointer = new IntPtr(0x4a4e49);

        public static readonly JvmClass ObjectClass;
        public static readonly JvmClass ClassClass;
        public static readonly JvmClass StringClass;

        static Jvm()
        {
            ObjectClass = new JvmClass("java/lang/Object", null);
            classes[ObjectClass.Name] = ObjectClass;
            ClassClass = Add(new JvmClass("java/lang/Class", ObjectClass));
            StringClass = Add(new JvmClass("java/lang/String", ObjectClass));
        }

        private static JvmClass Add(JvmClass c)
        {
            classes[c.Name] = c;
            return c;
        }

        // Puts a class in the VM under its JNI name (a class of the same name is replaced).
        public static void DefineClass(JvmClass c)
        {
            lock (gate)
                classes[c.Name] = c;
        }

        // Classes made on first use by the one who knows them (the video SDK stand-in answers for its
        // packages): the resolver gets a JNI name and gives back the class, or null when not its own.
        public static void AddClassResolver(Func<string, JvmClass> resolver)
        {
            lock (gate)
                resolvers.Add(resolver);
        }

        // The class of a JNI name. Array classes are made from their descriptor; a name no one defines
        // is a class of the platform, whose behaviour lives in the managed stand-in: it exists and has
        // no Java methods of its own.
        public static JvmClass FindClass(string name)
        {
            lock (gate)
            {
                if (classes.TryGetValue(name, out var c))
                    return c;
            }
            JvmClass found = null;
            Func<string, JvmClass>[] pending;
            lock (gate)
                pending = resolvers.ToArray();
            foreach (var resolver in pending)
            {
                found = resolver(name);
                if (found != null)
                    break;
            }
            lock (gate)
            {
                if (classes.TryGetValue(name, out var c))
                    return c;
                found ??= new JvmClass(name, ObjectClass);
                classes[name] = found;
                return found;
            }
        }

        public static bool IsDefined(string name)
        {
            lock (gate)
                return classes.ContainsKey(name);
        }

        // ---- Java code (the stand-ins' Java side) ------------------------------------------------

        public static JvmObject NewString(string value)
        {
            return value == null ? null : new JvmObject(StringClass, value);
        }

        // new C(args…) with the constructor of the given signature.
        public static JvmObject New(JvmClass c, string signature, params object[] args)
        {
            var o = new JvmObject(c);
            Construct(o, c, signature, args);
            return o;
        }

        // A virtual call, as Java code makes it: runs the override of the object's class (a managed
        // override when the object is a managed subclass).
        public static object Invoke(JvmObject self, string name, string signature, params object[] args)
        {
            if (self == null)
                throw new Java.Lang.Throwable("java.lang.NullPointerException: " + name + signature);
            return Call(self.Class, self, name, signature, args, false);
        }

        public static object InvokeStatic(JvmClass c, string name, string signature, params object[] args)
        {
            return Call(c, null, name, signature, args, true);
        }

        internal static object Call(JvmClass lookup, JvmObject self, string name, string signature, object[] args, bool isStatic)
        {
            string key = name + "." + signature;
            var body = isStatic ? lookup.FindStaticMethod(key) : lookup.FindMethod(key);
            if (body == null)
            {
                if (lookup.AnswersUnknown())
                    return lookup.AnswerUnknown(self, name, signature, args ?? Array.Empty<object>());
                throw new Java.Lang.Throwable("java.lang.NoSuchMethodError: " + lookup.Name + "." + key);
            }
            return body(self, args ?? Array.Empty<object>());
        }

        internal static void Construct(JvmObject o, JvmClass start, string signature, object[] args)
        {
            string key = "<init>." + signature;
            for (var c = start; c != null; c = c.Superclass)
            {
                if (c.TryGetDeclaredMethod(key, out var body))
                {
                    body(o, args ?? Array.Empty<object>());
                    return;
                }
            }
            if (start.AnswersUnknown())
                start.AnswerUnknown(o, "<init>", signature, args ?? Array.Empty<object>());
            else if (signature != "()V")
                throw new Java.Lang.Throwable("java.lang.NoSuchMethodError: " + start.Name + "." + key);
        }

        // ---- JNI references ---------------------------------------------------------------------

        // A new reference to the object: its handle, counted once more (0 for null).
        internal static IntPtr NewReference(JvmObject o)
        {
            if (o == null)
                return IntPtr.Zero;
            lock (gate)
            {
                if (o.handle == IntPtr.Zero)
                {
                    lastHandle += 4;
                    o.handle = new IntPtr(lastHandle);
                    references[o.handle] = o;
                }
                o.references++;
                return o.handle;
            }
        }

        internal static IntPtr AddReference(IntPtr handle)
        {
            return handle == IntPtr.Zero ? IntPtr.Zero : NewReference(Deref(handle));
        }

        internal static void DeleteReference(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (gate)
            {
                if (!references.TryGetValue(handle, out var o))
                    return;
                if (--o.references <= 0)
                {
                    references.Remove(handle);
                    o.handle = IntPtr.Zero;
                    o.references = 0;
                }
            }
        }

        // The Java object of a managed peer (made for it when it has none yet).
        public static JvmObject ObjectOf(IJavaPeerable peer)
        {
            return peer == null ? null : Deref(peer.PeerReference.Handle);
        }

        // The object a JNI reference points at (null for 0).
        public static JvmObject Deref(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
            {
                if (references.TryGetValue(handle, out var o))
                    return o;
            }
            throw new Java.Lang.Throwable("JNI ERROR: use of deleted or unknown reference 0x" + handle.ToString("x"));
        }

        internal static IntPtr MemberId(string name, string signature)
        {
            lock (gate)
            {
                if (!memberIdsByName.TryGetValue((name, signature), out var id))
                {
                    memberIds.Add((name, signature));
                    id = new IntPtr(memberIds.Count);
                    memberIdsByName[(name, signature)] = id;
                }
                return id;
            }
        }

        internal static (string Name, string Signature) Member(IntPtr id)
        {
            lock (gate)
                return memberIds[(int) id - 1];
        }

        // ---- managed peers ----------------------------------------------------------------------

        // Binds a managed peer to the Java object of a reference. With DoNotTransfer the peer takes a
        // reference of its own; otherwise it keeps the one handed over.
        internal static void Attach(IJavaPeerable peer, IntPtr handle, JniHandleOwnership transfer)
        {
            var o = Deref(handle);
            if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) == 0)
                NewReference(o);
            lock (gate)
            {
                if (o.peer == null)
                    o.peer = peer;
            }
        }

        internal static void Detach(IJavaPeerable peer, IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (gate)
            {
                if (references.TryGetValue(handle, out var o) && o.peer == peer)
                    o.peer = null;
            }
            DeleteReference(handle);
        }

        // The Java object of a managed object made from managed code with no Java side of its own
        // (an activity, a view): an object of the class of its managed type, owned by the peer.
        internal static IntPtr NewPeerObject(IJavaPeerable peer)
        {
            var o = new JvmObject(ClassFor(peer.GetType()));
            o.peer = peer;
            return NewReference(o);
        }

        // The managed peer of a Java object, made through the type map when there is none yet.
        internal static IJavaPeerable GetPeer(IntPtr handle, JniHandleOwnership transfer, Type target)
        {
            if (handle == IntPtr.Zero)
                return null;
            var o = Deref(handle);
            IJavaPeerable existing;
            lock (gate)
                existing = o.peer;
            if (existing != null && target.IsInstanceOfType(existing))
            {
                if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
                    DeleteReference(handle);
                return existing;
            }
            var type = TypeManager.PeerTypeFor(o.Class, target);
            return TypeManager.Activate(type, handle, transfer);
        }

        // The Java class standing for a managed type: the bound Java class for a binding of one
        // ([Register(name, DoNotGenerateAcw = true)]), else a class made for the managed type under its
        // base type's class, whose methods are the managed overrides.
        public static JvmClass ClassFor(Type type)
        {
            if (type == null || !typeof(IJavaPeerable).IsAssignableFrom(type) || type == typeof(Java.Lang.Object))
                return ObjectClass;
            var register = type.GetCustomAttributes(typeof(RegisterAttribute), false).OfType<RegisterAttribute>().FirstOrDefault();
            if (register != null && register.DoNotGenerateAcw)
                return FindClass(register.Name);
            // A binding that names its Java class only through its member table.
            var members = type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .Where(f => typeof(JniPeerMembers).IsAssignableFrom(f.FieldType))
                .Select(f => f.GetValue(null) as JniPeerMembers)
                .FirstOrDefault(m => m != null && m.ManagedPeerType == type);
            if (members != null)
                return FindClass(members.JniPeerTypeName);
            lock (gate)
            {
                if (managedClasses.TryGetValue(type, out var known))
                    return known;
            }
            var super = ClassFor(type.BaseType);
            var inherited = type.BaseType?.GetInterfaces() ?? Type.EmptyTypes;
            var interfaces = type.GetInterfaces()
                .Where(i => !inherited.Contains(i))
                .Select(i => i.GetCustomAttributes(typeof(RegisterAttribute), false).OfType<RegisterAttribute>().FirstOrDefault())
                .Where(r => r != null)
                .Select(r => FindClass(r.Name))
                .ToArray();
            var made = new JvmClass(register?.Name ?? TypeManager.GetJniName(type), super, interfaces) { ManagedType = type };
            lock (gate)
            {
                if (managedClasses.TryGetValue(type, out var known))
                    return known;
                managedClasses[type] = made;
                if (!classes.ContainsKey(made.Name))
                    classes[made.Name] = made;
                return made;
            }
        }
    }
}
