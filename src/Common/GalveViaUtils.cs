/*
 * Static helpers that read the executing assembly's title and version, test values for emptiness
 * through their string form, and read a value's Description attribute as an Option.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace GalveVia.Common
{
    public class GalveViaUtils
    {
        public static string GetName()
        {
            return Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyTitleAttribute>().Title;
        }

        public static string GetVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// A non-null value counts as empty when its ToString result has no characters.
        /// </summary>
        public static bool IsEmpty<T>(T value)
        {
            return value == null || IsEmpty(value.ToString());
        }

        public static bool IsNotEmpty<T>(T value)
        {
            return !IsEmpty(value);
        }

        public static bool IsEmpty(string stringValue)
        {
            return stringValue == null || stringValue.Count() == 0;
        }

        public static bool IsNotEmpty(string stringValue)
        {
            return !IsEmpty(stringValue);
        }

        /// <summary>
        /// Finds the member named t.ToString() that t's own type declares, as for an enum value,
        /// and returns its Description text or an empty Option.
        /// </summary>
        public static Option<string> ToDescription<T>(T t)
        {
            var tType = t.GetType();
            var tTypeDescriptionAttributes = tType.GetMember(t.ToString()).FirstOrDefault(member => member.DeclaringType == tType)
                .GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (tTypeDescriptionAttributes.Any())
            {
                return Option<string>.WithValue(((DescriptionAttribute)tTypeDescriptionAttributes.First()).Description);
            }

            return Option<string>.Empty();
        }
    }
}
