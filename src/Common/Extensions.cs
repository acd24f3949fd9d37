/*
 * Extension methods that wrap any value in an Option and test strings for content.
 */
namespace GalveVia.Common
{
	public static class Extensions
	{
		public static Option<T> ToOption<T>(this T value)
		{
			return Option<T>.WithValue(value);
		}

		public static bool IsNotEmpty(this string stringValue)
		{
			return GalveViaUtils.IsNotEmpty(stringValue);
		}
	}
}
