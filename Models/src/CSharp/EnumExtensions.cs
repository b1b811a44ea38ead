/*
 * Enum helpers. One turns a member name into spaced words. The other reads one custom attribute
 * off the member, which is how the Language tags on enums in Models.Enum are fetched.
 */
using System.Linq;
using System.Reflection;

namespace Models.CSharp
{
    public static class EnumExtensions
    {
        public static string SeparateEnum(this System.Enum @enum)
        {
            var stringEnum = @enum.ToString();
            if (string.IsNullOrWhiteSpace(stringEnum))
            {
                return "";
            }
            var enumBuilder = new System.Text.StringBuilder(stringEnum.Length * 2);
            enumBuilder.Append(stringEnum[0]);

            // A space goes before each capital that does not already follow a space. For example
            // "NoShow" becomes "No Show", and "OpenCheck" becomes "Open Check".
            for (int i = 1; i < stringEnum.Length; i++)
            {
                if (char.IsUpper(stringEnum[i]) && stringEnum[i - 1] != ' ')
                {
                    enumBuilder.Append(' ');
                }
                enumBuilder.Append(stringEnum[i]);
            }
            return enumBuilder.ToString();
        }
        public static TAttribute GetAttribute<TAttribute>(this System.Enum value) where TAttribute : System.Attribute
        {
            var enumType = value.GetType();
            // A value that has no named member, such as a combined flags value or a number with no
            // member, gets a null name here. GetField(null) then throws ArgumentNullException.
            var name = System.Enum.GetName(enumType, value);
            return enumType.GetField(name)  
                .GetCustomAttributes(false)
                .OfType<TAttribute>()
                .SingleOrDefault();
        }
    }
}
