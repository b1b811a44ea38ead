/*
 * Gives the runtime default for a type: a zeroed instance for value types, null otherwise.
 */
using System;

namespace Models.CSharp
{
    public static class TypeExtensions
    {
        public static object GetDefault(this Type type)
        {
            if (type.IsValueType)
            {
                return Activator.CreateInstance(type);
            }
            return null;
        }
    }
}
