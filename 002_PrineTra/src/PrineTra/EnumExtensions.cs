using System;
using System.ComponentModel;
using System.Reflection;

namespace PrineTra
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The text of the member's [Description], or its name when it has none (or the value is
        /// not a named member).
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var member = value.GetType().GetField(value.ToString());
            var description = member?.GetCustomAttribute<DescriptionAttribute>();
            return description?.Description ?? value.ToString();
        }
    }
}
