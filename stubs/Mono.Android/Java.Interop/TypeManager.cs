// Stand-in for Java.Interop.TypeManager: the map between Java class names and managed types. A
// binding assembly registers its packages (its __TypeRegistrations); the [Register] attributes of
// the loaded assemblies give the rest. Makes the managed peer of a Java object from its class.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
    public static class TypeManager
    {
        private static readonly object gate = new object();
        private static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>>(StringComparer.Ordinal);
        private static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        private static readonly Dictionary<string, Type> registered = new Dictionary<string, Type>(StringComparer.Ordinal);

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            if (packages.Length != lookups.Length)
                throw new ArgumentException("Each package needs its own lookup.");
            lock (gate)
            {
                for (int i = 0; i < packages.Length; i++)
                    TypeManager.packages[packages[i]] = lookups[i];
            }
        }

        // The managed name of javaType in a list of "java/Name:Managed.Name" entries kept in ordinal
        // order of the Java name; nested managed names ("Outer/Inner") come back as Type.GetType reads
        // them ("Outer+Inner"). Null when the list has no entry for it.
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            int low = 0, high = mappings.Length - 1;
            while (low <= high)
            {
                int middle = (low + high) / 2;
                string entry = mappings[middle];
                int colon = entry.IndexOf(':');
                int order = string.CompareOrdinal(entry.Substring(0, colon), javaType);
                if (order == 0)
                    return entry.Substring(colon + 1).Replace('/', '+');
                if (order < 0)
                    low = middle + 1;
                else
                    high = middle - 1;
            }
            return null;
        }

        // The managed type bound to a Java class name, or null.
        public static Type GetJavaToManagedType(string className)
        {
            ScanAssemblies();
            Converter<string, Type> lookup = null;
            int slash = className.LastIndexOf('/');
            if (slash > 0)
            {
                lock (gate)
                    packages.TryGetValue(className.Substring(0, slash), out lookup);
            }
            var type = lookup?.Invoke(className);
            if (type != null)
                return type;
            lock (gate)
                return registered.TryGetValue(className, out type) ? type : null;
        }

        // Runs each loaded binding assembly's package registration once and reads the [Register]
        // names of its bound types (the interface or class itself, not its Invoker).
        private static void ScanAssemblies()
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                lock (gate)
                {
                    if (!scanned.Add(assembly))
                        continue;
                }
                if (assembly.IsDynamic || !References(assembly))
                    continue;
                var registrations = assembly.GetType("Java.Interop.__TypeRegistrations", false);
                registrations?.GetMethod("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(null, null);
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (var type in types)
                {
                    var register = type.GetCustomAttributes(typeof(RegisterAttribute), false).OfType<RegisterAttribute>().FirstOrDefault();
                    if (register == null || register.Name.Contains('.') || register.Name.Length == 0)
                        continue;
                    lock (gate)
                    {
                        bool invoker = type.Name.EndsWith("Invoker", StringComparison.Ordinal);
                        if (!registered.TryGetValue(register.Name, out var known) || (known.Name.EndsWith("Invoker", StringComparison.Ordinal) && !invoker))
                            registered[register.Name] = type;
                    }
                }
            }
        }

        private static bool References(Assembly assembly)
        {
            var self = typeof(TypeManager).Assembly;
            return assembly == self || assembly.GetReferencedAssemblies().Any(a => a.Name == self.GetName().Name);
        }

        // The managed type to wrap an object of this Java class as a target: the nearest class up the
        // chain bound to a type of the target's kind, else the target itself; an interface or
        // abstract class is wrapped by its Invoker.
        internal static Type PeerTypeFor(JvmClass javaClass, Type target)
        {
            for (var c = javaClass; c != null; c = c.Superclass)
            {
                var type = c.ManagedType ?? GetJavaToManagedType(c.Name);
                if (type != null && target.IsAssignableFrom(type))
                    return Instantiable(type);
            }
            return Instantiable(target);
        }

        private static Type Instantiable(Type type)
        {
            if (!type.IsInterface && !type.IsAbstract)
                return type;
            var invoker = type.Assembly.GetType(type.FullName + "Invoker", false);
            if (invoker == null)
                throw new NotSupportedException("No Invoker type for " + type.FullName + " to wrap a Java object with.");
            return invoker;
        }

        // Makes the peer with its (IntPtr, JniHandleOwnership) constructor, as the runtime does.
        internal static IJavaPeerable Activate(Type type, IntPtr handle, JniHandleOwnership transfer)
        {
            var constructor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
            if (constructor == null)
                throw new NotSupportedException("Unable to activate instance of type " + type.FullName + " from native handle 0x" + handle.ToString("x") + ": it has no (IntPtr, JniHandleOwnership) constructor.");
            try
            {
                return (IJavaPeerable) constructor.Invoke(new object[] { handle, transfer });
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        // The JNI name of a managed type: its [Register] name, else one made from its namespace and
        // name the way Java callable wrappers are named ("prinetra/droid/JalraLiaHandler").
        internal static string GetJniName(Type type)
        {
            if (type == typeof(string))
                return "java/lang/String";
            var register = type.GetCustomAttributes(typeof(RegisterAttribute), false).OfType<RegisterAttribute>().FirstOrDefault();
            if (register != null && !register.Name.Contains('.'))
                return register.Name;
            string name = type.Name.Replace('`', '_');
            for (var outer = type.DeclaringType; outer != null; outer = outer.DeclaringType)
                name = outer.Name + "_" + name;
            return (type.Namespace ?? "").ToLowerInvariant().Replace('.', '/') + "/" + name;
        }
    }
}
