// Stand-in for the Java callable wrappers of managed subclasses: the Java methods of the class the VM
// makes for a managed type that overrides bound virtual methods (or implements a bound interface).
// Each one runs the binding's own connector: the static Get…Handler named in the member's
// [Register(name, signature, connector)] gives the delegate over n_…(jnienv, native__this, args…),
// which wraps the arguments and calls the managed override.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop
{
    internal static class ManagedCallableWrapper
    {
        private const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        // The Java methods "name.(signature)R" of the class made for this managed type: its own
        // overrides and the methods of the bound interfaces it adds.
        public static Dictionary<string, JvmMethod> MethodsOf(Type type)
        {
            var result = new Dictionary<string, JvmMethod>(StringComparer.Ordinal);
            foreach (var method in type.GetMethods(Declared))
            {
                if (!method.IsVirtual || method.GetBaseDefinition() == method)
                    continue;
                var (owner, register) = FindRegistration(type.BaseType, method);
                if (register != null && !string.IsNullOrEmpty(register.Connector))
                    result[register.Name + "." + register.Signature] = Connector(owner, register);
            }
            var inherited = type.BaseType?.GetInterfaces() ?? Type.EmptyTypes;
            foreach (var face in type.GetInterfaces().Where(i => !inherited.Contains(i)))
            {
                if (!face.GetCustomAttributes(typeof(RegisterAttribute), false).Any())
                    continue;
                foreach (var method in face.GetMethods())
                {
                    var register = RegistrationOf(method);
                    if (register != null && !string.IsNullOrEmpty(register.Connector))
                        result[register.Name + "." + register.Signature] = Connector(face, register);
                }
            }
            return result;
        }

        // The nearest base declaration of an override that carries its Java registration.
        private static (Type, RegisterAttribute) FindRegistration(Type start, MethodInfo method)
        {
            var parameters = method.GetParameters().Select(p => p.ParameterType).ToArray();
            for (var t = start; t != null && t != typeof(object); t = t.BaseType)
            {
                var candidate = t.GetMethod(method.Name, Declared, null, parameters, null);
                if (candidate == null)
                    continue;
                var register = RegistrationOf(candidate);
                if (register != null)
                    return (t, register);
            }
            return (null, null);
        }

        private static RegisterAttribute RegistrationOf(MethodInfo method)
        {
            var register = method.GetCustomAttributes(typeof(RegisterAttribute), false).OfType<RegisterAttribute>().FirstOrDefault();
            if (register != null || !method.IsSpecialName)
                return register;
            // A property accessor may carry it on the property.
            var property = method.DeclaringType.GetProperties(Declared | BindingFlags.Static)
                .FirstOrDefault(p => p.GetMethod == method || p.SetMethod == method);
            return property?.GetCustomAttributes(typeof(RegisterAttribute), false).OfType<RegisterAttribute>().FirstOrDefault();
        }

        // "GetOnJoinChannelSuccess_…Handler" is a static method of the registering type;
        // "Get…Handler:Namespace.IFooInvoker, Assembly" names the type that holds it.
        private static JvmMethod Connector(Type owner, RegisterAttribute register)
        {
            string name = register.Connector;
            Type holder = owner;
            int colon = name.IndexOf(':');
            if (colon >= 0)
            {
                string typeName = name.Substring(colon + 1).Replace('/', '+');
                name = name.Substring(0, colon);
                holder = Type.GetType(typeName, throwOnError: false) ?? owner;
            }
            Delegate target = null;
            return (self, args) =>
            {
                if (target == null)
                {
                    var getter = holder.GetMethod(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)
                        ?? throw new MissingMethodException(holder.FullName, name);
                    target = (Delegate) getter.Invoke(null, null);
                }
                return Run(target, self, args);
            };
        }

        // Calls n_…(jnienv, native__this, args…) the way JNI would: references as local handles
        // that live for the call, primitives as they are.
        private static object Run(Delegate target, JvmObject self, object[] args)
        {
            var parameters = target.GetType().GetMethod("Invoke").GetParameters();
            var call = new object[parameters.Length];
            var locals = new List<IntPtr>();
            try
            {
                call[0] = Jvm.EnvironmentPointer;
                call[1] = Jvm.NewReference(self);
                locals.Add((IntPtr) call[1]);
                for (int i = 2; i < parameters.Length; i++)
                {
                    object value = i - 2 < args.Length ? args[i - 2] : null;
                    var type = parameters[i].ParameterType;
                    if (type == typeof(IntPtr))
                    {
                        var handle = Jvm.NewReference(value as JvmObject);
                        locals.Add(handle);
                        call[i] = handle;
                    }
                    else
                    {
                        call[i] = value == null ? Activator.CreateInstance(type) : Convert.ChangeType(value, type);
                    }
                }
                object result;
                try
                {
                    result = target.DynamicInvoke(call);
                }
                catch (TargetInvocationException e) when (e.InnerException != null)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    throw;
                }
                if (result is IntPtr returned)
                {
                    var o = Jvm.Deref(returned);
                    Jvm.DeleteReference(returned);
                    return o;
                }
                return result;
            }
            finally
            {
                foreach (var handle in locals)
                    Jvm.DeleteReference(handle);
            }
        }
    }
}
