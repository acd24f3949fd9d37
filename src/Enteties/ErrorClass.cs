/*
 * Plain mutable holder of an error code, its text and an untyped return value. Until they are
 * assigned, the code is zero and the text and value are null.
 */
namespace GalveVia.Enteties
{
    public class ErrorClass
    {
        private int _errorCode;
        private string _errorText;
        private object _returnValue;

        public int ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        public string ErrorText
        {
            get { return _errorText; }
            set { _errorText = value; }
        }

        public object ReturnValue
        {
            get { return _returnValue; }
            set { _returnValue = value; }
        }
    }
}
