namespace GalveVia.Enteties
{
    /// <summary>
    /// Maps a customer number in the accounting system to a forwarder customer number and a carrier
    /// code.
    /// </summary>
    public class ReceiverFreight
    {
        private string _vismaCustNo;
        private string _specCustNo;
        private string _uniLevCode;

        public string VismaCustNo
        {
            get { return _vismaCustNo; }
            set { _vismaCustNo = value; }
        }

        /// <summary>
        /// The property name says Sped while its field is named spec; both hold the same value.
        /// </summary>
        public string SpedCustNo
        {
            get { return _specCustNo; }
            set { _specCustNo = value; }
        }

        public string UniLevCode
        {
            get { return _uniLevCode; }
            set { _uniLevCode = value; }
        }
    }
}
