/*
 * Groups the KSetting entries that belong to one UniCode. Both members are null until they are
 * set.
 */
namespace GalveVia.Enteties
{
    public class KolliSetting
    {
        private string _uniCode;
        private KSetting[] _SettingsList;

        public string UniCode
        {
            get { return _uniCode; }
            set { _uniCode = value; }
        }

        public KSetting[] SettingsList
        {
            get { return _SettingsList; }
            set { _SettingsList = value; }
        }
    }
}
