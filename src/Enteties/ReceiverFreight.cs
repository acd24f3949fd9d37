/*
 * Links a Visma customer number to a SpedCustNo and a UniLevCode. All three are stored as text,
 * without validation, trimming or defaults.
 */
namespace GalveVia.Enteties
{
    public class ReceiverFreight
    {
        private string _vismaCustNo;
        private string _spedCustNo;
        private string _uniLevCode;

        public string VismaCustNo
        {
            get { return _vismaCustNo; }
            set { _vismaCustNo = value; }
        }

        public string SpedCustNo
        {
            get { return _spedCustNo; }
            set { _spedCustNo = value; }
        }

        public string UniLevCode
        {
            get { return _uniLevCode; }
            set { _uniLevCode = value; }
        }
    }
}
