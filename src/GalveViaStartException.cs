/*
 * Start failure that can only be built through the three Create factories, because every
 * constructor is private. Each factory maps to the base constructor taking a message, a cause or
 * both. The launcher turns validation messages and UI failures into this type.
 */
using GalveVia.Common;
using System;

namespace GalveVia
{
    public class GalveViaStartException : SeltetorException
    {
        private GalveViaStartException(string message, Exception exception) : base(message, exception) { }

        private GalveViaStartException(Exception exception) : base(exception) { }

        private GalveViaStartException(string message) : base(message) { }

        public static GalveViaStartException Create(string message, Exception exception)
        {
            return new GalveViaStartException(message, exception);
        }

        public static GalveViaStartException Create(Exception exception)
        {
            return new GalveViaStartException(exception);
        }

        public static GalveViaStartException Create(string message)
        {
            return new GalveViaStartException(message);
        }
    }
}
