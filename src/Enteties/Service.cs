/*
 * Links a VismaCode to a UniCode and Type, and carries PrintFavorit and SkrivarId as text together
 * with one NoteInfoItem. Every member is a field-backed property that stays null until set.
 */
using GalveVia.Common;

namespace GalveVia.Enteties
{
    public class Service
    {
        private string _vismaCode;
        private string _uniCode;
        private string _type;
        private string _printFavorit;
        private string _skrivarid;
        private NoteInfoItem _noteInfo;

        public string VismaCode
        {
            get { return _vismaCode; }
            set { _vismaCode = value; }
        }

        public string UniCode
        {
            get { return _uniCode; }
            set { _uniCode = value; }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string PrintFavorit
        {
            get { return _printFavorit; }
            set { _printFavorit = value; }
        }

        public string SkrivarId
        {
            get { return _skrivarid; }
            set { _skrivarid = value; }
        }

        /// <summary>
        /// This is a single NoteInfoItem, not the NoteInfo wrapper with its array, despite the
        /// property name.
        /// </summary>
        public NoteInfoItem NoteInfo
        {
            get { return _noteInfo; }
            set { _noteInfo = value; }
        }
    }
}
