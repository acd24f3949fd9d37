/*
 * Reads a registry value by full key path, passing null as the default, and converts any result to
 * an optional string through ParseUtils.
 */
using Microsoft.Win32;

namespace GalveVia.Common
{
    public class WinRegUtils
    {
        public static Option<string> GetString(string keyName, string valueName)
        {
            return GetObject(keyName, valueName).FlatMap(ParseUtils.ParseString);
        }

        private static Option<object> GetObject(string keyName, string valueName) 
        {
            return Option<object>.WithValue(Registry.GetValue(keyName, valueName, null));
        } 
    }
}
