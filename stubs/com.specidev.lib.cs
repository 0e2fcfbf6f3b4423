// Stand-in for the outside library com.specidev.lib, which no registry serves: only the enum
// extension that the Core calls, written from its callers.
using System;
using System.Reflection;

namespace com.specidev.lib.enums.Extentions
{
    public static class Extentions
    {
        /// <summary>
        /// The attribute of type T on the enum member named by value, or null where the member has
        /// none or the value is not a defined member.
        /// </summary>
        public static T GetAttribute<T>(this Enum value) where T : Attribute
        {
            return value.GetType().GetField(value.ToString(), BindingFlags.Public | BindingFlags.Static)?.GetCustomAttribute<T>();
        }
    }
}
