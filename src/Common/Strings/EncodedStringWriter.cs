/*
 * A StringWriter whose reported Encoding can be chosen, so code that reads the writer's Encoding,
 * such as an XML declaration, uses the given one.
 */
using System.IO;
using System.Text;

namespace GalveVia.Common.Strings
{
    public sealed class EncodedStringWriter : StringWriter
    {
        public override Encoding Encoding { get; }

        private EncodedStringWriter() {}

        private EncodedStringWriter(Encoding encoding)
        {
            Encoding = encoding;
        }

        public static EncodedStringWriter Create()
        {
            return new EncodedStringWriter();
        }

        public static EncodedStringWriter Create(Encoding encoding)
        {
            return new EncodedStringWriter(encoding);
        }

        public static EncodedStringWriter Create(Option<Encoding> encoding)
        {
            // An empty Option falls back to the parameterless Create, which leaves Encoding null.
            return encoding.Map(Create).Or(Create);
        }
    }
}
