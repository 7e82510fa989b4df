// Stand-in for an object inside the Java VM: its class, its fields by name, and for the VM's own
// kinds of object the value it carries (a string, an array, a boxed number, a list or map, a class).
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public sealed class JvmObject
    {
        private readonly Dictionary<string, object> fields = new Dictionary<string, object>();

        // The JNI reference handed out for this object while any is live, and how many are live.
        internal IntPtr handle;
        internal int references;

        // The managed object standing for this Java object (the binding's wrapper, or the managed
        // object itself when the object was made from managed code), while one is registered.
        internal IJavaPeerable peer;

        public JvmObject(JvmClass @class, object value = null)
        {
            Class = @class ?? throw new ArgumentNullException(nameof(@class));
            Value = value;
        }

        public JvmClass Class { get; }

        // java/lang/String: the string; arrays: the element array; java/lang/Class: the JvmClass;
        // java/lang/Boolean, Integer, Double: the boxed value; java/util/ArrayList: a List<object>.
        public object Value { get; internal set; }

        // The managed object registered for this Java object, if any.
        public object ManagedPeer => peer;

        // A field as Java code reads it: null when nothing was ever stored in it.
        public object this[string field]
        {
            get
            {
                lock (fields)
                    return fields.TryGetValue(field, out var value) ? value : null;
            }
            set
            {
                lock (fields)
                    fields[field] = value;
            }
        }

        public int GetInt(string field) => this[field] is object v ? Convert.ToInt32(v) : 0;

        public bool GetBoolean(string field) => this[field] is object v && Convert.ToBoolean(v);

        public JvmObject GetObject(string field) => this[field] as JvmObject;

        // A string field's text (null for a Java null).
        public string GetString(string field) => GetObject(field)?.Value as string;

        // A field read through JNI, with the type the reader names.
        internal object GetField(string name, string type)
        {
            lock (fields)
                return fields.TryGetValue(name, out var value) ? JniSignature.Coerce(value, type) : JniSignature.DefaultValue(type);
        }

        public override string ToString()
        {
            return Value is string s ? s : Class.Name + "@" + GetHashCode().ToString("x");
        }
    }
}
