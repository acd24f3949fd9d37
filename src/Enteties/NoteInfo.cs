/*
 * Wraps an array of NoteInfoItem entries, null until the property is set.
 */
namespace GalveVia.Enteties
{
    public class NoteInfo
    {
        private NoteInfoItem[] _noteInfoList;

        public NoteInfoItem[] NoteInfoList
        {
            get { return _noteInfoList; }
            set { _noteInfoList = value; }
        }
    }
}
