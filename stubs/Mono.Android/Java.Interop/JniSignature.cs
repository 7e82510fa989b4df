// Stand-in for the JNI type-descriptor rules of the Java VM: splits "name.(sig)R" ids and
// "(ILjava/lang/String;)V" signatures, and gives the value a Java variable of a type starts with.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    internal static class JniSignature
    {
        // "joinChannel.(Ljava/lang/String;I)I" → ("joinChannel", "(Ljava/lang/String;I)I"); "mode.I" → ("mode", "I").
        public static (string Name, string Signature) SplitId(string id)
        {
            int dot = id.IndexOf('.');
            if (dot < 0)
                throw new ArgumentException("A JNI member id is written name.signature: " + id);
            return (id.Substring(0, dot), id.Substring(dot + 1));
        }

        // The parameter types of a method signature, one descriptor each, and its return type.
        public static (string[] Parameters, string Return) ParseMethod(string signature)
        {
            if (string.IsNullOrEmpty(signature) || signature[0] != '(')
                throw new ArgumentException("Not a JNI method signature: " + signature);
            var parameters = new List<string>();
            int i = 1;
            while (signature[i] != ')')
            {
                int start = i;
                i = SkipType(signature, i);
                parameters.Add(signature.Substring(start, i - start));
            }
            return (parameters.ToArray(), signature.Substring(i + 1));
        }

        private static int SkipType(string s, int i)
        {
            while (s[i] == '[')
                i++;
            if (s[i] == 'L')
                return s.IndexOf(';', i) + 1;
            return i + 1;
        }

        public static bool IsReference(string type)
        {
            return type[0] == 'L' || type[0] == '[';
        }

        // "Lio/agora/rtc2/RtcEngine;" → "io/agora/rtc2/RtcEngine"; an array keeps its descriptor ("[I").
        public static string ClassName(string type)
        {
            return type[0] == 'L' ? type.Substring(1, type.Length - 2) : type;
        }

        // What a Java field or an unanswered call of this type holds before anything is put in it.
        public static object DefaultValue(string type)
        {
            switch (type[0])
            {
                case 'Z': return false;
                case 'B': return (sbyte) 0;
                case 'C': return '\0';
                case 'S': return (short) 0;
                case 'I': return 0;
                case 'J': return 0L;
                case 'F': return 0f;
                case 'D': return 0d;
                default: return null;
            }
        }

        // A value of the given Java type as the VM keeps it (Java int as int, boolean as bool, …).
        public static object Coerce(object value, string type)
        {
            if (value == null)
                return DefaultValue(type);
            switch (type[0])
            {
                case 'Z': return Convert.ToBoolean(value);
                case 'B': return Convert.ToSByte(value);
                case 'C': return Convert.ToChar(value);
                case 'S': return Convert.ToInt16(value);
                case 'I': return Convert.ToInt32(value);
                case 'J': return Convert.ToInt64(value);
                case 'F': return Convert.ToSingle(value);
                case 'D': return Convert.ToDouble(value);
                default: return value;
            }
        }

        // The descriptor of the Java array type whose elements have the given managed type.
        public static string ArrayDescriptor(Type element)
        {
            if (element == typeof(bool)) return "[Z";
            if (element == typeof(byte) || element == typeof(sbyte)) return "[B";
            if (element == typeof(char)) return "[C";
            if (element == typeof(short)) return "[S";
            if (element == typeof(int)) return "[I";
            if (element == typeof(long)) return "[J";
            if (element == typeof(float)) return "[F";
            if (element == typeof(double)) return "[D";
            if (element == typeof(string)) return "[Ljava/lang/String;";
            return "[L" + TypeManager.GetJniName(element) + ";";
        }
    }
}
