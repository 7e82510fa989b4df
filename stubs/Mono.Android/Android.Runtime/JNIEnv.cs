// Stand-in for Android.Runtime.JNIEnv: the JNI functions the bindings call, run by the Java VM
// stand-in (Java.Interop.Jvm). References are handles into its object table; method and field ids
// are a name and a signature, resolved on the object's class when used.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
    public static class JNIEnv
    {
        public static IntPtr NewString(string text)
        {
            return Jvm.NewReference(Jvm.NewString(text));
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return null;
            string text = Jvm.Deref(value).Value as string;
            Release(value, transfer);
            return text;
        }

        public static IntPtr NewGlobalRef(IntPtr jobject)
        {
            return Jvm.AddReference(jobject);
        }

        public static void DeleteGlobalRef(IntPtr jobject)
        {
            Jvm.DeleteReference(jobject);
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
            Jvm.DeleteReference(jobject);
        }

        internal static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
                Jvm.DeleteReference(handle);
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            return value == null ? IntPtr.Zero : Jvm.AddReference(value.Handle);
        }

        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            return Jvm.NewReference(Jvm.Deref(jobject).Class.ClassObject);
        }

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            var o = Jvm.Deref(obj);
            // When the reference leads to no object, this gives false, whereas JNI's IsInstanceOf
            // gives true for a null object.
            return o != null && o.Class.IsAssignableTo(ClassOf(clazz));
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            return Jvm.Deref(jobject).Class.Name.Replace('/', '.');
        }

        public static string GetJniName(Type type)
        {
            return Jvm.ClassFor(type).Name;
        }

        private static JvmClass ClassOf(IntPtr clazz)
        {
            return Jvm.Deref(clazz)?.Value as JvmClass ?? throw new ArgumentException("Not a reference to a class.", nameof(clazz));
        }

        // ---- methods ---------------------------------------------------------------------------

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            ClassOf(kls);
            return Jvm.MemberId(name, signature);
        }

        private static unsafe object Call(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            var (name, signature) = Jvm.Member(jmethod);
            var args = parms == null ? new object[0] : JniArgumentValue.ReadAll(signature, (JniArgumentValue*) parms);
            var o = Jvm.Deref(jobject);
            return Jvm.Call(o.Class, o, name, signature, args, false);
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Call(jobject, jmethod, null);
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms);
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => (bool) Call(jobject, jmethod, null);
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call(jobject, jmethod, parms);
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod) => Convert.ToInt32(Call(jobject, jmethod, null));
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Convert.ToInt32(Call(jobject, jmethod, parms));
        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod) => Convert.ToInt64(Call(jobject, jmethod, null));
        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Convert.ToInt64(Call(jobject, jmethod, parms));
        public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod) => Convert.ToDouble(Call(jobject, jmethod, null));
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => Jvm.NewReference(Call(jobject, jmethod, null) as JvmObject);
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Jvm.NewReference(Call(jobject, jmethod, parms) as JvmObject);

        // ---- fields ----------------------------------------------------------------------------

        public static IntPtr GetFieldID(IntPtr jclass, string name, string sig)
        {
            ClassOf(jclass);
            return Jvm.MemberId(name, sig);
        }

        public static IntPtr GetFieldID(JniType type, string name, string sig)
        {
            return Jvm.MemberId(name, sig);
        }

        public static int GetIntField(IntPtr jobject, IntPtr jfieldID)
        {
            var (name, type) = Jvm.Member(jfieldID);
            return (int) Jvm.Deref(jobject).GetField(name, type);
        }

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID)
        {
            var (name, type) = Jvm.Member(jfieldID);
            return Jvm.NewReference(Jvm.Deref(jobject).GetField(name, type) as JvmObject);
        }

        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val)
        {
            var (name, _) = Jvm.Member(jfieldID);
            Jvm.Deref(jobject)[name] = val;
        }

        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val)
        {
            var (name, _) = Jvm.Member(jfieldID);
            Jvm.Deref(jobject)[name] = Jvm.Deref(val);
        }

        // ---- arrays ----------------------------------------------------------------------------

        // A new Java array holding the elements (primitive arrays are copied as they are; strings and
        // Java objects become references to their Java objects).
        public static IntPtr NewArray<T>(T[] array)
        {
            if (array == null)
                return IntPtr.Zero;
            var element = typeof(T);
            object value;
            if (element.IsPrimitive)
            {
                value = array.Clone();
            }
            else
            {
                var items = new JvmObject[array.Length];
                for (int n = 0; n < array.Length; n++)
                    items[n] = ToJava(array[n]) as JvmObject;
                value = items;
            }
            return Jvm.NewReference(new JvmObject(Jvm.FindClass(JniSignature.ArrayDescriptor(element)), value));
        }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (array_ptr == IntPtr.Zero)
                return null;
            var source = (Array) Jvm.Deref(array_ptr).Value;
            var result = Array.CreateInstance(element_type, source.Length);
            for (int n = 0; n < source.Length; n++)
                result.SetValue(ToManaged(source.GetValue(n), element_type), n);
            Release(array_ptr, transfer);
            return result;
        }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            if (src == IntPtr.Zero || dest == null)
                return;
            var source = (Array) Jvm.Deref(src).Value;
            for (int n = 0; n < Math.Min(source.Length, dest.Length); n++)
                dest[n] = (T) ToManaged(source.GetValue(n), typeof(T));
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            if (src == null || dest == IntPtr.Zero)
                return;
            var target = (Array) Jvm.Deref(dest).Value;
            for (int n = 0; n < Math.Min(src.Length, target.Length); n++)
                target.SetValue(typeof(T).IsPrimitive ? src[n] : ToJava(src[n]), n);
        }

        // ---- values between the two sides (used by the arrays and collections) ------------------

        // A managed value as the VM keeps it: a Java object for a peer or a string, the value for a
        // primitive, a java.lang box for a boxed primitive put in a collection.
        internal static object ToJava(object value)
        {
            switch (value)
            {
                case null:
                    return null;
                case IJavaObject peer:
                    return Jvm.Deref(peer.Handle);
                case string text:
                    return Jvm.NewString(text);
                case JvmObject o:
                    return o;
                case bool _:
                    return new JvmObject(Jvm.FindClass("java/lang/Boolean"), value);
                case int _:
                    return new JvmObject(Jvm.FindClass("java/lang/Integer"), value);
                case long _:
                    return new JvmObject(Jvm.FindClass("java/lang/Long"), value);
                case double _:
                    return new JvmObject(Jvm.FindClass("java/lang/Double"), value);
                case float _:
                    return new JvmObject(Jvm.FindClass("java/lang/Float"), value);
                default:
                    throw new ArgumentException("No Java form for a " + value.GetType().FullName);
            }
        }

        // A VM value as the given managed type: the peer of a Java object, a string's text, a
        // primitive as it is.
        internal static object ToManaged(object value, Type type)
        {
            if (type.IsPrimitive)
                return value == null ? Activator.CreateInstance(type) : Convert.ChangeType(value is JvmObject box ? box.Value : value, type);
            var o = value as JvmObject;
            if (o == null)
                return null;
            if (type == typeof(string))
                return o.Value as string;
            if (typeof(IJavaObject).IsAssignableFrom(type) || type == typeof(object))
                return Jvm.GetPeer(Jvm.NewReference(o), JniHandleOwnership.TransferLocalRef, type == typeof(object) ? typeof(Java.Lang.Object) : type);
            throw new ArgumentException("No managed form of a Java " + o.Class.Name + " as " + type.FullName);
        }
    }
}
