/*
 * Converts strings and objects into dates, numbers and booleans, and converts strings to and from
 * Base64, a hex hash and AES ciphertext, reporting results as Option values. Public methods wrap
 * private byte, key and cipher helpers. The AES encrypt and decrypt pair share the same key
 * derivation and IV, so text round-trips only through this class's own pair. Number parsing first
 * rewrites '.' to the current culture's decimal separator.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GalveVia.Common
{
    public class ParseUtils
    {
        /// <summary>
        /// BitConverter gives uppercase hex pairs joined by hyphens, e.g. the bytes {10, 255}
        /// become "0A-FF".
        /// </summary>
        private static string BytesToHexString(byte[] bytes)
        {
            return BitConverter.ToString(bytes);
        }

        private static byte[] StringToBytes(string stringValue)
        {
            return Encoding.UTF8.GetBytes(stringValue);
        }

        private static string BytesToString(byte[] bytes)
        {
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Parses with the current culture's rules, so the same text can give different dates on
        /// differently configured machines.
        /// </summary>
        public static Option<DateTime> ParseDateTime(string dateTimeString)
        {
            if (DateTime.TryParse(dateTimeString, out DateTime dateTime))
            {
                return Option<DateTime>.WithValue(dateTime);
            }

            return Option<DateTime>.Empty();
        }

        /// <summary>
        /// The text must match format exactly under the invariant culture, independent of machine
        /// settings, and any mismatch yields an empty Option.
        /// </summary>
        public static Option<DateTime> ParseDateTime(string dateTimeString, string format)
        {
            if (DateTime.TryParseExact(dateTimeString, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dateTime))
            {
                return Option<DateTime>.WithValue(dateTime);
            }

            return Option<DateTime>.Empty();
        }

        public static Option<decimal> ParseDecimal(string decimalString)
        {
            if (decimal.TryParse(fixNumberString(decimalString), out decimal decimalResult))
            {
                return Option<decimal>.WithValue(decimalResult);
            }

            return Option<decimal>.Empty();
        }

        /// <summary>
        /// Returns fallbackDecimal whenever the one-argument overload gives an empty Option, that
        /// is, when the text didn't parse.
        /// </summary>
        public static decimal ParseDecimal(string decimalString, decimal fallbackDecimal)
        {
            return ParseDecimal(decimalString).Or(fallbackDecimal);
        }

        public static bool IsDecimal(string decimalString)
        {
            return !string.IsNullOrEmpty(decimalString) && ParseDecimal(decimalString).IsNotEmpty();
        }

        public static int ParseInt(string intString, int fallbackInt)
        {
            return ParseInt(intString).Or(fallbackInt);
        }

        public static Option<int> ParseInt(string intString)
        {
            if (int.TryParse(fixNumberString(intString), out int intResult))
            {
                return Option<int>.WithValue(intResult);
            }

            return Option<int>.Empty();
        }

        /// <summary>
        /// A boxed bool is returned as is, and anything else goes through its ToString text, so
        /// "True" or "false" parse while 1 or "yes" give an empty Option.
        /// </summary>
        public static Option<bool> ParseBoolean(object booleanObject)
        {
            if (booleanObject is bool)
            {
                return Option<bool>.WithValue((bool)booleanObject);
            }

            return ParseString(booleanObject).FlatMap(ParseBoolean);
        }

        public static Option<bool> ParseBoolean(string booleanString)
        {
            if (bool.TryParse(booleanString, out bool booleanValue))
            {
                return Option<bool>.WithValue(booleanValue);
            }

            return Option<bool>.Empty();
        }

        public static Option<string> ParseString(DateTime dateTime, string format)
        {
            return Try<string>.WithFunc(() => dateTime.ToString(format)).ToOption();
        }

        public static Option<string> ParseString(object obj)
        {
            return Try<string>.WithFunc(() => obj.ToString()).ToOption();
        }

        public static Option<string> ParseStringToBase64String(string maybeStringValue)
        {
            return Option<string>.WithValue(maybeStringValue)
                .Map(stringValue => Convert.ToBase64String(StringToBytes(stringValue)));
        }

        /// <summary>
        /// Decodes Base64 and then reads the bytes as UTF-8, the inverse of
        /// ParseStringToBase64String.
        /// </summary>
        public static Option<string> ParseStringFromBase64String(string maybeBase64StringValue)
        {
            return Try<string>
                .WithFunc(() => maybeBase64StringValue)
                .Map(base64StringValue => BytesToString(Convert.FromBase64String(base64StringValue)))
                .ToOption();
        }

        public static Option<byte[]> ParseBytesFromBase64String(string maybeBase64StringValue)
        {
            return Try<string>
                .WithFunc(() => maybeBase64StringValue)
                .Map(base64StringValue => Convert.FromBase64String(base64StringValue))
                .ToOption();
        }

        public static Option<string> ParseBytesToBase64String(byte[] bytes)
        {
            return Try<string>
                .WithFunc(() => Convert.ToBase64String(bytes))
                .ToOption();
        }

        public static Option<string> ParseStringToHashHexString(string maybeStringValue)
        {
            return Option<string>.WithValue(maybeStringValue)
                .Map(stringValue => ParseStringToHashHexString(stringValue, "HASH_KEY_PLACEHOLDER"));
        }

        /// <summary>
        /// Appends the 32-character derived key to the text, hashes the UTF-8 bytes with the
        /// default HashAlgorithm, and returns the digest as hyphenated hex.
        /// </summary>
        private static string ParseStringToHashHexString(string stringValue, string key)
        {
            return BytesToHexString(HashAlgorithm.Create().ComputeHash(StringToBytes(stringValue + Key(key))));
        }

        public static Option<string> ParseStringToAesBase64String(string maybeStringValue)
        {
            return Option<string>.WithValue(maybeStringValue)
                .Map(stringValue => ParseStringToAesBase64String(stringValue, "AES_KEY_PLACEHOLDER"));
        }

        public static Option<string> ParseStringFromAesBase64String(string maybeAesBase64StringValue)
        {
            return Try<string>.WithFunc(() => maybeAesBase64StringValue)
                .Map(aesBase64StringValue => ParseStringFromAesBase64String(aesBase64StringValue, "AES_KEY_PLACEHOLDER"))
                .ToOption();
        }

        /// <summary>
        /// The UTF-8 bytes of the 32-character derived key become the AES key, and the IV is 16
        /// zero bytes; ParseStringFromAesBase64String must use the same key and IV to reverse the
        /// result.
        /// </summary>
        private static string ParseStringToAesBase64String(string stringValue, string key)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = StringToBytes(Key(key));
                aes.IV = new byte[16];

                var encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                using (var memoryStream = new MemoryStream())
                {
                    using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        // Disposing the writer flushes it and closes the CryptoStream, which
                        // writes the final padded block into memoryStream; reading memoryStream
                        // earlier would miss that block, and ToArray still works after the stream
                        // is closed.
                        using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
                        {
                            streamWriter.Write(stringValue);
                        }

                        return Convert.ToBase64String(memoryStream.ToArray());
                    }
                }
            }
        }

        private static string ParseStringFromAesBase64String(string stringValue, string key)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = StringToBytes(Key(key));
                aes.IV = new byte[16];

                var decryptor = aes.CreateDecryptor(aes.Key, aes.IV);

                // Reverses ParseStringToAesBase64String by decoding the Base64 text, decrypting
                // it, and reading the plaintext back as text.
                using (var memoryStream = new MemoryStream(Convert.FromBase64String(stringValue)))
                {
                    using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader streamReader = new StreamReader(cryptoStream))
                        {
                            return streamReader.ReadToEnd();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps doubling the key and appending "-" plus the key's original length until there are
        /// at least 32 characters, then keeps the first 32. For key "abc": "abc" → "abcabc-3" (8) →
        /// "abcabc-3abcabc-3-3" (18) → 38 characters, cut to 32.
        /// </summary>
        private static string Key(string key)
        {
            string padding = key;
            while (padding.Length < 32) {
                padding = padding + padding + "-" + key.Length;
            }

            return padding.Substring(0, 32);
        }

        /// <summary>
        /// Each '.' is replaced by the current culture's decimal separator before TryParse, so
        /// where that separator is "," the text "3.5" becomes "3,5". Or("") supplies the text when
        /// the Option holds no value.
        /// </summary>
        private static string fixNumberString(string numberString)
        {
            return Option<string>.WithValue(numberString).Or("").Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
        }
    }
}
