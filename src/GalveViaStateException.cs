/*
 * Message-only exception whose private constructor leaves Create as the only way to build it.
 */
using GalveVia.Common;

namespace GalveVia
{
    public class GalveViaStateException : SeltetorException
    {
        private GalveViaStateException(string message) : base(message) { }

        public static GalveViaStateException Create(string message)
        {
            return new GalveViaStateException(message);
        }
    }
}
