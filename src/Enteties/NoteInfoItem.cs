/*
 * Pairs a LevCode with the NoteChoice options listed for it. Both are plain properties with no
 * validation or defaults.
 */
namespace GalveVia.Enteties
{
    public class NoteInfoItem
    {
        private string _levCode;
        private NoteChoice[] _noteChoiceList;

        public string LevCode
        {
            get { return _levCode; }
            set { _levCode = value; }
        }

        public NoteChoice[] NoteChoiceList
        {
            get { return _noteChoiceList; }
            set { _noteChoiceList = value; }
        }
    }
}
