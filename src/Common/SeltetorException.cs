/*
 * A base exception whose constructors are protected, so only subclasses create it. Every
 * constructor captures the current call stack into CreatedStackTrace when the object is built, not
 * when it is thrown.
 */
using System;

namespace GalveVia.Common
{
    public class SeltetorException : Exception
    {
        public System.Diagnostics.StackTrace CreatedStackTrace { get; private set; }

        protected SeltetorException()
        {
            Init();
        }

        protected SeltetorException(string message)
            : base(message)
        {
            Init();
        }

        protected SeltetorException(string message, Exception exception) : base(message, exception)
        {
            Init();
        }

        protected SeltetorException(Exception exception) : base(exception.Message, exception)
        {
            Init();
        }

        private void Init()
        {
            CreatedStackTrace = new System.Diagnostics.StackTrace();
        }
    }
}
