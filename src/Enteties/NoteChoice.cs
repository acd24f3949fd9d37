/*
 * Plain holder of four text fields for one note choice. Prio is stored as text, not as a number,
 * so callers must parse it before comparing it numerically.
 */
namespace GalveVia.Enteties
{
    public class NoteChoice
    {
        private string _uniCode;
        private string _useCode;
        private string _type;
        private string _prio;

        public string UniCode
        {
            get { return _uniCode; }
            set { _uniCode = value; }
        }

        public string UseCode
        {
            get { return _useCode; }
            set { _useCode = value; }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string Prio
        {
            get { return _prio; }
            set { _prio = value; }
        }
    }
}
