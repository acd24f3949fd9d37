/*
 * Implements IKeyValue with setters private to the class, so instances are built only through the
 * static Create overloads. Each overload calls a private constructor, and every constructor
 * funnels into Init, which keeps assignment in one place.
 */
namespace GalveVia.Common.Collection
{
    public class KeyValue<T> : IKeyValue<T>
    {
        public string Key { get; private set; }
        public Option<T> Value { get; private set; }

        private KeyValue(string key)
        {
            // A key without a value is stored as an empty Option rather than null.
            Init(key, Option<T>.Empty());
        }

        private KeyValue(string key, T value)
        {
            Init(key, Option<T>.WithValue(value));
        }

        private KeyValue(string key, Option<T> maybeValue)
        {
            Init(key, maybeValue);
        }

        private void Init(string key, Option<T> maybeValue)
        {
            Key = key;
            Value = maybeValue;
        }


        public static KeyValue<T> Create(string key)
        {
            return new KeyValue<T>(key);
        }

        public static KeyValue<T> Create(string key, T value)
        {
            return new KeyValue<T>(key, value);
        }

        /// <summary>
        /// An Option the caller already has is passed through as given, without rewrapping.
        /// </summary>
        public static KeyValue<T> Create(string key, Option<T> maybeValue)
        {
            return new KeyValue<T>(key, maybeValue);
        }
    }
}
